/*
 * Forwards database lifecycle, transaction, raw SQL, attach and record-transfer requests to the
 * TpDbManager returned by GetInstance. After each call it copies the manager's last error message
 * and source into this object, so callers can read them after a false result. Some calls also keep
 * the manager's last SQL text. SetDatabase additionally rebinds this object's own connection and
 * command when the main connection key is set. RetrieveTwistedPairProjectData is the one method
 * that queries directly: it reads the twistedpairproject table over that connection and maps one
 * row's counters onto the project, turning database nulls into zero.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using VistaDB;
using VistaDB.Provider;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public partial class TpDatabaseDataAccess : ITpDataStorageSystem
    {
        #region Database
        public bool DBClose(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.DBClose(ref DataSourceInfo);
            // Writes the close result to the manager's log before the error fields are copied.
            dm.OnLogFileEvent("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "OpenDatabase", "After DbManager.OpenDatabase(ref DataSourceInfo); IsSuccess: " + IsSuccess.ToString());
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        /// <summary>
        /// Check if SQL Server is installed
        /// </summary>
        /// <returns>true - server is installed</returns>
        public bool IsSQLServerInstalled()
        {
            // Unlike most wrappers here, the error source is copied only on failure; on success
            // only the message is refreshed, so LastErrorMessageSource can still hold an earlier
            // value.
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.IsSQLServerInstalled();
            if (!IsSuccess)
            {
                LastErrorMessage = dm.LastErrorMessage;
                LastErrorMessageSource = dm.LastErrorMessageSource;
            }
            else
            {
                LastErrorMessage = dm.LastErrorMessage;
            }
            return IsSuccess;
        }

        /// <summary>
        /// Set Main Database when startup
        /// </summary>
        /// <param name="DataSourceInfo"></param>
        /// <returns></returns>
        public bool SetDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();

            IsSuccess = dm.SetDatabase(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;

            // When the key is the manager's main key, this object's connection is swapped for the
            // pooled entry under that key and the shared command is pointed at it. Later direct
            // queries such as RetrieveTwistedPairProjectData then run against the new main
            // database. This happens whether or not SetDatabase succeeded; other keys leave both
            // untouched.
            if (DataSourceInfo.ConnectionKey == dm.MainConnectionKey)
            {
                // The pool entry is cast to GenericDbConnection, so the entry stored under the
                // main key must be of that type or the cast throws.
                connection = (GenericDbConnection)dm.ConnecionPool[dm.MainConnectionKey];
                command.Connection = connection;
            }
            
            return IsSuccess;
        }


        public bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();

            IsSuccess = dm.CloseDatabase(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;

            return IsSuccess;
        }

        /// <summary>
        /// Copy a Database
        /// </summary>
        /// <param name="OriginalDatabase"></param>
        /// <param name="NewDatabase"></param>
        /// <returns></returns>
        public bool CopyDatabase(string OriginalDatabase, string NewDatabase)
        {
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.CopyDatabase(OriginalDatabase, NewDatabase);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;

            return IsSuccess;
        }

        public bool SetupDatabase()
        {
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.SetupDatabase();
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            // Keeps the manager's last SQL text for later inspection; GetDatabaseTemplateStatus
            // and DeleteDatabase do the same, while most other wrappers here leave it alone.
            _LastUsedSQL = dm.LastUsedSQL;

            return IsSuccess;
        }

        /// <summary>
        /// Check if database template is changed, or the template database doesn't exist
        /// </summary>
        /// <param name="ChangedOrNotExist">true - changed or not exist</param>
        public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
        {
            // Given a value first; the manager's call then supplies the real result through its
            // own out argument.
            ChangedOrNotExist = false;
            bool IsSuccess = false;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.GetDatabaseTemplateStatus(out ChangedOrNotExist);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            _LastUsedSQL = dm.LastUsedSQL;

            return IsSuccess;
        }

        /// <summary>
        /// Export table's content
        /// </summary>
        /// <param name="TableName">TableName</param>
        /// <param name="Table">Table</param>
        /// <returns>true:success,False:failure </returns>
        public bool ExportRecord(string TableName, ref DataTable Table)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            // The table is passed by ref, so the manager may hand back a different DataTable
            // instance to the caller.
            IsSuccess = dm.ExportRecord(TableName, ref Table);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }


        public bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.DetachDatabase(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        /// <summary>
        /// Delele a database
        /// </summary>
        /// <param name="DataSourceInfo"></param>
        /// <returns></returns>
        public bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.DeleteDatabase(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            _LastUsedSQL = dm.LastUsedSQL;
            return IsSuccess;
        }
        /// <summary>
        /// Validate if the specified DB Server is exist
        /// </summary>
        /// <param name="DataSourceInfo">DataSourceInfo</param>
        /// <returns>true:exist,false:not exist</returns>
        public bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.IsDatabaseExist(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }


        public string ConnectionString
        {
            get
            {
                // Reading this property has a side effect: it overwrites this object's error
                // message and source with the manager's current values.
                TpDbManager dm = TpDbManager.GetInstance();
                LastErrorMessage = dm.LastErrorMessage;
                LastErrorMessageSource = dm.LastErrorMessageSource;
                return dm.ConnectionString;
            }
        }

        /// <summary>
        /// Check if the specificed record is exist
        /// </summary>
        /// <param name="DataSourceInfo">Data Source Info</param>
        /// <param name="TableName">Table Name</param>
        /// <param name="ColumnName">Column Name</param>
        /// <param name="Value">DataValue</param>
        /// <returns>true:exist;false:not exist</returns>
        public bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            // Column and value strings go to the manager exactly as given; this wrapper adds no
            // quoting.
            IsSuccess = dm.IsRecordExist(ref DataSourceInfo, TableName, ColumnName, Value);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess; ;
        }

        #endregion

        #region Transaction process
        /// <summary>
        /// start transaction
        /// </summary>
        /// <returns>false:failure;true:successful</returns>
        public bool BeginTransaction()
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();

            IsSuccess = dm.BeginTransaction();

            // Error fields are copied only when starting fails, so after success they keep
            // whatever an earlier call left; the DbTransactionInfo overload below behaves the same
            // way.
            if (!IsSuccess)
            {
                LastErrorMessage = dm.LastErrorMessage;
                LastErrorMessageSource = dm.LastErrorMessageSource;
            }

            return IsSuccess;
        }
        public bool BeginTransaction(ref DbTransactionInfo TransactionInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();

            IsSuccess = dm.BeginTransaction(ref TransactionInfo);

            if (!IsSuccess)
            {
                LastErrorMessage = dm.LastErrorMessage;
                LastErrorMessageSource = dm.LastErrorMessageSource;
            }

            return IsSuccess;
        }
        public bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.BeginTransaction(ref TransactionInfo);

            // The DbTransactionInfoEx overloads for begin, commit, rollback and end copy the error
            // fields every time, so even a successful call replaces earlier values with the
            // manager's.
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        public bool Commit(ref DbTransactionInfoEx TransactionInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.Commit(ref TransactionInfo);

            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        public bool Rollback(ref DbTransactionInfoEx TransactionInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.Rollback(ref TransactionInfo);

            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        /// <summary>
        /// End transaction
        /// </summary>
        /// <returns>false:failure;true:successful</returns>
        public bool EndTransaction()
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.EndTransaction();
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;

            return IsSuccess;
        }

        public bool EndTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.EndTransaction(ref TransactionInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;

            return IsSuccess;
        }
        #endregion

        #region SQL Process
        public bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            // The statement text reaches the manager unchanged; no escaping or checking is done in
            // this wrapper.
            IsSuccess = dm.ExecuteSQL(SqlStmt, SQLExecuteType, ref SQLResult);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }
        #endregion

        #region Attach, and Transfer
        public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            IsSuccess = dm.AttachDatabase(ref DataSourceInfo);
            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }

        public bool TransferRecord(ref DbTableInfo TableInfo)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            // The table info is passed by ref, so changes the manager makes to it are seen by the
            // caller.
            IsSuccess = dm.TransferRecord(ref TableInfo);

            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;
        }

        /// <summary>
        /// Transfer Sreenings Back To Data source After Editing
        /// </summary>
        /// <param name="ConnectionKey"></param>
        /// <param name="TableName"></param>
        /// <param name="Table"></param>
        /// <returns></returns>
        public bool TransferRecord(string ConnectionKey, string TableName, ref DataTable Table)
        {
            bool IsSuccess;
            TpDbManager dm = TpDbManager.GetInstance();
            // Same delegation as the DbTableInfo overload, but naming the target by connection key
            // and table name, with the DataTable passed by ref.
            IsSuccess = dm.TransferRecord(ConnectionKey, TableName, ref Table);


            LastErrorMessage = dm.LastErrorMessage;
            LastErrorMessageSource = dm.LastErrorMessageSource;
            return IsSuccess;

        }
        #endregion

        #region Modified functions

        /// <summary>
        /// Retrieve Twisted Pair project since this function is called in Noise, Calculator, Terminator Master,
        /// which must also exist in other DAs or Classes. If using other DA's function will cause errors due to
        /// wrong connection string. This is a temporary fix.
        /// </summary>
        /// <param name="TpProject"></param>
        /// <returns></returns>
        public bool RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject)
        {
            // False is returned only when an exception is caught; finding no matching row still
            // returns true with TpProject unchanged.
            bool result = false;
            GenericDbDataReader dr = null;
            try
            {
                // Only the Closed state triggers Open; any other state is used as is, and the
                // connection is left open when the method returns.
                if (connection.State == System.Data.ConnectionState.Closed)
                {
                    connection.Open();
                }


                // Single quotes in the key are doubled so the text stays inside the SQL literal: a
                // short string ab'c becomes 'ab''c'. The stored projectkey values must use the
                // same short string form for a row to match.
                string SQLStament = "select *  from twistedpairproject  where projectkey = '" + TpProject.ProjectKey.OidToShortString().Replace("'", "''") + "'";
                // Recorded before execution, so the last statement is still available if the query
                // throws.
                _LastUsedSQL = SQLStament;
                command.CommandText = SQLStament;
                command.Connection = connection;

                dr = command.ExecuteReader();
                // Only the first row is read; extra matches are ignored, and with no match no
                // field is changed.
                if (dr.Read())
                {
                    TpProject.TwistedPairProjectKey = new Oid(dr["TwistedPairProjectKey"].ToString());
                    // ProjectKey is replaced by a new Oid parsed from the stored text rather than
                    // kept as passed in.
                    TpProject.ProjectKey = new Oid(dr["ProjectKey"].ToString());

                    // A database null becomes 0. Any other value is unboxed with (int), which
                    // needs a 32-bit integer; another type throws InvalidCastException, and the
                    // catch returns false after earlier fields may already be set. The five checks
                    // below follow the same rule.
                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLength"].GetType())
                        TpProject.TotalCableLength = 0;
                    else
                        TpProject.TotalCableLength = (int)dr["TotalCableLength"];

                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLengthFail"].GetType())
                        TpProject.TotalCableLengthFail = 0;
                    else
                        TpProject.TotalCableLengthFail = (int)dr["TotalCableLengthFail"];

                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLengthPass"].GetType())
                        TpProject.TotalCableLengthPass = 0;
                    else
                        TpProject.TotalCableLengthPass = (int)dr["TotalCableLengthPass"];

                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLinks"].GetType())
                        TpProject.TotalCableLinks = 0;
                    else
                        TpProject.TotalCableLinks = (int)dr["TotalCableLinks"];

                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLinksFail"].GetType())
                        TpProject.TotalCableLinksFail = 0;
                    else
                        TpProject.TotalCableLinksFail = (int)dr["TotalCableLinksFail"];

                    if (System.Type.GetType("System.DBNull") == dr["TotalCableLinksPass"].GetType())
                        TpProject.TotalCableLinksPass = 0;
                    else
                        TpProject.TotalCableLinksPass = (int)dr["TotalCableLinksPass"];
                }
                // If an exception is thrown above, the catch block closes the reader.
                dr.Close();
                result = true;
            }
            catch (System.Exception ex)
            {
                // Only the message is copied; LastErrorMessageSource keeps its earlier value. The
                // reader is still null here if Open or ExecuteReader threw.
                LastErrorMessage = ex.Message;
                if (dr != null) dr.Close();
                result = false;
            }

            return result;
        }
        #endregion

    }
}
