/*
 * Shows a four-row worst-case table of PSELFEXT results for either the primary or the secondary
 * side, one row for each pair label 12, 36, 45 and 78. For each pair, LoadData translates the
 * headers and reads the value, margin, limit, pass/fail enum and frequency from the application
 * manager's PSELFEXT object. As it adds rows, it tracks the smallest margin in WorseCaseMargin.
 * Once the grid is bound, InitializeRow colours each result cell from a hidden, untranslated
 * pass/fail string and highlights the margin cell equal to that smallest margin. InitializeLayout
 * hides that helper column. The header names and the minimum are fields, so LoadData must run
 * before the row callbacks for the styling to match.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;

    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
    using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

    public class ResultDetailsPanePSELFEXT : ITPResultDetailPanes
    {
        /// <summary>
        /// Taken from LoadData's resultUserControl argument; each LoadData call replaces it.
        /// </summary>
        private ResultDetails resultDetails;
        /// <summary>
        /// The header texts are translated at load time and double as the DataTable column names,
        /// so InitializeRow finds its cells through these fields. They stay null until LoadData
        /// runs.
        /// </summary>
        private string PairsColumn;
        private string ValueColumn;
        private string LimitColumn;
        private string MarginColumn;
        private string ResultColumn;
        private string FrequencyColumn;

        /// <summary>
        /// Smallest margin among the rows of the current load. Double.MaxValue means no row has
        /// been measured yet, so the first row's margin always replaces it.
        /// </summary>
        private double WorseCaseMargin = Double.MaxValue;

        /// <summary>
        /// Nothing is set here; all state comes from LoadData.
        /// </summary>
        public ResultDetailsPanePSELFEXT()
        {
        }


        /// <summary>
        /// LOCATION_A selects the Primary* fields and the primary titles; every other location uses
        /// the Secondary* fields. Each of the four rows is filled the same way: rounded value,
        /// margin and limit, translated result text, the hidden result key, and the converted
        /// frequency.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                // Reset so that a minimum left from an earlier load, for example one for the other
                // location, cannot beat this load's margins.
                WorseCaseMargin = Double.MaxValue;
                resultDetails = resultUserControl;

                gridUserControl.RegisterControllingPane(this);

                if (Location == MeasurementLocation.LOCATION_A)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    // The grid caption joins two translated pieces with a space to name the side
                    // the worst cases come from.
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
                }
                else
                {
                    // Any location other than LOCATION_A is labelled as the secondary side.
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }

                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                // Unit suffixes are appended to the translated words, so the column names differ
                // per language but always end in the same unit text.
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                string strResult;

                DataTable DT_DataSource = new DataTable("Table");
                DataColumn myDataColumn;


                myDataColumn = new DataColumn(PairsColumn, System.Type.GetType("System.String"));
                DT_DataSource.Columns.Add(myDataColumn);

                // Value, limit, margin and frequency are Double columns, so RoundupData's result
                // is converted to double on assignment; Pairs, Result and HiddenResult stay
                // strings.
                myDataColumn = new DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                DT_DataSource.Columns.Add(myDataColumn);

                myDataColumn = new DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                DT_DataSource.Columns.Add(myDataColumn);

                myDataColumn = new DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                DT_DataSource.Columns.Add(myDataColumn);

                myDataColumn = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                DT_DataSource.Columns.Add(myDataColumn);

                // HiddenResult uses a fixed, untranslated name because InitializeLayout and
                // InitializeRow address it literally. It holds the PassFailHash entry for the
                // pair's enum, while Result holds the translated text for the same enum.
                myDataColumn = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
                DT_DataSource.Columns.Add(myDataColumn);

                myDataColumn = new DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                DT_DataSource.Columns.Add(myDataColumn);

                DataRow myDataRow = DT_DataSource.NewRow();
                // The pair label is fixed text. Value and Margin must be set before
                // DetermineWorstCaseMargin is called below, because that method reads the margin
                // cell.
                myDataRow[PairsColumn] = "12";

                if (Location == MeasurementLocation.LOCATION_A)
                {

                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary12Value.ToString());

                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary12Margin.ToString());

                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Primary12PassFailEnum);

                    myDataRow[ResultColumn] = strResult;

                    // The enum is used as a key into PassFailHash, and the entry's ToString() is
                    // stored here. The visible Result text depends on language, so InitializeRow
                    // compares this text instead, against PASS, *PASS, FAIL and *FAIL.
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Primary12PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary12Limit.ToString());
                    // The stored frequency passes through ConvertFrequencyIndexToMHzFrequency
                    // before it lands in the MHz column.
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Primary12Frequency);
                    
                }
                else
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary12Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary12Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Secondary12PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Secondary12PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary12Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Secondary12Frequency);
                }

                // The minimum is updated before the row is added. For example, margins of 3.2,
                // -1.5, 0.8 and 2.0 for pairs 12, 36, 45 and 78 move WorseCaseMargin from
                // Double.MaxValue to 3.2, then to -1.5, where it stays, so only the 36 row's
                // margin is highlighted.
                DetermineWorstCaseMargin(myDataRow);
                DT_DataSource.Rows.Add(myDataRow);

                myDataRow = DT_DataSource.NewRow();
                myDataRow[PairsColumn] = "36";
                if (Location == MeasurementLocation.LOCATION_A)
                {

                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary36Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary36Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Primary36PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Primary36PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary36Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Primary36Frequency);
                }
                else
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary36Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary36Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Secondary36PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Secondary36PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary36Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Secondary36Frequency);
                }

                // Same pattern as the 12 row; each later row can only lower the minimum, never
                // raise it.
                DetermineWorstCaseMargin(myDataRow);
                DT_DataSource.Rows.Add(myDataRow);

                myDataRow = DT_DataSource.NewRow();
                myDataRow[PairsColumn] = "45";
                if (Location == MeasurementLocation.LOCATION_A)
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary45Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary45Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Primary45PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Primary45PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary45Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Primary45Frequency);
                }
                else
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary45Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary45Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Secondary45PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Secondary45PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary45Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Secondary45Frequency);
                }

                DetermineWorstCaseMargin(myDataRow);
                DT_DataSource.Rows.Add(myDataRow);

                myDataRow = DT_DataSource.NewRow();
                myDataRow[PairsColumn] = "78";
                if (Location == MeasurementLocation.LOCATION_A)
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary78Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary78Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Primary78PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Primary78PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Primary78Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Primary78Frequency);
                }
                else
                {
                    myDataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary78Value.ToString());
                    myDataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary78Margin.ToString());
                    strResult = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSELFEXT.Secondary78PassFailEnum);
                    myDataRow[ResultColumn] = strResult;
                    myDataRow["HiddenResult"] = ((managerApplicationManager.PassFailHash)[managerApplicationManager.PSELFEXT.Secondary78PassFailEnum]).ToString();
                    myDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSELFEXT.Secondary78Limit.ToString());
                    myDataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSELFEXT.Secondary78Frequency);
                }
                DetermineWorstCaseMargin(myDataRow);
                DT_DataSource.Rows.Add(myDataRow);

                DataSet DsTest = new DataSet();
                DsTest.Tables.Add(DT_DataSource);




                // Binding comes last because InitializeRow compares cells with WorseCaseMargin,
                // which is only final after all four rows are measured. If any step above throws,
                // the catch keeps only the message and the grid is not rebound.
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
        /// Only band 0 rows are styled. A result cell whose HiddenResult is neither a pass string
        /// nor a fail string keeps the default appearance.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                if ((e.Row).Band.Index == 0)
                {

                    // The starred variants are handled like the plain ones, so both get the green
                    // pass gradient or the red fail gradient with white text.
                    if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" ||
                        e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" ||
                             e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }

                    // The comparison uses the string form of the cell value and of
                    // WorseCaseMargin. WorseCaseMargin was parsed from this same cell text, so the
                    // minimum row matches, and every row that ties the minimum is highlighted too.
                    if (e.Row.Cells[MarginColumn].Value.ToString() == WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = Color.Black;

                    }
                }
            }
            catch (Exception exc)
            {
                string s = exc.Message;
            }
        }

        /// <summary>
        /// Selection changes produce no action for this pane.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking rows produces no action for this pane.
        /// </summary>
        public void DoubleClick(System.Object sender, System.EventArgs e, SelectedRowsCollection selectedRows)
        {

        }

        /// <summary>
        /// The HiddenResult column exists in band 0 once LoadData's table is bound. It is hidden so
        /// that only the translated Result text is shown.
        /// </summary>
        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }

        /// <summary>
        /// Parses the margin cell's text back to a double and keeps it if it is smaller than the
        /// current minimum. Text that does not parse throws here, which ends LoadData in its catch
        /// before the grid is bound.
        /// </summary>
        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[MarginColumn].ToString()) < WorseCaseMargin)
            {
                WorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }
    }
}
