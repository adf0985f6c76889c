/*
 * Enumerates database export actions, numbered from zero.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    public enum DBExportActionEnum
    {
        /// <summary>
        /// Set to -1 so it falls outside the real actions.
        /// </summary>
        None = -1,
        ExportOnlyCurrentProjectInDatabase = 0,
        ExportOneOfProjectsInDatabase = 1,
        ExportDatabaseFromLowVersionToHighVersion = 2
    }
}
