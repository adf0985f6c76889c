/*
 * Runs queries and saves changes through one ADO.NET data adapter, either SQL Server or VistaDB,
 * picked when the object is built from the connection's server type. Every Fill, FillSchema,
 * Update and Dispose call checks the stored server type and forwards the call unchanged to the
 * matching provider adapter, then returns that adapter's result. The SelectCommand and Transaction
 * setters keep the wrapper object and also push its provider object into the adapter's select
 * command. Set SelectCommand before Transaction, because the transaction is attached to whatever
 * select command the adapter holds at that moment.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using VistaDB;
using VistaDB.Provider;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    /// <summary>
    /// Wraps a SQL Server or VistaDB data adapter, chosen once from the connection's server type at
    /// construction.
    /// </summary>
    public class GenericDbDataAdapter
    {

        /// <summary>
        /// Only one of these two adapters is ever created, so the other one stays null for the life
        /// of the object.
        /// </summary>
        SqlDataAdapter _DbAdapterSQLServer;
        VistaDB.Provider.VistaDBDataAdapter _DbAdapterVistaDB;
        /// <summary>
        /// These keep the wrapper objects last passed to the Transaction and SelectCommand setters,
        /// so the getters can return them; they stay null until those setters run.
        /// </summary>
        GenericDbTransaction _DbTransaction;
        GenericDbCommand _DbCommand;
        GenericDbConnection _DbConnection;

        /// <summary>
        /// The constructor always overwrites this default with the connection's type, so the
        /// VistaDB default is never seen from outside.
        /// </summary>
        private DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;
        /// <summary>
        /// The adapter is bound to the connection object that exists now; the SELECT text is fixed
        /// here.
        /// </summary>
        public GenericDbDataAdapter(string SqlStmt, ref GenericDbConnection DbConnection)
        {
            _DbConnection = DbConnection;
            // Only the adapter for this type is created, so changing DbServerType later makes the
            // calls reach a null adapter.
            _DbServerType = DbConnection.DbServerType;
            // Any server type other than SQLServer2005 takes the VistaDB branch, not just VistaDB
            // itself.
            if (DbConnection.DbServerType == DbServerTypeEnum.SQLServer2005)
            {
                // This adapter constructor builds the select command from the SQL text and the
                // provider connection taken from the wrapper.
                _DbAdapterSQLServer = new SqlDataAdapter(SqlStmt, DbConnection.SQLServerConnection);
            }
            else
            {
                _DbAdapterVistaDB = new VistaDB.Provider.VistaDBDataAdapter(SqlStmt, DbConnection.VistaDBConnection);
            }

        }

        /// <summary>
        /// Adds tables and columns for the select result to the DataSet without loading any rows,
        /// and returns the tables it added.
        /// </summary>
        public DataTable[] FillSchema(ref DataSet DbDataSet)
        {
            DataTable[] TableArray = null;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    // SchemaType.Mapped applies the adapter's table mappings to the schema it adds
                    // to the DataSet.
                    TableArray = _DbAdapterSQLServer.FillSchema(DbDataSet, SchemaType.Mapped);
                }
                else
                {
                    TableArray = _DbAdapterVistaDB.FillSchema(DbDataSet, SchemaType.Mapped);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return TableArray;
        }

        /// <summary>
        /// Works the same way as the DataSet overload, but reads the schema into the DataSet held
        /// inside the wrapper, so the caller's wrapper sees the new tables.
        /// </summary>
        public DataTable[] FillSchema(ref GenericDbDataSet DbDataSet)
        {
            DataTable[] TableArray = null;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    TableArray = _DbAdapterSQLServer.FillSchema(DbDataSet.DbDataSet, SchemaType.Mapped);
                }
                else
                {
                    TableArray = _DbAdapterVistaDB.FillSchema(DbDataSet.DbDataSet, SchemaType.Mapped);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return TableArray;
        }

        /// <summary>
        /// Returns the provider adapter's count of rows added or refreshed in the DataSet.
        /// </summary>
        public int Fill(ref DataSet DbDataSet)
        {
            // The -1 is never returned; it is overwritten on success and every exception is
            // rethrown.
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    retcode = _DbAdapterSQLServer.Fill(DbDataSet);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Fill(DbDataSet);
                }
            }
            catch (System.Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace to this method.
                throw e;
            }
            return retcode;
        }
        /// <summary>
        /// Loads the select result straight into the given table instead of into a DataSet, and
        /// returns the provider's row count.
        /// </summary>
        public int Fill(ref DataTable Table)
        {
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    retcode = _DbAdapterSQLServer.Fill(Table);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Fill(Table);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retcode;
        }
        /// <summary>
        /// Loads into the DataSet inside the wrapper, so GetXml on the same wrapper reflects the
        /// rows afterwards.
        /// </summary>
        public int Fill(ref GenericDbDataSet DbDataSet)
        {
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    retcode = _DbAdapterSQLServer.Fill(DbDataSet.DbDataSet);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Fill(DbDataSet.DbDataSet);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retcode;
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of the wrapped DataSet back to the database
        /// and returns the number of rows affected. The provider throws if a changed row needs a
        /// command that is not set.
        /// </summary>
        public int Update(ref GenericDbDataSet DbDataSet)
        {
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    // Update uses the adapter's insert, update and delete commands, none of which
                    // are set in this class.
                    retcode = _DbAdapterSQLServer.Update(DbDataSet.DbDataSet);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Update(DbDataSet.DbDataSet);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retcode;
        }
        /// <summary>
        /// Works the same way as the wrapper overload, but acts on a plain DataSet.
        /// </summary>
        public int Update(ref DataSet DbDataSet)
        {
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    retcode = _DbAdapterSQLServer.Update(DbDataSet);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Update(DbDataSet);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retcode;
        }

        /// <summary>
        /// Sends only this table's pending changes and returns the provider's count of affected
        /// rows.
        /// </summary>
        public int Update(ref DataTable Table)
        {
            int retcode = -1;
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    retcode = _DbAdapterSQLServer.Update(Table);
                }
                else
                {
                    retcode = _DbAdapterVistaDB.Update(Table);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retcode;
        }

        /// <summary>
        /// Only the adapter for the current type is disposed; it does not dispose the connection or
        /// command.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    _DbAdapterSQLServer.Dispose();
                }
                else
                {
                    _DbAdapterVistaDB.Dispose();
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        //
        // Function : DataAdapter                                                             
        //
        public SqlDataAdapter DbAdapterSQLServer
        {
            // This is null when the connection type was not SQLServer2005, and it lets callers set
            // insert, update and delete commands on the adapter directly.
            get { return _DbAdapterSQLServer; }
        }
        public VistaDB.Provider.VistaDBDataAdapter DataAdapterVistaDB
        {
            // This is null when the SQL Server adapter was created instead.
            get { return _DbAdapterVistaDB; }
        }
        public GenericDbCommand SelectCommand
        {
            // This returns only a wrapper set through this property; the select command built by
            // the constructor from the SQL text is not wrapped, so the getter returns null until
            // the setter runs.
            get { return _DbCommand; }
            // Replaces the adapter's select command with the provider command inside the wrapper;
            // a null value throws.
            set
            {
                _DbCommand = value;
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    _DbAdapterSQLServer.SelectCommand = value.SQLServerCommand;
                }
                else
                {
                    _DbAdapterVistaDB.SelectCommand = value.VistaDBCommand;
                }
            }
        }
        public GenericDbTransaction Transaction
        {
            // This returns the last wrapper passed in, not the transaction the adapter's select
            // command now holds.
            get { return _DbTransaction; }
            // Applies only to the select command, so a select command must already be set,
            // otherwise this throws.
            set
            {
                _DbTransaction = value;
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    _DbAdapterSQLServer.SelectCommand.Transaction = value.TransactionSQLServer;
                }
                else
                {
                    _DbAdapterVistaDB.SelectCommand.Transaction = value.TransactionVistaDB;
                }
            }
        }
        public DbServerTypeEnum DbServerType
        {
            get { return _DbServerType; }
            set { _DbServerType = value; }
        }
    }
}
