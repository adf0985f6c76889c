/*
 * Fills a grid with one row per pair combination for a chosen measurement location, then colors
 * cells as the grid initializes its rows. LoadData translates the column headers and keeps them in
 * fields. It reads value, margin, pass/fail, limit and frequency for six pair combinations from
 * the manager's NEXT object, tracks the smallest margin in WorseCaseMargin and binds the table to
 * the grid. InitializeRow later reads those same header fields, the untranslated HiddenResult
 * column and WorseCaseMargin to color the result cell and highlight the worst margin, while
 * InitializeLayout hides HiddenResult. LoadData must therefore run before rows are initialized,
 * and each call resets the minimum so one load does not inherit another's margin.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Common.ClassLibrary;

using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// This class contains the logic behind how the result detail is generated.
    /// </summary>
    public class ResultDetailsPaneNEXT : ITPResultDetailPanes
    {

        #region Member variables
        /// <summary>
        /// Set to the ResultDetails control passed to LoadData, replaced on every load.
        /// </summary>
        private ResultDetails resultDetails;

        /// <summary>
        /// The translated header texts are also the DataTable column names, so InitializeRow must
        /// index cells with these same strings. They stay null until LoadData runs and are rebuilt
        /// on each load, so a language change takes effect at the next load.
        /// </summary>
        private string PairsColumn;
        private string ValueColumn;
        private string LimitColumn;
        private string MarginColumn;
        private string ResultColumn;
        private string FrequencyColumn;

        /// <summary>
        /// Smallest margin among the rows of the most recent load. It starts at Double.MaxValue so
        /// the first row's margin always replaces it.
        /// </summary>
        private double WorseCaseMargin = Double.MaxValue;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ResultDetailsPaneNEXT()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Load the data with the correct translations per language
        /// </summary>
        /// <param name="Location">Primary or Secondary.</param>
        /// <param name="gridUserControl">The GroupAndGrid user control where the data is loaded into.</param>
        /// <param name="resultUserControl">The ResultDetails user control that contains the pane.</param>
        /// <param name="managerApplicationManager">The Application manager.</param>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            // One try covers the whole load. A margin that does not parse as a number, or a
            // pass/fail enum with no PassFailHash entry, throws before the table reaches the grid
            // and lands in the catch.
            try
            {
                // The reset comes before any row is read. Without it, a smaller margin from an
                // earlier load (for example the other location) would remain the minimum, and no
                // cell of this table would match it in InitializeRow.
                WorseCaseMargin = Double.MaxValue;

                this.resultDetails = resultUserControl;
                // The pane is handed to the grid control before any data is bound. The fields that
                // InitializeRow reads are all filled further down, before the DataSource is
                // assigned at the end of the method.
                gridUserControl.RegisterControllingPane(this);

                // Any location other than Primary takes the Secondary branch, both here and in
                // every row block below.
                if (Location == MeasurementLocation.Primary)
                {
                    // The label shows the translated location name. The grid caption joins the
                    // translated worst-case text and the same location name with a single space.
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");

                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }


                // Units are appended after translation, so the numeric headers end in " (dB)" and
                // frequency ends in " (MHz)". If two finished headers come out identical, the
                // second Columns.Add throws DuplicateNameException and the load ends in the catch.
                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                // Declare DataTable.
                string PassFailStr;
                // Columns are added in display order: pairs, value, limit, margin, result,
                // HiddenResult, then frequency. Value, limit, margin and frequency are typed
                // Double, so those cells hold numbers rather than text.
                DataTable mytable = new DataTable("Table");

                // Declare DataColumn and DataRow variables.
                DataColumn column;

                // Create new DataColumn, set DataType, ColumnName
                // and add to DataTable.    
                column = new DataColumn(PairsColumn, System.Type.GetType("System.String"));
                mytable.Columns.Add(column);

                // Create second column.
                column = new DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                mytable.Columns.Add(column);

                // Create third column.
                column = new DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                mytable.Columns.Add(column);

                // Create fourth column.
                column = new DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                mytable.Columns.Add(column);

                // Create fifth column.
                column = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                mytable.Columns.Add(column);

                // Create sixth column.
                column = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
                // HiddenResult holds the untranslated pass/fail token, because the Result column
                // shows translated text whose wording varies by language. InitializeRow matches on
                // this column, and InitializeLayout hides it from view.
                mytable.Columns.Add(column);

                // Create seventh column.
                column = new DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                mytable.Columns.Add(column);

                // Create new DataRow objects and add to DataTable.
                DataRow row;
                // NewRow gives a detached row with this table's seven columns. Each block fills
                // the six data fields, updates the margin minimum, then attaches the row with
                // Rows.Add.
                row = mytable.NewRow();
                // The six labels 12 / 36, 12 / 45, 12 / 78, 36 / 45, 36 / 78 and 45 / 78 are every
                // pairing of the four pairs 12, 36, 45 and 78 (4 choose 2 = 6). Each label reads
                // its own set of NEXT properties.
                row[PairsColumn] = "12 / 36";

                // Value, margin and limit go through ToString and then the manager's RoundupData,
                // and frequency goes through ConvertFrequencyIndexToMHzFrequency. The results are
                // stored in Double columns, and the two branches differ only in which properties
                // they read.
                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and36Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and36Margin.ToString());

                    // Add Pass/Fail                    
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary12and36PassFailEnum);
                    // The visible result is the manager's translated string for the pass/fail
                    // enum.
                    row[ResultColumn] = PassFailStr;
                    // The same enum is looked up in PassFailHash to get the token InitializeRow
                    // colors by. If the enum has no entry, the Hashtable returns null and ToString
                    // throws, which ends the load.
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary12and36PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and36Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary12and36Frequency);
                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and36Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and36Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary12and36PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    // Secondary rows fill HiddenResult the same way, so coloring works identically
                    // for both locations.
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary12and36PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and36Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary12and36Frequency);
                }

                // The minimum is taken from the margin as it is stored in the row, after rounding
                // and conversion to Double. InitializeRow therefore later compares against exactly
                // what the cell holds.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                // A fresh NewRow is needed for each pair, because adding a DataRow that already
                // belongs to the table throws ArgumentException.
                row = mytable.NewRow();
                // This block is built the same way as the 12 / 36 row, reading the 12and45
                // properties.
                row[PairsColumn] = "12 / 45";

                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and45Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and45Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary12and45PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary12and45PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and45Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary12and45Frequency);
                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and45Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and45Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary12and45PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary12and45PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and45Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary12and45Frequency);
                }

                // After this call, WorseCaseMargin is the smaller of the first two margins.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                row = mytable.NewRow();
                // This row reads the 12and78 properties.
                row[PairsColumn] = "12 / 78";

                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary12and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary12and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary12and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary12and78Frequency);
                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary12and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary12and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary12and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary12and78Frequency);
                }

                // For example, with margins 5.2, 3.8 and 4.1 in the first three rows,
                // WorseCaseMargin is 3.8 after this call.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                row = mytable.NewRow();
                // This row reads the 36and45 properties, the first pairing that does not involve
                // pair 12.
                row[PairsColumn] = "36 / 45";

                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and45Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and45Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary36and45PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary36and45PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and45Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary36and45Frequency);
                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and45Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and45Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary36and45PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary36and45PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and45Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary36and45Frequency);
                }

                // The running minimum now covers four rows.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                row = mytable.NewRow();
                // This row reads the 36and78 properties.
                row[PairsColumn] = "36 / 78";

                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary36and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary36and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary36and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary36and78Frequency);
                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary36and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary36and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary36and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary36and78Frequency);
                }

                // The running minimum now covers five rows.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                row = mytable.NewRow();
                // The last pairing reads the 45and78 properties.
                row[PairsColumn] = "45 / 78";

                if (Location == MeasurementLocation.Primary)
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary45and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary45and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Primary45and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Primary45and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Primary45and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Primary45and78Frequency);

                }
                else
                {
                    // Add Values
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary45and78Value.ToString());

                    // Add Margins
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary45and78Margin.ToString());

                    // Add Pass/Fail
                    PassFailStr = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.NEXT.Secondary45and78PassFailEnum);
                    row[ResultColumn] = PassFailStr;
                    row["HiddenResult"] = ((Hashtable)managerApplicationManager.PassFailHash)[managerApplicationManager.NEXT.Secondary45and78PassFailEnum].ToString();

                    // Add Limit
                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.NEXT.Secondary45and78Limit.ToString());

                    // Add Frequency
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.NEXT.Secondary45and78Frequency);
                }

                // After this sixth call, WorseCaseMargin holds the smallest of all six margins.
                // Every row whose margin equals it will be highlighted, so tied rows are all
                // marked.
                DetermineWorstCaseMargin(row);

                // The Test has already been run, add data to rows
                mytable.Rows.Add(row);

                // The table is placed in a new DataSet, but the grid is bound to the table itself.
                DataSet myState = new DataSet();

                myState.Tables.Add(mytable);
                // The grid control receives the same manager that supplied every value in the
                // table.
                gridUserControl.ApplicationManager = managerApplicationManager;
                // Binding happens only after all six rows exist and WorseCaseMargin is final. Row
                // initialization raised by the bind therefore sees the full minimum and the filled
                // column-name fields.
                gridUserControl.ultraGrid.DataSource = mytable;

                gridUserControl.Refresh();
            }
            catch (Exception exc)
            {
                // The message is shown to the user. After a failure, the grid keeps whatever it
                // showed before, and a title already set stays changed.
                string str = exc.Message;
                MessageBox.Show(str);
            }
        }

        /// <summary>
        /// Initialize the data with color etc.
        /// </summary>
        /// <param name="e">The initialize row event args.</param>
        public void InitializeRow(InitializeRowEventArgs e)
        {
            // Exceptions are dropped here. A row whose cells cannot be read, for example before
            // LoadData has set the column-name fields, is simply shown with default colors.
            try
            {
                // Only band 0 is styled. The bound DataTable has no child relations, so all of its
                // rows sit in that band.
                if (e.Row.Band.Index == 0)
                {
                    // Colors follow the untranslated HiddenResult token using exact,
                    // case-sensitive matches. PASS and *PASS get green, FAIL and *FAIL get red,
                    // and any other token leaves the result cell unstyled.
                    if (((e.Row.Cells["HiddenResult"].Value).ToString() == "PASS") ||
                        ((e.Row.Cells["HiddenResult"].Value).ToString() == "*PASS"))
                    {
                        // Green fading horizontally into green-yellow, with white text.
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Horizontal;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }
                    else if (((e.Row.Cells["HiddenResult"].Value).ToString() == "FAIL") ||
                        ((e.Row.Cells["HiddenResult"].Value).ToString() == "*FAIL"))
                    {
                        // Red fading horizontally into dark magenta, with white text.
                        e.Row.Cells[ResultColumn].Appearance.BackColor = Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Horizontal;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor = Color.White;
                    }

                    // Is this one the worst Margin?
                    if (e.Row.Cells[MarginColumn].Value.ToString() == WorseCaseMargin.ToString())
                    {
                        // The test above compares text: both sides are doubles printed with
                        // ToString, and WorseCaseMargin was parsed from this column's own text, so
                        // the row holding the minimum matches. With margins 4.5, 2.25 and 6, only
                        // the 2.25 cell turns yellow, and two rows at 2.25 would both turn yellow.
                        e.Row.Cells[MarginColumn].Appearance.BackColor = Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = GradientStyle.Horizontal;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = Color.Black;
                    }
                }               
            }
            catch (Exception exc)
            {
                // The message is read but not shown. The row keeps whatever styling it reached
                // before the failure.
                string str = exc.Message;
            }
        }

        /// <summary>
        /// Row is selected. Nothing to do
        /// </summary>
        /// <param name="e">After select change event.</param>
        public void AfterSelectChange(AfterSelectChangeEventArgs e)
        {
        }

        /// <summary>
        /// If user double clicks then do nothing here
        /// </summary>
        /// <param name="sender">The object which is the sender.</param>
        /// <param name="e">The OnDoubleClick event args.</param>
        /// <param name="selectedRows">The selected rows.</param>
        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {
        }

        /// <summary>
        /// Hide the internal result column from the user
        /// </summary>
        /// <param name="e">The initialise layout event args.</param>
        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            // The column stays in the data source so InitializeRow can still read each row's
            // token; only its display is turned off.
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;

        }
        #endregion

        #region Helper Method

        /// <summary>
        /// Determine the worse case margin.
        /// </summary>
        /// <param name="dataRow">The data row which has the margin data.</param>
        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[MarginColumn].ToString()) < WorseCaseMargin)
            {
                // Only a strictly smaller margin replaces the stored one. A tie leaves the value
                // unchanged, which is the same number in any case.
                WorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }
    #endregion
}
}
