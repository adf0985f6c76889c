/*
 * Holds twenty string constants that name the result tabs: a summary tab plus certification tabs
 * for crosstalk, loss, length, delay, pair data and wiremap results. Each constant's value is
 * identical to its own name, so code can store or compare these strings without a lookup table.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    /// <summary>
    /// Class to provide the names of the tabs in the result tabs, these
    /// names must remain locale independent to allow for loading from persistence
    /// storage
    /// </summary>
    public class ResultDetailTabNames
    {
        /// <summary>
        /// Input and Output variants exist alongside plain Loss, Length and Delay tabs; for
        /// example, tabInputDelayCert and tabOutputDelayCert are separate from tabDelayCert, so
        /// each needs its own value when persisted.
        /// </summary>
        public const string tabSummaryInfo = "tabSummaryInfo";
        public const string tabNEXTCert = "tabNEXTCert";
        public const string tabPSNEXTCert = "tabPSNEXTCert";
        public const string tabACRCert = "tabACRCert";
        public const string tabPSACRCert = "tabPSACRCert";
        public const string tabELFEXTCert = "tabELFEXTCert";
        public const string tabPSELFEXTCert = "tabPSELFEXTCert";
        public const string tabPairDataCert = "tabPairDataCert";
        public const string tabReturnLossCert = "tabReturnLossCert";
        public const string tabInsertionLossCert = "tabInsertionLossCert";
        public const string tabWiremapCert = "tabWiremapCert";
        public const string tabInputLossCert = "tabInputLossCert";
        public const string tabInputLengthCert = "tabInputLengthCert";
        public const string tabInputDelayCert = "tabInputDelayCert";
        public const string tabOutputLossCert = "tabOutputLossCert";
        public const string tabOutputLengthCert = "tabOutputLengthCert";
        public const string tabOutputDelayCert = "tabOutputDelayCert";
        public const string tabLossCert = "tabLossCert";
        public const string tabLengthCert = "tabLengthCert";
        public const string tabDelayCert = "tabDelayCert";
    }
}
