/*
 * Numbers five project tab pages from zero, used only within this assembly; TabPageCount is 5.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    internal enum TabPageProject
    {
        TabPageInitialInfo = 0,
        TabPageProject = 1,
        TabPageAutoTest = 2,
        TabPageCable = 3,
        TabPageSummary = 4,
        TabPageCount = 5
    }
}
