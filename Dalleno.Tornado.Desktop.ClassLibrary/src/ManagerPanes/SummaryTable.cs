/*
 * Holds the fixed text labels of a summary table as public string constants, which C# copies into
 * each using assembly at compile time, so any edit needs those assemblies rebuilt.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    public class SummaryTable
    {
        public const string Total = "Total";
        /// <summary>
        /// The slash and asterisks are literal label text, shown verbatim wherever this constant is
        /// used.
        /// </summary>
        public const string Pass = "Pass / *Pass";
        public const string Fail = "Fail / *Fail";
        public const string Type = "Type";
        /// <summary>
        /// This class has no logic that chooses between the feet and meter labels.
        /// </summary>
        public const string TypeLengthInFeet = "Length (ft)";
        public const string TypeLengthInMeter = "Length (m)";
        public const string TypeLink = "Links";
        public const string ProjectName = "Project Name";
        public const string ClientName = "Client Name";
        public const string CertifierName = "Certifier Name";
        public const string Comment = "Comment";
        public const string Autotests = "Autotests";
        public const string Cables = "Cables";
    }
}
