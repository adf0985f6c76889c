namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class ProjectTable {
		/// <summary>
		/// Defintion of column name ProjectKey for table Project.
		/// </summary>
		public const string ProjectKey = "ProjectKey";

		/// <summary>
		/// Defintion of column name LastModified for table Project.
		/// </summary>
		public const string LastModified = "LastModified";

		/// <summary>
		/// Defintion of column name CableMediaTypeEnum for table Project.
		/// </summary>
		public const string CableMediaTypeEnum = "CableMediaTypeEnum";

		/// <summary>
		/// Defintion of column name ClientKey for table Project.
		/// </summary>
		public const string ClientKey = "ClientKey";

		/// <summary>
		/// Defintion of column name CertifierKey for table Project.
		/// </summary>
		public const string CertifierKey = "CertifierKey";

		/// <summary>
		/// Defintion of column name Name for table Project.
		/// </summary>
		public const string Name = "Name";

		/// <summary>
		/// Defintion of column name Comment for table Project.
		/// </summary>
		public const string Comment = "Comment";

		/// <summary>
		/// Defintion of column name OriginTypeEnum for table Project.
		/// </summary>
		public const string OriginTypeEnum = "OriginTypeEnum";

		/// <summary>
		/// Defintion of column name IsTemplate for table Project.
		/// </summary>
		public const string IsTemplate = "IsTemplate";
	}
}
