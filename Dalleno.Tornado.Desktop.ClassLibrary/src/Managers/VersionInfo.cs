/*
 * Compile-time constants giving the product name, major and minor version numbers, and a
 * release-date string.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers

{
   public class VersionInfo
	    {
        public const string Name = "TDR2000/3";
        public const int Major = 1;
        public const int Minor = 1;
        public const string ReleaseDate = ("08/12/2013");
    }
}
