/*
 * Wraps one SqlCommand and one VistaDBCommand behind a single API and chooses between them by the
 * stored server type: SQLServer2005 uses the SQL Server command, and any other value uses VistaDB.
 * Constructors set that type and build the matching command. Every property, execute method and
 * parameter helper then branches on the same field. A parameter list held in _ParamArray becomes
 * typed provider parameters through AddParameter just before execution, using one of the two
 * SetParameterWithValueAndType overloads. Changing DbServerType after construction only changes
 * which of the two commands later calls use.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using VistaDB.Provider;

using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;


namespace Dalleno.Tornado.Common.DataAccess.Database
{
	/// <summary>
	/// Summary description for GenericDbCommand.
	/// </summary>
	public class GenericDbCommand
	{
		/// <summary>
		/// Defaults to VistaDB, so the parameterless constructor yields a VistaDB command unless
		/// DbServerType is set later.
		/// </summary>
		private DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;

		//
		// Sql commands
		//
		private SqlCommand		_DbCommandSQLServer	= new SqlCommand();		
		/// <summary>
		/// Both commands start as fresh instances, so the unused one is never null. Each
		/// constructor replaces only the command that matches the server type.
		/// </summary>
		private VistaDBCommand	_DbCommandVistaDB	= new VistaDBCommand();		

		/// <summary>
		/// Only the three-argument constructor sets this list. Otherwise it stays null and
		/// AddParameter adds nothing.
		/// </summary>
		private ArrayList		_ParamArray;
		private GenericDbTransaction _DbTransaction;

		public GenericDbCommand()
		{
		}

		public GenericDbCommand(string SQL, DbServerTypeEnum DbServerType)
		{
			_DbServerType = DbServerType;
			if(_DbServerType == DbServerTypeEnum.SQLServer2005)
				_DbCommandSQLServer = new SqlCommand(SQL);
			else
				_DbCommandVistaDB = new VistaDBCommand(SQL);
		}

		/// <summary>
		/// The server type comes from the connection, so the command's type and its connection
		/// always match.
		/// </summary>
		public GenericDbCommand(string SQL, ref GenericDbConnection DbConnect)
		{
			_DbServerType = DbConnect.DbServerType;
			if(DbConnect.DbServerType == DbServerTypeEnum.SQLServer2005)
				_DbCommandSQLServer = new SqlCommand(SQL, DbConnect.SQLServerConnection);
			else
				_DbCommandVistaDB = new VistaDBCommand(SQL, DbConnect.VistaDBConnection);
		}

		public GenericDbCommand(string SQL, ref ArrayList ParamArray, ref GenericDbConnection DbConnect)
		{
			_ParamArray = ParamArray;
			
			_DbServerType = DbConnect.DbServerType;
			if(DbConnect.DbServerType == DbServerTypeEnum.SQLServer2005)
				_DbCommandSQLServer = new SqlCommand(SQL, DbConnect.SQLServerConnection);
			else
				_DbCommandVistaDB = new VistaDBCommand(SQL, DbConnect.VistaDBConnection);
		}

		#region Public Functions

		
		public DbServerTypeEnum DbServerType
		{
			get
			{
				return _DbServerType;
			}
			set
			{
				_DbServerType = value;
			}
		}
		public VistaDBCommand VistaDBCommand
		{
			get
			{
				return _DbCommandVistaDB;
			}
			set
			{
				_DbCommandVistaDB = value;
			}
		}
		public SqlCommand SQLServerCommand
		{
			get
			{
				return _DbCommandSQLServer;
			}
			set
			{
				_DbCommandSQLServer = value;
			}
		}
		public GenericDbTransaction Transaction
		{
			get
			{
				return _DbTransaction;
			}
			set
			{
				// A null value throws when its provider transaction is read. Only the transaction
				// for the current server type is copied onto the active command.
				_DbTransaction = value;
				if(_DbServerType == DbServerTypeEnum.SQLServer2005)
					_DbCommandSQLServer.Transaction = value.TransactionSQLServer;
				else
					_DbCommandVistaDB.Transaction = value.TransactionVistaDB;
			}
		}

		//To process SqlCommand.CommandText or VistaDBCommand.CommandText
		public string CommandText
		{
			set
			{
				if(_DbServerType == DbServerTypeEnum.SQLServer2005)
					_DbCommandSQLServer.CommandText = value;
				else
					_DbCommandVistaDB.CommandText = value;
			}

			get
			{
				if(_DbServerType == DbServerTypeEnum.SQLServer2005)
					 return _DbCommandSQLServer.CommandText;
				else
					 return _DbCommandVistaDB.CommandText;
			}

		}

		public GenericDbConnection Connection
		{
			set
			{
				// This is write-only. It copies only the connection for the current server type,
				// so a later change of DbServerType leaves the other command without this
				// connection.
				if(_DbServerType == DbServerTypeEnum.SQLServer2005)
					this._DbCommandSQLServer.Connection =  value.SQLServerConnection;
				else 
					_DbCommandVistaDB.Connection = value.VistaDBConnection;
			}
		}
		public int ExecuteNonQuery()
		{
			if(_DbServerType == DbServerTypeEnum.SQLServer2005)
				return _DbCommandSQLServer.ExecuteNonQuery();
			else
				return _DbCommandVistaDB.ExecuteNonQuery();
		}

		public GenericDbDataReader ExecuteReader()
		{
			if(_DbServerType == DbServerTypeEnum.SQLServer2005) 
				return new GenericDbDataReader(_DbCommandSQLServer.ExecuteReader());
			else
				return new GenericDbDataReader(_DbCommandVistaDB.ExecuteReader());

		}

		/// <summary>
		/// AddParameter empties _ParamArray, so a second call adds no new parameters. The command
		/// still holds the ones added the first time.
		/// </summary>
		public int ExecuteNonQueryWithParameter()
		{
			int RowAffected = 0;

			// Add parameter
			 if(_DbServerType == DbServerTypeEnum.SQLServer2005)
			 {
				 AddParameter(ref _ParamArray);
				 RowAffected = _DbCommandSQLServer.ExecuteNonQuery();
			 }
			 else
			 {
				 AddParameter(ref _ParamArray);
				 RowAffected = _DbCommandVistaDB.ExecuteNonQuery();
			 }

			 return RowAffected;
		}

		/// <summary>
		/// Returns the provider's first column of the first row unchanged, or null when the query
		/// yields no rows.
		/// </summary>
		public object ExecuteScalar()
		{
			object  InsertID;
			if(_DbServerType == DbServerTypeEnum.SQLServer2005)			
				InsertID = _DbCommandSQLServer.ExecuteScalar();
			else
				InsertID = _DbCommandVistaDB.ExecuteScalar();

			return InsertID;
		}


		/// <summary>
		/// Each DbColumnValue becomes a parameter named "@" plus its column name, so the SQL text
		/// must use those same names. After this, the caller's list is emptied, so a second
		/// execution adds no parameters. Setting the local to null does not touch the field.
		/// Public for a data adapter's select command, which the adapter runs itself.
		/// </summary>
		public void AddParameter(ref ArrayList ParamArray)
		{
			if(ParamArray != null)
			{

				DbColumnValue ColumnValue;
		
				for(int i=0; i < ParamArray.Count; i++)
				{
					//Define a DbColumnValue
					ColumnValue = (DbColumnValue)ParamArray[i];

					if(_DbServerType == DbServerTypeEnum.SQLServer2005)
					{
						SqlParameter Parameter = _DbCommandSQLServer.CreateParameter();
                        Parameter.ParameterName = "@" + ColumnValue.ColumnName;
						SetParameterWithValueAndType(ref ColumnValue, ref Parameter);
						_DbCommandSQLServer.Parameters.Add(Parameter);
					}
					else
					{
						VistaDBParameter Parameter = _DbCommandVistaDB.CreateParameter();
                        Parameter.ParameterName = "@" + ColumnValue.ColumnName;
						SetParameterWithValueAndType(ref ColumnValue, ref Parameter);
						_DbCommandVistaDB.Parameters.Add(Parameter);
					}

				}

				ParamArray.Clear();
				ParamArray = null;
			}
		}

		#endregion
	
		#region Set Parameter With Value And Type

		/// <summary>
		/// Maps ColumnType to SqlDbType. For example, an Integer value "42" becomes 42 through
		/// Convert.ToInt32, and a non-numeric string throws FormatException. Double maps to Float,
		/// which is an 8-byte floating type in SQL Server.
		/// </summary>
		public void SetParameterWithValueAndType(ref DbColumnValue ColumnValue, ref SqlParameter Parameter)
		{
			switch(ColumnValue.Type)
			{
				case ColumnType.Image: 
					Parameter.Value = ColumnValue.Value;
					Parameter.SqlDbType = System.Data.SqlDbType.Image;
				break;

				case ColumnType.Binary: 
					Parameter.Value = ColumnValue.Value;
					Parameter.SqlDbType = System.Data.SqlDbType.Binary;
				break;

				case ColumnType.DateTime: 
					Parameter.Value = ColumnValue.Value;
					Parameter.SqlDbType = System.Data.SqlDbType.DateTime;
				break;

                case ColumnType.Varchar: 
                    Parameter.Value = (string)ColumnValue.Value;
                    Parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    break;


                case ColumnType.Integer: 
					Parameter.Value = Convert.ToInt32(ColumnValue.Value);
					Parameter.SqlDbType = System.Data.SqlDbType.Int;
				break;

				case ColumnType.Double: 
					Parameter.Value = Convert.ToDouble(ColumnValue.Value);
					Parameter.SqlDbType = System.Data.SqlDbType.Float;
				break;

				case ColumnType.OLEdata: 
					// The value must be a string. Only the exact texts "null" and "NULL" give
					// DBNull, so "Null" goes to Guid parsing and throws FormatException, as does
					// any malformed Guid text.
					if(((string)ColumnValue.Value) == "null" || ((string)ColumnValue.Value) == "NULL")
					{
						Parameter.Value =  DBNull.Value;
					}
					else
					{
						Guid UID = new Guid((string)ColumnValue.Value);
						Parameter.Value = UID;
					}
						Parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
				break;

				// These cases set neither value nor type, so the parameter is added with only its
				// name.
				case ColumnType.UIDType: 
				case ColumnType.UniqueIdentity: 
				break;

			}

		}

		/// <summary>
		/// VistaDB overload. Image and Binary both map to DbType.Binary, and Varchar maps to
		/// DbType.String rather than an ANSI type.
		/// </summary>
		public void SetParameterWithValueAndType(ref DbColumnValue ColumnValue, ref VistaDBParameter Parameter)
		{
			switch(ColumnValue.Type)
			{
				case ColumnType.Image: 
					Parameter.Value = ColumnValue.Value;
					Parameter.DbType = System.Data.DbType.Binary;
				break;

				case ColumnType.Binary: 
					Parameter.Value = ColumnValue.Value;
					Parameter.DbType = System.Data.DbType.Binary;
				break;

				case ColumnType.DateTime: 
					Parameter.Value = ColumnValue.Value;
					Parameter.DbType = System.Data.DbType.DateTime;
				break;

                case ColumnType.Varchar:
                    Parameter.Value = (string)ColumnValue.Value;
                    Parameter.DbType = System.Data.DbType.String;
                     break;

                case ColumnType.Integer: 
					Parameter.Value = Convert.ToInt32(ColumnValue.Value);
					Parameter.DbType = System.Data.DbType.Int32;
				break;

				case ColumnType.Double: 
					Parameter.Value = Convert.ToDouble(ColumnValue.Value);
					Parameter.DbType = System.Data.DbType.Double;
				break;

				case ColumnType.OLEdata: 
					if(((string)ColumnValue.Value) == "null" || ((string)ColumnValue.Value) == "NULL")
					{
						// Here the null text gives a plain null rather than DBNull.Value as in the
						// SQL Server overload.
						Parameter.Value =  null;
					}
					else
					{
						Guid UID = new Guid((string)ColumnValue.Value);
						Parameter.Value = UID;
					}

					Parameter.DbType = System.Data.DbType.Guid;
				break;

				case ColumnType.UIDType: 
				case ColumnType.UniqueIdentity: 
				break;

			}

		}

		/// <summary>
		/// Parameters are added for both providers. Only SQL Server runs the command, so for
		/// VistaDB this returns null without executing anything.
		/// </summary>
		public XmlReader ExecuteQueryByStoredProcedure()
		{
			XmlReader XmlResultReader = null;

			AddParameter(ref _ParamArray);

			if(_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				// CommandText is treated as a procedure name from here on. ExecuteXmlReader needs
				// the procedure to return an XML result.
				_DbCommandSQLServer.CommandType = CommandType.StoredProcedure;
				XmlResultReader = _DbCommandSQLServer.ExecuteXmlReader();
			}

			return XmlResultReader;
		}


		/// <summary>
		/// Both providers switch the command to StoredProcedure mode before running it and return
		/// the provider's affected-row count.
		/// </summary>
		public int ExecuteNonQueryByStoredProcedure()
		{
			int IntRows;

			AddParameter(ref _ParamArray);

			if(_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				_DbCommandSQLServer.CommandType = CommandType.StoredProcedure;
				IntRows = _DbCommandSQLServer.ExecuteNonQuery();

			}
			else
			{
				_DbCommandVistaDB.CommandType = CommandType.StoredProcedure;
				IntRows = _DbCommandVistaDB.ExecuteNonQuery();
			}

			return IntRows;
		}

		#endregion

		#region Xml Reader
		/// <summary>
		/// The wrapper gets a reference to the active command, and Execute is called before it is
		/// returned, so callers receive a reader that has already run.
		/// </summary>
		public GenericDbXmlDataReader ExecuteXmlReader()
		{
			GenericDbXmlDataReader _DbXmlReader;

			if ( _DbServerType == DbServerTypeEnum.SQLServer2005 )
			{
				_DbXmlReader = new GenericDbXmlDataReader( ref this._DbCommandSQLServer );
			}
			else
			{
				_DbXmlReader = new GenericDbXmlDataReader( ref this._DbCommandVistaDB );
			}

			_DbXmlReader.Execute();

			return _DbXmlReader;
		}
		#endregion

		/// <summary>
		/// Disposes both commands, including the unused one created by the field initializer.
		/// </summary>
		public void Dispose()
		{
			if(_DbCommandSQLServer != null)
				_DbCommandSQLServer.Dispose();

			if(_DbCommandVistaDB!=null)
				_DbCommandVistaDB.Dispose();
		}
	}
}
