namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairAutoTestQuickPickTable {
		/// <summary>
		/// Defintion of column name TwistedPairProjectKey for table TwistedPairAutoTestQuickPick.
		/// </summary>
		public const string TwistedPairProjectKey = "TwistedPairProjectKey";

		/// <summary>
		/// Defintion of column name TwistedPairAutotestKey for table TwistedPairAutoTestQuickPick.
		/// </summary>
		public const string TwistedPairAutotestKey = "TwistedPairAutotestKey";
	}
}
