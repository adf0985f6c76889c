/*
 * Column names for AXTPSAXTMC result rows. Each row is linked by the same key name that
 * AXTCertificationResultTable uses and carries an end type.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
   public class AXTPSAXTMCResultTable
    {
       public const string AXTPSAXTMCResultKey = "AXTPSAXTMCResultKey";
       public const string AXTCertificationResultKey = "AXTCertificationResultKey";
       public const string EndType = "EndType";

       /// <summary>
       /// Unlike the other AXTPSA classes, each pair and the average get only a pass/fail enum and
       /// a margin. There is no overall PassFailEnum, limit, value or frequency.
       /// </summary>
       public const string Pair12PassFailEnum = "Pair12PassFailEnum";
       public const string Pair12Margin = "Pair12Margin";

       public const string Pair36PassFailEnum = "Pair36PassFailEnum";
       public const string Pair36Margin = "Pair36Margin";

       public const string Pair45PassFailEnum = "Pair45PassFailEnum";
       public const string Pair45Margin = "Pair45Margin";

       public const string Pair78PassFailEnum = "Pair78PassFailEnum";
       public const string Pair78Margin = "Pair78Margin";

       public const string AvgPassFailEnum = "AvgPassFailEnum";
       public const string AvgMargin = "AvgMargin";
    }
}
