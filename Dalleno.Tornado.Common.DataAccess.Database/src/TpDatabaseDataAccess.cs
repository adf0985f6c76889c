/*
 * Persists reference records one row at a time: link types, cable types, cable media types,
 * manufacturers, certification test result types, device hardware types, measurement types, origin
 * types and pairs. InitializeDatabaseDataAccessSchema, usually reached through Initialize, must
 * run first. It builds transactTpDataSet from the XSD and the DatasetSQLCodeGenerator over it, and
 * the staged Add, Update and Delete methods rely on both. Those methods add one row to the named
 * table, open the shared connection if it is closed, execute the generated SQL on the shared
 * command, and clear the table in finally. Exceptions raised inside the try blocks are caught,
 * their message goes to LastErrorMessage, and the method returns false. The twisted-pair
 * manufacturer insert and list build their SQL by hand on the same command and connection.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
using Dalleno.Tornado.Common.ClassLibrary.TpTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using VistaDB.Provider;


namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public partial class TpDatabaseDataAccess: ITpDataStorageSystem
    {
        #region ProtectedMember
        private const string SEPERATOR= "\t";
        private const int BUFFER_SIZE= 8192;
        private const string SUCCESS= "Success";

        /// <summary>
        /// Scratch DataSet loaded from the XSD by InitializeDatabaseDataAccessSchema; it is null
        /// until that succeeds. Between calls its tables are expected to be empty, because each
        /// staged write adds exactly one row and clears the table in its finally block.
        /// </summary>
        private DataSet													transactTpDataSet;
        /// <summary>
        /// Generator that turns the staged row into SQL text. It is rebuilt whenever the schema is
        /// loaded, right after transactTpDataSet, so both describe the same schema.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.SqlGenerator.DatasetSQLCodeGenerator	sqlGenerator;
        /// <summary>
        /// Single connection used by every database call in this class. Methods open it on demand
        /// when it is Closed and leave it open for the next call.
        /// </summary>
        private GenericDbConnection connection = new GenericDbConnection();
        /// <summary>
        /// Command bound to connection in the constructor. Each method overwrites CommandText
        /// before executing, so calls on one instance must not overlap.
        /// </summary>
        private GenericDbCommand command = new GenericDbCommand();
        /// <summary>
        /// Starts as a default instance and is replaced by Initialize once the schema loads.
        /// SetDatabaseCatalog edits the Catalog of whatever instance is held here.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.TpTypes.DatabaseConnectionInfo databaseConnectionInfo = new Dalleno.Tornado.Common.ClassLibrary.TpTypes.DatabaseConnectionInfo();
        /// <summary>
        /// Text of the most recent caught exception. No method here clears it on success, so it is
        /// only meaningful right after a method has returned false.
        /// </summary>
        internal string LastErrorMessage= "";
        /// <summary>
        /// Only RetrieveTwistedPairCableManufacturers assigns this, so after a failure elsewhere it
        /// may be empty or still name that method.
        /// </summary>
        internal string LastErrorMessageSource = "";

        /// <summary>
        /// Holds the SELECT text of RetrieveTwistedPairCableManufacturers. It is assigned before
        /// execution, so it still holds the query when that query fails.
        /// </summary>
        private string _LastUsedSQL = "";
        #endregion

        #region PrivateMethods
    
		/// <summary>
		/// Returns null for every key type, so a caller must be ready for a null Oid.
		/// </summary>
		private Oid RetrieveLastUniqueKey(UniqueKeyType uniqueKeyType)
        {
            Oid Value = null;

            return Value;
        }

        /// <summary>
        /// Returns true for any FilePath; the file is not opened or read here.
        /// </summary>
        private bool RunSqlCommandScript(string FilePath)
        {
            bool Value = false;
            try
            {
                Value = true;
            }
            catch
            {
                Value =false;
            }
            return Value;

        }
        #endregion

        #region ITpDataStorageSystem
        /// <summary>
        /// Binds the shared command to the shared connection once, so methods can execute through
        /// command without wiring it again.
        /// </summary>
        public TpDatabaseDataAccess()
        {
            command.Connection = connection;
        }
        /// <summary>
        /// Loads the XSD into a TpDataSet and then builds the generator over it. If the TpDataSet
        /// constructor throws, both fields keep their earlier values. If the generator constructor
        /// throws, the new dataset is kept alongside the earlier generator. In both cases the
        /// message is stored and false is returned.
        /// </summary>
        public bool InitializeDatabaseDataAccessSchema(string SchemaXSDFileName)
        {
            bool Value = false;
            try
            {
                transactTpDataSet = new TpDataSet(SchemaXSDFileName);
                sqlGenerator= new Dalleno.Tornado.Common.ClassLibrary.SqlGenerator.DatasetSQLCodeGenerator(ref transactTpDataSet);
                Value = true;
            }
            catch(Exception ex)
            {
                LastErrorMessage= ex.Message;
                Value = false;
            }
            return Value;
        }

        /// <summary>
        /// Stores the connection info only when the schema loads, so a false result leaves the
        /// earlier settings in place. The result reflects schema loading alone, because no
        /// connection is opened here.
        /// </summary>
        public bool Initialize(ref DatabaseConnectionInfo databaseConnectionInfo, string XMLSchemaFilePath)
        {
            bool dataStorageConnected = false;
            if(InitializeDatabaseDataAccessSchema(XMLSchemaFilePath))
            {
                this.databaseConnectionInfo = databaseConnectionInfo;
                dataStorageConnected = true;
            }

            return dataStorageConnected;
        }

        /// <summary>
        /// Reads the Tornado.xsd schema embedded in the Dalleno.Tornado.Common.ClassLibrary
        /// assembly into the TpDbManager singleton. It opens no connection; the data methods open
        /// it themselves.
        /// </summary>
        public bool ConnectToDataStorage()
        {
            
            bool Value= false;
            try
            {
                Stream myStream;
                TpDbManager dbManager = TpDbManager.GetInstance();
                // Assembly.Load throws when the assembly cannot be found; that exception is caught
                // below and reported as false.
                Assembly ass = Assembly.Load("Dalleno.Tornado.Common.ClassLibrary");
                // GetManifestResourceStream returns null when no resource has this exact name, and
                // that null is what ReadXmlSchema then receives.
                myStream=ass.GetManifestResourceStream("Dalleno.Tornado.Common.ClassLibrary.XMLSchemas.Tornado.xsd");
                dbManager.ReadXmlSchema(ref myStream);
                

                Value = true;
            }
            catch (Exception exception)
            {
                LastErrorMessage= exception.Message; 
                Value =false;
            }

            return Value;
        }

        /// <summary>
        /// Returns false without creating anything.
        /// </summary>
        public bool CreateDataStorage()
        {
            return false;
        }

        /// <summary>
        /// Returns true without checking the store.
        /// </summary>
        public bool VerifyDataStorage()
        {
            
            return true;
        }

        public string GetLastErrorMessage()
        {
            return LastErrorMessage;
        }

        public string GetLastErrorMessageSource()
        {
            return LastErrorMessageSource;
        }

        /// <summary>
        /// Changes only the stored Catalog value; a connection that is already open is not touched
        /// here.
        /// </summary>
        public void SetDatabaseCatalog(string Catalog)
        {
            this.databaseConnectionInfo.Catalog = Catalog;
        }

        #endregion

        #region LinkType Managment Implementation


        /// <summary>
        /// Stages a LinkType row from Name and LinkTypeKey, then executes the generator's INSERT
        /// for that table. The order matters: the row must be in the table before the generator is
        /// asked for SQL. The finally clear keeps the table empty for the next call even when the
        /// insert fails. linkType is only read, never reassigned.
        /// </summary>
        public bool AddLinkType(ref LinkType linkType)
        {
			bool Value= false;
			try
			{
				// NewRow gives a row shaped by the table's schema, but the row is not part of the
				// table until Rows.Add. Columns not set here keep their schema defaults.
				DataRow drDataRow = transactTpDataSet.Tables["LinkType"].NewRow();
				drDataRow["Name"]= linkType.Name;
				// A null LinkTypeKey throws here, before any database work; the exception is
				// caught and false is returned.
				drDataRow["LinkTypeKey"]= linkType.LinkTypeKey.Value;
				transactTpDataSet.Tables["LinkType"].Rows.Add(drDataRow);
				
				// Opens only from the Closed state, so a connection left open by an earlier call
				// is reused; any other state skips Open.
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				// The 0 matches the position of the row just added, since the table was empty when
				// this call began.
				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("LinkType", 0);
				// Anything the database rejects surfaces as an exception here and becomes a false
				// result with its message kept.
				this.command.ExecuteNonQuery();

				Value= true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				// Runs on success and failure alike, restoring the empty table that the next
				// staged call relies on.
				transactTpDataSet.Tables["LinkType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Same staging steps as AddLinkType, but the generator is asked for an UPDATE. The row
        /// carries both LinkTypeKey and Name, the values that statement is built from.
        /// </summary>
        public bool UpdateLinkType(ref LinkType linkType)
        {
			bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["LinkType"].NewRow();			
				drDataRow["LinkTypeKey"]= linkType.LinkTypeKey.Value; 
				drDataRow["Name"]= linkType.Name;

				transactTpDataSet.Tables["LinkType"].Rows.Add( drDataRow );
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("LinkType", 0, 0);
				this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{				
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["LinkType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Stages a row holding only LinkTypeKey. Name stays unset, so the object's name plays no
        /// part in the generated DELETE.
        /// </summary>
        public bool DeleteLinkType(ref LinkType linkType)
        {
			bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["LinkType"].NewRow();			
				drDataRow["LinkTypeKey"]= linkType.LinkTypeKey.Value;

				transactTpDataSet.Tables["LinkType"].Rows.Add(drDataRow);
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("LinkType", 0, 0);
				// The affected-row count is discarded, so a key that matches nothing still returns
				// true.
				this.command.ExecuteNonQuery();

				Value= true;
			}
			catch (Exception exception)
			{				
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["LinkType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Only makes sure the connection is open. dataSet is left as passed, and true means the
        /// connection opened or was already open.
        /// </summary>
        public bool RetrieveLinkTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;
        }



        #endregion LinkType Managment Implementation

        #region CableType Managment Implementation

        /// <summary>
        /// Returns false for any input without writing anything.
        /// </summary>
        public bool AddCableType (ref CableType cableType)
        {
			return false;
        }

        /// <summary>
        /// Works on the CableTypes table keyed by CableTypeKey, with the same stage, execute and
        /// clear steps as the LinkType methods.
        /// </summary>
        public bool UpdateCableType (ref CableType cableType)
        {

			bool Value = false;
			try
			{
				

                DataRow drDataRow = transactTpDataSet.Tables["CableTypes"].NewRow();			
				drDataRow["Name"]= cableType.Name;
				drDataRow["CableTypeKey"]= cableType.CableTypeKey.Value;
				transactTpDataSet.Tables["CableTypes"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

                this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("CableTypes", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CableTypes"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Only CableTypeKey is staged. A null key object throws before the row is added, and the
        /// finally clear still runs.
        /// </summary>
        public bool DeleteCableType (ref CableType cableType)
        {
			bool Value = false;
			try
			{
				

                DataRow drDataRow = transactTpDataSet.Tables["CableTypes"].NewRow();			
				drDataRow["CableTypeKey"]= cableType.CableTypeKey.Value;
				transactTpDataSet.Tables["CableTypes"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

                this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("CableTypes", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value = false;
			}
			finally
			{
				transactTpDataSet.Tables["CableTypes"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Same as RetrieveLinkTypes: opens the connection if it is closed and reports success
        /// without filling dataSet.
        /// </summary>
        public bool RetrieveCableTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
                    connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				LastErrorMessage = e.Message;
				Value= false;
			}
			return Value;
        }

        #endregion CableType Managment Implementation

        #region CableMediaType Managment Implementation

        /// <summary>
        /// Identifies the record by CableMediaTypeEnum rather than a key column. Its Value and the
        /// Name are the two columns the generated INSERT is built from.
        /// </summary>
        public bool AddCableMediaType (ref CableMediaType cableMediaType)
        {
			bool Value = false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["CableMediaType"].NewRow();
				drDataRow["Name"] = cableMediaType.Name;
				drDataRow["CableMediaTypeEnum"] = cableMediaType.CableMediaTypeEnum.Value;
				transactTpDataSet.Tables["CableMediaType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("CableMediaType", 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CableMediaType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Stages the same two columns the Add method writes; the table is cleared afterwards
        /// whether or not the UPDATE succeeds.
        /// </summary>
        public bool UpdateCableMediaType (ref CableMediaType cableMediaType)
        {
			bool Value = false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["CableMediaType"].NewRow();
				drDataRow["Name"] = cableMediaType.Name;
				drDataRow["CableMediaTypeEnum"] = cableMediaType.CableMediaTypeEnum.Value;
				transactTpDataSet.Tables["CableMediaType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
			
				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("CableMediaType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CableMediaType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Only CableMediaTypeEnum is set, so the generated DELETE is built from that value alone.
        /// </summary>
        public bool DeleteCableMediaType (ref CableMediaType cableMediaType)
        {
			bool Value = false;
			try
			{
				

				DataRow drDataRow = transactTpDataSet.Tables["CableMediaType"].NewRow();			
				drDataRow["CableMediaTypeEnum"]= cableMediaType.CableMediaTypeEnum.Value;
				transactTpDataSet.Tables["CableMediaType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("CableMediaType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value = false;
			}
			finally
			{
				transactTpDataSet.Tables["CableMediaType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Opens the connection if needed and returns true on success; dataSet is not filled here.
        /// </summary>
        public bool RetrieveCableMediaTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;
        }

        #endregion CableMediaType Managment Implementation

        #region CableManufacturer Managment Implementation

        /// <summary>
        /// Writes the manufacturer with hand-built SQL instead of the generator. No staging row is
        /// used, so there is no finally block to clear.
        /// </summary>
        public bool AddTwistedPairCableManufacturer (ref TwistedPairCableManufacturer TpCableManufacturer)
        {
            bool Value= false;
            try
            {
                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                command.Connection = connection;
                // Both values are wrapped in single quotes and every embedded quote is doubled, so
                // a name such as A'B is sent as 'A''B'. A null Name throws at ToString and is
                // reported as false.
                command.CommandText = 
                    "Insert into TwistedPairCableManufacturer (TwistedPairCableManufacturerKey, Name) values ( '"+  TpCableManufacturer.TwistedPairCableManufacturerKey.OidToShortString().Replace("'", "''") + "', '" + TpCableManufacturer.Name.ToString().Replace("'", "''") + "')";
                command.ExecuteNonQuery();
                Value= true;
            }
            catch (Exception exception)
            {
                this.LastErrorMessage= exception.Message; 
                Value= false;
            }
            return Value;
        }

        /// <summary>
        /// Stages into the CableManufacturers table using CableManufacturerKey.Value and Name, then
        /// runs the generated UPDATE.
        /// </summary>
        public bool UpdateCableManufacturer (ref CableManufacturer cableManufacturer)
        {
            bool Value = false;
            try
            {
                DataRow drDataRow = transactTpDataSet.Tables["CableManufacturers"].NewRow();
            drDataRow["Name"]= cableManufacturer.Name;
            drDataRow["CableManufacturerKey"]= cableManufacturer.CableManufacturerKey.Value;
            transactTpDataSet.Tables["CableManufacturers"].Rows.Add(drDataRow);
				
            if(connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("CableManufacturers", 0, 0);
            this.command.ExecuteNonQuery();
            Value=true;
            }
            catch (Exception exception)
            {
                this.LastErrorMessage= exception.Message; 
                Value= false;
            }
            finally
            {
                transactTpDataSet.Tables["CableManufacturers"].Rows.Clear();
            }
            return Value;
        }

        /// <summary>
        /// Works on the table named CableManufacturer, which the loaded schema must contain for the
        /// Tables lookup to return it.
        /// </summary>
        public bool DeleteCableManufacturer (ref CableManufacturer cableManufacturer)
        {
            bool Value = false;
            try
            {

                DataRow drDataRow = transactTpDataSet.Tables["CableManufacturer"].NewRow();			
                drDataRow["CableManufacturerKey"]= cableManufacturer.CableManufacturerKey.Value;
                transactTpDataSet.Tables["CableManufacturer"].Rows.Add(drDataRow);
				
                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("CableManufacturer", 0, 0);
                this.command.ExecuteNonQuery();
                Value=true;
            }
            catch (Exception exception)
            {
                this.LastErrorMessage = exception.Message;
                Value= false;
            }
            finally
            {
                transactTpDataSet.Tables["CableManufacturer"].Rows.Clear();
            }
            return Value;

        }

        /// <summary>
        /// Returns false without reading anything.
        /// </summary>
        public bool RetrieveCableManufacturers(ref TpDataSet dataSet)
        {
            
            return false;
        }

        /// <summary>
        /// Stages into TwistedPairCableManufacturers and goes through the generator, unlike the
        /// hand-built insert above.
        /// </summary>
        public bool UpdateTwistedPairCableManufacturer (ref TwistedPairCableManufacturer cableManufacturer)
        {


            bool Value = false;
            try
            {
                DataRow drDataRow = transactTpDataSet.Tables["TwistedPairCableManufacturers"].NewRow();
                drDataRow["Name"]= cableManufacturer.Name;
                drDataRow["TwistedPairCableManufacturerKey"]= cableManufacturer.TwistedPairCableManufacturerKey.Value;
                transactTpDataSet.Tables["TwistedPairCableManufacturers"].Rows.Add(drDataRow);
				
                if(connection.State == ConnectionState.Closed)
                {
                                connection.Open();
                }
                this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("TwistedPairCableManufacturers", 0, 0);
                this.command.ExecuteNonQuery();
                Value=true;
            }
            catch (Exception exception)
            {
                this.LastErrorMessage= exception.Message; 
                Value= false;
            }
            finally
            {
                transactTpDataSet.Tables["TwistedPairCableManufacturers"].Rows.Clear();
            }
            return Value;
        }

        /// <summary>
        /// Uses the table name TwistedPairCableManufacturer, the same name the hand-built INSERT
        /// and SELECT use. Only the key is staged.
        /// </summary>
        public bool DeleteTwistedPairCableManufacturer (ref TwistedPairCableManufacturer cableManufacturer)
        {
            bool Value = false;
            try
            {

                DataRow drDataRow = transactTpDataSet.Tables["TwistedPairCableManufacturer"].NewRow();			
                drDataRow["TwistedPairCableManufacturerKey"]= cableManufacturer.TwistedPairCableManufacturerKey.Value;
                transactTpDataSet.Tables["TwistedPairCableManufacturer"].Rows.Add(drDataRow);
				
                if(connection.State == ConnectionState.Closed)
                {
                                connection.Open();
                }
                this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("TwistedPairCableManufacturer", 0, 0);
                this.command.ExecuteNonQuery();
                Value=true;
            }
            catch (Exception exception)
            {
                this.LastErrorMessage = exception.Message;
                Value= false;
            }
            finally
            {
                transactTpDataSet.Tables["TwistedPairCableManufacturer"].Rows.Clear();
            }
            return Value;

        }

        /// <summary>
        /// Fills the caller's list with one TwistedPairCableManufacturer per database row, ordered
        /// by Name. Unlike the other retrieve methods it actually runs a query, and on failure it
        /// also sets LastErrorMessageSource.
        /// </summary>
        public bool RetrieveTwistedPairCableManufacturers(ref ArrayList TwistedPairCableManufacturersList)
        {

            bool bSuccess = false;

            try
            {
                // The list is emptied first. After a failure part-way through reading, it holds
                // the rows read so far rather than the caller's old contents. A null list throws
                // here and returns false.
                TwistedPairCableManufacturersList.Clear();

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // Concatenates to SELECT * FROM TwistedPairCableManufacturer ORDER BY Name, padded
                // with extra spaces and a tab that SQL treats as plain whitespace.
                String sCommand =	"SELECT * " +
                                    " FROM " +
                                    " \tTwistedPairCableManufacturer " +
                                    " ORDER BY " + 
                                    "  Name";

                _LastUsedSQL = sCommand;
                this.command.CommandText = sCommand;
                command.Connection = connection;
    
                // The reader is closed in the inner finally, so it is released even when mapping a
                // row throws; that exception still reaches the outer catch.
                GenericDbDataReader oDataReader = command.ExecuteReader();
                try
                {

                while (oDataReader.Read())
                {
                    TwistedPairCableManufacturer oTwistedPairCableManufacturer = new TwistedPairCableManufacturer();

                    // The key is read through ToString into a new Oid, so any column type with a
                    // string form is accepted.
                    oTwistedPairCableManufacturer.TwistedPairCableManufacturerKey = new Oid(oDataReader["TwistedPairCableManufacturerKey"].ToString());
                    // Name is cast directly, so a value that is not a string makes the cast throw
                    // and ends the read with false.
                    oTwistedPairCableManufacturer.Name = (string)oDataReader["Name"];

                    TwistedPairCableManufacturersList.Add(oTwistedPairCableManufacturer);
                }
                }
                finally
                {
                    oDataReader.Close();
                }

                bSuccess = true;
            }
            catch (Exception oException)
            {
                LastErrorMessage = oException.Message;
                // Only this method sets the source, which lets a caller tell its failures apart.
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveTwistedPairCableManufacturers";
                bSuccess = false;
            }

            return bSuccess;
        }

       

        #endregion CableManufacturer Managment Implementation

        #region CertificationTestResultType Managment Implementation

        /// <summary>
        /// Stages Name and CertificationTestResultTypeKey.Value in CertificationTestResultType and
        /// inserts through the generator. The table is cleared afterwards on every path.
        /// </summary>
        public bool AddCertificationTestResultType (ref CertificationTestResultType certificationTestResultType)
        {
			bool Value= false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["CertificationTestResultType"].NewRow();
				drDataRow["Name"]= certificationTestResultType.Name;
				drDataRow["CertificationTestResultTypeKey"]= certificationTestResultType.CertificationTestResultTypeKey.Value;
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("CertificationTestResultType", 0);
				this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Same two columns as the Add method, turned into an UPDATE by the generator; the result
        /// says only whether execution threw.
        /// </summary>
        public bool UpdateCertificationTestResultType (ref CertificationTestResultType certificationTestResultType)
        {
			bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["CertificationTestResultType"].NewRow();
				drDataRow["Name"]= certificationTestResultType.Name;
				drDataRow["CertificationTestResultTypeKey"]= certificationTestResultType.CertificationTestResultTypeKey.Value;
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Add( drDataRow );
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("CertificationTestResultType", 0, 0);
				this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message; 
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Only the key is staged, so the object's Name does not affect which row the generated
        /// DELETE targets.
        /// </summary>
        public bool DeleteCertificationTestResultType (ref CertificationTestResultType cerficationTestResultType)
        {

			bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["CertificationTestResultType"].NewRow();			
				drDataRow["CertificationTestResultTypeKey"]= cerficationTestResultType.CertificationTestResultTypeKey.Value;
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Add( drDataRow );
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("CertificationTestResultType", 0, 0);
			    this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["CertificationTestResultType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Opens the connection if needed and reports success; dataSet is returned as it came in.
        /// </summary>
        public bool RetrieveCertificationTestResultTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;


        }
        #endregion CertificationTestResultType Managment Implementation

        #region DeviceHardwareType Managment Implementation

        /// <summary>
        /// Stages Name and DeviceHardwareTypeKey in DeviceHardwareType and inserts. A failing
        /// insert still leaves the staging table empty thanks to finally.
        /// </summary>
        public bool AddDeviceHardwareType (ref DeviceHardwareType deviceHardwareType)
        {
			bool Value = false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["DeviceHardwareType"].NewRow();
				drDataRow["Name"]= deviceHardwareType.Name;
				drDataRow["DeviceHardwareTypeKey"]= deviceHardwareType.DeviceHardwareTypeKey.Value;
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("DeviceHardwareType", 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Same staging as AddDeviceHardwareType, with the generator producing an UPDATE.
        /// </summary>
        public bool UpdateDeviceHardwareType (ref DeviceHardwareType deviceHardwareType)
        {
			bool Value = false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["DeviceHardwareType"].NewRow();
				drDataRow["Name"]= deviceHardwareType.Name;
				drDataRow["DeviceHardwareTypeKey"]= deviceHardwareType.DeviceHardwareTypeKey.Value;
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("DeviceHardwareType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Stages only DeviceHardwareTypeKey, so the delete is built from the key alone.
        /// </summary>
        public bool DeleteDeviceHardwareType (ref DeviceHardwareType deviceHardwareType)
        {
			bool Value = false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["DeviceHardwareType"].NewRow();			
				drDataRow["DeviceHardwareTypeKey"]= deviceHardwareType.DeviceHardwareTypeKey.Value;
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("DeviceHardwareType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["DeviceHardwareType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Ensures the connection is open and returns true; no rows are read into dataSet.
        /// </summary>
        public bool RetrieveDeviceHardwareTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				this.LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;


        }

        #endregion DeviceHardwareType Managment Implementation

        #region MeasurementType Managment Implementation

        /// <summary>
        /// Stages Name and MeasurementTypeKey in MeasurementType and inserts through the generator;
        /// measurementType is only read.
        /// </summary>
        public bool AddMeasurementType (ref MeasurementType measurementType)
        {
			bool Value= false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["MeasurementType"].NewRow();
				drDataRow["Name"]= measurementType.Name;
				drDataRow["MeasurementTypeKey"]= measurementType.MeasurementTypeKey.Value;
				transactTpDataSet.Tables["MeasurementType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("MeasurementType", 0);
				this.command.ExecuteNonQuery();
				Value= true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["MeasurementType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Same columns as the Add method, sent as an UPDATE. The row is cleared in finally, so
        /// repeated updates never see an earlier row.
        /// </summary>
        public bool UpdateMeasurementType (ref MeasurementType measurementType)
        {
        	bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["MeasurementType"].NewRow();
				drDataRow["Name"]= measurementType.Name;
                drDataRow["MeasurementTypeKey"] = measurementType.MeasurementTypeKey.Value;
				transactTpDataSet.Tables["MeasurementType"].Rows.Add( drDataRow );
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("MeasurementType", 0, 0);
				this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["MeasurementType"].Rows.Clear();
			}
			return Value;
        }

        /// <summary>
        /// Only MeasurementTypeKey is set on the staged row before the DELETE is generated.
        /// </summary>
        public bool DeleteMeasurementType (ref MeasurementType measurementType)
        {
			bool Value= false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["MeasurementType"].NewRow();			
				drDataRow["MeasurementTypeKey"]= measurementType.MeasurementTypeKey.Value;
				transactTpDataSet.Tables["MeasurementType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}

				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("MeasurementType", 0, 0);
				this.command.ExecuteNonQuery();
				
				Value= true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["MeasurementType"].Rows.Clear();
			}
			return Value;

        }

        /// <summary>
        /// Opens the connection if needed and reports success without reading data.
        /// </summary>
        public bool RetrieveMeasurementTypes(ref TpDataSet dataSet)
        {
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;
        }
        #endregion MeasurementType Managment Implementation

        #region OriginType Managment Implementation

        /// <summary>
        /// Stages Name and OriginTypeKey in OriginType and inserts. Any exception, including a
        /// missing table in the schema, is reported as false.
        /// </summary>
        public bool AddOriginType (ref OriginType originType)
        {
			bool Value = false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["OriginType"].NewRow();
				drDataRow["Name"]= originType.Name;
				drDataRow["OriginTypeKey"]= originType.OriginTypeKey.Value;
				transactTpDataSet.Tables["OriginType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("OriginType", 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["OriginType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Same two columns as AddOriginType, executed as the generator's UPDATE.
        /// </summary>
        public bool UpdateOriginType (ref OriginType originType)
        {
			bool Value = false;
			try
			{
				DataRow drDataRow = transactTpDataSet.Tables["OriginType"].NewRow();
				drDataRow["Name"]= originType.Name;
				drDataRow["OriginTypeKey"]= originType.OriginTypeKey.Value;
				transactTpDataSet.Tables["OriginType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("OriginType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["OriginType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Only OriginTypeKey is staged, so the object's Name is ignored by the delete.
        /// </summary>
        public bool DeleteOriginType (ref OriginType originType)
        {
			bool Value= false;
			try
			{
                DataRow drDataRow = transactTpDataSet.Tables["OriginType"].NewRow();			
				drDataRow["OriginTypeKey"]= originType.OriginTypeKey.Value;
				transactTpDataSet.Tables["OriginType"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("OriginType", 0, 0);
				this.command.ExecuteNonQuery();
				Value=true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["OriginType"].Rows.Clear();
			}
			return Value;


        }

        /// <summary>
        /// Ensures the connection is open and returns true; dataSet is not filled.
        /// </summary>
        public bool RetrieveOriginTypes(ref TpDataSet dataSet)
        {
			
			bool Value= false;
			try
			{
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				Value= true;
			}
			catch (Exception e)
			{
				this.LastErrorMessage = e.Message;
				Value = false;
			}
			return Value;
        }

        #endregion OriginType Managment Implementation

        #region Pair Managment Implementation

        /// <summary>
        /// Stages Name and PairKey in the Pairs table and inserts through the generator, clearing
        /// the table in finally like the other staged writes.
        /// </summary>
        public bool AddPair (ref Pair pair)
        {
			bool Value= false;
			try
			{

				DataRow drDataRow = transactTpDataSet.Tables["Pairs"].NewRow();
				drDataRow["Name"]= pair.Name;
				drDataRow["PairKey"]= pair.PairKey.Value;
				transactTpDataSet.Tables["Pairs"].Rows.Add(drDataRow);
				
				if(connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				this.command.CommandText = sqlGenerator.GenerateInsertSQLStatement("Pairs", 0);
				this.command.ExecuteNonQuery();
				Value = true;
			}
			catch (Exception exception)
			{
				this.LastErrorMessage = exception.Message;
				Value= false;
			}
			finally
			{
				transactTpDataSet.Tables["Pairs"].Rows.Clear();
			}
			return Value;
        }
        #endregion
    }
}
