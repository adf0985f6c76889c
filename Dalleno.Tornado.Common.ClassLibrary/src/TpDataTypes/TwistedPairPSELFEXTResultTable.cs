namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairPSELFEXTResultTable : TwistedPairPrimarySecondaryBase1 {
		/// <summary>
		/// Defintion of column name TwistedPairPSELFEXTResultKey for table TwistedPairPSELFEXTResult.
		/// </summary>
		public const string TwistedPairPSELFEXTResultKey = "TwistedPairPSELFEXTResultKey";
	}
}
