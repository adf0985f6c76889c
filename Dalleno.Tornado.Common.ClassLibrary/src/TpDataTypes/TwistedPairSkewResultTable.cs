namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairSkewResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairSkewResultKey for table TwistedPairSkewResult.
		/// </summary>
		public const string TwistedPairSkewResultKey = "TwistedPairSkewResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairSkewResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name DelaySkewLimitInNanseconds for table TwistedPairSkewResult.
		/// </summary>
		public const string DelaySkewLimitInNanseconds = "DelaySkewLimitInNanseconds";

		/// <summary>
		/// Defintion of column name Pair12DelaySkewInNanseconds for table TwistedPairSkewResult.
		/// </summary>
		public const string Pair12DelaySkewInNanseconds = "Pair12DelaySkewInNanseconds";

		/// <summary>
		/// Defintion of column name Pair36DelaySkewInNanseconds for table TwistedPairSkewResult.
		/// </summary>
		public const string Pair36DelaySkewInNanseconds = "Pair36DelaySkewInNanseconds";

		/// <summary>
		/// Defintion of column name Pair45DelaySkewInNanseconds for table TwistedPairSkewResult.
		/// </summary>
		public const string Pair45DelaySkewInNanseconds = "Pair45DelaySkewInNanseconds";

		/// <summary>
		/// Defintion of column name Pair78DelaySkewInNanseconds for table TwistedPairSkewResult.
		/// </summary>
		public const string Pair78DelaySkewInNanseconds = "Pair78DelaySkewInNanseconds";
	}
}
