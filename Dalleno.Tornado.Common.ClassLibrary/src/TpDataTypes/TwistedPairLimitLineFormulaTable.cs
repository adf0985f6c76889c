namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairLimitLineFormulaTable {
		/// <summary>
		/// Defintion of column name TwistedPairLimitLineFormulaKey for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string TwistedPairLimitLineFormulaKey = "TwistedPairLimitLineFormulaKey";

		/// <summary>
		/// Defintion of column name TwistedPairLimitKey for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string TwistedPairLimitKey = "TwistedPairLimitKey";

		/// <summary>
		/// Defintion of column name StopFrequency for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string StopFrequency = "StopFrequency";

		/// <summary>
		/// Defintion of column name FormulaEnum for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string FormulaEnum = "FormulaEnum";

		/// <summary>
		/// Defintion of column name UsedForEvaluation for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string UsedForEvaluation = "UsedForEvaluation";

		/// <summary>
		/// Defintion of column name Coefficient1 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient1 = "Coefficient1";

		/// <summary>
		/// Defintion of column name Coefficient2 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient2 = "Coefficient2";

		/// <summary>
		/// Defintion of column name Coefficient3 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient3 = "Coefficient3";

		/// <summary>
		/// Defintion of column name Coefficient4 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient4 = "Coefficient4";

		/// <summary>
		/// Defintion of column name Coefficient5 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient5 = "Coefficient5";

		/// <summary>
		/// Defintion of column name Coefficient6 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient6 = "Coefficient6";

		/// <summary>
		/// Defintion of column name Coefficient7 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient7 = "Coefficient7";

		/// <summary>
		/// Defintion of column name Coefficient8 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient8 = "Coefficient8";

		/// <summary>
		/// Defintion of column name Coefficient9 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient9 = "Coefficient9";

		/// <summary>
		/// Defintion of column name Coefficient10 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient10 = "Coefficient10";

		/// <summary>
		/// Defintion of column name Coefficient11 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient11 = "Coefficient11";

		/// <summary>
		/// Defintion of column name Coefficient12 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient12 = "Coefficient12";

		/// <summary>
		/// Defintion of column name Coefficient13 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient13 = "Coefficient13";

		/// <summary>
		/// Defintion of column name Coefficient14 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient14 = "Coefficient14";

		/// <summary>
		/// Defintion of column name Coefficient15 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient15 = "Coefficient15";

		/// <summary>
		/// Defintion of column name Coefficient16 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient16 = "Coefficient16";

		/// <summary>
		/// Defintion of column name Coefficient17 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient17 = "Coefficient17";

		/// <summary>
		/// Defintion of column name Coefficient18 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient18 = "Coefficient18";

		/// <summary>
		/// Defintion of column name Coefficient19 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient19 = "Coefficient19";

		/// <summary>
		/// Defintion of column name Coefficient20 for table TwistedPairLimitLineFormula.
		/// </summary>
		public const string Coefficient20 = "Coefficient20";
	}
}
