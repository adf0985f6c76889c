namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairReturnLossResultTable : TwistedPairPrimarySecondaryBase1 {
		/// <summary>
		/// Defintion of column name TwistedPairReturnLossResultKey for table TwistedPairReturnLossResult.
		/// </summary>
		public const string TwistedPairReturnLossResultKey = "TwistedPairReturnLossResultKey";
	}
}
