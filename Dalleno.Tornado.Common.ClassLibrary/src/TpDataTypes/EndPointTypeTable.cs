namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class EndPointTypeTable {
		/// <summary>
		/// Defintion of column name EndpointTypeKey for table EndpointType.
		/// </summary>
		public const string EndpointTypeKey = "EndpointTypeKey";

		/// <summary>
		/// Defintion of column name Name for table EndpointType.
		/// </summary>
		public const string Name = "Name";

		/// <summary>
		/// Defintion of column name Description for table EndpointType.
		/// </summary>
		public const string Description = "Description";
	}
}
