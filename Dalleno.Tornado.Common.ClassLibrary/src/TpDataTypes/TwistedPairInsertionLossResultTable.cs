namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairInsertionLossResultTable : TwistedPairBase {
		/// <summary>
		/// Defintion of column name TwistedPairInsertionLossResultKey for table TwistedPairInsertionLossResult.
		/// </summary>
		public const string TwistedPairInsertionLossResultKey = "TwistedPairInsertionLossResultKey";
	}
}
