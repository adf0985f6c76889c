/*
 * Runs a SQL Server command as a FOR XML AUTO query and exposes the resulting XmlReader. The SQL
 * Server constructor sets the server type, while the VistaDB constructor keeps the VistaDB
 * default.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using VistaDB.Provider;

using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
	public class GenericDbXmlDataReader
	{
		public GenericDbXmlDataReader (ref SqlCommand DbCommand)
		{
			this._DbCommandSQLServer = DbCommand;
			this._DbServerType = DbServerTypeEnum.SQLServer2005;
		}

		public GenericDbXmlDataReader (ref VistaDBCommand DbCommand)
		{
			this._DbCommandVistaDB = DbCommand;
		}

		public bool Execute ()
		{
			bool ExecutedOK = false;

			try
			{
				if (this._DbServerType == DbServerTypeEnum.SQLServer2005)
				{
					// The suffix is added to the caller's own command object, so its CommandText
					// keeps it after the call, and each further Execute appends it again.
					this._DbCommandSQLServer.CommandText = this._DbCommandSQLServer.CommandText + " For Xml auto ";
					this._DbReader = this._DbCommandSQLServer.ExecuteXmlReader ();
				}
				ExecutedOK = true;
			}
			catch (Exception e)
			{
				throw e;
			}

			return ExecutedOK;
		}

		public XmlReader Reader
		{
			get
			{
				return this._DbReader;
			}
		}

		public void Close ()
		{
			// Reader is set only by a successful SQL Server Execute, so Close needs that call
			// first.
			this._DbReader.Close ();
		}

		private XmlReader _DbReader;
		private SqlCommand _DbCommandSQLServer;
		private VistaDBCommand _DbCommandVistaDB;
		DbServerTypeEnum _DbServerType = DbServerTypeEnum.VistaDB;
	}
}
