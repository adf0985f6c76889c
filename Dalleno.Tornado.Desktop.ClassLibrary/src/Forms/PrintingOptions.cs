/*
 * Edits the three report print flags held on the application manager. The constructor copies
 * CoverPage, SummaryReport and GraphicalReport into check boxes, and OK writes all three back, so
 * the manager changes only when the user confirms.
 */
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
	/// The report print settings: the cover page, summary and graphics flags that the
	/// application manager holds for the report window.
	/// </summary>
	public class PrintingOptions : DialogBase
	{
		private System.Windows.Forms.CheckBox chkCoverPage;
		private System.Windows.Forms.CheckBox chkSummaryReport;
		private System.Windows.Forms.CheckBox chkGraphicalReport;

		public PrintingOptions(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 300, 124)
		{
			this.chkCoverPage = new CheckBox();
			this.chkSummaryReport = new CheckBox();
			this.chkGraphicalReport = new CheckBox();
			// The boxes are stacked 26 pixels apart, at y 8, 34 and 60, each as wide as the text
			// area.
			this.chkCoverPage.SetBounds(8, 8, 284, 22);
			this.chkSummaryReport.SetBounds(8, 34, 284, 22);
			this.chkGraphicalReport.SetBounds(8, 60, 284, 22);
			this.chkCoverPage.Text = GetText("MegCoverPage", "Cover page");
			this.chkSummaryReport.Text = GetText("MegSummaryReport", "Summary report");
			this.chkGraphicalReport.Text = GetText("MegGraphicReport", "Graphic report");
			// The boxes start from the manager's current values, so opening the dialog and
			// confirming without changes leaves the settings as they were.
			this.chkCoverPage.Checked = parManagerApplicationManager.CoverPage;
			this.chkSummaryReport.Checked = parManagerApplicationManager.SummaryReport;
			this.chkGraphicalReport.Checked = parManagerApplicationManager.GraphicalReport;
			this.Controls.Add(this.chkCoverPage);
			this.Controls.Add(this.chkSummaryReport);
			this.Controls.Add(this.chkGraphicalReport);
			this.Text = GetText("MegReportPrintSettings", "Report print settings");
		}

		protected override bool OnOK()
		{
			// All three flags are written even when unchanged, and there is no check, so OK always
			// succeeds.
			managerApplicationManager.CoverPage = this.chkCoverPage.Checked;
			managerApplicationManager.SummaryReport = this.chkSummaryReport.Checked;
			managerApplicationManager.GraphicalReport = this.chkGraphicalReport.Checked;
			return true;
		}
	}
}
