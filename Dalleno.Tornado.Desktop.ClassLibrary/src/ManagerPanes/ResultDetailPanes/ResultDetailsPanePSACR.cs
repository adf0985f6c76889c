/*
 * Builds the PSACR worst-case result grid for one measurement location and styles its cells.
 * LoadData reads the Primary or Secondary PSACR values for pairs 12, 36, 45 and 78 from the
 * application manager. It puts one row per pair into a DataTable whose column headers are
 * translated, and it tracks the lowest margin of the four rows as it goes. InitializeLayout hides
 * the untranslated result column. InitializeRow colours each result cell from that hidden value
 * and highlights every margin cell equal to the lowest margin. The column-name fields and the
 * lowest margin are set by LoadData, so the row and layout handlers rely on it having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

using Infragistics.Win.UltraWinGrid;


namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
	/// <summary>
	/// Summary description for ResultDetailsPanePSACR.
	/// </summary>
    public class ResultDetailsPanePSACR : ITPResultDetailPanes
    {
        private ResultDetails resultDetails;

        #region Variables
        /// <summary>
        /// Column names are the translated header texts, rebuilt by each LoadData call. Every cell
        /// read or write in this class goes through these fields rather than fixed strings; only
        /// the HiddenResult column uses a fixed name.
        /// </summary>
        private string PairsColumn;
        private string ValueColumn;
        private string LimitColumn;
        private string MarginColumn;
        private string ResultColumn;
        private string FrequencyColumn;

        /// <summary>
        /// Lowest margin among the rows of the current table. It starts at double.MaxValue, so the
        /// first row's margin always replaces it.
        /// </summary>
        private double WorseCaseMargin = double.MaxValue;
        #endregion

        #region Initialize
        public ResultDetailsPanePSACR()
        {
        }
        #endregion

        #region ImplementationOfInterface

        #region LoadData
        /// <summary>
        /// Rebuilds the grid contents from scratch for the given location. Every value in a row
        /// comes from the PSACR object on the manager, using the Primary or the Secondary set of
        /// properties depending on Location. Any location other than Primary takes the Secondary
        /// branch.
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, ResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            try
            {
                // Reset on each load so that a lower margin from an earlier call cannot remain as
                // the highlighted worst case.
                WorseCaseMargin = double.MaxValue;

                resultDetails = resultUserControl;

                gridUserControl.RegisterControllingPane(this);

                // The title and the grid caption both name the location; the caption joins the
                // translated worst-case prefix and the location with a single space.
                if( Location == MeasurementLocation.Primary)
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    gridUserControl.ultraGrid.Text = managerApplicationManager.LangTranslation.GetText("MegWorstCaseFrom") + " " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
                }

                // Headers are translated on each load, and units are appended to the numeric ones.
                // DataTable column names must be unique, so two translations giving the same text
                // would make Columns.Add throw.
                PairsColumn = managerApplicationManager.LangTranslation.GetText("MegPairs");
                ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + " (dB)";
                LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + " (dB)";
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + " (dB)";
                ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
                FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";

                // Holds the translated result text for the row being filled; it is overwritten in
                // each pair block.
                string strPassFailText;

                // Create a table in code 
                DataTable table = new DataTable("Table");
                DataColumn column;

                // Create first column and add to the DataTable.
                column = new DataColumn(PairsColumn, System.Type.GetType("System.String"));
                table.Columns.Add(column);

                // Create second column and add to the DataTable.
                column = new DataColumn(ValueColumn, System.Type.GetType("System.Double"));
                table.Columns.Add(column);

                // Create third column and add to the DataTable.
                column = new DataColumn(LimitColumn, System.Type.GetType("System.Double"));
                table.Columns.Add(column);

                // Create fourth column and add to the DataTable.
                column = new DataColumn(MarginColumn, System.Type.GetType("System.Double"));
                table.Columns.Add(column);

                // Create fifth column and add to the DataTable.
                column = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
                table.Columns.Add(column);
                                
                // Create hidden column to store the untranslated pass/fail value
                column = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
                table.Columns.Add(column);

                // Frequency is added after HiddenResult, so it is the seventh table column. Once
                // HiddenResult is hidden, it shows as the sixth.
                column = new DataColumn(FrequencyColumn, System.Type.GetType("System.Double"));
                table.Columns.Add(column);


                // Create new DataRow objects and add to the DataTable.
                DataRow row = table.NewRow();

                #region Add 12 data to Data Table

                // Pair labels are stored as text. The four pair blocks differ only in their label
                // and in the PSACR properties they read, so keeping them in step means editing all
                // four.
                row[PairsColumn] = "12";     

                if(Location == MeasurementLocation.Primary)
                {                    
                    // Value, margin and limit are turned into strings and passed through
                    // RoundupData. The result is stored in Double columns, so the DataTable
                    // converts it back to a number.
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary12Value.ToString());            
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary12Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Primary12PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    // The PassFailHash lookup gives the untranslated result text. InitializeRow
                    // colours the cell by this value because the visible ResultColumn text depends
                    // on the language.
                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Primary12PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary12Limit.ToString());

                    // The stored frequency property goes through
                    // ConvertFrequencyIndexToMHzFrequency before it fills the MHz column.
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Primary12Frequency);
                }
                else
                {                    
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary12Value.ToString());            
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary12Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Secondary12PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Secondary12PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary12Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Secondary12Frequency);
                }

                DetermineWorstCaseMargin(row);

                table.Rows.Add(row); 	
                #endregion

                #region Add 36 data to Data Table

                // NewRow creates a fresh row with the same schema. The previous row is already in
                // the table, so reusing the variable leaves that row unchanged.
                row = table.NewRow();

                row[PairsColumn] = "36";    

                if(Location == MeasurementLocation.Primary)
                {                    
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary36Value.ToString());                
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary36Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Primary36PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Primary36PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary36Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Primary36Frequency);
                }
                else
                {                    
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary36Value.ToString());                
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary36Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Secondary36PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Secondary36PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary36Limit.ToString());
 
                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Secondary36Frequency);
                }

                DetermineWorstCaseMargin(row);

                table.Rows.Add(row); 	
                #endregion

                #region Add 45 data to Data Table

                row = table.NewRow();

                row[PairsColumn] = "45";  

                if(Location == MeasurementLocation.Primary)
                {                   
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary45Value.ToString());               
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary45Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Primary45PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Primary45PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary45Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Primary45Frequency);
                }
                else
                {                    
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary45Value.ToString());               
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary45Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Secondary45PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Secondary45PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary45Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Secondary45Frequency);
                }

                DetermineWorstCaseMargin(row);

                table.Rows.Add(row); 	
                #endregion

                #region Add 78 data to Data Table

                row = table.NewRow();

                row[PairsColumn] = "78";
                
                if(Location == MeasurementLocation.Primary)
                {                   
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary78Value.ToString());               
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary78Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Primary78PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Primary78PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Primary78Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Primary78Frequency);
                }
                else
                {                   
                    row[ValueColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary78Value.ToString());               
                    row[MarginColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary78Margin.ToString());

                    strPassFailText = managerApplicationManager.GetTranslatedResultString(managerApplicationManager.PSACR.Secondary78PassFailEnum);
                    row[ResultColumn] = strPassFailText;

                    row["HiddenResult"] = (managerApplicationManager.PassFailHash)[managerApplicationManager.PSACR.Secondary78PassFailEnum].ToString();

                    row[LimitColumn] = managerApplicationManager.RoundupData(managerApplicationManager.PSACR.Secondary78Limit.ToString());

                    row[FrequencyColumn] = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(managerApplicationManager.PSACR.Secondary78Frequency);
                }

                DetermineWorstCaseMargin(row);

                table.Rows.Add(row); 	
                #endregion

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table); 
                // The grid is bound only after all four rows are added, so the lowest margin is
                // final before any row is styled.
                gridUserControl.ultraGrid.DataSource = table;
                gridUserControl.ApplicationManager = managerApplicationManager;
                gridUserControl.Refresh();
            }
            catch(Exception e)
            {
                string str = e.Message;
            }
        }
        
        #endregion//LoadData
        
        #region InitializeRow
        /// <summary>
        /// Styles one grid row. Only rows of the top band are touched; the table has a single band,
        /// so this covers every row.
        /// </summary>
        public void InitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // only modify the first band 
                if(e.Row.Band.Index == 0)
                {
                    #region If Result == Pass or Fail, modify the background of the cell
                    // HiddenResult decides the colour. PASS or *PASS gives a green gradient, FAIL
                    // or *FAIL gives a red one, and any other value leaves the result cell
                    // unstyled.
                    if(e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" 
                        || e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor= Color.Green;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.GreenYellow;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor= Color.White;
                    }
                    else if(e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" 
                        || e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
                    {
                        e.Row.Cells[ResultColumn].Appearance.BackColor= Color.Red;
                        e.Row.Cells[ResultColumn].Appearance.BackColor2 = Color.DarkMagenta;
                        e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[ResultColumn].Appearance.ForeColor= Color.White;
                    }
                    #endregion//If Result == Pass or Fail, modify the background of the cell

                    #region If Margin == WorseCaseMargin, modify the background of the cell
                    // Margins are compared as text against the lowest margin's text, so every row
                    // with that margin is highlighted. With margins 3.2, -1.5, 4.0 and -1.5, both
                    // -1.5 rows turn yellow.
                    if(e.Row.Cells[MarginColumn].Value.ToString() == WorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor= Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor= Color.Black;
                    }
                    #endregion//If Margin == WorseCaseMargin, modify the background of the cell
                }
            }
            catch(Exception exc)
            {
                string str = exc.Message;
            }
        }
        #endregion//InitializeRow
        
        #region AfterSelectChange
        /// <summary>
        /// Required by the pane interface; selection changes have no effect in this pane.
        /// </summary>
        public void AfterSelectChange(Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {

        }

        #endregion//AfterSelectChange
        
        #region DoubleClickEvent
        /// <summary>
        /// Required by the pane interface; double-clicking rows does nothing here.
        /// </summary>
        public void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows)
        {

        }
        #endregion

        #region InitializeLayout
        /// <summary>
        /// Hides HiddenResult from view while leaving it in the bound table, where InitializeRow
        /// still reads it.
        /// </summary>
        public void InitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hide the hidden column that stores the untranslated pass / fail value
            e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
        }
        #endregion//InitializeLayout
        #endregion//ImplementationOfInterface

        #region PrivateMethods
        /// <summary>
        /// Keeps the smallest margin seen so far in WorseCaseMargin. The cell is read back as text
        /// and parsed, so it must hold a number. A row whose margin is larger than or equal to the
        /// current minimum leaves the field unchanged.
        /// </summary>
        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            // if we need to update the worst case margin value to be displayed
            if(Convert.ToDouble(dataRow[MarginColumn].ToString()) < WorseCaseMargin)
            {               
                WorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
            }
        }

        #endregion//PrivateMethods
    }
}
