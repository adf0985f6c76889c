/*
 * Stores and loads clients, endpoint trees, endpoint tree item information, endpoint tree items
 * and equipment through one shared connection and one shared command. The client methods build
 * their SQL text by hand and double quotes in string values with SqlQuote. The endpoint and
 * equipment writers work differently: each puts one row into a named table of the shared
 * transactTpDataSet, asks sqlGenerator for the statement for that table, runs it, and clears the
 * table in a finally block. The working methods catch every exception, copy its message into
 * LastErrorMessage and return false, so callers check the bool and then read that message. Readers
 * store their query in _LastUsedSQL before running it and close the reader on both the success and
 * failure paths.
 */
using System;
using System.Data;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Collections;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
	/// <summary>
	/// Summary of DatabaseDataAccess.
	/// </summary>
	public partial class TpDatabaseDataAccess : Dalleno.Tornado.Common.ClassLibrary.Interfaces.ITpDataStorageSystem
	{
        #region CableId Template Field CRUD Methods
        
        public bool updateCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField)
        {
            return false;
        }

        public bool DeleteCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField)
        {
            return false;
        }

        public bool RetrieveCableIDTemplateFields(ref TpDataSet dataSet)
        {
            return false;
        }

        public bool AddCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange)
        {
            return false;
        }

        public bool updateCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange)
        {
            return false;
        }

        public bool DeleteCableIDTemplateFieldRange(ref CableIDTemplateFieldRange cableIDTemplateFieldRange)
        {
            return false;
        }

        public bool RetrieveCableIDTemplateFieldRanges(ref TpDataSet dataSet)
        {
            return false;
        }

        #endregion



		#region Client CRUD methods

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
		/// O'Brien becomes O''Brien. A null input returns null, and concatenating that null adds
		/// nothing, so the column receives an empty string ''.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Inserts a new Client row. The method creates the key itself, so any ClientKey the caller
		/// set beforehand is replaced.
		/// </summary>
		public bool AddClient(ref Client client)
		{
			bool Return = false;
			
			

			try
			{	
				

				//Use the already exsisting connection to add the client row.
                client.ClientKey    = new  Oid() ;
                // The key and timestamp are written into the caller's object before the database
                // is touched. They therefore stay on the object even when the insert below fails
                // and false is returned.
                client.LastModified = System.DateTime.Now ;

				// The shared connection is opened lazily, only when its state is Closed. It is not
				// closed afterwards, so later calls reuse it.
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				// The command object is shared by all methods. Its connection is reassigned here
				// so that it points at the shared connection before the text is set.
				command.Connection	= connection;
				// The statement produces values ('key','time','name',...) in the same column order
				// as the list. LastModified goes in through DateTime.ToString(), so its text
				// follows the current culture's date format. Every text field goes through
				// SqlQuote, so a null Fax, for example, is stored as ''.
				command.CommandText =		"Insert into Client " +
											" (ClientKey, LastModified, Name, Address1, Address2, Country, State, City, PostalCode, Phone, Fax, Email, Contact) " +
											" values ( '" +
												client.ClientKey.OidToShortString().ToString() + "'" +  ",'" +
												client.LastModified				+ "'" +  ",'" +
												SqlQuote(client.Name)			+ "'" +  ",'" +
												SqlQuote(client.Address1)		+ "'" +  ",'" +
												SqlQuote(client.Address2)		+ "'" +  ",'" +
												SqlQuote(client.Country)		+ "'" +  ",'" +
												SqlQuote(client.State)			+ "'" +  ",'" +
												SqlQuote(client.City)			+ "'" +  ",'" + 
												SqlQuote(client.PostalCode)		+ "'" +  ",'" +
												SqlQuote(client.Phone)			+ "'" +  ",'" +
												SqlQuote(client.Fax)			+ "'" +  ",'" +
												SqlQuote(client.Email)			+ "'" +  ",'" +
												SqlQuote(client.Contact)		+ "'" +
										")";

				// The affected-row count is ignored. A true result only means the statement ran
				// without an exception.
				command.ExecuteNonQuery();
				
				Return = true;
			}
			catch(Exception E)
			{
				// LastErrorMessage holds only the message of the latest failure. A caller should
				// read it right after getting false, before another call overwrites it.
				LastErrorMessage = E.Message;
				Return = false;
			}

			return Return;
		}


		/// <summary>
		/// Rewrites every data column of the row whose key matches client.ClientKey. The client is
		/// passed by value, but LastModified is still refreshed on the caller's object because
		/// Client is assigned through its reference.
		/// </summary>
		public bool UpdateClient(Client client)
		{
			bool Return = false;

            try
            {
                
                //Use the already exsisting connection to update the client row.
                client.LastModified = System.DateTime.Now ;

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                // The update matches on the short-string form of the key only. If no row has that
                // key, zero rows change and the method still returns true.
                command.CommandText = "Update Client set " +
                                                                      "LastModified = '" + client.LastModified + "'" +   ", " +
                                                               "Name         = '" +  SqlQuote(client.Name) + "'" +  ", " +
                                                               "Address1     = '" +  SqlQuote(client.Address1) + "'" + ", " +
                                                               "Address2     = '" +  SqlQuote(client.Address2) + "'" + ", " +
                                                               "Country      = '" +  SqlQuote(client.Country) + "'" +  ", " +
                                                               "State        = '" +  SqlQuote(client.State) + "'" +  ", " +
                                                               "City         = '" +  SqlQuote(client.City) + "'" +  ", " +
                                                               "PostalCode   = '" +  SqlQuote(client.PostalCode) + "'" +  ", " +
                                                               "Phone		  = '" +  SqlQuote(client.Phone) + "'" +  ", " +
                                                               "Fax          = '" +  SqlQuote(client.Fax) + "'" + ", " +
                                                               "Email        = '" +  SqlQuote(client.Email) + "'" + ", " +
                                                               "Contact      = '" +  SqlQuote(client.Contact) + "'" + "  " +
                                  "where ClientKey = '" + client.ClientKey.OidToShortString().ToString() + "'";
							
                command.ExecuteNonQuery();
                
                Return = true;
            }
            catch (Exception E)
            {
                LastErrorMessage = E.Message;
                Return = false;
            }
			finally
			{
				transactTpDataSet.Tables["Client"].Rows.Clear();
			}

			return Return;
		}

		/// <summary>
		/// Removes the Client row with the given key. A key that matches no row still gives true,
		/// because the affected-row count is not checked.
		/// </summary>
		public bool DeleteClient(Client client)
		{
			bool Return = false;

			try
			{
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.Connection	= connection;
				command.CommandText	= "Delete from Client where ClientKey = '" + client.ClientKey.OidToShortString().ToString() + "'";

				command.ExecuteNonQuery();

					
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			

			return Return;
		}


		/// <summary>
		/// Retrieves the client with the Project that is passed.
		/// </summary>
		/// <param name="project"></param>
		/// <param name="client"></param>
		/// <returns></returns>
		public bool RetrieveClientByProject(Project project, ref Client client)
		{
			bool Return = false ;

			GenericDbDataReader R = null;
			try
			{
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

                // The two tables are joined through clientkey, and the result is filtered to one
                // project key. This finds the client that owns the project.
                string SQL = "select * " +
					"from Client, Project " +
					"where client.clientkey = project.clientkey and project.projectkey = '" + project.ProjectKey.OidToShortString().ToString() + "'";

                _LastUsedSQL = SQL;

  				command.CommandText = SQL ;
					
				command.Connection	= connection ;

				R = command.ExecuteReader() ;

				// Only the first row is read. If the project has no matching client, the method
				// returns false and leaves the client object unchanged.
				if ( R.Read() )
                {
					client.ClientKey  = new Oid( R["ClientKey"].ToString() ) ;
					
					// DBNull.ToString() gives an empty string. A null LastModified therefore keeps
					// the value the object already had instead of making DateTime.Parse throw.
					// Parsing uses the current culture, which matches how the Add and Update
					// methods wrote the value.
					if ( R["LastModified"].ToString().Length != 0 ) 
					{
						client.LastModified	= System.DateTime.Parse( R["LastModified"].ToString() ) ;
					}

					client.Name       = R["Name"].ToString() ;
					client.Address1	  = R["Address1"].ToString() ;
					client.Address2	  = R["Address2"].ToString() ;
					client.Country	  = R["Country"].ToString() ;
					client.State	  = R["State"].ToString() ;
					client.City		  = R["City"].ToString() ;
					client.PostalCode = R["PostalCode"].ToString() ;
					client.Phone	  = R["Phone"].ToString() ;
					client.Fax		  = R["Fax"].ToString() ;
					client.Email	  = R["Email"].ToString() ;
					client.Contact	  = R["Contact"].ToString() ;

					Return = true ;
				}
				else 
				{
					Return = false ;
				}

				// The reader is closed here on success and in the catch block on failure. This
				// keeps an open reader from being left on the shared connection.
				R.Close() ;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				if (R != null) R.Close();
				Return = false;
			}

			return Return ;
		}

		/// <summary>
		/// Retrieves the clients that match the where clause that is passed in.
		/// </summary>
		/// <param name="WhereClause"></param>
		/// <param name="ClientList"></param>
		/// <returns></returns>
		public bool RetrieveClient(string WhereClause, ref ArrayList ClientList)
		{
			bool Return = false ;

			GenericDbDataReader R = null;
			try
			{
				
					if (connection.State == ConnectionState.Closed)
					{
						connection.Open();
					}
					
					// WhereClause is appended directly after "from Client ", so it must include
					// the where keyword itself. For example, "where City = 'Oslo'" produces
					// "select * from Client where City = 'Oslo'". An empty string selects every
					// client. A null throws at ToString(), which is caught and returns false.
					string SQL = "select * " + 
								 "from Client " ;

					if (WhereClause.ToString().Length != 0)
						SQL += WhereClause ;

                    _LastUsedSQL = SQL;

					command.CommandText = SQL ;
					
					command.Connection	= connection ;

					R = command.ExecuteReader() ;

					// The list is cleared only after the query runs. If the query itself fails,
					// the caller's old contents stay. If reading fails partway through, the list
					// holds the clients read so far.
					ClientList.Clear() ;

					while ( R.Read() )
					{
						Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client C = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client() ;

						C.ClientKey		= new Oid( R["ClientKey"].ToString() ) ;
					
						if ( R["LastModified"].ToString().Length != 0 ) 
						{
							C.LastModified	= System.DateTime.Parse( R["LastModified"].ToString() ) ;
						}

						C.Name			= R["Name"].ToString() ;
						C.Address1		= R["Address1"].ToString() ;
						C.Address2		= R["Address2"].ToString() ;
						C.Country		= R["Country"].ToString() ;
						C.State			= R["State"].ToString() ;
						C.City			= R["City"].ToString() ;
						C.PostalCode	= R["PostalCode"].ToString() ;
						C.Phone			= R["Phone"].ToString() ;
						C.Fax			= R["Fax"].ToString() ;
						C.Email			= R["Email"].ToString() ;
                        C.Contact       = R["Contact"].ToString();

						ClientList.Add( C ) ;
					}
				
					R.Close() ;

					// True is returned even when no row matched. An empty list with true means "no
					// such clients", while false means an error.
					Return = true ;
				
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				if (R != null) R.Close();
				Return = false;
			}

			return Return ;
		}

        public bool RetrieveDevice(ref TpDataSet dataSet)
        {
            bool result = false;

            try
            {


                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                result = true;
            }

            catch (Exception E)
            {
                LastErrorMessage = E.Message;
                result = false;
            }
            return result;
        }


		#endregion 	

		#region Eendpoint TreeTp CRUD Methods


		/// <summary>
		/// Inserts a new record into the database.
		/// </summary>
		/// <param name="endpointTree">An endpoint tree object</param>
		/// <returns></returns>
		public bool AddEndpointTree( ref EndpointTree endpointTree)
		{
			// Starts the staging pattern shared by the endpoint and equipment writers. The method
			// builds a row in the named table of transactTpDataSet, generates SQL for that table,
			// runs it, and then empties the table.
			bool Return = false;
			
			try
			{
                DataRow drEndpointTree = transactTpDataSet.Tables["EndpointTrees"].NewRow();

				// Only the two key columns are staged. Any other columns in the table keep their
				// DataTable defaults.
				drEndpointTree["EndpointTreeKey"]	= endpointTree.EndpointTreeKey	;
				drEndpointTree["ProjectKey"]		= endpointTree.ProjectKey		;
				

				transactTpDataSet.Tables["EndpointTrees"].Rows.Add(drEndpointTree);

		
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				// These methods do not assign command.Connection. They depend on the shared
				// command already holding the connection from an earlier call. The two zero
				// arguments go to the generator unchanged.
				command.CommandText = sqlGenerator.GenerateInsertSQLStatement("EndpointTrees", 0, 0);
				command.ExecuteNonQuery();

				// The key is read back only after the insert has run, and it overwrites whatever
				// EndpointTreeKey the caller passed in. If RetrieveLastUniqueKey throws, the row
				// is already inserted but the method returns false.
				endpointTree.EndpointTreeKey = RetrieveLastUniqueKey(UniqueKeyType.ENDPOINTTREE_TABLE);
				Return = true;				
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}
			finally
			{
				// The table is cleared on success and on failure. This way the next generator call
				// for EndpointTrees sees only the row staged by that call.
				transactTpDataSet.Tables["EndpointTrees"].Rows.Clear();
			}

			return Return;
		}

		
		/// <summary>
		/// Updates an existing record with the passed in data
		/// </summary>
		/// <param name="endpointTree">An endpoint Tree object</param>
		/// <returns></returns>
		public bool UpdateEndpointTree(ref EndpointTree endpointTree)
		{
			bool Return = false;
			//Create a update datarow with the changes.
			try
			{
                // An update stages the full row with the current key. The generated update
                // statement is built from this table after the row is added, so the add must come
                // before generation.
                DataRow drEndpointTree = transactTpDataSet.Tables["EndpointTrees"].NewRow();

                drEndpointTree["EndpointTreeKey"]	= endpointTree.EndpointTreeKey;
                drEndpointTree["ProjectKey"]		= endpointTree.ProjectKey;

				transactTpDataSet.Tables["EndpointTrees"].Rows.Add(drEndpointTree);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("EndpointTrees", 0, 0);
				command.ExecuteNonQuery();
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Clearing the table also removes the staged row when the update throws. Without
				// this, a failed update would leave a row that the next insert or delete for this
				// table would pick up.
				transactTpDataSet.Tables["EndpointTrees"].Rows.Clear();
			}
			
			

			return Return;
		}

		/// <summary>
		/// Deletes an existing record
		/// </summary>
		/// <param name="endpointTree">An endpoint tree object</param>
		/// <returns></returns>
		public bool DeleteEndpointTree(ref EndpointTree endpointTree)
		{
			bool Return = false;

			try
			{
				// A delete stages only the key column. The other columns of the new row keep their
				// defaults, which is enough for a statement that targets one key.
				System.Data.DataRow drEndointTreeDelete = transactTpDataSet.Tables["EndpointTrees"].NewRow();

				drEndointTreeDelete["EndpointTreeKey"] = endpointTree.EndpointTreeKey; 


				transactTpDataSet.Tables["EndpointTrees"].Rows.Add(drEndointTreeDelete);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("EndpointTrees", 0, 0);
				command.ExecuteNonQuery();

					
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the EndpointTrees table whether or not the delete ran, like the other
				// writers.
				transactTpDataSet.Tables["EndpointTrees"].Rows.Clear();
			}
			

			return Return;
		}

		
		public bool RetrieveEndpointTreeByProjectKey(Int32 ProjectKey, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.EndpointTree endpointTree)
		{
			bool Return = false ;

			try
			{
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				Return = true ;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			return Return ;
		}

		#endregion 



		#region EndpointTreeItemInformation CRUD Methods

		public bool AddEndpointTreeItemInformation( ref EndpointTreeItemInformation endpointTreeItemInformation)
		{
			bool Return = false;
			
			try
			{
				// Follows the same staging pattern as the endpoint tree writers, this time on the
				// EndpointTreeItemInformation table. Both its own key and the owning tree item key
				// are staged.
				DataRow drEndpointTreeItemInformation = transactTpDataSet.Tables["EndpointTreeItemInformation"].NewRow();

				drEndpointTreeItemInformation["EndpointTreeItemInformationKey"]	= endpointTreeItemInformation.EndpointTreeItemInformationKey	;
				drEndpointTreeItemInformation["EndpointTreeItemKey"]			= endpointTreeItemInformation.EndpointTreeItemKey				;
				


				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Add(drEndpointTreeItemInformation);

		
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				// The statement is generated from the EndpointTreeItemInformation table by name,
				// so it comes from the row added just above.
				command.CommandText = sqlGenerator.GenerateInsertSQLStatement("EndpointTreeItemInformation", 0, 0);
				command.ExecuteNonQuery();

				// The key is refreshed with its own key type after the insert. On success the
				// caller's object holds the stored key.
				endpointTreeItemInformation.EndpointTreeItemInformationKey = RetrieveLastUniqueKey(UniqueKeyType.EndpointTreeItemInformationKey);
				Return = true;				
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}
			finally
			{
				// Clearing in finally keeps the shared table empty between calls, including when
				// the insert throws.
				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Clear();
			}

			return Return;
		}

		
		public bool UpdateEndpointTreeItemInformation(ref EndpointTreeItemInformation endpointTreeItemInformation)
		{
			bool Return = false;
			//Create a update datarow with the changes.
			try
			{
                // The update stages both columns under the existing key. The caller must already
                // hold the stored key, for example from an earlier add.
                DataRow drEndpointTreeItemInformation = transactTpDataSet.Tables["EndpointTreeItemInformation"].NewRow();

                drEndpointTreeItemInformation["EndpointTreeItemInformationKey"]	= endpointTreeItemInformation.EndpointTreeItemInformationKey;
                drEndpointTreeItemInformation["EndpointTreeItemKey"]            = endpointTreeItemInformation.EndpointTreeItemKey;

				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Add(drEndpointTreeItemInformation);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("EndpointTreeItemInformation", 0, 0);
				command.ExecuteNonQuery();
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the staged row whether or not the update succeeded.
				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Clear();
			}
			
			

			return Return;
		}

		public bool DeleteEndpointTreeItemInformation(ref EndpointTreeItemInformation endpointTreeItemInformation)
		{
			bool Return = false;

			try
			{
				// Only EndpointTreeItemInformationKey is staged. It is the value that picks which
				// row the delete removes.
				System.Data.DataRow drEndointTreeItemInformationDelete = transactTpDataSet.Tables["EndpointTreeItemInformation"].NewRow();

				drEndointTreeItemInformationDelete["EndpointTreeItemInformationKey"] = endpointTreeItemInformation.EndpointTreeItemInformationKey; 
					
				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Add(drEndointTreeItemInformationDelete);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("EndpointTreeItemInformation", 0, 0);
				command.ExecuteNonQuery();

					
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the staged row whether or not the delete succeeded.
				transactTpDataSet.Tables["EndpointTreeItemInformation"].Rows.Clear();
			}
			

			return Return;
		}

		
		/// <summary>
		/// Retrieves the endpoint tree item information for the tree item key that is passed in.
		/// </summary>
		/// <param name="TreeItemKey"></param>
		/// <param name="endpointTreeItemInformation"></param>
		/// <returns></returns>
		public bool RetrieveEndpointTreeItemInformationByEndpointTreeItemKey(Int32 TreeItemKey, ref EndpointTreeItemInformation endpointTreeItemInformation)
		{
			bool Return = false;

			return Return ;
		}

		#endregion

		#region Endpoint Tree Item CRUD Methods

		/// <summary>
		/// Inserts a new record into the database.
		/// </summary>
		/// <param name="endpointTreeItem">An endpoint tree item object</param>
		/// <returns></returns>
		public bool AddEndpointTreeItem( ref EndpointTreeItem endpointTreeItem)
		{
			bool Return = false;
			
			try
			{
				// The six staged columns include the parent key and the previous and next sibling
				// keys that link items into a tree. They are stored exactly as given; the links
				// are not checked against other rows here.
				DataRow drEndpointTreeItem = transactTpDataSet.Tables["EndpointTreeItems"].NewRow();

				drEndpointTreeItem["EndpointTreeItemKey"]	= endpointTreeItem.EndpointTreeItemKey	;
				drEndpointTreeItem["EndpointTreeKey"]		= endpointTreeItem.EndpointTreeKey		;
				drEndpointTreeItem["EndpointTypeKey"]		= endpointTreeItem.EndpointTypeKey		;
				drEndpointTreeItem["ParentKey"]				= endpointTreeItem.ParentKey			;
				drEndpointTreeItem["PrevSiblingKey"]		= endpointTreeItem.PrevSiblingKey		;
				drEndpointTreeItem["NextSiblingKey"]		= endpointTreeItem.NextSiblingKey		;
				


				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Add(drEndpointTreeItem);

		
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				// The insert is generated from the EndpointTreeItems table that now holds the
				// single staged row.
				command.CommandText = sqlGenerator.GenerateInsertSQLStatement("EndpointTreeItems", 0, 0);
				command.ExecuteNonQuery();

				// The stored key is read back after the insert and replaces the caller's
				// EndpointTreeItemKey. Callers that set ParentKey or sibling keys on other items
				// need this refreshed value.
				endpointTreeItem.EndpointTreeItemKey = RetrieveLastUniqueKey(UniqueKeyType.EndpointTreeItemKey);
				Return = true;				
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}
			finally
			{
				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Clear();
			}

			return Return;
		}

		
		/// <summary>
		/// Updates an existing record with the passed in data
		/// </summary>
		/// <param name="endpointTreeItem">An endpoint tree item object</param>
		/// <returns></returns>
		public bool UpdateEndpointTreeItem(ref EndpointTreeItem endpointTreeItem)
		{
			bool Return = false;
			//Create a update datarow with the changes.
			try
			{

                // The update restages all six columns. Changing a parent or sibling link therefore
                // means passing the whole item with the new values.
                DataRow drEndpointTreeItem = transactTpDataSet.Tables["EndpointTreeItems"].NewRow();

                drEndpointTreeItem["EndpointTreeItemKey"]	= endpointTreeItem.EndpointTreeItemKey;
                drEndpointTreeItem["EndpointTreeKey"]		= endpointTreeItem.EndpointTreeKey;
                drEndpointTreeItem["EndpointTypeKey"]		= endpointTreeItem.EndpointTypeKey;
                drEndpointTreeItem["ParentKey"]				= endpointTreeItem.ParentKey;
                drEndpointTreeItem["PrevSiblingKey"]		= endpointTreeItem.PrevSiblingKey;
                drEndpointTreeItem["NextSiblingKey"]		= endpointTreeItem.NextSiblingKey;

				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Add(drEndpointTreeItem);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("EndpointTreeItems", 0, 0);
				command.ExecuteNonQuery();
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the EndpointTreeItems table whether or not the update succeeded.
				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Clear();
			}
			
			

			return Return;
		}

		/// <summary>
		/// Deletes an existing record
		/// </summary>
		/// <param name="endpointTreeItem">An endpointTreeItem object</param>
		/// <returns></returns>
		public bool DeleteEndpointTreeItem(ref EndpointTreeItem endpointTreeItem)
		{
			bool Return = false;

			try
			{
				// The delete stages only the item key. Parent and sibling keys on neighbouring
				// items are not touched by this method.
				System.Data.DataRow drEndointTreeItemDelete = transactTpDataSet.Tables["EndpointTreeItems"].NewRow();

				drEndointTreeItemDelete["EndpointTreeItemKey"] = endpointTreeItem.EndpointTreeItemKey; 


				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Add(drEndointTreeItemDelete);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("EndpointTreeItems", 0, 0);
				command.ExecuteNonQuery();

					
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the EndpointTreeItems table whether or not the delete succeeded.
				transactTpDataSet.Tables["EndpointTreeItems"].Rows.Clear();
			}
			

			return Return;
		}

		public bool RetrieveEndpointTreeItemsByEndpointTree(ref EndpointTree endpointTree,
															ref TpDataSet	tpDataSet)
		{

			bool Return = false ;

			return Return ;
		}

		#endregion 



		#region Equipment CRUD methods

		public bool AddEquipment(ref Equipment equipment)
		{
			
			bool Return = false;
			
			try
			{
				// Stages thirteen columns of the Equipment table: the key plus the serial number,
				// version key and name of the primary, secondary, adaptor primary and adaptor
				// secondary devices.
				DataRow drEquipment = transactTpDataSet.Tables["Equipment"].NewRow();

				drEquipment["EquipmentKey"]					= equipment.EquipmentKey			;
				drEquipment["PrimarySerialNumber"]			= equipment.PrimarySerialNumber		;
				drEquipment["SecondarySerialNumber"]		= equipment.SecondarySerialNumber	;
				drEquipment["AdaptorPrimarySerialNumber"]	= equipment.AdaptorPrimarySerialNumber;
				drEquipment["AdaptorSecondarySerialNumber"]	= equipment.AdaptorSecondarySerialNumber;
				drEquipment["PrimaryVersionKey"]			= equipment.PrimaryVersionKey	;
				drEquipment["SecondaryVersionKey"]			= equipment.SecondaryVersionKey	;
				drEquipment["AdaptorPrimaryVersionKey"]		= equipment.AdaptorPrimaryVersionKey;
				drEquipment["AdaptorSecondaryVersionKey"]	= equipment.AdaptorSecondaryVersionKey;
				drEquipment["PrimaryName"]					= equipment.PrimaryName	;
				drEquipment["SecondaryName"]				= equipment.SecondaryName	;
				drEquipment["AdaptorPrimaryName"]			= equipment.AdaptorPrimaryName;
				drEquipment["AdaptorSecondaryName"]			= equipment.AdaptorSecondaryName;




				transactTpDataSet.Tables["Equipment"].Rows.Add(drEquipment);

		
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				// The insert is generated from the Equipment table that now holds the single
				// staged row.
				command.CommandText = sqlGenerator.GenerateInsertSQLStatement("Equipment", 0, 0);
				command.ExecuteNonQuery();

				// The generated key is fetched after the insert and written back over
				// equipment.EquipmentKey through the ref parameter.
				equipment.EquipmentKey = RetrieveLastUniqueKey(UniqueKeyType.EquipmentKey);
				Return = true;				
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}
			finally
			{
				transactTpDataSet.Tables["Equipment"].Rows.Clear();
			}

			return Return;
		}
		

		public bool UpdateEquipment(ref Equipment equipment)
		{
			bool Return = false;
			//Create a update datarow with the changes.
			try
			{
                // The update restages the same thirteen columns under the existing EquipmentKey.
                DataRow drEquipment = transactTpDataSet.Tables["Equipment"].NewRow();

                drEquipment["EquipmentKey"]			    	= equipment.EquipmentKey;
                drEquipment["PrimarySerialNumber"]			= equipment.PrimarySerialNumber;
                drEquipment["SecondarySerialNumber"]		= equipment.SecondarySerialNumber;
                drEquipment["AdaptorPrimarySerialNumber"]	= equipment.AdaptorPrimarySerialNumber;
                drEquipment["AdaptorSecondarySerialNumber"]	= equipment.AdaptorSecondarySerialNumber;
                drEquipment["PrimaryVersionKey"]			= equipment.PrimaryVersionKey;
                drEquipment["SecondaryVersionKey"]			= equipment.SecondaryVersionKey;
                drEquipment["AdaptorPrimaryVersionKey"]		= equipment.AdaptorPrimaryVersionKey;
                drEquipment["AdaptorSecondaryVersionKey"]	= equipment.AdaptorSecondaryVersionKey;
                drEquipment["PrimaryName"]					= equipment.PrimaryName;
                drEquipment["SecondaryName"]				= equipment.SecondaryName;
                drEquipment["AdaptorPrimaryName"]			= equipment.AdaptorPrimaryName;
                drEquipment["AdaptorSecondaryName"]			= equipment.AdaptorSecondaryName;

				transactTpDataSet.Tables["Equipment"].Rows.Add(drEquipment);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("Equipment", 0, 0);
				command.ExecuteNonQuery();
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				transactTpDataSet.Tables["Equipment"].Rows.Clear();
			}
			
			

			return Return;
		}

		public bool DeleteEquipment(ref Equipment equipment)
		{
			bool Return = false;

			try
			{
				// The delete stages only EquipmentKey, which picks the Equipment row to remove.
				System.Data.DataRow drEquipmentDelete = transactTpDataSet.Tables["Equipment"].NewRow();

				drEquipmentDelete["EquipmentKey"] = equipment.EquipmentKey; 


				transactTpDataSet.Tables["Equipment"].Rows.Add(drEquipmentDelete);

				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("Equipment", 0, 0);
				command.ExecuteNonQuery();

					
				
				Return = true;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				Return = false;
			}

			finally
			{
				// Empties the Equipment table whether or not the delete succeeded.
				transactTpDataSet.Tables["Equipment"].Rows.Clear();
			}
			

			return Return;
		}

		/// <summary>
		/// Loads one equipment record, with its twisted-pair device details, into the passed
		/// object. It matches on equipment.EquipmentKey.
		/// </summary>
		public bool RetrieveEquipment(ref Equipment equipment)
		{
			bool Return = false ;

			GenericDbDataReader R = null;
			try
			{
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				// The FROM list joins six tables through WHERE conditions, so each condition acts
				// as an inner join. TwistedPairDevice appears three times, under the aliases
				// TpSecDev, TpPriAdp and TpSecAdp, one for each device key in
				// TwistedPairEquipment. The primary device comes from
				// TwistedPairPrimaryDeviceInfo, which also supplies the address fields. The
				// aliases keep the four sets of SerialNumber, DeviceName and VersionKey apart. If
				// any of the four linked device rows is missing, no row comes back and the method
				// returns false.
				string SQL =	"SELECT                          " +
					"E.EquipmentKey,                " +
					"E.CableMediaTypeEnum,          " +
					"TpE.TwistedPairEquipmentKey,   " +
					"TpE.PrimaryKey,                " +
					"TpE.SecondaryKey,              " +
					"TpE.AdaptorPrimaryKey,         " +
					"TpE.AdaptorSecondaryKey,       " +
					"TpPriDev.SerialNumber AS TpPriDevSerialNumber,         " +
					"TpPriDev.DeviceName   AS TpPriDevDeviceName,           " +
					"TpPriDev.VersionKey   AS TpPriDevVersionKey,           " +
					"TpPriDev.Name         AS TpPriDevName,                 " +
					"TpPriDev.Address1     AS TpPriDevAddress1,             " +
					"TpPriDev.Address2     AS TpPriDevAddress2,             " +
					"TpPriDev.Country      AS TpPriDevCountry,              " +
					"TpPriDev.State        AS TpPriDevState,                " +
					"TpPriDev.City         AS TpPriDevCity,                 " +
					"TpPriDev.PostalCode   AS TpPriDevPostalCode,           " +
					"TpPriDev.Phone        AS TpPriDevPhone,                " +
					"TpPriDev.Fax          AS TpPriDevFax,                  " +
					"TpPriDev.Email        AS TpPriDevEmail,                " +
					"TpPriDev.Comment      AS TpPriDevComment,              " +
					"TpSecDev.SerialNumber AS TpSecDevSerialNumber,         " +
					"TpSecDev.DeviceName   AS TpSecDevDeviceName,           " +
					"TpSecDev.VersionKey   AS TpSecDevVersionKey,           " +
					"TpPriAdp.SerialNumber AS TpPriAdpSerialNumber,         " +
					"TpPriAdp.DeviceName   AS TpPriAdpDeviceName,           " +
					"TpPriAdp.VersionKey   AS TpPriAdpVersionKey,           " +
					"TpSecAdp.SerialNumber AS TpSecAdpSerialNumber,         " +
					"TpSecAdp.DeviceName   AS TpSecAdpDeviceName,           " +
					"TpSecAdp.VersionKey   AS TpSecAdpVersionKey           " +
					"FROM                                     " +
					"Equipment E,                            " +
					"TwistedPairEquipment TpE,               " +
					"TwistedPairPrimaryDeviceInfo TpPriDev,  " +
					"TwistedPairDevice TpSecDev,             " +
					"TwistedPairDevice TpPriAdp,             " +
					"TwistedPairDevice TpSecAdp             " +
					"WHERE                                                           " +
					"E.EquipmentKey = TpE.EquipmentKey and                          " + 
					"TpPriDev.TwistedPairPrimaryDeviceInfoKey = TpE.PrimaryKey and  " +
					"TpSecDev.TwistedPairDeviceKey = TpE.SecondaryKey and           " +
					"TpPriAdp.TwistedPairDeviceKey = TpE.AdaptorPrimaryKey and      " +
					"TpSecAdp.TwistedPairDeviceKey = TpE.AdaptorSecondaryKey and    " +
					"E.EquipmentKey = '" + equipment.EquipmentKey.OidToShortString().ToString() + "'";

					
				_LastUsedSQL = SQL ;
  					
				command.CommandText = SQL ;
					
				command.Connection	= connection ;

				R = command.ExecuteReader() ;

				if ( R.Read() )
				{
					equipment.EquipmentKey					= new Oid( R["EquipmentKey"]		.ToString()) ;
					// The column is unboxed straight to int. A null or non-int value throws an
					// InvalidCastException, which is caught and returns false. By then
					// EquipmentKey has already been overwritten on the object.
					equipment.CableMediaTypeEnum			= (int)R["CableMediaTypeEnum"];

					// The four device keys come from TwistedPairEquipment. They are the values
					// that linked the joined device rows.
					equipment.PrimaryKey			        = new Oid(R["PrimaryKey"]		.ToString());
					equipment.SecondaryKey					= new Oid( R["SecondaryKey"]		.ToString()); 
					equipment.AdaptorPrimaryKey				= new Oid( R["AdaptorPrimaryKey"]	.ToString()); 
					equipment.AdaptorSecondaryKey			= new Oid( R["AdaptorSecondaryKey"]	.ToString()); 

					// The serial number, name and address fields all come from the primary device
					// info row, through the TpPriDev aliases.
					equipment.PrimarySerialNumber			= R["TpPriDevSerialNumber"]	.ToString() ;
					equipment.PrimaryName					= R["TpPriDevDeviceName"]	.ToString() ;
					// A version key is set only when the column is non-empty. DBNull gives an
					// empty string, so a missing version keeps the object's previous value instead
					// of building an Oid from "".
					if (R["TpPriDevVersionKey"].ToString().Length != 0)
						equipment.PrimaryVersionKey			= new Oid( R["TpPriDevVersionKey"] .ToString()); 
					equipment.Name						= R["TpPriDevName"]			.ToString() ;
					equipment.Address1						= R["TpPriDevAddress1"]		.ToString() ;
					equipment.Address2						= R["TpPriDevAddress2"]		.ToString() ;
					equipment.County						= R["TpPriDevCountry"]		.ToString() ;
					equipment.State							= R["TpPriDevState"]		.ToString() ;
					equipment.City							= R["TpPriDevCity"]			.ToString() ;
					equipment.PostalCode					= R["TpPriDevPostalCode"]	.ToString() ;
					equipment.Phone							= R["TpPriDevPhone"]		.ToString() ;
					equipment.Fax							= R["TpPriDevFax"]			.ToString() ;
					equipment.Email							= R["TpPriDevEmail"]		.ToString() ;
					equipment.Comment						= R["TpPriDevComment"]		.ToString() ;
	
					equipment.AdaptorPrimarySerialNumber	= R["TpPriAdpSerialNumber"]	.ToString() ;
					equipment.AdaptorPrimaryName			= R["TpPriAdpDeviceName"]	.ToString() ;
					if (R["TpPriAdpVersionKey"].ToString().Length != 0)
						equipment.AdaptorPrimaryVersionKey	= new Oid( R["TpPriAdpVersionKey"].ToString()) ; 

					// The secondary device's fields come from the TpSecDev copy of
					// TwistedPairDevice. They follow the same rule of setting the version key only
					// when the column is non-empty.
					equipment.SecondarySerialNumber			= R["TpSecDevSerialNumber"]	.ToString() ;
					equipment.SecondaryName					= R["TpSecDevDeviceName"]	.ToString() ;
					if (R["TpSecDevVersionKey"].ToString().Length != 0)
						equipment.SecondaryVersionKey		= new Oid( R["TpSecDevVersionKey"] .ToString()) ; 

					equipment.AdaptorSecondarySerialNumber	= R["TpSecAdpSerialNumber"]	.ToString() ;
					equipment.AdaptorSecondaryName			= R["TpSecAdpDeviceName"]	.ToString() ;
					if (R["TpSecAdpVersionKey"].ToString().Length != 0)
						equipment.AdaptorSecondaryVersionKey	= new Oid( R["TpSecAdpVersionKey"].ToString()) ; 

				
			
					
					Return = true ;
				}
				else 
				{
					Return = false ;
				}

				// The reader is closed here on success, and in the catch block on failure, before
				// the shared command can run again.
				R.Close() ;
			}

			catch(Exception E)
			{
				LastErrorMessage = E.Message;
				if (R != null) R.Close();
				Return = false;
			}

			return Return ;
		}

		#endregion
	}
}
