using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// Cable media type of a stored result file (CableMediaTypeValueEnum values): copper and
   /// shielded are twisted pair, fiber and multimode are fiber optical.
   /// </summary>
   public enum CableMediaTypeEnum
   {
      Copper = (int)CableMediaTypeValueEnum.TwistedPair,
      Shielded = (int)CableMediaTypeValueEnum.TwistedPairLink,
      Multimode = (int)CableMediaTypeValueEnum.MultiModeFiber,
      Fiber = (int)CableMediaTypeValueEnum.SingleModeFiber
   }
}
