/*
 * Holds four fixed CAB file names as public string constants for other code to reference.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public class CabFileType
    {
        /// <summary>
        /// Const values are copied into calling assemblies when they compile, so changes require
        /// recompiling those callers.
        /// </summary>
        public const string DeviceGUI = "DeviceGUI_WCE4.ARMV4.CAB";
        public const string SecondaryDevelopmentGUI = "SecondaryDevelopmentGUI_WCE4.ARMV4.CAB";
        public const string Cable = "Cable.ARMV4.CAB";
        public const string Limit = "Limit.ARMV4.CAB";
    }
}
