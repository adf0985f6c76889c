using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
   /// <summary>
   /// The AXT test limits (TestLimit values, AXTTestLimitType) whose results carry the PSAXTMC
   /// margins (group 3 of the AXT report); the same six limits for which the AXT pane computes
   /// the individual pair and average margins.
   /// </summary>
   public enum LimitTypeEnum
   {
      NECClassI = (int)AXTTestLimitType.IEEE802_310GBASE_TCH,
      CSA002 = (int)AXTTestLimitType.TIATSB155Channel,
      ISO11801Class2Plus = (int)AXTTestLimitType.TIATSB155PermLink,
      ISO11801Class3 = (int)AXTTestLimitType.ISOTR24750Channel,
      ISO11801Class2A = (int)AXTTestLimitType.TIATSB155Channel55m,
      ISO11801Class3A = (int)AXTTestLimitType.IEEE802_310GBASE_TCH55m
   }
}
