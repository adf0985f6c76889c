/*
 * Shows one fiber length result (value, limit, margin and pass or fail) in a grid pane and colours
 * its result cell by outcome. LoadData picks which stored length result to show from the test mode
 * and measurement location. It converts feet to meters when the metric unit is selected, builds a
 * one-row DataTable and binds it to the grid. InitializeLayout and InitializeRow then hide and
 * style the columns using the column-name fields that LoadData set. LoadData must therefore run
 * before those grid callbacks are used for this pane.
 */
using System;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using infralib = Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// A detail pane for fiber length results. It keeps no data of its own between loads apart from
    /// the column names and the result control captured by the latest LoadData call.
    /// </summary>
    public class ResultDetailsPaneFOLength : IFOResultDetailPanes
    {
        // Constants
        const string HiddenResultColumn = "HiddenResult";

        // Attributes.
        FOResultDetails resultDetails;
        /// <summary>
        /// The header text of the value column: the translated word plus " (ft)" or " (m)". The
        /// same string is the DataTable column key, so InitializeRow must look cells up with this
        /// exact value.
        /// </summary>
        string ValueColumn;
        /// <summary>
        /// The limit column header and key, built the same way as ValueColumn in LoadData.
        /// </summary>
        string LimitColumn;
        /// <summary>
        /// The margin column header and key, built the same way as ValueColumn in LoadData.
        /// </summary>
        string MarginColumn;
        /// <summary>
        /// The translated "Result" header and key. InitializeRow colours the cell in this column,
        /// so it has to match the name the table was built with.
        /// </summary>
        string ResultColumn;

        /// <summary>
        /// Does nothing; every field is set inside LoadData.
        /// </summary>
        public ResultDetailsPaneFOLength()
        {
        }

        /// <summary>
        /// Loads the data for the detailed result panes.  In this case it's a
        /// User Control with a grid displaying some FO results.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl,
                                    FOResultDetails resultUserControl,
                                    IApplicationManager managerApplicationManager)
        {
            // Any exception in this block is caught below and not rethrown. Steps after the
            // failing one, such as binding the table, then never run.
            try
            {
                resultDetails = resultUserControl;

                // register this class as the control object to get useful methods for
                // the UltraGrid
                gridUserControl.RegisterControllingPane(this);

                // Hide the Show Graph link, since there is no graph to show
                gridUserControl.GraphicLinkVisible = false;

                // The unit suffix is chosen here and again when filling the row, so headers and
                // values stay in the same unit. Both checks read UnitSelected.
                if (managerApplicationManager.UnitSelected == UnitEnum.English)
                {
                    ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (ft)";
                    LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (ft)";
                    MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (ft)";
                }
                else
                {
                    ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (m)";
                    LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (m)";
                    MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (m)";
                }
                // Result has no unit, so its header is the same in both branches.
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");

                // build the data table to feed the grid.
                DataTable table = new DataTable("Table");

                // All five columns are typed as string, so the grid shows the rounded text as
                // given and does not parse it as a number. The column names come from translated
                // text; if two translations matched, Columns.Add would throw and the catch would
                // end the load.
                DataColumn column;

                // Add column objects to the table.
                column = new DataColumn(ValueColumn, Type.GetType("System.String"));
                table.Columns.Add(column);

                column = new DataColumn(LimitColumn, Type.GetType("System.String"));
                table.Columns.Add(column);

                column = new DataColumn(MarginColumn, Type.GetType("System.String"));
                table.Columns.Add(column);

                column = new DataColumn(ResultColumn, Type.GetType("System.String"));
                table.Columns.Add(column);

                // This extra column holds the language-neutral PASS or FAIL marker. InitializeRow
                // compares against it instead of the translated Result text, which changes with
                // language.
                column = new DataColumn(HiddenResultColumn, Type.GetType("System.String"));
                table.Columns.Add(column);

                DataRow dataRow;

                #region Loopback
                // The region labels call mode 4 Loopback and mode 3 Out and Back. Any other mode
                // adds no row, so the grid binds to a table with columns but no data, and the
                // title is left as it was.
                if (managerApplicationManager.FOCertResult.SecondaryMode == 4)
                {
                    // Loopback ignores Location and always shows the primary-to-primary length.
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegLoopbackLengthResults");

                    // add a row with the main fiber Result
                    dataRow = table.NewRow();

                    double lengthData;
                    // In English units the stored lengths are shown unconverted under the "(ft)"
                    // headers, so they are taken to be in feet.
                    if (managerApplicationManager.UnitSelected == UnitEnum.English)
                    {
                        dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthValue);
                        dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthLimit);
                        dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthMargin);
                    }
                    else
                    {
                        // For metric, each stored value is divided by MeterToFeetRatio before
                        // rounding. For example, with a ratio of 3.28, a stored 328 becomes 100
                        // before rounding.
                        lengthData = managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthValue;
                        lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                        dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                        lengthData = managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthLimit;
                        lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                        dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                        lengthData = managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthMargin;
                        lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                        dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());
                    }

                    // Only PassEnum counts as a pass; every other PassFailAdviseEnum value is
                    // shown as a fail.
                    if (managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthPassFailEnum ==
                        PassFailAdviseEnum.PassEnum)
                    {
                        dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                        // The untranslated marker goes into the hidden column so that row
                        // colouring works in any language.
                        dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.PASS;
                    }
                    else
                    {
                        dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                        dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.FAIL;
                    }

                    // Loopback produces exactly one row.
                    table.Rows.Add(dataRow);

                }
                #endregion Loopback
                #region Out and Back
                else if (managerApplicationManager.FOCertResult.SecondaryMode == 3)
                {
                    // Measuring from the primary end shows the secondary-to-primary length under
                    // the input title. Measuring from the secondary end shows the
                    // primary-to-secondary length under the output title. Any other Location adds
                    // no row.
                    if (Location == MeasurementLocation.MeasureFromPrimary)
                    {
                        gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegInputLengthResults");

                        // add a row with the input fiber Result
                        dataRow = table.NewRow();
                        double lengthData;

                        if (managerApplicationManager.UnitSelected == UnitEnum.English)
                        {
                            dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthValue);
                            dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthLimit);
                            dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthMargin);
                        }
                        else
                        {
                            // The same feet-to-meters division as in the loopback branch, applied
                            // to the secondary-to-primary figures.
                            lengthData = managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthValue;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                            lengthData = managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthLimit;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                            lengthData = managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthMargin;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());
                        }

                        // As in loopback, anything other than PassEnum is reported as a fail.
                        if (managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthPassFailEnum ==
                            PassFailAdviseEnum.PassEnum)
                        {
                            dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.PASS;
                        }
                        else
                        {
                            dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.FAIL;
                        }

                        table.Rows.Add(dataRow);
                    }
                    else if (Location == MeasurementLocation.MeasureFromSecondary)
                    {
                        // For the secondary end, the "output" title pairs with the
                        // PrimaryToSecondary properties.
                        gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegOutputLengthResults");

                        // add a row with the output fiber Result
                        dataRow = table.NewRow();
                        double lengthData;

                        if (managerApplicationManager.UnitSelected == UnitEnum.English)
                        {
                            dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthValue);
                            dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthLimit);
                            dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthMargin);
                        }
                        else
                        {
                            // The same feet-to-meters division, applied to the
                            // primary-to-secondary figures.
                            lengthData = managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthValue;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[ValueColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                            lengthData = managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthLimit;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[LimitColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());

                            lengthData = managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthMargin;
                            lengthData = lengthData / managerApplicationManager.MeterToFeetRatio;
                            dataRow[MarginColumn] = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(lengthData.ToString());
                        }

                        // Anything other than PassEnum is again reported as a fail.
                        if (managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthPassFailEnum ==
                            PassFailAdviseEnum.PassEnum)
                        {
                            dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.PASS;
                        }
                        else
                        {
                            dataRow[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            dataRow[HiddenResultColumn] = FOLengthResultDisplayNames.FAIL;
                        }

                        table.Rows.Add(dataRow);
                    }
                }
                #endregion Out and Back

                // set the datatable as the datasource for the grid.
                gridUserControl.ultraGrid.DataSource = table;

                // The grid control receives the manager only after its data source is set. Refresh
                // then repaints it with the new rows.
                gridUserControl.ApplicationManager = managerApplicationManager;

                gridUserControl.Refresh();
            }
            catch (Exception ex)
            {
                // The message is kept only in a local variable. The caller gets no sign that
                // loading failed, and the grid keeps whatever it showed before.
                string errorMessage = ex.Message;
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
            // A failure while styling one row is swallowed, so that row just keeps its default
            // appearance.
            try
            {
                // The bound table is flat, so its rows are all in band 0.
                if (e.Row.Band.Index == 0)
                {
                    // The hidden marker is compared with the same PASS and FAIL constants that
                    // LoadData wrote. An empty or null cell matches neither check, and the row is
                    // left unstyled.
                    if (e.Row.Cells[HiddenResultColumn].Value.ToString() == FOLengthResultDisplayNames.PASS)
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                        // The vertical gradient blends BackColor into BackColor2 from top to
                        // bottom.
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.Row.Cells[HiddenResultColumn].Value.ToString() == FOLengthResultDisplayNames.FAIL)
                    {
                        // Failed rows get the same white-on-gradient style, using red shades
                        // instead of green.
                        e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = infralib.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                // The caught message is stored locally and not rethrown.
                String errorMessage = ex.Message;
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
            // The column stays in the data table, so InitializeRow can still read it after it is
            // hidden. LoadData always adds it, so the lookup finds it.
            e.Layout.Bands[0].Columns[HiddenResultColumn].Hidden = true;
        }
    }

    /// <summary>
    /// This class contains the display names for the columns in the length
    /// result grid.
    /// </summary>
    /// 
    internal class FOLengthResultDisplayNames
    {
        /// <summary>
        /// The headers the grid shows come from translated text in LoadData, not from these four
        /// constants.
        /// </summary>
        public const string Value = "Value";
        public const string Limit = "Limit";
        public const string Margin = "Margin";
        public const string Result = "Result";
        /// <summary>
        /// PASS and FAIL are the language-neutral markers that LoadData writes into the hidden
        /// column and InitializeRow compares against.
        /// </summary>
        public const string PASS = "PASS";
        public const string FAIL = "FAIL";
        public const string INFO = "INFO";

        /// <summary>
        /// This matches the HiddenResultColumn constant in the pane class above.
        /// </summary>
        public const string HiddenResult = "HiddenResult";
    }
}
