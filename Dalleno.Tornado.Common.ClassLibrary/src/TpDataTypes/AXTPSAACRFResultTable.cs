/*
 * Column names for AXTPSAACRF result rows. There is an own key, a link column, the end type and an
 * overall pass/fail, then five columns for each of four pairs and for an average. Apart from the
 * own key, the names and values are identical to those in AXTPSANEXTResultTable.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
   public class AXTPSAACRFResultTable
    {
       public const string AXTPSAACRFResultKey = "AXTPSAACRFResultKey";
       /// <summary>
       /// Same string as AXTCertificationResultTable.AXTCertificationResultKey, so both classes
       /// give that column one name.
       /// </summary>
       public const string AXTCertificationResultKey = "AXTCertificationResultKey";
       public const string EndType = "EndType";
       public const string PassFailEnum = "PassFailEnum";

       /// <summary>
       /// Each pair group holds a pass/fail enum, limit, margin, value and frequency, named as the
       /// pair label followed by the field, as in Pair12Margin.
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
       /// The Avg group repeats the five pair fields with an Avg prefix, for example AvgLimit.
       /// </summary>
       public const string AvgPassFailEnum = "AvgPassFailEnum";
       public const string AvgLimit = "AvgLimit";
       public const string AvgMargin = "AvgMargin";
       public const string AvgValue = "AvgValue";
       public const string AvgFrequency = "AvgFrequency";
    }
}
