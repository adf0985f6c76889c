/*
 * Column names for twisted-pair results keyed by two pairs on the same side. Each of Primary and
 * Secondary has one group per unordered combination of 12, 36, 45 and 78, giving six groups per
 * side. Each group has PassFailEnum, Limit, Margin, Value and Frequency, named side + first pair +
 * "and" + second pair + field, for example Primary36and78Margin. With the key and the worst-case
 * columns that makes 1 + 30 + 6 + 30 = 67 constants, all inherited by TwistedPairACRResultTable.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairPrimarySecondaryBase2
    {
        /// <summary>
        /// Same string as the key in TwistedPairBase and the other PrimarySecondary bases.
        /// </summary>
        public const string TwistedPairCertificationResultKey = "TwistedPairCertificationResultKey";

        #region Primary
        /// <summary>
        /// Combinations are listed with the lower label first, so there is a 12and36 group but no
        /// 36and12. A lookup must put the pair labels in this order.
        /// </summary>
        public const string Primary12and36PassFailEnum = "Primary12and36PassFailEnum";
        public const string Primary12and36Limit = "Primary12and36Limit";
        public const string Primary12and36Margin = "Primary12and36Margin";
        public const string Primary12and36Value = "Primary12and36Value";
        public const string Primary12and36Frequency = "Primary12and36Frequency";

        public const string Primary12and45PassFailEnum = "Primary12and45PassFailEnum";
        public const string Primary12and45Limit = "Primary12and45Limit";
        public const string Primary12and45Margin = "Primary12and45Margin";
        public const string Primary12and45Value = "Primary12and45Value";
        public const string Primary12and45Frequency = "Primary12and45Frequency";

        /// <summary>
        /// 12and78 closes the combinations that start at 12, and the list then moves on to 36.
        /// </summary>
        public const string Primary12and78PassFailEnum = "Primary12and78PassFailEnum";
        public const string Primary12and78Limit = "Primary12and78Limit";
        public const string Primary12and78Margin = "Primary12and78Margin";
        public const string Primary12and78Value = "Primary12and78Value";
        public const string Primary12and78Frequency = "Primary12and78Frequency";

        /// <summary>
        /// Here 36 is paired only with 45 and 78, because 12and36 already covers its combination
        /// with 12.
        /// </summary>
        public const string Primary36and45PassFailEnum = "Primary36and45PassFailEnum";
        public const string Primary36and45Limit = "Primary36and45Limit";
        public const string Primary36and45Margin = "Primary36and45Margin";
        public const string Primary36and45Value = "Primary36and45Value";
        public const string Primary36and45Frequency = "Primary36and45Frequency";

        public const string Primary36and78PassFailEnum = "Primary36and78PassFailEnum";
        public const string Primary36and78Limit = "Primary36and78Limit";
        public const string Primary36and78Margin = "Primary36and78Margin";
        public const string Primary36and78Value = "Primary36and78Value";
        public const string Primary36and78Frequency = "Primary36and78Frequency";

        /// <summary>
        /// 45and78 is the sixth and last Primary combination: 3 + 2 + 1 = 6.
        /// </summary>
        public const string Primary45and78PassFailEnum = "Primary45and78PassFailEnum";
        public const string Primary45and78Limit = "Primary45and78Limit";
        public const string Primary45and78Margin = "Primary45and78Margin";
        public const string Primary45and78Value = "Primary45and78Value";
        public const string Primary45and78Frequency = "Primary45and78Frequency";

        /// <summary>
        /// The worst-case columns sit inside the Primary region, but regions only group source
        /// text. These names carry no side prefix and are spelled as in the other bases.
        /// </summary>
        public const string WorstCaseOccuredAtEnum = "WorstCaseOccuredAtEnum";
        public const string WorstCasePassFailEnum = "WorstCasePassFailEnum";
        public const string WorstCaseLimit = "WorstCaseLimit";
        public const string WorstCaseMargin = "WorstCaseMargin";
        public const string WorstCaseValue = "WorstCaseValue";
        public const string WorstCaseFrequency = "WorstCaseFrequency";
        #endregion

        #region Secondary
        /// <summary>
        /// The Secondary region repeats the six combinations in the same order with the Secondary
        /// prefix, for example Secondary12and36PassFailEnum.
        /// </summary>
        public const string Secondary12and36PassFailEnum = "Secondary12and36PassFailEnum";
        public const string Secondary12and36Limit = "Secondary12and36Limit";
        public const string Secondary12and36Margin = "Secondary12and36Margin";
        public const string Secondary12and36Value = "Secondary12and36Value";
        public const string Secondary12and36Frequency = "Secondary12and36Frequency";

        public const string Secondary12and45PassFailEnum = "Secondary12and45PassFailEnum";
        public const string Secondary12and45Limit = "Secondary12and45Limit";
        public const string Secondary12and45Margin = "Secondary12and45Margin";
        public const string Secondary12and45Value = "Secondary12and45Value";
        public const string Secondary12and45Frequency = "Secondary12and45Frequency";

        public const string Secondary12and78PassFailEnum = "Secondary12and78PassFailEnum";
        public const string Secondary12and78Limit = "Secondary12and78Limit";
        public const string Secondary12and78Margin = "Secondary12and78Margin";
        public const string Secondary12and78Value = "Secondary12and78Value";
        public const string Secondary12and78Frequency = "Secondary12and78Frequency";

        /// <summary>
        /// As on the Primary side, 36 pairs only with 45 and 78, since 12and36 already covers that
        /// combination.
        /// </summary>
        public const string Secondary36and45PassFailEnum = "Secondary36and45PassFailEnum";
        public const string Secondary36and45Limit = "Secondary36and45Limit";
        public const string Secondary36and45Margin = "Secondary36and45Margin";
        public const string Secondary36and45Value = "Secondary36and45Value";
        public const string Secondary36and45Frequency = "Secondary36and45Frequency";

        public const string Secondary36and78PassFailEnum = "Secondary36and78PassFailEnum";
        public const string Secondary36and78Limit = "Secondary36and78Limit";
        public const string Secondary36and78Margin = "Secondary36and78Margin";
        public const string Secondary36and78Value = "Secondary36and78Value";
        public const string Secondary36and78Frequency = "Secondary36and78Frequency";

        /// <summary>
        /// This is the last group. Unlike Base1, there are no single-pair columns on either side.
        /// </summary>
        public const string Secondary45and78PassFailEnum = "Secondary45and78PassFailEnum";
        public const string Secondary45and78Limit = "Secondary45and78Limit";
        public const string Secondary45and78Margin = "Secondary45and78Margin";
        public const string Secondary45and78Value = "Secondary45and78Value";
        public const string Secondary45and78Frequency = "Secondary45and78Frequency";
        #endregion
    }
}
