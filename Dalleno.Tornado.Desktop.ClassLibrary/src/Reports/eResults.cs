using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Device.Measurement
{
   /// <summary>
   /// Stored AXTResult values of a certification result; Null marks a result without AXT data.
   /// </summary>
   public enum eResults
   {
      Null = TpDefines.NoResult,
      Pass = TpDefines.ResultPass
   }
}
