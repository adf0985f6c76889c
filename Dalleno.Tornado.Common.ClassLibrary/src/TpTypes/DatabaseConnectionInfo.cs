using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary.TpTypes {
    /// <summary>
    /// Unlike the TpDataTypes classes, this settings class has no [Serializable] attribute.
    /// </summary>
    public class DatabaseConnectionInfo {
        /// <summary>
        /// Left unset, this holds the default value of DataStorageType until the property is
        /// assigned.
        /// </summary>
        private DataStorageType _dataStorageType;
        private string _rootDataStorePath = "";

        /// <summary>
        /// The server login fields start as empty strings rather than null. The setters accept any
        /// value, including null.
        /// </summary>
        private string _username = "";
        private string _password = "";
        private string _server = "";
        private string _catalog = "";
        /// <summary>
        /// Both flags are false until set, so storage is uncompressed and without CRC by default.
        /// </summary>
        private bool _IsCompressed;
        private bool _UsesCRC;

        /// <summary>
        ///     Default constructor - sets DatabaseConnectionInfo to known defaults
        /// </summary>
        public DatabaseConnectionInfo() {
        }

        /// <summary>
        /// The storage type decides which fields apply: RootDataStorePath for file storage, and
        /// Username, Password, Server and Catalog for the database server.
        /// </summary>
        public DataStorageType DataStorageType {
            get { return _dataStorageType; }
            set { _dataStorageType = value; }
        }

        /// <summary>
        ///     (File) the root path of the Data Storage location
        /// </summary>
        public string RootDataStorePath {
            get { return _rootDataStorePath; }
            set { _rootDataStorePath = value; }
        }

        /// <summary>
        /// (MSSQL) User name
        /// </summary>
        public string Username {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// (MSSQL) Password
        /// </summary>
        public string Password {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// (MSSQL) Server
        /// </summary>
        public string Server {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// (MSSQL) Catalog
        /// </summary>
        public string Catalog {
            get { return _catalog; }
            set { _catalog = value; }
        }

        /// <summary>
        /// Determines if the file / serialization is to be compressed
        /// </summary>
        public bool Compressed {
            // The public name Compressed maps to the field _IsCompressed, so a search for one name
            // will not find the other.
            get { return _IsCompressed; }
            set { _IsCompressed = value; }
        }

        /// <summary>
        /// Determines if the storage is to use CRC or not
        /// </summary>
        public bool UsesCRC {
            get { return _UsesCRC; }
            set { _UsesCRC = value; }
        }
    }
}
