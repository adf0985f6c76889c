// Stand-in for the VistaDB engine over SQLite: a transaction, handed on to Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
	public class VistaDBTransaction : IDisposable
	{
		private SqliteTransaction _Transaction;

		internal VistaDBTransaction(SqliteTransaction Transaction)
		{
			_Transaction = Transaction;
		}

		internal SqliteTransaction Transaction
		{
			get { return _Transaction; }
		}

		public void Commit()
		{
			_Transaction.Commit();
		}

		public void Rollback()
		{
			_Transaction.Rollback();
		}

		/// <summary>
		/// Rolls back what is neither committed nor rolled back yet.
		/// </summary>
		public void Dispose()
		{
			_Transaction.Dispose();
		}
	}
}
