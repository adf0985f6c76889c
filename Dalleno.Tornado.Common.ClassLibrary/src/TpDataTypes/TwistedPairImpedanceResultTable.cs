namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairImpedanceResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairImpedanceResultKey for table TwistedPairImpedanceResult.
		/// </summary>
		public const string TwistedPairImpedanceResultKey = "TwistedPairImpedanceResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairImpedanceResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name WorstCaseMargin for table TwistedPairImpedanceResult.
		/// </summary>
		public const string WorstCaseMargin = "WorstCaseMargin";

		/// <summary>
		/// Defintion of column name Primary12 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Primary12 = "Primary12";

		/// <summary>
		/// Defintion of column name Primary36 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Primary36 = "Primary36";

		/// <summary>
		/// Defintion of column name Primary45 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Primary45 = "Primary45";

		/// <summary>
		/// Defintion of column name Primary78 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Primary78 = "Primary78";

		/// <summary>
		/// Defintion of column name Secondary12 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Secondary12 = "Secondary12";

		/// <summary>
		/// Defintion of column name Secondary36 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Secondary36 = "Secondary36";

		/// <summary>
		/// Defintion of column name Secondary45 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Secondary45 = "Secondary45";

		/// <summary>
		/// Defintion of column name Secondary78 for table TwistedPairImpedanceResult.
		/// </summary>
		public const string Secondary78 = "Secondary78";
	}
}
