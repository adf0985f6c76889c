/*
 * Shows a 3 by 4 grid of check boxes, one per action and report, and converts between that grid
 * and a ReportOptionInfo. The index encodes both: i / 4 picks the action (View, Print, Save) and
 * the column, and i % 4 picks the report (Graphic, Certification, Summary, Cover page) and the
 * row. The ReportOptionInfo property maps the same indices field by field in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Chooses which reports are viewed, printed and saved (ReportOptionInfo).
	/// </summary>
	public class ReportOption : DialogBase
	{
		/// <summary>
		/// Index = action * 4 + report; for example, 6 is Print (6 / 4 = 1) Summary (6 % 4 = 2).
		/// </summary>
		private System.Windows.Forms.CheckBox[] chkOptions = new System.Windows.Forms.CheckBox[12];

		public ReportOption(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 170)
		{
			string[] reports = new string[] { "MegGraphicReport", "MegCertificationReport", "MegSummaryReport", "MegCoverPage" };
			string[] actions = new string[] { "MegView", "MegPrint", "MegSave" };
			for (int i = 0; i < 12; i++)
			{
				chkOptions[i] = new CheckBox();
				// Column x = 8 + action * 136, row y = 8 + report * 26; index 6 lands at (144,
				// 60).
				chkOptions[i].SetBounds(8 + (i / 4) * 136, 8 + (i % 4) * 26, 132, 22);
				// The fallback labels drop the first three characters of the key: "MegPrint" gives
				// "Print" and "MegSummaryReport" gives "SummaryReport".
				chkOptions[i].Text = GetText(actions[i / 4], actions[i / 4].Substring(3)) + " " + GetText(reports[i % 4], reports[i % 4].Substring(3));
				this.Controls.Add(chkOptions[i]);
			}
			this.Text = GetText("MegReportOption", "Report options");
		}

		public ReportOptionInfo ReportOptionInfo
		{
			get
			{
				// Built fresh on each read, so changing the returned object does not change the
				// boxes.
				ReportOptionInfo info = new ReportOptionInfo();
				info.ViewGraphicReport = chkOptions[0].Checked;
				info.ViewCertificationReport = chkOptions[1].Checked;
				info.ViewSummaryReport = chkOptions[2].Checked;
				info.ViewCoverPage = chkOptions[3].Checked;
				info.PrintGraphicReport = chkOptions[4].Checked;
				info.PrintCertificationReport = chkOptions[5].Checked;
				info.PrintSummaryReport = chkOptions[6].Checked;
				info.PrintCoverPage = chkOptions[7].Checked;
				info.SaveGraphicReport = chkOptions[8].Checked;
				info.SaveCertificationReport = chkOptions[9].Checked;
				info.SaveSummaryReport = chkOptions[10].Checked;
				info.SaveCoverPage = chkOptions[11].Checked;
				return info;
			}
			set
			{
				// The value is read field by field and must not be null.
				chkOptions[0].Checked = value.ViewGraphicReport;
				chkOptions[1].Checked = value.ViewCertificationReport;
				chkOptions[2].Checked = value.ViewSummaryReport;
				chkOptions[3].Checked = value.ViewCoverPage;
				chkOptions[4].Checked = value.PrintGraphicReport;
				chkOptions[5].Checked = value.PrintCertificationReport;
				chkOptions[6].Checked = value.PrintSummaryReport;
				chkOptions[7].Checked = value.PrintCoverPage;
				chkOptions[8].Checked = value.SaveGraphicReport;
				chkOptions[9].Checked = value.SaveCertificationReport;
				chkOptions[10].Checked = value.SaveSummaryReport;
				chkOptions[11].Checked = value.SaveCoverPage;
			}
		}
	}
}
