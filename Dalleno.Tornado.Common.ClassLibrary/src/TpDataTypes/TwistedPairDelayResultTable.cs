namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairDelayResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairDelayResultKey for table TwistedPairDelayResult.
		/// </summary>
		public const string TwistedPairDelayResultKey = "TwistedPairDelayResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairDelayResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name Limit for table TwistedPairDelayResult.
		/// </summary>
		public const string Limit = "Limit";

		/// <summary>
		/// Defintion of column name Pair12DelayInNanseconds for table TwistedPairDelayResult.
		/// </summary>
		public const string Pair12DelayInNanseconds = "Pair12DelayInNanseconds";

		/// <summary>
		/// Defintion of column name Pair36DelayInNanseconds for table TwistedPairDelayResult.
		/// </summary>
		public const string Pair36DelayInNanseconds = "Pair36DelayInNanseconds";

		/// <summary>
		/// Defintion of column name Pair45DelayInNanseconds for table TwistedPairDelayResult.
		/// </summary>
		public const string Pair45DelayInNanseconds = "Pair45DelayInNanseconds";

		/// <summary>
		/// Defintion of column name Pair78DelayInNanseconds for table TwistedPairDelayResult.
		/// </summary>
		public const string Pair78DelayInNanseconds = "Pair78DelayInNanseconds";

		/// <summary>
		/// Defintion of column name MaximumDelay for table TwistedPairDelayResult.
		/// </summary>
		public const string MaximumDelay = "MaximumDelay";
	}
}
