/*
 * Builds the worst-case PSNEXT detail table for one measurement location and styles it in an
 * Infragistics grid. LoadData picks the Primary or Secondary readings of
 * managerApplicationManager.PSNEXT according to Location and writes one row per pair (12, 36, 45,
 * 78) under translated column headings. While the rows are built it tracks the smallest margin in
 * WorseCaseMargin. The grid then goes through InitializeLayout to hide the untranslated
 * HiddenResult column, and through InitializeRow to colour each Result cell and to highlight the
 * margin cell that matches the stored minimum. LoadData must run first, because it sets the
 * column-name fields and the minimum that these callbacks read.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Common.ClassLibrary;
using System.Data;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    public class ResultDetailsPanePSNEXT : ITPResultDetailPanes
    {
        ResultDetails resultDetails;
        /// <summary>
        /// Translated header texts are kept here so that InitializeRow and DetermineWorstCaseMargin
        /// index cells and row fields by the same names LoadData gave the columns. They stay null
        /// until LoadData has run.
        /// </summary>
        string PairsColumn;
        string ValueColumn ;
        string LimitColumn ;
        string MarginColumn ;
        string ResultColumn ;
        string FrequencyColumn;

        /// <summary>
        /// Smallest margin among the rows of the latest LoadData call. It starts at Double.MaxValue
        /// so the first row's margin always replaces it.
        /// </summary>
        double WorseCaseMargin = Double.MaxValue;

        public ResultDetailsPanePSNEXT()
        {
        }

        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                // The minimum is reset on every load. Otherwise a lower margin from an earlier
                // location or test would survive, and no row of the new table would match it in
                // InitializeRow.
                WorseCaseMargin = Double.MaxValue;
                this.resultDetails = resultUserControl;
                gridUserControl.RegisterControllingPane(this);
                // Near selects the Primary titles and readings; every other location value falls
                // through to the Secondary ones.
                if (Location == MeasurementLocation.Near)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }

                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                // Units are appended to the translated names, which become DataColumn names. If
                // two of them come out equal, Columns.Add throws, and the catch at the end
                // swallows it before the grid is rebound.
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                //Create a new already translated DataTable and replaces the one already in the Grid with it.
                DataTable dataTable = new DataTable("Table");
                // The Double columns convert whatever is assigned to them, so RoundupData's
                // results must be convertible to double or the assignment throws into the outer
                // catch.
                DataColumn dataColumn = new DataColumn(PairsColumn, System.Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);
                dataColumn = new DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);
                dataColumn = new DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);
                dataColumn = new DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);
                dataColumn = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);
                // HiddenResult holds the untranslated pass/fail tag from PassFailHash.
                // InitializeRow compares it against fixed strings, while the visible Result column
                // shows the translated text.
                dataColumn = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);
                dataColumn = new DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);
                DataRow dataRow;

                // Rows are added in the fixed order 12, 36, 45, 78. Each block reads the matching
                // PrimaryNN or SecondaryNN properties of PSNEXT and nothing else differs.
                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "12";
                if (Location == MeasurementLocation.Near)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary12Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary12Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Primary12PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Primary12PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary12Limit.ToString());
                    // PSNEXT stores a frequency index, which is converted to MHz here to match the
                    // column heading.
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Primary12Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary12Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary12Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Secondary12PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Secondary12PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary12Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Secondary12Frequency);
                }
                // This runs after the margin is set and before the row joins the table, so the
                // minimum is final once all four rows are in. Example: margins 4.2, -1.5, 3.0 and
                // 6.8 leave WorseCaseMargin at -1.5, and only the 36 row's margin cell is
                // highlighted.
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "36";
                if (Location == MeasurementLocation.Near)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary36Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary36Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Primary36PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Primary36PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary36Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Primary36Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary36Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary36Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Secondary36PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Secondary36PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary36Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Secondary36Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "45";
                if (Location == MeasurementLocation.Near)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary45Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary45Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Primary45PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Primary45PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary45Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Primary45Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary45Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary45Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Secondary45PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Secondary45PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary45Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Secondary45Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "78";
                if (Location == MeasurementLocation.Near)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary78Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary78Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Primary78PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Primary78PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Primary78Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Primary78Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary78Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary78Margin.ToString());
                    string Result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSNEXT.Secondary78PassFailEnum);
                    dataRow[ResultColumn] = Result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.PSNEXT.Secondary78PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSNEXT.Secondary78Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSNEXT.Secondary78Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                DataSet newDataSet = new DataSet();
                newDataSet.Tables.Add(dataTable);
                // Binding is the last step, so the column-name fields and WorseCaseMargin are
                // complete before the grid initialises its layout and rows.
                gridUserControl.ultraGrid.DataSource = dataTable;
                gridUserControl.ApplicationManager = managerApplicationManager;

                gridUserControl.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure ends the load silently. Because the binding above is skipped, the
                // grid keeps its previous data, although the titles may already have been changed.
                string sz = ex.Message;
            }
        }


        /// <summary>
        /// Styles one row as the grid initialises it. A row that throws, for example on a missing
        /// cell or a null value, lands in the catch below and is left unstyled.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                // Only rows of the top band are styled.
                if (e.Row.Band.Index == 0)
                {
                    // PASS or *PASS gets a green gradient and FAIL or *FAIL a red one. Any other
                    // tag leaves the Result cell with its default look.
                    if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" || e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }

                    // The margin cell's text is compared with the text of WorseCaseMargin, so
                    // every row whose margin equals the minimum is highlighted, ties included.
                    if (e.Row.Cells[MarginColumn].Value.ToString() == WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = System.Drawing.Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }
        /// <summary>
        /// Selection changes here and double-clicks below do nothing for this pane.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {
        }
        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {
        }
        /// <summary>
        /// Only hides the column. The values stay in the data, so InitializeRow can still read
        /// them.
        /// </summary>
        public void InitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            //Hide the columns not to be shown.
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }

        /// <summary>
        /// Keeps the running minimum by parsing the row's margin through its string form, using the
        /// current culture just as the double-to-string step does. It replaces WorseCaseMargin only
        /// when the new margin is strictly smaller, so a later equal margin changes nothing.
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
