namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairNEXTResultTable : TwistedPairPrimarySecondaryBase2 {
		/// <summary>
		/// Defintion of column name TwistedPairNEXTResultKey for table TwistedPairNEXTResult.
		/// </summary>
		public const string TwistedPairNEXTResultKey = "TwistedPairNEXTResultKey";
	}
}
