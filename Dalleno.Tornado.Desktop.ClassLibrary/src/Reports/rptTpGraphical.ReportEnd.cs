/*
 * Adds an empty ReportEnd handler to rptTpGraphical; calling it has no effect.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptTpGraphical	:  DataDynamics.ActiveReports.ActiveReport3
	{
        private void rptTpGraphical_ReportEnd(object sender, EventArgs e)
        {

        }
    }
}
