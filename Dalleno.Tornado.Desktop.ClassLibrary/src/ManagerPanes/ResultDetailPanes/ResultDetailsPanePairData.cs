/*
 * Fills a pair-data grid with four measurement rows: length, delay, delay skew and resistance. The
 * values are read from the application manager's Length, Delay, Skew and Resistence objects. Each
 * row has a translated label, a limit, a value column and one column per wire pair (12, 36, 45,
 * 78). A missing object, or a limit that is zero or not applicable, is shown as the NoData
 * placeholder. Every column is a string, so numbers and placeholders can share a column. The grid
 * callbacks are empty, so this pane adds no per-row styling after binding.
 */
using System;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Unlike the ACR pane, this pane keeps no state that its grid callbacks depend on. The
    /// column-name fields are used only inside LoadData.
    /// </summary>
    public class ResultDetailsPanePairData: ITPResultDetailPanes , IResultDetailPanes
    {
        /// <summary>
        /// Placeholder text for any cell that has no data, a zero limit or a limit that does not
        /// apply.
        /// </summary>
        private const string NoData = "----";
        #region Private Variable
        ResultDetails resultDetails;
        /// <summary>
        /// Translated header names, set by LoadData on each call.
        /// </summary>
        private string ValueColumn;
        private string LimitColumn;
        private string MeasurementColumn;
        #endregion Private Variable

        public ResultDetailsPanePairData()
        {

        }

        #region Methods
        /// <summary>
        /// Builds and binds the four-row table in a fixed order: length, delay, delay skew,
        /// resistance. The value column is "----" in every row. Any exception stops the build
        /// before the DataSource assignment, and the grid keeps its previous contents.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                resultDetails = resultUserControl;
                gridUserControl.RegisterControllingPane(this);

                gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPairData");
                gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseResults");
                // Turns off the grid control's graphic link for this pane.
                gridUserControl.GraphicLinkEnable = false;

                // Float scratch value for the length limit and the converted pair lengths. Each of
                // these values is formatted through its float ToString before rounding.
                float temp;
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MeasurementColumn = managerApplicationManager.LangTranslation.GetText("MegMeasurement");

                // Every column is typed String. This lets the "----" placeholder sit beside
                // numbers without a type conversion failing.
                DataTable tableResult = new DataTable("Table");

                DataColumn dataColumnMeasurement = new DataColumn(MeasurementColumn, System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnMeasurement);

                DataColumn dataColumntLimit = new DataColumn(LimitColumn, System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumntLimit);

                DataColumn dataColumnValue = new DataColumn(ValueColumn, System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnValue);

                // The pair columns use fixed, untranslated names, so the cell keys below are the
                // same in every language.
                DataColumn dataColumnPair12 = new DataColumn("12", System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnPair12);

                DataColumn dataColumnPair36 = new DataColumn("36", System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnPair36);

                DataColumn dataColumnPair45 = new DataColumn("45", System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnPair45);

                DataColumn dataColumnPair78 = new DataColumn("78", System.Type.GetType("System.String"));
                tableResult.Columns.Add(dataColumnPair78);
                
                // The row label carries the unit that matches UnitSelected: ft for English units,
                // m otherwise.
                DataRow currentDataRow = tableResult.NewRow();
                if (managerApplicationManager.UnitSelected == UnitEnum.English)
                {
                    currentDataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLength") + "(ft)";
                }
                else
                {
                    currentDataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLength") + "(m)";
                }
               
                // If the Length object is null, the whole row is filled with placeholders.
                if (managerApplicationManager.Length != null)
                {
                    // A limit is shown only when it is non-zero and the worst-case result is not
                    // NA. Otherwise the limit cell shows "----".
                    if (managerApplicationManager.Length.LengthLimit != 0 && managerApplicationManager.Length.WorstCasePassFailEnum != PassFailEnum.NA)
                    {
                        if (managerApplicationManager.UnitSelected == UnitEnum.English)
                        {
                            temp = managerApplicationManager.Length.LengthLimit;
                        }
                        else
                        {
                            // LengthLimit and MeterToFeetRatio are both float, so the division is
                            // done in float. Changing either operand to double alters the rounding
                            // before RoundupData.
                            temp = managerApplicationManager.Length.LengthLimit / managerApplicationManager.MeterToFeetRatio;
                        }
                        // RoundupData receives the float's string form, so rounding is applied to
                        // text at float precision.
                        currentDataRow[LimitColumn] = AppFunction.RoundupData(temp.ToString());
                    }
                    else
                    {
                        currentDataRow[LimitColumn] = NoData;
                    }
                    currentDataRow[ValueColumn] = NoData;

                    // With English units the stored pair lengths are shown as they are. Any other
                    // unit divides each of them by MeterToFeetRatio.
                    if (managerApplicationManager.UnitSelected == UnitEnum.English)
                    {
                        currentDataRow["12"] = AppFunction.RoundupData(managerApplicationManager.Length.Pair12LengthInMeters.ToString());
                        currentDataRow["36"] = AppFunction.RoundupData(managerApplicationManager.Length.Pair36LengthInMeters.ToString());
                        currentDataRow["45"] = AppFunction.RoundupData(managerApplicationManager.Length.Pair45LengthInMeters.ToString());
                        currentDataRow["78"] = AppFunction.RoundupData(managerApplicationManager.Length.Pair78LengthInMeters.ToString());
                        
                    }
                    else
                    {
                        // The quotient is narrowed to float before formatting, matching how the
                        // limit above is formatted.
                        temp = (float)(managerApplicationManager.Length.Pair12LengthInMeters / managerApplicationManager.MeterToFeetRatio);
                        currentDataRow["12"] = AppFunction.RoundupData(temp.ToString());

                        temp = (float)(managerApplicationManager.Length.Pair36LengthInMeters / managerApplicationManager.MeterToFeetRatio);
                        currentDataRow["36"] = AppFunction.RoundupData(temp.ToString());

                        temp = (float)(managerApplicationManager.Length.Pair45LengthInMeters / managerApplicationManager.MeterToFeetRatio);
                        currentDataRow["45"] = AppFunction.RoundupData(temp.ToString());

                        temp = (float)(managerApplicationManager.Length.Pair78LengthInMeters / managerApplicationManager.MeterToFeetRatio);
                        currentDataRow["78"] = AppFunction.RoundupData(temp.ToString());
                                              
                        
                    }
                }
                else
                {
                    currentDataRow[LimitColumn] = NoData;
                    currentDataRow[ValueColumn] = NoData;
                    currentDataRow["12"] = NoData;
                    currentDataRow["36"] = NoData;
                    currentDataRow["45"] = NoData;
                    currentDataRow["78"] = NoData;
                    
                }
                tableResult.Rows.Add(currentDataRow);

                //Row 2
                currentDataRow = tableResult.NewRow();

                // Delay row. A zero limit is shown as "----", and pair delays are written through
                // plain ToString without RoundupData.
                currentDataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegDelay");
                if (managerApplicationManager.Delay != null)
                {
       
                    if (managerApplicationManager.Delay.Limit != 0)
                    {
                        currentDataRow[LimitColumn] = managerApplicationManager.Delay.Limit.ToString();
                    }
                    else
                    {
                        currentDataRow[LimitColumn] = NoData;
                    }
                    currentDataRow[ValueColumn] = NoData;
                    currentDataRow["12"] = managerApplicationManager.Delay.Pair12DelayInNanseconds.ToString();
                    currentDataRow["36"] = managerApplicationManager.Delay.Pair36DelayInNanseconds.ToString();
                    currentDataRow["45"] = managerApplicationManager.Delay.Pair45DelayInNanseconds.ToString();
                    currentDataRow["78"] = managerApplicationManager.Delay.Pair78DelayInNanseconds.ToString();
                }
                else
                {
                    currentDataRow[LimitColumn] = NoData;
                    currentDataRow[ValueColumn] = NoData;
                    currentDataRow["12"] = NoData;
                    currentDataRow["36"] = NoData;
                    currentDataRow["45"] = NoData;
                    currentDataRow["78"] = NoData;
                }
                tableResult.Rows.Add(currentDataRow);

                //Row 3
                currentDataRow = tableResult.NewRow();

                currentDataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegDelaySkew");

                // Skew row. The value column is set once after the if/else, so it is "----"
                // whether or not Skew is null.
                if (managerApplicationManager.Skew != null)
                {
                    if (managerApplicationManager.Skew.DelaySkewLimitInNanseconds != 0)
                    {
                        currentDataRow[LimitColumn] = managerApplicationManager.Skew.DelaySkewLimitInNanseconds.ToString();
                    }
                    else
                    {
                        currentDataRow[LimitColumn] = NoData;
                    }
                    currentDataRow["12"] = managerApplicationManager.Skew.Pair12DelaySkewInNanseconds.ToString();
                    currentDataRow["36"] = managerApplicationManager.Skew.Pair36DelaySkewInNanseconds.ToString();
                    currentDataRow["45"] = managerApplicationManager.Skew.Pair45DelaySkewInNanseconds.ToString();
                    currentDataRow["78"] = managerApplicationManager.Skew.Pair78DelaySkewInNanseconds.ToString();
                }
                else
                {
                    currentDataRow[LimitColumn] = NoData;
                    currentDataRow["12"] = NoData;
                    currentDataRow["36"] = NoData;
                    currentDataRow["45"] = NoData;
                    currentDataRow["78"] = NoData;
                }
                currentDataRow[ValueColumn] = NoData;

                tableResult.Rows.Add(currentDataRow);

                //Row 4
                currentDataRow = tableResult.NewRow();
                // Resistance row. The limit depends on the worst-case result not being NA rather
                // than on the limit value, and each pair's loop resistance goes through
                // RoundupData.
                currentDataRow[MeasurementColumn] = managerApplicationManager.LangTranslation.GetText("MegResistance");
                if (managerApplicationManager.Resistence!=null)
                {
                    if (managerApplicationManager.Resistence.WorstCasePassFailEnum != PassFailEnum.NA)
                    {
                        currentDataRow[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.Resistence.ResistenceLimit.ToString());
                    }
                    else
                    {
                        currentDataRow[LimitColumn] = NoData;
                    }
                    currentDataRow[ValueColumn] = NoData;
                    currentDataRow["12"] = managerApplicationManager.RoundupData(managerApplicationManager.Resistence.MeasureLoopResistencePair12.ToString());
                    currentDataRow["36"] = managerApplicationManager.RoundupData(managerApplicationManager.Resistence.MeasureLoopResistencePair36.ToString());
                    currentDataRow["45"] = managerApplicationManager.RoundupData(managerApplicationManager.Resistence.MeasureLoopResistencePair45.ToString());
                    currentDataRow["78"] = managerApplicationManager.RoundupData(managerApplicationManager.Resistence.MeasureLoopResistencePair78.ToString());
                }
                else
                {
                    currentDataRow[LimitColumn] = NoData;
                    currentDataRow[ValueColumn] = NoData;
                    currentDataRow["12"] = NoData;
                    currentDataRow["36"] = NoData;
                    currentDataRow["45"] = NoData;
                    currentDataRow["78"] = NoData;
                }

                tableResult.Rows.Add(currentDataRow);

                // Adding the table to this DataSet makes it the table's owner, so the table cannot
                // be added to a second DataSet. The grid itself binds to the table.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(tableResult);

                // The grid is bound only after all four rows have been added.
                gridUserControl.ultraGrid.DataSource = tableResult;
                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();
            }
            catch (Exception ex)
            {
                // The error is caught and kept only in a local variable, so LoadData returns
                // normally even if binding never happened.
                string exceptionMessage = ex.Message;
            }
        }

        #endregion Methods

        #region IResultDetailPanes Members

        /// <summary>
        /// Empty, so rows keep the grid's default appearance and no column is hidden for this pane.
        /// </summary>
        public void InitializeRow(InitializeRowEventArgs e)
        {}

        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        { }

        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        { }

        public void InitializeLayout(InitializeLayoutEventArgs e)
        {}

        #endregion
    }

    /// <summary>
    /// Holds two fixed length labels, one in feet and one in metres. LoadData builds its own length
    /// label from translated text and a unit suffix instead of reading these.
    /// </summary>
    public class PairDataInfo
    {
        #region Constants
        public const string LengthInFeet = "Length(ft)";
        public const string LengthInMeter = "Length(m)";
        #endregion Constants

        #region Constructor
        public PairDataInfo()
        { }
        #endregion Constructor
    }
}
