namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairDeviceTable {
		/// <summary>
		/// Defintion of column name TwistedPairDeviceKey for table TwistedPairDevice.
		/// </summary>
		public const string TwistedPairDeviceKey = "TwistedPairDeviceKey";

		/// <summary>
		/// Defintion of column name SerialNumber for table TwistedPairDevice.
		/// </summary>
		public const string SerialNumber = "SerialNumber";

		/// <summary>
		/// Defintion of column name DeviceName for table TwistedPairDevice.
		/// </summary>
		public const string DeviceName = "DeviceName";

		/// <summary>
		/// Defintion of column name VersionKey for table TwistedPairDevice.
		/// </summary>
		public const string VersionKey = "VersionKey";

		/// <summary>
		/// Defintion of column name TpSecDevDeviceName for table TwistedPairDevice.
		/// </summary>
		public const string TpSecDevDeviceName = "TpSecDevDeviceName";

		/// <summary>
		/// Defintion of column name TpSecDevSerialNumber for table TwistedPairDevice.
		/// </summary>
		public const string TpSecDevSerialNumber = "TpSecDevSerialNumber";

		/// <summary>
		/// Defintion of column name TpSecAdpDeviceName for table TwistedPairDevice.
		/// </summary>
		public const string TpSecAdpDeviceName = "TpSecAdpDeviceName";

		/// <summary>
		/// Defintion of column name TpSecAdpSerialNumber for table TwistedPairDevice.
		/// </summary>
		public const string TpSecAdpSerialNumber = "TpSecAdpSerialNumber";
	}
}
