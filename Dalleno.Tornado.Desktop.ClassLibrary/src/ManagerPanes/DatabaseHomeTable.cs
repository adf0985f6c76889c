/*
 * Defines the column header captions of the database home table as string constants, so code that
 * builds or looks up these columns shares one spelling.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    /// <summary>
    /// Class to store the database home columns.
    /// </summary>
    public class DatabaseHomeTable
    {
        public const string Type = "Type";
        public const string Total = "Total";
        /// <summary>
        /// The caption joins two labels with a slash, so lookups must match it exactly, including
        /// spaces and asterisks.
        /// </summary>
        public const string Pass = "Pass / *Pass";
        public const string Fail = "Fail / *Fail";
        public const string Links = "Links";
        public const string TypeLengthInFeet = "Length (ft)";
        public const string TypeLengthInMeter = "Length (m)";
        /// <summary>
        /// The caption reads "File" although the constant is named Database.
        /// </summary>
        public const string Database = "File";
        public const string DatabasePath = "File Path";
        public const string Server = "Server";
        public const string BackupDatabase = "Last Backup Database";
        public const string BackupPath = "Last Backup Path";
        public const string BackupDateTime = "Last Backup Date";
    }
}
