/*
 * Chooses copy or move; None is -1, so Copy is 0.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   public enum ChangeDataLocationEnum
   {
      None = -1,
      Copy,
      Move
   }
}
