/*
 * Names two conversion directions: TDRToTX is 0 and TXToTDR is 1.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   public enum ConvertType
   {
      TDRToTX,
      TXToTDR
   }
}
