/*
 * Three CSV file variants, valued 0, 1 and 2 implicitly.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   public enum CSVFileForTDREnum
   {
      TDR2000_2,
      TDR2000_3,
      TDR2000_4
   }
}
