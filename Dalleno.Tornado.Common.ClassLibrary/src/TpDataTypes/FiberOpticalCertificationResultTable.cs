namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class FiberOpticalCertificationResultTable {
		/// <summary>
		/// Defintion of column name FiberOpticalCertificationResultKey for table FiberOpticalCertificationResult.
		/// </summary>
		public const string FiberOpticalCertificationResultKey = "FiberOpticalCertificationResultKey";

		/// <summary>
		/// Defintion of column name CertificationResultKey for table FiberOpticalCertificationResult.
		/// </summary>
		public const string CertificationResultKey = "CertificationResultKey";

		/// <summary>
		/// Defintion of column name SecondaryMode for table FiberOpticalCertificationResult.
		/// </summary>
		public const string SecondaryMode = "SecondaryMode";

		/// <summary>
		/// Defintion of column name IsBiDirection for table FiberOpticalCertificationResult.
		/// </summary>
		public const string IsBiDirection = "IsBiDirection";

		/// <summary>
		/// Defintion of column name NumberOfAdapters for table FiberOpticalCertificationResult.
		/// </summary>
		public const string NumberOfAdapters = "NumberOfAdapters";

		/// <summary>
		/// Defintion of column name NumberOfSplices for table FiberOpticalCertificationResult.
		/// </summary>
		public const string NumberOfSplices = "NumberOfSplices";

		/// <summary>
		/// Defintion of column name ConnectorType for table FiberOpticalCertificationResult.
		/// </summary>
		public const string ConnectorType = "ConnectorType";

		/// <summary>
		/// Defintion of column name TestMethod for table FiberOpticalCertificationResult.
		/// </summary>
		public const string TestMethod = "TestMethod";

		/// <summary>
		/// Defintion of column name RefIndexSelection for table FiberOpticalCertificationResult.
		/// </summary>
		public const string RefIndexSelection = "RefIndexSelection";

		/// <summary>
		/// Defintion of column name WaveLength1RefIndex for table FiberOpticalCertificationResult.
		/// </summary>
		public const string WaveLength1RefIndex = "WaveLength1RefIndex";

		/// <summary>
		/// Defintion of column name WaveLength2RefIndex for table FiberOpticalCertificationResult.
		/// </summary>
		public const string WaveLength2RefIndex = "WaveLength2RefIndex";
	}
}
