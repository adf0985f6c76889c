/*
 * Project display choices numbered from zero, with None at -1 outside them.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    public enum DBProjectDisplayEnum
    {
        None = -1,
        ShowAllProjectsInDatabase = 0,
        ShowCurrentProject = 1,
        ShowNoneProjectInDatabase = 2
    }
}
