/*
 * A dialog that lists twisted-pair auto tests, each joined to its test configuration, in an
 * Infragistics grid, and lets the user add, edit, delete and, in one-project mode, tick which
 * tests belong to the project's quick pick. On Load, Initialize builds the shared table schema and
 * AddAutoTestDataToTable fills and binds it. Mouse clicks on the grid track the selected row and
 * its DataTable index, and toggle the quick pick checkbox. Add and Edit pass a one-row copy of
 * that data to the manager's popup and then copy the returned row back into the grid. On Close, a
 * changed quick pick set is rewritten in one transaction, and Delete removes an auto test in
 * another.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Infragistics.Win.UltraWinGrid;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The form keeps its state in fields that the grid's mouse handler, the popup code and the
	/// save-on-close code all share, so these members must be called in the order the events
	/// arrive.
	/// </summary>
	public class AutoTestList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPageHeader;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnAddNew;
		private System.Windows.Forms.Button btnclose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdAutoTests;
		/// <summary>
		/// The list mode given by the caller: it chooses what Initialize loads, whether the quick
		/// pick column is shown, and whether Close saves quick picks.
		/// </summary>
		private ListAllOr _AutoTestToLoad;
		/// <summary>
		/// Only when this is true does closing in one-project mode delete and rewrite the project's
		/// quick pick rows; it is never reset to false here.
		/// </summary>
		private bool _QuicPickChange; //indicates whether the QuickPick column changed
		/// <summary>
		/// Set from the manager's ProjectInfo in one-project mode; it filters the quick pick rows
		/// that are read, deleted and inserted.
		/// </summary>
		private string _TPProjectKey = "";
		private string _ProjectKey = "";
		/// <summary>
		/// The row last selected by HighlightRow, so the next click can clear its selection and
		/// back color.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow _PrevHighLightedRow;
		/// <summary>
		/// An index into the bound DataTable's Rows, not into the grid's display order. It stays -1
		/// until the first click that lands on a cell.
		/// </summary>
		private int _SelectedIndex = -1;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		/// <summary>
		/// Set by any click on a row and cleared after a popup returns an item; Edit and
		/// InvokePopup check it before they read _SelectedIndex.
		/// </summary>
		private bool _IsItemSelected;
		/// <summary>
		/// Counts row clicks since the timer last ticked, for double-click detection in
		/// UpdateControlAndVariables.
		/// </summary>
		private int _ClickCount = 0;
		private bool _SameRowSelected;
		/// <summary>
		/// Created inside the components container, so Dispose releases it along with that
		/// container.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private IApplicationManager managerApplicationManager;
		/// <summary>
		/// Written only by the exception path of DeleteAutoTest.
		/// </summary>
		private string _LastErrorMessage = "";

		/// <summary>
		/// Leaves the manager null and the mode at its default, so only the two-argument
		/// constructor supplies what Load reads.
		/// </summary>
		public AutoTestList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The fields are set before InitializeComponent, and no data is read until the Load event
		/// runs Initialize.
		/// </summary>
		public AutoTestList(IApplicationManager parManagerApplicationManager, ListAllOr AutoTestToLoad)
		{
			managerApplicationManager = parManagerApplicationManager;
			_AutoTestToLoad = AutoTestToLoad;				

			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutoTestList));
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.grdAutoTests = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnclose = new System.Windows.Forms.Button();
			this.btnAddNew = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdAutoTests)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPageHeader
			// 
			this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPageHeader.ForeColor = System.Drawing.Color.White;
			this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
			this.lblPageHeader.Name = "lblPageHeader";
			this.lblPageHeader.Size = new System.Drawing.Size(616, 32);
			this.lblPageHeader.TabIndex = 21;
			this.lblPageHeader.Text = "Auto Test Information";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grdAutoTests
			// 
			this.grdAutoTests.AllowDrop = true;
			this.grdAutoTests.DisplayLayout.AddNewBox.Prompt = "Add a new Client...";
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.Silver;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grdAutoTests.DisplayLayout.Appearance = appearance1;
			this.grdAutoTests.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
			this.grdAutoTests.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdAutoTests.DisplayLayout.MaxColScrollRegions = 1;
			this.grdAutoTests.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdAutoTests.DisplayLayout.Override.CellAppearance = appearance6;
			this.grdAutoTests.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.grdAutoTests.DisplayLayout.Override.NullText = "";
			this.grdAutoTests.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdAutoTests.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.grdAutoTests.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdAutoTests.Location = new System.Drawing.Point(3, 16);
			this.grdAutoTests.Name = "grdAutoTests";
			this.grdAutoTests.Size = new System.Drawing.Size(610, 283);
			this.grdAutoTests.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdAutoTests.TabIndex = 22;
			this.grdAutoTests.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAutoTests_MouseDown);
			this.grdAutoTests.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAutoTests_InitializeLayout);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.grdAutoTests);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(616, 302);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnDelete);
			this.groupBox2.Controls.Add(this.btnEdit);
			this.groupBox2.Controls.Add(this.btnclose);
			this.groupBox2.Controls.Add(this.btnAddNew);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 278);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(616, 56);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.Location = new System.Drawing.Point(209, 24);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEdit.Location = new System.Drawing.Point(113, 24);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.TabIndex = 2;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnclose
			// 
			this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnclose.Location = new System.Drawing.Point(512, 24);
			this.btnclose.Name = "btnclose";
			this.btnclose.TabIndex = 1;
			this.btnclose.Text = "Close";
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnAddNew
			// 
			this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddNew.Location = new System.Drawing.Point(20, 24);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.TabIndex = 0;
			this.btnAddNew.Text = "Add New";
			this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// AutoTestList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 334);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblPageHeader);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AutoTestList";
			this.Text = "AutoTestList";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AutoTestList_Closing);
			this.Load += new System.EventHandler(this.AutoTestList_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdAutoTests)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wraps a value in single quotes for SQL text and doubles any embedded quote; for example
		/// O'Neil becomes 'O''Neil', and null becomes ''.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return "'" + (value == null ? "" : value.Replace("'", "''")) + "'";
		}

		/// <summary>
		/// Data loads on Load rather than in the constructor, so the grid control exists when the
		/// table is bound to it.
		/// </summary>
		private void AutoTestList_Load(object sender, System.EventArgs e)
		{
			Initialize();
		}

		/// <summary>
		/// Builds an empty table with the shared schema and lets AddAutoTestDataToTable fill and
		/// bind it, using the project key that fits the mode. A mode other than the two tested here
		/// loads nothing.
		/// </summary>
		private void Initialize()
		{			
			DataTable AutoTestTable;

			AutoTestTable = BuildAutoTestDataTable();

			// Show-all mode passes an empty project key, so no quick pick lookup is made.
			if(ListAllOr.ShowAll == _AutoTestToLoad)
			{
				AddAutoTestDataToTable(ref AutoTestTable, "", false);
			}
			else
			{
				if(ListAllOr.ShowForOneProject == _AutoTestToLoad)
				{
					// When no project is open, the grid is never bound and its DataSource stays
					// null, a case that Clear allows for.
					if(null != managerApplicationManager.ProjectInfo)
					{
						_ProjectKey = managerApplicationManager.ProjectInfo.ProjectKey;
						_TPProjectKey = managerApplicationManager.ProjectInfo.TwistedPairProjectKey;
						AddAutoTestDataToTable(ref AutoTestTable, _TPProjectKey, false);
					}
				}
			}
		}

		/// <summary>
		/// Populate the AutoTest data table and bind it to the grid
		/// </summary>
		/// <param name="AutoTestTable">The AutoTest Data Table waiting to be populated</param>
		/// <param name="TPProjectKey">The related TwistedPairAutoTestProject.TwistedPairProjectKey key</param>
		/// <returns>true:succeed; false:fail</returns>
		private bool AddAutoTestDataToTable(ref DataTable AutoTestTable, string TPProjectKey, 
										    bool InQuickPick)
		{								
			DataRow AutoTestRow;
			DbSelectInfo SQLInfo;
			bool rValue;
			int CableMediaKey;
			int goverBodyKey;
			int standardKey;
			int physicalLinkKey;
			int OriginKey;
			ArrayList QPTPAutoTestKeys = new ArrayList();
			string TwistedPairAutoTestKey;
			Hashtable goberningBodies;
			Hashtable standards;
			Hashtable physicalLinkTypes;
			int iRowCount;

			// Outside show-for-all mode, an empty project key returns false before any query runs,
			// and the grid is left unbound.
			if(TPProjectKey.Length == 0 && ListAllOr.ShowForAll != _AutoTestToLoad)
			{
				return false;
			}

			// With a project key, the keys already in that project's quick pick are read first, so
			// each auto test row can be marked checked or unchecked.
			if(TPProjectKey.Length > 0)
			{
				SQLInfo = new DbSelectInfo();
				SQLInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RecordSet);
				SQLInfo.AddFromTables("TwistedPairAutoTestQuickPick");
				SQLInfo.AddCriteria("TwistedPairAutoTestQuickPick", "TwistedPairProjectKey", SqlQuote(TPProjectKey),
					"=", "And");
				SQLInfo.AddSelectColumn("TwistedPairAutoTestQuickPick", "TwistedPairAutotestKey");
				rValue = managerApplicationManager.LoadRecord(ref SQLInfo);
				// If this read fails, no message is shown and the key list stays empty, so every
				// row loads unchecked.
				if(rValue == true)
				{
					foreach(DataRow row2 in SQLInfo.DbDataSet.Tables[0].Rows)
					{
						TwistedPairAutoTestKey = row2["TwistedPairAutotestKey"].ToString();
						QPTPAutoTestKeys.Add(TwistedPairAutoTestKey);
					}
				}
				SQLInfo.Clear();
			}
			
			// The second query has no project filter, so every auto test that has a matching test
			// configuration is listed, in every mode.
			SQLInfo = new DbSelectInfo();
			SQLInfo.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet", ExecuteType.RecordSet);
			SQLInfo.AddFromTables(new string[]{"TestConfiguration","TwistedPairAutoTest"});
			SQLInfo.AddCriteria2("TestConfiguration", "TestConfigurationKey", "TwistedPairAutoTest", 
				"TestConfigurationKey", "=");
												
			SQLInfo.AddSelectColumn("TestConfiguration", "TestConfigurationKey");
			SQLInfo.AddSelectColumn("TestConfiguration", "Name");
			SQLInfo.AddSelectColumn("TestConfiguration", "CableMediaTypeEnum");
			SQLInfo.AddSelectColumn("TestConfiguration", "OriginTypeEnum");
			SQLInfo.AddSelectColumn("TestConfiguration", "Comment");
			SQLInfo.AddSelectColumn("TwistedPairAutoTest", "TwistedPairAutotestKey");			
			SQLInfo.AddSelectColumn("TwistedPairAutoTest", "GoverningBodyEnum");
			SQLInfo.AddSelectColumn("TwistedPairAutoTest", "StandardEnum");
			SQLInfo.AddSelectColumn("TwistedPairAutoTest", "PhysicalLinkEnum");
			
			rValue = managerApplicationManager.LoadRecord(ref SQLInfo);

			if(rValue == true)
			{
				for (iRowCount = 0; iRowCount < SQLInfo.DbDataSet.Tables[0].Rows.Count; iRowCount++) 
				{
					AutoTestRow = AutoTestTable.NewRow();
					// Without a project key the quick pick cell is left as DBNull, which the
					// hidden show-all column allows for.
					if(TPProjectKey.Length > 0)
					{
						TwistedPairAutoTestKey = 
							SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["TwistedPairAutotestKey"].ToString();
						if (QPTPAutoTestKeys.Contains(TwistedPairAutoTestKey))
						{
							AutoTestRow["In Quick Pick"] = true;
						}
						else
						{
							AutoTestRow["In Quick Pick"] = false;
						}
					}

					AutoTestRow["TwistedPairAutotestKey"] = 
						SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["TwistedPairAutotestKey"].ToString();
					AutoTestRow["TestConfiguration"] = SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["Name"].ToString();
					AutoTestRow["TestConfigurationKey"] = 
						SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["TestConfigurationKey"].ToString();

					// Each enum code is stored in the database as a number and read back through
					// its string form. A NULL becomes an empty string, and Convert.ToInt32 throws
					// on that.
					CableMediaKey = System.Convert.ToInt32(SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["CableMediaTypeEnum"].ToString());
					// The display text comes from the manager's lookup table. A code with no entry
					// makes the Hashtable indexer return null, and ToString then throws.
					AutoTestRow["CableMedia"] = managerApplicationManager.CableMediaTypeHash[CableMediaKey].ToString();
					AutoTestRow["CableMediaTypeEnum"] = CableMediaKey;

					goverBodyKey = System.Convert.ToInt32(SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["GoverningBodyEnum"].ToString());
					// The governing body, standard and physical link lookups are loaded again for
					// each row and cleared after the row is added.
					goberningBodies = new Hashtable();
					managerApplicationManager.LoadGoverningBodiesValues(ref goberningBodies);
					AutoTestRow["GoverningBody"] = goberningBodies[goverBodyKey].ToString();
					AutoTestRow["GoverningBodyEnum"] = goverBodyKey;
				
					standardKey = System.Convert.ToInt32(SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["StandardEnum"].ToString());
					standards = new Hashtable();
					managerApplicationManager.LoadStandardBodiesValues(ref standards);
					AutoTestRow["Standard"] = standards[standardKey].ToString();
					AutoTestRow["StandardEnum"] = standardKey;
				
					physicalLinkKey = System.Convert.ToInt32(SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["PhysicalLinkEnum"].ToString());
					physicalLinkTypes = new Hashtable();
					managerApplicationManager.LoadPhysicalLinkTypeValues(ref physicalLinkTypes);			
					AutoTestRow["PhysicalLink"] = physicalLinkTypes[physicalLinkKey].ToString();
					AutoTestRow["PhysicalLinkEnum"] = physicalLinkKey;

					OriginKey = System.Convert.ToInt32(SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["OriginTypeEnum"].ToString());
					AutoTestRow["Origin"] = managerApplicationManager.OriginTypeHash[OriginKey].ToString();
					AutoTestRow["OriginTypeEnum"] = OriginKey;

					AutoTestRow["Comment"] = SQLInfo.DbDataSet.Tables[0].Rows[iRowCount]["Comment"].ToString();

					// The numeric codes go into string-typed columns, so a code such as 3 is kept
					// as the text "3".
					AutoTestTable.Rows.Add(AutoTestRow);

					physicalLinkTypes.Clear();
					goberningBodies.Clear();
					standards.Clear();
				}
			}
			else
			{
				// On a failed load the table reference is set to null through the ref parameter,
				// so the caller's variable is cleared and the grid is bound to null.
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				AutoTestTable = null;
				rValue = false;
			}

			SQLInfo.Clear();
			QPTPAutoTestKeys.Clear();

			//Bind the grid to the datatable
			grdAutoTests.DataSource = AutoTestTable;
			// Binding raises the grid's InitializeLayout event, and that handler hides the key and
			// enum columns.
			grdAutoTests.DataBind();
			
			// Set ColumnWidths to allow space available in the grid
			grdAutoTests.DisplayLayout.Bands[0].Columns["PhysicalLink"].Layout.AutoFitStyle = 
				AutoFitStyle.ResizeAllColumns;
			// The result is the success of the main query. A failed quick pick read does not
			// change it.
			return rValue;
		}

		/// <summary>
		/// In one-project mode a failed quick pick save returns Cancel and keeps the table.
		/// Otherwise the rows are cleared before the form closes with OK.
		/// </summary>
		private void btnclose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			if(ListAllOr.ShowForOneProject == _AutoTestToLoad)
			{
				if(!SaveProectAndAutoTestRelation())
				{
					DialogResult = DialogResult.Cancel;
					return;
				}
			}
			Clear();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Save the autotest information in the QuickPick Pane
		/// </summary>
		/// <returns></returns>
		private bool SaveProectAndAutoTestRelation()
		{			
			// No database work runs unless the form is in one-project mode and a checkbox was
			// toggled; every other case counts as success.
			if(ListAllOr.ShowForOneProject == _AutoTestToLoad)
			{
				if(false == _QuicPickChange)
				{
					return true;
				}
			}
			else
			{
				return true;
			}

			bool blnInQuickPick = false;
			bool rValue;
			string TPAutoTestKey = "";
			DbInsertInfo DbInsert;
			DbDeleteInfo DbDelete;
			
			DbTransactionInfoEx TransInfo = new DbTransactionInfoEx();

			//Begin the transation
			TransInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
			// If BeginTransaction fails, the transaction info is ended and the call is made once
			// more. A second failure shows the error and aborts the save.
			rValue = managerApplicationManager.BeginTransaction(ref TransInfo);

			if(rValue == false) 
			{
				managerApplicationManager.EndTransaction(ref TransInfo);
				rValue = managerApplicationManager.BeginTransaction(ref TransInfo);
				if(rValue == false) 
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}	
			}

			//wipe off all whole tho'e records in the related project quick pick
			DbDelete = new DbDeleteInfo();
			// The project's quick pick is replaced as a whole: every existing row for the project
			// is deleted, then one row is inserted for each checked grid row.
			DbDelete.DeleteTable = "TwistedPairAutoTestQuickPick";							
			DbDelete.AddCriteria("TwistedPairAutoTestQuickPick", "TwistedPairProjectKey", 
				SqlQuote(_TPProjectKey), "=");
			rValue = managerApplicationManager.DeleteRecord(ref DbDelete);

			if(false == rValue)
			{
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				managerApplicationManager.Rollback(ref TransInfo);
				managerApplicationManager.EndTransaction(ref TransInfo);
				DbDelete.Clear();
				return false;
			}
			DbDelete.Clear();

			//Insert records in the TwistedPairAutoTestQuickPick table
			DbInsert = new DbInsertInfo();
			DbInsert.InsertTable = "TwistedPairAutoTestQuickPick";
			for (int i = 0; i < grdAutoTests.Rows.Count; i++) 
			{
				// This cast needs a true or false in every row. Rows loaded with a project key and
				// rows added by InsertAutoTestItem always have one.
				blnInQuickPick = (bool)grdAutoTests.Rows[i].Cells["In Quick Pick"].Value;
				if(blnInQuickPick)
				{
					TPAutoTestKey = grdAutoTests.Rows[i].Cells["TwistedPairAutotestKey"].Value.ToString();

					DbInsert.AddColumnValue("TwistedPairAutotestKey", SqlQuote(TPAutoTestKey), ColumnType.String);
					DbInsert.AddColumnValue("TwistedPairProjectKey", SqlQuote(_TPProjectKey), ColumnType.String);
					
					rValue = managerApplicationManager.InsertRecord(ref DbInsert);
					if(rValue == false)
					{
						MessageBox.Show(managerApplicationManager.LastErrorMessage);
						managerApplicationManager.Rollback(ref TransInfo);
						managerApplicationManager.EndTransaction(ref TransInfo);
						DbInsert.Clear();
						return false;
					}
				}
				// Clearing after each grid row stops column values from one insert from carrying
				// into the next.
				DbInsert.Clear();
			}
										
			// Rows are committed only after every checked row has been inserted; any failure above
			// rolls back the delete as well.
			managerApplicationManager.Commit(ref TransInfo);
			managerApplicationManager.EndTransaction(ref TransInfo);

			return true;
		}

		/// <summary>
		/// Enables Edit and Delete to match the selection. For a selected row it also counts
		/// clicks: the first click starts the timer, and a second click before the timer ticks
		/// opens the edit popup when _SameRowSelected is set.
		/// </summary>
		private void UpdateControlAndVariables(bool AutoTestSelected)
		{
			btnEdit.Enabled = AutoTestSelected;
			btnDelete.Enabled = AutoTestSelected;
			if(AutoTestSelected)
			{
				if(_ClickCount == 0)
				{
					timer1.Start();
				}
				_ClickCount = _ClickCount + 1;
				if((_ClickCount == 2) && (_SameRowSelected == true))
				{				
					InvokePopup(ItemAddEdit.EditExisting);				
				}
			}
		}

		/// <summary>
		/// Runs when the table is bound, and hides the key and enum columns that only the popup and
		/// the save code use.
		/// </summary>
		private void grdAutoTests_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//Hide columns
			e.Layout.Bands[0].Columns["TwistedPairAutotestKey"].Hidden = true;
			e.Layout.Bands[0].Columns["TestConfigurationKey"].Hidden = true;
			e.Layout.Bands[0].Columns["CableMediaTypeEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["GoverningBodyEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["StandardEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["PhysicalLinkEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["OriginTypeEnum"].Hidden = true;

			// The quick pick column is shown only outside show-all mode, where it holds true or
			// false values.
			if(ListAllOr.ShowAll == _AutoTestToLoad)
			{
				e.Layout.Bands[0].Columns["In Quick Pick"].Hidden = true;
			}
			else
			{
				e.Layout.Bands[0].Columns["In Quick Pick"].Hidden = false;
			}

			// alternate rows backcolor
			e.Layout.Bands[0].Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;

			e.Layout.Override.RowSizing = RowSizing.Sychronized;
			this.grdAutoTests.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
			// Multi-column sorting lets the grid's row order differ from the DataTable's, which is
			// why MouseDown takes _SelectedIndex from the table.
			e.Layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
		}

		/// <summary>
		/// Clear is also called by btnclose_Click before Close raises this event; clearing an
		/// already empty table does nothing.
		/// </summary>
		private void AutoTestList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Clear();
		}

		/// <summary>
		/// Empties the bound table but keeps it bound. Nothing happens when no table was ever
		/// bound.
		/// </summary>
		private void Clear()
		{
			//Clear the data table
			DataTable AutoTestTable = (DataTable)grdAutoTests.DataSource; 
			if(null != AutoTestTable)
			{
				AutoTestTable.Clear();
			}
		}

		/// <summary>
		/// Hit-tests the click twice: once for the row, which sets the selection, and once for the
		/// cell, which toggles the quick pick and records the DataTable index. A click on a header
		/// or on empty space only disables Edit and Delete.
		/// </summary>
		private void grdAutoTests_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{						
			UltraGridRow ClickRow = HighlightRow(e);
			if(null != ClickRow)
			{
				ClickRow.Selected = true;
				_IsItemSelected = true;
				
				UltraGridCell cell = SelectCell(e);
				if(null != cell)
				{
					// Only the quick pick column is Boolean in the shared schema, so this test
					// finds the checkbox cell. Its value is flipped here, and the change flag lets
					// Close save it.
					if(cell.Column.DataType == System.Type.GetType("System.Boolean"))
					{
						_QuicPickChange = true;
						bool blnInQuickPick = (Boolean)cell.Value;
						if(blnInQuickPick == false)
						{
							cell.Value = true;
						}
						else
						{
							cell.Value = false;
						}
					}
					// InvokePopup reads the bound DataTable at this index, so the index is taken
					// from the row's position in that table. The index is set only when a
					// cell is hit; a click elsewhere on a row keeps the previous index.
					_SelectedIndex = ((DataTable)grdAutoTests.DataSource).Rows.IndexOf(((DataRowView)cell.Row.ListObject).Row);
				}
				UpdateControlAndVariables(true);
			}			
			else
			{
				UpdateControlAndVariables(false);
			}
		}

		/// <summary>
		/// Finds the row under the pointer, moves the selection to it from the row clicked before,
		/// and returns it. It returns null when the point is over no row.
		/// </summary>
		private UltraGridRow HighlightRow(System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement OverElement;
			Point clickPoint;
			UltraGridRow clickedRow = null;
			
			clickPoint = new Point(e.X, e.Y);
			OverElement = this.grdAutoTests.DisplayLayout.UIElement.ElementFromPoint(clickPoint);
			if(null != OverElement)
			{ 
				// GetContext also returns the row when the point is over a cell or another element
				// inside that row.
				clickedRow = (UltraGridRow) OverElement.GetContext(typeof(UltraGridRow));
				if(null != clickedRow)
				{
					// The previous row is deselected and its back color reset to white before the
					// new row is selected, so only one row is highlighted.
					if(null != _PrevHighLightedRow)
					{
						_PrevHighLightedRow.Selected = false;
						_PrevHighLightedRow.Appearance.BackColor = Color.White;
					}
					clickedRow.Selected = true;
					_PrevHighLightedRow = clickedRow;
				}
			}
			
			return clickedRow;
		}
		/// <summary>
		/// Uses the same hit test as HighlightRow but asks for the cell, so it returns null for a
		/// row selector or for space outside the cells.
		/// </summary>
		private UltraGridCell SelectCell(System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement OverElement;
			Point clickPoint;
			UltraGridCell clickedCell = null;
			
			clickPoint = new Point(e.X, e.Y);
			OverElement = this.grdAutoTests.DisplayLayout.UIElement.ElementFromPoint(clickPoint);
			
			if(null != OverElement)
			{ 
				clickedCell = (UltraGridCell) OverElement.GetContext(typeof(UltraGridCell));
			}

			return clickedCell;
		}

		private void btnAddNew_Click(object sender, System.EventArgs e)
		{			
			InvokePopup(ItemAddEdit.AddNew);
		}

		/// <summary>
		/// Does nothing until a row has been clicked.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(_IsItemSelected == false)
			{				
				return;
			}

			InvokePopup(ItemAddEdit.EditExisting);
		}

		/// <summary>
		/// Builds a one-row table for the popup from the selected grid row. After a successful
		/// popup it takes the manager's returned table and applies it to the grid as an edit or an
		/// insert.
		/// </summary>
		private void InvokePopup(ItemAddEdit AddOrEdit)
		{						
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			DataTable AutoTestItemTable;
			
			// With no selection the popup receives null instead of a prefilled row.
			if(_IsItemSelected)
			{
				AutoTestItemTable = BuildAutoTestDataTable();

				DataRow newRow = AutoTestItemTable.NewRow();
				DataTable gridTable = (DataTable)grdAutoTests.DataSource;

				if(AddOrEdit ==ItemAddEdit.EditExisting)
				{
					newRow["TwistedPairAutotestKey"] = gridTable.Rows[_SelectedIndex]["TwistedPairAutotestKey"];
					newRow["TestConfigurationKey"] = gridTable.Rows[_SelectedIndex]["TestConfigurationKey"];
				}
				else if(ItemAddEdit.AddNew == AddOrEdit)
				{
					// Add New gives the copy fresh GUID keys and takes every other field from the
					// selected row, so the new item starts as a copy of it.
					newRow["TwistedPairAutotestKey"] = Guid.NewGuid().ToString();
					newRow["TestConfigurationKey"] = Guid.NewGuid().ToString();
				}
				
				// _SelectedIndex indexes the bound DataTable, so these reads find the clicked row
				// even after the grid has been sorted.
				newRow["TestConfiguration"]    = gridTable.Rows[_SelectedIndex]["TestConfiguration"];
				newRow["CableMedia"]   = gridTable.Rows[_SelectedIndex]["CableMedia"];
				newRow["CableMediaTypeEnum"]   = gridTable.Rows[_SelectedIndex]["CableMediaTypeEnum"];
				newRow["GoverningBody"]   = gridTable.Rows[_SelectedIndex]["GoverningBody"];
				newRow["GoverningBodyEnum"]    = gridTable.Rows[_SelectedIndex]["GoverningBodyEnum"];
				newRow["Standard"]   = gridTable.Rows[_SelectedIndex]["Standard"];
				newRow["StandardEnum"]    = gridTable.Rows[_SelectedIndex]["StandardEnum"];
				newRow["PhysicalLink"]   = gridTable.Rows[_SelectedIndex]["PhysicalLink"];
				newRow["PhysicalLinkEnum"]    = gridTable.Rows[_SelectedIndex]["PhysicalLinkEnum"];
				newRow["Origin"]   = gridTable.Rows[_SelectedIndex]["Origin"];
				newRow["OriginTypeEnum"]    = gridTable.Rows[_SelectedIndex]["OriginTypeEnum"];
				newRow["Comment"]   = gridTable.Rows[_SelectedIndex]["Comment"];

				AutoTestItemTable.Rows.Add(newRow);
							
			}
			else
			{
				AutoTestItemTable = null;
			}

			// The grid changes only when the popup returns true and the manager holds a result
			// table.
			if(managerApplicationManager.PopupPaneMgr.ShowAutoTestEditOrAdd(ref AutoTestItemTable, AddOrEdit, _AutoTestToLoad))
			{
				if(managerApplicationManager.AutoTestItemTable != null)
				{
					AutoTestItemTable = managerApplicationManager.AutoTestItemTable;
					if(ItemAddEdit.EditExisting == AddOrEdit)
					{
						UpdateAutoTestItem(ref AutoTestItemTable);
					}
					else
					{
						InsertAutoTestItem(ref AutoTestItemTable);				
					}
					//Clear the orginal item table of the ModelManager
					managerApplicationManager.AutoTestItemTable.Clear();
					// The manager's result table is emptied and released so that a later popup
					// does not pick up this result again.
					managerApplicationManager.AutoTestItemTable = null;

					// The selection is dropped, so a new click is needed before Edit or the next
					// popup can use a row.
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
					_IsItemSelected = false;
				}
			}		
		}
		
		/// <summary>
		/// Writes the popup's values into the grid's first selected row. That row is the one
		/// MouseDown selected, so it should be the row the popup was filled from.
		/// </summary>
		private void UpdateAutoTestItem(ref DataTable AutoTestItemTable)
		{
			grdAutoTests.Selected.Rows[0].Cells["TwistedPairAutotestKey"].Value = AutoTestItemTable.Rows[0]["TwistedPairAutotestKey"];
			grdAutoTests.Selected.Rows[0].Cells["TestConfiguration"].Value = AutoTestItemTable.Rows[0]["TestConfiguration"];
			grdAutoTests.Selected.Rows[0].Cells["TestConfigurationKey"].Value = AutoTestItemTable.Rows[0]["TestConfigurationKey"];
			grdAutoTests.Selected.Rows[0].Cells["CableMedia"].Value = AutoTestItemTable.Rows[0]["CableMedia"];
			grdAutoTests.Selected.Rows[0].Cells["CableMediaTypeEnum"].Value = AutoTestItemTable.Rows[0]["CableMediaTypeEnum"];
			grdAutoTests.Selected.Rows[0].Cells["GoverningBody"].Value = AutoTestItemTable.Rows[0]["GoverningBody"];
			grdAutoTests.Selected.Rows[0].Cells["GoverningBodyEnum"].Value = AutoTestItemTable.Rows[0]["GoverningBodyEnum"];
			grdAutoTests.Selected.Rows[0].Cells["Standard"].Value = AutoTestItemTable.Rows[0]["Standard"];
			grdAutoTests.Selected.Rows[0].Cells["StandardEnum"].Value = AutoTestItemTable.Rows[0]["StandardEnum"];
			grdAutoTests.Selected.Rows[0].Cells["PhysicalLink"].Value = AutoTestItemTable.Rows[0]["PhysicalLink"];
			grdAutoTests.Selected.Rows[0].Cells["PhysicalLinkEnum"].Value = AutoTestItemTable.Rows[0]["PhysicalLinkEnum"];
			grdAutoTests.Selected.Rows[0].Cells["Origin"].Value = AutoTestItemTable.Rows[0]["Origin"];
			grdAutoTests.Selected.Rows[0].Cells["OriginTypeEnum"].Value = AutoTestItemTable.Rows[0]["OriginTypeEnum"];
			grdAutoTests.Selected.Rows[0].Cells["Comment"].Value = AutoTestItemTable.Rows[0]["Comment"];	
		
			// The highlight is cleared after the edit so the updated row is shown unselected.
			if(_PrevHighLightedRow != null)
			{
				_PrevHighLightedRow.Selected = false;
				_PrevHighLightedRow.Appearance.BackColor = Color.White;
			}
			grdAutoTests.Refresh();
		}

		/// <summary>
		/// Adds the popup's row to the bound table with the quick pick set to false, so the Boolean
		/// cast in the save loop holds for it.
		/// </summary>
		private void InsertAutoTestItem(ref DataTable AutoTestItemTable)
		{						
			DataTable AutoTestTable = (DataTable)grdAutoTests.DataSource;
			DataRow newRow = AutoTestTable.NewRow();

			newRow["In Quick Pick"] = false;
			newRow["TwistedPairAutotestKey"] = AutoTestItemTable.Rows[0]["TwistedPairAutotestKey"];
			newRow["TestConfiguration"] = AutoTestItemTable.Rows[0]["TestConfiguration"];
			newRow["TestConfigurationKey"] = AutoTestItemTable.Rows[0]["TestConfigurationKey"];
			newRow["CableMedia"] = AutoTestItemTable.Rows[0]["CableMedia"];
			newRow["CableMediaTypeEnum"] = AutoTestItemTable.Rows[0]["CableMediaTypeEnum"];
			newRow["GoverningBody"] = AutoTestItemTable.Rows[0]["GoverningBody"];
			newRow["GoverningBodyEnum"] = AutoTestItemTable.Rows[0]["GoverningBodyEnum"];
			newRow["Standard"] = AutoTestItemTable.Rows[0]["Standard"];
			newRow["StandardEnum"] = AutoTestItemTable.Rows[0]["StandardEnum"];
			newRow["PhysicalLink"] = AutoTestItemTable.Rows[0]["PhysicalLink"];
			newRow["PhysicalLinkEnum"] = AutoTestItemTable.Rows[0]["PhysicalLinkEnum"];
			newRow["Origin"] = AutoTestItemTable.Rows[0]["Origin"];
			newRow["OriginTypeEnum"] = AutoTestItemTable.Rows[0]["OriginTypeEnum"];
			newRow["Comment"] = AutoTestItemTable.Rows[0]["Comment"];

			AutoTestTable.Rows.Add(newRow);
			// AcceptChanges marks the new row as unchanged in the table.
			AutoTestTable.AcceptChanges();

			grdAutoTests.Refresh();			
		}

		/// <summary>
		/// Defines the fifteen-column schema used both by the grid's table and by the one-row popup
		/// table. The column names must match those used by the loader, the layout handler,
		/// InvokePopup and the update and insert methods.
		/// </summary>
		private DataTable BuildAutoTestDataTable()
		{
			DataTable AutoTestTable = new DataTable("AutoTest");
			DataColumn dc;
			
			//Create the columns for the base Model Table
			dc = new DataColumn("In Quick Pick",System.Type.GetType("System.Boolean"));
			// The quick pick flag is the only Boolean column, and MouseDown relies on that to find
			// the checkbox cell.
			AutoTestTable.Columns.Add(dc);
			dc = new DataColumn("TwistedPairAutotestKey",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);
			dc = new DataColumn("TestConfiguration",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);
			dc = new DataColumn("TestConfigurationKey",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("CableMedia",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			// Enum columns are typed as string, so the integer codes set by the loader are kept as
			// text.
			dc = new DataColumn("CableMediaTypeEnum",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("GoverningBody",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("GoverningBodyEnum",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("Standard",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("StandardEnum",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("PhysicalLink",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("PhysicalLinkEnum",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("Origin",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("OriginTypeEnum",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						
			dc = new DataColumn("Comment",System.Type.GetType("System.String"));
			AutoTestTable.Columns.Add(dc);						

			return AutoTestTable;
		}

		/// <summary>
		/// Runs a count query for the given key. IsRelationExist is set when the result reports
		/// more than zero rows affected. The return value says whether the query ran, not whether a
		/// relation exists.
		/// </summary>
		private bool IsConfigurationTestAssociatedWithAutoTest(string TwistedPairAutoTestKey, 
																out bool IsRelationExist)
		{
			IsRelationExist = false;
			bool rValue;
			string SetSQL;
			DbSQLResult SQLResult = new DbSQLResult();

			//firstly, check the TwistedPairAutoTest table that ia allowed to delete autotest;
			SetSQL = "Select Count(*) From TwistedPairAutoTest Where TwistedPairAutoTestKey =" +
				SqlQuote(TwistedPairAutoTestKey);
			// A failed query shows the manager's error here and returns false with IsRelationExist
			// still false.
			rValue = managerApplicationManager.ExecuteSQL(SetSQL, DbSQLExecuteType.RS, ref SQLResult);
			if(rValue)
			{
				if(SQLResult.RowAffected > 0)
				{
					IsRelationExist = true;
				}
			}
			else
			{
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
			}
			return rValue;
		}

		/// <summary>
		/// Deletion needs a selected row, a successful relation check that finds no relation, and a
		/// Yes answer. Only when the database delete succeeds is the grid row removed.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{						
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			if(this.grdAutoTests.Selected.Rows.Count == 0)
			{
				return;
			}
			DialogResult dr;
			// The key comes from the first selected grid row, the same row that DeleteSelectedRows
			// removes afterwards.
			string TwistedPairAutoTestKey = this.grdAutoTests.Selected.Rows[0].Cells["TwistedPairAutotestKey"].Value.ToString();

			bool blnDelete = false;
			bool blnRelationExist = false;

			//check to see if it is allowed to delete the autotest
			blnDelete = IsConfigurationTestAssociatedWithAutoTest(TwistedPairAutoTestKey, out blnRelationExist);
			// For example, if the query succeeds and RowAffected is 1, the user is told the item
			// cannot be deleted and nothing is removed.
			if(blnDelete)
			{
				if(blnRelationExist) //if it is not true, proceed to delete
				{
					MessageBox.Show("AutoTest that has configuration associated with cannot be deleted. ");
					return;
				}
				else
				{
					dr = MessageBox.Show(this, "You are about to delete the Autotest  that has no configuration" +
						" associated with.  Are You Sure?", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, 
						MessageBoxDefaultButton.Button2);
					if(dr == DialogResult.Yes)
					{
						//delete the autotest;
						blnDelete = DeleteAutoTest(TwistedPairAutoTestKey);
						if(blnDelete)
						{
							this.btnDelete.Enabled = false;
							this.btnEdit.Enabled = false;
							// The grid row is removed without a prompt because the user has
							// already confirmed.
							grdAutoTests.DeleteSelectedRows(false); //false - dont prompt
						}
					}
				}
			}
			else
			{
				// The relation check has already shown this error once, so a failed check shows it
				// twice.
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return;
			}
		}

		/// <summary>
		/// delete the autotest by its key
		/// </summary>
		/// <param name="TwistedPairAutoTestKey"></param>
		/// <returns></returns>
		private bool DeleteAutoTest(string TwistedPairAutoTestKey)
		{ 
			// Deletes an auto test inside one transaction: first its quick pick rows, then the
			// auto test row itself, so no quick pick entry is left pointing at a removed auto
			// test. Any failure rolls back and returns false.
			DbDeleteInfo SQLInfo;
			bool rValue;
			DbTransactionInfoEx TransInfo = new DbTransactionInfoEx();
			SQLInfo = new DbDeleteInfo();

			try
			{
			//Begin the transation
				TransInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
				TransInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
				rValue = managerApplicationManager.BeginTransaction(ref TransInfo);

				// Uses the same end-and-retry-once start as the quick pick save.
				if(rValue == false) 
				{
					managerApplicationManager.EndTransaction(ref TransInfo);
					rValue = managerApplicationManager.BeginTransaction(ref TransInfo);
					if(rValue == false) 
					{
						MessageBox.Show(managerApplicationManager.LastErrorMessage);
						return false;
					}	
				}
				//firstly, wipe off the record in the TwistedPairAutoTestQuickPick table
				SQLInfo.DeleteTable = "TwistedPairAutoTestQuickPick";
				// The criteria are cleared after this delete so they do not carry into the second
				// delete.
				SQLInfo.AddCriteria("TwistedPairAutoTestQuickPick", "TwistedPairAutotestKey", 
					SqlQuote(TwistedPairAutoTestKey), "=", "And");				
				rValue = managerApplicationManager.DeleteRecord(ref SQLInfo);
				if(false == rValue)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransInfo);
					managerApplicationManager.EndTransaction(ref TransInfo);
					SQLInfo.Clear();
					return rValue;
				}
				SQLInfo.Clear();

				//secondly, wipe off the record in the TwistedPairAutoTest table
				SQLInfo.DeleteTable = "TwistedPairAutoTest";
				SQLInfo.AddCriteria("TwistedPairAutoTest", "TwistedPairAutotestKey", 
					SqlQuote(TwistedPairAutoTestKey), "=");
				rValue = managerApplicationManager.DeleteRecord(ref SQLInfo);
				if(false == rValue)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransInfo);
					managerApplicationManager.EndTransaction(ref TransInfo);
					SQLInfo.Clear();
					return rValue;
				}
			}
			catch(Exception ex)
			{
				// An exception also rolls back and ends the transaction, and its message is kept
				// in _LastErrorMessage.
				MessageBox.Show(ex.Message);
				_LastErrorMessage = ex.Message;
				managerApplicationManager.Rollback(ref TransInfo);
				managerApplicationManager.EndTransaction(ref TransInfo);
				SQLInfo.Clear();
				return false;
			}
			// The commit runs only after both deletes have succeeded.
			managerApplicationManager.Commit(ref TransInfo);
			managerApplicationManager.EndTransaction(ref TransInfo);
			SQLInfo.Clear();
			return rValue;
		}

		/// <summary>
		/// Resets the click count when the timer ticks, so clicks separated by a tick are not
		/// counted as a double click; the timer stays stopped until the next first click starts it.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			_ClickCount = 0;
			timer1.Stop();
		}
	}
}
