/*
 * Holds display labels for a limit entry and six wire-pair combinations as public string fields
 * with fixed defaults.
 */
using Infragistics.Win.UltraWinGrid;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
    public class MeasurePair
    {
        public string Limit = "Limit";
        public string P1236 = "12/36";
        public string P1245 = "12/45";
        public string P1278 = "12/78";
        public string P3645 = "36/45";
        public string P3678 = "36/78";
        public string P4578 = "45/78";
    }
}
