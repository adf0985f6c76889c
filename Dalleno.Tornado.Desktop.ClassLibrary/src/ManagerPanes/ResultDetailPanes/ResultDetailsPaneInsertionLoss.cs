using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using infralib = Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Grid pane for the insertion loss detail view. It builds one row per twisted pair (12, 36,
    /// 45, 78) and highlights the row or rows holding the smallest margin.
    /// </summary>
    public class ResultDetailsPaneInsertionLoss : ITPResultDetailPanes
    {
        // Attributes
        ResultDetails resultDetails;
        /// <summary>
        /// The column names are translated text and double as the DataTable column keys, so every
        /// cell lookup must use these fields rather than literal names.
        /// </summary>
        string PairsColumn;
        string ValueColumn;
        string LimitColumn;
        string MarginColumn;
        string ResultColumn;
        string FrequencyColumn;

        // determine the worst case margin.  This will be used to highlight the appropriate
        // cell in the grid.
        double WorseCaseMargin = double.MaxValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResultDetailsPaneInsertionLoss()
        {
        }

        /// <summary>
        /// Loads the data for the detailed result panes.  In this case it's a
        /// User Control with a grid displaying the insertion loss results.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl,
                                    ResultDetails resultUserControl,
                                    IApplicationManager managerApplicationManager)
        {
            // Any exception here is swallowed, so a failure part way through leaves the grid with
            // whatever data source it had before and nothing is reported.
            try
            {
                // set the default for the worst case margin.
                this.WorseCaseMargin = double.MaxValue;

                // Reset before any row is compared, otherwise a smaller margin from an earlier
                // load would stay the minimum and no cell on this load would match it.
                resultDetails = resultUserControl;

                // register this class as the control object to get useful methods for
                // the UltraGrid
                gridUserControl.RegisterControllingPane(this);

                // compose a table to feed the grid with data.
                gridUserControl.lblTitle.Text = "";

                // The units are appended after translation, so a column key looks like
                // "<translated Margin> (dB)" and changes with the language.
                gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseResults");

                // define the column names used.
                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                string translatedResult;

                // build the data table to feed the grid.
                DataTable table = new DataTable("Table");

                DataColumn dataColumn;

                // Add column objects to the table.
                dataColumn = new DataColumn(PairsColumn, Type.GetType("System.String"));
                table.Columns.Add(dataColumn);

                dataColumn = new DataColumn(ValueColumn, Type.GetType("System.Double"));
                table.Columns.Add(dataColumn);

                dataColumn = new DataColumn(LimitColumn, Type.GetType("System.Double"));
                table.Columns.Add(dataColumn);

                dataColumn = new DataColumn(MarginColumn, Type.GetType("System.Double"));
                table.Columns.Add(dataColumn);

                dataColumn = new DataColumn(ResultColumn, Type.GetType("System.String"));
                table.Columns.Add(dataColumn);

                // HiddenResult holds the untranslated pass or fail key, so row colouring works
                // whatever language the visible Result column is shown in.
                dataColumn = new DataColumn("HiddenResult", Type.GetType("System.String"));
                table.Columns.Add(dataColumn);

                dataColumn = new DataColumn(FrequencyColumn, Type.GetType("System.Double"));
                table.Columns.Add(dataColumn);

                // add one row for 12 pair.
                DataRow dataRow = table.NewRow();
                // Each pair row has the same fill order: value, margin, result, hidden result,
                // limit, frequency, then the worst-margin check before the row is added.
                dataRow[PairsColumn] = "12";
                // RoundupData takes the value as a string. The Double column then converts
                // whatever it returns, so a result that does not parse as a number throws into the
                // outer catch.
                dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair12Value.ToString());
                dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair12Margin.ToString());

                translatedResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.InsertionLoss.Pair12PassFailEnum);

                dataRow[ResultColumn] = translatedResult;
                // If PassFailHash has no entry for this enum, the indexer returns null, ToString
                // throws, and the remaining rows are never added.
                dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.InsertionLoss.Pair12PassFailEnum].ToString();
                dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair12Limit.ToString());

                // The frequency is stored as an index and is converted here to MHz for display.
                dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.InsertionLoss.Pair12Frequency);

                // check to see if this might be the worst case margin
                DetermineWorstCaseMargin(dataRow);
                // The worst-margin check reads MarginColumn, so it must run after the margin cell
                // is filled.
                table.Rows.Add(dataRow);

                // add one row for 36 pair.
                dataRow = table.NewRow();
                dataRow[PairsColumn] = "36";
                dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair36Value.ToString());
                dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair36Margin.ToString());

                translatedResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.InsertionLoss.Pair36PassFailEnum);

                dataRow[ResultColumn] = translatedResult;
                dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.InsertionLoss.Pair36PassFailEnum].ToString();
                dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair36Limit.ToString());
                dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.InsertionLoss.Pair36Frequency);

                // check to see if this might be the worst case margin
                DetermineWorstCaseMargin(dataRow);
                table.Rows.Add(dataRow);

                // add one row for 45 pair.
                dataRow = table.NewRow();
                dataRow[PairsColumn] = "45";
                dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair45Value.ToString());
                dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair45Margin.ToString());

                translatedResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.InsertionLoss.Pair45PassFailEnum);

                dataRow[ResultColumn] = translatedResult;
                dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.InsertionLoss.Pair45PassFailEnum].ToString();
                dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair45Limit.ToString());
                dataRow[FrequencyColumn] =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(
                        managerApplicationManager.InsertionLoss.Pair45Frequency);

                // check to see if this might be the worst case margin
                DetermineWorstCaseMargin(dataRow);
                table.Rows.Add(dataRow);

                // add one row for 78 pair.
                dataRow = table.NewRow();
                dataRow[PairsColumn] = "78";
                dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair78Value.ToString());
                dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair78Margin.ToString());

                translatedResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.InsertionLoss.Pair78PassFailEnum);

                dataRow[ResultColumn] = translatedResult;
                dataRow["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.InsertionLoss.Pair78PassFailEnum].ToString();
                dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.InsertionLoss.Pair78Limit.ToString());
                dataRow[FrequencyColumn] =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.InsertionLoss.Pair78Frequency);

                // check to see if this might be the worst case margin
                DetermineWorstCaseMargin(dataRow);
                table.Rows.Add(dataRow);

                // now set the data source, first build a dataset
                DataSet dataset = new DataSet();
                // The DataSet only holds the table. The grid is bound to the table itself.
                dataset.Tables.Add(table);

                // set the datatable as the datasource for the grid.
                gridUserControl.ultraGrid.DataSource = table;

                // The application manager is handed over before Refresh so the user control has it
                // when the grid redraws.
                gridUserControl.ApplicationManager = managerApplicationManager;

                gridUserControl.Refresh();
            }
            catch (Exception ex)
            {
                string executionErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Initializes the row appearance based upon it's value.  This method gets called for each row in the grid right after
        /// the row becomes available.
        /// </summary>
        /// <param name="e">Passed in</param>
        /// 
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 0)
                {
                    // The "*PASS" and "*FAIL" variants from the pass/fail map get the same colours
                    // as plain PASS and FAIL. Any other value is left uncoloured.
                    if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" || e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    // The match is made on formatted strings. The stored cell value and
                    // WorseCaseMargin must render identically, for example 1.25 and 1.25. Every
                    // pair that ties on the minimum is highlighted.
                    if (e.Row.Cells[MarginColumn].Value.ToString() == this.WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Occurs after the selection changes on the referencing grid.  Not implemented currently.
        /// </summary>
        /// <param name="e">Passed in</param>
        /// 
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {
        }

        /// <summary>
        /// Occurs when the row gets double clicked.  Not implemented currently.
        /// </summary>
        /// <param name="sender">Passed in</param>
        /// <param name="e">Passed in</param>
        /// <param name="selectedRows">Passed in</param>
        /// 
        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {
        }

        /// <summary>
        /// Controls the grid layout.  Hides the hidden result column.
        /// </summary>
        /// <param name="e">Passed in</param>
        /// 
        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            // The column is hidden rather than removed because InitializeRow still reads it.
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }

        /// <summary>
        /// Determines the worst case margin by executing a comparison between values.  If
        /// the current row's margin is less than the worst case margin, the worst case margin
        /// is set equal to it.  Otherwise it's left as what it was last time the method executed.
        /// </summary>
        /// <param name="dataRow">The row being compared to determine the worst case margin</param>
        /// 
        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[this.MarginColumn].ToString()) <
                this.WorseCaseMargin)
            {
                this.WorseCaseMargin = Convert.ToDouble(dataRow[this.MarginColumn].ToString());
            }
        }
    }
}
