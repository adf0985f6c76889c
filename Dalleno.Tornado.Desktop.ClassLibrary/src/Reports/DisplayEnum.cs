/*
 * Picks one of two group controls; None is -1 and GroupControl2 is 1.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
   public enum DisplayEnum
   {
      None = -1,
      GroupControl1 = 0,
      GroupControl2
   }
}
