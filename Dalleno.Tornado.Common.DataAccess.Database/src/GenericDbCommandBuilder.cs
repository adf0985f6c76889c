/*
 * Wraps a command builder for either SQL Server or VistaDB, chosen by the server type of the
 * GenericDbDataAdapter it is built on; only the matching builder is created. Dispose uses the
 * stored server type to pick which one to release.
 */
using System.Data.SqlClient;
using VistaDB.Provider;
using Dalleno.Tornado.Common.ClassLibrary;

namespace  Dalleno.Tornado.Common.DataAccess.Database
{
	public class GenericDbCommandBuilder
	{
		private SqlCommandBuilder	_DbCmdBuilderSQLServer;
		private VistaDBCommandBuilder	_DbCmdBuilderVistaDB;
		private DbServerTypeEnum	_DbServerType = DbServerTypeEnum.VistaDB; 
	
		/// <summary>
		/// Needs an instance built from an adapter, with DbServerType unchanged since then.
		/// </summary>
		public void Dispose()
		{
			if (_DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				_DbCmdBuilderSQLServer.Dispose();
			}
			else
			{
				_DbCmdBuilderVistaDB.Dispose();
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
				_DbServerType= value;
			}
		}
		public GenericDbCommandBuilder(GenericDbDataAdapter DbAdapter)
		{
			_DbServerType = DbAdapter.DbServerType;
			if (DbAdapter.DbServerType == DbServerTypeEnum.SQLServer2005)
			{
				_DbCmdBuilderSQLServer = new SqlCommandBuilder(DbAdapter.DbAdapterSQLServer);
			}
			else
			{
				_DbCmdBuilderVistaDB = new VistaDBCommandBuilder(DbAdapter.DataAdapterVistaDB);
			}	
		}
		public GenericDbCommandBuilder()
		{

		}
	}
}
