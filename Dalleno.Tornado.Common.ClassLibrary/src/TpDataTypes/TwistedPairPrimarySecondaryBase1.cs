/*
 * Column names for twisted-pair results that hold per-pair groups for a Primary side and a
 * Secondary side, plus the key and worst-case names shared in spelling with TwistedPairBase. Each
 * name is side + pair label + field, so Secondary36Value is the value column for pair 36 under the
 * Secondary prefix. The layout gives 4 pairs × 5 fields × 2 sides = 40 pair columns plus 7 header
 * columns.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairPrimarySecondaryBase1
    {
        public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";
        /// <summary>
        /// The six worst-case names are spelled exactly as in TwistedPairBase and in the other two
        /// PrimarySecondary bases.
        /// </summary>
        public const string WorstCaseOccuredAtEnum = "WorstCaseOccuredAtEnum";
        public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";
        public const string WorstCaseLimit = "WorstCaseLimit";
        public const string WorstCaseMargin = "WorstCaseMargin";
        public const string WorstCaseValue = "WorstCaseValue";
        public const string WorstCaseFrequency = "WorstCaseFrequency";

        /// <summary>
        /// Primary side: four groups for pairs 12, 36, 45 and 78, each with a pass/fail enum,
        /// limit, margin, value and frequency.
        /// </summary>
        public const string Primary12PassFailEnum = "Primary12PassFailEnum";
        public const string Primary12Limit = "Primary12Limit";
        public const string Primary12Margin = "Primary12Margin";
        public const string Primary12Value = "Primary12Value";
        public const string Primary12Frequency = "Primary12Frequency";

        /// <summary>
        /// Groups always run in the order 12, 36, 45, 78. Member order has no effect on the values.
        /// </summary>
        public const string Primary36PassFailEnum = "Primary36PassFailEnum";
        public const string Primary36Limit = "Primary36Limit";
        public const string Primary36Margin = "Primary36Margin";
        public const string Primary36Value = "Primary36Value";
        public const string Primary36Frequency = "Primary36Frequency";

        public const string Primary45PassFailEnum = "Primary45PassFailEnum";
        public const string Primary45Limit = "Primary45Limit";
        public const string Primary45Margin = "Primary45Margin";
        public const string Primary45Value = "Primary45Value";
        public const string Primary45Frequency = "Primary45Frequency";

        public const string Primary78PassFailEnum = "Primary78PassFailEnum";
        public const string Primary78Limit = "Primary78Limit";
        public const string Primary78Margin = "Primary78Margin";
        public const string Primary78Value = "Primary78Value";
        public const string Primary78Frequency = "Primary78Frequency";

        /// <summary>
        /// The Secondary side mirrors the Primary groups name for name with only the prefix
        /// swapped. Keep both sides in step when adding a field.
        /// </summary>
        public const string Secondary12PassFailEnum = "Secondary12PassFailEnum";
        public const string Secondary12Limit = "Secondary12Limit";
        public const string Secondary12Margin = "Secondary12Margin";
        public const string Secondary12Value = "Secondary12Value";
        public const string Secondary12Frequency = "Secondary12Frequency";

        public const string Secondary36PassFailEnum = "Secondary36PassFailEnum";
        public const string Secondary36Limit = "Secondary36Limit";
        public const string Secondary36Margin = "Secondary36Margin";
        public const string Secondary36Value = "Secondary36Value";
        public const string Secondary36Frequency = "Secondary36Frequency";

        public const string Secondary45PassFailEnum = "Secondary45PassFailEnum";
        public const string Secondary45Limit = "Secondary45Limit";
        public const string Secondary45Margin = "Secondary45Margin";
        public const string Secondary45Value = "Secondary45Value";
        public const string Secondary45Frequency = "Secondary45Frequency";

        public const string Secondary78PassFailEnum = "Secondary78PassFailEnum";
        public const string Secondary78Limit = "Secondary78Limit";
        public const string Secondary78Margin = "Secondary78Margin";
        public const string Secondary78Value = "Secondary78Value";
        public const string Secondary78Frequency = "Secondary78Frequency";
    }
}
