/*
 * Numbers the three import tab pages from zero; TabPageCount holds 3.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public enum TabDBImportPage
    {
        Source = 0,
        Target = 1,
        ImportProject = 2,
        TabPageCount = 3,
    }
}
