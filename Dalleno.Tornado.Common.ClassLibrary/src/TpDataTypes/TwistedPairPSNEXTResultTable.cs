namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairPSNEXTResultTable : TwistedPairPrimarySecondaryBase1 {
		/// <summary>
		/// Defintion of column name TwistedPairPSNEXTResultKey for table TwistedPairPSNEXTResult.
		/// </summary>
		public const string TwistedPairPSNEXTResultKey = "TwistedPairPSNEXTResultKey";
	}
}
