/*
 * Wraps one SQL Server connection and one VistaDB connection, and routes open, close, dispose,
 * transaction and connection-string calls to one of them according to _DbServerType. That field
 * defaults to VistaDB, and every value other than SQLServer2005 is treated as VistaDB. Callers
 * build a connection string from a DbDataSourceInfo and then open the connection. CreateDatabase
 * and AttachDatabase send their attach command through a GenericDbCommand bound to this object,
 * then close and dispose it. The login comes from static fields, while the Windows-authentication
 * flag and an override server name can be refreshed from the registry. Transaction, copy and
 * attach failures give a false return and a message in _LastErrorMessage.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Runtime;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using VistaDB;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.IO;
using System.Management;


namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public class GenericDbConnection
    {
        private const string LANViewRegKey = @"Software\Dalleno\LCMDSetup";
        private const string DefaultSQLServerName = "MSSQLSERVER";
        private const string MicrosoftRegBase = @"Software\Microsoft";
        private const string SQLServerRegBase = @"Software\Microsoft\Microsoft SQL Server";
        private const string SQLServerExpressSetup = @"SQLEXPRESS\Setup";
        private const string SQServer2000Setup = @"MSSQLServer\Setup";
        private const string SQLServer2000VersionNum = "80";
        private const string SQLServerExpressVersionNum = "90";
        private static string _SQLSvrUserID = "sa";
        private static string _SQLSvrPassword = "<SQL_SERVER_PASSWORD>";
        private const string SQLSrvInstanceRegValue = "InstalledInstances";
        private const string SQLSvrUserIDRegValue = "user id";
        private const string SQLSvrPasswordRegValue = "sapwd";
        private const string OverrideSvrRegValue = "OverrideSvr";
        private const string SQLSvrDatabaseRegValue = "LANView";
        private const string SQLSvrNameRegValue = "SQLSvrLANView";
        private const string SQLSvrWinAuthRegValue = "Integrated Security";
        private const string DataSourceRegValue = "Data Source";
        private GenericDbTransaction _DbTransaction;
        const string LocalSQLExpress = @"(local)\LCMDSQL";
        static string _DataSourceSQLServer2005 = LocalSQLExpress;
        private const string SUCCESS = "Success";
        private const string LCMD = "LCMD";

        /// <summary>
        /// Only GetSQLServerLoginInfo changes this value, setting it to 1 when the registry value
        /// reads TRUE in any letter case. While it is 1, both SQL Server builders put
        /// Trusted_Connection=yes ahead of the user ID and password.
        /// </summary>
        private int _WinAuthPerformedOnly = 0; // 1-'Integrated Security' has been checked and done

        /// <summary>
        /// Both provider connections are created up front, whatever the server type. Every method
        /// here uses only the one selected by _DbServerType, so changing DbServerType after a
        /// connection string is built points later calls at the other, unconfigured object.
        /// </summary>
        SqlConnection _DbConnectSQLServer = new SqlConnection();
        VistaDB.Provider.VistaDBConnection _DbConnectVistaDB = new VistaDB.Provider.VistaDBConnection();
        Dalleno.Tornado.Common.ClassLibrary.DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;

        string _CurrentSQLSvrInstanceName = "";				// IN : Current SQL Server instance name
        string _OverrideSvrName = "";						// IN : SQL Server name if we enter full path

        /// <summary>
        /// Starts as Success, and nothing in this class resets it after a failure, so a later
        /// successful call can leave an older message in place.
        /// </summary>
        string _LastErrorMessage = SUCCESS;
        bool _DbStatusNormal = true;				 // Default value is true

        //
        // Constructor                                                            
        //
        public GenericDbConnection()
        {
        }

        public GenericDbConnection(int DbServerType)
        {
            // The int is cast without a range check; any value other than SQLServer2005 follows
            // the VistaDB branch of every method.
            _DbServerType = (DbServerTypeEnum)DbServerType;
        }
        ///
        /// Connection Utility Functions
        /// 
        //
        // Function : Open                                                             
        //
        public void Open()
        {
            // Only opens the provider object already configured, so its connection string must
            // have been set first through BuildConnectionString or ConnectionString.
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                _DbConnectSQLServer.Open();
            else
                _DbConnectVistaDB.Open();
        }
        //
        // Function : Close                                                           
        //
        public void Close()
        {
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                _DbConnectSQLServer.Close();
            else
                _DbConnectVistaDB.Close();
        }
        //
        // Function : Dispose                                                              
        //
        public void Dispose()
        {
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                _DbConnectSQLServer.Dispose();
            else
                _DbConnectVistaDB.Dispose();
        }
        //
        // Function : PackDatabase                                                               
        //
        public void PackDatabase()
        {
            // For SQL Server this is a no-op; only a VistaDB database gets packed.
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                return;

            _DbConnectVistaDB.PackDatabase();
        }
        //
        // Function : BeginTransaction                                                               
        //
        public bool BeginTransaction()
        {
            bool Retcode = true;

            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    // Any earlier provider transaction of the current type is disposed before the
                    // wrapper is replaced. If the provider's BeginTransaction then throws,
                    // _DbTransaction is left holding the new wrapper with no transaction inside,
                    // and the method returns false with the message saved.
                    if (_DbTransaction != null && _DbTransaction.TransactionSQLServer != null)
                        _DbTransaction.TransactionSQLServer.Dispose();

                    _DbTransaction = new GenericDbTransaction(DbServerTypeEnum.SQLServer2005);
                    _DbTransaction.TransactionSQLServer = _DbConnectSQLServer.BeginTransaction();
                }
                else
                {
                    if (_DbTransaction != null && _DbTransaction.TransactionVistaDB != null)
                        _DbTransaction.TransactionVistaDB.Dispose();

                    _DbTransaction = new GenericDbTransaction(DbServerTypeEnum.VistaDB);
                    _DbTransaction.TransactionVistaDB = _DbConnectVistaDB.BeginTransaction();
                }
            }
            catch (System.Exception e)
            {
                _LastErrorMessage = e.Message;
                Retcode = false;
            }
            return Retcode;
        }
        //
        // Function : BeginTransaction                                                               
        //
        public bool BeginTransaction(IsolationLevel Iso)
        {
            // Follows the same steps as the parameterless overload but passes Iso to the provider,
            // which decides which isolation levels it accepts.
            bool Retcode = true;

            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    if (_DbTransaction != null && _DbTransaction.TransactionSQLServer != null)
                        _DbTransaction.TransactionSQLServer.Dispose();

                    _DbTransaction = new GenericDbTransaction(DbServerTypeEnum.SQLServer2005);
                    _DbTransaction.TransactionSQLServer = _DbConnectSQLServer.BeginTransaction(Iso);
                }
                else
                {
                    if (_DbTransaction != null && _DbTransaction.TransactionVistaDB != null)
                        _DbTransaction.TransactionVistaDB.Dispose();

                    _DbTransaction = new GenericDbTransaction(DbServerTypeEnum.VistaDB);
                    _DbTransaction.TransactionVistaDB = _DbConnectVistaDB.BeginTransaction(Iso);
                }
            }
            catch (System.Exception e)
            {
                _LastErrorMessage = e.Message;
                Retcode = false;
            }
            return Retcode;

        }

        // Get User ID and Password from registry.
        // If no data,set to default values
        //
        private void GetSQLServerLoginInfo()
        {
            // Reads the same subkey under both the current user and the local machine hives. When
            // the machine key's UpdateDbInfo value is "1", that value is reset to "0", and the
            // machine's Integrated Security value is copied to the user key together with the
            // static user ID and password. Otherwise, a non-empty override server name from the
            // user key is kept. After that, the user key sets _WinAuthPerformedOnly and, when
            // present, _CurrentSQLSvrInstanceName.
            RegistryKey RegKeyCurUser = Registry.CurrentUser;
            RegistryKey RegKeyLocMach = Registry.LocalMachine;
            // Used for uer ID, password, old server name
            RegistryKey RKTpWorkBench, RKLocMach;
            string strSQLSrvInstanceName;
            // Used for integrated security
            string strOverrideSvrName;
            string strIntSec;
            bool Retcode = false;
            string strUpdateReg;

            try
            {
                RKTpWorkBench = RegKeyCurUser.OpenSubKey(LANViewRegKey, false);
                // The machine key is opened writable because UpdateDbInfo is reset below. Any
                // exception here or later skips the remaining reads and leaves the fields as they
                // were.
                RKLocMach = RegKeyLocMach.OpenSubKey(LANViewRegKey, true);
                // DB info updated in WinXp, produced UpdateReg value=1
                if (RKLocMach != null)
                {
                    strUpdateReg = RKLocMach.GetValue("UpdateDbInfo").ToString();
                    if (strUpdateReg == "1")
                    {
                        Retcode = true;
                        RKLocMach.SetValue("UpdateDbInfo", "0");
                    }
                }
                if (RKTpWorkBench != null)
                {
                    // Here Retcode only records that the update flag was "1"; it is not a success
                    // code.
                    if (Retcode)
                    {
                        string strWinAuth = (string)RKLocMach.GetValue(SQLSvrWinAuthRegValue);
                        SaveSQLServerLoginInfo(_SQLSvrUserID, _SQLSvrPassword, strWinAuth);
                    }
                    else
                    {
                        strOverrideSvrName = (string)RKTpWorkBench.GetValue(OverrideSvrRegValue);
                        if (strOverrideSvrName != null && strOverrideSvrName != "")
                            _OverrideSvrName = strOverrideSvrName;
                    }
                    strIntSec = (string)RKTpWorkBench.GetValue(SQLSvrWinAuthRegValue);
                    // ToUpper makes "true", "True" and "TRUE" all switch Windows authentication
                    // on; any other string switches it off.
                    if (strIntSec.ToUpper() == "TRUE")
                        _WinAuthPerformedOnly = 1;
                    else
                        _WinAuthPerformedOnly = 0;

                    strSQLSrvInstanceName = (string)RKTpWorkBench.GetValue(SQLSrvInstanceRegValue);
                    if (strSQLSrvInstanceName != null)
                        _CurrentSQLSvrInstanceName = strSQLSrvInstanceName;

                }

            }
            catch (System.Exception e)
            {
                // The message is kept only in a local variable, so registry problems pass silently
                // and the defaults stay in force.
                string Message = e.Message;
            }
        }
        //
        // Memory the user information in registry file
        //
        private void SaveSQLServerLoginInfo(string UserID, string Password, string IntSec)
        {
            // Writes the user ID and password into the user key, and the Integrated Security value
            // only when it is non-empty.
            RegistryKey RegKeyCurrUser = Registry.CurrentUser;

            try
            {
                
                // CreateSubKey ensures the key exists, so the writable OpenSubKey that follows
                // finds it.
                RegKeyCurrUser.CreateSubKey(LANViewRegKey);
                RegistryKey RKLANView = RegKeyCurrUser.OpenSubKey(LANViewRegKey, true);

                RKLANView.SetValue(SQLSvrUserIDRegValue, UserID);
                RKLANView.SetValue(SQLSvrPasswordRegValue, Password);

                if (IntSec.Length > 0)
                    RKLANView.SetValue(SQLSvrWinAuthRegValue, IntSec);
            }
            catch (System.Exception e)
            {
                string Message = e.Message;
            }
        }
        //
        // Function : BuildConnectionString                                                               
        //
        public void BuildConnectionString(ref DbDataSourceInfo DataSourceInfo,out string ConnectionKey)
        {
            // The key is a new GUID string on every call and plays no part in the connection
            // string that is built.
            ConnectionKey = Guid.NewGuid().ToString();
            
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                BuildConnectionStringForSQLServer2005(ref DataSourceInfo);
            else
                BuildConnectionStringForVistaDB(ref DataSourceInfo);
        }

        public void BuildConnectionString(ref DbDataSourceInfo DataSourceInfo)
        {
                // Only the SQL Server case is handled; for VistaDB this overload leaves the
                // connection string unchanged.
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                    BuildConnectionStringForSQLServer2005WithoutDatabase(ref DataSourceInfo);
            
            
        }
        //
        // Function : BuildConnectionStringForSQLServer                                                               
        //
        public void BuildConnectionStringForSQLServer2005WithoutDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            // Builds the same string as BuildConnectionStringForSQLServer2005 but without Initial
            // Catalog or Pooling, so the server uses the login's default database. Like that
            // method, it writes the chosen server, user ID and password back into DataSourceInfo.
            string Connection = "";
            // A null or empty server falls back to _DataSourceSQLServer2005, which holds the local
            // named-instance default.
            if (DataSourceInfo.Server == null || DataSourceInfo.Server == "")
                DataSourceInfo.Server = _DataSourceSQLServer2005;

            string LocalUserID = _SQLSvrUserID;
            string LocalPassword = _SQLSvrPassword;

            DataSourceInfo.UserID = LocalUserID;
            DataSourceInfo.Password = LocalPassword;

            Connection = "Data Source=" + DataSourceInfo.Server + "; ";
            if (_WinAuthPerformedOnly == 1)

                Connection = Connection + " Trusted_Connection=yes; User ID=" + LocalUserID + "; Password=" + LocalPassword + "; ";
            else
                Connection = Connection + " User ID=" + LocalUserID + "; Password=" + LocalPassword + "; ";

            // Prepare connect string
            _DbConnectSQLServer.ConnectionString = Connection;
        }
        //
        // Function : BuildConnectionStringForSQLServer                                                               
        //
        public void BuildConnectionStringForSQLServer2005(ref DbDataSourceInfo DataSourceInfo)
        {
            // Example with Server "S1", Database "Cfg" and Windows authentication off: "Data
            // Source=S1;  User ID=" and "Password=" filled from the static login fields, then
            // "Initial Catalog=Cfg; Pooling='false' ". The doubled space after the first semicolon
            // comes from the separate pieces being joined.
            string Connection = "";
            if (DataSourceInfo.Server == null || DataSourceInfo.Server == "")
                DataSourceInfo.Server = _DataSourceSQLServer2005;

            string LocalUserID = _SQLSvrUserID;
            string LocalPassword = _SQLSvrPassword;

            DataSourceInfo.UserID = LocalUserID;
            DataSourceInfo.Password = LocalPassword;

            Connection = "Data Source=" + DataSourceInfo.Server + "; ";
            if (_WinAuthPerformedOnly == 1)
            
                Connection = Connection +" Trusted_Connection=yes; User ID=" + LocalUserID + "; Password=" + LocalPassword + "; ";
            else
                Connection = Connection + " User ID=" + LocalUserID + "; Password=" + LocalPassword + "; ";

            Connection = Connection + "Initial Catalog=" + DataSourceInfo.Database + "; ";
            // With pooling off, each Close ends the physical connection instead of returning it to
            // the ADO.NET pool.
            Connection += "Pooling='false' ";
            // Prepare connect string
            _DbConnectSQLServer.ConnectionString = Connection;
        }
        //
        // Function : BuildConnectionStringForVistaDB                                                               
        //
        public void BuildConnectionStringForVistaDB(ref DbDataSourceInfo DataSourceInfo)
        {
            string Connection;
            string DatabasePath;

            // When a path is given, it is used as the folder as it stands, and only the file name
            // Database plus ".vdb4" is appended. The path is written back into DataSourceInfo only
            // in the no-path case.
            if (DataSourceInfo.DatabasePath == null || DataSourceInfo.DatabasePath.Length == 0)
            {
                // With no path given the folder ends in the database name, and a backslash is
                // added before the file name. For example,
                // DefaultSQLDataPath "C:\TraceXpert" and Database "Cfg" give
                // "C:\TraceXpert\Cfg\Cfg.vdb4".
                DataSourceInfo.DatabasePath = DefaultSQLDataPath() + "\\" + DataSourceInfo.Database;

                DatabasePath = DataSourceInfo.DatabasePath + "\\";
            }
            else
                DatabasePath = DataSourceInfo.DatabasePath.ToString() + "\\";

            Connection = "Data Source=" + DatabasePath + DataSourceInfo.Database + ".vdb4";

            // Prepare connect string
            _DbConnectVistaDB.ConnectionString = Connection;

        }
        //
        // RetrieveDatabaseVersion
        // Checks the version of the database if it exists.
        //
        public bool RetrieveDatabaseVersion(out int Version)
        {
            // Reads the major column from the version table through a GenericDbCommand bound to
            // this connection. Any exception, including a DBNull result that Convert.ToInt32
            // rejects, gives Version 2 and false. A null result converts to 0 and returns true.
            bool Retcode = true;
            object ReturnValue;
            string query = "select major from version";
            GenericDbCommand command = new GenericDbCommand(query, DbServerType);
            command.Connection = this;

            try
            {
                ReturnValue = command.ExecuteScalar();
                Version = Convert.ToInt32(ReturnValue);
            }
            catch (Exception e)
            {
                Version = 2;
                Retcode = false;
                string message = e.Message;
            }           
            command = null;
            return Retcode;
        }
        //
        // Function : CreateDatabase                                                               
        //
        public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            // The template files are looked up in the folder of the running executable, found by
            // cutting ExecutablePath at its last backslash, so "C:\App\run.exe" gives "C:\App".
            // The target folder is DatabasePath or, when that is empty, the default data folder
            // plus the database name. The target folder is created if it is missing.
            bool Retcode = true;
            
            string databaseMDF;
            string databaseLDF;
            string destinationMDF;
            string destinationLDF;
            string DatbaseName = System.Windows.Forms.Application.ExecutablePath;
            string DatabasePath;
            string createDBCommand;
            int Index = DatbaseName.LastIndexOf("\\");
            DatbaseName = DatbaseName.Substring(0, Index);
            DatbaseName = DatbaseName.Trim();
            GenericDbCommand command;
             
            // If databse path is given use it.
            if (DataSourceInfo.DatabasePath == null || DataSourceInfo.DatabasePath.Length == 0)
            {
                DatabasePath = DefaultSQLDataPath() + "\\" + DataSourceInfo.Database;
            }
            else
                DatabasePath = DataSourceInfo.DatabasePath.ToString();

            if (!Directory.Exists(DatabasePath))
            {
                Directory.CreateDirectory(DatabasePath);
            }

            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
            {
                databaseMDF = DatbaseName + "\\DallenoDB_DATA.MDF";
                databaseLDF = DatbaseName + "\\DallenoDB_Data_log.LDF";
                //Copy the database to the local computer to create the user specific database.
                destinationMDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + "_DATA.MDF";
                destinationLDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + "_Data_log.LDF";

                // Copying happens only when the data file is absent, so an existing copy is reused
                // and attached again. A failed copy returns false with the message saved.
                if (!File.Exists(destinationMDF))
                {
                    try
                    {
                        File.Copy(databaseMDF, destinationMDF);
                        File.Copy(databaseLDF, destinationLDF);
                    }
                    catch (System.Exception e)
                    {
                        _LastErrorMessage = e.Message;
                        return false;
                    }
                }
                // Now attach the database to the server instance.
                createDBCommand = string.Format(@"CREATE DATABASE [{0}] ON (FILENAME = '{1}'), (FILENAME = '{2}') FOR ATTACH;",
                    DataSourceInfo.Database.ToString().Replace("]", "]]"), destinationMDF.Replace("'", "''"), destinationLDF.Replace("'", "''"));
                // The database name is bracket-quoted with ] doubled, and the paths are
                // single-quoted with ' doubled. For example, name a]b becomes [a]]b] and path
                // D:\it's becomes D:\it''s. After the attach, this connection is closed and
                // disposed before DatabasePath is written back to DataSourceInfo.
                try
                {
                    command = new GenericDbCommand(createDBCommand, DbServerType);
                    command.Connection = this;
                    command.ExecuteNonQuery();
                    Close();
                    Dispose();
                    command.Dispose();
                    DataSourceInfo.DatabasePath = DatabasePath;
                    Retcode = true;
                }
catch (System.Exception e)
                {
                    _LastErrorMessage = e.Message;
                    Retcode = false;
                }
            }
            else
            {
                // For VistaDB only the template file is copied. There is no attach step, and
                // DataSourceInfo.DatabasePath is not updated.
                databaseMDF = DatbaseName + "\\TraceXpertDB.vdb4";
                //Copy the database to the local computer to create the user specific database.
                destinationMDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + ".vdb4";
                if (!File.Exists(destinationMDF))
                {
                    try
                    {
                        File.Copy(databaseMDF, destinationMDF);
                    }
                    catch (System.Exception e)
                    {
                        _LastErrorMessage = e.Message;
                        return false;
                    }
                }
            }
            return Retcode;

     }

        /// <summary>
        /// Uses the same path rules and attach command as CreateDatabase but copies nothing and
        /// creates no folder. A missing data file returns false without setting _LastErrorMessage.
        /// For VistaDB, that existence check is the whole job.
        /// </summary>
        public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool Retcode = true;
            string DatbaseName = System.Windows.Forms.Application.ExecutablePath;
            string databaseMDF;
            string databaseLDF;
            string DatabasePath;
            string createDBCommand;


            int Index = DatbaseName.LastIndexOf("\\");
            DatbaseName = DatbaseName.Substring(0, Index);
            DatbaseName = DatbaseName.Trim();
            GenericDbCommand command;
            
            // If databse path is given use it.
            if (DataSourceInfo.DatabasePath == null || DataSourceInfo.DatabasePath.Length == 0)
            {
                DatabasePath = DefaultSQLDataPath() + "\\" + DataSourceInfo.Database;
            }
            else
                DatabasePath = DataSourceInfo.DatabasePath.ToString();

            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
            {
                databaseMDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + "_DATA.MDF";
                databaseLDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + "_Data_log.LDF";

                if (!File.Exists(databaseMDF))
                    return false;

                // Now attach the database to the server instance.
                createDBCommand = string.Format(@"CREATE DATABASE [{0}] ON (FILENAME = '{1}'), (FILENAME = '{2}') FOR ATTACH;",
                    DataSourceInfo.Database.ToString().Replace("]", "]]"), databaseMDF.Replace("'", "''"), databaseLDF.Replace("'", "''"));
                try
                {
                    command = new GenericDbCommand(createDBCommand, DbServerType);
                    command.Connection = this;
                    command.ExecuteNonQuery();
                    Close();
                    Dispose();
                    command.Dispose();
                    DataSourceInfo.DatabasePath = DatabasePath;
                    Retcode = true;
                }
                catch (System.Exception e)
                {
                    _LastErrorMessage = e.Message;
                    Retcode = false;
                }
            }
            else
            {

                databaseMDF = DatabasePath + "\\" + DataSourceInfo.Database.ToString() + ".vdb4";
                if (!File.Exists(databaseMDF))
                    return false;
            }

            return Retcode;
        }

        //
        // Function : DefaultSqlDataPath                                                              
        //
        public string DefaultSQLDataPath()
        {       
            // Replaces the last segment of the common application data folder with a fixed folder
            // name and creates that folder if needed. For example, "C:\ProgramData\" loses its
            // trailing backslash, the last backslash is found at index 2, Substring(0, 3) keeps
            // "C:\", and the fixed name is appended to it.
            string ProgramDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();
            if (ProgramDataFolder.Substring(ProgramDataFolder.Length - 1, 1) == "\\")
                ProgramDataFolder = ProgramDataFolder.TrimEnd('\\');
            int LastSlash = ProgramDataFolder.LastIndexOf("\\");
            ProgramDataFolder = ProgramDataFolder.Substring(0, LastSlash + 1) + "TraceXpert";
            if (!Directory.Exists(ProgramDataFolder))
            {
                Directory.CreateDirectory(ProgramDataFolder);
            }
            return ProgramDataFolder;
        }

        //
        // Function : SQLServerConnection                                                               
        //
        public SqlConnection SQLServerConnection
        {
            get { return _DbConnectSQLServer; }
        }
        //
        // Function : VistaDBConnection                                                               
        //
        public VistaDB.Provider.VistaDBConnection VistaDBConnection
        {
            get { return _DbConnectVistaDB; }
        }
        //
        // Function : State                                                               
        //
        public ConnectionState State
        {
            get
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                    return _DbConnectSQLServer.State;
                else
                    return  _DbConnectVistaDB.State;
            }
        }
        //
        // Function : ConnectionString                                                               
        //
        public string ConnectionString
        {
            get
            {
                // Reads and writes go to the provider chosen by the current DbServerType, so a
                // value set under one type is not seen after switching to the other.
                if(_DbServerType == DbServerTypeEnum.SQLServer2005)
                    return _DbConnectSQLServer.ConnectionString;
                else
                    return _DbConnectVistaDB.ConnectionString;
            }
            set
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                    _DbConnectSQLServer.ConnectionString = value;
                else
                    _DbConnectVistaDB.ConnectionString = value;
            }
        }
        public Dalleno.Tornado.Common.ClassLibrary.DbServerTypeEnum DbServerType
        {
            get { return _DbServerType; }
            // Changing the type only changes routing; neither connection is rebuilt or closed.
            set { _DbServerType = value; }
        }

        public GenericDbTransaction Transaction
        {
            get { return _DbTransaction; }
            set { _DbTransaction = value; }
        }

        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
            set { _LastErrorMessage = value; }
        }
    }
}
