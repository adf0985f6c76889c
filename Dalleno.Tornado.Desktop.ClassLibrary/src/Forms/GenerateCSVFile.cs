using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Writes the traces of the level its caller sets (CSVLevel) to CSV files in a chosen folder
	/// through the trace manager's CSV manager, showing the progress the main window forwards.
	/// </summary>
	public class GenerateCSVFile : DialogBase
	{
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ProgressBar prgTrace;
		private System.Windows.Forms.Label lblStatus;

		public GenerateCSVFile(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 130)
		{
			this.txtFolder = new TextBox();
			this.txtFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			AddRow(GetText("MegLocation", "Folder"), this.txtFolder, 8);
			this.txtFolder.Width -= 80;
			this.btnBrowse = new Button();
			this.btnBrowse.SetBounds(340, 7, 72, 24);
			this.btnBrowse.Text = GetText("MegBrowse", "Browse...");
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.prgTrace = new ProgressBar();
			this.prgTrace.SetBounds(8, 40, 404, 20);
			this.lblStatus = new Label();
			this.lblStatus.SetBounds(8, 64, 404, 20);
			this.Controls.AddRange(new Control[] { this.btnBrowse, this.prgTrace, this.lblStatus });
			this.Text = GetText("MegGenerateCSVFile", "Generate CSV files");
			this.btnOK.Text = GetText("MegGenerate", "Generate");
			this.Load += new EventHandler(this.GenerateCSVFile_Load);
			this.FormClosed += new FormClosedEventHandler(this.GenerateCSVFile_FormClosed);
		}

		/// <summary>
		/// Which traces are written: ByProject (a project node's "Export To CSV File"), ByTrace
		/// (the checked traces) or TraceLevel (the Trace menu: all traces).
		/// </summary>
		public SelectedLevelEnum CSVLevel { get; set; }

		private void GenerateCSVFile_Load(object sender, EventArgs e)
		{
			managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen = this;
		}

		private void GenerateCSVFile_FormClosed(object sender, FormClosedEventArgs e)
		{
			managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen = null;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.SelectedPath = this.txtFolder.Text;
			if (dlg.ShowDialog() == DialogResult.OK)
				this.txtFolder.Text = dlg.SelectedPath;
		}

		/// <summary>Export progress of the current trace, in blocks.</summary>
		public void ShowExportTraceProgress(int CurrentBlock)
		{
			ShowProgress(CurrentBlock);
		}

		/// <summary>Import progress of the current trace, in blocks.</summary>
		public void ShowImportTraceProgress(int CurrentBlock)
		{
			ShowProgress(CurrentBlock);
		}

		private void ShowProgress(int CurrentBlock)
		{
			if (CurrentBlock > this.prgTrace.Maximum)
				this.prgTrace.Maximum = CurrentBlock;
			this.prgTrace.Value = Math.Max(0, CurrentBlock);
		}

		/// <summary>
		/// The keys of the traces that CSVLevel names: the checked traces
		/// (TDRTraceMgr.SelectedCSVTraceKeyList) for ByTrace, the traces of the project node the
		/// command came from for ByProject, and every trace of the open database for the Trace
		/// menu's TraceLevel.
		/// </summary>
		private bool GetCSVTraceKeys(out ArrayList Keys)
		{
			Keys = new ArrayList();
			if (this.CSVLevel == SelectedLevelEnum.ByTrace)
			{
				if (managerApplicationManager.TDRTraceMgr.SelectedCSVTraceKeyList != null)
					Keys.AddRange(managerApplicationManager.TDRTraceMgr.SelectedCSVTraceKeyList);
				return true;
			}
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddSelectColumn("Trace", "TraceKey");
			if (this.CSVLevel == SelectedLevelEnum.ByProject)
			{
				string ProjectKey = managerApplicationManager.TDRTraceMgr.SelectedProjectNode.Key.Split('+')[1];
				SelectInfo.AddParameter("ProjectKey", ProjectKey, ColumnType.Varchar);
				SelectInfo.AddCriteria("Trace", "ProjectKey", "@ProjectKey", "=");
			}
			SelectInfo.AddOrderByTableColumn("Trace", "TraceName");
			if (!managerApplicationManager.LoadRecord(ref SelectInfo))
				return false;
			foreach (DataRow Row in SelectInfo.DbDataSet.Tables[0].Rows)
				Keys.Add(Row["TraceKey"].ToString());
			SelectInfo.Clear();
			return true;
		}

		/// <summary>
		/// One CSV file per trace of the level, named after the trace. A trace that can't be read or
		/// written stops the run with the manager's message.
		/// </summary>
		protected override bool OnOK()
		{
			ArrayList keys;
			if (!GetCSVTraceKeys(out keys))
			{
				this.lblStatus.Text = managerApplicationManager.LastErrorMessage;
				return false;
			}
			if (keys.Count == 0)
			{
				this.lblStatus.Text = GetText("MegNoTraceToExport", "There are no traces to export.");
				return false;
			}
			if (!System.IO.Directory.Exists(this.txtFolder.Text))
			{
				this.lblStatus.Text = GetText("MegSelectDifferentFolder", "Please select a different folder.");
				return false;
			}

			Managers.TDRCSVManager csv = managerApplicationManager.TDRTraceMgr.TDRCSVMgr;
			this.prgTrace.Maximum = keys.Count;
			for (int i = 0; i < keys.Count; i++)
			{
				DataTable table;
				if (!managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(keys[i].ToString(), out table) || table.Rows.Count == 0)
				{
					this.lblStatus.Text = managerApplicationManager.TDRTraceDataMgr.LastErrorMessage;
					return false;
				}
				DataRow row = table.Rows[0];
				string name = row["TraceName"].ToString();
				foreach (char c in System.IO.Path.GetInvalidFileNameChars())
					name = name.Replace(c, '_');
				if (!csv.OpenCSVFile(name, this.txtFolder.Text))
					return false;
				csv.BuildCSVColumnNames();
				bool ok = csv.BuildCSVData(ref row) && csv.WriteCSVFile();
				csv.CloseCSVFile();
				if (!ok)
				{
					this.lblStatus.Text = csv.LastErrorMessage;
					return false;
				}
				this.prgTrace.Value = i + 1;
				this.lblStatus.Text = name;
			}
			return true;
		}
	}
}
