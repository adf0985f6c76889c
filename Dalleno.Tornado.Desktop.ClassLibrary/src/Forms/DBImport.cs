using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Brings the data of a database of an earlier version (one of those listed in
	/// DataSourceInfo.xml, or any database file) into the open database: the data control
	/// manager's ConvertDatabaseAndDataFiles, which picks the transfer from the two versions.
	/// </summary>
	public class DBImport : DBProjectTransfer
	{
		/// <summary>
		/// The list of databases kept by the earlier version.
		/// </summary>
		public const string EarlierDataSourceFile = "DataSourceInfo.xml";

		private System.Windows.Forms.ListBox lstDatabases;

		public DBImport(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 220)
		{
			this.lstDatabases = new ListBox();
			this.lstDatabases.SetBounds(8, 38, 404, 110);
			this.lstDatabases.SelectedIndexChanged += new EventHandler(this.lstDatabases_SelectedIndexChanged);
			this.Controls.Add(this.lstDatabases);
			this.btnOK.Text = GetText("MegImport", "Import");
			this.Text = GetText("MegImport", "Import") + " " + GetText("MegDatabase", "database");

			DataSet ds;
			if (parManagerApplicationManager.XmlDataSourceMgr.ReadXmlDataSourceInfo(EarlierDataSourceFile, out ds) && ds.Tables.Count > 0)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					string location = row["Location"].ToString();
					this.lstDatabases.Items.Add(System.IO.Path.Combine(location, row["DBName"].ToString() + DatabaseExtension));
				}
			}
		}

		private void lstDatabases_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstDatabases.SelectedItem != null)
				this.txtDatabase.Text = this.lstDatabases.SelectedItem.ToString();
		}

		/// <summary>
		/// Opens the chosen database as the source and converts its data into the open database.
		/// </summary>
		protected override bool OnOK()
		{
			Cursor.Current = Cursors.WaitCursor;
			if (!OpenOtherDatabase(false))
				return Fail();
			SetSourceAndTarget(_OtherDataSourceInfo, managerApplicationManager.DataSourceInfo);
			managerApplicationManager.DataControlMgr.ConvertDatabaseAndDataFiles();
			CloseOtherDatabase();
			managerApplicationManager.UpdateDatabaseInfoInTreeView();
			Cursor.Current = Cursors.Default;
			return true;
		}
	}
}
