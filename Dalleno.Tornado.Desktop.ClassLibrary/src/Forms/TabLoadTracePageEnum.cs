/*
 * Numbers the two load-trace tab pages, with the select page at 0.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public enum TabLoadTracePageEnum
    {
        SelectPage = 0,
        LoadTracePage = 1
    }
}
