/*
 * A user control that shows device or removable-media data from a caller-supplied DataSet in a
 * hierarchical grid. DisplayProjectDataInDataGrid binds the set, hides key columns and expands the
 * marker row. It also records _DeviceMediaType, which later decides both the drag payload type and
 * whether an import reads from the device or from media. Pressing the left button sets
 * _MouseDownOnRow and releasing any button clears it; MouseMove and DragOver act only while it is
 * set. Load registers the control with the application manager, so the control must be built with
 * the constructor that takes the manager.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
    using Infragistics.Win;
    using System.Data;
    using Dalleno.Tornado.Common.ClassLibrary;

    public class DeviceRemovableMedia : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Row count that AddAdditionalRows pads a table up to; tables with 20 or more rows are
        /// left unchanged.
        /// </summary>
        private const int ROWNUM = 20;

        private const string DEVICELIST = "Device List";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Receives this control on Load and supplies the drag action, context menu, status bar and
        /// operation managers; it stays null when the parameterless constructor is used.
        /// </summary>
        private IApplicationManager managerApplicationManager;

        /// <summary>
        /// Set by any left press on the grid, not only a press on a row, and cleared by any
        /// mouse-up.
        /// </summary>
        private bool _MouseDownOnRow = false;

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDeviceMedia;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Holds the message of the last exception caught by FindGridRow, DeleteCurrentDevice or
        /// the drag handler; this class only writes it.
        /// </summary>
        private string _LastErrorMessage = "";

        /// <summary>
        /// Starts as the meter type until DisplayProjectDataInDataGrid sets it.
        /// </summary>
        private DeviceMediaEnum _DeviceMediaType = DeviceMediaEnum.advamtMeterType;

        #region ConstructorDestructor
        public DeviceRemovableMedia()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Load, mouse-down, selection change and DispatchEvent all dereference the manager, so
        /// this is the constructor those paths need.
        /// </summary>
        public DeviceRemovableMedia(IApplicationManager parManagerApplicationManager )
        {
            managerApplicationManager = parManagerApplicationManager;
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region UserInterface

        /// <summary>
        /// Lays out a 40 pixel title label docked to the top over two nested Fill group boxes
        /// holding the grid, where a click selects a whole row. lblTitle is added after groupBox1,
        /// so its Top dock is laid out first and the Fill box takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance ap = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdDeviceMedia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblTitle = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeviceMedia)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 424);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdDeviceMedia);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(594, 405);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // grdDeviceMedia
            // 
            this.grdDeviceMedia.AllowDrop = true;
            ap.BackColor = System.Drawing.Color.White;
            ap.BackColor2 = System.Drawing.Color.Silver;
            ap.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDeviceMedia.DisplayLayout.Appearance = ap;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.White;
            ultraGridBand1.Override.CellAppearance = appearance28;
            this.grdDeviceMedia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDeviceMedia.DisplayLayout.MaxColScrollRegions = 1;
            this.grdDeviceMedia.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdDeviceMedia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDeviceMedia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDeviceMedia.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdDeviceMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeviceMedia.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDeviceMedia.Location = new System.Drawing.Point(3, 16);
            this.grdDeviceMedia.Name = "grdDeviceMedia";
            this.grdDeviceMedia.Size = new System.Drawing.Size(588, 386);
            this.grdDeviceMedia.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grdDeviceMedia.TabIndex = 23;
            this.grdDeviceMedia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDeviceMedia_MouseDown);
            this.grdDeviceMedia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDeviceMedia_MouseUp);
            this.grdDeviceMedia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdDeviceMedia_MouseMove);
            this.grdDeviceMedia.DragOver += new System.Windows.Forms.DragEventHandler(this.grdDeviceMedia_DragOver);
            this.grdDeviceMedia.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(grdDeviceMedia_InitializeLayout);
            this.grdDeviceMedia.AfterSelectChange += new AfterSelectChangeEventHandler(grdDeviceMedia_AfterSelectChange);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 40);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "Device";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceRemovableMedia
            // 
            this.Controls.Add(groupBox1);
            this.Controls.Add(lblTitle);
            this.Name = "DeviceRemovableMedia";
            this.Size = new System.Drawing.Size(600, 464);
            this.Load += new EventHandler(DeviceRemovableMedia_Load);

            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeviceMedia)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Other parts of the application reach this control through the manager's
        /// DeviceAndRemovableMedia property. The cast requires DataSource to be a DataSet or null.
        /// </summary>
        private void DeviceRemovableMedia_Load(object sender, EventArgs e)
        {
            managerApplicationManager.DeviceAndRemovableMedia = this;
            DataSet local = (DataSet)this.grdDeviceMedia.DataSource;
            if (local != null)
            {
                local.Clear();
            }
        }
        #endregion

        #region PublicMethods

        /// <summary>
        /// DataSet.Clear removes the rows from every table but keeps the schema; the set is then
        /// unbound. Nothing is caught here, so a non-DataSet source throws to the caller.
        /// </summary>
        public void DeleteAllDevices()
        {
            // This method is used to delete all the devices
            DataSet lclDs = (DataSet)grdDeviceMedia.DataSource;
            if (lclDs != null)
            {
                lclDs.Clear();
            }
            grdDeviceMedia.DataSource = null;
        }

        /// <summary>
        /// LevelExpandHalf opens only the top row, LevelExpandAll opens the marker row for the
        /// given type inside the top row's child bands, and LevelCollapse changes nothing before
        /// the refresh.
        /// </summary>
        public void ExpandNode(ExpandLevel Level, DeviceMediaEnum DeviceMediaType)
        {
            // This function expands the node
            UltraGridRow lclNodeSearch = null;

            // Guard Condition - If we don't have any nodes, return
            if (this.grdDeviceMedia != null && this.grdDeviceMedia.Rows.Count == 0)
            {
                // Returns early because both Rows[0] below and FindGridRow index the first row.
                return;
            }

            switch (Level)
            {
                case ExpandLevel.LevelExpandHalf:
                    grdDeviceMedia.Rows[0].Expanded = true;
                    break;
                case ExpandLevel.LevelExpandAll:
                    // Expand the device node
                    if (DeviceMediaType == DeviceMediaEnum.advamtMeterType)
                    {
                        // These are the same TableID strings that DisplayProjectDataInDataGrid
                        // expands for each type.
                        lclNodeSearch = FindGridRow("TableID", "0xDDDD");
                    }
                    else if (DeviceMediaType == DeviceMediaEnum.advamtMediaType)
                    {
                        lclNodeSearch = FindGridRow("TableID", "0xEEEE");
                    }

                    if (lclNodeSearch != null)
                    {
                        lclNodeSearch.Expanded = true;
                    }
                    break;
                case ExpandLevel.LevelCollapse:
                    break;
            }

            // Make sure the grid looks up to date
            grdDeviceMedia.Refresh();
        }

        /// <summary>
        /// Empties the old set, binds the new one and records the type. It then hides key columns
        /// in the root band and in two child bands looked up by relation name. A missing band, a
        /// missing column or an empty grid throws into the catch, which skips any remaining
        /// formatting and expansion. The ref parameter is never reassigned.
        /// </summary>
        public void DisplayProjectDataInDataGrid(ref DataSet TheDataSet, DeviceMediaEnum DeviceMediaType)
        {
            string lclRelationName;
            UltraGridRow lclNodeSearch;

            try
            {
                // Add the project and device information to the device and project grid
                DataSet local = (DataSet)this.grdDeviceMedia.DataSource;
                if (local != null)
                {
                    local.Clear();
                }

                this.grdDeviceMedia.DataSource = TheDataSet;
                // The type is stored before any formatting, so drag and import use it even if a
                // later step throws.
                _DeviceMediaType = DeviceMediaType;

                // Now we need the format the grid columns
                if (DeviceMediaType == DeviceMediaEnum.advamtMeterType)
                {
                    // Band 0 is the root table's band.
                    grdDeviceMedia.DisplayLayout.Bands[0].Columns["DeviceRootKey"].Hidden = true;
                    grdDeviceMedia.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;

                    // Child bands are keyed by the name of their DataRelation, so these strings
                    // must match the relation names in the bound set.
                    lclRelationName = "DeviceRootAndDevice";
                    if (this.grdDeviceMedia.DisplayLayout != null)
                    {
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["DeviceRootKey"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["TableID"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Override.RowSelectors = DefaultableBoolean.False;
                    }

                    lclRelationName = "DeviceAndProject";
                    if (this.grdDeviceMedia.DisplayLayout != null)
                    {
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["ProjectKey"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["TableID"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["ProjectLocationEnum"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Override.RowSelectors = DefaultableBoolean.False;
                    }

                    lclNodeSearch = FindGridRow("TableID", "0xDDDD");
                    if ((lclNodeSearch != null) && (!lclNodeSearch.Expanded))
                    {
                        lclNodeSearch.Expanded = true;
                    }
                }
                else
                {
                    grdDeviceMedia.DisplayLayout.Bands[0].Columns["MediaRootKey"].Hidden = true;
                    grdDeviceMedia.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;

                    lclRelationName = "MediaRootAndMedia";
                    if (this.grdDeviceMedia.DisplayLayout != null)
                    {
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["MediaRootKey"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["TableID"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Override.RowSelectors = DefaultableBoolean.False;
                    }

                    lclRelationName = "MediaAndProject";
                    if (this.grdDeviceMedia.DisplayLayout != null)
                    {
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["ProjectKey"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["TableID"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Columns["ProjectLocationEnum"].Hidden = true;
                        grdDeviceMedia.DisplayLayout.Bands[lclRelationName].Override.RowSelectors = DefaultableBoolean.False;
                    }

                    lclNodeSearch = FindGridRow("TableID", "0xEEEE");
                    if ((lclNodeSearch != null) && (!lclNodeSearch.Expanded))
                    {
                        lclNodeSearch.Expanded = true;
                    }
                }

                //The top row should be the device root
                if ((grdDeviceMedia.Rows[0] != null) && (!grdDeviceMedia.Rows[0].Expanded))
                {
                    // Rows[0] on an empty grid throws rather than returning null, so that case
                    // ends in the catch.
                    grdDeviceMedia.Rows[0].Expanded = true;
                }

                // Make sure the grid looks up to date
                grdDeviceMedia.Refresh();
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        /// <summary>
        /// Searches only the direct child bands of the first top-level row and compares each row's
        /// cell text with the key. It returns the first match, or null if there is none. For
        /// example, ("TableID", "0xDDDD") walks each child band of Rows[0] row by row and stops at
        /// the first row whose TableID text equals that string.
        /// </summary>
        private UltraGridRow FindGridRow(string NodeKeyColumn, string NodeKeyValue)
        {
            UltraGridRow lclGridRowOut = null;
            string lclGridKeyValue;

            //The 1st band should always be the device root
            UltraGridRow lclDeviceRootRow = grdDeviceMedia.Rows[0];
            
            // Start with the child bands
            foreach (UltraGridChildBand lclChildBand in lclDeviceRootRow.ChildBands)
            {
                try
                {
                    // Find out if the grid even has a row like the one we are trying to search for
                    for (int i = 0; i < lclChildBand.Rows.Count; i++)
                    {
                        // Guard Condition - Make sure the cell is not null
                        if (lclChildBand.Rows[i].Cells[NodeKeyColumn] != null)
                        {
                            // Safely get the value of each cell
                            lclGridKeyValue = lclChildBand.Rows[i].Cells[NodeKeyColumn].Value.ToString();

                            // See if we found a matching row
                            if (lclGridKeyValue == NodeKeyValue)
                            {
                                lclGridRowOut = lclChildBand.Rows[i];
                                break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception in one band, such as a null cell value, is recorded and the
                    // search moves on to the next band.
                    _LastErrorMessage = e.Message;
                }

                // If we found it, let's get out and return the row
                if (lclGridRowOut != null)
                {
                    // Leaves the outer loop once the inner loop has found a row.
                    break;
                }
            }

            return lclGridRowOut;
        }

        /// <summary>
        /// Replaces the fifth column of the original table with a string column named after the new
        /// table's fifth column, then copies the values at indexes 2 to 4 of the first row as
        /// strings. The new column is appended at the end. With exactly five columns A to E,
        /// removing E and adding F puts F back at index 4, so the copy loop fills it. Any exception
        /// returns false, and the changes made before it stay in place.
        /// </summary>
        private bool UpdateDeviceData(ref DataTable NewDeviceTable, ref DataTable OriginalDeviceTable)
        {
            // Local variables
            DataColumn NewDeviceColumn;
            int i;
            bool BoolTest = true;

            try
            {
                // This will remove the 5th column in the device header table
                OriginalDeviceTable.Columns.RemoveAt(4);
                
                // Create a DataColumn and to the device table
                NewDeviceColumn = new DataColumn(NewDeviceTable.Columns[4].ColumnName, System.Type.GetType("System.String"));
                OriginalDeviceTable.Columns.Add(NewDeviceColumn);

                // Now that the 5th column has been added to the table, let's add the device
                // information to the device table
                for (i = 2; i < 5; i++)
                {
                    OriginalDeviceTable.Rows[0][i] = NewDeviceTable.Rows[0][i].ToString();
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
                BoolTest = false;
            }

            return BoolTest;
        }

        /// <summary>
        /// Loads the bound set into DeviceDataSet, which overwrites the caller's reference, and
        /// walks every child relation of DeviceRootTable. A child table matches when its first
        /// TableID equals the incoming table's first TableID, or when it equals "0xDDDD". Later
        /// matches overwrite earlier ones, so with relations R1 ("0xDDDD") and then R2 (matching
        /// the device), the result is R2. An empty child table throws to the caller because nothing
        /// here is caught.
        /// </summary>
        private bool CheckExistingDevice(ref DataTable DeviceTable, ref DataSet DeviceDataSet, out DataTable OriginalDeviceTable, out string RelationOut)
        {
            // Local Variables
            DataRelation lclRelation;
            DataTable lclDeviceRootTable;
            DataTable lclChildTable;
            bool BolTest = false;

            OriginalDeviceTable = null;
            RelationOut = "";

            // Find out if this device already exists or not
            DeviceDataSet = (DataSet)this.grdDeviceMedia.DataSource;
            lclDeviceRootTable = DeviceDataSet.Tables["DeviceRootTable"];

            // Let's loop through here
            for (int i = 0; i < lclDeviceRootTable.ChildRelations.Count; i++)
            {
                lclRelation = lclDeviceRootTable.ChildRelations[i];
                lclChildTable = lclRelation.ChildTable;

                // Let's guard condition this and check to see if we are re-importing a device
                // or importing a new device
                if ((DeviceTable.Rows[0]["TableID"].ToString() == lclChildTable.Rows[0]["TableID"].ToString()) ||
                    lclChildTable.Rows[0]["TableID"].ToString() == "0xDDDD")
                {
                    RelationOut = lclRelation.RelationName;
                    OriginalDeviceTable = lclChildTable;
                    BolTest = true;
                }
            }

            return BolTest;
        }

        /// <summary>
        /// When a set is bound, every table in it is emptied and the set stays bound; DataSource is
        /// set to null only when nothing is bound.
        /// </summary>
        public void DeleteCurrentDevice()
        {
            // This method will delete the currently selected device
            try
            {
                DataSet local = (DataSet)this.grdDeviceMedia.DataSource;
                if (local != null)
                {
                    local.Clear();
                    return;
                }

                this.grdDeviceMedia.DataSource = null;
            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Example: a table with 17 rows gets 3 blank rows. AcceptChanges after each add marks the
        /// padding as Unchanged rather than as pending additions.
        /// </summary>
        private void AddAdditionalRows(ref DataTable Table)
        {
            // Guard Condition - Make sure the data table is not null
            if (Table == null)
            {
                return;
            }

            // Add blank rows to the table
            while (Table.Rows.Count < ROWNUM)
            {
                DataRow lclRow = Table.NewRow();
                Table.Rows.Add(lclRow);
                Table.AcceptChanges();
            }
        }

        private void grdDeviceMedia_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Builds a drag payload made of the type tag, a '+' and then the selected rows, each
        /// tab-separated and ended with '\n'. For example, a child of the root with cells "P1" and
        /// "F1" gives "DeviceType+P1\tF1\n". Only the first selected row decides the tag: direct
        /// children of the top row are DeviceType, and deeper rows take their tag from
        /// _DeviceMediaType.
        /// </summary>
        private void grdDeviceMedia_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if ((_MouseDownOnRow == true) && (e.Button == MouseButtons.Left))
                {
                    // Guard Condition - Make sure at least one item is selected
                    if (grdDeviceMedia.Selected.Rows.Count == 0)
                    {
                        return;
                    }

                    // Guard Condition - Don't let the user try to drag the top most item
                    if (grdDeviceMedia.Selected.Rows[0] == grdDeviceMedia.Rows[0])
                    {
                        // The top row cannot be dragged.
                        return;
                    }

                    // Find out what we are dragging
                    string lclType;
                    if (grdDeviceMedia.Selected.Rows[0].ParentRow == grdDeviceMedia.Rows[0])
                    {
                        lclType = "DeviceType";
                    }
                    else if (_DeviceMediaType == DeviceMediaEnum.advamtMeterType)
                    {
                        lclType = "DeviceProjectType";
                    }
                    else if (_DeviceMediaType == DeviceMediaEnum.advamtMediaType)
                    {
                        lclType = "MediaProjectType";
                    }
                    else
                    {
                        lclType = "";
                    }

                    InfragisticsUtilities InfUtil = new InfragisticsUtilities();
                    lclType += "+";
                    lclType += InfUtil.ConvertRowsToCSV(grdDeviceMedia.Selected.Rows);

                    // We also need to attach a String on the drop data that specifies whether it is a
                    // device or project
                    this.grdDeviceMedia.DoDragDrop(lclType, DragDropEffects.Copy);
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Shows the copy effect only for drags that began with a press on this grid; otherwise the
        /// effect is left unchanged.
        /// </summary>
        private void grdDeviceMedia_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (_MouseDownOnRow == true)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void grdDeviceMedia_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Each new left press resets the manager's drag action before a drag can start.
                managerApplicationManager.MouseDragAction = MouseDragAction.mdaNone;
                _MouseDownOnRow = true;
            }
        }

        private void grdDeviceMedia_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _MouseDownOnRow = false;
        }

        /// <summary>
        /// Does the same as DeleteAllDevices, but any exception is swallowed.
        /// </summary>
        public void Clear()
        {
            try
            {
                DataSet local = (DataSet)this.grdDeviceMedia.DataSource;
                if (local != null)
                {
                    local.Clear();
                }

                this.grdDeviceMedia.DataSource = null;
            }
            catch (Exception Ex)
            {
                string s = Ex.Message;
            }
        }

        public void ShowProjectImportTreeView()
        {
            try
            {
                DataSet lclDs = (DataSet)this.grdDeviceMedia.DataSource;
                this.grdDeviceMedia.Show();
            }
            catch (Exception Ex)
            {
                string s = Ex.Message;
            }
        }

        public void ShowDeviceOrRemovableMedia(DeviceMediaEnum DeviceMediaType)
        {
        }

        /// <summary>
        /// With exactly one row selected, a row whose first cell belongs to the ProjectKey column
        /// gets the device-media context menu, and any other row gets the default menu. With zero
        /// or several rows selected, the menu is left unchanged.
        /// </summary>
        private void grdDeviceMedia_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Guard condition to make sure they only selected 1 row
            if (this.grdDeviceMedia.Selected.Rows.Count == 1)
            {
                if (this.grdDeviceMedia.Selected.Rows[0].Cells[0].Column.Key == "ProjectKey")
                {
                    this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuTypeEnum.cmtDeviceMediaView);
                }
                else
                {
                    this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuTypeEnum.cmtDefault);
                }
            }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Splits the name on '-' and switches on the fourth part. For example,
        /// "Pane-1-Proj-ImportProject" gives ImportProject. A '-' inside the project name shifts
        /// that part, and fewer than four parts throws to the caller. The wait cursor is not reset
        /// here, and the result is true on every path that returns.
        /// </summary>
        public bool DispatchEvent(string EventName)
        {
            // EventName is in the following format
            // PaneName-TABID-ProjectName-EventString

            if (EventName.IndexOfAny(new char[] { '-' }) > 0)
            {
                string[] lclStrArray;
                string lclProjectName, lclFolderName;
                int lclWireSetCalcNumber;
                lclStrArray = EventName.Split(new Char[] { '-' });
                // Set the Wait Cursor
                Cursor.Current = Cursors.WaitCursor;

                switch (lclStrArray[3])
                {
                    case "ImportProject":

                        // Guard condition - make sure exactly one row is selected
                        if (grdDeviceMedia.Selected.Rows.Count != 1)
                        {
                            break;
                        }

                        // Cells 0, 1 and 3 of the selected row supply the project name, folder and
                        // number. A cell 3 value that cannot be converted to an integer throws.
                        lclProjectName = grdDeviceMedia.Selected.Rows[0].Cells[0].Value.ToString();
                        lclFolderName = grdDeviceMedia.Selected.Rows[0].Cells[1].Value.ToString();
                        lclWireSetCalcNumber = Convert.ToInt32(grdDeviceMedia.Selected.Rows[0].Cells[3].Value);

                        managerApplicationManager.UpdateInfoInStatusBar("Processing Result...");
                        if (_DeviceMediaType == DeviceMediaEnum.advamtMeterType)
                        {
                            this.managerApplicationManager.OperationControlMgr.StartImportProjectFromDevice(lclProjectName, lclFolderName, lclWireSetCalcNumber);
                        }
                        else if (_DeviceMediaType == DeviceMediaEnum.advamtMediaType)
                        {
                            // A media import also passes the operation manager's Drive.
                            this.managerApplicationManager.OperationControlMgr.StartImportProjectFromMedia(this.managerApplicationManager.OperationControlMgr.Drive, lclProjectName, lclFolderName, lclWireSetCalcNumber);
                        }
                        break;
                    default:
                        break;
                }
            }

            return true;
        }
        #endregion
    }
}
