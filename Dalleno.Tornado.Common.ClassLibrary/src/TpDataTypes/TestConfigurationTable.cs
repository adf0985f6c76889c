namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TestConfigurationTable {
		/// <summary>
		/// Defintion of column name TestConfigurationKey for table TestConfiguration.
		/// </summary>
		public const string TestConfigurationKey = "TestConfigurationKey";

		/// <summary>
		/// Defintion of column name CableMediaTypeEnum for table TestConfiguration.
		/// </summary>
		public const string CableMediaTypeEnum = "CableMediaTypeEnum";

		/// <summary>
		/// Defintion of column name Name for table TestConfiguration.
		/// </summary>
		public const string Name = "Name";

		/// <summary>
		/// Defintion of column name Comment for table TestConfiguration.
		/// </summary>
		public const string Comment = "Comment";

		/// <summary>
		/// Defintion of column name OriginTypeEnum for table TestConfiguration.
		/// </summary>
		public const string OriginTypeEnum = "OriginTypeEnum";

		/// <summary>
		/// Defintion of column name LastModified for table TestConfiguration.
		/// </summary>
		public const string LastModified = "LastModified";
	}
}
