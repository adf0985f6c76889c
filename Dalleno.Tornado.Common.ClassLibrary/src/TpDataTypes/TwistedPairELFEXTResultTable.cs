namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairELFEXTResultTable : TwistedPairPrimarySecondaryBase3 {
		/// <summary>
		/// Defintion of column name TwistedPairELFEXTResultKey for table TwistedPairELFEXTResult.
		/// </summary>
		public const string TwistedPairELFEXTResultKey = "TwistedPairELFEXTResultKey";
	}
}
