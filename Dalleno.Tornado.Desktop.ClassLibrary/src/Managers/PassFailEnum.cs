using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// Stored PassFailEnum values of a certification result (TpDefines.ResultPass ...
   /// ResultStarFail): a conditional pass counts as passing, a fail on the low limit as failing.
   /// </summary>
   public enum PassFailEnum
   {
      Pass = TpDefines.ResultPass,
      Fail = TpDefines.ResultFail,
      Pass_Conditional = TpDefines.ResultStarPass,
      Fail_Low_Limit = TpDefines.ResultStarFail
   }
}
