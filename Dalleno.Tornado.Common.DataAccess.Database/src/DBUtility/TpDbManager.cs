/*
 * Keeps every database connection in one key-to-connection pool, with one key optionally marked
 * main as the fallback for calls that pass no key, and routes record loads, inserts, updates and
 * deletes through data-access objects chosen by a table-type string. GetInstance creates the
 * single instance, filling that object map and reading the SQL Server version, instance name and
 * login settings from the registry into static fields that later build paths and commands.
 * Transactions are tracked per key in a second table consulted by each statement. Backup, restore,
 * detach and copies run as generated script and command files.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary;
using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Microsoft.Win32;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for DbManager.
	/// </summary>
	public class TpDbManager
	{
		#region Constants Defined

		/// <summary>
		/// Written into _LastErrorMessage by every method that completes normally, so callers can
		/// compare LastErrorMessage against this value after any call.
		/// </summary>
		private const string SUCCESS = "Success";
		/// <summary>
		/// Compared against ToUpper of instance names. The default instance keeps its registry keys
		/// under Software\Microsoft\&lt;name&gt; rather than under the Microsoft SQL Server base,
		/// which is why the version lookup and path builders branch on it.
		/// </summary>
		private const string DefaultSQLServerName = "MSSQLSERVER";
		private const string LCMDSQL = "LCMDSQL";
		/// <summary>
		/// Opened under HKEY_CURRENT_USER, where per-user connection settings are read and written.
		/// It is also opened under HKEY_LOCAL_MACHINE, where the UpdateDbInfo flag is read and
		/// reset.
		/// </summary>
		private const string LANViewRegKey = @"Software\Dalleno\LCMDSetup";
		private const string MicrosoftRegBase = @"Software\Microsoft";
		private const string SQLServerRegBase = @"Software\Microsoft\Microsoft SQL Server";
		private const string SQLServerExpressSetup = @"SQLEXPRESS\Setup";
		private const string SQServer2000Setup = @"MSSQLServer\Setup";
		private const string SQLServer2000VersionNum = @"80";
		private const string SQLServerExpressVersionNum = @"90";
		/// <summary>
		/// Value name read from two places: the SQL Server registry base, where it lists installed
		/// instances, and the per-user key, where it replaces the instance chosen by
		/// GetSQLServerVersion.
		/// </summary>
		private const string SQLSrvInstanceRegValue = @"InstalledInstances";
		private const string SQLSvrUserIDRegValue = "user id";
		private const string SQLSvrPasswordRegValue = "sapwd";
		private const string OverrideSvrRegValue = "OverrideSvr";
		private const string SQLSvrDatabaseRegValue = "LANView";
		private const string SQLSvrNameRegValue = "SQLSvrLANView";
		private const string SQLSvrWinAuthRegValue = "Integrated Security";
		private const string DataSourceRegValue = "Data Source";
		/// <summary>
		/// Default data source: the LCMDSQL named instance on the local machine. It is the starting
		/// value of _DataSourceSvr and the only entry GetSQLServerList adds.
		/// </summary>
		private const string LocalSQLExpress = @"(local)\LCMDSQL";
		private const string LCMD = "LCMD";

		#endregion Constants Defined

		#region local member variables defined

		/// <summary>
		/// Single shared instance created lazily by GetInstance. The constructor is private, so
		/// this is the only way to obtain the manager.
		/// </summary>
		private static TpDbManager _DbManager = null;
		/// <summary>
		/// Holds the XML schema loaded by ReadXmlSchema. It stays null until that call succeeds,
		/// and DbDataSet dereferences it.
		/// </summary>
		private XmlDataDocument _TpXmlDataDoc;
		private bool _IsTornadoXmlSchemaRead;
		/// <summary>
		/// Filled once by GetSQLServerVersion and then read by BuildDbPathString and
		/// BuildDBCmdString. None makes the tool-path and osql command builders return empty
		/// strings.
		/// </summary>
		private static SQLServerVersionEnum _CurrentSQLServerVersion = SQLServerVersionEnum.None;
		/// <summary>
		/// Login defaults that SaveSQLServerLoginInfo writes to the per-user key when the
		/// machine-wide UpdateDbInfo flag is set.
		/// </summary>
		private static string _SQLSvrUserID = "sa";
		private static string _SQLSvrPassword = "<sql-server-password>";
		/// <summary>
		/// Set only when the per-user OverrideSvr value is present and non-empty and no
		/// machine-wide update is pending; otherwise it stays empty.
		/// </summary>
		private static string _OverrideSvrName = "";
		/// <summary>
		/// Instance name used to locate Setup registry keys and to form the osql -S argument.
		/// GetSQLServerVersion sets it, and a per-user InstalledInstances value read afterwards
		/// replaces it.
		/// </summary>
		private static string _CurrentSQLSvrInstanceName = "";
		/// <summary>
		/// Exposed through GetDataSourceServer. It is replaced by the per-user Data Source value
		/// when that value is non-empty.
		/// </summary>
		private static string _DataSourceSvr = LocalSQLExpress;
		private string _ConnectionString = "";
		/// <summary>
		/// Last connection looked up by DBClose, also settable through the Connection property. It
		/// is separate from the pooled entries keyed by string.
		/// </summary>
		private GenericDbConnection _DbConnection;
		/// <summary>
		/// Text of the most recent outcome: SUCCESS, an exception message or a fixed explanation.
		/// Most methods overwrite it, so read it straight after the call of interest.
		/// </summary>
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";
		/// <summary>
		/// Maps connection key to an open GenericDbConnection. OpenConnection(ref) adds entries and
		/// DeleteConnection closes, disposes and removes them; every statement path looks its
		/// connection up here.
		/// </summary>
		private Hashtable _ConnectionPool = new Hashtable();
		/// <summary>
		/// Maps connection key to the GenericDbTransaction begun on that connection. ExecuteSQL,
		/// IsRecordExist and TransferRecord attach the mapped transaction to their commands, and
		/// ExecuteSQL keeps the main connection open while an entry exists.
		/// </summary>
		private Hashtable _TransactionMap = new Hashtable();
		/// <summary>
		/// Maps a table-type string to the data-access object that serves it. It is built by
		/// CreateDbObjectMap and looked up by the record operations.
		/// </summary>
		private Hashtable _DbObjectMap;
		/// <summary>
		/// Key of the pooled connection treated as main; empty means none. Record operations with
		/// an empty key fall back to it, and ExecuteSQL closes it after each statement unless a
		/// transaction is open.
		/// </summary>
		private string _MainConnectionKey = "";
		/// <summary>
		/// Key resolved by the last record operation. DeleteDatabase uses it to find the pooled
		/// connection whose server type it checks.
		/// </summary>
		private string _CurrentConnectionKey = "";
		/// <summary>
		/// Copied from the data-access object after each dispatched record operation. Early returns
		/// for a missing main key leave the previous statement in place.
		/// </summary>
		private string _LastUsedSQL = "";
		/// <summary>
		/// Logging callback invoked directly by the connection and prepare methods, so a handler
		/// has to be attached before they are called. OpenConnection calls it before entering its
		/// try block.
		/// </summary>
		public LogFileEvent OnLogFileEvent;
		#endregion member variables defined

		#region Constructor of class

		private TpDbManager()
		{
			
		}

		#endregion construcotr of class

		#region Public method defined

		public static TpDbManager GetInstance()
		{
			// The first call builds the instance and then, in this order, fills the object map,
			// detects the SQL Server version and instance, and reads login settings. The login
			// step runs last, so a per-user instance name overrides the detected one.
			if(_DbManager == null)
			{
				_DbManager = new TpDbManager();
				_DbManager.CreateDbObjectMap();
				GetSQLServerVersion();
				GetSQLServerLoginInfo();
			}
			return _DbManager;
		}

		/// <summary>
		/// This method gets user id and password for SQL server
		/// </summary>
		/// <exception cref="System.Exception"></exception>
		private static void GetSQLServerLoginInfo()
		{
			// Reads per-user settings from HKEY_CURRENT_USER and a one-shot UpdateDbInfo flag from
			// HKEY_LOCAL_MACHINE into the static fields. The machine key is opened writable
			// because the flag is reset to "0" once consumed. As a result, the per-user login info
			// is rewritten only on the first run after the flag was set to "1".
			RegistryKey RCU = Registry.CurrentUser;
			RegistryKey RLM = Registry.LocalMachine;
			RegistryKey LCMDRegSubKey,LCMDRegSubKey32;
			string OverrideSvr,InstanceName,UpdateDbInfo;
			bool bUpdateDbInfo = false;

			try
			{
				LCMDRegSubKey = RCU.OpenSubKey(LANViewRegKey,false);
				LCMDRegSubKey32 = RLM.OpenSubKey(LANViewRegKey,true);
				if(LCMDRegSubKey32 != null)
				{
					// Any exception, such as a missing UpdateDbInfo value or no write access to
					// the machine key, ends the method in the catch below. The static fields then
					// keep whatever values they already hold.
					UpdateDbInfo = LCMDRegSubKey32.GetValue("UpdateDbInfo").ToString();
					if(UpdateDbInfo == "1")
					{
						bUpdateDbInfo = true;
						LCMDRegSubKey32.SetValue("UpdateDbInfo","0");
					}
				}
			
				
				if(LCMDRegSubKey != null)
				{
					// When the update flag was consumed, the static login defaults and the
					// machine-wide Integrated Security value are copied into the per-user key. The
					// per-user OverrideSvr value is not read on that run.
					if(bUpdateDbInfo)
					{
						string WinAuth = (string)LCMDRegSubKey32.GetValue(SQLSvrWinAuthRegValue);
						SaveSQLServerLoginInfo(_SQLSvrUserID,_SQLSvrPassword,WinAuth);
					}
					else
					{
						OverrideSvr = (string)LCMDRegSubKey.GetValue(OverrideSvrRegValue);
						if(OverrideSvr != null && OverrideSvr != "")
						{
							_OverrideSvrName = OverrideSvr;
						}
					}
					// Data Source and InstalledInstances are read on both branches. An empty or
					// absent Data Source keeps the LocalSQLExpress default.
					UpdateDbInfo = (string)LCMDRegSubKey.GetValue(DataSourceRegValue);
					if(UpdateDbInfo != null && UpdateDbInfo != "")
					{
						_DataSourceSvr = UpdateDbInfo;
					}

					string DefaultWinAuth = (string)LCMDRegSubKey.GetValue(SQLSvrWinAuthRegValue);
					InstanceName = (string)LCMDRegSubKey.GetValue(SQLSrvInstanceRegValue);
					// Unlike Data Source, an empty string here still replaces the instance name;
					// only an absent value is skipped.
					if(InstanceName != null)
					{
						_CurrentSQLSvrInstanceName = InstanceName;
					}
				}
			}
			catch(System.Exception exception)
			{
				string ErrorMessage = exception.Message;
				return;
			}

		}

		public string GetDataSourceServer()
		{
			// Returns the value settled during GetInstance; registry changes made later are not
			// picked up.
			return _DataSourceSvr;
		}

		/// <summary>
		/// This method saves user id and password for SQL server
		/// </summary>
		/// <exception cref="System.Exception"></exception>
		private static void SaveSQLServerLoginInfo(string UserID,string Password,string IntSec)
		{
			// Creates the per-user key if absent, then reopens it writable to store the user id
			// and password values. Integrated Security is written only for a non-empty IntSec, so
			// an empty string leaves any earlier value untouched. Exceptions are swallowed.
			RegistryKey RCU = Registry.CurrentUser;
			
			try
			{
				RCU.CreateSubKey(LANViewRegKey);
				RegistryKey LCMDRegSubKey = RCU.OpenSubKey(LANViewRegKey,true);
				LCMDRegSubKey.SetValue(SQLSvrUserIDRegValue,UserID);
				LCMDRegSubKey.SetValue(SQLSvrPasswordRegValue,Password);
				if(IntSec.Length > 0)
				{
					LCMDRegSubKey.SetValue(SQLSvrWinAuthRegValue,IntSec);
				}
			}
			catch(System.Exception exception)
			{
				string ErrorMessage = exception.Message;
				return;
			}
		}

		/// <summary>
		///  This method return whether or not SQL server installed in local machine.
		/// </summary>
		public bool IsSQLServerInstalled()
		{
			// Returns true when the SQL Server base key lists at least one instance.
			// InstalledInstances is normally a multi-string, read as string[]; a plain string is
			// split on spaces instead, so "A B" counts as two instances. A missing key or value,
			// or any other type, gives false.
			RegistryKey RLM = Registry.LocalMachine;
			RegistryKey InstanceKey = RLM.OpenSubKey(SQLServerRegBase,false);
			object InstanceValue = (InstanceKey == null) ? null : InstanceKey.GetValue(SQLSrvInstanceRegValue);
			string [] Instances = (InstanceValue is string) ? ((string)InstanceValue).Split(' ') : InstanceValue as string [];
			if(Instances == null)
			{
				return false;
			}
			bool bRetVal;
			if(Instances.Length > 0)
			{
				bRetVal = true;
			}
			else
			{
				bRetVal = false;
			}
			
			return bRetVal;
		}

		/// <summary>
		///  This method returns the version of SQL Server in local machine.
		/// </summary>
		public static SQLServerVersionEnum GetSQLServerVersion()
		{
			RegistryKey RLM = Registry.LocalMachine;
			RegistryKey SQLServerKey;
			SQLServerVersionEnum ServerVersion = SQLServerVersionEnum.None;

			try
			{
				SQLServerKey = RLM.OpenSubKey(SQLServerRegBase,false);
				// The cast expects a multi-string value. A missing key or value, or another type,
				// throws, and the catch reports None.
				string [] Instances = (string [])SQLServerKey.GetValue(SQLSrvInstanceRegValue);
				
				if(Instances.Length == 0)
				{
					ServerVersion = SQLServerVersionEnum.None;
				}
				else if(Instances.Length == 1)
				{
					// With exactly one instance, its name becomes the current instance and its
					// CurrentVersion decides the result. A version prefix other than the two
					// recognised ones yields None.
					string InstanceName = Instances[0];
					string RegPath,CurrentVersion;
					InstanceName = InstanceName.Trim();
					_CurrentSQLSvrInstanceName = InstanceName;
					// The default instance lives under Software\Microsoft\MSSQLSERVER and named
					// instances live under the SQL Server base. For instance LCMDSQL the path is
					// Software\Microsoft\Microsoft SQL Server\LCMDSQL\MSSQLServer\CurrentVersion.
					if(InstanceName.ToUpper() == DefaultSQLServerName)
					{
						RegPath = MicrosoftRegBase + '\\' + InstanceName + @"\MSSQLServer\CurrentVersion";
					}
					else
					{
						RegPath = SQLServerRegBase + '\\' + InstanceName + @"\MSSQLServer\CurrentVersion";
					}
					SQLServerKey = RLM.OpenSubKey(RegPath,false);
					CurrentVersion = (string)SQLServerKey.GetValue("CurrentVersion");
					
					if(CurrentVersion.StartsWith("8.00"))
					{
						ServerVersion = SQLServerVersionEnum.SQLServer2000;
					}
					else if(CurrentVersion.StartsWith("9.00"))
					{
						ServerVersion = SQLServerVersionEnum.SQLServerExpress;
					}
					else
					{
						ServerVersion = SQLServerVersionEnum.None;
					}
				}
				else
				{
					string RegPath,CurrentVersion,InstanceName;
					// With several instances every one is visited and the last assignment wins.
					// The instance name always ends as the last listed one, while the version ends
					// as that of the last instance with a recognised prefix, because other
					// prefixes do not reset it. For MSSQLSERVER reporting 8.00 followed by LCMDSQL
					// reporting 9.00, the result is SQLServerExpress with instance LCMDSQL. An
					// instance lacking its CurrentVersion key throws and ends the loop with None.
					foreach(string tempInstance in Instances)
					{
						InstanceName = tempInstance.Trim();
						if(InstanceName.ToUpper() == DefaultSQLServerName)
						{
							RegPath = MicrosoftRegBase + '\\' + InstanceName + @"\MSSQLServer\CurrentVersion";
						}
						else
						{
							RegPath = SQLServerRegBase + '\\' + InstanceName + @"\MSSQLServer\CurrentVersion";
						}
						SQLServerKey = RLM.OpenSubKey(RegPath,false);
						CurrentVersion = (string)SQLServerKey.GetValue("CurrentVersion");

						_CurrentSQLSvrInstanceName = InstanceName;

						if(CurrentVersion.StartsWith("8.00"))
						{
							ServerVersion = SQLServerVersionEnum.SQLServer2000;
						}
						else if(CurrentVersion.StartsWith("9.00"))
						{
							ServerVersion = SQLServerVersionEnum.SQLServerExpress;
						}
					}
				}
			}
			catch(System.Exception exception)
			{
				ServerVersion = SQLServerVersionEnum.None;
				string ErrorMessage = exception.Message;
			}
			// Cached in the static field whether detection succeeded or not, so path and command
			// builders see the same answer until this method runs again.
			_CurrentSQLServerVersion = ServerVersion;
			return ServerVersion;
		}

		/// <summary>
		/// Keeps the subkey names that start with a digit: {"80", "90", "Services"} gives {"80",
		/// "90"}. An empty array gives null rather than an empty list, and the array passed by ref
		/// is not changed.
		/// </summary>
		private static ArrayList RemoveNonVersionSubKeyName(ref string[] SubKeyNames)
		{
			ArrayList VersionList = null;
			if(SubKeyNames.Length == 0)
			{
				return null;
			}

			VersionList = new ArrayList();
			foreach(string TempSubKeyName in SubKeyNames)
			{
				if(TempSubKeyName[0] >= '0' && TempSubKeyName[0] <= '9')
				{
					VersionList.Add(TempSubKeyName);
				}
			}
			return VersionList;
		}
		/// <summary>
		/// This method sets current database to corresponding connection of the specified connection key.
		/// </summary>
		/// <param name="DataSourceInfo">Container whose member variables defines database information and connection information <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <returns>true if current database was changed otherwise false.</returns>
		/// <exception cref="System.Exception"></exception>
		public bool SetDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// Adds no connections, so the key must already be pooled by OpenConnection(ref). An
			// empty or unknown key returns false with a message. A closed pooled connection is
			// reopened before the main flag is applied.
			if(DataSourceInfo.ConnectionKey == "")
			{
				_LastErrorMessage = "ConnectionKey variable has a empty string";
				return false;
			}

			GenericDbConnection ActiveConnection = (GenericDbConnection)_ConnectionPool[DataSourceInfo.ConnectionKey];
			if(ActiveConnection == null)
			{
				_LastErrorMessage = "No connection object found for ConnectionKey: " + DataSourceInfo.ConnectionKey;
				return false;
			}

			if(ActiveConnection.State == ConnectionState.Closed)
			{
				ActiveConnection.Open();
			}

			// Marking a connection as main just repoints _MainConnectionKey, without closing the
			// previous main connection. Clearing the flag on the current main leaves no main
			// connection, so later empty-key record calls fail until one is set again.
			if(DataSourceInfo.MainDBConnection == true)
			{
				_MainConnectionKey = DataSourceInfo.ConnectionKey;
			}
			else // if it is an assisting database and it was a main database, this database becomes an assisting database.
			{
				if(DataSourceInfo.ConnectionKey == _MainConnectionKey)
				{
					_MainConnectionKey = "";
				}
			}

			return true;
		}


		/// <summary>
		/// Closes, disposes and unpools through DeleteConnection, unlike DBClose, which leaves the
		/// connection pooled.
		/// </summary>
		public bool CloseDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			bool bRetVal;
			string ConnectionKey = DataSourceInfo.ConnectionKey;
			bRetVal = DeleteConnection(ConnectionKey);
			return bRetVal;
		}

		/// <summary>
		/// This method close database
		/// </summary>
		/// <param name="DataSourceInfo">Container whose member variables defines database information and connection information <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <returns>true if close() method successed otherwise false</returns>
		public bool DBClose(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// Closes the pooled connection but keeps its pool entry and any mapped transaction, so
			// SetDatabase, ExecuteSQL or BeginTransaction can reopen it later. The main key is
			// only logged, not cleared. An unknown key still returns true, and the looked-up
			// connection is left in _DbConnection.
			bool bRetVal = false;
			if(DataSourceInfo == null
				|| DataSourceInfo.ConnectionKey == null
				||DataSourceInfo.ConnectionKey == "")
			{
				_LastErrorMessage = "DataSourceInfo is null or DataSourceInfo.ConnectionKey is null or || DataSourceInfo.ConnectionKey is empty string.";
				_LastErrorMessageSource = "TpDbManager.DBClose()";
				return false;
			}
			try
			{
				
				_DbConnection = (GenericDbConnection)_ConnectionPool[DataSourceInfo.ConnectionKey];
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DBClose", "ConnectionKey: " + DataSourceInfo.ConnectionKey);
				if(_DbConnection != null)
				{
					OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DBClose", "_DbConnection.UnderlyingConnectionObject.Close() is called.");
					_DbConnection.Close();
				}
				if(DataSourceInfo.ConnectionKey == _MainConnectionKey)
				{
					OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DBClose", "ConnectionKey == _MainConnectionKeyt: Set _MainConnectionEstablished = false.");
				}
				_LastErrorMessage = SUCCESS;
				bRetVal = true;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.DBClose()";
			}
			return bRetVal;
		}

		/// <summary>
		/// This method close database and remove from connection pool
		/// </summary>
		/// <param name="ConnectionKey">ConnectionKey identifies connection in connection pool</param>
		/// <returns>true if close() method successed otherwise false</returns>
		public bool DeleteConnection(string ConnectionKey)
		{
			// A key that is not pooled still counts as success, so callers can clear a slot
			// unconditionally, as OpenConnection(ref) does. For a pooled key the connection is
			// closed and disposed, its transaction is disposed and unmapped, the entry is removed,
			// and the main key is cleared if it matched. A null key returns false without setting
			// a message.
			bool bRetVal = false;
			if(ConnectionKey == null)
			{
				return false;
			}
			try
			{
				GenericDbConnection tempConnection = (GenericDbConnection)_ConnectionPool[ConnectionKey];
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DeleteConnection", "ConnectionKey: " + ConnectionKey);
				if(tempConnection != null)
				{
					OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DeleteConnection", "DbConnection.UnderlyingConnectionObject.Close() is called.");
					tempConnection.Close();
					tempConnection.Dispose();
					tempConnection = null;	
					// The map entry is removed along with the disposed transaction. Otherwise
					// ExecuteSQL would attach a stale transaction to a reused key, and
					// BeginTransaction() would fail on Add.
					if(_TransactionMap[ConnectionKey] != null)
					{
						OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DeleteConnection", "_TransactionMap.Remove(ConnectionKey) is called.");
						((GenericDbTransaction)_TransactionMap[ConnectionKey]).Dispose();
						_TransactionMap.Remove(ConnectionKey);
					}
					_ConnectionPool.Remove(ConnectionKey);
					OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DeleteConnection", "After _ConnectionPool.Remove(ConnectionKey) is called. _ConnectionPool.Count: " + _ConnectionPool.Count.ToString());
					if(ConnectionKey == _MainConnectionKey)
					{
						_MainConnectionKey = "";
						OnLogFileEvent("TpDbManager,cs", "TpDbManager", "DeleteConnection", "ConnectionKey == _MainConnectionKeyt: Set _MainConnectionEstablished = false.");
					}
				}
				_LastErrorMessage = SUCCESS;
				bRetVal = true;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.DeleteConnection()";
			}
			return bRetVal;
		}

		/// <summary>
		/// This method opens database.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo is output parameter that contains connection key and database information <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <param name="DbConnect">OUT DbConnect is output parameter that contains connection.</param>
		/// <exception cref="System.Exception"></exception>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool OpenConnection(ref TpDataTypes.DbDataSourceInfo DataSourceInfo,out GenericDbConnection DbConnect)
		{
			// Opens a connection that is handed to the caller and never pooled. The caller owns it
			// and must close and dispose it, as PrepareDatabaseForSQLServer does. On failure
			// DbConnect stays null and false is returned.
			bool bRetVal = false;
			DbConnect = null;
			OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "Begining of the function");
			try
			{
				GenericDbConnection tempDbConnection = new GenericDbConnection(DataSourceInfo.DbServerType);

				tempDbConnection.BuildConnectionString(ref DataSourceInfo);
	
				tempDbConnection.Open();
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "After DbConnection.Open() is called. Successful.");

				DbConnect = tempDbConnection;

				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "_ConnectionPool.Count : " + _ConnectionPool.Count.ToString());

				_LastErrorMessage = SUCCESS;
				bRetVal = true;
			}
			catch(System.Exception exception)
			{
				bRetVal = false;
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.OpenConnection()";
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "Exception: " + exception.Message);
			}
			OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "End of the function. Return: " + bRetVal.ToString());
			return bRetVal;
		}


		/// <summary>
		/// This method opens database.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo is output parameter that contains connection key and database information <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <exception cref="System.Exception"></exception>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool OpenConnection(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// Opens and pools a connection under the key that BuildConnectionString produces and
			// that is written back into DataSourceInfo.ConnectionKey. Any connection already
			// pooled under the incoming key is removed first, so reopening the same source
			// replaces it rather than duplicating it.
			bool bRetVal = false;
			OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "Begining of the function");
			string ConnectionKey = DataSourceInfo.ConnectionKey;
			try
			{
				DeleteConnection(ConnectionKey);

				GenericDbConnection dbConnection = new GenericDbConnection(DataSourceInfo.DbServerType);
				dbConnection.BuildConnectionString(ref DataSourceInfo,out ConnectionKey);
	
				dbConnection.Open();
				// After opening, the database is packed and, once pooled, its version is read into
				// DataSourceInfo.Version. An exception in any of these steps returns false with
				// its message, and an entry already added stays in the pool.
				dbConnection.PackDatabase();
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "After DbConnection.Open() is called. Successful.");
				DataSourceInfo.ConnectionKey = ConnectionKey;
				// For a main connection the old main is deleted before the new key is added and
				// recorded, so at most one connection is main. Hashtable.Add throws if the
				// produced key is still pooled, which surfaces as a false return.
				if(DataSourceInfo.MainDBConnection == true)
				{
					DeleteConnection(_MainConnectionKey);
					_ConnectionPool.Add(ConnectionKey,dbConnection);
					_MainConnectionKey = ConnectionKey;
				}
				else
				{
					_ConnectionPool.Add(ConnectionKey,dbConnection);
				}
				int DBVersion;
				dbConnection.RetrieveDatabaseVersion(out DBVersion);
				DataSourceInfo.Version = DBVersion;

				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "_ConnectionPool.Count : " + _ConnectionPool.Count.ToString());

				_LastErrorMessage = SUCCESS;
				bRetVal = true;
			}
			catch(System.Exception exception)
			{
				bRetVal = false;
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.OpenConnection()";
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "Exception: " + exception.Message);
			}
			OnLogFileEvent("TpDbManager,cs", "TpDbManager", "OpenConnection", "End of the function. Return: " + bRetVal.ToString());
			return bRetVal;
		}

		
		/// <summary>
		/// This method gets the string array of server name that has SQL Server installed in local network.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo contains the array list of SQL Server names <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <returns>true if this method could find any SQL Server names</returns>
		/// <exception cref="System.Exception"></exception>
		public bool GetSQLServerList(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
		
			// Does not search the network. It always appends the single LocalSQLExpress entry and
			// returns true. SQLServerList must be non-null, and calling this twice adds the entry
			// twice.
			bool bRetVal = true;
			ArrayList ServerList = DataSourceInfo.SQLServerList;

			string SubSection = LocalSQLExpress;

			ServerList.Add(SubSection);

			return bRetVal;
		}



		public bool IsExpressInstalled()
		{
			string SQLEngine = "LCMDSQL";
			bool bRetVal = false,svcpack = false;
			try
			{
				// Asks the SQL Server WMI provider for the edition and service-pack properties of
				// the LCMDSQL engine service. Returns true only when SKUNAME contains "Express
				// Edition" and SPLEVEL is at least 1, so an Express edition with SPLEVEL 0 gives
				// false. No matching rows or a ManagementException also give false; other
				// exceptions, such as a non-numeric SPLEVEL, are not caught.
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\Microsoft\SqlServer\ComputerManagement", 
					"select * from SqlServiceAdvancedProperty where SQLServiceType = 1 and ServiceName = 'MSSQL$" + SQLEngine 
					+ @"' and (PropertyName = 'SKUNAME' or PropertyName = 'SPLEVEL')");

				// Get() runs the query, and it is called again for the loop below, so the query
				// executes twice.
				if(searcher.Get().Count == 0)
					return false;

				foreach (ManagementObject queryObj in searcher.Get()) 
				{
					if(queryObj["ServiceName"].ToString().Equals("MSSQL$"+SQLEngine) )
					{
						switch (queryObj["PropertyName"].ToString())
						{
							case "SKUNAME":
								bRetVal = (queryObj["PropertyStrValue"].ToString().IndexOf("Express Edition")>=0);
								break;
							case "SPLEVEL":
								svcpack = (int.Parse(queryObj["PropertyNumValue"].ToString())>=1);
								break;
						}
						
					} 
				}
				// Non-short-circuit & of the two flags; both the edition and the service-pack test
				// must hold.
				if(bRetVal & svcpack)
					return true;
				else
					return false;
			}
			catch(ManagementException err)
			{
				Console.WriteLine("Error: " + err.ErrorCode + ", " + err.Message);

				return false;
			}
		}

		/// <summary>
		/// Create a HashTable hold instances of every db object class.
		/// </summary>
		public void CreateDbObjectMap()
		{
			// Each key is a TableType string accepted by the typed record overloads. An unknown
			// key yields null, and the call made on it throws out of those methods uncaught.
			// GenericDataAccess serves the key-less overloads. Calling this again replaces the
			// whole map with fresh objects.
			_DbObjectMap = new Hashtable();
			_DbObjectMap.Add("Equipment",new TpDbEquipment());
			_DbObjectMap.Add("Client",new TpDbClient());
			_DbObjectMap.Add("CertificationResults",new TpDbCertificationResults());
			_DbObjectMap.Add("TwistedPairELFEXTResult",new TpDbTwistedPairELFEXTResult());
			_DbObjectMap.Add("CompanyLogo",new TpDbCompanyLogo());
			_DbObjectMap.Add("Project", new TpDbProject());
			_DbObjectMap.Add("EndpointTrees", new TpDbEndPointTree());
			_DbObjectMap.Add("EndpointTreeItems", new TpDbEndPointTreeItem());
			_DbObjectMap.Add("Cable",new TpDbCable());
			_DbObjectMap.Add("TwistedPairAutoTest",new TpDbAutoTest());
			_DbObjectMap.Add("TestConfiguration",new TpDbTestConfiguration());
			_DbObjectMap.Add("EndPointTypes",new TpDbEndPointType());
			_DbObjectMap.Add("TwistedPairCertificationResult",new TpDbTwistedPairCertificationResult());
			_DbObjectMap.Add("TwistedPairACRResult",new TpDbTwistedPairACRResult());
			_DbObjectMap.Add("TwistedPairDelayResult",new TpDbTwistedPairDelayResult());
			_DbObjectMap.Add("TwistedPairImpedanceResult",new TpDbTwistedPairImpedanceResult());
			_DbObjectMap.Add("TwistedPairInsertionLossResult",new TpDbTwistedPairInsertionLossResult());
			_DbObjectMap.Add("TwistedPairLengthResult",new TpDbTwistedPairLengthResult());
			_DbObjectMap.Add("TwistedPairNEXTResult",new TpDbTwistedPairNEXTResult());
			_DbObjectMap.Add("TwistedPairNoiseResult",new TpDbTwistedPairNoiseResult());
			_DbObjectMap.Add("TwistedPairPSACRResult",new TpDbTwistedPairPSACRResult());
			_DbObjectMap.Add("TwistedPairPSELFEXTResult",new TpDbTwistedPairPSELFEXTResult());
			_DbObjectMap.Add("TwistedPairPSNEXTResult",new TpDbTwistedPairPSNEXTResult());
			_DbObjectMap.Add("TwistedPairResistenceResult",new TpDbTwistedPairResistenceResult());
			_DbObjectMap.Add("TwistedPairReturnLossResult",new TpDbTwistedPairReturnLossResult());
			_DbObjectMap.Add("TwistedPairSkewResult",new TpDbTwistedPairSkewResult());
			_DbObjectMap.Add("TwistedPairWiremapResult",new TpDbTwistedPairWiremapResult());
			_DbObjectMap.Add("AutoTestSummary",new TpDbAutoTestSummary());
			_DbObjectMap.Add("GenericDataAccess",new TpDbDataAccess());

		}

		#region Select Operations defined

		/// <summary>
		/// This method load all the records corresponding to the database object type in given select query structure
		/// it recognized current connection by connection key specified in select query structure.
		/// The source of database object is main database.
		/// <example>
		///		<code>
		///		TpDataTypes.DbSelectInfo SelectInfo = new TpDataTypes.DbSelectInfo();
		///		SelectInfo.TableInfo.TableName = TpViewSchema.TABLE_NAMES[(int)TpViewSchema.TableNameEnum.TwistedPairAutoTest];
		///
		///		ITpDatabase TpDb = TpDBClientInstance.GetInstance().TpDatabase;
		///		TpDb.OpenConnection(ref SelectInfo.DataSourceInfo);
		///
		///		TpViewSchema.DbTableDescStruct Struct = TpViewSchema.CreateDbTableDesc(TpViewSchema.TableNameEnum.TwistedPairAutoTest);
		///		for(int i=0;i&lt;Struct.ColumnCount;i++)
		///		{
		///			SelectInfo.ColumnList.Add(Struct.ColumnInfoList[i]);
		///		}
		///
		///		TpDBManager TpDbManager = TpDBClientInstance.GetInstance().TpDatabase;
		///		bool IsSuccessful = TpDbManager.LoadRecord(ref SelectInfo);
		///
		///		if(IsSuccessful)
		///		{
		///			ListViewItem TheItem;
		///			mListView.Items.Clear();
		///			IsSuccessful = SelectInfo.ConstructListView(ref theItem,out Struct);
		///			if(IsSuccessful)
		///			{
		///				mListView.Items.Add(theItem);
		///			}
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="SelectInfo">SelectInfo <see cref="TpDataTypes.DbSelectInfo"/> </param>
		/// <returns>true if it is successful otherwise false.</returns>
		/// <exception cref="System.Exception"></exception>

		public bool LoadRecord(ref TpDataTypes.DbSelectInfo SelectInfo)
		{
			// Every record operation follows this pattern. It resolves the connection key, falling
			// back to the main key when empty and failing when there is none, and stores the
			// result in _CurrentConnectionKey. It then delegates to the data-access object and
			// copies back its error text, source and last SQL. SelectInfo.ConnectionKey itself
			// stays as passed, even when the main key was substituted.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap["GenericDataAccess"];
			_CurrentConnectionKey = SelectInfo.ConnectionKey;
			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}
			
			OnLogFileEvent("TpDbManager,cs", "TpDbManager", "LoadRecord", "_CurrentConnectionKey:  " +  _CurrentConnectionKey);

			// On success LastErrorMessage becomes SUCCESS, but LastErrorMessageSource keeps
			// whatever an earlier failure left there.
			bRetVal = TpDbTable.LoadRecord(ref SelectInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}


		/// <summary>
		/// This method load all the records corresponding to the database object type in given select query structure
		/// it recognized current connection by connection key specified in select query structure.
		/// The source of database object is main database.
		/// <example>
		///		<code>
		///		TpDataTypes.DbSelectInfo SelectInfo = new TpDataTypes.DbSelectInfo();
		///		SelectInfo.TableInfo.TableName = TpViewSchema.TABLE_NAMES[(int)TpViewSchema.TableNameEnum.TwistedPairAutoTest];
		///
		///		ITpDatabase TpDb = TpDBClientInstance.GetInstance().TpDatabase;
		///		TpDb.OpenConnection(ref SelectInfo.DataSourceInfo);
		///
		///		TpViewSchema.DbTableDescStruct Struct = TpViewSchema.CreateDbTableDesc(TpViewSchema.TableNameEnum.TwistedPairAutoTest);
		///		for(int i=0;i&lt;Struct.ColumnCount;i++)
		///		{
		///			SelectInfo.ColumnList.Add(Struct.ColumnInfoList[i]);
		///		}
		///
		///		TpDBManager TpDbManager = TpDBClientInstance.GetInstance().TpDatabase;
		///		bool IsSuccessful = TpDbManager.LoadRecord(ref SelectInfo);
		///
		///		if(IsSuccessful)
		///		{
		///			ListViewItem TheItem;
		///			mListView.Items.Clear();
		///			IsSuccessful = SelectInfo.ConstructListView(ref theItem,out Struct);
		///			if(IsSuccessful)
		///			{
		///				mListView.Items.Add(theItem);
		///			}
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="TableType">TableType gives hint to this method to do specific operations for diffent type of table</param>
		/// <param name="SelectInfo">SelectInfo <see cref="TpDataTypes.DbSelectInfo"/> </param>
		/// <returns>true if it is successful otherwise false.</returns>
		/// <exception cref="System.Exception"></exception>

		public bool LoadRecord(string TableType,ref TpDataTypes.DbSelectInfo SelectInfo)
		{
			// Same flow as the key-less overload, but it dispatches to the object registered for
			// TableType and writes no log entry. For TableType "Project" the TpDbProject instance
			// handles the call.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap[TableType];
			_CurrentConnectionKey = SelectInfo.ConnectionKey;
			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}
			
			bRetVal = TpDbTable.LoadRecord(ref SelectInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}

		#endregion Select Operations defined

		#region Insert Operations defined

		/// <summary>
		/// This method insert a new record to database based on given insert query informaiton
		/// Usually, the InsertInfo list contains column name and value in the DbTableColumnInfo field.
		/// 
		/// <example>
		///		<code>
		///
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbInsertInfo InsertInfo = new TpDataTypes.DbInsertInfo();
		///			TpDataTypes.DbTableColumnInfo WOIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id],Int32.Parse(ID),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo ProjIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.ProjectID],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo EquipmntIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.EquipmentID],MyLog.LogNews,TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo TimeColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Test_Date],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Date);
		///			TpDataTypes.DbTableColumnInfo TestSuiteColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.TestSuiteID],"80", TpDataTypes.DbColumnTypeEnum.Int);
		///						
		///			InsertInfo.ConnectionKey = "Main";
		///			InsertInfo.ValueList.Add(WOIDColumnInfo);
		///			InsertInfo.ValueList.Add(ProjIDColumnInfo);
		///			InsertInfo.ValueList.Add(EquipmntIDColumnInfo);
		///			InsertInfo.ValueList.Add(TimeColumnInfo);
		///			InsertInfo.ValueList.Add(TestSuiteColumnInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Insert(ref InsertInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="InsertInfo">InsertInfo parameter contains the information on how insert query is constructed. <see cref="TpDataTypes.DbInsertInfo"/></param>
		/// <exception cref="System.Exception"></exception>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool InsertRecord(ref TpDataTypes.DbInsertInfo InsertInfo)
		{
			// Inserts through the GenericDataAccess object after resolving the key as LoadRecord
			// does. With an empty InsertInfo.ConnectionKey and main key "K1",
			// _CurrentConnectionKey becomes "K1" while InsertInfo.ConnectionKey stays empty.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap["GenericDataAccess"];
			_CurrentConnectionKey = InsertInfo.ConnectionKey;
			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}
	
			bRetVal = TpDbTable.InsertRecord(ref InsertInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}

		/// <summary>
		/// This method insert a new record to database based on given insert query informaiton
		/// Usually, the InsertInfo list contains column name and value in the DbTableColumnInfo field.
		/// 
		/// <example>
		///		<code>
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbInsertInfo InsertInfo = new TpDataTypes.DbInsertInfo();
		///			TpDataTypes.DbTableColumnInfo WOIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id],Int32.Parse(ID),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo ProjIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.ProjectID],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo EquipmntIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.EquipmentID],MyLog.LogNews,TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo TimeColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Test_Date],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Date);
		///			TpDataTypes.DbTableColumnInfo TestSuiteColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.TestSuiteID],"80", TpDataTypes.DbColumnTypeEnum.Int);
		///						
		///			InsertInfo.ConnectionKey = "Main";
		///			InsertInfo.ValueList.Add(WOIDColumnInfo);
		///			InsertInfo.ValueList.Add(ProjIDColumnInfo);
		///			InsertInfo.ValueList.Add(EquipmntIDColumnInfo);
		///			InsertInfo.ValueList.Add(TimeColumnInfo);
		///			InsertInfo.ValueList.Add(TestSuiteColumnInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Insert(ref InsertInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="TableType">TableType parameter is literal string used to identify and retrieve corresponding db object.</param>
		/// <param name="InsertInfo">InsertInfo parameter contains the information on how insert query is constructed. <see cref="TpDataTypes.DbInsertInfo"/></param>
		/// <exception cref="System.Exception"></exception>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool InsertRecord(string TableType,ref TpDataTypes.DbInsertInfo InsertInfo)
		{
			// TableType picks the handler from the object map; for example, "Cable" reaches the
			// TpDbCable instance. A key missing from the map throws before any message is set.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap[TableType];
			_CurrentConnectionKey = InsertInfo.ConnectionKey;
			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}
	
			bRetVal = TpDbTable.InsertRecord(ref InsertInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}


		#endregion Insert Operations defined

		#region Update Operations defined
		/// <summary>
		/// This method updates records in database based on given update query informaiton
		/// Usually, the UpdateInfo list contains column name and value in the DbTableColumnInfo field.
		/// 
		/// <example>
		///		<code>
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbInsertInfo InsertInfo = new TpDataTypes.DbInsertInfo();
		///			TpDataTypes.DbTableColumnInfo WOIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id],Int32.Parse(ID),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo ProjIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.ProjectID],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo EquipmntIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.EquipmentID],MyLog.LogNews,TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo TimeColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Test_Date],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Date);
		///			TpDataTypes.DbTableColumnInfo TestSuiteColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.TestSuiteID],"80", TpDataTypes.DbColumnTypeEnum.Int);
		///						
		///			InsertInfo.ConnectionKey = "Main";
		///			InsertInfo.ValueList.Add(WOIDColumnInfo);
		///			InsertInfo.ValueList.Add(ProjIDColumnInfo);
		///			InsertInfo.ValueList.Add(EquipmntIDColumnInfo);
		///			InsertInfo.ValueList.Add(TimeColumnInfo);
		///			InsertInfo.ValueList.Add(TestSuiteColumnInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Insert(ref InsertInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="UpdateInfo">UpdateInfo contains all the update query informaiton</param>
		/// <returns>true if it is successful otherwise false.</returns>
		/// <exception cref="System.Exception"></exception>
		public bool UpdateRecord(ref TpDataTypes.DbUpdateInfo UpdateInfo)
		{
			// Update counterpart of InsertRecord, with the same key fallback. A failure copies
			// both message and source from the data-access object, while the missing-main-key path
			// sets only the message.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap["GenericDataAccess"];
			
			_CurrentConnectionKey = UpdateInfo.ConnectionKey;

			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}

			bRetVal = TpDbTable.UpdateRecord(ref UpdateInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}


		/// <summary>
		/// This method updates records in database based on given update query informaiton
		/// Usually, the UpdateInfo list contains column name and value in the DbTableColumnInfo field.
		/// 
		/// <example>
		///		<code>
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbInsertInfo InsertInfo = new TpDataTypes.DbInsertInfo();
		///			TpDataTypes.DbTableColumnInfo WOIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id],Int32.Parse(ID),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo ProjIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.ProjectID],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo EquipmntIDColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.EquipmentID],MyLog.LogNews,TpDataTypes.DbColumnTypeEnum.Int);
		///			TpDataTypes.DbTableColumnInfo TimeColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Test_Date],System.DateTime.Now.ToString(),TpDataTypes.DbColumnTypeEnum.Date);
		///			TpDataTypes.DbTableColumnInfo TestSuiteColumnInfo = new TpDataTypes.DbTableColumnInfo(TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.TestSuiteID],"80", TpDataTypes.DbColumnTypeEnum.Int);
		///						
		///			InsertInfo.ConnectionKey = "Main";
		///			InsertInfo.ValueList.Add(WOIDColumnInfo);
		///			InsertInfo.ValueList.Add(ProjIDColumnInfo);
		///			InsertInfo.ValueList.Add(EquipmntIDColumnInfo);
		///			InsertInfo.ValueList.Add(TimeColumnInfo);
		///			InsertInfo.ValueList.Add(TestSuiteColumnInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Insert(ref InsertInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="TableType">TableType parameter is literal string used to identify and retrieve corresponding db object.</param>
		/// <param name="UpdateInfo">UpdateInfo contains all the update query informaiton</param>
		/// <returns>true if it is successful otherwise false.</returns>
		/// <exception cref="System.Exception"></exception>
		public bool UpdateRecord(string TableType, ref TpDataTypes.DbUpdateInfo UpdateInfo)
		{
			// Typed update. The object registered under TableType performs the update, and
			// _LastUsedSQL is refreshed from it whether the update succeeded or failed.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap[TableType];
			
			_CurrentConnectionKey = UpdateInfo.ConnectionKey;

			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}

			bRetVal = TpDbTable.UpdateRecord(ref UpdateInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}
		#endregion Update Operations defined

		#region Delete Operation defined
		/// <summary>
		/// This method deletes records in database corresponding to delete query informaiton
		/// Usually, the DeleteInfo list contains column name and value in the wherevalue field.
		/// 
		/// <example>
		///		<code>
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbDeleteInfo DeleteInfo = new TpDataTypes.DbDeleteInfo();
		///			TpDataTypes.DbWhereValueInfo WhereValueInfo = new TpDataTypes.DbWhereValueInfo();
		///			WhereValueInfo.CompareMethod = TpDataTypes.DbWhereOperatorEnum.Equal;
		///			WhereValueInfo.OtherLeftParenthese = TpDataTypes.DbWhereParentheseEnum.None;
		///			WhereValueInfo.OtherRightParenthese = TpDataTypes.DbWhereParentheseEnum.None;
		///			WhereValueInfo.ColumnInfo.Name = TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id];
		///			WhereValueInfo.ColumnInfo.Type = TpDataTypes.DbColumnTypeEnum.Int;
		///			WhereValueInfo.ColumnInfo.Value = Int32.Parse(ID);
		///
		///			DeleteInfo.ConnectionKey = "Main"
		///			DeleteInfo.Where.WOperator = TpDataTypes.DbWhereOperatorEnum.None;
		///			DeleteInfo.Where.ValueList.Add(WhereValueInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Delete(ref DeleteInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="DeleteInfo">DeleteInfo contains all the update query informaiton</param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool DeleteRecord(ref TpDataTypes.DbDeleteInfo DeleteInfo)
		{
			// Deletes through the GenericDataAccess object after the same key resolution.
			// Returning early for a missing main key leaves _LastUsedSQL and
			// LastErrorMessageSource unchanged.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap["GenericDataAccess"];
			
			_CurrentConnectionKey = DeleteInfo.ConnectionKey;

			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}

			bRetVal = TpDbTable.DeleteRecord(ref DeleteInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}


		/// <summary>
		/// This method deletes records in database corresponding to delete query informaiton
		/// Usually, the DeleteInfo list contains column name and value in the wherevalue field.
		/// 
		/// <example>
		///		<code>
		///
		///		try
		///		{
		///
		///			TpDataTypes.DbDeleteInfo DeleteInfo = new TpDataTypes.DbDeleteInfo();
		///			TpDataTypes.DbWhereValueInfo WhereValueInfo = new TpDataTypes.DbWhereValueInfo();
		///			WhereValueInfo.CompareMethod = TpDataTypes.DbWhereOperatorEnum.Equal;
		///			WhereValueInfo.OtherLeftParenthese = TpDataTypes.DbWhereParentheseEnum.None;
		///			WhereValueInfo.OtherRightParenthese = TpDataTypes.DbWhereParentheseEnum.None;
		///			WhereValueInfo.ColumnInfo.Name = TpViewSchema.TPAUTOTEST_COLUMNS[(int)TpViewSchema.TwistedPairAutoTestColumnEnum.Id];
		///			WhereValueInfo.ColumnInfo.Type = TpDataTypes.DbColumnTypeEnum.Int;
		///			WhereValueInfo.ColumnInfo.Value = Int32.Parse(ID);
		///
		///			DeleteInfo.ConnectionKey = "Main"
		///			DeleteInfo.Where.WOperator = TpDataTypes.DbWhereOperatorEnum.None;
		///			DeleteInfo.Where.ValueList.Add(WhereValueInfo);
		///						
		///			bRetVal = TpViewSchema.WORK_ORDER_TABLE_INFO.Delete(ref DeleteInfo);
		///						
		///		}
		///		catch(System.Exception exception)
		///		{
		///
		///		}
		///		</code>
		/// </example>
		/// </summary>
		/// <param name="TableType">TableType parameter is literal string used to identify and retrieve corresponding db object.</param>
		/// <param name="DeleteInfo">DeleteInfo contains all the update query informaiton</param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool DeleteRecord(string TableType, ref TpDataTypes.DbDeleteInfo DeleteInfo)
		{
			// Typed delete. The resolved key is stored only in _CurrentConnectionKey, so a later
			// DeleteDatabase call checks whichever connection this or any other record operation
			// resolved last.
			bool bRetVal = false;

			ITpDataAccess TpDbTable = (ITpDataAccess)_DbObjectMap[TableType];
			
			_CurrentConnectionKey = DeleteInfo.ConnectionKey;

			if(_CurrentConnectionKey == null || _CurrentConnectionKey == "")
			{
				if(_MainConnectionKey == "")
				{
					_LastErrorMessage = "Main connection key is empty string, so no main connection exists";
					return false;
				}
				else
				{
					_CurrentConnectionKey = _MainConnectionKey;
				}
			}

			bRetVal = TpDbTable.DeleteRecord(ref DeleteInfo);

			if(bRetVal == false)
			{
				LastErrorMessage = TpDbTable.LastErrorMessage;
				LastErrorMessageSource = TpDbTable.LastErrorMessageSource;
			}
			else
			{
				LastErrorMessage = SUCCESS;
			}

			_LastUsedSQL = TpDbTable.LastUsedSQL;

			return bRetVal;
		}
		#endregion Delete Operation defined

		#region Get-Set Property Defined

		/// <summary>
		/// Property LastErrorMessage
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
			set
			{
				_LastErrorMessage = value;
			}
		}

		/// <summary>
		/// Property LastErrorMessageSource
		/// </summary>
		public string LastErrorMessageSource
		{
			get
			{
				// Only failure paths set the source; successful calls leave the previous value, so
				// read it only after a false return.
				return _LastErrorMessageSource;
			}
			set
			{
				_LastErrorMessageSource = value;
			}
		}

		/// <summary>
		/// Property LastUsedSQL
		/// </summary>
		public string LastUsedSQL
		{
			get
			{
				// Updated by the record operations only, not by ExecuteSQL or IsRecordExist.
				return _LastUsedSQL;
			}
		}

		#endregion Set-Get Property Defined

		#region Load_GetXml Functions

		/// <summary>
		/// Convert xml data in string to dataset
		/// </summary>
		/// <param name="XmlData">XmlData in string</param>
		/// <param name="OutDataSet">OutDataSet in dataset</param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool LoadXml(string XmlData,out DataSet OutDataSet)
		{
			// Round-trips the XML through a file named Temp.xml in the current working directory,
			// overwriting any existing file and leaving it behind, then reads it with
			// DataSet.ReadXml. On any failure OutDataSet stays null and false is returned.
			OutDataSet = null;
			FileStream XmlFile;
			StreamWriter XmlFileWriteStream;
			DataSet TempXmlDataSet;
			bool bRetVal = false;
			string TempFileName = "Temp.xml";
			try
			{
				XmlFile = new FileStream(TempFileName, FileMode.Create,FileAccess.ReadWrite);
				XmlFileWriteStream = new StreamWriter(XmlFile);
				XmlFileWriteStream.Write(XmlData);
				XmlFileWriteStream.Close();
				XmlFile.Close();

				TempXmlDataSet = new DataSet();
				TempXmlDataSet.ReadXml(TempFileName);
				OutDataSet = TempXmlDataSet;
				LastErrorMessage = SUCCESS;
				bRetVal = true;

			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.LoadXml()";
			}
			
			return bRetVal;
		}


		public bool ReadXmlSchema(ref Stream  XsdStream)
		{
			// The schema is read at most once per instance: after a success, later calls return
			// true without touching XsdStream. A failed read leaves the flag false, so the next
			// call retries with a new XmlDataDocument.
			if(_IsTornadoXmlSchemaRead)
			{
				return _IsTornadoXmlSchemaRead;
			}
			try
			{
				_TpXmlDataDoc = new XmlDataDocument();
				_TpXmlDataDoc.DataSet.ReadXmlSchema(XsdStream);

				_IsTornadoXmlSchemaRead = true;
				LastErrorMessage = SUCCESS;

			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.ReadXmlSchema()";
				_IsTornadoXmlSchemaRead = false;
			}

			return _IsTornadoXmlSchemaRead;
		}

		#endregion Load_GetXml Functions

		#region Database file operation functions

		public bool RunSQLServer()
		{
			string SQLServrExe,SQLPath;
			object RegObject = null;
			bool bRetVal = false;
			Process SQLProcess = new Process();

			// The SQLPath value of the LCMDSQL setup key locates the server binaries. A missing
			// key or value leaves RegObject null, and the method returns false. For SQLPath C:\S
			// the command file holds the quoted path C:\S\Binn\sqlservr.exe.
			GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\LCMDSQL\Setup","SQLPath",out RegObject);
			if(RegObject == null)
			{
				bRetVal = false;
				LastErrorMessage = "There is no SQLServer in the machine";
				return bRetVal;
			}

			SQLPath = (string)RegObject;
			SQLPath += "\\Binn\\";
			SQLServrExe = "\"" + SQLPath + "sqlservr.exe\"";


			CreateFile("RunSQLServer.Cmd",SQLServrExe);

			// Started without waiting, so true means only that the command file was launched, not
			// that the server came up.
			bRetVal = RunCmdFile("RunSQLServer.Cmd",false);
			return bRetVal;

		}

		public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
		{
			// Compares the last-write time of the template data file in the instance Data folder
			// with the copy in the working directory. ChangedOrNotExist is true when the times
			// differ or the installed copy is missing. The return value is always true; the answer
			// is only in the out parameter.
			ChangedOrNotExist = false;
			string DataPath;
			BuildDbPathString("DataPath",out DataPath);
			if(File.Exists(DataPath + "\\ORIGINAL_LCMDDatabase_DATA.MDF"))
			{
				DateTime LastTime1 = File.GetLastWriteTime(DataPath + "\\ORIGINAL_LCMDDatabase_DATA.MDF");
				DateTime LastTime2 = File.GetLastWriteTime("ORIGINAL_LCMDDatabase_DATA.MDF");
				if(LastTime1.CompareTo(LastTime2) == 0)
				{
					ChangedOrNotExist = false;
				}
				else
				{
					ChangedOrNotExist = true;
				}
			}
			else
			{
				ChangedOrNotExist = true;
			}
			
			return true;
		}
		public bool SetupDatabase()
		{
			string TempCmdString;
			// Replaces the installed template: it deletes the MDF from the instance Data folder,
			// then copies the working-directory copy there. The delete's result is ignored, so a
			// missing file does not stop the copy, and only the copy's outcome is returned. The
			// sleeps space out file creation and process runs.
			bool bRetVal = true;
			string DataPath;
			
			BuildDbPathString("DataPath",out DataPath);
			TempCmdString = BuildDeleteCmdString(DataPath,"ORIGINAL_LCMDDatabase");
			
			CreateFile("DeleteDatabase.Cmd",TempCmdString);
			
			System.Threading.Thread.Sleep(100);
			RunCmdFile("DeleteDatabase.Cmd");
			
			System.Threading.Thread.Sleep(500);
			TempCmdString = " Copy ";
			TempCmdString += " \"ORIGINAL_LCMDDatabase_DATA.MDF \" ";
			TempCmdString += " \"" + DataPath + "\\ORIGINAL_LCMDDatabase_DATA.MDF \" ";
			
			CreateFile("CopyDatabase.Cmd",TempCmdString);
			
			System.Threading.Thread.Sleep(100);
			bRetVal = RunCmdFile("CopyDatabase.Cmd");
			System.Threading.Thread.Sleep(500);

			return bRetVal;
		
		}
		public bool CopyDatabase(string OriginalDatabase,string NewDatabase)
		{
			// Arguments are path prefixes to which _DATA.MDF is appended. ("C:\D\A", "C:\D\B")
			// copies C:\D\A_DATA.MDF to C:\D\B_DATA.MDF through CopyDatabase.Cmd and returns the
			// copy's exit status.
			string TempCmdString;
			bool bRetVal = true;
			
			TempCmdString = " Copy ";
			TempCmdString += " \"" + OriginalDatabase + "_DATA.MDF \" ";
			TempCmdString += " \"" + NewDatabase + "_DATA.MDF \" ";
			
			CreateFile("CopyDatabase.Cmd",TempCmdString);
			
			System.Threading.Thread.Sleep(500);
			bRetVal = RunCmdFile("CopyDatabase.Cmd");
			System.Threading.Thread.Sleep(500);

			return bRetVal;
		}

		public string DefaultSQLDataPath()
		{
			// Takes the common application-data folder, drops a trailing backslash, replaces its
			// last segment with a fixed folder name, and creates that folder if needed. For
			// C:\Documents and Settings\All Users\Application Data, the result is that fixed name
			// under C:\Documents and Settings\All Users\.
			string AppPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();
			int s;
			if(AppPath.Substring(AppPath.Length - 1,1) == "\\")
			{
				AppPath = AppPath.TrimEnd('\\');
			}
			s = AppPath.LastIndexOf("\\");
			AppPath = AppPath.Substring(0,s+1) + "TraceXpert";
			if(!Directory.Exists(AppPath))
			{
				Directory.CreateDirectory(AppPath);
			}
			return AppPath;
		}


		private void BuildDbPathString(out string ToolPath)
		{
			// Builds the tool path for osql and similar utilities: the version-specific
			// ClientSetup SQLPath plus \Binn\. With version None it stays empty without a registry
			// read. A missing registry value leaves just \Binn\.
			ToolPath = "";

			object RegObject;
			if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServer2000)
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup","SQLPath",
					out RegObject);
			}
			else if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServerExpress)
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\90\Tools\ClientSetup","SQLPath",
					out RegObject);
			}
			else
			{
				ToolPath = "";
				return;
			}
			ToolPath = (string)RegObject;
			ToolPath += "\\Binn\\";
			
		}


		private void BuildDbPathString(out string DataPath,out string ToolPath)
		{
			// Builds the data and tool paths in one call. The data path is the instance's Setup
			// SQLPath plus \Data\, so SQLPath C:\S gives C:\S\Data\; the default instance is
			// looked up under Software\Microsoft\MSSQLSERVER\Setup. The data path is filled even
			// when the version is None, in which case only the tool path is empty.
			DataPath = "";
			ToolPath = "";

			object RegObject;
			if(_CurrentSQLSvrInstanceName.ToUpper() == DefaultSQLServerName)
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\" + _CurrentSQLSvrInstanceName + @"\Setup",
					"SQLPath",out RegObject);
			}
			else
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\" + _CurrentSQLSvrInstanceName + @"\Setup",
					"SQLPath",out RegObject);
			}
			DataPath = (string)RegObject;
			DataPath += "\\Data\\";

			if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServer2000)
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup","SQLPath",
					out RegObject);
			}
			else if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServerExpress)
			{
				GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\90\Tools\ClientSetup","SQLPath",
					out RegObject);
			}
			else
			{
				ToolPath = "";
				return;
			}
			ToolPath = (string)RegObject;
			ToolPath += "\\Binn\\";
		}

		private void BuildDbPathString(string PathType,out string DBPath)
		{
			// Single-path variant selected by PathType "ToolPath" or "DataPath", following the
			// same registry rules as the two-output overload. Any other PathType returns an empty
			// string.
			DBPath = "";
			
			object RegObject;
			switch(PathType)
			{
				case "ToolPath":
					if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServer2000)
					{
						GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup","SQLPath",
							out RegObject);
					}
					else if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServerExpress)
					{
						GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\90\Tools\ClientSetup","SQLPath",
							out RegObject);
					}
					else
					{
						return;
					}
					DBPath = (string)RegObject;
					DBPath += "\\Binn\\";
					break;
				case "DataPath":
					if(_CurrentSQLSvrInstanceName.ToUpper() == DefaultSQLServerName)
					{
						GetRegistryValueInLocalMachine(@"Software\Microsoft\" + _CurrentSQLSvrInstanceName + @"\Setup",
							"SQLPath",out RegObject);
					}
					else
					{
						GetRegistryValueInLocalMachine(@"Software\Microsoft\Microsoft SQL Server\" + _CurrentSQLSvrInstanceName + @"\Setup",
							"SQLPath",out RegObject);
					}
					DBPath = (string)RegObject;
					DBPath += "\\Data\\";
					break;
				default:
					break;
			}
		}
		
		public bool BackupDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			bool bRetVal = true;

			string CmdString;
			string ToolPath;

			string OriginalDataFile;
			string OriginalLogFile;
			string BackupPath;
			string BackupFolder = "DBBackup";
			// The server type is compared as an int, so DbServerType must carry the enum's numeric
			// value. For SQL Server a BACKUP DATABASE script is written and run through osql;
			// otherwise the .vdb4 file is copied into a DBBackup subfolder.
			if(DataSourceInfo.DbServerType == (int)DbServerTypeEnum.SQLServer2005)
			{
				BuildDbPathString("ToolPath",out ToolPath);
				CmdString = "BACKUP DATABASE ";
				// The database name is bracket-quoted and the disk path has its quotes doubled.
				// BackupDatabasePath and BackupDatabase are joined with no separator, so the path
				// must end with one. Database My]Db with path C:\B\ and file x.bak gives BACKUP
				// DATABASE [My]]Db] TO DISK = 'C:\B\x.bak'.
				CmdString += QuoteSqlIdentifier(DataSourceInfo.Database) + " TO DISK = ";
				CmdString += "'" + QuoteSqlLiteral(DataSourceInfo.BackupDatabasePath
					+ DataSourceInfo.BackupDatabase) + "'";
				CreateFile("BackupScriptFile.Sql",CmdString);

				CmdString = BuildDBCmdString(ToolPath,"BackupScriptFile.Sql",ref DataSourceInfo);
				CreateFile("BackupCmdFile.Cmd",CmdString);
				bRetVal = RunCmdFile("BackupCmdFile.Cmd");
				System.Threading.Thread.Sleep(1000);
			}
			else
			{
				// File backup: DatabasePath D:\Data and Database Site1 copy D:\Data\Site1.vdb4 to
				// D:\Data\DBBackup\Site1Backup.vdb4, overwriting an earlier backup. Backslashes in
				// the folder path are converted to the platform separator, and the folder is
				// created if absent.
				OriginalDataFile = DataSourceInfo.DatabasePath + "\\" + DataSourceInfo.Database.ToString() + ".vdb4";
				BackupPath = DataSourceInfo.DatabasePath + "\\" + BackupFolder;
				BackupPath = BackupPath.Replace('\\', Path.DirectorySeparatorChar);
				if(!Directory.Exists(BackupPath))
				{
					Directory.CreateDirectory(BackupPath);
				}
				
				OriginalLogFile = BackupPath + "\\" + DataSourceInfo.Database.ToString() + "Backup.vdb4";

				try
				{
					// Only the copy is guarded; a failure returns false with its message.
					File.Copy(OriginalDataFile,OriginalLogFile,true);
				}
				catch(System.Exception exception)
				{
					_LastErrorMessage = exception.Message;
					bRetVal = false;
				}
			}
			
			return bRetVal;

		}


		public bool RestoreDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string CmdString;
			string ToolPath;
			bool bRetVal;

			// Restores without checking the server type. The MOVE clause relocates the logical
			// file named by BackupDatabase to <DatabasePath><Database>_Data.MDF, joined without a
			// separator, so DatabasePath C:\D\ and Database Site1 give C:\D\Site1_Data.MDF. All
			// parts go through the same quoting helpers as BackupDatabase.
			BuildDbPathString("ToolPath",out ToolPath);

			CmdString = "RESTORE DATABASE ";
			CmdString += QuoteSqlIdentifier(DataSourceInfo.Database) + " FROM DISK = " + "'" + QuoteSqlLiteral(DataSourceInfo.BackupDatabasePath
								+ DataSourceInfo.BackupDatabase) + "'";
				
			CmdString += " WITH MOVE '" + QuoteSqlLiteral(DataSourceInfo.BackupDatabase) + "'";
			CmdString += " TO '" + QuoteSqlLiteral(DataSourceInfo.DatabasePath + DataSourceInfo.Database + "_Data.MDF") + "'";
			
			CreateFile("RestoreScriptFile.Sql",CmdString);

			CmdString = BuildDBCmdString(ToolPath,"RestoreScriptFile.Sql",ref DataSourceInfo);
			CreateFile("RestoreCmdFile.Cmd",CmdString);
			bRetVal = RunCmdFile("RestoreCmdFile.Cmd");
			System.Threading.Thread.Sleep(1000);
			return bRetVal;
		}
		
		public bool DeleteDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string CmdString;
			string ToolPath,DataPath;
			bool bRetVal = true;

			GenericDbConnection tempDbConnection = null;

			// Acts only when the connection for the last resolved record-operation key is pooled
			// and is a SQL Server connection. Otherwise it returns true having deleted nothing.
			// DataSourceInfo.Database names the files.
			if(this._CurrentConnectionKey != null && this._CurrentConnectionKey != "")
			{
				tempDbConnection = (GenericDbConnection)_ConnectionPool[this._CurrentConnectionKey];
			}

			if(tempDbConnection != null && tempDbConnection.DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				System.Threading.Thread.Sleep(500);

				// Deletes Database_DATA.MDF first and stops if that fails. The log
				// Database_Log.LDF is deleted second, reusing the same command file name, and that
				// result is returned.
				BuildDbPathString(out DataPath,out ToolPath);
				CmdString = BuildDeleteCmdString(DataPath,DataSourceInfo.Database);
				
				CreateFile("DeleteDatabase.Cmd",CmdString);
				bRetVal = RunCmdFile("DeleteDatabase.Cmd");
				if(bRetVal == false)
				{
					return bRetVal;
				}
				System.Threading.Thread.Sleep(500);
				
				CmdString = BuildDeleteLogCmdString(DataPath,DataSourceInfo.Database);
				
				CreateFile("DeleteDatabase.Cmd",CmdString);
				bRetVal = RunCmdFile("DeleteDatabase.Cmd");

			}

			return bRetVal;
		}

		
		public bool DetachDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{

			string ToolPath,DataPath;
			bool bRetVal = true;
			string DetachScriptString,CmdString;

			// Detaches only for SQL Server; other types return true untouched. The script calls
			// sp_detach_db with skipchecks false and runs through osql in the same way as a
			// backup.
			if(DataSourceInfo.DbServerType == (int)DbServerTypeEnum.SQLServer2005)
			{
				BuildDbPathString(out DataPath,out ToolPath);

				DetachScriptString = BuildDetachScriptString(ref DataSourceInfo);
				CreateFile("DetachScript.Sql",DetachScriptString);
	
				CmdString = BuildDBCmdString(ToolPath,"DetachScript.Sql",ref DataSourceInfo);
				CreateFile("DetachDatabase.Cmd",CmdString);
				bRetVal = RunCmdFile("DetachDatabase.Cmd");
				System.Threading.Thread.Sleep(1000);
			}
			
			return bRetVal;
		}

		/// <summary>
		/// This method attaches(applies) specified database.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo supplies information on database and connection with set parameter value</param>
		/// <param name="DatabaseCreate">DatabaseCreate controls whether or not database should be created</param>
		/// <returns>true if it is applied</returns>
		public bool PrepareDatabase(bool DatabaseCreate,ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			bool bRetVal = true;

			// SQL Server databases are created or attached through a temporary connection. For
			// file databases only the create case copies a template, and an open request needs no
			// preparation and succeeds.
			if(DataSourceInfo.DbServerType == (int)DbServerTypeEnum.SQLServer2005)
			{
				bRetVal = PrepareDatabaseForSQLServer(DatabaseCreate,ref DataSourceInfo);
			}
			else // VistaDB
			{
				if(DatabaseCreate)
				{
					bRetVal = PrepareDatabaseForVistaDB(ref DataSourceInfo);
				}

				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "CreateDatabase", "After PrepareDatabaseForVistaDB() is called. bRetVal:" + bRetVal.ToString());
			
				if(bRetVal == true)
				{
					_LastErrorMessage = "Opening database is successful";
				}
				else
				{
					_LastErrorMessage = "Opening database failed.";
				}
			}
			return bRetVal;
		}


		/// <summary>
		/// This method prepares SQL server database for using by application.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo supplies information on database and connection with set parameter value</param>
		/// <param name="DatabaseCreate">DatabaseCreate controls whether or not database should be created</param>
		/// <returns>true if it is applied</returns>
		public bool PrepareDatabaseForSQLServer(bool DatabaseCreate,ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// The connection opened here is not pooled; it is closed and disposed once
			// CreateDatabase or AttachDatabase returns. The database must therefore be opened
			// again through OpenConnection(ref) before use, as CreateDatabase and OpenDatabase do.
			bool bRetVal = false;

			GenericDbConnection tempDbConnection;
			bRetVal = OpenConnection(ref DataSourceInfo,out tempDbConnection);

			if(bRetVal == true)
			{
				if(DatabaseCreate)
				{
					bRetVal = tempDbConnection.CreateDatabase(ref DataSourceInfo);
				}
				else
				{
					bRetVal = tempDbConnection.AttachDatabase(ref DataSourceInfo);
				}
				tempDbConnection.Close();
				tempDbConnection.Dispose();
				OnLogFileEvent("TpDbManager,cs", "TpDbManager", "CreateDatabase", "Before OpenConnection() is called.");
			}

			return bRetVal;
		}

		public bool PrepareDatabaseForVistaDB(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string SourceFile,DestFile;
			// Copies the template .vdb4 kept beside the executable into the target folder as
			// <Database>.vdb4, creating the folder first. With an empty DatabasePath and Database
			// Site1, the folder is DefaultSQLDataPath()\Site1. An existing file is never
			// overwritten and counts as success; only a failed copy returns false.
			string AppPath = Application.ExecutablePath;
			string DBPath;
			int s = AppPath.LastIndexOf(Path.DirectorySeparatorChar);
			AppPath = AppPath.Substring(0,s);
			AppPath = AppPath.Trim();
			if(DataSourceInfo.DatabasePath == null || DataSourceInfo.DatabasePath.Length == 0)
			{
				DBPath = DefaultSQLDataPath() + "\\" + DataSourceInfo.Database;
			}
			else
			{
				DBPath = DataSourceInfo.DatabasePath.ToString();
			}
			DBPath = DBPath.Replace('\\', Path.DirectorySeparatorChar);

			if(!Directory.Exists(DBPath))
			{
				Directory.CreateDirectory(DBPath);
			}

			SourceFile = AppPath + "\\TraceXpertDB.vdb4";
			DestFile = DBPath + "\\" + DataSourceInfo.Database.ToString() + ".vdb4";
			DestFile = DestFile.Replace('\\', Path.DirectorySeparatorChar);

			if(!File.Exists(DestFile))
			{
				try
				{
					File.Copy(SourceFile,DestFile);
				}
				catch(System.Exception exception)
				{
					_LastErrorMessage = exception.Message;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// This method creates specified database.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo supplies information on database and connection with set parameter value</param>
		/// <returns>true if it is created otherwise false</returns>
		public bool CreateDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			bool bRetVal = true;

			try
			{
				// The prepare result is ignored; success depends on OpenConnection(ref) pooling
				// the new connection. Only SqlException is caught here, and OpenConnection catches
				// its own exceptions.
				PrepareDatabase(true,ref DataSourceInfo);
			
			
				bRetVal = OpenConnection(ref DataSourceInfo);
				if(bRetVal == true)
				{
					_LastErrorMessage = "Opening database is successful";
				}
				else
				{
					_LastErrorMessage = "Opening database failed.";
				}
			}
			catch(SqlException exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "TpDbManager.CreateDatabase";
				bRetVal = false;
			}
			return bRetVal;
		}


		/// <summary>
		/// This method opens specified database.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo supplies information on database and connection with set parameter value</param>
		/// <returns>true if it is attached otherwise false</returns>
		public bool OpenDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			bool bRetVal = false;
			
			// Prepares with DatabaseCreate false, which attaches for SQL Server and does nothing
			// for file databases, then pools the connection. The prepare result is ignored, and
			// the message reflects only the open.
			PrepareDatabase(false,ref DataSourceInfo);
			bRetVal = OpenConnection(ref DataSourceInfo);
			if(bRetVal == true)
			{
				_LastErrorMessage = "Opening database is successful";
			}
			else
			{
				_LastErrorMessage = "Opening database failed.";
			}

			return bRetVal;
		}

		public bool AttachDatabase(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// Same behaviour as OpenDatabase, including attaching for SQL Server before pooling.
			bool bRetVal = OpenDatabase(ref DataSourceInfo);
			

			return bRetVal;
		}
		
		private string BuildDetachScriptString(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string ScriptString;
			// Produces EXECUTE sp_detach_db @dbname = '<name>', @skipchecks = 'false', with any
			// quotes in the name doubled.
			ScriptString = " EXECUTE sp_detach_db  ";
			ScriptString += "  @dbname = '" + QuoteSqlLiteral(DataSourceInfo.Database) + "', @skipchecks  = 'false'";
			return ScriptString;
		}

		private string BuildAttachScriptString(string DataPath,ref TpDataTypes.DbDataSourceInfo DataSourceInfo,string DBName)
		{
			string ScriptString;
			// Produces CREATE DATABASE [Database] ON (filename = '<DataPath>\<DBName>_Data.MDF')
			// FOR ATTACH. The database name and the file base name are separate arguments, so a
			// file can be attached under a different name.
			ScriptString = "  Create Database  ";
			ScriptString += QuoteSqlIdentifier(DataSourceInfo.Database) + " On ";


			ScriptString += "  (filename  = '" + QuoteSqlLiteral(DataPath + "\\" + DBName + "_Data.MDF") + "') ";
			ScriptString += "  FOR ATTACH;";
			return ScriptString;
		}

		private static string QuoteSqlIdentifier(string Name)
		{
			// Wraps a name in brackets after doubling any closing bracket, so Test]1 becomes
			// [Test]]1]. Null passes through as null.
			if(Name == null)
			{
				return Name;
			}
			return "[" + Name.Replace("]","]]") + "]";
		}

		private static string QuoteSqlLiteral(string Value)
		{
			// Doubles single quotes for use inside a quoted literal but adds no surrounding
			// quotes, which callers supply; O'Hara becomes O''Hara.
			if(Value == null)
			{
				return Value;
			}
			return Value.Replace("'","''");
		}

		public bool GetRegistryValueInLocalMachine(string SubKeyString,string Name,out object RegValue)
		{
			// A missing key makes OpenSubKey return null and GetValue throw, which lands in the
			// catch and returns false with RegValue null. A missing value returns true with
			// RegValue null, so callers test RegValue rather than the return value.
			bool bRetVal = false;
			RegistryKey RLM = Registry.LocalMachine;
			RegValue = null;
			try
			{
				RegistryKey InstanceKey = RLM.OpenSubKey(SubKeyString,false);
				RegValue = InstanceKey.GetValue(Name);
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.RunCmdFile";
	
			}
			return bRetVal;

		}

		private bool RunCmdFile(string CmdFile)
		{
			// By default the method waits for the process and checks its exit code.
			return RunCmdFile(CmdFile,true);
		}

		private bool RunCmdFile(string CmdFile,bool WaitForCompletion)
		{
			Process RunProcess;
			bool bRetVal = false;
			RunProcess = new Process();
			try
			{
				// The .Cmd file in the working directory is started directly, with no shell and no
				// window. Working directory "." keeps the relative script and log names resolving
				// to the same folder. When waiting, a non-zero exit code becomes a false return
				// with the code in the message; without waiting, success means only that the
				// process started.
				RunProcess.StartInfo.FileName = CmdFile;
				RunProcess.StartInfo.WorkingDirectory = ".";
				RunProcess.StartInfo.CreateNoWindow = true;
				RunProcess.StartInfo.UseShellExecute = false;
				RunProcess.Start();
				if(WaitForCompletion)
				{
					RunProcess.WaitForExit();
					if(RunProcess.ExitCode != 0)
					{
						_LastErrorMessage = CmdFile + " exited with code " + RunProcess.ExitCode.ToString();
						_LastErrorMessageSource = "TpDbManager.RunCmdFile";
						return false;
					}
				}
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.RunCmdFile";
	
			}
			return bRetVal;
		}
		private string BuildDeleteCmdString(string DataPath,string DBName)
		{
			// Produces a Del command for <DataPath>\<DBName>_DATA.MDF, quoted so paths with spaces
			// survive; ("C:\D", "A") gives Del "C:\D\A_DATA.MDF".
			string TempCmdString = " Del ";
			TempCmdString += " \"" + DataPath + "\\" + DBName + "_DATA.MDF\"";

			return TempCmdString;


		}

		private string BuildDeleteLogCmdString(string DataPath,string DBName)
		{
			// Log-file counterpart: ("C:\D", "A") gives Del "C:\D\A_Log.LDF".
			string TempCmdString = " Del ";
			TempCmdString += " \"" + DataPath + "\\" + DBName + "_Log.LDF\"";

			return TempCmdString;


		}

		private string BuildDeleteOriginalLogCmdString(string DataPath)
		{
			// Targets a fixed log file name in DataPath, independent of any database name.
			string TempCmdString = " Del ";
			TempCmdString += " \"" + DataPath + "\\TORNADO_DEV_TEST_Log.LDF\"";

			return TempCmdString;


		}

		private string BuildCopyMDFFileCmdString(string SrcPath,string SrcDBName,string DestPath,string DestDBName)
		{
			// Paths and names are concatenated directly, so both paths must end with a separator.
			// ("C:\S\", "A", "C:\T\", "B") gives Copy "C:\S\A_DATA.MDF" "C:\T\B_DATA.MDF".
			string TempCmdString = " Copy ";
			TempCmdString += " \"" + SrcPath + SrcDBName + "_DATA.MDF\"";
			TempCmdString += " \"" + DestPath + DestDBName + "_DATA.MDF\"";

			return TempCmdString;
		}
		private string BuildCopyLDFFileCmdString(string SrcPath,string SrcDBName,string DestPath,string DestDBName)
		{
			// Same shape for log files, with _LOG.LDF suffixes.
			string TempCmdString = " Copy ";
			TempCmdString += " \"" + SrcPath + SrcDBName + "_LOG.LDF\"";
			TempCmdString += " \"" + DestPath + DestDBName + "_LOG.LDF\"";

			return TempCmdString;
		}
		private string BuildDBCmdString(string ToolPath,string ScriptFile,ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			// Builds an osql call that runs ScriptFile with Windows authentication (-E) and writes
			// output to Logsql.txt in the working directory. The -S target is Server\instance for
			// Express, and for SQL Server 2000 it is just Server for the default instance or
			// Server\instance for a named one. Server PC1 with Express instance LCMDSQL gives
			// "<ToolPath>osql.exe" -S PC1\LCMDSQL -E -i BackupScriptFile.Sql -o Logsql.txt. With
			// version None the result is empty, so the command file written from it is empty.
			if(_CurrentSQLServerVersion == SQLServerVersionEnum.None)
			{
				return "";
			}
			string CmdString;
			CmdString = "\"" + ToolPath + "osql.exe\" -S ";
			if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServerExpress)
			{
				CmdString += DataSourceInfo.Server + "\\" + _CurrentSQLSvrInstanceName;
			}
			else if(_CurrentSQLServerVersion == SQLServerVersionEnum.SQLServer2000)
			{
				if(_CurrentSQLSvrInstanceName.ToUpper() == DefaultSQLServerName)
				{
					CmdString += DataSourceInfo.Server;
				}
				else
				{
					CmdString += DataSourceInfo.Server + "\\" + _CurrentSQLSvrInstanceName;
				}
			}
			else
			{
				CmdString += DataSourceInfo.Server;
			}
			CmdString += " -E -i ";
			CmdString += ScriptFile;
			CmdString += " -o Logsql.txt";
			return CmdString;
		}
		private bool CreateFile(string CmdFile,string CmdString)
		{
			FileStream CmdFileStream;
			StreamWriter CmdFileWriteStream;
			bool bRetVal = false;
			try
			{
				// Creates or truncates the named file in the working directory and writes the text
				// with StreamWriter's default UTF-8 encoding. On failure it returns false with the
				// message. Every generated script and command file goes through here, so each call
				// overwrites the previous file of that name.
				CmdFileStream = new FileStream(CmdFile, FileMode.Create,FileAccess.ReadWrite);
				CmdFileWriteStream = new StreamWriter(CmdFileStream);
				CmdFileWriteStream.Write(CmdString);
				CmdFileWriteStream.Close();
				CmdFileStream.Close();
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.RunCmdFile";
	
			}
			return bRetVal;
		}

		public bool ExportRecord(string TableName,ref DataTable TarggetTable)
		{
			bool bRetVal = false;
			string SelectString = "Select * From " + TableName;
			
			return bRetVal;
			

		}

		public bool TransferRecord(string ConnectionKey,string TableName,ref DataTable Table)
		{
			string SelectString;

			bool bRetVal = false;
			GenericDbDataAdapter DbDataAdapter = null;
			GenericDbCommandBuilder DbCmdBuilder = null;
			GenericDbConnection DbConnection = null;

			// Pushes the rows of Table into TableName over a pooled connection through a
			// data-adapter update. An empty key or table name, or a key not in the pool, returns
			// false before any database work. The table name is placed in the select text as
			// given.
			if(ConnectionKey == null || ConnectionKey == "")
			{
				_LastErrorMessage = "Invalid target database connection information";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}

			if(TableName == null || TableName == "")
			{
				_LastErrorMessage = "Table name is invalid";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}

			DbConnection = (GenericDbConnection)_ConnectionPool[ConnectionKey];
			if(DbConnection == null)
			{
				_LastErrorMessage = "Export target connection is not available";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}
				
			try
			{
				SelectString = "Select * From " + TableName;
				DbDataAdapter = new GenericDbDataAdapter(SelectString,ref DbConnection);
				DbDataAdapter.SelectCommand = new GenericDbCommand(SelectString,ref DbConnection);

				// Transaction processing.
				GenericDbTransaction Transaction = (GenericDbTransaction)_TransactionMap[ConnectionKey];
				
				// A transaction begun on this key is attached, so the update joins it.
				if(Transaction != null)
				{
					DbDataAdapter.Transaction = Transaction;
				}
				
				// The command builder is created on the adapter before Update writes Table's row
				// changes. Adapter and builder are disposed in the finally block whatever the
				// outcome.
				DbCmdBuilder = new GenericDbCommandBuilder(DbDataAdapter);
				DbDataAdapter.Update(ref Table);

				bRetVal = true;

			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.TransferRecord";
				bRetVal = false;
			}
			finally
			{
				if(DbDataAdapter != null)
				{
					DbDataAdapter.Dispose();
				}

				if(DbCmdBuilder != null)
				{
					DbCmdBuilder.Dispose();
				}
			}
			
			return bRetVal;
					
		
		}
		

		public bool TransferRecord(ref TpDataTypes.DbTableInfo TableInfo)
		{
			string XmlData,SelectString;

			bool bRetVal = false;
			GenericDbDataAdapter DbDataAdapter = null;
			GenericDbCommandBuilder DbCmdBuilder = null;
			GenericDbConnection DbConnection = null;
			System.Data.DataSet XmlDataSet = null;
			StringReader DataStringReader = null;
			XmlTextReader DataXmlTextReader = null;
			TpDataTypes.DbSQLResult ExptSQLResult;
			System.Data.DataTable TargetTable = null;

			// Imports rows serialized as XML in TableInfo.Data into TableInfo.TableName on the
			// pooled connection. The key and its pool entry are checked before the table name.
			if(TableInfo.ConnectionKey == null || TableInfo.ConnectionKey == "")
			{
				_LastErrorMessage = "Invalid target connection information";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}

			
			DbConnection = (GenericDbConnection)_ConnectionPool[TableInfo.ConnectionKey];
	
			if(DbConnection == null)
			{
				_LastErrorMessage = "Export target connection is not available";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}
			
			

			if(TableInfo.TableName == null || TableInfo.TableName == "")
			{
				_LastErrorMessage = "Table name is invalid";
				_LastErrorMessageSource = "TransferRecord";
				return false;
			}

						
			// A query that matches no rows returns only the target table's schema. Its clone
			// becomes the empty table that incoming rows are added to, so column types come from
			// the database.
			SelectString = "Select * From " + TableInfo.TableName + " Where 1 = 0";
			ExptSQLResult = new TpDataTypes.DbSQLResult();
			ExptSQLResult.DbDataSet = new DataSet();
			ExptSQLResult.ConnectionKey = TableInfo.ConnectionKey;
			bRetVal = ExecuteSQL(SelectString,TpDataTypes.DbSQLExecuteType.DataAdapter,ref ExptSQLResult);

			if(bRetVal == false)
			{
				return false;
			}
			// Tables[0] holds the schema result. Clear then empties the scratch DataSet, while
			// TargetTable keeps the structure.
			TargetTable = ExptSQLResult.DbDataSet.Tables[0].Clone();
			ExptSQLResult.DbDataSet.Clear();
		
			try
			{
				SelectString = "Select * From " + TableInfo.TableName;
				DbDataAdapter = new GenericDbDataAdapter(SelectString,ref DbConnection);
				DbDataAdapter.SelectCommand = new GenericDbCommand(SelectString,ref DbConnection);

				// Transaction processing.
				GenericDbTransaction Transaction = (GenericDbTransaction)_TransactionMap[TableInfo.ConnectionKey];
				
				if(Transaction != null)
				{
					DbDataAdapter.Transaction = Transaction;
				}
				
				DbCmdBuilder = new GenericDbCommandBuilder(DbDataAdapter);



				// Data is decoded as ASCII, so any non-ASCII byte becomes '?' before parsing.
				// XmlResolver is null, so the reader resolves no external resources while reading.
				XmlData = System.Text.Encoding.ASCII.GetString(TableInfo.Data,0,TableInfo.Data.Length);
				DataStringReader = new System.IO.StringReader(XmlData);
				DataXmlTextReader = new XmlTextReader(DataStringReader);
				DataXmlTextReader.XmlResolver = null;
				
				XmlDataSet = new DataSet();
				XmlDataSet.ReadXml(DataXmlTextReader);
				
				DataRow TheRow;
				// Only the first XML table is imported, and columns are matched by position, not
				// by name. Cells are cast to string, which holds for columns inferred from XML
				// without a schema. "-1" becomes DBNull, Guid and Boolean target columns are
				// parsed from the text, and other values are assigned as they are; cells "-1" and
				// "true" for an int and a bool column give DBNull and true.
				for(int i=0;i<XmlDataSet.Tables[0].Rows.Count;i++)
				{
					TheRow = TargetTable.NewRow();
					for(int j=0;j<XmlDataSet.Tables[0].Columns.Count;j++)
					{
						if((string)XmlDataSet.Tables[0].Rows[i][j] == "-1")
						{
							TheRow[j] = System.Convert.DBNull;
						}
						else if(TargetTable.Columns[j].DataType == System.Type.GetType("System.Guid"))
						{
							TheRow[j] = new Guid(XmlDataSet.Tables[0].Rows[i][j].ToString());
						}
						else if(TargetTable.Columns[j].DataType == System.Type.GetType("System.Boolean"))
						{
							TheRow[j] = System.Convert.ToBoolean(XmlDataSet.Tables[0].Rows[i][j].ToString());
						}
						else
						{
							TheRow[j] = XmlDataSet.Tables[0].Rows[i][j];
						}
					}
					TargetTable.Rows.Add(TheRow);
				}

				// Rows added with Rows.Add are in the Added state, so Update treats every imported
				// row as new. The tables are cleared in finally whatever the outcome.
				DbDataAdapter.Update(ref TargetTable);

				bRetVal = true;

			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = (exception.Message);
				_LastErrorMessageSource = "TpDbManager.TransferRecord";
				bRetVal = false;
			}
			finally
			{
				if(DbDataAdapter != null)
				{
					DbDataAdapter.Dispose();
				}
				if(DbCmdBuilder != null)
				{
					DbCmdBuilder.Dispose();
				}

				if(DataStringReader != null)
				{
					DataStringReader.Close();
				}

				if(DataXmlTextReader != null)
				{
					DataXmlTextReader.Close();
				}

				if(TargetTable != null)
				{
					TargetTable.Clear();
				}

				if(XmlDataSet != null)
				{
					XmlDataSet.Clear();
				}
			}
			
			return bRetVal;
					
		}
		#region SQL Execution functions

		/// <summary>
		/// This method executes sql statement within the context of opened connection.
		/// 
		/// </summary>
		/// <param name="SqlStmt">SqlStmt is a string of sql statement.</param>
		/// <param name="SQLExecuteType">SQLExecuteType <see cref="TpDataTypes.DbSQLExecuteType"/>)</param>
		/// <param name="SQLResult">SQLResult is structure which stores sql execution result. <see cref="TpDataTypes.DbSQLResult"/></param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool ExecuteSQL(string SqlStmt,TpDataTypes.DbSQLExecuteType SQLExecuteType,ref TpDataTypes.DbSQLResult SQLResult)
		{
			// Runs SqlStmt on the pooled connection named by SQLResult.ConnectionKey, substituting
			// the main key when empty and writing it back into SQLResult. A closed connection is
			// reopened first. DataAdapter mode fills SQLResult.DbDataSet, creating it if null;
			// ExecuteNonQuery stores the row count in RowAffected; ExecuteScalar stores the value,
			// converted to int, in NumValue. An unknown key throws on the null connection and
			// returns false.
			bool bRetVal = true;
			int RecordsAffected = -1;

			GenericDbCommand DbCommand;
			GenericDbDataAdapter DbDataAdapter;

			GenericDbConnection DbConnection = null;

			try
			{
				LastErrorMessage = SUCCESS;

				if(SQLResult.ConnectionKey == null || SQLResult.ConnectionKey == "")
				{
					SQLResult.ConnectionKey = this.MainConnectionKey;
				}
				DbConnection = (GenericDbConnection)_ConnectionPool[SQLResult.ConnectionKey];

				if(DbConnection.State == ConnectionState.Closed)
				{
					DbConnection.Open();
				}

				if(SQLExecuteType == TpDataTypes.DbSQLExecuteType.DataAdapter)
				{
					DbDataAdapter = new GenericDbDataAdapter(SqlStmt,ref DbConnection);
					DbDataAdapter.SelectCommand = new GenericDbCommand(SqlStmt,ref DbConnection);

					if(_TransactionMap[SQLResult.ConnectionKey] != null)
					{
						DbDataAdapter.Transaction = (GenericDbTransaction)_TransactionMap[SQLResult.ConnectionKey];
					}

					if(SQLResult.DbDataSet == null)
					{
						SQLResult.DbDataSet = new DataSet();
					}

					DbDataAdapter.Fill(ref SQLResult.DbDataSet);
				}
				else // For SELECT NON-QUERY
				{
					DbCommand = new GenericDbCommand(SqlStmt,ref DbConnection);
					if(_TransactionMap[SQLResult.ConnectionKey] != null)
					{
						DbCommand.Transaction = (GenericDbTransaction)_TransactionMap[SQLResult.ConnectionKey];
					}
					
					if(SQLExecuteType == TpDataTypes.DbSQLExecuteType.ExecuteNonQuery)
					{
						RecordsAffected = DbCommand.ExecuteNonQuery();
						SQLResult.RowAffected = RecordsAffected;
					}
					else if(SQLExecuteType == TpDataTypes.DbSQLExecuteType.ExecuteScalar)
					{
						try
						{
							object TempValue = DbCommand.ExecuteScalar();
							// Convert.ToInt32 turns a null scalar into 0 and succeeds. A DBNull or
							// non-numeric scalar fails instead, setting NumValue to 0 and
							// returning false without reaching the outer catch.
							SQLResult.NumValue = System.Convert.ToInt32(TempValue);
						}
						catch(System.Exception exception)
						{
							SQLResult.NumValue = 0;
							bRetVal = false;
							LastErrorMessage = exception.Message;
						}
					}
				}
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = "Exception occurs : " + exception.Message;
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteSQL";
				bRetVal = false;
			}
			finally
			{
				// After every statement the main connection is closed unless a transaction is
				// mapped for it, so a transaction keeps it open between statements. Connections
				// other than the main one stay open.
				if(SQLResult.ConnectionKey == MainConnectionKey)
				{
					if((DbConnection != null) && (_TransactionMap[SQLResult.ConnectionKey] == null))
					{
						DbConnection.Close();
					}
				}
			}
			return bRetVal;

		}


		#endregion SQL Execution functions

		/// <summary>
		/// This method check whether or not database file exist.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <returns>true if it exist otherwise false.</returns>
		public bool IsDatabaseExist(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string DatabasePath;
			// The path falls back to DefaultSQLDataPath only when DatabasePath is null, not when
			// it is empty. SQL Server databases are looked for as <path>\<Database>_Data.MDF and
			// others as <path>\<Database>.vdb4, so D:\Data with Site1 gives D:\Data\Site1.vdb4.
			if(DataSourceInfo.DatabasePath != null)
			{
				DatabasePath = DataSourceInfo.DatabasePath;
			}
			else
			{
				DatabasePath = this.DefaultSQLDataPath();
			}

			string UniqueFilePath;

			if(DataSourceInfo.DbServerType == (int)DbServerTypeEnum.SQLServer2005)
			{
				UniqueFilePath = DatabasePath + "\\" + DataSourceInfo.Database + "_Data.MDF";
			}
			else
			{
				UniqueFilePath = DatabasePath + "\\" + DataSourceInfo.Database + ".vdb4";
			}
			UniqueFilePath = UniqueFilePath.Replace('\\', Path.DirectorySeparatorChar);
			
			return File.Exists(UniqueFilePath);
		}

		/// <summary>
		/// This method check whether or not backup database file exist.
		/// </summary>
		/// <param name="DataSourceInfo">DataSourceInfo <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <returns>true if it exist otherwise false.</returns>
		public bool IsBackupDatabaseExist(ref TpDataTypes.DbDataSourceInfo DataSourceInfo)
		{
			string DatabasePath;
			// A null BackupDatabasePath falls back to DefaultSQLDataPath. A backslash is always
			// inserted before BackupDatabase, so C:\B with x.bak checks C:\B\x.bak, and separators
			// are not converted here.
			if(DataSourceInfo.BackupDatabasePath != null)
			{
				DatabasePath = DataSourceInfo.BackupDatabasePath;
			}
			else
			{
				DatabasePath = this.DefaultSQLDataPath();
			}

			string UniqueFilePath = DatabasePath + "\\" + DataSourceInfo.BackupDatabase;
			
			return File.Exists(UniqueFilePath);
		}

		/// <summary>
		/// This method check whether or not specified record exists or not in database.
		/// </summary>
		/// <param name="DataSourceInfo">This method is applied for database connection associated with DataSourceInfo.ConnectionKey <see cref="TpDataTypes.DbDataSourceInfo"/></param>
		/// <param name="TableName">TableName is database table name in which specified record will be searched against.</param>
		/// <param name="ColumnName">ColumnName is search criteria.</param>
		/// <param name="Value">Value is search criteria.</param>
		/// <returns>return true if it exists otherwise return false.</returns>
		public bool IsRecordExist(ref TpDataTypes.DbDataSourceInfo DataSourceInfo,string TableName,string ColumnName,string Value)
		{
			int RecordCount = 0;
			// Builds a count query with quoted identifiers and a literal whose quotes are doubled.
			// Table Project, column Name and value A'B give Select Count(*) From [Project] Where
			// [Name]='A''B'. A key not in the pool leaves the count at 0, reported as Record does
			// not exist. The pooled connection is used as found, without being reopened.
			string CmdString = " Select Count(*) From " + QuoteSqlIdentifier(TableName) + " Where " + QuoteSqlIdentifier(ColumnName) + "='" + QuoteSqlLiteral(Value) + "'";
			try
			{
				if(DataSourceInfo != null && DataSourceInfo.ConnectionKey != null)
				{
					GenericDbConnection DbConnecttion = (GenericDbConnection)_ConnectionPool[DataSourceInfo.ConnectionKey];
					if(DbConnecttion != null)
					{
							
						GenericDbCommand DbCommand = new GenericDbCommand(CmdString,ref DbConnecttion);

						if(_TransactionMap[DataSourceInfo.ConnectionKey] != null)
						{
							DbCommand.Transaction = (GenericDbTransaction)_TransactionMap[DataSourceInfo.ConnectionKey];
						}

						object o_RecordCount = DbCommand.ExecuteScalar();
						RecordCount = System.Convert.ToInt32(o_RecordCount);
					}
				}
				else
				{
					_LastErrorMessage = "Invalid connection information";
					_LastErrorMessageSource = "DbManager.IsRecordExist()";
					return false;
				}
				if(RecordCount > 0)
				{
					LastErrorMessage = SUCCESS;
					return true;
				}
				else
				{
					_LastErrorMessage = "Record does not exist";
					_LastErrorMessageSource = "DbManager.IsRecordExist()";
					return false;
				}
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.IsRecordExist()";
				return false;
			}
		}

		#region Transaction processing

		/// <summary>
		/// This method begins transaction on main opened connection.
		/// This is for not dynamic connections.
		/// </summary>
		/// <returns>return true if transaction was successful otherwise return false;</returns>
		public bool BeginTransaction()
		{
			bool bRetVal = true;
			GenericDbTransaction DbTransaction = null;
			try
			{
				// Always targets the main connection and adds its transaction to the map. A
				// transaction already mapped for the main key makes Add throw, so this returns
				// false until EndTransaction removes it. If no main connection is pooled, it
				// returns false without a message.
				GenericDbConnection DbConnection = (GenericDbConnection)_ConnectionPool[_MainConnectionKey];
				if(DbConnection != null)
				{
					if(DbConnection.State == ConnectionState.Closed)
					{
						DbConnection.Open();
					}
				}
				else
				{
					return false;
				}

				DbConnection.BeginTransaction();
				DbTransaction = DbConnection.Transaction;
				_TransactionMap.Add(_MainConnectionKey,DbTransaction);
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.BeginTransaction()";
				bRetVal = false;
			}
			return bRetVal;
		}


		/// <summary>
		/// This method begins transaction on specified opened connection.(different DataSourceInfo.ConnectionKey)
		/// This is for not dynamic connections.
		/// </summary>
		/// <param name="TransactionInfo">TransactionInfo contains operation controlling information such as connection key and IsolationLevel</param>
		/// <returns>return true if transaction was successful otherwise return false;</returns>
		public bool BeginTransaction(ref TpDataTypes.DbTransactionInfo TransactionInfo)
		{
			bool bRetVal = true;
			GenericDbTransaction DbTransaction = null;

			if(TransactionInfo.ConnectionKey == null || TransactionInfo.ConnectionKey == "")
			{
				TransactionInfo.ConnectionKey = _MainConnectionKey;
			}
			try
			{
				// A transaction already mapped for the key is disposed and replaced rather than
				// rejected. An empty key means the main connection, and the substituted key is
				// written back into TransactionInfo.
				DbTransaction = (GenericDbTransaction)_TransactionMap[TransactionInfo.ConnectionKey];
				if(DbTransaction != null)
				{
					DbTransaction.Dispose();
					_TransactionMap.Remove(TransactionInfo.ConnectionKey);
				}
				GenericDbConnection DbConnection = (GenericDbConnection)_ConnectionPool[TransactionInfo.ConnectionKey];
				if(DbConnection != null)
				{
					if(DbConnection.State == ConnectionState.Closed)
					{
						DbConnection.Open();
					}
				}
				else
				{
					return false;
				}

				DbConnection.BeginTransaction(TransactionInfo.Isolation);
				DbTransaction = DbConnection.Transaction;
				_TransactionMap.Add(TransactionInfo.ConnectionKey,DbTransaction);
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.BeginTransaction()";
				bRetVal = false;
			}
			return bRetVal;
		}

		public bool BeginTransaction(ref TpDataTypes.DbTransactionInfoEx TransactionInfo)
		{
			bool bRetVal;
			GenericDbTransaction DbTransaction = null;

			if(TransactionInfo.ConnectionKey == null || TransactionInfo.ConnectionKey == "")
			{
				TransactionInfo.ConnectionKey = _MainConnectionKey;
			}
			try
			{
				DbTransaction = (GenericDbTransaction)_TransactionMap[TransactionInfo.ConnectionKey];
				if(DbTransaction != null)
				{
					DbTransaction.Dispose();
					_TransactionMap.Remove(TransactionInfo.ConnectionKey);
				}
				GenericDbConnection DbConnection = (GenericDbConnection)_ConnectionPool[TransactionInfo.ConnectionKey];
				if(DbConnection != null)
				{
					if(DbConnection.State == ConnectionState.Closed)
					{
						DbConnection.Open();
					}
				}
				else
				{
					return false;
				}

				// Here the connection's own boolean result decides success, and its error text is
				// passed on when it fails; nothing is mapped in that case.
				bRetVal = DbConnection.BeginTransaction(TransactionInfo.Isolation);
				if(bRetVal == true)
				{
					DbTransaction = DbConnection.Transaction;
					_TransactionMap.Add(TransactionInfo.ConnectionKey,DbTransaction);
					LastErrorMessage = SUCCESS;
				}
				else
				{
					LastErrorMessage = DbConnection.LastErrorMessage;
				}
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.BeginTransaction()";
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// This method commits the transaction on the connection specified in TransactionInfo.
		/// </summary>
		/// <param name="TransactionInfo">TransactionInfo contains the connection key</param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool Commit(ref TpDataTypes.DbTransactionInfoEx TransactionInfo)
		{
			// Commits the mapped transaction but leaves it in the map, so ExecuteSQL keeps
			// attaching it and keeps the main connection open until EndTransaction disposes and
			// removes it. With no mapped transaction it returns false with a message.
			bool bRetVal;
			GenericDbTransaction DbTransaction = null;

			if(TransactionInfo.ConnectionKey == null || TransactionInfo.ConnectionKey == "")
			{
				TransactionInfo.ConnectionKey = _MainConnectionKey;
			}
			try
			{
				DbTransaction = (GenericDbTransaction)_TransactionMap[TransactionInfo.ConnectionKey];
				if(DbTransaction != null)
				{
					DbTransaction.Commit();
				}
				else
				{
					_LastErrorMessage = "No transaction exists";
					return false;
				}
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.Commit()";
				bRetVal = false;
			}
			return bRetVal;
		}


		public bool Rollback(ref TpDataTypes.DbTransactionInfoEx TransactionInfo)
		{
			// Mirrors Commit, including leaving the transaction mapped, so EndTransaction must
			// follow to release it.
			bool bRetVal;
			GenericDbTransaction DbTransaction = null;

			if(TransactionInfo.ConnectionKey == null || TransactionInfo.ConnectionKey == "")
			{
				TransactionInfo.ConnectionKey = _MainConnectionKey;
			}
			try
			{
				DbTransaction = (GenericDbTransaction)_TransactionMap[TransactionInfo.ConnectionKey];
				if(DbTransaction != null)
				{
					DbTransaction.Rollback();
				}
				else
				{
					_LastErrorMessage = "No transaction exists";
					return false;
				}
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.Commit()";
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// This method ends transaction for specified opened connection(different DataSourceInfo.ConnectionKey)
		/// All the database modifications after beginTransaction will be cancelled
		/// This is for not dynamic connections.
		/// </summary>
		/// <param name="TransactionInfo">TransactionInfo with a different connection key</param>
		/// <returns>true if it is successful otherwise false.</returns>
		public bool EndTransaction(ref TpDataTypes.DbTransactionInfoEx TransactionInfo)
		{
			bool bRetVal;
			GenericDbTransaction DbTransaction = null;

			// Disposes and unmaps the transaction without committing or rolling it back; a key
			// with no transaction still returns true. Afterwards ExecuteSQL again closes the main
			// connection after each statement.
			if(TransactionInfo.ConnectionKey == null || TransactionInfo.ConnectionKey == "")
			{
				TransactionInfo.ConnectionKey = _MainConnectionKey;
			}
			try
			{
				DbTransaction = (GenericDbTransaction)_TransactionMap[TransactionInfo.ConnectionKey];
				if(DbTransaction != null)
				{
					DbTransaction.Dispose();
					_TransactionMap.Remove(TransactionInfo.ConnectionKey);
				}
				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.Commit()";
				bRetVal = false;
			}
			return bRetVal;
		}
		/// <summary>
		/// This method end transaction for main opened connection.
		/// All the database modifications after beginTransaction will be cancelled
		/// This is for not dynamic connections.
		/// </summary>
		/// <returns>return true if ending transaction was successful otherwise return false;</returns>
		public bool EndTransaction()
		{
			bool bRetVal = false;
			try
			{
				// Key-less form for the main connection, matching BeginTransaction(). The full
				// sequence is BeginTransaction, statements, Commit or Rollback, then
				// EndTransaction.
				GenericDbTransaction DbTransaction = (GenericDbTransaction)_TransactionMap[_MainConnectionKey];

				if(DbTransaction != null)
				{
					DbTransaction.Dispose();
					_TransactionMap.Remove(_MainConnectionKey);
				}

				bRetVal = true;
				LastErrorMessage = SUCCESS;
			}
			catch(System.Exception exception)
			{
				_LastErrorMessage = exception.Message;
				_LastErrorMessageSource = "DbManager.BeginTransaction()";
			}
			return bRetVal;
		}
		#endregion Transaction processing

		#endregion Database file operation functions

		#endregion Public method defined

		#region Get-Set property defined

		public Hashtable TransactionMap
		{
			get
			{
				// Returns the live map, so changes made through it alter which transaction
				// statements attach.
				return _TransactionMap;
			}
		}

		public DataSet DbDataSet
		{
			get
			{
				// Requires a successful ReadXmlSchema first; before that _TpXmlDataDoc is null and
				// this throws.
				return _TpXmlDataDoc.DataSet;
			}
		}
		/// <summary>
		/// This method returns currently opened connections
		/// </summary>
		public Hashtable ConnecionPool
		{
			get
			{
				// Returns the live pool; removing entries directly skips the close and dispose
				// that DeleteConnection performs.
				return _ConnectionPool;
			}
		}

		/// <summary>
		/// This method returns currently working connection
		/// </summary>
		public string CurrentConnectionKey
		{
			get
			{
				// Key chosen by the last record operation, after main-key substitution.
				return _CurrentConnectionKey;
			}
		}

		public GenericDbConnection Connection
		{
			get
			{
				// Holds the connection DBClose last looked up. Statement execution does not use
				// it; it always looks connections up in the pool.
				return _DbConnection;
			}
			set
			{
				_DbConnection = value;
			}
		}

		public string ConnectionString
		{
			get
			{
				return _ConnectionString;
			}
			set
			{
				_ConnectionString = value;
			}
		}

		/// <summary>
		/// This method retrieve connection key associated with main connection.
		/// </summary>
		public string MainConnectionKey
		{
			get
			{
				// Empty when no main connection is set; ExecuteSQL and the record operations
				// substitute this key for empty ones.
				return _MainConnectionKey;
			}
		}
		#endregion Get-Set property defined

	}
}
