namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairEquipmentTable {
		/// <summary>
		/// Defintion of column name TwistedPairEquipmentKey for table TwistedPairEquipment.
		/// </summary>
		public const string TwistedPairEquipmentKey = "TwistedPairEquipmentKey";

		/// <summary>
		/// Defintion of column name EquipmentKey for table TwistedPairEquipment.
		/// </summary>
		public const string EquipmentKey = "EquipmentKey";

		/// <summary>
		/// Defintion of column name PrimaryKey for table TwistedPairEquipment.
		/// </summary>
		public const string PrimaryKey = "PrimaryKey";

		/// <summary>
		/// Defintion of column name SecondaryKey for table TwistedPairEquipment.
		/// </summary>
		public const string SecondaryKey = "SecondaryKey";

		/// <summary>
		/// Defintion of column name AdaptorPrimaryKey for table TwistedPairEquipment.
		/// </summary>
		public const string AdaptorPrimaryKey = "AdaptorPrimaryKey";

		/// <summary>
		/// Defintion of column name AdaptorSecondaryKey for table TwistedPairEquipment.
		/// </summary>
		public const string AdaptorSecondaryKey = "AdaptorSecondaryKey";
	}
}
