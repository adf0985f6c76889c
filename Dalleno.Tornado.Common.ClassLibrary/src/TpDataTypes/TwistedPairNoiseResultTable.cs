namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairNoiseResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairNoiseResultKey for table TwistedPairNoiseResult.
		/// </summary>
		public const string TwistedPairNoiseResultKey = "TwistedPairNoiseResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairNoiseResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name MeasuredNoiseInDecibals for table TwistedPairNoiseResult.
		/// </summary>
		public const string MeasuredNoiseInDecibals = "MeasuredNoiseInDecibals";
	}
}
