namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class FiberOpticalLossResultTable {
		/// <summary>
		/// Defintion of column name FiberOpticalLossResultKey for table FiberOpticalLossResult.
		/// </summary>
		public const string FiberOpticalLossResultKey = "FiberOpticalLossResultKey";

		/// <summary>
		/// Defintion of column name FiberOpticalCertificationResultKey for table FiberOpticalLossResult.
		/// </summary>
		public const string FiberOpticalCertificationResultKey = "FiberOpticalCertificationResultKey";

		/// <summary>
		/// Defintion of column name PrimaryWaveLength1ReferencePower for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryWaveLength1ReferencePower = "PrimaryWaveLength1ReferencePower";

		/// <summary>
		/// Defintion of column name PrimaryWaveLength2ReferencePower for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryWaveLength2ReferencePower = "PrimaryWaveLength2ReferencePower";

		/// <summary>
		/// Defintion of column name SecondaryWaveLength1ReferencePower for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryWaveLength1ReferencePower = "SecondaryWaveLength1ReferencePower";

		/// <summary>
		/// Defintion of column name SecondaryWaveLength2ReferencePower for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryWaveLength2ReferencePower = "SecondaryWaveLength2ReferencePower";

		/// <summary>
		/// Defintion of column name ReferenceDateTime for table FiberOpticalLossResult.
		/// </summary>
		public const string ReferenceDateTime = "ReferenceDateTime";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1PassFailEnum = "PrimaryToPrimaryFiber1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WorstMargin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WorstMargin = "PrimaryToPrimaryFiber1WorstMargin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength1PassFailEnum = "PrimaryToPrimaryFiber1WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength1Value = "PrimaryToPrimaryFiber1WaveLength1Value";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength1Margin = "PrimaryToPrimaryFiber1WaveLength1Margin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength1Limit = "PrimaryToPrimaryFiber1WaveLength1Limit";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength2PassFailEnum = "PrimaryToPrimaryFiber1WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength2Value = "PrimaryToPrimaryFiber1WaveLength2Value";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength2Margin = "PrimaryToPrimaryFiber1WaveLength2Margin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber1WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber1WaveLength2Limit = "PrimaryToPrimaryFiber1WaveLength2Limit";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2PassFailEnum = "PrimaryToPrimaryFiber2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength1PassFailEnum = "PrimaryToPrimaryFiber2WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength1Value = "PrimaryToPrimaryFiber2WaveLength1Value";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength1Margin = "PrimaryToPrimaryFiber2WaveLength1Margin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength1Limit = "PrimaryToPrimaryFiber2WaveLength1Limit";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength2PassFailEnum = "PrimaryToPrimaryFiber2WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength2Value = "PrimaryToPrimaryFiber2WaveLength2Value";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength2Margin = "PrimaryToPrimaryFiber2WaveLength2Margin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryFiber2WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToPrimaryFiber2WaveLength2Limit = "PrimaryToPrimaryFiber2WaveLength2Limit";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1PassFailEnum = "PrimaryToSecondaryFiber1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WorstMargin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WorstMargin = "PrimaryToSecondaryFiber1WorstMargin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength1PassFailEnum = "PrimaryToSecondaryFiber1WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength1Value = "PrimaryToSecondaryFiber1WaveLength1Value";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength1Margin = "PrimaryToSecondaryFiber1WaveLength1Margin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength1Limit = "PrimaryToSecondaryFiber1WaveLength1Limit";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength2PassFailEnum = "PrimaryToSecondaryFiber1WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength2Value = "PrimaryToSecondaryFiber1WaveLength2Value";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength2Margin = "PrimaryToSecondaryFiber1WaveLength2Margin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber1WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber1WaveLength2Limit = "PrimaryToSecondaryFiber1WaveLength2Limit";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1PassFailEnum = "SecondaryToPrimaryFiber1PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WorstMargin for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WorstMargin = "SecondaryToPrimaryFiber1WorstMargin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength1PassFailEnum = "SecondaryToPrimaryFiber1WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength1Value = "SecondaryToPrimaryFiber1WaveLength1Value";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength1Margin = "SecondaryToPrimaryFiber1WaveLength1Margin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength1Limit = "SecondaryToPrimaryFiber1WaveLength1Limit";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength2PassFailEnum = "SecondaryToPrimaryFiber1WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength2Value = "SecondaryToPrimaryFiber1WaveLength2Value";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength2Margin = "SecondaryToPrimaryFiber1WaveLength2Margin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber1WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber1WaveLength2Limit = "SecondaryToPrimaryFiber1WaveLength2Limit";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2PassFailEnum = "PrimaryToSecondaryFiber2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength1PassFailEnum = "PrimaryToSecondaryFiber2WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength1Value = "PrimaryToSecondaryFiber2WaveLength1Value";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength1Margin = "PrimaryToSecondaryFiber2WaveLength1Margin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength1Limit = "PrimaryToSecondaryFiber2WaveLength1Limit";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength2PassFailEnum = "PrimaryToSecondaryFiber2WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength2Value = "PrimaryToSecondaryFiber2WaveLength2Value";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength2Margin = "PrimaryToSecondaryFiber2WaveLength2Margin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryFiber2WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string PrimaryToSecondaryFiber2WaveLength2Limit = "PrimaryToSecondaryFiber2WaveLength2Limit";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2PassFailEnum = "SecondaryToPrimaryFiber2PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength1PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength1PassFailEnum = "SecondaryToPrimaryFiber2WaveLength1PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength1Value for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength1Value = "SecondaryToPrimaryFiber2WaveLength1Value";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength1Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength1Margin = "SecondaryToPrimaryFiber2WaveLength1Margin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength1Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength1Limit = "SecondaryToPrimaryFiber2WaveLength1Limit";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength2PassFailEnum for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength2PassFailEnum = "SecondaryToPrimaryFiber2WaveLength2PassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength2Value for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength2Value = "SecondaryToPrimaryFiber2WaveLength2Value";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength2Margin for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength2Margin = "SecondaryToPrimaryFiber2WaveLength2Margin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryFiber2WaveLength2Limit for table FiberOpticalLossResult.
		/// </summary>
		public const string SecondaryToPrimaryFiber2WaveLength2Limit = "SecondaryToPrimaryFiber2WaveLength2Limit";
	}
}
