namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    /// <summary>
    /// The user's preferences that the result forms read: the folder that holds the program's data.
    /// </summary>
    public class PreferenceManager
    {
        private string _DataPath = "";

        public string DataPath
        {
            get { return _DataPath; }
            set { _DataPath = value; }
        }
    }
}
