/*
 * Numbers the export tab pages from zero, implicitly 0 to 2.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public enum TabDBExportPageEnum
    {
        Source,
        Target,

        ExportProject,

        /// <summary>
        /// Implicitly 3, the count of the pages before it.
        /// </summary>
        TabPageCount
    }
}
