/*
 * Shows a dialog listing the current project's copper certification results so the user can pick
 * one. On load it translates the labels and builds a table whose visible headers come from
 * translated text. It fills the table from the data-control manager's summary, optionally removes
 * results already used as the disturbed or disturber links, and binds it to the grid. Double-click
 * or OK copies the chosen row's keys, circuit ID, frequency point count and whether an AXT result
 * exists into properties, then closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel. The translated header strings kept in fields tie table building to the
 * later cell lookups.
 */
using System;
using System.Drawing;
using System.Data; 
using System.Windows.Forms; 
using System.ComponentModel;
using System.Resources;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Device.Measurement;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms 
{
	/// <summary>
	/// The selection properties are filled only when the dialog closes with DialogResult.OK; on
	/// Cancel they keep whatever values they held before.
	/// </summary>
	public class TwistedPairResultList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPageHeader;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdResultList;
		/// <summary>
		/// When true at load time, the disturbed link and every disturber link in the manager's AXT
		/// data are removed from the list before it is bound.
		/// </summary>
		private bool _DisturberSelected;
		private IApplicationManager managerApplicationManager;
		private string _ProjectKey;
		private string _CertificationResultKey;
		private string _CircuitID;
		private string _DisturberSelectItem;
		private int _NumOfFreqPoints;
		private bool _AXTResultSaved;
        /// <summary>
        /// The table built on load. This same instance is bound to the grid, filtered when
        /// disturbers are removed, and emptied once a selection is taken.
        /// </summary>
        private System.Data.DataTable _ResultList;
	    private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// These translated headers serve both as column names and as cell lookup keys in
        /// SelectItemFromResultList, so the same strings must be used from table building through
        /// selection.
        /// </summary>
        private string CircuitIDColumn;
        private string TestStandardColumn;
        private string ResultColumn;
        private string LengthColumn;
        private string AXTResultColumn;
        
		// Required designer variable.
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// The manager is stored here because the Load handler and every table helper read
        /// translations, units and data through it.
        /// </summary>
        public TwistedPairResultList(IApplicationManager parManagerApplicationManager)
        {
            InitializeComponent();

            managerApplicationManager = parManagerApplicationManager;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Clicking a cell selects the whole row (RowSelect), which is what
		/// SelectItemFromResultList reads through Selected.Rows. The fill-docked group box is added
		/// first so it is docked last and takes the space left between the header label and the
		/// button bar.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwistedPairResultList));
            this.grdResultList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdResultList
            // 
            this.grdResultList.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.Silver;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultList.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            ultraGridBand1.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraGridBand1.Override.RowAppearance = appearance3;
            this.grdResultList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdResultList.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResultList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResultList.DisplayLayout.Override.CellAppearance = appearance4;
            this.grdResultList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResultList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResultList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResultList.Location = new System.Drawing.Point(3, 16);
            this.grdResultList.Name = "grdResultList";
            this.grdResultList.Size = new System.Drawing.Size(594, 259);
            this.grdResultList.TabIndex = 25;
            this.grdResultList.DoubleClick += new System.EventHandler(this.grdResultList_DoubleClick);
            this.grdResultList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdResultList_InitializeLayout);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(600, 32);
            this.lblPageHeader.TabIndex = 24;
            this.lblPageHeader.Text = "Copper Results";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 310);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 64);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(472, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(376, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdResultList);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 278);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // TwistedPairResultList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(600, 374);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPageHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TwistedPairResultList";
            this.Load += new System.EventHandler(this.TwistedPairResultList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        /// <summary>
        /// This function will build a datatable for summary result list. 
        /// </summary>
        /// <param name="Table"></param>
		private void BuildResultTable(out DataTable Table)
		{
            // On first load the grid has no DataSource, so this is null. Otherwise the old table
            // is emptied, but the out parameter is then replaced by a new table, so the returned
            // table never holds earlier rows.
            Table = (DataTable)grdResultList.DataSource;

            if (Table != null) Table.Clear();

            // Header text depends on the current language, so a language change between loads
            // gives different column names.
            CircuitIDColumn = managerApplicationManager.LangTranslation.GetText("MegCircuitID");
            TestStandardColumn = managerApplicationManager.LangTranslation.GetText("MegTestStandard");
            ResultColumn = managerApplicationManager.LangTranslation.GetText("MegResult");
            // Only the header suffix follows the selected unit: "(ft)" for feet, "(m)" otherwise.
            if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
            {
                LengthColumn = managerApplicationManager.LangTranslation.GetText("MegLength") + "(ft)";
            }
            else
            {
                LengthColumn = managerApplicationManager.LangTranslation.GetText("MegLength") + "(m)";
            }
            // The AXT header is the literal prefix "AXT " plus the translated result word, e.g.
            // "AXT " + "Result".
            AXTResultColumn = "AXT " + managerApplicationManager.LangTranslation.GetText("MegResult");

            Table = new DataTable();
            // "Project Key", "Result Key" and "NumOfFreqPoints" keep fixed names because
            // InitializeLayout hides them and selection reads them by those names. Every column,
            // numbers included, is typed as string.
            DataColumn dtcolumn = new DataColumn("Project Key", Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn("Result Key", Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn(CircuitIDColumn, Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn(TestStandardColumn, Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn(ResultColumn, Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn(LengthColumn, Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn(AXTResultColumn, Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);

            dtcolumn = new DataColumn("NumOfFreqPoints", Type.GetType("System.String"));
            Table.Columns.Add(dtcolumn);
		}

		/// <summary>
		/// Runs first in the Load handler, replacing the designer's English button and header text
		/// with translated text.
		/// </summary>
		private void DisplayUITextString()
		{
            btnOK.Text = managerApplicationManager.LangTranslation.GetText("MegOK");
            btnCancel.Text = managerApplicationManager.LangTranslation.GetText("MegCancel");
            lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegCopperResults");

        }

        /// <summary>
        /// Adds the copper test results to the result list table.
        /// </summary>
        /// <param name="Table"></param>
        /// <returns></returns>
        private bool AddResultDataToTable(ref DataTable Table)
		{
            DataTable dataTable;
	        DbSelectInfo dbSelectInfo = new DbSelectInfo();
            // The same selector object is reused for every query below. Each query calls Clear and
            // then sets the query info and table again.
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.eQuery);
            dbSelectInfo.AddFromTables("AXTCertificationResult");

            // If this first load fails, the per-key queries are skipped, but the method still
            // fills the table from the summary data.
            bool result = managerApplicationManager.LoadRecord(ref dbSelectInfo);
            if (result)
            {
                // Copying detaches the key list from dbSelectInfo, which is cleared and refilled
                // inside the loop.
                DataTable axtResultTable = dbSelectInfo.DbDataSet.Tables[0].Copy();

                for (int rowCount = 0; rowCount < axtResultTable.Rows.Count; rowCount++)
                {
                    string certificationResultKey = axtResultTable.Rows[rowCount]["AXTCertificationResultKey"].ToString();
                    // Single quotes are doubled and the key is wrapped in quotes to form a SQL
                    // string literal, e.g. a'b becomes 'a''b'.
                    string quotedResultKey = "'" + certificationResultKey.Replace("'", "''") + "'";

                    // Load PSANEXT data
                    dbSelectInfo.Clear();
                    dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.eQuery);
                    dbSelectInfo.AddFromTables("AXTPSANEXTResult");
                    dbSelectInfo.AddCriteria("AXTPSANEXTResult", "AXTCertificationResultKey", quotedResultKey, "=");
                    result = managerApplicationManager.LoadRecord(ref dbSelectInfo);
                    if (result == true)
                    {
                        DataTable psanextResultTable = dbSelectInfo.DbDataSet.Tables[0].Copy();

                        int numofend = psanextResultTable.Rows.Count;
                        for (int rownum = 0; rownum < numofend; rownum++)
                        {
                            int endtype = (int)psanextResultTable.Rows[rownum]["EndType"];
                        }
                    }

                    // Load PSAACRF data
                    dbSelectInfo.Clear();
                    dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.eQuery);
                    dbSelectInfo.AddFromTables("AXTPSAACRFResult");
                    dbSelectInfo.AddCriteria("AXTPSAACRFResult", "AXTCertificationResultKey", quotedResultKey, "=");
                    result = managerApplicationManager.LoadRecord(ref dbSelectInfo);
                    if (result == true)
                    {
                        DataTable psaacrfResultTable = dbSelectInfo.DbDataSet.Tables[0].Copy();

                        int numofend = psaacrfResultTable.Rows.Count;
                        for (int rownum = 0; rownum < numofend; rownum++)
                        {
                            int endtype = (int)psaacrfResultTable.Rows[rownum]["EndType"];
                        }
                    }

                    // Load AXTMC data                    
                    dbSelectInfo.Clear();
                    dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.eQuery);
                    dbSelectInfo.AddFromTables("AXTPSAXTMCResult");
                    dbSelectInfo.AddCriteria("AXTPSAXTMCResult", "AXTCertificationResultKey", quotedResultKey, "=");
                    result = managerApplicationManager.LoadRecord(ref dbSelectInfo);
                    if (result == true)
                    {
                        DataTable axtmcResultTable = dbSelectInfo.DbDataSet.Tables[0].Copy();

                        int numofend = axtmcResultTable.Rows.Count;
                        for (int rownum = 0; rownum < numofend; rownum++)
                        {
                            int endtype = (int)axtmcResultTable.Rows[rownum]["EndType"];
                        }
                    }
                }
            }

            dbSelectInfo.Clear();

            // The project info is passed by reference to the summary retrieval, which may update
            // it.
            DbProjectInfo projInfo = managerApplicationManager.ProjectInfo;
            // Obtain a list of existing twister pair results for populating the grid
            bool ret = managerApplicationManager.DataControlMgr.RetrieveTwistedPairSummaryDataForAXT(ref projInfo, out dataTable);
            // Returning false leaves Table with its columns but no rows. The Load handler ignores
            // this return value, so an empty grid is shown.
            if (ret == false)
            {
                return (false);
            }

            // Adding result content into the table as below only when the summary table is not null
            if (dataTable != null)
            {     
			    foreach (DataRow resultRow in dataTable.Rows)
		        {
                    // Only results with at least LimitLineData.AXTFREQUENCYPOINTS frequency points
                    // are listed; others are skipped without notice. This column and PassFailEnum
                    // must hold non-null ints for the casts to succeed.
                    if ((int)resultRow["NumOfFreqPoints"] >= LimitLineData.AXTFREQUENCYPOINTS)
                    {
                        DataRow row = Table.NewRow();
                        row["Project Key"] = resultRow["ProjectKey"].ToString();
                        row["Result Key"] = resultRow["CertificationResultKey"].ToString();
                        row[CircuitIDColumn] = resultRow["CircuitId"].ToString();
                        row[TestStandardColumn] = resultRow["TestLimit"].ToString();

                        // Codes 0 and 2 both show Pass, 1 shows Fail, 3 and 4 show the same words
                        // prefixed with "*" (e.g. "*" + "Pass"), and any other code leaves the
                        // cell empty.
                        if ((int)resultRow["PassFailEnum"] == 0 || (int)resultRow["PassFailEnum"] == 2)
                        {
                            row[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                        }
                        else if ((int)resultRow["PassFailEnum"] == 1)
                        {
                            row[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                        }
                        else if ((int)resultRow["PassFailEnum"] == 3)
                        {
                            row[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
                        }
                        else if ((int)resultRow["PassFailEnum"] == 4)
                        {
                            row[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
                        }
                        else
                        {
                            row[ResultColumn] = "";
                        }

                        float len = (float)(double)resultRow["Pair12LengthInMeters"];

                        if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                        {
                            len = (float)(len / managerApplicationManager.MeterToFeetRatio);
                        }

                        row[LengthColumn] = len.ToString();

                        // DBNull is checked first because unboxing it to int throws. A null and
                        // any code above 2 both end up as an empty string.
                        if (resultRow["AXTResult"] != System.DBNull.Value)
                        {
                            if ((int)resultRow["AXTResult"] == 0)
                            {
                                row[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else if ((int)resultRow["AXTResult"] == 1)
                            {
                                row[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            else if ((int)resultRow["AXTResult"] == 2)
                            {
                                row[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegInformative");
                            }
                            else
                            {
                                row[AXTResultColumn] = "";
                            }
                        }
                        else
                        {
                            row[AXTResultColumn] = "";
                        }

                        // Stored as text like the other columns; SelectItemFromResultList converts
                        // it back to an int.
                        row["NumOfFreqPoints"] = resultRow["NumOfFreqPoints"].ToString();

                        Table.Rows.Add(row);
                    }
		        }
            }

            // After this every row is Unchanged. A later Delete therefore only marks a row
            // Deleted, and the AcceptChanges that follows each Delete in the disturber filter is
            // what removes it from Rows.
            Table.AcceptChanges();

            return true;
		}

		/// <summary>
		/// Order matters: BuildResultTable sets the header fields that AddResultDataToTable uses,
		/// and _ResultList must be assigned before the disturber filter, which works only on that
		/// field.
		/// </summary>
		private void TwistedPairResultList_Load(object sender, System.EventArgs e)
		{
            DisplayUITextString();
            DataTable ListTable;
            BuildResultTable(out ListTable);
            AddResultDataToTable(ref ListTable);
            _ResultList = ListTable;

            if (_DisturberSelected)
            {
                // If the certification result has been used as a disturbed, remove it from the list.
                RemoveUsedDisturbedLinkAndDisturberListFromResultList();
            }

            // Binding raises InitializeLayout, which hides the key and frequency columns.
            grdResultList.DataSource = ListTable;
            grdResultList.DataBind();
            grdResultList.Refresh();

		}

		/// <summary>
		/// These columns use fixed, untranslated names, so hiding them works in any language.
		/// </summary>
		private void grdResultList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            e.Layout.Bands[0].Columns["Project Key"].Hidden = true;
            e.Layout.Bands[0].Columns["Result Key"].Hidden = true;
            e.Layout.Bands[0].Columns["NumOfFreqPoints"].Hidden = true;
		}

		/// <summary>
		/// Shares the OK path. If nothing usable is selected, the dialog stays open.
		/// </summary>
		private void grdResultList_DoubleClick(object sender, System.EventArgs e)
		{
			if (SelectItemFromResultList() == false)
			{
                return;
			}
			
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
            if (SelectItemFromResultList() == false)
            {
                return;
            }

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Selection fields are not reset here, so callers must check DialogResult before reading
		/// them.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Returns false when no row is selected or its project key is empty; the callers then
		/// leave the dialog open. Only the first selected row is read.
		/// </summary>
		private bool SelectItemFromResultList()
		{
			if (grdResultList.Selected.Rows.Count == 0)
			{
				return false;
			}

			_ProjectKey = grdResultList.Selected.Rows[0].Cells["Project Key"].Value.ToString();
			if (_ProjectKey == "")
			{
				return false;
			}

			_CertificationResultKey = grdResultList.Selected.Rows[0].Cells["Result Key"].Value.ToString();
            _CircuitID = grdResultList.Selected.Rows[0].Cells[CircuitIDColumn].Value.ToString();
            string NumOfFreq = grdResultList.Selected.Rows[0].Cells["NumOfFreqPoints"].Value.ToString();
            // The value was written from an int column as text, so this converts it straight back.
            _NumOfFreqPoints = Convert.ToInt32(NumOfFreq);

            // An empty cell means the summary had a null AXTResult or a code outside 0 to 2.
            // Either case gives false, while Pass, Fail or Informative text gives true.
            if (grdResultList.Selected.Rows[0].Cells[AXTResultColumn].Value.ToString() == "")
            {
                _AXTResultSaved = false;
            }
            else
            {
                _AXTResultSaved = true;
            }

            // Clear all data for the new list if they have been created. 
            if (_ResultList != null) 
                _ResultList.Clear();

			// All needed cell values were copied before the bound table was cleared above. Reading
			// cells after that clear would find no rows.
			return true;
		}

        /// <summary>
        /// Relies on _ResultList already holding the loaded rows and on the manager's AXT data
        /// naming the disturbed key and the disturber list.
        /// </summary>
        private void RemoveUsedDisturbedLinkAndDisturberListFromResultList()
        {
            AXTDisturberDataInfo disturberDataInfo;
            AXTInfo axtInfo = managerApplicationManager.AXTData;

            // Remove disturbed link certification details from the result list
            for (int resultIndex = 0; resultIndex < _ResultList.Rows.Count; resultIndex++)
            {
                // Only the first row matching the disturbed key is removed; the loop breaks after
                // it.
                if (_ResultList.Rows[resultIndex]["Result Key"].ToString() == axtInfo.DisturbedCertificationResultKey)
                {
                    _ResultList.Rows[resultIndex].Delete();
                    _ResultList.AcceptChanges();
                    break;
                }
            }

            // Remove disturber link certification details from the result list
            for (int resultIndex = 0; resultIndex < _ResultList.Rows.Count; resultIndex++)
            {
                // Each result row is compared against every disturber entry; the first match
                // removes the row.
                for (int i = 0; i < axtInfo.CurrAXTData.DisturberDataInfoList.Count; i++)
                {
                    disturberDataInfo = (AXTDisturberDataInfo)axtInfo.CurrAXTData.DisturberDataInfoList[i];
                    if (_ResultList.Rows[resultIndex]["Result Key"].ToString() == disturberDataInfo.DisturberCertificationResultKey)
                    {
                        _ResultList.Rows[resultIndex].Delete();
                        _ResultList.AcceptChanges();

                        // Removing the row shifts the next one into the same index, so the index
                        // is stepped back to check that position again. With rows A, B, C and B a
                        // disturber: at index 1 B goes, C moves to 1, the index drops to 0 and
                        // rises back to 1 to test C.
                        resultIndex--;
                        break;
                    }
                }
            }

            _ResultList.AcceptChanges();

            // Binds the filtered table here; the Load handler then binds the same table again.
            grdResultList.DataSource = _ResultList;
            grdResultList.DataBind();
            grdResultList.Refresh();
        }

#region Properties

		/// <summary>
		/// Read only in the Load handler, so it has an effect only when set before the form loads.
		/// </summary>
		public bool DisturberSelected
		{
			get
			{
				return _DisturberSelected;
			}
			set
			{
				_DisturberSelected = value;
			}
		}

		public string ProjectKey
		{
			get
			{
				return _ProjectKey;
			}
			set
			{
				_ProjectKey = value;
			}
		}

		public string CertificationResultKey
		{
			get
			{
				return _CertificationResultKey;
			}
			set
			{
				_CertificationResultKey = value;
			}
		}

		public string CircuitID
		{
			get
			{
				return _CircuitID;
			}
			set
			{
				_CircuitID = value;
			}
		}

        /// <summary>
        /// Parsed from the selected row's hidden column when a selection succeeds.
        /// </summary>
        public int NumOfFreqPoints
        {
            get
            {
                return _NumOfFreqPoints;
            }
            set
            {
                _NumOfFreqPoints = value;
            }
        }

        /// <summary>
        /// True when the selected row showed any AXT result text.
        /// </summary>
        public bool AXTResultSaved
        {
            get
            {
                return _AXTResultSaved;
            }
            set
            {
                _AXTResultSaved = value;
            }
        }

        /// <summary>
        /// The same object bound to the grid. After a successful selection it has been emptied.
        /// </summary>
        public DataTable ResultList
		{
			get
			{
				return _ResultList;
			}
			set
			{
				_ResultList = value;
			}
		}

		public string DisturberSelectItem
		{
			get
			{
				return _DisturberSelectItem;
			}
			set
			{
				_DisturberSelectItem = value;
			}
		}

		#endregion

	}

    #region TwistedPairResult
    /// <summary>
    /// Column name constants. ProjectKey, CertificationResultKey and NumOfFreqPoints equal the
    /// fixed column names in the form's table, while the form builds its other headers from
    /// translated text at run time.
    /// </summary>
    public class TPResultFields
        {
            public const string ProjectKey			        = "Project Key";
            public const string CertificationResultKey	    = "Result Key";
            public const string CircuitID                   = "Circuit ID";
            public const string TestStandard                = "Test Standard";
            public const string Result                      = "Result";
            public const string Length                      = "Length";
            public const string AXTResult                   = "AXTResult";
            public const string NumOfFreqPoints             = "NumOfFreqPoints";
            public const string LengthInFeet                = "LengthInFeet";
            public const string LengthInMeter               = "LengthInMeter";
            
            public TPResultFields()
            {
            }
        }
    #endregion

}
