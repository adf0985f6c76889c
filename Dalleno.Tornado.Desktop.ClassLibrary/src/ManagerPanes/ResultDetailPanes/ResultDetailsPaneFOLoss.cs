/*
 * Fills a grid user control with four fibre-loss rows, one per fibre and wavelength, and colours
 * each row's result cell. LoadData sets the localized column names and picks the reading set and
 * title from the secondary mode and location. It builds a string DataTable through AddRow and
 * makes that table the grid's data source. Next to the translated result, AddRow writes an
 * untranslated PASS, FAIL or INFO marker into a column with a fixed name. InitializeRow compares
 * against that marker to colour the cell, and InitializeLayout hides the marker column. LoadData
 * must run first, because these callbacks use the column names it sets.
 */
using System;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using infralib = Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Grid pane for fibre loss results: one row per fibre and wavelength (four rows) with value,
    /// limit, margin and result in dB. In carrier sense mode the primary location shows the
    /// primary-to-primary readings; in transmit mode the primary location shows the input
    /// (secondary-to-primary) and the other location the output (primary-to-secondary) readings.
    /// </summary>
    public class ResultDetailsPaneFOLoss : IFOResultDetailPanes
    {
        // Constants
        const string HiddenResultColumn = "HiddenResult";

        // Attributes.
        FOResultDetails resultDetails;
        /// <summary>
        /// Set from translations in LoadData; they serve both as DataTable column names and as grid
        /// cell keys, so AddRow and InitializeRow work only after LoadData has set them.
        /// </summary>
        string FiberColumn;
        string ValueColumn;
        string LimitColumn;
        string MarginColumn;
        string ResultColumn;

        /// <summary>
        /// Nothing is set here; the column names stay null until LoadData runs.
        /// </summary>
        public ResultDetailsPaneFOLoss()
        {
        }

        /// <summary>
        /// Loads the data for the detailed result panes.  In this case it's a
        /// User Control with a grid displaying the FO loss results.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl,
                                    FOResultDetails resultUserControl,
                                    IApplicationManager managerApplicationManager)
        {
            try
            {
                resultDetails = resultUserControl;

                // register this class as the control object to get useful methods for
                // the UltraGrid
                gridUserControl.RegisterControllingPane(this);

                // Hide the Show Graph link, since there is no graph to show
                gridUserControl.GraphicLinkVisible = false;

                // These names must be set before the table becomes the grid's data source, since
                // InitializeRow looks cells up by them; value, limit and margin carry the " (dB)"
                // suffix after the translated word.
                FiberColumn = managerApplicationManager.LangTranslation.GetText("MegFiber");
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");

                // build the data table to feed the grid.
                DataTable table = new DataTable("Table");
                // Every column is typed string, because values arrive already formatted by
                // AppFunction.RoundupData and results arrive as translated text.
                table.Columns.Add(new DataColumn(FiberColumn, Type.GetType("System.String")));
                table.Columns.Add(new DataColumn(ValueColumn, Type.GetType("System.String")));
                table.Columns.Add(new DataColumn(LimitColumn, Type.GetType("System.String")));
                table.Columns.Add(new DataColumn(MarginColumn, Type.GetType("System.String")));
                table.Columns.Add(new DataColumn(ResultColumn, Type.GetType("System.String")));
                // Unlike the others, this column's name does not depend on the language, so the
                // marker can always be found by the same key.
                table.Columns.Add(new DataColumn(HiddenResultColumn, Type.GetType("System.String")));

                FiberOpticalLossResult loss = managerApplicationManager.FOLossResult;
                // Row labels join these parts; with the translations "Fiber" and "Wavelength", the
                // third row reads "Fiber 2 / Wavelength 1".
                string fiber1 = FiberColumn + " 1";
                string fiber2 = FiberColumn + " 2";
                string waveLength1 = managerApplicationManager.LangTranslation.GetText("MegWaveLength") + " 1";
                string waveLength2 = managerApplicationManager.LangTranslation.GetText("MegWaveLength") + " 2";

                // Carrier sense mode is tested first, so it shows the primary-to-primary readings
                // whatever Location is; only the other mode looks at the location.
                if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegLoopbackLossResults");
                    // Every branch adds fibre 1 before fibre 2 and wavelength 1 before wavelength
                    // 2, so all three yield the same four labels in the same order.
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength1, loss.PrimaryToPrimaryFiber1WaveLength1Value, loss.PrimaryToPrimaryFiber1WaveLength1Limit, loss.PrimaryToPrimaryFiber1WaveLength1Margin, loss.PrimaryToPrimaryFiber1WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength2, loss.PrimaryToPrimaryFiber1WaveLength2Value, loss.PrimaryToPrimaryFiber1WaveLength2Limit, loss.PrimaryToPrimaryFiber1WaveLength2Margin, loss.PrimaryToPrimaryFiber1WaveLength2PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength1, loss.PrimaryToPrimaryFiber2WaveLength1Value, loss.PrimaryToPrimaryFiber2WaveLength1Limit, loss.PrimaryToPrimaryFiber2WaveLength1Margin, loss.PrimaryToPrimaryFiber2WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength2, loss.PrimaryToPrimaryFiber2WaveLength2Value, loss.PrimaryToPrimaryFiber2WaveLength2Limit, loss.PrimaryToPrimaryFiber2WaveLength2Margin, loss.PrimaryToPrimaryFiber2WaveLength2PassFailEnum);
                }
                else if (Location == MeasurementLocation.Primary)
                {
                    // Primary location outside carrier sense mode: readings taken from secondary
                    // to primary.
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegInputLossResults");
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength1, loss.SecondaryToPrimaryFiber1WaveLength1Value, loss.SecondaryToPrimaryFiber1WaveLength1Limit, loss.SecondaryToPrimaryFiber1WaveLength1Margin, loss.SecondaryToPrimaryFiber1WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength2, loss.SecondaryToPrimaryFiber1WaveLength2Value, loss.SecondaryToPrimaryFiber1WaveLength2Limit, loss.SecondaryToPrimaryFiber1WaveLength2Margin, loss.SecondaryToPrimaryFiber1WaveLength2PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength1, loss.SecondaryToPrimaryFiber2WaveLength1Value, loss.SecondaryToPrimaryFiber2WaveLength1Limit, loss.SecondaryToPrimaryFiber2WaveLength1Margin, loss.SecondaryToPrimaryFiber2WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength2, loss.SecondaryToPrimaryFiber2WaveLength2Value, loss.SecondaryToPrimaryFiber2WaveLength2Limit, loss.SecondaryToPrimaryFiber2WaveLength2Margin, loss.SecondaryToPrimaryFiber2WaveLength2PassFailEnum);
                }
                else
                {
                    // Any location other than Primary: readings taken from primary to secondary.
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegOutputLossResults");
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength1, loss.PrimaryToSecondaryFiber1WaveLength1Value, loss.PrimaryToSecondaryFiber1WaveLength1Limit, loss.PrimaryToSecondaryFiber1WaveLength1Margin, loss.PrimaryToSecondaryFiber1WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber1 + " / " + waveLength2, loss.PrimaryToSecondaryFiber1WaveLength2Value, loss.PrimaryToSecondaryFiber1WaveLength2Limit, loss.PrimaryToSecondaryFiber1WaveLength2Margin, loss.PrimaryToSecondaryFiber1WaveLength2PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength1, loss.PrimaryToSecondaryFiber2WaveLength1Value, loss.PrimaryToSecondaryFiber2WaveLength1Limit, loss.PrimaryToSecondaryFiber2WaveLength1Margin, loss.PrimaryToSecondaryFiber2WaveLength1PassFailEnum);
                    AddRow(table, managerApplicationManager, fiber2 + " / " + waveLength2, loss.PrimaryToSecondaryFiber2WaveLength2Value, loss.PrimaryToSecondaryFiber2WaveLength2Limit, loss.PrimaryToSecondaryFiber2WaveLength2Margin, loss.PrimaryToSecondaryFiber2WaveLength2PassFailEnum);
                }

                // set the datatable as the datasource for the grid.
                gridUserControl.ultraGrid.DataSource = table;

                gridUserControl.ApplicationManager = managerApplicationManager;

                // Redraws the control with the new title and rows.
                gridUserControl.Refresh();
            }
            catch (Exception ex)
            {
                // An exception ends loading at the failing step without reaching the caller;
                // settings made before that step remain.
                string errorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Adds one fibre/wavelength row; the hidden column holds PASS, FAIL or INFO for colouring.
        /// </summary>
        private void AddRow(DataTable table, IApplicationManager managerApplicationManager, string fiber,
                            double value, double limit, double margin, int passFailEnum)
        {
            // Called only from LoadData, after the column name fields are set and all six columns
            // exist.
            DataRow dataRow = table.NewRow();
            dataRow[FiberColumn] = fiber;
            // Each double goes through ToString, which uses the current culture, before
            // RoundupData formats it for the cell.
            dataRow[ValueColumn] = AppFunction.RoundupData(value.ToString());
            dataRow[LimitColumn] = AppFunction.RoundupData(limit.ToString());
            dataRow[MarginColumn] = AppFunction.RoundupData(margin.ToString());
            // The visible result is translated, so the colouring cannot compare against it; the
            // hidden column keeps a marker that is the same in every language.
            dataRow[ResultColumn] = managerApplicationManager.GetTranslatedResultString(passFailEnum);
            // Star variants count with their plain result: StarPass gives PASS and StarFail gives
            // FAIL; every other value, including any unknown one, gives INFO.
            if (passFailEnum == (int)MeasurementResultEnum.Pass || passFailEnum == (int)MeasurementResultEnum.StarPass)
            {
                dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.PASS;
            }
            else if (passFailEnum == (int)MeasurementResultEnum.Fail || passFailEnum == (int)MeasurementResultEnum.StarFail)
            {
                dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.FAIL;
            }
            else
            {
                dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.INFO;
            }
            table.Rows.Add(dataRow);
        }

        /// <summary>
        /// Colours the result cell of PASS and FAIL rows.
        /// </summary>
        /// <param name="e">Passed in</param>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                // Only band 0 rows are coloured; the flat DataTable gives the grid that single
                // band.
                if (e.Row.Band.Index == 0)
                {
                    // Only the result cell changes; INFO rows keep the default appearance.
                    if (e.Row.Cells[HiddenResultColumn].Value.ToString() == FOLengthResultDisplayNames.PASS)
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Row.Cells[HiddenResultColumn].Value.ToString() == FOLengthResultDisplayNames.FAIL)
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error while colouring is dropped, and that row's cell keeps its current look.
                String errorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Left empty: selecting a row in this pane has no effect.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {
        }

        /// <summary>
        /// Left empty: double-clicking rows does nothing here.
        /// </summary>
        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {
        }

        /// <summary>
        /// Hides the hidden result column.
        /// </summary>
        /// <param name="e">Passed in</param>
        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            // Every table built by LoadData contains the marker column under this fixed name, so
            // it can be hidden by key in any language.
            e.Layout.Bands[0].Columns[HiddenResultColumn].Hidden = true;
        }
    }
}
