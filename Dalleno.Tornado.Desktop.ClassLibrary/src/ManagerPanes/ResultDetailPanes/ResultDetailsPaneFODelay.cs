/*
 * Fills a result grid with a single delay reading, chosen by the remote test set's secondary mode
 * and by the measurement location. LoadData builds a two-column string table of value and result,
 * then sets the title and takes one delay field from FOLengthResult. It then binds the table to
 * the grid and refreshes it. Both headers are translated text, so cells are addressed through the
 * stored header strings. The row, selection, double-click and layout callbacks apply no styling,
 * so the grid keeps its default look.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    using System;
    using System.Windows.Forms;
    using System.Data;

    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;

    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
    using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

    /// <summary>
    /// Summary description for ResultDetailsPaneFODelay.
    /// </summary>
    public class ResultDetailsPaneFODelay : IFOResultDetailPanes
    {
        /// <summary>
        /// Taken from LoadData's resultUserControl argument; each LoadData call replaces it.
        /// </summary>
        private FOResultDetails resultDetails;
        private string ValueColumn;
        private string ResultColumn;

        //
        // default constructor to provide needed items
        //
        public ResultDetailsPaneFODelay()
        {

        }


        /// <summary>
        /// Location matters only in single-ended mode: LOCATION_A shows the secondary-to-primary
        /// delay under the input title, and LOCATION_B shows the primary-to-secondary delay under
        /// the output title. In loopback mode the primary-to-primary delay is shown whatever the
        /// location. Any other mode, or any other location in single-ended mode, leaves the table
        /// with its columns but no rows, and the title unchanged.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, FOResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                resultDetails = resultUserControl;

                gridUserControl.RegisterControllingPane(this);

                gridUserControl.GraphicLinkVisible = false;

                // The value header carries no unit label.
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue");
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");


                // Both columns are typed as strings, so whatever RoundupData returns is held as
                // text in the Value column.
                DataTable DT_DataSource = new DataTable("Table");
                DataColumn myDataColumn;


                myDataColumn = new DataColumn(ValueColumn, System.Type.GetType("System.String"));
                DT_DataSource.Columns.Add(myDataColumn);

                myDataColumn = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                DT_DataSource.Columns.Add(myDataColumn);

                DataRow myDataRow;


                if (managerApplicationManager.FOCertResult.SecondaryMode == (int)RemoteTestSet.TestMode.TestMode_Loopback)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegLoopbckDelayResults");

                    myDataRow = DT_DataSource.NewRow();

                    // The delay is narrowed to float before rounding. The result cell always shows
                    // the translated warning/information string rather than a pass or fail,
                    // because no limit is compared in this pane.
                    myDataRow[ValueColumn] = Common.ClassLibrary.AppFunction.RoundupData((float)managerApplicationManager.FOLengthResult.PrimaryToPrimaryDelay);
                    myDataRow[ResultColumn] = managerApplicationManager.GetTranslatedResultString((int)ApplicationManager.ResultStringValues.WarningInformation);
                    DT_DataSource.Rows.Add(myDataRow);
                }
                else if (managerApplicationManager.FOCertResult.SecondaryMode == (int)RemoteTestSet.TestMode.TestMode_SingleEnded)
                {
                    if (Location == MeasurementLocation.LOCATION_A)
                    {
                        gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegInputDelayResults");

                        myDataRow = DT_DataSource.NewRow();

                        myDataRow[ValueColumn] = Common.ClassLibrary.AppFunction.RoundupData((float)managerApplicationManager.FOLengthResult.SecondaryToPrimaryDelay);
                        myDataRow[ResultColumn] = managerApplicationManager.GetTranslatedResultString((int)ApplicationManager.ResultStringValues.WarningInformation);
                        DT_DataSource.Rows.Add(myDataRow);
                    }
                    else if (Location == MeasurementLocation.LOCATION_B)
                    {
                        gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegOutputDelayResults");

                        myDataRow = DT_DataSource.NewRow();

                        myDataRow[ValueColumn] = Common.ClassLibrary.AppFunction.RoundupData((float)managerApplicationManager.FOLengthResult.PrimaryToSecondaryDelay);
                        myDataRow[ResultColumn] = managerApplicationManager.GetTranslatedResultString((int)ApplicationManager.ResultStringValues.WarningInformation);
                        DT_DataSource.Rows.Add(myDataRow);
                    }
                }





                // Binding happens after the row is added, so the grid sees the finished table. An
                // exception anywhere above skips the binding and the refresh, because the catch
                // below only reads the message.
                gridUserControl.ultraGrid.DataSource = DT_DataSource;
                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();

               
            }
            catch (Exception exc)
            {
                string s = exc.Message;
            }
        }

        /// <summary>
        /// The band 0 check holds no styling, so rows keep the grid's default appearance.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                if ((e.Row).Band.Index == 0)
                {

                }
            }
            catch (Exception exc)
            {
                string s = exc.Message;
            }
           }

        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {

        }

        public void DoubleClick(System.Object sender, System.EventArgs e, SelectedRowsCollection selectedRows)
        {

        }

        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
           
        }
    }
}
