using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// Stored SecondaryMode of a fiber result (SecondaryModeEnum values): EIA mode is the loopback
   /// test read primary to primary, ISO mode the test with a secondary, read primary to secondary.
   /// </summary>
   public enum FiberOpticalSecondaryModeEnum
   {
      EIA_Mode = (int)SecondaryModeEnum.Loopback,
      ISO_Mode = (int)SecondaryModeEnum.Secondary
   }
}
