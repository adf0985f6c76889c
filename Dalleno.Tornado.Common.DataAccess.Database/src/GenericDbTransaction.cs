/*
 * Holds either a SQL Server or a VistaDB transaction and forwards Commit, Rollback and Dispose to
 * the one selected by DbServerType, which defaults to VistaDB. The caller must first store the
 * matching transaction through its property, since the other field stays null.
 */
using System.Data.SqlClient;

using Dalleno.Tornado.Common.ClassLibrary;

using VistaDB.Provider;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
	public class GenericDbTransaction
	{
		public GenericDbTransaction()
		{
		}

		public GenericDbTransaction (DbServerTypeEnum DbServerType)
		{
			this._DbServerType = DbServerType;
		}

		public void Commit ()
		{
			// Only SQLServer2005 selects the SQL Server transaction; every other enum value goes
			// to the VistaDB one.
			if (_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				this._DbTransactionSQLServer.Commit ();
			}
			else
			{
				this._DbTransactionVistaDB.Commit ();
			}
		}

		public void Rollback ()
		{
			if (_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				this._DbTransactionSQLServer.Rollback ();
			}
			else
			{
				this._DbTransactionVistaDB.Rollback ();
			}
		}

		public void Dispose ()
		{
			if (_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				this._DbTransactionSQLServer.Dispose ();
			}
			else
			{
				this._DbTransactionVistaDB.Dispose ();
			}
		}

		public DbServerTypeEnum DbServerType
		{
			get
			{
				return _DbServerType;
			}
			set
			{
				this._DbServerType = value;
			}
		}

		public SqlTransaction TransactionSQLServer
		{
			get
			{
				return this._DbTransactionSQLServer;
			}
			set
			{
				this._DbTransactionSQLServer = value;
			}
		}

		public VistaDBTransaction TransactionVistaDB
		{
			get
			{
				return this._DbTransactionVistaDB;
			}
			set
			{
				this._DbTransactionVistaDB = value;
			}
		}

		private SqlTransaction _DbTransactionSQLServer;
		private VistaDBTransaction _DbTransactionVistaDB;
		/// <summary>
		/// Defaults to VistaDB, so the parameterless constructor routes every call to the VistaDB
		/// transaction.
		/// </summary>
		DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;
	}
}
