namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class SCT1000GainProfilesTable {
		/// <summary>
		/// Defintion of column name SCT1000GainProfilesKey for table SCT1000GainProfiles.
		/// </summary>
		public const string SCT1000GainProfilesKey = "SCT1000GainProfilesKey";

		/// <summary>
		/// Defintion of column name TwistedPairLimitKey for table SCT1000GainProfiles.
		/// </summary>
		public const string TwistedPairLimitKey = "TwistedPairLimitKey";

		/// <summary>
		/// Defintion of column name Frequency for table SCT1000GainProfiles.
		/// </summary>
		public const string Frequency = "Frequency";

		/// <summary>
		/// Defintion of column name TransmitGainenum for table SCT1000GainProfiles.
		/// </summary>
		public const string TransmitGainenum = "TransmitGainenum";

		/// <summary>
		/// Defintion of column name ReceiveGainEnum for table SCT1000GainProfiles.
		/// </summary>
		public const string ReceiveGainEnum = "ReceiveGainEnum";
	}
}
