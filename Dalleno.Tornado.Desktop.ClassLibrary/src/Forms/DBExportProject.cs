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
	/// Exports from the open database into another database file (created when it does not
	/// exist) for the export action it was opened for: the current project, one project the user
	/// picks, or the whole database converted to the present version.
	/// </summary>
	public class DBExportProject : DBProjectTransfer
	{
		private DBExportActionEnum _DBExportAction;
		private System.Windows.Forms.ListBox lstProjects;

		public DBExportProject(IApplicationManager parManagerApplicationManager, DBExportActionEnum DBExportAction)
			: base(parManagerApplicationManager, 420, 260)
		{
			_DBExportAction = DBExportAction;
			this.lstProjects = new ListBox();
			this.lstProjects.SetBounds(8, 38, 404, 150);
			this.Controls.Add(this.lstProjects);
			this.btnOK.Text = GetText("MegExport", "Export");
			this.Text = GetText("MegExportProject", "Export project");

			DataTable table;
			if (_DBExportAction == DBExportActionEnum.ExportOneOfProjectsInDatabase && parManagerApplicationManager.RetrieveProjectInfo(out table) && table != null)
			{
				this.lstProjects.DisplayMember = "Name";
				this.lstProjects.ValueMember = "ProjectKey";
				this.lstProjects.DataSource = table;
			}
			else
			{
				this.lstProjects.Enabled = false;
				DbProjectInfo current = parManagerApplicationManager.ProjectInfo;
				if (_DBExportAction == DBExportActionEnum.ExportOnlyCurrentProjectInDatabase && current != null)
					this.lstProjects.Items.Add(current.ProjectName);
			}
		}

		public DBExportActionEnum DBExportAction
		{
			get { return _DBExportAction; }
		}

		/// <summary>
		/// The project list (filled for ExportOneOfProjectsInDatabase).
		/// </summary>
		public ListBox ProjectList
		{
			get { return this.lstProjects; }
		}

		protected override bool BrowseForNewFile
		{
			get { return true; }
		}

		/// <summary>
		/// Opens or creates the target database and exports into it.
		/// </summary>
		protected override bool OnOK()
		{
			string projectKey = null;
			string projectName = null;
			if (_DBExportAction == DBExportActionEnum.ExportOneOfProjectsInDatabase)
			{
				DataRowView row = this.lstProjects.SelectedItem as DataRowView;
				if (row == null)
					return false;
				projectKey = row["ProjectKey"].ToString();
				projectName = row["Name"].ToString();
			}
			else if (_DBExportAction == DBExportActionEnum.ExportOnlyCurrentProjectInDatabase)
			{
				DbProjectInfo current = managerApplicationManager.ProjectInfo;
				if (current == null || string.IsNullOrEmpty(current.ProjectKey))
					return false;
				projectKey = current.ProjectKey;
				projectName = current.ProjectName;
			}

			Cursor.Current = Cursors.WaitCursor;
			if (!OpenOtherDatabase(true))
				return Fail();

			if (_DBExportAction == DBExportActionEnum.ExportDatabaseFromLowVersionToHighVersion)
			{
				SetSourceAndTarget(managerApplicationManager.DataSourceInfo, _OtherDataSourceInfo);
				managerApplicationManager.DataControlMgr.ConvertDatabaseAndDataFiles();
			}
			else if (!TransportProject(managerApplicationManager.DataSourceInfo, _OtherDataSourceInfo, projectKey, projectName))
			{
				return Fail();
			}
			OnExported(_OtherDataSourceInfo);
			Cursor.Current = Cursors.Default;
			return true;
		}

		/// <summary>
		/// Called with the target database after a successful export, before it is closed.
		/// </summary>
		protected virtual void OnExported(DbDataSourceInfo Target)
		{
		}
	}
}
