/*
 * Eight adapter members valued 1 through 8, so the default value 0 matches none of them.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public enum AdapterTypeForLCMDEnum
    {
        Adapter1 = 1,
        Adapter2 = 2,
        Adapter3 = 3,
        Adapter4 = 4,
        Adapter5 = 5,
        Adapter6 = 6,
        Adapter7 = 7,
        Adapter8 = 8
    }
}
