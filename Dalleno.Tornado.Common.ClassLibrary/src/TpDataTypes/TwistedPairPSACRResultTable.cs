namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairPSACRResultTable : TwistedPairPrimarySecondaryBase1 {
		/// <summary>
		/// Defintion of column name TwistedPairPSACRResultKey for table TwistedPairPSACRResult.
		/// </summary>
		public const string TwistedPairPSACRResultKey = "TwistedPairPSACRResultKey";
	}
}
