namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairResistenceResultTable {
		/// <summary>
		/// Defintion of column name TwistedPairResistenceResultKey for table TwistedPairResistenceResult.
		/// </summary>
		public const string TwistedPairResistenceResultKey = "TwistedPairResistenceResultKey";

		/// <summary>
		/// Defintion of column name TwistedPairCertificationResultKey for table TwistedPairResistenceResult.
		/// </summary>
		public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

		/// <summary>
		/// Defintion of column name OverallMargin for table TwistedPairResistenceResult.
		/// </summary>
		public const string OverallMargin = "OverallMargin";

		/// <summary>
		/// Defintion of column name ResistenceLimit for table TwistedPairResistenceResult.
		/// </summary>
		public const string ResistenceLimit = "ResistenceLimit";

		/// <summary>
		/// Defintion of column name WorstCasePassFailEnum for table TwistedPairResistenceResult.
		/// </summary>
		public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";

		/// <summary>
		/// Defintion of column name MeasureLoopResistencePair12 for table TwistedPairResistenceResult.
		/// </summary>
		public const string MeasureLoopResistencePair12 = "MeasureLoopResistencePair12";

		/// <summary>
		/// Defintion of column name MeasureLoopResistencePair36 for table TwistedPairResistenceResult.
		/// </summary>
		public const string MeasureLoopResistencePair36 = "MeasureLoopResistencePair36";

		/// <summary>
		/// Defintion of column name MeasureLoopResistencePair45 for table TwistedPairResistenceResult.
		/// </summary>
		public const string MeasureLoopResistencePair45 = "MeasureLoopResistencePair45";

		/// <summary>
		/// Defintion of column name MeasureLoopResistencePair78 for table TwistedPairResistenceResult.
		/// </summary>
		public const string MeasureLoopResistencePair78 = "MeasureLoopResistencePair78";

		/// <summary>
		/// Defintion of column name Pair12Passed for table TwistedPairResistenceResult.
		/// </summary>
		public const string Pair12Passed = "Pair12Passed";

		/// <summary>
		/// Defintion of column name Pair36Passed for table TwistedPairResistenceResult.
		/// </summary>
		public const string Pair36Passed = "Pair36Passed";

		/// <summary>
		/// Defintion of column name Pair45Passed for table TwistedPairResistenceResult.
		/// </summary>
		public const string Pair45Passed = "Pair45Passed";

		/// <summary>
		/// Defintion of column name Pair78Passed for table TwistedPairResistenceResult.
		/// </summary>
		public const string Pair78Passed = "Pair78Passed";
	}
}
