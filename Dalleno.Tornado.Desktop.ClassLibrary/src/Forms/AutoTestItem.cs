/*
 * Shows one autotest record as a card in an editable grid, lets the user pick its cable media,
 * standard, governing body, physical link and origin from drop-down lists, and writes it to two
 * database tables inside one transaction. The constructor receives the application manager, the
 * table to edit (null to add) and the add/edit mode. Load then builds a one-row table when none
 * was given, binds it to the grid and fills the value lists. Each list choice copies both the
 * display text and its numeric key into row 0 of the bound table, and Save checks those pairs
 * against the lists before inserting or updating. Every read and write goes through row 0, so the
 * bound table must hold at least one row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.DataAccess;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Summary description for AutoTestItem.
	/// This form take manages the AutoTestItem window.
	/// </summary>
	public class AutoTestItem : System.Windows.Forms.Form
	{
        /// <summary>
        /// Placeholder text put into each list-backed column of a new row. Its key column is left
        /// empty beside it, so the pair matches no list item and ValidateInput rejects the row
        /// until a real value is picked.
        /// </summary>
        private const string SELECTITEM = "<< Select From the List >>";
        /// <summary>
        /// Value of ValueList.SelectedItemIndex when nothing is selected; the close-up handler
        /// returns early on it so no table column is overwritten.
        /// </summary>
        private const int    INVALID    = -1;

        private System.Windows.Forms.Button     btnCancel;
        private System.Windows.Forms.Button     btnSave;
        private System.Windows.Forms.Label      lblPageHeader;
        private System.Windows.Forms.GroupBox   groupBox4;
        private System.Windows.Forms.GroupBox   groupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdAutoTestItem;
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;

        //Application Manager reference. This class uses this object to communicate with the database
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Null means add mode, in which case Load replaces it with a fresh one-row table before
        /// binding. A non-null table must carry the column names from BuildAutoTestDataTable and at
        /// least one row, because every handler indexes row 0 and the columns by name.
        /// </summary>
        private System.Data.DataTable   _AutoTestItemTable; //AutoTestItem data table. It is set in constructor
        /// <summary>
        /// Picks the path in btnSave_Click: only ItemAddEdit.AddNew inserts, and every other value
        /// updates the existing records.
        /// </summary>
        private ItemAddEdit             _AddOrEdit;  //AddNew or edit. It is set in constructor
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Receives the message of any exception caught while saving. Failures the manager reports
        /// itself are shown from the manager's own LastErrorMessage instead.
        /// </summary>
        private string                  _LastErrorMessage = "";   //Last error message
        private ListAllOr               _AutoTestToLoad; //This shows which AutoTest we want to display

		/// <summary>
		/// Builds only the controls and leaves the manager, table and mode unset.
		/// </summary>
		public AutoTestItem()
		{
			InitializeComponent();
		}


        /// <summary>
        /// Stores the collaborators, then builds the controls. The values take effect when Load
        /// fires, which happens only once the form is shown.
        /// </summary>
        public AutoTestItem(IApplicationManager parManagerApplicationManager, ref System.Data.DataTable AutoTestItemTable,
                                                ItemAddEdit AddOrEdit, ListAllOr AutoTestToLoad)
        {
            managerApplicationManager   = parManagerApplicationManager;
            // Only the reference is copied. A table that AddInitialRowData creates later replaces
            // this field, not the caller's variable, so in add mode the caller reaches the new
            // table only through the manager's AutoTestItemTable after a successful save.
            _AutoTestItemTable          = AutoTestItemTable;
            _AddOrEdit                  = AddOrEdit;
            _AutoTestToLoad             = AutoTestToLoad;


            InitializeComponent();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When called from a finalizer (disposing false), other managed objects must not be
			// touched, so only the base call runs.
			if( disposing )
			{
				if(components != null)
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook ultraScrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutoTestItem));
            this.btnCancel = new System.Windows.Forms.Button();
            this.grdAutoTestItem = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoTestItem)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(464, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdAutoTestItem
            // 
            this.grdAutoTestItem.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Opaque;
            this.grdAutoTestItem.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewMaxLines = 1;
            ultraGridBand1.CardSettings.LabelWidth = 175;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridBand1.CardSettings.Width = 550;
            ultraGridBand1.CardView = true;
            appearance20.ForeColor = System.Drawing.Color.Black;
            ultraGridBand1.Override.HeaderAppearance = appearance20;
            this.grdAutoTestItem.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdAutoTestItem.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            this.grdAutoTestItem.DisplayLayout.MaxBandDepth = 1;
            this.grdAutoTestItem.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdAutoTestItem.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdAutoTestItem.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdAutoTestItem.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.grdAutoTestItem.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdAutoTestItem.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.grdAutoTestItem.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdAutoTestItem.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdAutoTestItem.DisplayLayout.Override.CardSpacing = 0;
            appearance5.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grdAutoTestItem.DisplayLayout.Override.CellAppearance = appearance5;
            this.grdAutoTestItem.DisplayLayout.Override.CellPadding = 3;
            this.grdAutoTestItem.DisplayLayout.Override.CellSpacing = 0;
            appearance1.AlphaLevel = ((short)(128));
            this.grdAutoTestItem.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.grdAutoTestItem.DisplayLayout.Override.RowSpacingAfter = 0;
            this.grdAutoTestItem.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraScrollBarLook2.Appearance = appearance3;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraScrollBarLook2.ButtonAppearance = appearance2;
            ultraScrollBarLook2.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.SegmentedWithEndArrows;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraScrollBarLook2.ThumbAppearance = appearance4;
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraScrollBarLook2.TrackAppearance = appearance11;
            this.grdAutoTestItem.DisplayLayout.ScrollBarLook = ultraScrollBarLook2;
            this.grdAutoTestItem.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdAutoTestItem.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdAutoTestItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAutoTestItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grdAutoTestItem.Location = new System.Drawing.Point(3, 16);
            this.grdAutoTestItem.Name = "grdAutoTestItem";
            this.grdAutoTestItem.Size = new System.Drawing.Size(570, 251);
            this.grdAutoTestItem.TabIndex = 32;
            this.grdAutoTestItem.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdAutoTestItem_AfterCellListCloseUp);
            this.grdAutoTestItem.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAutoTestItem_InitializeLayout);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(368, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(576, 40);
            this.lblPageHeader.TabIndex = 31;
            this.lblPageHeader.Text = "Autotest Details";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.grdAutoTestItem);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 40);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(576, 270);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(3, 243);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(570, 24);
            this.label1.TabIndex = 33;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSave);
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 310);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(576, 56);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            // 
            // AutoTestItem
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 366);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblPageHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AutoTestItem";
            this.Load += new System.EventHandler(this.AutoTestItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAutoTestItem)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


        //*****************************************************************************************
        //*****************************************************************************************
        private void AutoTestItem_Load(object sender, System.EventArgs e)
        {
            //AutoTestItemTable data table is set in the constructor
            //If it is null this means that user wants to AddNew AutoTest, so build the new
            //AutoTestItemTable data table and add initial row to it
            if (_AutoTestItemTable == null)
            {
                // Add mode: the null field is replaced through the ref parameter with a new table
                // holding one default row, which the grid binding and all row-0 lookups depend on.
                this.AddInitialRowData(ref _AutoTestItemTable);
            }

            //If we are editing then we pass existing table from DataView
            this.grdAutoTestItem.DataSource = _AutoTestItemTable;
            // Binding comes before BuildDropDownList because the list assignments look up
            // Bands[0].Columns by key, and those columns come from the bound table. Binding also
            // raises InitializeLayout, which hides the key columns.
            grdAutoTestItem.DataBind();
            
            // Fills and attaches the five value lists once per Load, after the grid has its
            // columns.
            this.BuildDropDownList();
        }

        /// <summary>
        /// Builds the add-mode row: fresh GUID keys for both records, an empty name and comment,
        /// the placeholder text in every list column and an empty string in each key column. The
        /// ref parameter lets the new table replace the caller's reference.
        /// </summary>
        private void AddInitialRowData(ref System.Data.DataTable AutoTestItemTable)
        {


            //Creates a new table
            AutoTestItemTable = BuildAutoTestDataTable();

            //Add row
            System.Data.DataRow myRow = AutoTestItemTable.NewRow();

            // Hidden column that neither save method writes to the database.
            myRow["In Quick Pick"]              = false;
            // New GUID string that becomes the autotest record's key on insert. The edit path
            // instead reuses whatever key the caller's row already holds.
            myRow["TwistedPairAutotestKey"]     = System.Guid.NewGuid().ToString();

            //Test configuration related data info
            myRow["TestConfiguration"]          = "";
            // A second, independent GUID for the configuration record. Both inserts write it,
            // which ties the autotest row to its configuration row.
            myRow["TestConfigurationKey"]       = System.Guid.NewGuid().ToString();
            // Placeholder display text. Together with the empty key beside it, it keeps the row
            // invalid until the user chooses an item.
            myRow["CableMedia"]                 = SELECTITEM;
            // AfterCellListCloseUp fills this key column with the chosen item's value, and
            // Convert.ToInt32 reads it back on save.
            myRow["CableMediaTypeEnum"]         = "";

            myRow["GoverningBody"]              = SELECTITEM;
            myRow["GoverningBodyEnum"]          = "";
            myRow["Standard"]                   = SELECTITEM;
            myRow["StandardEnum"]               = "";
            myRow["PhysicalLink"]               = SELECTITEM;
            myRow["PhysicalLinkEnum"]           = "";
            myRow["Origin"]                     = SELECTITEM;
            myRow["OriginTypeEnum"]             = "";
            myRow["Comment"]                    = "";

            // The row is added before AcceptChanges so it counts as part of the table's starting
            // state.
            AutoTestItemTable.Rows.Add(myRow);
            // AcceptChanges marks the default row Unchanged, so the new table starts with no
            // pending edits. The database is touched only by the save methods.
            AutoTestItemTable.AcceptChanges();
        }

        //*****************************************************************************************
        //*****************************************************************************************
        private System.Data.DataTable BuildAutoTestDataTable()
        {
            //Creates a new dataTable
            System.Data.DataTable table = new DataTable("AutoTest");

            //Twisted pair autotest table related info
            System.Data.DataColumn myColumn = new DataColumn("In Quick Pick", System.Type.GetType("System.Boolean"));
            // These column names are the contract for the rest of the form. The layout handler,
            // the close-up handler, validation and both save methods index cells by these exact
            // strings, and a table passed in for editing must use them too.
            table.Columns.Add(myColumn);

            // Stored as a string although it holds a GUID, so the save methods can wrap it in
            // quotes unchanged for the SQL value text.
            myColumn = new DataColumn("TwistedPairAutotestKey", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            //Test configuration related data info
            myColumn = new DataColumn("TestConfiguration", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            myColumn = new DataColumn("TestConfigurationKey", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            // Each list-backed property has two columns: a visible text column bound to a
            // drop-down, and a hidden ...Enum column that holds the chosen item's numeric key as a
            // string.
            myColumn = new DataColumn("CableMedia", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);
            myColumn = new DataColumn("CableMediaTypeEnum", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            myColumn = new DataColumn("GoverningBody", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);
            myColumn = new DataColumn("GoverningBodyEnum", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            myColumn = new DataColumn("Standard", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);
            myColumn = new DataColumn("StandardEnum", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            myColumn = new DataColumn("PhysicalLink", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);
            myColumn = new DataColumn("PhysicalLinkEnum", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            myColumn = new DataColumn("Origin", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);
            myColumn = new DataColumn("OriginTypeEnum", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            // Free text; its single quotes are doubled when it is written into the SQL value
            // strings.
            myColumn = new DataColumn("Comment", System.Type.GetType("System.String"));
            table.Columns.Add(myColumn);

            // Returned with columns only; AddInitialRowData adds the single row.
            return table;
        }

        //*****************************************************************************************
        //*****************************************************************************************
        //This function builds drop down list for the grid
        //*****************************************************************************************
        //*****************************************************************************************
        private void BuildDropDownList()
        {
            // Each value list is registered on the layout under a fixed key, and ValidateInput
            // fetches them again by these same keys, so renaming one here needs the same change
            // there.
            Infragistics.Win.ValueList CableMediaList   = grdAutoTestItem.DisplayLayout.ValueLists.Add("CableMediaTypeList");

            // Serves as both the hashtable key and the item's data value. Each item's value is
            // therefore its numeric key as text; for example, key 2 gives DataValue "2".
            int             iCounter = 0;
            string          sStandardBody, sStandardEnum, sGoverningBody,sGoverningEnum, sCableMedia, sCableEnum;
            string          sPhysical, sPhysicalEnum, sOrigin, sOriginEnum;
            Hashtable       htPhyTypeList   = null;
            Hashtable       htGoverningList = null;
            Hashtable       htStandardList  = null;




            //--------------------------------------------------------------------------------
            // Get Values For Property CableMedia
            //--------------------------------------------------------------------------------
            //Cable medium  1 - Copper, 2 - Coax, 4 - Optical

            //Cooper type
            iCounter        = 1;
            // The indexer takes the boxed int key. A missing entry returns null and ToString then
            // throws, so the manager's table must contain keys 1, 2 and 4.
            sCableMedia     = managerApplicationManager.CableMediaTypeHash[iCounter].ToString();
            sCableEnum      = iCounter.ToString();
            // Value first, display text second. The value is what lands in CableMediaTypeEnum, and
            // the text is what the cell shows.
            CableMediaList.ValueListItems.Add(sCableEnum, sCableMedia);

            //Coax type
            iCounter        = 2;
            sCableMedia     = managerApplicationManager.CableMediaTypeHash[iCounter].ToString();
            sCableEnum      = iCounter.ToString();
            CableMediaList.ValueListItems.Add(sCableEnum, sCableMedia);


            //Fiber type
            iCounter        = 4;
            sCableMedia     = managerApplicationManager.CableMediaTypeHash[iCounter].ToString();
            sCableEnum      = iCounter.ToString();
            CableMediaList.ValueListItems.Add(sCableEnum, sCableMedia);


            //Assign Cable media drop down list
            this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["CableMedia"].ValueList = CableMediaList;
            // Turns the cell into a drop-down bound to the three items just added.
            this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["CableMedia"].Style     = ColumnStyle.DropDownList;


            //--------------------------------------------------------------------------------
            // Get Values For Property Standard
            //--------------------------------------------------------------------------------
            Infragistics.Win.ValueList StandardsList    = grdAutoTestItem.DisplayLayout.ValueLists.Add("StandardList");
            htStandardList                  = new Hashtable();
            // The manager fills the hashtable through the ref parameter and returns a success
            // flag. On false, the Standard column gets no list or drop-down style, and
            // StandardList stays registered but empty.
            bool bResult                    = managerApplicationManager.LoadStandardBodiesValues(ref htStandardList);
            if (bResult == true)
            {
                // Reads integer keys from 1 to Count - 1. With 5 entries, keys 1 to 4 become
                // items, and each item's stored value is its key, such as "3".
                for (iCounter = 1; iCounter <= (htStandardList.Count - 1); iCounter++)
                {
                    sStandardBody  = htStandardList[iCounter].ToString();
                    sStandardEnum  = iCounter.ToString();
                    StandardsList.ValueListItems.Add(sStandardEnum, sStandardBody);
                }

                //Assign Standard drop down list
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["Standard"].ValueList   = StandardsList;
                // Assigned only inside the success branch, so a failed load leaves Standard as a
                // plain text column.
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["Standard"].Style       = ColumnStyle.DropDownList;
            }



            //--------------------------------------------------------------------------------
            // Get Values For Property GoverningBody
            //--------------------------------------------------------------------------------
            Infragistics.Win.ValueList GoverningBodyList= grdAutoTestItem.DisplayLayout.ValueLists.Add("GoverningBodyList");
            htGoverningList = new Hashtable();
            // Same pattern as the standards list: a failed load leaves GoverningBody without a
            // drop-down and leaves GoverningBodyList empty.
            bResult         = managerApplicationManager.LoadGoverningBodiesValues(ref htGoverningList);
            if (bResult == true)
            {
                // Keys 1 through Count - 1, as for standards; with 4 entries, keys 1, 2 and 3 are
                // read.
                for (iCounter = 1; iCounter <= (htGoverningList.Count - 1); iCounter++)
                {
                    sGoverningBody  = htGoverningList[iCounter].ToString();
                    sGoverningEnum  = iCounter.ToString();
                    GoverningBodyList.ValueListItems.Add(sGoverningEnum, sGoverningBody);
                }

                //Assign GoverningBody drop down list
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["GoverningBody"].ValueList    = GoverningBodyList;
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["GoverningBody"].Style        = ColumnStyle.DropDownList;
            }



            //--------------------------------------------------------------------------------
            // Get Values For Property PhysicalLink
            //--------------------------------------------------------------------------------
            Infragistics.Win.ValueList PhysicalLinkList = grdAutoTestItem.DisplayLayout.ValueLists.Add("PhysicalLinkList");
            htPhyTypeList   = new Hashtable();
            // Same load-and-check pattern for physical link types.
            bResult         = managerApplicationManager.LoadPhysicalLinkTypeValues(ref htPhyTypeList);
            if (bResult == true)
            {
                // Unlike the two lists above, this bound includes Count itself. With 3 entries,
                // keys 1, 2 and 3 are read, so the table must hold every one of them or ToString
                // on a null entry throws.
                for (iCounter = 1; iCounter <= (htPhyTypeList.Count); iCounter++)
                {
                    sPhysical       = htPhyTypeList[iCounter].ToString();
                    sPhysicalEnum   = iCounter.ToString();
                    PhysicalLinkList.ValueListItems.Add(sPhysicalEnum, sPhysical);
                }

                //Assign PhysicalLink drop down list
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["PhysicalLink"].ValueList   = PhysicalLinkList;
                this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["PhysicalLink"].Style       = ColumnStyle.DropDownList;
            }



            //--------------------------------------------------------------------------------
            // Get Values For Property Origin
            //--------------------------------------------------------------------------------
            Infragistics.Win.ValueList OriginList       = grdAutoTestItem.DisplayLayout.ValueLists.Add("OriginTypeList");
            // No load call here: origins come from the manager's prebuilt OriginTypeHash, with
            // keys 1 up to Count - 1 because of the strict less-than test. This list is attached
            // unconditionally.
            for (iCounter = 1; iCounter < managerApplicationManager.OriginTypeHash.Count; iCounter++)
            {
                sOrigin         = managerApplicationManager.OriginTypeHash[iCounter].ToString();
                sOriginEnum     = iCounter.ToString();
                OriginList.ValueListItems.Add(sOriginEnum, sOrigin);
            }

            //Assign Origin drop down list
            this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["Origin"].ValueList = OriginList;
            this.grdAutoTestItem.DisplayLayout.Bands[0].Columns["Origin"].Style     = ColumnStyle.DropDownList;



            // Turns on card auto-fitting for the single band once all column styles are set.
            this.grdAutoTestItem.DisplayLayout.Bands[0].CardSettings.AutoFit = true;
        }


        //*****************************************************************************************
        //*****************************************************************************************
        private void grdAutoTestItem_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Raised when the grid binds to its data source. It hides the GUID keys, the
            // quick-pick flag and every ...Enum key column, leaving the display columns, name and
            // comment visible on the card.
            e.Layout.Bands[0].Columns["TestConfigurationKey"].Hidden    = true;
            e.Layout.Bands[0].Columns["TwistedPairAutotestKey"].Hidden  = true;
            e.Layout.Bands[0].Columns["In Quick Pick"].Hidden           = true;
            e.Layout.Bands[0].Columns["CableMediaTypeEnum"].Hidden      = true;
            e.Layout.Bands[0].Columns["StandardEnum"].Hidden            = true;
            e.Layout.Bands[0].Columns["GoverningBodyEnum"].Hidden       = true;
            e.Layout.Bands[0].Columns["PhysicalLinkEnum"].Hidden        = true;
            e.Layout.Bands[0].Columns["OriginTypeEnum"].Hidden          = true;
        }


        //*****************************************************************************************
        //*****************************************************************************************
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            bool bResult    = false;
            // Cursor.Current is reset by Windows Forms once control returns to the message loop,
            // so no explicit restore follows.
            Cursor.Current  = Cursors.WaitCursor;

            //Input validation. Every item must be selected from its list
            if (this.ValidateInput() == false)
                return;

            // AddNew inserts both records. Any other value updates the existing records.
            if (this._AddOrEdit == ItemAddEdit.AddNew)
                bResult = SaveNewAddedAutoTestData();
            else
                bResult = SaveEditedAutoTestData();


            // A failed save, including one already reported in a message box, closes the dialog
            // with Cancel, the same result the Cancel button gives.
            if (bResult == true)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;

            // DialogResult is set first, so it is the value ShowDialog returns to the caller.
            Close();
        }

        //*****************************************************************************************
        //*****************************************************************************************
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // No database call is made here. Drop-down choices were already written into the bound
            // table by AfterCellListCloseUp, and in edit mode that table is the one the caller
            // passed in.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }



        //*****************************************************************************************
        //*****************************************************************************************
        //This function adds TwistedPairAutoTest
        //*****************************************************************************************
        //*****************************************************************************************
        private bool SaveNewAddedAutoTestData()
        {
            // Inserts the configuration row first and the autotest row second inside one
            // ReadCommitted transaction, because the second row refers to the first through
            // TestConfigurationKey. Any failure rolls both back. The method returns true only when
            // both inserts succeed and the commit path is reached.
            bool            bResult                 = false;
            DbInsertInfo    info                    = new DbInsertInfo();
            // The -1 defaults are overwritten from row 0 before use; if a conversion fails,
            // control jumps to the catch instead.
            int             CableMediaType          = -1;
            int             GoverningBodyType       = -1;
            int             StandardType            = -1;
            int             PhysicalLinkType        = -1;
            int             Obsolete                = -1;
            int             RevisionNumber          = -1;
            int             OriginType              = -1;
            SqlTransaction  objSqlTrans             = null;
            System.Data.DataTable   myDataTable     = null;

            //Begin transaction
            DbTransactionInfoEx objDbTransInfo = new DbTransactionInfoEx();
            objDbTransInfo.Isolation        = System.Data.IsolationLevel.ReadCommitted;
            objDbTransInfo.ConnectionKey    = managerApplicationManager.DataSourceInfo.ConnectionKey;
            // Begin is tried twice. After a failed first attempt, EndTransaction is called on the
            // same info and Begin is tried again. Only if that also fails is the manager's error
            // shown and false returned, before any grid value is read.
            bResult                         = managerApplicationManager.BeginTransaction(ref objDbTransInfo);
            
            if (bResult == false)
            {
                managerApplicationManager.EndTransaction(ref objDbTransInfo);
                bResult = managerApplicationManager.BeginTransaction(ref objDbTransInfo);

                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return false;
                }
            }


            //Try to execute the commands
            try
            {
                //Store in twisted pair autotest table
                string TwistedPairAutotestKey = grdAutoTestItem.Rows[0].Cells["TwistedPairAutotestKey"].Value.ToString();

                //Store in test configuration table
                string TestConfiguration     = grdAutoTestItem.Rows[0].Cells["TestConfiguration"].Value.ToString();
                // Values come from the grid row. By now ValidateInput has matched each list text
                // with its key, so the Convert calls below receive item values such as "2".
                string TestConfigurationKey  = grdAutoTestItem.Rows[0].Cells["TestConfigurationKey"].Value.ToString();

                //Cable media key
                string CableMedia = grdAutoTestItem.Rows[0].Cells["CableMedia"].Value.ToString();
                // An empty key string, like the one AddInitialRowData leaves, makes
                // Convert.ToInt32 throw FormatException, which the catch turns into a rollback and
                // a false result.
                CableMediaType    = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["CableMediaTypeEnum"].Value.ToString());

                //Governing key
                string GoverningBody = grdAutoTestItem.Rows[0].Cells["GoverningBody"].Value.ToString();
                GoverningBodyType    = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["GoverningBodyEnum"].Value.ToString());

                //Standard key
                string Standard     = grdAutoTestItem.Rows[0].Cells["Standard"].Value.ToString();
                StandardType        = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["StandardEnum"].Value.ToString());

                //Physical Link key
                string PhysicalLink = grdAutoTestItem.Rows[0].Cells["PhysicalLink"].Value.ToString();
                PhysicalLinkType    = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["PhysicalLinkEnum"].Value.ToString());

                //Origin key
                OriginType    = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["OriginTypeEnum"].Value.ToString());

                //Comment
                string Comment = grdAutoTestItem.Rows[0].Cells["Comment"].Value.ToString();

                //--------------------------------------------------------------------------------
                //Create insert info for test config table
                //--------------------------------------------------------------------------------
                info.InsertTable = "TestConfiguration";

                // Values are passed as SQL literal text. Strings are wrapped in single quotes, and
                // user text has each quote doubled; for example, it's becomes 'it''s'.
                info.AddColumnValue("TestConfigurationKey",     "'"+TestConfigurationKey+"'");
                info.AddColumnValue("Name",                     "'"+TestConfiguration.Replace("'", "''")+"'");
                info.AddColumnValue("CableMediaTypeEnum",       CableMediaType.ToString());
                info.AddColumnValue("OriginTypeEnum",           OriginType.ToString());

                // Builds month/day/year text from three separate DateTime.Now reads, with no zero
                // padding, and quotes it below as a literal.
                string sCurrentDate = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
                info.AddColumnValue("LastModified",             "'" + sCurrentDate + "'");

                Comment.Trim();
                // An empty comment is stored as a single-space literal rather than an empty
                // string.
                if (Comment == "")
                    info.AddColumnValue("Comment",              "' '");
                else
                    info.AddColumnValue("Comment",              "'" + Comment.Replace("'", "''") + "'");

                //--------------------------------------------------------------------------------
                // First insert record
                //--------------------------------------------------------------------------------
                bResult = managerApplicationManager.InsertRecord(ref info);
                // If the configuration insert fails, the method stops before the autotest row is
                // attempted, so no autotest row is written against a missing configuration key.
                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    managerApplicationManager.Rollback(ref objDbTransInfo);
                    managerApplicationManager.EndTransaction(ref objDbTransInfo);
                    info.Clear();
                    return bResult;
                }
                else
                {
                    // Clear empties the column list so the same info object can describe the
                    // second table.
                    info.Clear();
                }


                //--------------------------------------------------------------------------------
                //Create insert info for Twisted Pair autotest table
                //--------------------------------------------------------------------------------
                info.InsertTable = "TwistedPairAutoTest";
                // New autotests start at revision 1 and not obsolete (0); the edit path writes the
                // same two values.
                Obsolete                = 0;
                RevisionNumber          = 1;

                info.AddColumnValue("TwistedPairAutotestKey",   "'"+TwistedPairAutotestKey+"'");
                // Same TestConfigurationKey as the first insert, which links this row to the
                // configuration just written.
                info.AddColumnValue("TestConfigurationKey",     "'"+TestConfigurationKey+"'");
                info.AddColumnValue("GoverningBodyEnum",        GoverningBodyType.ToString());
                info.AddColumnValue("StandardEnum",             StandardType.ToString());
                info.AddColumnValue("PhysicalLinkEnum",         PhysicalLinkType.ToString());
                info.AddColumnValue("RevisionNumber",           RevisionNumber.ToString());
                info.AddColumnValue("Obsolete",                 Obsolete.ToString());

                //--------------------------------------------------------------------------------
                // Second insert record
                //--------------------------------------------------------------------------------
                bResult = managerApplicationManager.InsertRecord(ref info);
                // A failure here also rolls back the configuration row inserted above, since both
                // share the transaction.
                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    managerApplicationManager.Rollback(ref objDbTransInfo);
                    managerApplicationManager.EndTransaction(ref objDbTransInfo);
                    info.Clear();
                    return bResult;
                }
                else
                {
                    info.Clear();
                }
            }

                //Catch    
            catch (Exception ex)
            {
                // Covers conversion failures, null cell values reached through ToString, and
                // exceptions from the manager. The text is kept in the field rather than shown,
                // and the whole transaction is rolled back.
                _LastErrorMessage = ex.Message;

                //If transaction exists then roll it back
                managerApplicationManager.Rollback(ref objDbTransInfo);
                managerApplicationManager.EndTransaction(ref objDbTransInfo);

                //Return an error
                return false;
            }

            //Commit trans
            managerApplicationManager.Commit(ref objDbTransInfo);
            // EndTransaction follows Commit here and Rollback on every failure path, so each exit
            // after a successful Begin also ends the transaction.
            managerApplicationManager.EndTransaction(ref objDbTransInfo);
            
            if (bResult == true)
            {
                // Hands the bound table, now carrying the saved values, to the manager's
                // AutoTestItemTable property.
                myDataTable = (System.Data.DataTable)grdAutoTestItem.DataSource;
                managerApplicationManager.AutoTestItemTable = myDataTable;
            }

            return bResult;
        }

        //*****************************************************************************************
        //*****************************************************************************************
        //This function edits TwistedPairAutoTest
        //*****************************************************************************************
        //*****************************************************************************************
        private bool SaveEditedAutoTestData()
        {
            // Updates the autotest row first and the configuration row second, each matched by its
            // own key from row 0, inside one ReadCommitted transaction; either failure rolls both
            // back. Unlike the insert path, no key is generated here, so the row must carry the
            // keys of the existing records.
            string          TwistedPairAutotestKey  = "";
            string          TestConfiguration       = "";
            string          TestConfigurationKey    = "";
            int             CableMediaType          = -1;
            int             GoverningBodyType       = -1;
            int             StandardType            = -1;
            int             PhysicalLinkType        = -1;
            int             Obsolete                = -1;
            int             RevisionNumber          = -1;
            int             OriginType              = -1;
            string          Comment                 = "";
            System.Data.DataTable   myDataTable     = null;


            DbUpdateInfo    info        = new DbUpdateInfo();
            bool            bResult     = false;

            //Begin transaction
            DbTransactionInfoEx objDbTransInfo = new DbTransactionInfoEx();
            objDbTransInfo.Isolation        = System.Data.IsolationLevel.ReadCommitted;
            objDbTransInfo.ConnectionKey    = managerApplicationManager.DataSourceInfo.ConnectionKey;
            // Same two-attempt begin as the insert path: End, then one more Begin, and on a second
            // failure the manager's message is shown and false returned.
            bResult                         = managerApplicationManager.BeginTransaction(ref objDbTransInfo);
            
            if (bResult == false)
            {
                managerApplicationManager.EndTransaction(ref objDbTransInfo);
                bResult = managerApplicationManager.BeginTransaction(ref objDbTransInfo);

                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return false;
                }
            }

            try
            {
                //Get the key of table and read info
                TwistedPairAutotestKey  = grdAutoTestItem.Rows[0].Cells["TwistedPairAutotestKey"].Value.ToString();
                TestConfiguration       = grdAutoTestItem.Rows[0].Cells["TestConfiguration"].Value.ToString();
                TestConfigurationKey    = grdAutoTestItem.Rows[0].Cells["TestConfigurationKey"].Value.ToString();
                // An edit row comes from the caller's table, so its Enum columns must already hold
                // integer text. An empty or non-numeric value throws and ends in rollback.
                CableMediaType          = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["CableMediaTypeEnum"].Value.ToString());
                GoverningBodyType       = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["GoverningBodyEnum"].Value.ToString());
                StandardType            = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["StandardEnum"].Value.ToString());
                PhysicalLinkType        = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["PhysicalLinkEnum"].Value.ToString());
                OriginType              = System.Convert.ToInt32(grdAutoTestItem.Rows[0].Cells["OriginTypeEnum"].Value.ToString());
                Comment                 = grdAutoTestItem.Rows[0].Cells["Comment"].Value.ToString();


                //--------------------------------------------------------------------------------
                //Create update info for Twisted Pair autotest table
                //--------------------------------------------------------------------------------
                info.UpdateTable = "TwistedPairAutoTest";
                // Writes revision 1 and Obsolete 0 on every edit, the same values the insert path
                // uses.
                Obsolete = 0;
                RevisionNumber = 1;

                info.AddColumnValue("GoverningBodyEnum",    GoverningBodyType.ToString());
                info.AddColumnValue("StandardEnum",         StandardType.ToString());
                info.AddColumnValue("PhysicalLinkEnum",     PhysicalLinkType.ToString());
                info.AddColumnValue("RevisionNumber",       RevisionNumber.ToString());
                info.AddColumnValue("Obsolete",             Obsolete.ToString());
                // Restricts the update to the autotest row whose key equals the hidden GUID in row
                // 0; the key is quoted as a string literal.
                info.AddCriteria("TwistedPairAutoTest",     "TwistedPairAutotestKey", "'"+TwistedPairAutotestKey+"'", "=");


                //--------------------------------------------------------------------------------
                // First update record
                //--------------------------------------------------------------------------------
                bResult = managerApplicationManager.UpdateRecord(ref info);
                // If the first update fails, the method stops before the configuration update,
                // after rollback and end.
                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    managerApplicationManager.Rollback(ref objDbTransInfo);
                    managerApplicationManager.EndTransaction(ref objDbTransInfo);
                    info.Clear();
                    return bResult;
                }
                else
                {
                    info.Clear();
                }


                //--------------------------------------------------------------------------------
                //Create update info for test config table
                //--------------------------------------------------------------------------------
                info.UpdateTable = "TestConfiguration";

                // TestConfigurationKey is not in the SET list; it appears only in the criteria
                // below, so the key itself stays unchanged.
                info.AddColumnValue("Name",             "'"+TestConfiguration.Replace("'", "''")+"'");
                info.AddColumnValue("CableMediaTypeEnum",CableMediaType.ToString());
                info.AddColumnValue("OriginTypeEnum",   OriginType.ToString());

                string sCurrentDate = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
                info.AddColumnValue("LastModified",     "'" + sCurrentDate + "'");

                Comment.Trim();
                // An empty comment adds no Comment column, so the stored comment keeps its old
                // value, whereas the insert path writes a single space.
                if (Comment != "")
                    info.AddColumnValue("Comment",      "'" + Comment.Replace("'", "''") + "'");


                // Matches the configuration row by the second hidden GUID, independently of the
                // autotest key used above.
                info.AddCriteria("TestConfiguration",   "TestConfigurationKey", "'"+TestConfigurationKey+"'", "=");

                //--------------------------------------------------------------------------------
                // Second update record
                //--------------------------------------------------------------------------------
                bResult = managerApplicationManager.UpdateRecord(ref info);
                // A failure here also undoes the autotest update made above, since both run in one
                // transaction.
                if (bResult == false)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    managerApplicationManager.Rollback(ref objDbTransInfo);
                    managerApplicationManager.EndTransaction(ref objDbTransInfo);
                    info.Clear();
                    return bResult;
                }
                else
                {
                    info.Clear();
                }

            }
                //Catch error
            catch(Exception ex)
            {
                // Same handling as the insert path: the message is kept, the transaction is rolled
                // back and ended, and false is returned.
                this._LastErrorMessage = ex.Message;
                managerApplicationManager.Rollback(ref objDbTransInfo);
                managerApplicationManager.EndTransaction(ref objDbTransInfo);
                return false;
            }

            //Commit transaction
            managerApplicationManager.Commit(ref objDbTransInfo);
            managerApplicationManager.EndTransaction(ref objDbTransInfo);
           
            //Assign Autotest modified autotest table
            if (bResult == true)
            {
                // As on insert, the bound table with its edited values is passed to the manager.
                myDataTable = (System.Data.DataTable)grdAutoTestItem.DataSource;
                managerApplicationManager.AutoTestItemTable = myDataTable;
            }
            return bResult;
        }


        //*****************************************************************************************
        //This function is executed after item is selected from drop down list
        //*****************************************************************************************
        private void grdAutoTestItem_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            //If user did not select anything return
            if (e.Cell.Column.ValueList.SelectedItemIndex == INVALID)
                return; 

            // Runs when a cell's drop-down closes. The column's value list carries both a key
            // (DataValue) and a text; both are copied into row 0 of the bound table so the hidden
            // Enum column stays in step with the visible text, which ValidateInput later checks as
            // a pair. The cast relies on Load binding a DataTable directly.
            System.Data.DataTable TableSource = (System.Data.DataTable)grdAutoTestItem.DataSource;

            //Get the selected enumerated item. We get it by indexing the value from
            //the value list by selected index
            string  sSelectedItemEnum = e.Cell.Column.ValueList.GetValue(e.Cell.Column.ValueList.SelectedItemIndex).ToString();

            //Get the selected item text
            string  sSelectedItemText = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);

            // The column key selects which Enum column to fill. A column with no case changes
            // nothing, though the grid is still refreshed.
            switch (e.Cell.Column.Key)
            {
                case "CableMedia":
                    // Text and key are set together, so the pair never disagrees after a choice.
                    TableSource.Rows[0]["CableMediaTypeEnum"]     = sSelectedItemEnum;
                    TableSource.Rows[0]["CableMedia"]             = sSelectedItemText;
                    break;

                case "Standard":
                    TableSource.Rows[0]["StandardEnum"]           = sSelectedItemEnum;
                    TableSource.Rows[0]["Standard"]               = sSelectedItemText;
                    break;


                case "GoverningBody":
                    TableSource.Rows[0]["GoverningBodyEnum"]      = sSelectedItemEnum;
                    TableSource.Rows[0]["GoverningBody"]          = sSelectedItemText;
                    break;

                case "PhysicalLink":
                    TableSource.Rows[0]["PhysicalLinkEnum"]       = sSelectedItemEnum;
                    TableSource.Rows[0]["PhysicalLink"]           = sSelectedItemText;
                    break;

                case "Origin":
                    TableSource.Rows[0]["OriginTypeEnum"]        = sSelectedItemEnum;
                    TableSource.Rows[0]["Origin"]                = sSelectedItemText;
                    break;
            }

            // Repaints the grid so the card shows the values just written to the table.
            this.grdAutoTestItem.Refresh();
        }



        //*****************************************************************************************
        //*****************************************************************************************
        private bool ValidateInput()
        {
            // Checks row 0 in a fixed order (name, cable media, standard, governing body, physical
            // link, origin) and stops at the first failure. For each list column, the trimmed cell
            // text and the hidden key must equal the DisplayText and DataValue of the same item,
            // so a text with a stale key, or the placeholder with an empty key, fails.
            string              sTestConfigurationName  = "";
            string              sCableMediaText         = "";
            string              sStandardText           = "";
            string              sGoverningBodyText      = "";
            string              sPhysicalLinkText       = "";
            string              sOriginText            = "";

            string              sCableMediaEnum         = "";
            string              sStandardEnum         = "";
            string              sGoverningBodyEnum     = "";
            string              sPhysicalLinkEnum     = "";
            string              sOriginEnum           = "";

            string              sMessageBoxText         = "";
            // Matches found below are written back into this table.
            System.Data.DataTable TableSource           = (System.Data.DataTable)grdAutoTestItem.DataSource; 
            bool                bSelected               = true;


            //--------------------------------------------------------------------------------
            // Check test configuratio name
            //--------------------------------------------------------------------------------
            sTestConfigurationName = grdAutoTestItem.Rows[0].Cells["TestConfiguration"].Text.ToString();
            // The name check reads the cell's displayed Text, so a name made only of spaces trims
            // to empty and fails.
            sTestConfigurationName = sTestConfigurationName.Trim();
            if (sTestConfigurationName.Length == 0)
            {//Check if test configuration name contains empty string
                bSelected = false;
                sMessageBoxText = "TestConfiguration name cannot be blank string";
            }

            //--------------------------------------------------------------------------------
            //Check CableMedia
            //--------------------------------------------------------------------------------
            if (bSelected == true)
            {
                // bSelected is cleared first and set again only on a match, so any path through
                // this block without a match leaves it false and skips every later check.
                bSelected = false;
                sCableMediaText = grdAutoTestItem.Rows[0].Cells["CableMedia"].Text.ToString();
                sCableMediaText = sCableMediaText.Trim();
                if (sCableMediaText.Length == 0)
                {
                    sMessageBoxText = "CableMedia name cannot be blank string.";
                }
                else
                {
                    //Property CableMedia is not empty now Check if items are from a list
                    sCableMediaEnum =  grdAutoTestItem.Rows[0].Cells["CableMediaTypeEnum"].Value.ToString();
                    // The key is read from the cell's Value while the text comes from Text. For a
                    // placeholder row the key is "", which matches no item's DataValue.
                    Infragistics.Win.ValueList  MyTestType  = grdAutoTestItem.DisplayLayout.ValueLists["CableMediaTypeList"];


                    //CableMedia is either empty of is user typed non existing value. In these two cases show the warning message
                    for (int i = 0; i < (MyTestType.ValueListItems.Count); i++)
                    {
                        //DisplayText contains the item we are looking for and DataValue contains enumerated number from database
                        if ((sCableMediaText == MyTestType.ValueListItems[i].DisplayText) &&
                            (sCableMediaEnum == (MyTestType.ValueListItems[i].DataValue).ToString()))
                        {
                            bSelected = true;

                            //Assign values to be able to check if user typed the same text again
                            TableSource.Rows[0]["CableMedia"]      = sCableMediaText;
                            // AcceptChanges commits every pending change in the table, not only
                            // this column, so the row reads Unchanged afterwards.
                            TableSource.AcceptChanges();
                            break;
                        }
                    }

                    if (bSelected == false)
                    {
                        // This remains the message shown, because bSelected being false skips all
                        // later blocks.
                        sMessageBoxText = "Cable Media you selected is not from the list. Please select cable media from the list.";
                    }
                }   
            }


            //--------------------------------------------------------------------------------
            // Check for standard
            //--------------------------------------------------------------------------------
            if (bSelected == true)
            {
                // Same pattern as cable media, using StandardList and StandardEnum. If the
                // standards failed to load, the list is empty, the loop never runs, and this check
                // fails on every call.
                bSelected = false;
                sStandardText = grdAutoTestItem.Rows[0].Cells["Standard"].Text.ToString();
                sStandardText = sStandardText.Trim();
                if (sStandardText.Length == 0)
                {
                    //Check if property Standard contains empty string
                    sMessageBoxText = "Standard  name cannot be blank string.";
                }
                else
                {
                    //Check if property Standard contains values from the list.
                    //We achieve this by comparing enumerated values
                    sStandardEnum      =  grdAutoTestItem.Rows[0].Cells["StandardEnum"].Value.ToString();
                    Infragistics.Win.ValueList  myStandardList  = grdAutoTestItem.DisplayLayout.ValueLists["StandardList"];

                    //Property Standard is either empty of is user typed non existing value. In these two cases show the warning message
                    for (int i = 0; i < (myStandardList.ValueListItems.Count); i++)
                    {
                        //DisplayText contains the item we are looking for and DataValue contains enumerated number from database
                        if ((sStandardText == myStandardList.ValueListItems[i].DisplayText) &&
                            (sStandardEnum == (myStandardList.ValueListItems[i].DataValue).ToString()))
                        {
                            bSelected = true;

                            //Assign values to be able to compare if user typed the same text again
                            TableSource.Rows[0]["Standard"]      = sStandardText;
                            TableSource.AcceptChanges();
                            break;
                        }
                    }

                    if (bSelected == false)
                    {
                        sMessageBoxText = "Standard you selected is not from the list. Please select Standard from the list.";
                    }
                }
            }





            //--------------------------------------------------------------------------------
            // Check for governing body
            //--------------------------------------------------------------------------------
            if (bSelected == true)
            {
                // Same pattern for governing body; with an empty GoverningBodyList, it fails on
                // every call.
                bSelected = false;
                sGoverningBodyText = grdAutoTestItem.Rows[0].Cells["GoverningBody"].Text.ToString();
                sGoverningBodyText = sGoverningBodyText.Trim();
                if (sGoverningBodyText.Length == 0)
                {
                    //Check if property GoverningBody contains empty string
                    sMessageBoxText = "GoverningBody  name cannot be blank string.";
                }
                else
                {
                    //Check if property GoverningBody contains values from the list.
                    //We achieVe this by comparing enumerated values
                    sGoverningBodyEnum  =  grdAutoTestItem.Rows[0].Cells["GoverningBodyEnum"].Value.ToString();
                    Infragistics.Win.ValueList  myGoverningBodyList  = grdAutoTestItem.DisplayLayout.ValueLists["GoverningBodyList"];

                    //Property GoverningBody is either empty of is user typed non existing value. In these two cases show the warning message
                    for (int i = 0; i < (myGoverningBodyList.ValueListItems.Count); i++)
                    {
                        //DisplayText contains the item we are looking for and DataValue contains enumerated number from database
                        if ((sGoverningBodyText == myGoverningBodyList.ValueListItems[i].DisplayText) && 
                            (sGoverningBodyEnum == (myGoverningBodyList.ValueListItems[i].DataValue).ToString()))
                        {
                            bSelected = true;

                            //Assign values to be able to compare if user typed the same text again
                            TableSource.Rows[0]["GoverningBody"]  = sGoverningBodyText;
                            TableSource.AcceptChanges();
                            break;
                        }
                    }

                    if (bSelected == false)
                    {
                        sMessageBoxText = "GoverningBody you selected is not from the list. Please select GoverningBody from the list.";
                    }
                }
            }
            
            

            //--------------------------------------------------------------------------------
            // Check for physical link
            //--------------------------------------------------------------------------------
            if (bSelected == true)
            {
                // Same pattern for physical link, against PhysicalLinkList and PhysicalLinkEnum.
                bSelected = false;
                sPhysicalLinkText = grdAutoTestItem.Rows[0].Cells["PhysicalLink"].Text.ToString();
                sPhysicalLinkText = sPhysicalLinkText.Trim();
                if (sPhysicalLinkText.Length == 0)
                {
                    //Check if property PhysicalLink contains empty string
                    sMessageBoxText = "PhysicalLink  name cannot be blank string.";
                }
                else
                {
                    //Check if property PhysicalLink contains values from the list.
                    //We achieve this by comparing enumerated values
                    sPhysicalLinkEnum   =  grdAutoTestItem.Rows[0].Cells["PhysicalLinkEnum"].Value.ToString();
                    Infragistics.Win.ValueList  myValueList  = grdAutoTestItem.DisplayLayout.ValueLists["PhysicalLinkList"];

                    //Property PhysicalLink is either empty of is user typed non existing value. In these two cases show the warning message
                    for (int i = 0; i < (myValueList.ValueListItems.Count); i++)
                    {
                        //DisplayText contains the item we are looking for and DataValue contains enumerated number from database
                        if ((sPhysicalLinkText == myValueList.ValueListItems[i].DisplayText) && 
                            (sPhysicalLinkEnum == (myValueList.ValueListItems[i].DataValue).ToString()) )
                        {
                            bSelected = true;

                            //Assign values to be able to compare if user typed the same text again
                            TableSource.Rows[0]["PhysicalLink"]   = sPhysicalLinkText;
                            TableSource.AcceptChanges();
                            break;
                        }
                    }

                    if (bSelected == false)
                    {
                        sMessageBoxText = "PhysicalLink you selected is not from the list. Please select PhysicalLink from the list.";
                    }
                }
            }

            //--------------------------------------------------------------------------------
            // Check for Origin
            //--------------------------------------------------------------------------------
            if (bSelected == true)
            {
                // Last list check, against OriginTypeList, which BuildDropDownList attaches
                // without any success flag.
                bSelected   = false;
                sOriginText = grdAutoTestItem.Rows[0].Cells["Origin"].Text.ToString();
                sOriginText = sOriginText.Trim();
                if (sOriginText.Length == 0)
                {
                    //Check if property Origin contains empty string
                    sMessageBoxText = "Origin name cannot be blank string.";
                }
                else
                {
                    //Check if property Origin contains values from the list.
                    //We achieve this by comparing enumerated values
                    sOriginEnum         =  grdAutoTestItem.Rows[0].Cells["OriginTypeEnum"].Value.ToString();
                    Infragistics.Win.ValueList  myValueList  = grdAutoTestItem.DisplayLayout.ValueLists["OriginTypeList"];

                    //Property Origin is either empty of is user typed non existing value. In these two cases show the warning message
                    for (int i = 0; i < (myValueList.ValueListItems.Count); i++)
                    {
                        //DisplayText contains the item we are looking for and DataValue contains enumerated number from database
                        if ((sOriginText == myValueList.ValueListItems[i].DisplayText) && 
                            (sOriginEnum == (myValueList.ValueListItems[i].DataValue).ToString()))
                        {
                            bSelected = true;

                            //Assign values to be able to compare if user typed the same text again
                            TableSource.Rows[0]["Origin"]        = sOriginText;
                            TableSource.AcceptChanges();
                            break;
                        }
                    }

                    if (bSelected == false)
                    {
                        sMessageBoxText = "Origin you selected is not from the list. Please select Origin from the list.";
                    }
                }
            }


            //It means this is valid entry. Return true
            if (bSelected == true)
                return true;


            //If validation fails show the message
            MessageBox.Show(sMessageBoxText);
            // btnSave_Click returns on false without setting DialogResult, so the dialog stays
            // open for the user to correct the row.
            return false;

        }


	}
}
