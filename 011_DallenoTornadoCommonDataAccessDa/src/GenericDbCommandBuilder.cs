using System.Data.SqlClient;
using VistaDB.Provider;
using Dalleno.Tornado.Common.ClassLibrary;

namespace  Dalleno.Tornado.Common.DataAccess.Database
{
	public class GenericDbCommandBuilder
	{
		private SqlCommandBuilder	_DbCmdBuilderSQLServer;
		private VistaDBCommandBuilder	_DbCmdBuilderVistaDB;
		private DbServerTypeEnum	_DbServerType = DbServerTypeEnum.VISTA_DB; 
	
		public void Dispose()
		{
			if (_DbServerType == DbServerTypeEnum.SQL_SERVER)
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
			if (DbAdapter.DbServerType == DbServerTypeEnum.SQL_SERVER)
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
