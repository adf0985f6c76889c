/*
 * Column names for twisted-pair results keyed by a pair on one side together with a different pair
 * on the other side. Unlike Base2, order matters: Primary12Secondary36 and Primary36Secondary12
 * are separate groups, so each region lists 4 × 3 = 12 ordered combinations. The Secondary region
 * repeats them with the prefix order swapped, as in Secondary12Primary36. Every group carries
 * PassFailEnum, Limit, Margin, Value and Frequency, so the class holds 7 header constants plus 2 ×
 * 12 × 5 = 120 combination constants. Same-number combinations such as Primary12Secondary12 do not
 * appear.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairPrimarySecondaryBase3
    {
        /// <summary>
        /// The key and worst-case names match TwistedPairBase and the other PrimarySecondary bases
        /// string for string.
        /// </summary>
        public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";
        /// <summary>
        /// The worst-case columns are the only non-key names without a side prefix. They include an
        /// enum column for where the worst case occurred.
        /// </summary>
        public const string WorstCaseOccuredAtEnum = "WorstCaseOccuredAtEnum";
        public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";
        public const string WorstCaseLimit = "WorstCaseLimit";
        public const string WorstCaseMargin = "WorstCaseMargin";
        public const string WorstCaseValue = "WorstCaseValue";
        public const string WorstCaseFrequency = "WorstCaseFrequency";

        #region Primary
        /// <summary>
        /// Primary pair 12 against Secondary pair 36. Names follow Primary + first label +
        /// Secondary + second label + field, so this group's margin is Primary12Secondary36Margin.
        /// </summary>
        public const string Primary12Secondary36PassFailEnum = "Primary12Secondary36PassFailEnum";
        public const string Primary12Secondary36Limit = "Primary12Secondary36Limit";
        public const string Primary12Secondary36Margin = "Primary12Secondary36Margin";
        public const string Primary12Secondary36Value = "Primary12Secondary36Value";
        public const string Primary12Secondary36Frequency = "Primary12Secondary36Frequency";

        /// <summary>
        /// Primary 12 against Secondary 45, the second of three groups for Primary 12.
        /// </summary>
        public const string Primary12Secondary45PassFailEnum = "Primary12Secondary45PassFailEnum";
        public const string Primary12Secondary45Limit = "Primary12Secondary45Limit";
        public const string Primary12Secondary45Margin = "Primary12Secondary45Margin";
        public const string Primary12Secondary45Value = "Primary12Secondary45Value";
        public const string Primary12Secondary45Frequency = "Primary12Secondary45Frequency";

        /// <summary>
        /// Primary 12 against Secondary 78. Each Primary pair gets three groups, one for each
        /// Secondary pair other than itself.
        /// </summary>
        public const string Primary12Secondary78PassFailEnum = "Primary12Secondary78PassFailEnum";
        public const string Primary12Secondary78Limit = "Primary12Secondary78Limit";
        public const string Primary12Secondary78Margin = "Primary12Secondary78Margin";
        public const string Primary12Secondary78Value = "Primary12Secondary78Value";
        public const string Primary12Secondary78Frequency = "Primary12Secondary78Frequency";

        /// <summary>
        /// Primary 36 starts with Secondary 12. This group is distinct from Primary12Secondary36
        /// above because the labels sit under the other prefixes.
        /// </summary>
        public const string Primary36Secondary12PassFailEnum = "Primary36Secondary12PassFailEnum";
        public const string Primary36Secondary12Limit = "Primary36Secondary12Limit";
        public const string Primary36Secondary12Margin = "Primary36Secondary12Margin";
        public const string Primary36Secondary12Value = "Primary36Secondary12Value";
        public const string Primary36Secondary12Frequency = "Primary36Secondary12Frequency";

        /// <summary>
        /// Primary 36 against Secondary 45. Secondary 36 is skipped for Primary 36 because no
        /// same-number group exists.
        /// </summary>
        public const string Primary36Secondary45PassFailEnum = "Primary36Secondary45PassFailEnum";
        public const string Primary36Secondary45Limit = "Primary36Secondary45Limit";
        public const string Primary36Secondary45Margin = "Primary36Secondary45Margin";
        public const string Primary36Secondary45Value = "Primary36Secondary45Value";
        public const string Primary36Secondary45Frequency = "Primary36Secondary45Frequency";

        /// <summary>
        /// Primary 36 against Secondary 78, the last group for Primary 36.
        /// </summary>
        public const string Primary36Secondary78PassFailEnum = "Primary36Secondary78PassFailEnum";
        public const string Primary36Secondary78Limit = "Primary36Secondary78Limit";
        public const string Primary36Secondary78Margin = "Primary36Secondary78Margin";
        public const string Primary36Secondary78Value = "Primary36Secondary78Value";
        public const string Primary36Secondary78Frequency = "Primary36Secondary78Frequency";

        /// <summary>
        /// The Primary 45 groups run through Secondary 12, 36 and 78, skipping 45.
        /// </summary>
        public const string Primary45Secondary12PassFailEnum = "Primary45Secondary12PassFailEnum";
        public const string Primary45Secondary12Limit = "Primary45Secondary12Limit";
        public const string Primary45Secondary12Margin = "Primary45Secondary12Margin";
        public const string Primary45Secondary12Value = "Primary45Secondary12Value";
        public const string Primary45Secondary12Frequency = "Primary45Secondary12Frequency";

        /// <summary>
        /// Primary 45 against Secondary 36, the label-swapped counterpart of Primary36Secondary45
        /// above.
        /// </summary>
        public const string Primary45Secondary36PassFailEnum = "Primary45Secondary36PassFailEnum";
        public const string Primary45Secondary36Limit = "Primary45Secondary36Limit";
        public const string Primary45Secondary36Margin = "Primary45Secondary36Margin";
        public const string Primary45Secondary36Value = "Primary45Secondary36Value";
        public const string Primary45Secondary36Frequency = "Primary45Secondary36Frequency";

        /// <summary>
        /// Primary 45 against Secondary 78. Its label-swapped counterpart, Primary78Secondary45,
        /// closes the region.
        /// </summary>
        public const string Primary45Secondary78PassFailEnum = "Primary45Secondary78PassFailEnum";
        public const string Primary45Secondary78Limit = "Primary45Secondary78Limit";
        public const string Primary45Secondary78Margin = "Primary45Secondary78Margin";
        public const string Primary45Secondary78Value = "Primary45Secondary78Value";
        public const string Primary45Secondary78Frequency = "Primary45Secondary78Frequency";

        /// <summary>
        /// Primary 78 against Secondary 12, the first of the last three Primary groups.
        /// </summary>
        public const string Primary78Secondary12PassFailEnum = "Primary78Secondary12PassFailEnum";
        public const string Primary78Secondary12Limit = "Primary78Secondary12Limit";
        public const string Primary78Secondary12Margin = "Primary78Secondary12Margin";
        public const string Primary78Secondary12Value = "Primary78Secondary12Value";
        public const string Primary78Secondary12Frequency = "Primary78Secondary12Frequency";

        /// <summary>
        /// Primary 78 against Secondary 36. This is the eleventh group, so the region holds 55
        /// combination constants up to here.
        /// </summary>
        public const string Primary78Secondary36PassFailEnum = "Primary78Secondary36PassFailEnum";
        public const string Primary78Secondary36Limit = "Primary78Secondary36Limit";
        public const string Primary78Secondary36Margin = "Primary78Secondary36Margin";
        public const string Primary78Secondary36Value = "Primary78Secondary36Value";
        public const string Primary78Secondary36Frequency = "Primary78Secondary36Frequency";

        /// <summary>
        /// The twelfth and final Primary group brings the region to 12 × 5 = 60 constants.
        /// </summary>
        public const string Primary78Secondary45PassFailEnum = "Primary78Secondary45PassFailEnum";
        public const string Primary78Secondary45Limit = "Primary78Secondary45Limit";
        public const string Primary78Secondary45Margin = "Primary78Secondary45Margin";
        public const string Primary78Secondary45Value = "Primary78Secondary45Value";
        public const string Primary78Secondary45Frequency = "Primary78Secondary45Frequency";
        #endregion

        #region Secondary
        /// <summary>
        /// The Secondary region holds the same twelve ordered combinations with the Secondary label
        /// named first, for example Secondary12Primary36Limit. These columns are separate from
        /// Primary36Secondary12Limit even though both name pair 12 on the Secondary side and pair
        /// 36 on the Primary side. The prefix order, not just the pair set, selects the column.
        /// </summary>
        public const string Secondary12Primary36PassFailEnum = "Secondary12Primary36PassFailEnum";
        public const string Secondary12Primary36Limit = "Secondary12Primary36Limit";
        public const string Secondary12Primary36Margin = "Secondary12Primary36Margin";
        public const string Secondary12Primary36Value = "Secondary12Primary36Value";
        public const string Secondary12Primary36Frequency = "Secondary12Primary36Frequency";

        /// <summary>
        /// Secondary 12 against Primary 45. Prefix order decides which of two otherwise matching
        /// groups a name refers to.
        /// </summary>
        public const string Secondary12Primary45PassFailEnum = "Secondary12Primary45PassFailEnum";
        public const string Secondary12Primary45Limit = "Secondary12Primary45Limit";
        public const string Secondary12Primary45Margin = "Secondary12Primary45Margin";
        public const string Secondary12Primary45Value = "Secondary12Primary45Value";
        public const string Secondary12Primary45Frequency = "Secondary12Primary45Frequency";

        /// <summary>
        /// Secondary 12 against Primary 78, the last of the three groups for Secondary 12.
        /// </summary>
        public const string Secondary12Primary78PassFailEnum = "Secondary12Primary78PassFailEnum";
        public const string Secondary12Primary78Limit = "Secondary12Primary78Limit";
        public const string Secondary12Primary78Margin = "Secondary12Primary78Margin";
        public const string Secondary12Primary78Value = "Secondary12Primary78Value";
        public const string Secondary12Primary78Frequency = "Secondary12Primary78Frequency";

        /// <summary>
        /// Secondary 36 against Primary 12. The Secondary groups follow the same pair order as the
        /// Primary region.
        /// </summary>
        public const string Secondary36Primary12PassFailEnum = "Secondary36Primary12PassFailEnum";
        public const string Secondary36Primary12Limit = "Secondary36Primary12Limit";
        public const string Secondary36Primary12Margin = "Secondary36Primary12Margin";
        public const string Secondary36Primary12Value = "Secondary36Primary12Value";
        public const string Secondary36Primary12Frequency = "Secondary36Primary12Frequency";

        /// <summary>
        /// Secondary 36 against Primary 45. A name such as Secondary36Primary36 would match nothing
        /// here.
        /// </summary>
        public const string Secondary36Primary45PassFailEnum = "Secondary36Primary45PassFailEnum";
        public const string Secondary36Primary45Limit = "Secondary36Primary45Limit";
        public const string Secondary36Primary45Margin = "Secondary36Primary45Margin";
        public const string Secondary36Primary45Value = "Secondary36Primary45Value";
        public const string Secondary36Primary45Frequency = "Secondary36Primary45Frequency";

        /// <summary>
        /// Secondary 36 against Primary 78, which ends the Secondary 36 block.
        /// </summary>
        public const string Secondary36Primary78PassFailEnum = "Secondary36Primary78PassFailEnum";
        public const string Secondary36Primary78Limit = "Secondary36Primary78Limit";
        public const string Secondary36Primary78Margin = "Secondary36Primary78Margin";
        public const string Secondary36Primary78Value = "Secondary36Primary78Value";
        public const string Secondary36Primary78Frequency = "Secondary36Primary78Frequency";

        /// <summary>
        /// Secondary 45 against Primary 12, opening the third block of three.
        /// </summary>
        public const string Secondary45Primary12PassFailEnum = "Secondary45Primary12PassFailEnum";
        public const string Secondary45Primary12Limit = "Secondary45Primary12Limit";
        public const string Secondary45Primary12Margin = "Secondary45Primary12Margin";
        public const string Secondary45Primary12Value = "Secondary45Primary12Value";
        public const string Secondary45Primary12Frequency = "Secondary45Primary12Frequency";

        /// <summary>
        /// Secondary 45 against Primary 36. Its counterpart in name order, Primary36Secondary45, is
        /// a separate set of five columns.
        /// </summary>
        public const string Secondary45Primary36PassFailEnum = "Secondary45Primary36PassFailEnum";
        public const string Secondary45Primary36Limit = "Secondary45Primary36Limit";
        public const string Secondary45Primary36Margin = "Secondary45Primary36Margin";
        public const string Secondary45Primary36Value = "Secondary45Primary36Value";
        public const string Secondary45Primary36Frequency = "Secondary45Primary36Frequency";

        /// <summary>
        /// Secondary 45 against Primary 78, which ends the Secondary 45 block.
        /// </summary>
        public const string Secondary45Primary78PassFailEnum = "Secondary45Primary78PassFailEnum";
        public const string Secondary45Primary78Limit = "Secondary45Primary78Limit";
        public const string Secondary45Primary78Margin = "Secondary45Primary78Margin";
        public const string Secondary45Primary78Value = "Secondary45Primary78Value";
        public const string Secondary45Primary78Frequency = "Secondary45Primary78Frequency";

        /// <summary>
        /// The Secondary 78 block begins. Pair 78 comes last in both regions.
        /// </summary>
        public const string Secondary78Primary12PassFailEnum = "Secondary78Primary12PassFailEnum";
        public const string Secondary78Primary12Limit = "Secondary78Primary12Limit";
        public const string Secondary78Primary12Margin = "Secondary78Primary12Margin";
        public const string Secondary78Primary12Value = "Secondary78Primary12Value";
        public const string Secondary78Primary12Frequency = "Secondary78Primary12Frequency";

        /// <summary>
        /// Secondary 78 against Primary 36, the second of the three Secondary 78 groups.
        /// </summary>
        public const string Secondary78Primary36PassFailEnum = "Secondary78Primary36PassFailEnum";
        public const string Secondary78Primary36Limit = "Secondary78Primary36Limit";
        public const string Secondary78Primary36Margin = "Secondary78Primary36Margin";
        public const string Secondary78Primary36Value = "Secondary78Primary36Value";
        public const string Secondary78Primary36Frequency = "Secondary78Primary36Frequency";

        /// <summary>
        /// This is the last group of the class. After it, the Secondary region also holds 60
        /// constants, matching the Primary region.
        /// </summary>
        public const string Secondary78Primary45PassFailEnum = "Secondary78Primary45PassFailEnum";
        public const string Secondary78Primary45Limit = "Secondary78Primary45Limit";
        public const string Secondary78Primary45Margin = "Secondary78Primary45Margin";
        public const string Secondary78Primary45Value = "Secondary78Primary45Value";
        public const string Secondary78Primary45Frequency = "Secondary78Primary45Frequency";
        #endregion
    }
}
