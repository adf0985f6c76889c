/*
 * Column names for AXTPSANEXT result rows. The layout is key, link key, end type and overall
 * pass/fail, then four pair groups and an average group. Only the first key name differs from
 * AXTPSAACRFResultTable.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
   public class AXTPSANEXTResultTable
    {
       public const string AXTPSANEXTResultKey = "AXTPSANEXTResultKey";
       /// <summary>
       /// Spelled exactly like the key in AXTCertificationResultTable, so a column read by this
       /// name matches there too.
       /// </summary>
       public const string AXTCertificationResultKey = "AXTCertificationResultKey";
       public const string EndType = "EndType";
       public const string PassFailEnum = "PassFailEnum";

       /// <summary>
       /// Pairs 12, 36, 45 and 78 each get five columns, so the four pair groups hold 4 × 5 = 20
       /// names, for example Pair36Frequency.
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

       /// <summary>
       /// The average group follows the same five-field pattern with an Avg prefix.
       /// </summary>
       public const string AvgPassFailEnum = "AvgPassFailEnum";
       public const string AvgLimit = "AvgLimit";
       public const string AvgMargin = "AvgMargin";
       public const string AvgValue = "AvgValue";
       public const string AvgFrequency = "AvgFrequency";
    }
}
