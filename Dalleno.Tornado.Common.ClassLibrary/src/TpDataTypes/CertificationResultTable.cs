namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class CertificationResultTable {
		/// <summary>
		/// Defintion of column name CertificationResultKey for table CertificationResult.
		/// </summary>
		public const string CertificationResultKey = "CertificationResultKey";

		/// <summary>
		/// Defintion of column name LastModified for table CertificationResult.
		/// </summary>
		public const string LastModified = "LastModified";

		/// <summary>
		/// Defintion of column name ProjectKey for table CertificationResult.
		/// </summary>
		public const string ProjectKey = "ProjectKey";

		/// <summary>
		/// Defintion of column name TestConfigurationKey for table CertificationResult.
		/// </summary>
		public const string TestConfigurationKey = "TestConfigurationKey";

		/// <summary>
		/// Defintion of column name CableKey for table CertificationResult.
		/// </summary>
		public const string CableKey = "CableKey";

		/// <summary>
		/// Defintion of column name EndPointTreeItemKey for table CertificationResult.
		/// </summary>
		public const string EndPointTreeItemKey = "EndPointTreeItemKey";

		/// <summary>
		/// Defintion of column name TestPerformed for table CertificationResult.
		/// </summary>
		public const string TestPerformed = "TestPerformed";

		/// <summary>
		/// Defintion of column name CircuitId for table CertificationResult.
		/// </summary>
		public const string CircuitId = "CircuitId";

		/// <summary>
		/// Defintion of column name OperatorName for table CertificationResult.
		/// </summary>
		public const string OperatorName = "OperatorName";

		/// <summary>
		/// Defintion of column name CableMediaTypeEnum for table CertificationResult.
		/// </summary>
		public const string CableMediaTypeEnum = "CableMediaTypeEnum";

		/// <summary>
		/// Defintion of column name WorstCaseMargin for table CertificationResult.
		/// </summary>
		public const string WorstCaseMargin = "WorstCaseMargin";

		/// <summary>
		/// Defintion of column name EquipmentKey for table CertificationResult.
		/// </summary>
		public const string EquipmentKey = "EquipmentKey";

		/// <summary>
		/// Defintion of column name PassFail for table CertificationResult.
		/// </summary>
		public const string PassFail = "PassFailEnum";

		/// <summary>
		/// Defintion of column name SocketTypeEnum for table CertificationResult.
		/// </summary>
		public const string SocketTypeEnum = "SocketTypeEnum";

		/// <summary>
		/// Defintion of column name TestLimit for table CertificationResult.
		/// </summary>
		public const string TestLimit = "TestLimit";

		/// <summary>
		/// Defintion of column name CableType for table CertificationResult.
		/// </summary>
		public const string CableType = "CableType";

		/// <summary>
		/// Defintion of column name ModelNumber for table CertificationResult.
		/// </summary>
		public const string ModelNumber = "ModelNumber";

		/// <summary>
		/// Defintion of column name PrimarySerialNumber for table CertificationResult.
		/// </summary>
		public const string PrimarySerialNumber = "PrimarySerialNumber";

		/// <summary>
		/// Defintion of column name SecondarySerialNumber for table CertificationResult.
		/// </summary>
		public const string SecondarySerialNumber = "SecondarySerialNumber";

		/// <summary>
		/// Defintion of column name PrimaryAdapter for table CertificationResult.
		/// </summary>
		public const string PrimaryAdapter = "PrimaryAdapter";

		/// <summary>
		/// Defintion of column name SecondaryAdapter for table CertificationResult.
		/// </summary>
		public const string SecondaryAdapter = "SecondaryAdapter";

		/// <summary>
		/// Defintion of column name PrimaryDeviceSerialNumber for table CertificationResult.
		/// </summary>
		public const string PrimaryDeviceSerialNumber = "PrimaryDeviceSerialNumber";

		/// <summary>
		/// Defintion of column name SecondaryDeviceSerialNumber for table CertificationResult.
		/// </summary>
		public const string SecondaryDeviceSerialNumber = "SecondaryDeviceSerialNumber";

		/// <summary>
		/// Defintion of column name PrimaryAdapterSerialNumber for table CertificationResult.
		/// </summary>
		public const string PrimaryAdapterSerialNumber = "PrimaryAdapterSerialNumber";

		/// <summary>
		/// Defintion of column name SecondaryAdapterSerialNumber for table CertificationResult.
		/// </summary>
		public const string SecondaryAdapterSerialNumber = "SecondaryAdapterSerialNumber";

		/// <summary>
		/// Defintion of column name SoftwareVersion for table CertificationResult.
		/// </summary>
		public const string SoftwareVersion = "SoftwareVersion";

		/// <summary>
		/// Defintion of column name OverallMargin for table CertificationResult.
		/// </summary>
		public const string OverallMargin = "OverallMargin";

		/// <summary>
		/// Defintion of column name GraphicDataSaved for table CertificationResult.
		/// </summary>
		public const string GraphicDataSaved = "GraphicDataSaved";

		/// <summary>
		/// Defintion of column name AXTResult for table CertificationResult.
		/// </summary>
		public const string AXTResult = "AXTResult";

		/// <summary>
		/// Defintion of column name NumOfFreqPoints for table CertificationResult.
		/// </summary>
		public const string NumOfFreqPoints = "NumOfFreqPoints";
	}
}
