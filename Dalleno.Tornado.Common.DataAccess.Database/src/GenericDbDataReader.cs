/*
 * Hides whether rows come from a SQL Server or a VistaDB reader behind one small type, so calling
 * code can read, index and close without checking the provider. The constructor used stores one
 * reader and records the matching server type. Each member then tests that stored type and
 * forwards the call to the stored reader.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using VistaDB;
using VistaDB.Provider;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public class GenericDbDataReader
    {
        /// <summary>
        /// Each constructor sets at most one of these two fields; the other stays null.
        /// </summary>
        SqlDataReader _DbReaderSQLServer;
        VistaDBDataReader _DbReaderVistaDB;
        /// <summary>
        /// With the parameterless constructor no reader is stored at all, so Read, Close and the
        /// indexers have nothing to forward to.
        /// </summary>
        DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;

        public GenericDbDataReader()
        { 
        }

        public GenericDbDataReader(SqlDataReader DbReaderSQLServer)
        {
            _DbReaderSQLServer = DbReaderSQLServer;
            _DbServerType = DbServerTypeEnum.SQLServer2005;
        }

        public GenericDbDataReader(VistaDBDataReader DbReaderVistaDB)
        {
            _DbReaderVistaDB = DbReaderVistaDB;
            _DbServerType = DbServerTypeEnum.VistaDB;
        }

        public bool Read()
        {
            // Every member takes this branch test; any value other than SQLServer2005 goes to the
            // VistaDB reader.
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
            {
                return _DbReaderSQLServer.Read();
            }
            else
            {
                return _DbReaderVistaDB.Read();
            }
        }

        public void Close()
        {
            if (_DbServerType == DbServerTypeEnum.SQLServer2005)
            {
                _DbReaderSQLServer.Close();
                return;
            }
            else
            {
                _DbReaderVistaDB.Close();
                return;
            }
        }

        /// <summary>
        /// Returns the provider's raw value; SQL Server reports a database null as DBNull.Value,
        /// which callers must test before casting.
        /// </summary>
        public object this[string ColumnName]
        {
            get
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    return _DbReaderSQLServer[ColumnName];
                }
                else
                {
                    return _DbReaderVistaDB[ColumnName];
                }
            }
        }

        /// <summary>
        /// Same routing as the name indexer, by zero-based column position.
        /// </summary>
        public object this[int ColumnIndex]
        {
            get
            {
                if (_DbServerType == DbServerTypeEnum.SQLServer2005)
                {
                    return _DbReaderSQLServer[ColumnIndex];
                }
                else
                {
                    return _DbReaderVistaDB[ColumnIndex];
                }
            }
        }

        /// <summary>
        /// Setting this only changes which branch the members take, not which reader is stored, so
        /// it must stay matched to the reader given to the constructor.
        /// </summary>
        public DbServerTypeEnum DbServerType
        {
            get { return _DbServerType; }
            set { _DbServerType = value; }
        }
    }
}
