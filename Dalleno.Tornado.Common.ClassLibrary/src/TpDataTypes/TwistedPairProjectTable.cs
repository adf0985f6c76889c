namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairProjectTable {
		/// <summary>
		/// Defintion of column name TwistedPairProjectKey for table TwistedPairProject.
		/// </summary>
		public const string TwistedPairProjectKey = "TwistedPairProjectKey";

		/// <summary>
		/// Defintion of column name TotalCableLength for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLength = "TotalCableLength";

		/// <summary>
		/// Defintion of column name TotalCableLengthPass for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLengthPass = "TotalCableLengthPass";

		/// <summary>
		/// Defintion of column name TotalCableLengthFail for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLengthFail = "TotalCableLengthFail";

		/// <summary>
		/// Defintion of column name TotalCableLinks for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLinks = "TotalCableLinks";

		/// <summary>
		/// Defintion of column name TotalCableLinksPass for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLinksPass = "TotalCableLinksPass";

		/// <summary>
		/// Defintion of column name TotalCableLinksFail for table TwistedPairProject.
		/// </summary>
		public const string TotalCableLinksFail = "TotalCableLinksFail";

		/// <summary>
		/// Defintion of column name ProjectKey for table TwistedPairProject.
		/// </summary>
		public const string ProjectKey = "ProjectKey";
	}
}
