/*
 * Builds the ACR result grid for either the primary or the secondary measurement location, then
 * styles its cells as the grid reports rows. LoadData reads six pair-combination results from the
 * application manager's ACR object and puts them into a DataTable, one row per combination. It
 * binds that table to the supplied grid control. While each row is built, DetermineWorstCaseMargin
 * keeps the smallest margin in the WorseCaseMargin field. InitializeRow later colours the result
 * cell from the untranslated pass/fail text and highlights every margin cell equal to that stored
 * minimum. LoadData must therefore run before the grid raises its row events, because those events
 * rely on the column-name fields and the margin it fills in.
 */
using System;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Holds state between LoadData and the grid callbacks: the translated column headers and the
    /// running worst-case margin. The same instance has to receive both the load and the later
    /// InitializeRow and InitializeLayout calls.
    /// </summary>
    public class ResultDetailsPaneACR : ITPResultDetailPanes, IResultDetailPanes
    {
        #region Private Variable
        ResultDetails resultDetails;
        /// <summary>
        /// Header names built from translated text in LoadData. InitializeRow and
        /// DetermineWorstCaseMargin look up cells by these exact strings, so they must be set
        /// before either runs. They stay null until the first LoadData call.
        /// </summary>
        private string PairsColumn;
        private string ValueColumn;
        private string LimitColumn;
        private string MarginColumn;
        private string ResultColumn;
        private string FrequencyColumn;

        /// <summary>
        /// Smallest margin found among the rows. It starts at double.MaxValue so the first row's
        /// margin always replaces it.
        /// </summary>
        private double WorseCaseMargin = double.MaxValue;

        #endregion Private Variable

        public ResultDetailsPaneACR()
        {

        }

        #region Methods
        /// <summary>
        /// Sets the grid titles for the chosen location and builds a seven-column table with six
        /// rows, one per pair combination. It updates WorseCaseMargin from each row, then binds the
        /// table to the grid and refreshes it. Any exception leaves the method before the
        /// DataSource assignment, so the grid keeps whatever it showed before.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                // Reset on every load so a minimum from an earlier load, or from the other
                // location, cannot carry over and wrongly highlight a cell.
                WorseCaseMargin=double.MaxValue;

                resultDetails = resultUserControl;

                // Hands this pane to the grid control before its DataSource is set, ahead of any
                // grid events that binding may raise.
                gridUserControl.RegisterControllingPane(this);
                // Only Primary is tested here. Any other MeasurementLocation value takes the
                // secondary titles and, further down, the secondary ACR fields.
                if (Location == MeasurementLocation.Primary)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }
                // Receives the translated pass/fail text for each row before that text goes into
                // the visible result column.
                string temp;

                DataTable tableResult = new DataTable("Table");

                // The unit suffixes are fixed text appended after translation, so every language
                // shows dB and MHz in its headers.
                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                // The value, limit, margin and frequency columns are typed Double. The strings
                // from RoundupData are converted when they are assigned to the row, and a string
                // that cannot be converted throws into the catch below.
                DataColumn dataColumnPairs = new DataColumn(PairsColumn, System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnPairs);

                DataColumn dataColumnValue = new DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                tableResult.Columns.Add(dataColumnValue);

                DataColumn dataColumntLimit = new DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                tableResult.Columns.Add(dataColumntLimit);

                DataColumn dataColumntMargin = new DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                tableResult.Columns.Add(dataColumntMargin);

                DataColumn dataColumnResult = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnResult);

                // Fixed, untranslated column holding the PassFailHash text for the row.
                // InitializeRow compares against this column because the visible result column
                // holds language-dependent text. InitializeLayout hides it.
                DataColumn dataColumnHiddenResult = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnHiddenResult);

                DataColumn dataColumntFrequency = new DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                tableResult.Columns.Add(dataColumntFrequency);

                // Each of the six rows follows the same order: pair label, then the
                // location-specific fields, then the worst-margin update, then Rows.Add.
                DataRow currentDataRow = tableResult.NewRow();

                // The six labels cover every pairing of the four pairs 12, 36, 45 and 78 (4 choose
                // 2 = 6).
                currentDataRow[PairsColumn] = "12 / 36";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary12and36PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and36Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and36Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    // The lookup is keyed by the same enum as the translated text two lines up. As
                    // a result, the hidden column and the visible column describe the same
                    // outcome.
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary12and36PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and36Limit.ToString());
                    // The stored frequency is an index and is converted to MHz here. That matches
                    // the unit appended to the frequency header.
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary12and36Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary12and36PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and36Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and36Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary12and36PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and36Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary12and36Frequency);
                }
                // Has to come after MarginColumn is filled, because it reads the margin back out
                // of this row.
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                //Row 2
                currentDataRow = tableResult.NewRow();

                currentDataRow[PairsColumn] = "12 / 45";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary12and45PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and45Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and45Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary12and45PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and45Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary12and45Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary12and45PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and45Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and45Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary12and45PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and45Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary12and45Frequency);
                }
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                //Row 3
                currentDataRow = tableResult.NewRow();

                currentDataRow[PairsColumn] = "12 / 78";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary12and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary12and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary12and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary12and78Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary12and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary12and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary12and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary12and78Frequency);
                }
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                //Row 4
                currentDataRow = tableResult.NewRow();

                currentDataRow[PairsColumn] = "36 / 45";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary36and45PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and45Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and45Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary36and45PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and45Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary36and45Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary36and45PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and45Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and45Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary36and45PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and45Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary36and45Frequency);
                }
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                //Row 5
                currentDataRow = tableResult.NewRow();

                currentDataRow[PairsColumn] = "36 / 78";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary36and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary36and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary36and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary36and78Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary36and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary36and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary36and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary36and78Frequency);
                }
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                //Row 6
                currentDataRow = tableResult.NewRow();

                currentDataRow[PairsColumn] = "45 / 78";
                if (Location == MeasurementLocation.Primary)
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Primary45and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary45and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary45and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Primary45and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Primary45and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Primary45and78Frequency);
                }
                else
                {
                    temp = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ACR.Secondary45and78PassFailEnum);
                    currentDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary45and78Value.ToString());
                    currentDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary45and78Margin.ToString());
                    currentDataRow[ResultColumn] = temp;
                    currentDataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ACR.Secondary45and78PassFailEnum].ToString();
                    currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ACR.Secondary45and78Limit.ToString());
                    currentDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ACR.Secondary45and78Frequency);
                }
                DetermineWorstCaseMargin(currentDataRow);
                tableResult.Rows.Add(currentDataRow);

                // Adding the table to this DataSet makes that DataSet its owner. A DataTable can
                // belong to only one DataSet, so adding it to another DataSet afterwards would
                // throw.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(tableResult);

                // Binding happens only after all six rows have passed through
                // DetermineWorstCaseMargin. Row events raised from here on therefore compare
                // against the final minimum.
                gridUserControl.ultraGrid.DataSource = tableResult;

                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();
                
            }
            catch (Exception ex)
            {
                    // The error is caught and kept only in a local variable, so LoadData returns
                    // normally even when the table was not bound.
                    string exceptionMessage = ex.Message;
            }
        }
        #endregion Methods

        #region IResultDetailPanes Members

        /// <summary>
        /// Styles one grid row. PASS or *PASS in HiddenResult gives a green gradient on the result
        /// cell, FAIL gives a red gradient, and any other text keeps the default look. Separately,
        /// the margin cell is highlighted in yellow when it equals WorseCaseMargin. Any exception
        /// is swallowed.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                // Only rows of the first band are styled. A flat DataTable binding supplies only
                // that band.
                if (e.Row.Band.Index == 0)
                {
                    if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    // This compares text, not numbers, so every row whose margin prints the same
                    // as the minimum is highlighted. For example, margins 4.5, 2.3, 6, 2.3, 3.8
                    // and 5.1 give a minimum of 2.3, and both "2.3" rows turn yellow.
                    if (e.Row.Cells[MarginColumn].Value.ToString()==WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                string exceptionMessage = ex.Message;
            }
        }

        /// <summary>
        /// Neither selection changes nor double-clicks do anything in this pane.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        { }

        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        { }


        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
             // Hides the untranslated pass/fail column while keeping it in the bound data for
             // InitializeRow to read.
             e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }
        #endregion
        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[MarginColumn].ToString())<WorseCaseMargin)
            {
                WorseCaseMargin =Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }
    }
}
