namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    /// <summary>
    /// ShowAll is 0, so an unset ListAllOr value defaults to showing everything.
    /// </summary>
    public enum ListAllOr
    {
        ShowAll = 0,
        ShowForOneProject = 1,
        ShowForCurrentDatabase = 2
    }
}
