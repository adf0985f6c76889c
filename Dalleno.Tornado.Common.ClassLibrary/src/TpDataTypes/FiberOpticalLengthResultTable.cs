namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class FiberOpticalLengthResultTable {
		/// <summary>
		/// Defintion of column name FiberOpticalLengthResultKey for table FiberOpticalLengthResult.
		/// </summary>
		public const string FiberOpticalLengthResultKey = "FiberOpticalLengthResultKey";

		/// <summary>
		/// Defintion of column name FiberOpticalCertificationResultKey for table FiberOpticalLengthResult.
		/// </summary>
		public const string FiberOpticalCertificationResultKey = "FiberOpticalCertificationResultKey";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryLengthPassFailEnum for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToPrimaryLengthPassFailEnum = "PrimaryToPrimaryLengthPassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryLengthValue for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToPrimaryLengthValue = "PrimaryToPrimaryLengthValue";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryLengthMargin for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToPrimaryLengthMargin = "PrimaryToPrimaryLengthMargin";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryLengthLimit for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToPrimaryLengthLimit = "PrimaryToPrimaryLengthLimit";

		/// <summary>
		/// Defintion of column name PrimaryToPrimaryDelay for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToPrimaryDelay = "PrimaryToPrimaryDelay";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryLengthPassFailEnum for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToSecondaryLengthPassFailEnum = "PrimaryToSecondaryLengthPassFailEnum";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryLengthValue for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToSecondaryLengthValue = "PrimaryToSecondaryLengthValue";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryLengthMargin for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToSecondaryLengthMargin = "PrimaryToSecondaryLengthMargin";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryLengthLimit for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToSecondaryLengthLimit = "PrimaryToSecondaryLengthLimit";

		/// <summary>
		/// Defintion of column name PrimaryToSecondaryDelay for table FiberOpticalLengthResult.
		/// </summary>
		public const string PrimaryToSecondaryDelay = "PrimaryToSecondaryDelay";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryLengthPassFailEnum for table FiberOpticalLengthResult.
		/// </summary>
		public const string SecondaryToPrimaryLengthPassFailEnum = "SecondaryToPrimaryLengthPassFailEnum";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryLengthValue for table FiberOpticalLengthResult.
		/// </summary>
		public const string SecondaryToPrimaryLengthValue = "SecondaryToPrimaryLengthValue";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryLengthMargin for table FiberOpticalLengthResult.
		/// </summary>
		public const string SecondaryToPrimaryLengthMargin = "SecondaryToPrimaryLengthMargin";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryLengthLimit for table FiberOpticalLengthResult.
		/// </summary>
		public const string SecondaryToPrimaryLengthLimit = "SecondaryToPrimaryLengthLimit";

		/// <summary>
		/// Defintion of column name SecondaryToPrimaryDelay for table FiberOpticalLengthResult.
		/// </summary>
		public const string SecondaryToPrimaryDelay = "SecondaryToPrimaryDelay";

		/// <summary>
		/// Defintion of column name PatchLength1 for table FiberOpticalLengthResult.
		/// </summary>
		public const string PatchLength1 = "PatchLength1";

		/// <summary>
		/// Defintion of column name PatchLength2 for table FiberOpticalLengthResult.
		/// </summary>
		public const string PatchLength2 = "PatchLength2";

		/// <summary>
		/// Defintion of column name PatchLength3 for table FiberOpticalLengthResult.
		/// </summary>
		public const string PatchLength3 = "PatchLength3";
	}
}
