namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairLengthResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairLengthResultKey for table TwistedPairLengthResult.
		/// </summary>
		public const string TwistedPairLengthResultKey = "TwistedPairLengthResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairLengthResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name LengthInMeters for table TwistedPairLengthResult.
		/// </summary>
		public const string LengthInMeters = "LengthInMeters";

		/// <summary>
		/// Defintion of column name LengthLimit for table TwistedPairLengthResult.
		/// </summary>
		public const string LengthLimit = "LengthLimit";

		/// <summary>
		/// Defintion of column name WorstCasePassFailEnum for table TwistedPairLengthResult.
		/// </summary>
		public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";

		/// <summary>
		/// Defintion of column name Pair12LengthInMeters for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair12LengthInMeters = "Pair12LengthInMeters";

		/// <summary>
		/// Defintion of column name Pair36LengthInMeters for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair36LengthInMeters = "Pair36LengthInMeters";

		/// <summary>
		/// Defintion of column name Pair45LengthInMeters for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair45LengthInMeters = "Pair45LengthInMeters";

		/// <summary>
		/// Defintion of column name Pair78LengthInMeters for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair78LengthInMeters = "Pair78LengthInMeters";

		/// <summary>
		/// Defintion of column name Pair12Passed for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair12Passed = "Pair12Passed";

		/// <summary>
		/// Defintion of column name Pair36Passed for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair36Passed = "Pair36Passed";

		/// <summary>
		/// Defintion of column name Pair45Passed for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair45Passed = "Pair45Passed";

		/// <summary>
		/// Defintion of column name Pair78Passed for table TwistedPairLengthResult.
		/// </summary>
		public const string Pair78Passed = "Pair78Passed";
	}
}
