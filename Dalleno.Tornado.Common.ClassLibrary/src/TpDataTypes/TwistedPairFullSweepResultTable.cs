namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairFullSweepResultTable {
		/// <summary>
		/// Defintion of column name FullSweepResultKey for table TwistedPairFullSweepResult.
		/// </summary>
		public const string FullSweepResultKey = "FullSweepResultKey";

		/// <summary>
		/// Defintion of column name Path for table TwistedPairFullSweepResult.
		/// </summary>
		public const string Path = "Path";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairFullSweepResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";
	}
}
