namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used by the web application only.
	///   AND used by the following
	///   T_TPResult.ReportType
	///   T_PrintLog.ReportType
	/// </summary>
	/// 
	public class ReportTypes
	{
		/// <summary>
		/// These values are stored in ReportType columns, so renaming one stops matching rows
		/// already saved.
		/// </summary>
		public const string SummaryReport = "SummaryReport";
		public const string DetailReport = "DetailReport";
		public const string GraphicReport = "GraphicReport";
		public const string AXTReport = "AXTReport";

		public ReportTypes()
		{
		}
	}
}
