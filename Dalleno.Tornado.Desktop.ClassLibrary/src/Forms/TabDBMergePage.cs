/*
 * Numbers the three merge tab pages from zero; TabPageCount holds 3.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public enum TabDBMergePage
    {
        SourceDatabase = 0,
        TargetDatabase = 1,
        MergerProject = 2,
        TabPageCount = 3,
    }
}
