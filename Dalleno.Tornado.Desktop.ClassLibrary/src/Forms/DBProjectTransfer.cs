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
	/// What the import and export dialogs share: a second database file beside the open one,
	/// opened as an assisting connection, and the transport of a project with its results and
	/// traces from a source database into a target database.
	/// </summary>
	public class DBProjectTransfer : DialogBase
	{
		/// <summary>
		/// The extension the database layer gives a database file.
		/// </summary>
		public const string DatabaseExtension = ".vdb4";

		protected System.Windows.Forms.TextBox txtDatabase;
		protected System.Windows.Forms.Button btnBrowse;
		protected System.Windows.Forms.ProgressBar progressBar;
		protected DbDataSourceInfo _OtherDataSourceInfo;

		public DBProjectTransfer(IApplicationManager parManagerApplicationManager, int Width, int Height)
			: base(parManagerApplicationManager, Width, Height)
		{
			this.txtDatabase = new TextBox();
			this.btnBrowse = new Button();
			this.progressBar = new ProgressBar();
			AddRow(GetText("MegDatabase", "Database"), this.txtDatabase, 8);
			this.txtDatabase.Width -= 32;
			this.btnBrowse.SetBounds(this.ClientSize.Width - 36, 8, 28, 22);
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.progressBar.SetBounds(8, Height - 62, Width - 16, 16);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.progressBar);
		}

		#region Database file

		/// <summary>
		/// The data source of a database file: its folder and its name without the extension, as an
		/// assisting connection that leaves the main database as it is.
		/// </summary>
		public static DbDataSourceInfo BuildDataSourceInfo(string FileName)
		{
			DbDataSourceInfo info = new DbDataSourceInfo();
			info.Database = System.IO.Path.GetFileNameWithoutExtension(FileName);
			info.DatabasePath = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(FileName));
			info.MainDBConnection = false;
			info.ConnectionKey = "";
			return info;
		}

		/// <summary>
		/// Opens the database file named in txtDatabase as the second database, or creates it when
		/// CreateIfMissing is set and there is no such file. The open database stays in
		/// _OtherDataSourceInfo until CloseOtherDatabase.
		/// </summary>
		protected bool OpenOtherDatabase(bool CreateIfMissing)
		{
			CloseOtherDatabase();
			string fileName = this.txtDatabase.Text.Trim();
			if (fileName == "")
			{
				managerApplicationManager.LastErrorMessage = GetText("MegSelectDatabase", "Choose a database file.");
				return false;
			}
			if (!fileName.EndsWith(DatabaseExtension, StringComparison.OrdinalIgnoreCase))
				fileName += DatabaseExtension;

			DbDataSourceInfo info = BuildDataSourceInfo(fileName);
			info.Server = managerApplicationManager.GetDataSourceServer();

			DbDataSourceInfo current = managerApplicationManager.DataSourceInfo;
			if (current != null && string.Equals(System.IO.Path.Combine(current.DatabasePath ?? "", current.Database ?? ""),
				System.IO.Path.Combine(info.DatabasePath, info.Database), StringComparison.OrdinalIgnoreCase))
			{
				managerApplicationManager.LastErrorMessage = GetText("MegDatabaseIsOpen", "The database is the one already open.");
				return false;
			}

			bool IsSuccess;
			if (System.IO.File.Exists(fileName))
				IsSuccess = managerApplicationManager.OpenDatabase(ref info);
			else if (CreateIfMissing)
				IsSuccess = managerApplicationManager.CreateDatabase(ref info);
			else
			{
				managerApplicationManager.LastErrorMessage = fileName + " " + GetText("MegDoesNotExist", "does not exist");
				return false;
			}

			if (IsSuccess)
				_OtherDataSourceInfo = info;
			return IsSuccess;
		}

		/// <summary>
		/// Closes the second database, if one is open.
		/// </summary>
		protected void CloseOtherDatabase()
		{
			if (_OtherDataSourceInfo != null && !string.IsNullOrEmpty(_OtherDataSourceInfo.ConnectionKey))
				managerApplicationManager.CloseDatabase(ref _OtherDataSourceInfo);
			_OtherDataSourceInfo = null;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			FileDialog dlg = BrowseForNewFile ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
			dlg.Filter = "Database (*" + DatabaseExtension + ")|*" + DatabaseExtension;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.txtDatabase.Text = dlg.FileName;
				OnDatabaseChosen();
			}
		}

		/// <summary>
		/// True where the database may be a new file (export).
		/// </summary>
		protected virtual bool BrowseForNewFile
		{
			get { return false; }
		}

		/// <summary>
		/// Called when the user has chosen a database file.
		/// </summary>
		protected virtual void OnDatabaseChosen()
		{
		}

		protected override void OnClosed(EventArgs e)
		{
			CloseOtherDatabase();
			base.OnClosed(e);
		}

		#endregion

		#region Transport

		/// <summary>
		/// The projects (ProjectKey, Name) of the database on the given connection.
		/// </summary>
		public bool RetrieveProjects(DbDataSourceInfo DataSourceInfo, out DataTable Table)
		{
			Table = null;
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = DataSourceInfo.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(new object[] { "Project" });
			SelectInfo.AddSelectColumn("Project", "ProjectKey");
			SelectInfo.AddSelectColumn("Project", "Name");
			bool IsSuccess = managerApplicationManager.LoadRecord(ref SelectInfo);
			if (IsSuccess && SelectInfo.DbDataSet.Tables.Count > 0)
				Table = SelectInfo.DbDataSet.Tables[0].Copy();
			SelectInfo.Clear();
			return IsSuccess && Table != null;
		}

		/// <summary>
		/// Hands the source and target databases to the data control and trace data managers, reading
		/// from the source connection.
		/// </summary>
		protected void SetSourceAndTarget(DbDataSourceInfo Source, DbDataSourceInfo Target)
		{
			managerApplicationManager.DataControlMgr.DataSourceInfoSource = Source;
			managerApplicationManager.DataControlMgr.DataSourceInfoTarget = Target;
			managerApplicationManager.TDRTraceDataMgr.DataSourceInfoSource = Source;
			managerApplicationManager.TDRTraceDataMgr.DataSourceInfoTarget = Target;
			managerApplicationManager.DataControlMgr.ProjectToLoad = ListAllOr.ReadProjectDb;
			managerApplicationManager.DataControlMgr.ProgressBar = this.progressBar;
		}

		/// <summary>
		/// Copies one project with its results and traces from Source into Target. A project that the target
		/// already holds is not copied again.
		/// </summary>
		public bool TransportProject(DbDataSourceInfo Source, DbDataSourceInfo Target, string ProjectKey, string ProjectName)
		{
			if (managerApplicationManager.IsRecordExist(ref Target, "Project", "ProjectKey", ProjectKey))
			{
				managerApplicationManager.LastErrorMessage = ProjectName + ": " + GetText("MegProjectAlreadyExists", "the project already exists in the target database.");
				return false;
			}

			SetSourceAndTarget(Source, Target);
			DbProjectInfo ProjectInfo = new DbProjectInfo();
			ProjectInfo.ProjectKey = ProjectKey;
			ProjectInfo.ProjectName = ProjectName;
			return managerApplicationManager.DataControlMgr.TransportProjectAndResultData(ref ProjectInfo)
				&& managerApplicationManager.TDRTraceDataMgr.TransportProjectAndTraceData(ref ProjectInfo);
		}

		/// <summary>
		/// Shows the last error and keeps the dialog open.
		/// </summary>
		protected bool Fail()
		{
			Cursor.Current = Cursors.Default;
			MessageBox.Show(managerApplicationManager.LastErrorMessage);
			return false;
		}

		#endregion
	}
}
