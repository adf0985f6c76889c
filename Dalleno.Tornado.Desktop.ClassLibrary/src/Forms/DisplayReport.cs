using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The report window: hosts the ViewReports pane, which the popup manager keeps as the
	/// application's report window.
	/// </summary>
	public class DisplayReport : System.Windows.Forms.Form
	{
		private IApplicationManager managerApplicationManager;
		private Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ViewReports _ViewReport;

		public DisplayReport(IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			_ViewReport = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ViewReports(parManagerApplicationManager);
			_ViewReport.Dock = DockStyle.Fill;
			this.ClientSize = new Size(800, 600);
			this.Controls.Add(_ViewReport);
			this.Text = managerApplicationManager.LangTranslation.GetText("MegReport");
			this.FormClosed += new FormClosedEventHandler(this.DisplayReport_FormClosed);
		}

		public Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ViewReports ViewReport
		{
			get { return _ViewReport; }
		}

		/// <summary>
		/// Once closed, the next report opens a new window.
		/// </summary>
		private void DisplayReport_FormClosed(object sender, FormClosedEventArgs e)
		{
			managerApplicationManager.ReportWindow = null;
		}
	}
}
