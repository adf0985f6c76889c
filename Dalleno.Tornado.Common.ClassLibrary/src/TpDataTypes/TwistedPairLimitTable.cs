namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairLimitTable {
		/// <summary>
		/// Defintion of column name TwistedPairLimitKey for table TwistedPairLimit.
		/// </summary>
		public const string TwistedPairLimitKey = "TwistedPairLimitKey";

		/// <summary>
		/// Defintion of column name MeasurementTypeEnum for table TwistedPairLimit.
		/// </summary>
		public const string MeasurementTypeEnum = "MeasurementTypeEnum";

		/// <summary>
		/// Defintion of column name Description for table TwistedPairLimit.
		/// </summary>
		public const string Description = "Description";

		/// <summary>
		/// Defintion of column name OneMeterNormalized for table TwistedPairLimit.
		/// </summary>
		public const string OneMeterNormalized = "OneMeterNormalized";

		/// <summary>
		/// Defintion of column name Obsolete for table TwistedPairLimit.
		/// </summary>
		public const string Obsolete = "Obsolete";

		/// <summary>
		/// Defintion of column name CableMediaTypeEnum for table TwistedPairLimit.
		/// </summary>
		public const string CableMediaTypeEnum = "CableMediaTypeEnum";

		/// <summary>
		/// Defintion of column name Comment for table TwistedPairLimit.
		/// </summary>
		public const string Comment = "Comment";

		/// <summary>
		/// Defintion of column name LastModified for table TwistedPairLimit.
		/// </summary>
		public const string LastModified = "LastModified";

		/// <summary>
		/// Defintion of column name OriginTypeEnum for table TwistedPairLimit.
		/// </summary>
		public const string OriginTypeEnum = "OriginTypeEnum";

		/// <summary>
		/// Defintion of column name Name for table TwistedPairLimit.
		/// </summary>
		public const string Name = "Name";
	}
}
