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
	/// Imports projects, with their results, from another database file into the open database
	/// through the data control manager's transport.
	/// </summary>
	public class DBImportProject : DBProjectTransfer
	{
		private System.Windows.Forms.ListBox lstProjects;

		public DBImportProject(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 260)
		{
			this.lstProjects = new ListBox();
			this.lstProjects.SelectionMode = SelectionMode.MultiExtended;
			this.lstProjects.SetBounds(8, 38, 404, 150);
			this.Controls.Add(this.lstProjects);
			this.txtDatabase.Leave += new EventHandler(this.txtDatabase_Leave);
			this.btnOK.Text = GetText("MegImport", "Import");
			this.Text = GetText("MegImportProject", "Import project");
		}

		/// <summary>
		/// The projects of the source database, once it is open.
		/// </summary>
		public ListBox ProjectList
		{
			get { return this.lstProjects; }
		}

		/// <summary>
		/// Opens the source database and lists its projects.
		/// </summary>
		protected override void OnDatabaseChosen()
		{
			this.lstProjects.DataSource = null;
			DataTable table;
			if (!OpenOtherDatabase(false) || !RetrieveProjects(_OtherDataSourceInfo, out table))
			{
				Fail();
				return;
			}
			this.lstProjects.DisplayMember = "Name";
			this.lstProjects.ValueMember = "ProjectKey";
			this.lstProjects.DataSource = table;
			this.lstProjects.ClearSelected();
		}

		private void txtDatabase_Leave(object sender, EventArgs e)
		{
			if (this.txtDatabase.Text.Trim() != "" && _OtherDataSourceInfo == null)
				OnDatabaseChosen();
		}

		/// <summary>
		/// Copies each selected project into the open database; at least one is needed.
		/// </summary>
		protected override bool OnOK()
		{
			if (_OtherDataSourceInfo == null || this.lstProjects.SelectedItems.Count == 0)
			{
				MessageBox.Show(GetText("MegSelectProjectAndClickImport", "Select a project and click Import."));
				return false;
			}
			Cursor.Current = Cursors.WaitCursor;
			foreach (DataRowView row in this.lstProjects.SelectedItems)
			{
				if (!TransportProject(_OtherDataSourceInfo, managerApplicationManager.DataSourceInfo, row["ProjectKey"].ToString(), row["Name"].ToString()))
				{
					// The message comes first (the tree's update sets the last message); the projects
					// copied before the refused one are then shown in the tree.
					Fail();
					managerApplicationManager.UpdateDatabaseInfoInTreeView();
					return false;
				}
			}
			managerApplicationManager.UpdateDatabaseInfoInTreeView();
			Cursor.Current = Cursors.Default;
			return true;
		}
	}
}
