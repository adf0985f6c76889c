namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairAutoTestTable {
		/// <summary>
		/// Defintion of column name TwistedPairAutotestKey for table TwistedPairAutotest.
		/// </summary>
		public const string TwistedPairAutotestKey = "TwistedPairAutotestKey";

		/// <summary>
		/// Defintion of column name TestConfigurationKey for table TwistedPairAutotest.
		/// </summary>
		public const string TestConfigurationKey = "TestConfigurationKey";

		/// <summary>
		/// Defintion of column name GoverningBodyEnum for table TwistedPairAutotest.
		/// </summary>
		public const string GoverningBodyEnum = "GoverningBodyEnum";

		/// <summary>
		/// Defintion of column name StandardEnum for table TwistedPairAutotest.
		/// </summary>
		public const string StandardEnum = "StandardEnum";

		/// <summary>
		/// Defintion of column name PhysicalLinkEnum for table TwistedPairAutotest.
		/// </summary>
		public const string PhysicalLinkEnum = "PhysicalLinkEnum";

		/// <summary>
		/// Defintion of column name RevisionNumber for table TwistedPairAutotest.
		/// </summary>
		public const string RevisionNumber = "RevisionNumber";

		/// <summary>
		/// Defintion of column name Obsolete for table TwistedPairAutotest.
		/// </summary>
		public const string Obsolete = "Obsolete";

		/// <summary>
		/// Defintion of column name SweepProfile for table TwistedPairAutotest.
		/// </summary>
		public const string SweepProfile = "SweepProfile";
	}
}
