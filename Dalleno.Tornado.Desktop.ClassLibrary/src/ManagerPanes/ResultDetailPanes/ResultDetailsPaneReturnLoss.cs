/*
 * Fills a results grid with four return-loss rows, for pairs 12, 36, 45 and 78, for either the
 * primary or the secondary measurement location, then colours cells as the grid initialises each
 * row. LoadData reads each pair's value, margin, limit, pass/fail state and frequency from the
 * application manager's ReturnLoss data into a DataTable whose column names are translated
 * captions, and records the smallest margin as rows are added. InitializeRow then reads a hidden,
 * untranslated result column to colour the result cell, and highlights each margin cell equal to
 * that smallest margin. Because of this, LoadData has to finish before rows are initialised.
 * InitializeLayout hides the helper column.
 */
using System;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Return-loss detail pane that keeps the translated column captions and the worst margin
    /// between LoadData and the later grid callbacks, so one instance reflects only the most
    /// recently loaded location.
    /// </summary>
    public class ResultDetailsPaneReturnLoss : ITPResultDetailPanes
    {

        #region Attribute(s)

        ResultDetails resultDetails;
        /// <summary>
        /// These captions come from translated text and also serve as the DataTable column names,
        /// so InitializeRow looks cells up by the same strings; if two translations came out equal,
        /// DataTable.Columns.Add would throw a DuplicateNameException.
        /// </summary>
        string PairsColumn;
        string ValueColumn;
        string LimitColumn;
        string MarginColumn;
        string ResultColumn;
        string FrequencyColumn;

        /// <summary>
        /// Starts at Double.MaxValue so that any real margin from the first row is smaller and
        /// replaces it.
        /// </summary>
        double WorseCaseMargin = Double.MaxValue;

        #endregion Attribute(s)

        #region Constructor(s)

        public ResultDetailsPaneReturnLoss()
        {

        }

        #endregion Constructor(s)

        #region Method(s)

        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                // Reset before any row is added; without it, a smaller margin left over from an
                // earlier load would stay as the minimum and no row of this load would be
                // highlighted.
                WorseCaseMargin = Double.MaxValue;

                resultDetails = resultUserControl;
                // Registers this pane with the grid control before any data is bound to it.
                gridUserControl.RegisterControllingPane(this);

                // Any location other than Primary takes the Secondary branch, here and in each of
                // the four rows below.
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

                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                // Unit suffixes are appended after translation, so the stored column names include
                // them and later lookups must use these exact fields.
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");

                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                string result;

                DataTable dataTable = new DataTable("Table");
                DataColumn dataColumn = new DataColumn(PairsColumn, Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn(ValueColumn, Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn(LimitColumn, Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn(MarginColumn, Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn(ResultColumn, Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);

                // HiddenResult holds the PassFailHash text under a fixed, untranslated name, so
                // InitializeRow can test for PASS or FAIL whatever the display language;
                // InitializeLayout hides it from view.
                dataColumn = new DataColumn("HiddenResult", Type.GetType("System.String"));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn(FrequencyColumn, Type.GetType("System.Double"));
                dataTable.Columns.Add(dataColumn);

                // Each of the four rows follows the same pattern: fill value, margin, translated
                // result, hidden result, limit and frequency from the Primary or Secondary fields
                // for that pair, fold the margin into WorseCaseMargin, then add the row.
                DataRow dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "12";
                if (Location == MeasurementLocation.Primary)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary12Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary12Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Primary12PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Primary12PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary12Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Primary12Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary12Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary12Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Secondary12PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Secondary12PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary12Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Secondary12Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "36";
                if (Location == MeasurementLocation.Primary)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary36Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary36Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Primary36PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Primary36PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary36Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Primary36Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary36Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary36Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Secondary36PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Secondary36PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary36Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Secondary36Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "45";
                if (Location == MeasurementLocation.Primary)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary45Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary45Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Primary45PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Primary45PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary45Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Primary45Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary45Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary45Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Secondary45PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Secondary45PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary45Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Secondary45Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                dataRow = dataTable.NewRow();
                dataRow[PairsColumn] = "78";
                if (Location == MeasurementLocation.Primary)
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary78Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary78Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Primary78PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Primary78PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Primary78Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Primary78Frequency);
                }
                else
                {
                    dataRow[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary78Value.ToString());
                    dataRow[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary78Margin.ToString());

                    result = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ReturnLoss.Secondary78PassFailEnum);
                    dataRow[ResultColumn] = result;
                    dataRow["HiddenResult"] = managerApplicationManager.PassFailHash[managerApplicationManager.ReturnLoss.Secondary78PassFailEnum].ToString();
                    dataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.ReturnLoss.Secondary78Limit.ToString());
                    dataRow[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ReturnLoss.Secondary78Frequency);
                }
                DetermineWorstCaseMargin(dataRow);
                dataTable.Rows.Add(dataRow);

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);

                // Bound only after all four rows and the minimum margin are final, so rows
                // initialised after this binding compare against the finished WorseCaseMargin.
                gridUserControl.ultraGrid.DataSource = dataTable;

                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();
            }
            catch (Exception exce)
            {
                // Any exception, such as a duplicate column name or a failed number conversion, is
                // caught and its message dropped; if it happens before DataSource is assigned, the
                // grid keeps whatever data it showed before.
                string tempStr = exce.Message;
            }
        }


        /// <summary>
        /// Only rows in the top-level band are styled. The result cell gets a green gradient for
        /// PASS or *PASS and a red one for FAIL or *FAIL, and any other hidden value keeps the
        /// default look.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 0)
                {
                    if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" || e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }

                    // Compared as strings: both sides come from ToString of a double in the same
                    // culture, so equal margins match exactly. For example, margins 5.2, 3.1, 7.0
                    // and 3.1 give WorseCaseMargin 3.1, and both 3.1 rows are highlighted.
                    if (e.Row.Cells[MarginColumn].Value.ToString() == WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception exception)
            {
                // A null cell value makes ToString throw; the exception is swallowed, and the row
                // keeps whatever styling was applied before the throw.
                string temp = exception.Message;
            }
        }

        /// <summary>
        /// Nothing happens when the selection changes in this pane.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking rows in this pane has no effect.
        /// </summary>
        public void DoubleClick(Object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {
        }

        /// <summary>
        /// Hides the untranslated helper column so that only the translated result column shows;
        /// unlike LoadData and InitializeRow, nothing here catches exceptions.
        /// </summary>
        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }

        /// <summary>
        /// Keeps a running minimum by parsing the row's margin cell text back to a double. A tie
        /// does not replace the stored value, which makes no difference because equal values still
        /// match in InitializeRow.
        /// </summary>
        private void DetermineWorstCaseMargin(System.Data.DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[MarginColumn].ToString()) < WorseCaseMargin)
            {
                WorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }

        #endregion Method(s)
    }
}
