namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
	/// <summary>
	/// Defined in TAISonR database.
	/// 
	/// Definitions for column names of defined TABLE objects.
	/// </summary>
	public class TwistedPairLimitEvaluationConditionTable {
		/// <summary>
		/// Defintion of column name TwistedPairLimitEvaluationConditionKey for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string TwistedPairLimitEvaluationConditionKey = "TwistedPairLimitEvaluationConditionKey";

		/// <summary>
		/// Defintion of column name TwistedPairLimitKey for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string TwistedPairLimitKey = "TwistedPairLimitKey";

		/// <summary>
		/// Defintion of column name PrimaryTestEnum for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string PrimaryTestEnum = "PrimaryTestEnum";

		/// <summary>
		/// Defintion of column name ConditionalTestEnum for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string ConditionalTestEnum = "ConditionalTestEnum";

		/// <summary>
		/// Defintion of column name ConditionalValue for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string ConditionalValue = "ConditionalValue";

		/// <summary>
		/// Defintion of column name ConditionalEnum for table TwistedPairLimitEvaluationCondition.
		/// </summary>
		public const string ConditionalEnum = "ConditionalEnum";
	}
}
