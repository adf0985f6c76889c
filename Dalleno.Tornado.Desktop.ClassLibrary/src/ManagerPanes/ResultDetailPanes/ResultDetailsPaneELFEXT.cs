/*
 * Builds a twelve-row ELFEXT result grid for one measurement location and colours its cells.
 * LoadData translates the column headers and creates a DataTable. It adds one row per ordered pair
 * label, reading the Primary…Secondary properties of managerApplicationManager.ELFEXT when the
 * location is 0 and the Secondary…Primary ones otherwise, and then binds the table to the grid
 * control. While the rows are built, DetermineWorstCaseMargin keeps the lowest margin in a field.
 * InitializeLayout hides the HiddenResult column. InitializeRow relies on that field and on the
 * translated column names, so LoadData has to run first on the same instance.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    /// <summary>
    /// Pane that turns the ELFEXT properties held by the application manager into grid rows. The
    /// translated column names and the running lowest margin are kept as instance fields, so the
    /// grid callbacks further down look up the same columns and compare against the same minimum
    /// that LoadData produced.
    /// </summary>
    public class ResultDetailsPaneELFEXT : Interfaces.ITPResultDetailPanes, Interfaces.IResultDetailPanes
    {
        #region private Data
        private ResultDetails resultDetails;
        /// <summary>
        /// Lowest margin seen so far by this instance, as read back from the rounded margin cells.
        /// Starting at Double.MaxValue means any finite first margin replaces it. For example, rows
        /// with margins 4.2, 1.7 and 3.0 leave 1.7 here. DetermineWorstCaseMargin is the only place
        /// that assigns it, and it only ever lowers it.
        /// </summary>
        private double WorseCaseMargin = Double.MaxValue;

        /// <summary>
        /// Header text for each visible column, filled from translations in LoadData. Cells are
        /// later indexed by these strings in InitializeRow and DetermineWorstCaseMargin. They are
        /// therefore null until LoadData runs, and they must be the exact names given to the
        /// DataColumns.
        /// </summary>
        private string PairsColumn;
        private string ValueColumn;
        private string LimitColumn;
        private string MarginColumn;
        private string ResultColumn;
        private string FrequencyColumn;
        #endregion private Data

        #region Constructor(s)
        /// <summary>
        /// No setup happens here; every field except WorseCaseMargin gets its value inside
        /// LoadData.
        /// </summary>
        public ResultDetailsPaneELFEXT()
        {

        }
        #endregion Constructor(s)

        #region ITPResultDetailPanes Members

        /// <summary>
        /// Fills the grid in one pass, in this order: captions, headers, seven columns, twelve rows
        /// in a fixed order, then the data source. The single Location value picks both the caption
        /// words and which of the two sets of twelve ELFEXT properties fills the rows, so the table
        /// always shows one location's results and never a mix.
        /// </summary>
        public void LoadData(Common.ClassLibrary.MeasurementLocation Location, ref UserControls.GroupAndGrid gridUserControl,
            ResultDetails resultUserControl, Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager)
        {
            // If any call in this block throws, control jumps straight to the catch. The steps
            // after the failing one, including setting the grid's data source at the end, do not
            // run for that call.
            try
            {

                resultDetails = resultUserControl;
                // Hands the grid control this instance; the column-name fields and WorseCaseMargin
                // that LoadData sets below live on this same object.
                gridUserControl.RegisterControllingPane(this);

                // The MeasurementLocation value is compared with 0. Zero selects the primary
                // captions, and every other value, not only one particular alternative, falls to
                // the secondary branch. The same test is repeated in each row block below, so both
                // choices stay in step.
                if (Location == 0)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    // The grid text is the translated worst-case phrase and the location word
                    // joined by one space. Both pieces come from LangTranslation, so the caption
                    // follows the current language like the headers do.
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }

                // Headers are translated words with units appended as literal text: " (dB)" for
                // value, limit and margin, and " (MHz)" for frequency. Columns are created under
                // these names. If two translations returned the same text, Columns.Add would throw
                // a DuplicateNameException and the catch would end the load before binding.
                PairsColumn			= managerApplicationManager.LangTranslation.GetText("MegPairs");
                ValueColumn			= managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn			= managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn		= managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn		= managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn		= managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                string resultString;
                // Seven columns in this order: pairs, value, limit, margin, result, HiddenResult,
                // frequency. Value, limit, margin and frequency are typed Double, so anything
                // later assigned to those cells must convert to double, or the DataRow assignment
                // throws. Pairs, result and the hidden key hold strings.
                System.Data.DataTable myData = new System.Data.DataTable("Table");
                System.Data.DataColumn myDataColumn = new System.Data.DataColumn(PairsColumn, System.Type.GetType("System.String"));
                myData.Columns.Add(myDataColumn);
                myDataColumn = new System.Data.DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                myData.Columns.Add(myDataColumn);
                myDataColumn = new System.Data.DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                myData.Columns.Add(myDataColumn);
                myDataColumn = new System.Data.DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                myData.Columns.Add(myDataColumn);
                myDataColumn = new System.Data.DataColumn(ResultColumn, System.Type.GetType("System.String"));
                myData.Columns.Add(myDataColumn);
                // HiddenResult is the one column with a fixed, untranslated name, so
                // InitializeLayout and InitializeRow can address it by a literal string whatever
                // language the other headers are in.
                myDataColumn = new System.Data.DataColumn("HiddenResult", System.Type.GetType("System.String"));
                myData.Columns.Add(myDataColumn);
                myDataColumn = new System.Data.DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                myData.Columns.Add(myDataColumn);

                // First of twelve row blocks. Each block fills the same seven cells for one pair
                // label. It then calls DetermineWorstCaseMargin once the margin cell is set, and
                // adds the row. The order of the blocks is the order the rows take in the table.
                System.Data.DataRow row = myData.NewRow();
                // Pair labels are literal text. For "12 / 36" the cells come from
                // Primary12Secondary36 at location 0 and from Secondary12Primary36 otherwise: the
                // first number is always paired with the word for the location being shown.
                row[PairsColumn] = "12 / 36";
                if (Location == 0)
                {
                    // One PassFail enum value feeds two cells. Its translated text goes to the
                    // visible result column, and the matching PassFailHash entry, converted with
                    // ToString, goes to HiddenResult. InitializeRow colours from the hidden copy,
                    // so the colour does not depend on the language of the visible text.
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary12Secondary36PassFailEnum);
                    // Value, margin and limit are turned into strings and passed through
                    // RoundupData before landing in Double columns. The margin that
                    // DetermineWorstCaseMargin later reads back is therefore the rounded one, not
                    // the raw property.
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary12Secondary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary36Limit.ToString());
                    // The frequency property goes through ConvertFrequencyIndexToMHzFrequency, and
                    // the converted result is what fills the column headed in MHz.
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary12Secondary36Frequency);
                }
                else
                {
                    // For any non-zero location the roles swap. Secondary12Primary36 supplies all
                    // five result-derived cells of this row, mirroring the Primary12Secondary36
                    // properties used above for location 0.
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary12Primary36PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary12Primary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary36Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary12Primary36Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                // NewRow returns a fresh row with the table's schema and every cell empty. Reusing
                // the variable therefore carries no values over from "12 / 36".
                row = myData.NewRow();
                // "12 / 45" reads Primary12Secondary45 at location 0 or Secondary12Primary45
                // otherwise. It is the second of three rows whose first number is 12.
                row[PairsColumn] = "12 / 45";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary12Secondary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary12Secondary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary12Secondary45Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary12Primary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary12Primary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary12Primary45Frequency);
                }
                // After this call WorseCaseMargin is the smaller of the first two rounded margins.
                // For example, margins 2.5 then 1.2 leave 1.2, and 2.5 then 3.0 leave 2.5.
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "12 / 78" is the last of the rows whose first number is 12. Its properties
                // follow the same naming, Primary12Secondary78 or Secondary12Primary78.
                row[PairsColumn] = "12 / 78";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary12Secondary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary12Secondary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary12Secondary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary12Secondary78Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary12Primary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary12Primary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary12Primary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary12Primary78Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "36 / 12" is its own row, separate from "12 / 36". Swapping the numbers selects
                // different properties, Primary36Secondary12 instead of Primary12Secondary36 at
                // location 0. Each unordered pair of labels therefore appears twice, once in each
                // order.
                row[PairsColumn] = "36 / 12";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary36Secondary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary36Secondary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary36Secondary12Frequency);
                }
                else
                {
                    // Secondary36Primary12 is the counterpart read for non-zero locations; only
                    // the property names change between the branches, never the columns written.
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary36Primary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary36Primary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary36Primary12Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "36 / 45" draws on Primary36Secondary45 or Secondary36Primary45. Its margin
                // competes for the minimum like every other row's.
                row[PairsColumn] = "36 / 45";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary36Secondary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary36Secondary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary36Secondary45Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary36Primary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary36Primary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary36Primary45Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "36 / 78" closes the three rows whose first number is 36. After its margin is
                // read, six of the twelve rows have been compared.
                row[PairsColumn] = "36 / 78";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary36Secondary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary36Secondary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary36Secondary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary36Secondary78Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary36Primary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary36Primary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary36Primary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary36Primary78Frequency);
                }
                // At this point WorseCaseMargin holds the smallest of the first six rounded
                // margins. Rows added later can only lower it further, never raise it.
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "45 / 12" begins the rows whose first number is 45, reading Primary45Secondary12
                // at location 0 and Secondary45Primary12 otherwise.
                row[PairsColumn] = "45 / 12";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary45Secondary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary45Secondary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary45Secondary12Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary45Primary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary45Primary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary45Primary12Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "45 / 36" is the reverse of the "36 / 45" row above and is filled from its own
                // Primary45Secondary36 or Secondary45Primary36 properties.
                row[PairsColumn] = "45 / 36";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary45Secondary36PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary45Secondary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary36Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary45Secondary36Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary45Primary36PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary45Primary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary36Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary45Primary36Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "45 / 78" uses Primary45Secondary78 or Secondary45Primary78 and completes the
                // rows whose first number is 45.
                row[PairsColumn] = "45 / 78";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary45Secondary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary45Secondary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary45Secondary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary45Secondary78Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary45Primary78PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary78Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary78Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary45Primary78PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary45Primary78Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary45Primary78Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "78 / 12" begins the final group of three, the rows whose first number is 78.
                row[PairsColumn] = "78 / 12";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary78Secondary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary78Secondary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary78Secondary12Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary78Primary12PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary12Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary12Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary78Primary12PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary12Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary78Primary12Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "78 / 36" reads Primary78Secondary36 at location 0 and Secondary78Primary36
                // otherwise.
                row[PairsColumn] = "78 / 36";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary78Secondary36PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary78Secondary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary36Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary78Secondary36Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary78Primary36PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary36Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary36Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary78Primary36PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary36Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary78Primary36Frequency);
                }
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                row = myData.NewRow();
                // "78 / 45" is the twelfth and last pair label; together the labels cover every
                // ordered combination of 12, 36, 45 and 78 with two different numbers.
                row[PairsColumn] = "78 / 45";
                if (Location == 0)
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Primary78Secondary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Primary78Secondary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Primary78Secondary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Primary78Secondary45Frequency);
                }
                else
                {
                    resultString = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.ELFEXT.Secondary78Primary45PassFailEnum);
                    row[ValueColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary45Value.ToString());
                    row[MarginColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary45Margin.ToString());
                    row[ResultColumn]				= resultString;
                    row["HiddenResult"]				= managerApplicationManager.PassFailHash[managerApplicationManager.ELFEXT.Secondary78Primary45PassFailEnum].ToString();
                    row[LimitColumn]				= managerApplicationManager.RoundupData(managerApplicationManager.ELFEXT.Secondary78Primary45Limit.ToString());
                    row[FrequencyColumn]			= managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.ELFEXT.Secondary78Primary45Frequency);
                }
                // After this last call, WorseCaseMargin holds the smallest of all twelve rounded
                // margins. That is the value InitializeRow compares each margin cell against.
                DetermineWorstCaseMargin(row);
                myData.Rows.Add(row);

                System.Data.DataSet myDataSet = new System.Data.DataSet();
                myDataSet.Tables.Add(myData);

                // Binding comes after all twelve margins have passed through
                // DetermineWorstCaseMargin. The field therefore already holds the table's minimum
                // by the time the grid builds its rows from this table.
                gridUserControl.ultraGrid.DataSource = myData;
                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();

            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
        }

        /// <summary>
        /// Colours up to two cells per row. The result cell is coloured from the hidden pass/fail
        /// key, and the margin cell is highlighted when its value equals the worst margin.
        /// ResultColumn, MarginColumn and WorseCaseMargin are all read here, and LoadData sets all
        /// three.
        /// </summary>
        public void InitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // An exception while styling a row, such as a missing column name, ends styling of
            // that row only and is caught below.
            try
            {
                // Only rows of band 0 are styled. The grid is bound to a single DataTable with no
                // relations, so its twelve rows sit in that band.
                if (e.Row.Band.Index == 0)
                {
                    // Both "PASS" and "*PASS" give the green gradient, and both "FAIL" and "*FAIL"
                    // give the red one. Any other key leaves the result cell's appearance
                    // unchanged. Only the result cell is coloured here, not the whole row.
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

                    // This check runs regardless of which result branch ran. Equality is tested on
                    // text: the cell's double and WorseCaseMargin are both formatted with
                    // ToString, so equal values give equal strings. Every row at the minimum is
                    // highlighted. For example, with two rows at 1.7 and 1.7 the lowest value,
                    // both margin cells turn yellow.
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
                string error = ex.Message;
            }
        }

        /// <summary>
        /// The body is empty, so a change of selection in this grid does nothing in this pane.
        /// </summary>
        public void AfterSelectChange(Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {

        }

        /// <summary>
        /// The body is empty, so double-clicking the selected rows has no effect through this pane.
        /// </summary>
        public void DoubleClick(Object sender, System.EventArgs e,
            Infragistics.Win.UltraWinGrid.SelectedRowsCollection selectedRows)
        {

        }

        /// <summary>
        /// Hides HiddenResult from view only. Its cells stay in the table, so InitializeRow can
        /// still read the pass/fail key from them. Band 0 is the only band that the single bound
        /// table provides.
        /// </summary>
        public void InitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }
        #endregion

        #region Private Methods
        private void DetermineWorstCaseMargin(System.Data.DataRow dataRow)
        {
            // The comparison uses < rather than <=. A NaN margin compares false against every
            // value, so it never becomes the worst margin.
            if (Convert.ToDouble(dataRow[MarginColumn].ToString()) < WorseCaseMargin)
            {
                WorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }
        #endregion Private Methods
    }
}
