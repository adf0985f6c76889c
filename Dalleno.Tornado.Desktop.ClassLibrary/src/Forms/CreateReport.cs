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
	/// Chooses the report to create (the graphic report of the checked traces, or the summary
	/// report with its cover page) and opens it in the report window through the popup manager.
	/// </summary>
	public class CreateReport : DialogBase
	{
		public const string GraphicReport = "GraphicReport";
		public const string SummaryReport = "SummaryReport";

		private System.Windows.Forms.RadioButton optGraphicReport;
		private System.Windows.Forms.RadioButton optSummaryReport;

		public CreateReport(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 300, 98)
		{
			this.optGraphicReport = new RadioButton();
			this.optSummaryReport = new RadioButton();
			this.optGraphicReport.SetBounds(8, 8, 284, 22);
			this.optSummaryReport.SetBounds(8, 34, 284, 22);
			this.optGraphicReport.Text = GetText("MegGraphicReport", "Graphic report");
			this.optSummaryReport.Text = GetText("MegSummaryReport", "Summary report");
			this.optGraphicReport.Checked = true;
			this.Controls.Add(this.optGraphicReport);
			this.Controls.Add(this.optSummaryReport);
			this.Text = GetText("MegCreateReport", "Create report");
		}

		/// <summary>
		/// The report type the report window loads for the chosen report.
		/// </summary>
		public string ReportType
		{
			get { return this.optSummaryReport.Checked ? SummaryReport : GraphicReport; }
			set
			{
				this.optSummaryReport.Checked = value == SummaryReport;
				this.optGraphicReport.Checked = value != SummaryReport;
			}
		}

		protected override bool OnOK()
		{
			Cursor.Current = Cursors.WaitCursor;
			managerApplicationManager.ReportType = this.ReportType;
			managerApplicationManager.GraphicalReport = this.ReportType == GraphicReport;
			managerApplicationManager.CoverPage = this.ReportType == SummaryReport;
			// The summary from this menu lists every result of the current project.
			if (this.ReportType == SummaryReport)
				managerApplicationManager.ViewReportSelection = ViewReportSelectionEnum.FromProjectSummary;
			else
			{
				// The graphic report takes the checked traces, as the tree's Create Report does.
				ArrayList lstSelectedTraceList;
				Infragistics.Win.UltraWinTree.UltraTree trTree = managerApplicationManager.ProjectDeviceTree.PDTree;
				managerApplicationManager.ProjectDeviceTree.CheckSelectedTraceNode(ref trTree, out lstSelectedTraceList);
				if (lstSelectedTraceList.Count == 0)
				{
					MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegCheckCheckBox"));
					return false;
				}
				managerApplicationManager.TDRTraceMgr.SelectedReportTraceKeyList = lstSelectedTraceList;
			}
			if (!managerApplicationManager.PopupPaneMgr.ShowReport())
			{
				MessageBox.Show(managerApplicationManager.PopupPaneMgr.LastErrorMessage);
				return false;
			}
			return true;
		}
	}
}
