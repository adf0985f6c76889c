/*
 * Groups constant string keys used to name report cover fields: fail, pass and total length,
 * certifier and customer contact details, project and database names and the print date. The last
 * six keys name total, pass and fail length in feet and in meters.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public class ReportCoverInfo
    {
		public const string LengthFail = "LengthFail";
		public const string LengthPass = "LengthPass";
		public const string LengthTotal = "LengthTotal";
		public const string CertifierContact = "CertifierContact";
		public const string CertifierPhone = "CertifierPhone";
		public const string CertifierEmail = "CertifierEmail";
		public const string CertifierAddress = "CertifierAddress";
		public const string CustomerContact = "CustomerContact";
		public const string CustomerPhone = "CustomerPhone";
		public const string CustomerEmail = "CustomerEmail";
		public const string CustomerAddress = "CustomerAddress";
		public const string ProjectName = "ProjectName";
		public const string DatabaseName = "DatabaseName";
		public const string PrintedDate = "PrintedDate";
		/// <summary>
		/// Unlike the keys above, these values contain spaces and a unit in parentheses, so they
		/// differ from their member names.
		/// </summary>
		public const string TotalLengthInFeet = "Total Length(ft)";
		public const string TotalLengthInMeter = "Total Length(m)";
		public const string TotalLengthPassInFeet = "Total Length Pass(ft)";
		public const string TotalLengthPassInMeter = "Total Length Pass(m)";
		public const string TotalLengthFailInFeet = "Total Length Fail(ft)";
		public const string TotalLengthFailInMeter = "Total Length Fail(m)";
    }
}
