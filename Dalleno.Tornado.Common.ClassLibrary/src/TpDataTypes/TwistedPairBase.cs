/*
 * Column names for twisted-pair results with one group per pair, plus a certification result key
 * and a worst-case group. The three PrimarySecondary bases repeat the key and worst-case names
 * with the same strings as separate constants rather than inheriting them. With 1 key, 6
 * worst-case and 20 pair columns, the class holds 27 constants.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairBase
    {
        public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";
        /// <summary>
        /// The worst-case columns are an occurred-at enum, pass/fail, limit, margin, value and
        /// frequency.
        /// </summary>
        public const string WorstCaseOccuredAtEnum = "WorstCaseOccuredAtEnum";
        public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";
        public const string WorstCaseLimit = "WorstCaseLimit";
        public const string WorstCaseMargin = "WorstCaseMargin";
        public const string WorstCaseValue = "WorstCaseValue";
        public const string WorstCaseFrequency = "WorstCaseFrequency";

        /// <summary>
        /// Each pair group uses Pair plus the pair label plus one of five field suffixes, for
        /// example Pair45Frequency, so 4 pairs × 5 fields gives 20 columns.
        /// </summary>
        public const string Pair12PassFailEnum = "Pair12PassFailEnum";
        public const string Pair12Limit = "Pair12Limit";
        public const string Pair12Margin = "Pair12Margin";
        public const string Pair12Value = "Pair12Value";
        public const string Pair12Frequency = "Pair12Frequency";

        public const string Pair36PassFailEnum = "Pair36PassFailEnum";
        public const string Pair36Limit = "Pair36Limit";
        public const string Pair36Margin = "Pair36Margin";
        public const string Pair36Value = "Pair36Value";
        public const string Pair36Frequency = "Pair36Frequency";

        public const string Pair45PassFailEnum = "Pair45PassFailEnum";
        public const string Pair45Limit = "Pair45Limit";
        public const string Pair45Margin = "Pair45Margin";
        public const string Pair45Value = "Pair45Value";
        public const string Pair45Frequency = "Pair45Frequency";

        public const string Pair78PassFailEnum = "Pair78PassFailEnum";
        public const string Pair78Limit = "Pair78Limit";
        public const string Pair78Margin = "Pair78Margin";
        public const string Pair78Value = "Pair78Value";
        public const string Pair78Frequency = "Pair78Frequency";

    }
}
