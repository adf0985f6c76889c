namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class EndPointTreeItemTable {
		/// <summary>
		/// Defintion of column name EndpointTreeItemKey for table EndpointTreeItem.
		/// </summary>
		public const string EndPointTreeItemKey = "EndpointTreeItemKey";

		/// <summary>
		/// Defintion of column name EndpointTreeKey for table EndpointTreeItem.
		/// </summary>
		public const string EndPointTreeKey = "EndpointTreeKey";

		/// <summary>
		/// Defintion of column name EndpointTypeKey for table EndpointTreeItem.
		/// </summary>
		public const string EndPointTypeKey = "EndpointTypeKey";

		/// <summary>
		/// Defintion of column name ParentKey for table EndpointTreeItem.
		/// </summary>
		public const string ParentKey = "ParentKey";

		/// <summary>
		/// Defintion of column name PrevSiblingKey for table EndpointTreeItem.
		/// </summary>
		public const string PrevSiblingKey = "PrevSiblingKey";

		/// <summary>
		/// Defintion of column name NextSiblingKey for table EndpointTreeItem.
		/// </summary>
		public const string NextSiblingKey = "NextSiblingKey";

		/// <summary>
		/// Defintion of column name Name for table EndpointTreeItem.
		/// </summary>
		public const string Name = "Name";
	}
}
