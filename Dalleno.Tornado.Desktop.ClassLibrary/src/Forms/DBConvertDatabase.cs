using System;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The database conversion that the data control manager opens when the open database is of
	/// an earlier version: the export dialog that writes the whole database into a database file
	/// of the present version. At start-up the converted database is then opened as the main one.
	/// </summary>
	public class DBConvertDatabase : DBExportProject
	{
		private bool _InitialAppStart;

		public DBConvertDatabase(IApplicationManager parManagerApplicationManager, DBExportActionEnum DBExportAction)
			: base(parManagerApplicationManager, DBExportAction)
		{
		}

		public string Title
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public bool InitialAppStart
		{
			get { return _InitialAppStart; }
			set { _InitialAppStart = value; }
		}

		protected override void OnExported(DbDataSourceInfo Target)
		{
			if (_InitialAppStart)
				managerApplicationManager.OperationControlMgr.OpenDatabase(Target.DatabasePath, Target.Database);
		}
	}
}
