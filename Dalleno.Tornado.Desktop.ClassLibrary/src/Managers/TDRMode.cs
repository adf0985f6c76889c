/*
 * Integer codes for the two TDR modes: manual (0) and automatic (1).
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public class TDRMode
    {


        public const int Manual = 0;
        public const int Auto = 1;
    }
}
