namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    /// <summary>
    /// ShowAll is 0, so an unset ListAllOr value defaults to showing everything.
    /// </summary>
    public enum ListAllOr
    {
        ShowAll = 0,
        ShowForOneProject = 1,
        ShowForCurrentDatabase = 2,
        /// <summary>
        /// The cable list's name for ShowAll.
        /// </summary>
        ShowForAll = ShowAll,
        /// <summary>
        /// The records are read from the source project database (its connection key) instead
        /// of the default connection; the merge steps name it either way.
        /// </summary>
        ReadProjectDb = 3,
        LoadFromTarget = ReadProjectDb
    }
}
