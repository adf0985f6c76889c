/*
 * Defines the string keys of the AXT data table: record-wide header keys, the per-pair result keys
 * of three numbered groups, disturber keys, test-type keys and two test-type values. Each member
 * is a const, so its value is compiled into every caller, and code in other assemblies keeps the
 * old string until it is rebuilt. The report controls in rptAXTGraphical follow the same pair,
 * column and group-number naming, so a key renamed here no longer lines up with its control name.
 * Groups 1 and 2 carry five quantities per row, while group 3 carries only status and margin.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Keys for the AXT data table
	/// </summary>
	public class AXTFields
	{
		#region Fields
		/// <summary>
		/// These keys have no group suffix: they describe the test record as a whole rather than
		/// one result group.
		/// </summary>
		public const string EndType = "EndType";
		public const string CircuitID = "CircuitID";
		public const string DateTime = "DateTime";
		public const string TestLimit = "TestLimit";
		public const string OverallStatus = "OverallStatus";
		public const string SWVersion = "SWVersion";
		public const string Company = "Company";
		public const string Operator = "Operator";

		/// <summary>
		/// Group 1 has 25 keys: Status, Limit, Margin, Value and Frequency for each of the rows
		/// Pair12, Pair36, Pair45, Pair78 and Avg. The trailing 1 matches the suffix on the group 1
		/// text boxes such as txtPair12Frequency1.
		/// </summary>
		public const string Pair12Status1 = "Pair12Status1";
		public const string Pair12Limit1 = "Pair12Limit1";
		public const string Pair12Margin1 = "Pair12Margin1";
		public const string Pair12Value1 = "Pair12Value1";
		public const string Pair12Frequency1 = "Pair12Frequency1";
		public const string Pair36Status1 = "Pair36Status1";
		public const string Pair36Limit1 = "Pair36Limit1";
		public const string Pair36Margin1 = "Pair36Margin1";
		public const string Pair36Value1 = "Pair36Value1";
		public const string Pair36Frequency1 = "Pair36Frequency1";
		public const string Pair45Status1 = "Pair45Status1";
		public const string Pair45Limit1 = "Pair45Limit1";
		public const string Pair45Margin1 = "Pair45Margin1";
		public const string Pair45Value1 = "Pair45Value1";
		public const string Pair45Frequency1 = "Pair45Frequency1";
		public const string Pair78Status1 = "Pair78Status1";
		public const string Pair78Limit1 = "Pair78Limit1";
		public const string Pair78Margin1 = "Pair78Margin1";
		public const string Pair78Value1 = "Pair78Value1";
		public const string Pair78Frequency1 = "Pair78Frequency1";
		public const string AvgStatus1 = "AvgStatus1";
		public const string AvgLimit1 = "AvgLimit1";
		public const string AvgMargin1 = "AvgMargin1";
		public const string AvgValue1 = "AvgValue1";
		public const string AvgFrequency1 = "AvgFrequency1";

		/// <summary>
		/// Group 2 has the same 25-key shape as group 1, and the trailing 2 matches the group 2
		/// controls; adding a quantity to one group means adding it to the other as well.
		/// </summary>
		public const string Pair12Status2 = "Pair12Status2";
		public const string Pair12Limit2 = "Pair12Limit2";
		public const string Pair12Margin2 = "Pair12Margin2";
		public const string Pair12Value2 = "Pair12Value2";
		public const string Pair12Frequency2 = "Pair12Frequency2";
		public const string Pair36Status2 = "Pair36Status2";
		public const string Pair36Limit2 = "Pair36Limit2";
		public const string Pair36Margin2 = "Pair36Margin2";
		public const string Pair36Value2 = "Pair36Value2";
		public const string Pair36Frequency2 = "Pair36Frequency2";
		public const string Pair45Status2 = "Pair45Status2";
		public const string Pair45Limit2 = "Pair45Limit2";
		public const string Pair45Margin2 = "Pair45Margin2";
		public const string Pair45Value2 = "Pair45Value2";
		public const string Pair45Frequency2 = "Pair45Frequency2";
		public const string Pair78Status2 = "Pair78Status2";
		public const string Pair78Limit2 = "Pair78Limit2";
		public const string Pair78Margin2 = "Pair78Margin2";
		public const string Pair78Value2 = "Pair78Value2";
		public const string Pair78Frequency2 = "Pair78Frequency2";
		public const string AvgStatus2 = "AvgStatus2";
		public const string AvgLimit2 = "AvgLimit2";
		public const string AvgMargin2 = "AvgMargin2";
		public const string AvgValue2 = "AvgValue2";
		public const string AvgFrequency2 = "AvgFrequency2";

		/// <summary>
		/// Group 3 has only Status and Margin for each row, 10 keys in all, matching the margin and
		/// status text boxes that are the only data boxes HideGroup3Controls and ShowGroup3Controls
		/// touch.
		/// </summary>
		public const string Pair12Status3 = "Pair12Status3";
		public const string Pair12Margin3 = "Pair12Margin3";
		public const string Pair36Status3 = "Pair36Status3";
		public const string Pair36Margin3 = "Pair36Margin3";
		public const string Pair45Status3 = "Pair45Status3";
		public const string Pair45Margin3 = "Pair45Margin3";
		public const string Pair78Status3 = "Pair78Status3";
		public const string Pair78Margin3 = "Pair78Margin3";
		public const string AvgStatus3 = "AvgStatus3";
		public const string AvgMargin3 = "AvgMargin3";

		/// <summary>
		/// There is one disturber key per group for groups 1 and 2, matching rtxtDisturbers1 and
		/// rtxtDisturbers2; group 3 has none.
		/// </summary>
		public const string Disturbers1 = "Disturbers1";
		public const string Disturbers2 = "Disturbers2";

		/// <summary>
		/// The report also looks these fields up by the literal strings "TestType1" and "TestType2"
		/// rather than by these constants, so changing either value here breaks that lookup.
		/// </summary>
		public const string TestType1 = "TestType1";
		public const string TestType2 = "TestType2";
		/// <summary>
		/// These two are values, not keys, and each contains a space. ShowGroup1Controls writes
		/// PSANEXT into the TestType1 field and ShowGroup2Controls writes PSAACRF into TestType2.
		/// </summary>
		public const string PSAACRF = "PS AACRF";
		public const string PSANEXT = "PS ANEXT";

		/// <summary>
		/// These record-wide keys cover the client company and the serial numbers of the primary
		/// and secondary device and adapter.
		/// </summary>
		public const string ClientCompany = "ClientCompany";
		public const string PrimaryDeviceSerialNumber = "PrimaryDeviceSerialNumber";
		public const string SecondaryDeviceSerialNumber = "SecondaryDeviceSerialNumber";
		public const string PrimaryAdapterSerialNumber = "PrimaryAdapterSerialNumber";
		public const string SecondaryAdapterSerialNumber = "SecondaryAdapterSerialNumber";
		#endregion
	}
}
