namespace Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities
{
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// Helper methods for Infragistics grids.
    /// </summary>
    public class InfragisticsUtilities
    {
        public InfragisticsUtilities()
        {
        }

        #region Methods

        /// <summary>
        /// This function converts the selected rows to CSV format with tab delimiter
        /// </summary>
        /// <param name="Rows"></param>
        /// <returns></returns>
        public string ConvertRowsToCSV(SelectedRowsCollection Rows)
        {
            string lclStrOut = "";

            try
            {
                foreach (UltraGridRow SelectedRows in Rows)
                {
                    // Each row is a new observation
                    foreach (UltraGridCell GridCell in SelectedRows.Cells)
                    {
                        // Tab-separated cell values so the dragged rows can be dropped into a spreadsheet
                        lclStrOut += GridCell.Value.ToString();
                        lclStrOut += "\t";
                    }

                    // Gets rid of the trailing '\t' at the end of the observation
                    if (lclStrOut.Length != 0)
                    {
                        // Trimming only the end removes the last separator, but it also removes
                        // any tabs at the end of the last cell value.
                        lclStrOut = lclStrOut.TrimEnd(new char[] { '\t' });
                    }
                    // Each selected row ends with "\n", so two rows give "a\tb\nc\td\n".
                    lclStrOut += "\n";
                }
            }
            catch (System.Exception Ex)
            {
                string s = Ex.Message;
            }

            return lclStrOut;
        }
        #endregion
    }
}
