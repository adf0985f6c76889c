namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    /// <summary>
    /// Class to store the project table columns.
    /// </summary>
    public class ProjectDataTable
    {
        /// <summary>
        /// As const values, these captions stay unchanged in referencing assemblies until those
        /// assemblies are rebuilt.
        /// </summary>
        public const string ProjectKey = "ProjectKey";
        public const string ProjectName = "Project";
        public const string Client = "Client";
        public const string Site = "Site";
        public const string Operator = "Operator";
        public const string Note = "Note";
    }
}
