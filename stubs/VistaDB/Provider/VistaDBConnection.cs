// Stand-in for the VistaDB engine over SQLite: the connection, handed on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	/// <summary>
	/// A connection to one database file, given as "Data Source=&lt;dir&gt;\&lt;name&gt;.vdb4".
	/// The file is an SQLite database; the backslashes of the path are turned into the
	/// platform's separator, Guids are kept as text and the file must exist.
	/// </summary>
	public class VistaDBConnection : IDisposable
	{
		#region Fields
		private SqliteConnection _Connection = new SqliteConnection();
		private string _ConnectionString = "";
		#endregion

		static VistaDBConnection()
		{
			SqlFunctions.Register();
		}

		public VistaDBConnection()
		{
		}

		#region Properties
		/// <summary>
		/// The connection string as the caller gave it.
		/// </summary>
		public string ConnectionString
		{
			get { return _ConnectionString; }
			set
			{
				DbConnectionStringBuilder Given = new DbConnectionStringBuilder();
				Given.ConnectionString = value;

				SqliteConnectionStringBuilder Engine = new SqliteConnectionStringBuilder();
				Engine.DataSource = ((string)Given["Data Source"]).Replace('\\', System.IO.Path.DirectorySeparatorChar);
				// Guids are stored and compared as their text, the form the callers write into SQL.
				Engine.BinaryGUID = false;
				Engine.FailIfMissing = true;

				_Connection.ConnectionString = Engine.ConnectionString;
				_ConnectionString = value;
			}
		}

		public ConnectionState State
		{
			get { return _Connection.State; }
		}

		internal SqliteConnection Connection
		{
			get { return _Connection; }
		}
		#endregion

		#region Methods
		public void Open()
		{
			_Connection.Open();
		}

		public void Close()
		{
			_Connection.Close();
		}

		public void Dispose()
		{
			_Connection.Dispose();
		}

		public VistaDBTransaction BeginTransaction()
		{
			return new VistaDBTransaction(_Connection.BeginTransaction());
		}

		public VistaDBTransaction BeginTransaction(IsolationLevel Level)
		{
			return new VistaDBTransaction(_Connection.BeginTransaction(Level));
		}

		/// <summary>
		/// Rebuilds the file without its free pages.
		/// </summary>
		public void PackDatabase()
		{
			using (SqliteCommand Command = new SqliteCommand("VACUUM", _Connection))
			{
				Command.ExecuteNonQuery();
			}
		}
		#endregion
	}
}
