namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairWiremapResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairWiremapResultKey for table TwistedPairWiremapResult.
		/// </summary>
		public const string TwistedPairWiremapResultKey = "TwistedPairWiremapResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairWiremapResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name ResultBitFieldPrimary for table TwistedPairWiremapResult.
		/// </summary>
		public const string ResultBitFieldPrimary = "ResultBitFieldPrimary";

		/// <summary>
		/// Defintion of column name ResultBitFieldSecondary for table TwistedPairWiremapResult.
		/// </summary>
		public const string ResultBitFieldSecondary = "ResultBitFieldSecondary";
	}
}
