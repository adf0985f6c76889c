namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class EndPointTreeTable {
		/// <summary>
		/// Defintion of column name EndpointTreeKey for table EndpointTree.
		/// </summary>
		public const string EndPointTreeKey = "EndpointTreeKey";

		/// <summary>
		/// Defintion of column name ProjectKey for table EndpointTree.
		/// </summary>
		public const string ProjectKey = "ProjectKey";
	}
}
