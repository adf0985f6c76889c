/*
 * Shows a list of twisted-pair cables in an UltraGrid hierarchy of manufacturer, then cable type,
 * then cable. It runs in one of two modes: all cables, or one project, where a Boolean column
 * named with three spaces marks which cables are in the project's quick-pick set. On load it
 * builds a DataSet from application-manager queries, splits the cable rows into per-manufacturer
 * tables, links them through relations whose names end in the manufacturer's row index, and binds
 * the set to the grid. A mouse-down on the grid handles highlighting, toggling check boxes down
 * through child rows, enabling buttons and a timer-based double-click that opens the edit popup.
 * Add and edit results are written back into the in-memory tables. Delete removes a cable in a
 * transaction after checking for certification results, and Close rewrites the project's
 * quick-pick rows in a transaction before closing the host form.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    public class CableList : UserControl
    {
        #region Constants
        private const string QuickPickColumn = "In Quick Pick";
        #endregion

        /// <summary>
        /// Source of every query, transaction, project detail, lookup hash and popup used here. It
        /// is set only by the two-argument constructor.
        /// </summary>
        private IApplicationManager	managerApplicationManager;
        private Panel CableInfo_Fill_Panel;
        public Button btnDelete;
        public Button btnAddNew;
        private Label lblPageHeader;
        /// <summary>
        /// Set when a mouse-down lands on a cable row, and read by the grid's drag handlers.
        /// </summary>
        private bool MouseDownOnRow;
        public Button btnEdit;
        public Button btnClose;
        /// <summary>
        /// Chooses between all-cables mode and one-project mode. It decides the header text,
        /// whether the check column is built and whether Close saves quick picks.
        /// </summary>
        private ListAllOr CablesToLoad;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _CableList_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _CableList_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _CableList_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _CableList_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// A relative path, so the layout file is read from and written to the process's current
        /// directory.
        /// </summary>
        private string UltraGridLayoutFileName = @"UltraGridCableList.Layout";
        /// <summary>
        /// The row painted gray by the last mouse-down. It is repainted white on the next click and
        /// compared with the new row to detect a second click on the same row.
        /// </summary>
        private UltraGridRow _PrevHighLightedRow;
        /// <summary>
        /// Set by a mouse-down on a cable row; the Edit button does nothing until this is true.
        /// </summary>
        private bool _IsItemSelected;
        /// <summary>
        /// Holds the message of the last exception caught during load or layout I/O instead of
        /// showing it. The Source field below names the method that caught it.
        /// </summary>
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        /// <summary>
        /// Set by any check-box toggle. Close writes quick picks to the database only when this is
        /// true.
        /// </summary>
        private bool _QuicPickChange;
        /// <summary>
        /// The project's twisted-pair key, used in quick-pick queries. While it is empty, saving
        /// quick picks returns without touching the database.
        /// </summary>
        private string _TPProjectKey = "";
        private string _ProjectKey = "";
        /// <summary>
        /// Keys of cable rows ticked or unticked by clicks in this session. Add does not check for
        /// duplicates, and Remove drops one occurrence.
        /// </summary>
        private ArrayList _TwistedPairCableKeyList = new ArrayList();
        /// <summary>
        /// Name of the cable relation ("CableTypeAndTwistedPair" plus an index) clicked last.
        /// Adding a cable places the new row under that relation's child table and then clears this
        /// field.
        /// </summary>
        private string _CurrentRelation = "";
        /// <summary>
        /// Manufacturer name read from the grandparent of the last clicked cable row. It is passed
        /// to the edit dialog and used to choose the table for a new cable.
        /// </summary>
        private string _CurrentSelectedManufacturer = "";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its interval, set on load to 500 ms, is the window in which two clicks on the same row
        /// count as a double-click.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private UltraGrid ultraGrid;
        private GroupBox groupBox2;
        /// <summary>
        /// Clicks counted since the timer started; the tick resets it to 0.
        /// </summary>
        private int _ClickCount;
        private GroupBox groupBox1;
        /// <summary>
        /// True when the latest cable-row click hit the row that was already highlighted.
        /// </summary>
        private bool _SameRowSelected;

        #region Miscellaneous Methods
        /// <summary>
        /// Leaves the manager and mode unset, so only the designer surface can rely on this
        /// constructor.
        /// </summary>
        public CableList()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Stores the manager and load mode before the designer code runs. The Load handler needs
        /// both.
        /// </summary>
        public CableList( IApplicationManager parManagerApplicationManager, ListAllOr HowMuchToLoad )
        {
            managerApplicationManager = parManagerApplicationManager;
            CablesToLoad = HowMuchToLoad;
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal frees the designer container, which owns the toolbar manager
			// and the timer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy to Clipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Cable Information");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add a New Cable...");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy to Clipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Cable Information");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add a New Cable...");
            this.CableInfo_Fill_Panel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._CableList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CableList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CableList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CableList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.CableInfo_Fill_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // CableInfo_Fill_Panel
            // 
            this.CableInfo_Fill_Panel.Controls.Add(this.groupBox1);
            this.CableInfo_Fill_Panel.Controls.Add(this.groupBox2);
            this.CableInfo_Fill_Panel.Controls.Add(this.lblPageHeader);
            this.CableInfo_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CableInfo_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CableInfo_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.CableInfo_Fill_Panel.Name = "CableInfo_Fill_Panel";
            this.CableInfo_Fill_Panel.Size = new System.Drawing.Size(488, 336);
            this.CableInfo_Fill_Panel.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 248);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // ultraGrid
            // 
            this.ultraGrid.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.Silver;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            ultraGridBand1.Override.CellAppearance = appearance2;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ultraGrid.Location = new System.Drawing.Point(3, 16);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(482, 229);
            this.ultraGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.TabIndex = 24;
            this.ultraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnAddNew);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 280);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(488, 56);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Enabled = false;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(184, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNew.Location = new System.Drawing.Point(8, 20);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.TabIndex = 22;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(96, 20);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(392, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(488, 32);
            this.lblPageHeader.TabIndex = 20;
            this.lblPageHeader.Text = "Cable Information";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "Options";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            buttonTool5.SharedProps.Caption = "Delete";
            buttonTool6.SharedProps.Caption = "Copy to Clipboard";
            buttonTool7.SharedProps.Caption = "Edit Cable Information";
            buttonTool8.SharedProps.Caption = "Add a New Cable...";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _CableList_Toolbars_Dock_Area_Left
            // 
            this._CableList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._CableList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CableList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CableList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._CableList_Toolbars_Dock_Area_Left.Name = "_CableList_Toolbars_Dock_Area_Left";
            this._CableList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 336);
            this._CableList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CableList_Toolbars_Dock_Area_Right
            // 
            this._CableList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._CableList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CableList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CableList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(488, 0);
            this._CableList_Toolbars_Dock_Area_Right.Name = "_CableList_Toolbars_Dock_Area_Right";
            this._CableList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 336);
            this._CableList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CableList_Toolbars_Dock_Area_Top
            // 
            this._CableList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._CableList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CableList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CableList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._CableList_Toolbars_Dock_Area_Top.Name = "_CableList_Toolbars_Dock_Area_Top";
            this._CableList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(488, 0);
            this._CableList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CableList_Toolbars_Dock_Area_Bottom
            // 
            this._CableList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._CableList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CableList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CableList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 336);
            this._CableList_Toolbars_Dock_Area_Bottom.Name = "_CableList_Toolbars_Dock_Area_Bottom";
            this._CableList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(488, 0);
            this._CableList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // timer1
            //
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CableList
            // 
            this.Controls.Add(this.CableInfo_Fill_Panel);
            this.Controls.Add(this._CableList_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CableList_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CableList_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._CableList_Toolbars_Dock_Area_Bottom);
            this.Name = "CableList";
            this.Size = new System.Drawing.Size(488, 336);
            this.Load += new System.EventHandler(this.CableList_Load);
            this.CableInfo_Fill_Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens the edit dialog for the first selected row, but only after some cable row has been
        /// clicked.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (!_IsItemSelected)
            {
                return;
            }
            InvokePopup(ItemAddEdit.EditExisting);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Saves quick picks first, so the database matches the check boxes before the form
            // goes away.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SaveRelationOfProjectAndCable();

            // Resolves the selection to null when no row is selected, so the column check below
            // returns false instead of indexing an empty collection.
            UltraGridRow objSelectedRow = ultraGrid.Selected.Rows.Count > 0 ? ultraGrid.Selected.Rows[0] : null;
            // Only cable-band rows have a Name column. Manufacturer and type rows are skipped,
            // which leaves the manager's CableName unchanged.
            if (CheckIfColumnExist(ref objSelectedRow, "Name"))
            {
                managerApplicationManager.CableName = (ultraGrid.Selected.Rows[0].Cells["Name"].Value).ToString();
            }

            Form ParentForm;
            // Closes whichever form hosts the parent of this control, not just the control.
            ParentForm = this.Parent.FindForm();
            ParentForm.Close();
        }

        /// <summary>
        /// Replaces the project's quick-pick set in one transaction. It deletes every quick-pick
        /// row for the project, then inserts one row for each ticked cable in every
        /// per-manufacturer cable table. Any failure shows the manager's error, rolls back and ends
        /// the transaction.
        /// </summary>
        private void SaveRelationOfProjectAndCable()
        {
            // Saves only in one-project mode and only if a check box was toggled; otherwise the
            // stored quick picks stay as they are.
            if (ListAllOr.ShowForOneProject == CablesToLoad && _QuicPickChange)
            {
                // An empty project key means the key lookup failed or was never done, so the
                // method returns before deleting anything.
                if (_TPProjectKey == "")
                {
                    return;
                }
                bool bValue;
                bool bResult;
                string strTPCableKey;
                string strRelationName;
                DbInsertInfo objDbInsertInfo;
                DbDeleteInfo objDbDeleteInfo;
                DataSet objCableDataSet;
                DataTable objCableTable;
                DataTable objChildTable;

                DbTransactionInfoEx objDbTransactionInfo = new DbTransactionInfoEx();
                objDbTransactionInfo.Isolation = IsolationLevel.ReadCommitted;
                objDbTransactionInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
                // If BeginTransaction fails, the transaction is ended and begun once more. A
                // second failure shows the error and saves nothing.
                bResult = managerApplicationManager.BeginTransaction(ref objDbTransactionInfo);
                if (!bResult)
                {//try it one more time

                    managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                    bResult = managerApplicationManager.BeginTransaction(ref objDbTransactionInfo);
                    if (!bResult)
                    {
                        MessageBox.Show(managerApplicationManager.LastErrorMessage);
                        return;
                    }
                }

                // Clears the whole set for this project first, so unticked cables drop out without
                // a separate per-row delete.
                objDbDeleteInfo = new DbDeleteInfo();
                objDbDeleteInfo.DeleteTable = "TwistedPairCableQuickPick";
                objDbDeleteInfo.AddCriteria("TwistedPairCableQuickPick", "TwistedPairProjectKey", "'" + _TPProjectKey + "'", "=");
                bResult = managerApplicationManager.DeleteRecord(ref objDbDeleteInfo);
                if (!bResult)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    managerApplicationManager.Rollback(ref objDbTransactionInfo);
                    managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                    objDbDeleteInfo.Clear();
                    return;
                }
                objDbDeleteInfo.Clear();

                objDbInsertInfo = new DbInsertInfo();
                objDbInsertInfo.InsertTable = "TwistedPairCableQuickPick";
                // Reads the check state from the bound DataSet rather than from the grid rows.
                objCableDataSet = (DataSet)ultraGrid.DataSource;
                objCableTable = objCableDataSet.Tables["TwistedPairCableManufacturer"];
                // Manufacturer row i owns cable table "CableTypeAndTwistedPair" + i. For example,
                // with 3 manufacturers the loop visits relations 0, 1 and 2 and reads each one's
                // child table.
                for (int i = 0; i < objCableTable.Rows.Count; i++)
                {
                    strRelationName = "CableTypeAndTwistedPair" + i.ToString();
                    objChildTable = objCableDataSet.Relations[strRelationName].ChildTable;
                    for (int j = 0; j < objChildTable.Rows.Count; j++)
                    {
                        // The three-space column is the check box. It exists only in one-project
                        // mode, which the guard above guarantees here.
                        bValue = (bool)objChildTable.Rows[j]["   "];
                        if (bValue)
                        {
                            strTPCableKey = objChildTable.Rows[j]["TwistedPairCableKey"].ToString();
                            // One insert object is reused. Clear after each insert stops the
                            // column values of earlier rows from piling up in the next insert.
                            objDbInsertInfo.AddColumnValue("TwistedPairCableKey", "'" + strTPCableKey + "'", ColumnType.CT_STRING);
                            objDbInsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + _TPProjectKey + "'", ColumnType.CT_STRING);
                            bResult = managerApplicationManager.InsertRecord(ref objDbInsertInfo);
                            if (!bResult)
                            {
                                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                                managerApplicationManager.Rollback(ref objDbTransactionInfo);
                                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                                objDbInsertInfo.Clear();
                                return;
                            }
                            objDbInsertInfo.Clear();
                        }
                    }
                }
                // Commits only after every checked cable has been inserted, so a partial set is
                // never kept.
                managerApplicationManager.Commit(ref objDbTransactionInfo);
                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
            }

        }

        /// <summary>
        /// Builds and binds the grid for the chosen mode. Any exception is stored in the error
        /// fields rather than shown.
        /// </summary>
        private void CableList_Load(object sender, System.EventArgs e)
        {
            string strProjectKey = "";

            // Edit and Delete stay disabled until a mouse-down picks an editable cable row.
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            // 500 ms is the double-click window used by UpdateControlAndVariables.
            timer1.Interval = 500;


            try
            {
                if (ListAllOr.ShowForOneProject == CablesToLoad)
                {
                    lblPageHeader.Text = "Cables For Project '" + managerApplicationManager.ProjectInfo.ProjectName + "'";
                }
                else
                {
                    lblPageHeader.Text = "All Cables";
                }

                // An empty key builds the all-cables view, with no check columns and no quick-pick
                // lookup.
                if ((int)CablesToLoad == (int)ListAllOr.ShowForAll)
                {
                    this.BuildCableDataGridEx("");
                }
                else if (ListAllOr.ShowForOneProject == CablesToLoad)
                {
                    // The project key makes every table get its check column and seeds the check
                    // state from the stored quick picks.
                    strProjectKey = managerApplicationManager.ProjectInfo.ProjectKey;
                    this.BuildCableDataGridEx(strProjectKey);
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "CableList.CableList_Load()";
            }
        }

        /// <summary>
        /// Builds the tables in dependency order: manufacturers, cable types, quick-pick keys, then
        /// cable details that need those keys. It then links them per manufacturer, binds the
        /// DataSet and hides key and enum columns in each band.
        /// </summary>
        private void BuildCableDataGridEx(string ProjectKey)
        {
            DataSet CablesDataSet = new DataSet("CableDataSet");

            this.CreateManufacturerTable(ProjectKey, ref CablesDataSet);
            this.CreateCableTypeTable(ProjectKey, ref CablesDataSet);

            string strName;
            ArrayList TwistedPairCableKeyArray;
            // If the quick-pick query fails, the project key is cleared so that Close cannot wipe
            // stored quick picks based on an incomplete check state.
            if (!BuildTwistedPairCableKeyArray(ProjectKey, out TwistedPairCableKeyArray))
            {
                _TPProjectKey = "";
            }
            this.CreateCableDetailTable(ProjectKey, ref CablesDataSet, ref TwistedPairCableKeyArray);

            // Relations must exist before binding so that the grid builds one child band per
            // relation.
            this.BuildAllTableRelationships(ref CablesDataSet);
            ultraGrid.DataSource = CablesDataSet;
            ultraGrid.DataBind();
            // The grid names each child band after its relation, so band lookups below use the
            // same "ManufacturerAndCableType"/"CableTypeAndTwistedPair" + i names created for
            // manufacturer row i.
            ultraGrid.DisplayLayout.Bands["TwistedPairCableManufacturer"].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
            ultraGrid.DisplayLayout.Bands["TwistedPairCableManufacturer"].Override.RowSelectors = DefaultableBoolean.False;
            // Runs once per manufacturer row, matching the one pair of relations created for each
            // row.
            for (int i = 0; i < CablesDataSet.Tables["TwistedPairCableManufacturer"].Rows.Count; i++)
            {
                strName = "ManufacturerAndCableType" + i.ToString();
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableTypeID"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Override.RowSelectors = DefaultableBoolean.False;

                strName = "CableTypeAndTwistedPair" + i.ToString();
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["OriginTypeEnum"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableMediaTypeEnum"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableTypeID"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Override.RowSelectors = DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Loads every cable joined with its twisted-pair record into a table named "TwistedPair".
        /// In project mode it adds a check column that is true when the cable's key is in the
        /// quick-pick list. If the query fails it shows the error and adds no table.
        /// </summary>
        private void CreateCableDetailTable(string ProjectKey, ref DataSet CableDataSet, ref ArrayList TwistedPairCableKeyArray)
        {
            DataTable objTable;
            DataColumn objDataColumn;
            DataRow objDataRow;
            DbSelectInfo objDbSelectInfo;
            bool bResult;
            int nOriginTypeEnum;
            int nCableMediaTypeEnum;
            string strTPCableKey;

            objDbSelectInfo = new DbSelectInfo();
            // An inner join on CableKey, so a Cable row without a TwistedPairCable record is not
            // listed.
            objDbSelectInfo.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet", ExecuteType.ET_READER);
            objDbSelectInfo.AddFromTables("Cable", "TwistedPairCable");
            objDbSelectInfo.AddCriteria2("Cable", "CableKey", "TwistedPairCable", "CableKey", "=", "And");
            objDbSelectInfo.AddSelectColumn("Cable", "CableKey");
            objDbSelectInfo.AddSelectColumn("Cable", "CableMediaTypeEnum");
            objDbSelectInfo.AddSelectColumn("Cable", "Comment");
            objDbSelectInfo.AddSelectColumn("Cable", "OriginTypeEnum");
            objDbSelectInfo.AddSelectColumn("Cable", "Name");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "TwistedPairCableKey");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "TwistedPairCableManufacturerKey");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "NVPValue");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "Impedance");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "IsShielded");
            objDbSelectInfo.AddSelectColumn("TwistedPairCable", "Obsolete");

            bResult = managerApplicationManager.LoadRecord(ref objDbSelectInfo);
            if (bResult)
            {
                objTable = new DataTable("TwistedPair");
                // The check column is added first, and only when a project key is given. Every
                // later read of "   " depends on this mode.
                if (ProjectKey.Length > 0)
                {
                    objDataColumn = new DataColumn("   ", System.Type.GetType("System.Boolean"));
                    objTable.Columns.Add(objDataColumn);
                }
                objDataColumn = new DataColumn("CableTypeID", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("CableKey", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("TwistedPairCableKey", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("Name", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("NVPValue", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("Impedance", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("CableMedia", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("CableMediaTypeEnum", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("Origin", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("OriginTypeEnum", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("Comment", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);

                foreach (DataRow objDr in objDbSelectInfo.DbDataSet.Tables[0].Rows)
                {
                    objDataRow = objTable.NewRow();
                    if (ProjectKey.Length > 0)
                    {
                        strTPCableKey = objDr["TwistedPairCableKey"].ToString();
                        // Membership test against the keys loaded by
                        // BuildTwistedPairCableKeyArray. For example, a key present in that list
                        // starts checked.
                        if (TwistedPairCableKeyArray.Contains(strTPCableKey))
                        {
                            objDataRow["   "] = true;
                        }
                        else
                        {
                            objDataRow["   "] = false;
                        }

                    }

                    // Every cable gets type ID "1", which attaches it to the TwistedPair row of
                    // its manufacturer's type table. The Fiber row (ID "2") gets no cables.
                    objDataRow["CableTypeID"] = "1";
                    objDataRow["CableKey"] = objDr["CableKey"].ToString();
                    objDataRow["TwistedPairCableKey"] = objDr["TwistedPairCableKey"].ToString();
                    objDataRow["TwistedPairCableManufacturerKey"] = objDr["TwistedPairCableManufacturerKey"].ToString();
                    objDataRow["Name"] = objDr["Name"].ToString();
                    objDataRow["Comment"] = objDr["Comment"].ToString();
                    objDataRow["NVPValue"] = objDr["NVPValue"].ToString();
                    objDataRow["Impedance"] = objDr["Impedance"].ToString();
   
                    // These casts need the enum columns to come back as int.
                    nCableMediaTypeEnum = (int)objDr["CableMediaTypeEnum"];
                    nOriginTypeEnum = (int)objDr["OriginTypeEnum"];

                    // Zero values leave the hidden enum cells empty (DBNull). InvokePopup turns
                    // that back into 0 by prefixing "0".
                    if (nCableMediaTypeEnum > 0)
                    {
                        objDataRow["CableMediaTypeEnum"] = nCableMediaTypeEnum.ToString();
                    }
                    if (nOriginTypeEnum > 0)
                    {
                        objDataRow["OriginTypeEnum"] = nOriginTypeEnum.ToString();
                    }
                    // Display names come from the manager's lookup hashes keyed by the enum value,
                    // including 0.
                    objDataRow["CableMedia"] = managerApplicationManager.CableMediaTypeHash[nCableMediaTypeEnum].ToString();
                    objDataRow["Origin"] = managerApplicationManager.OriginTypeHash[nOriginTypeEnum].ToString();
                    objTable.Rows.Add(objDataRow);
                }
                CableDataSet.Tables.Add(objTable);

            }
            else
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                return;
            }

            objDbSelectInfo.Clear();
        }

        /// <summary>
        /// Fills the out list with the cable keys stored as quick picks for the project. An empty
        /// project key gives an empty list and true without touching _TPProjectKey. The return
        /// value is false only when the query fails.
        /// </summary>
        private bool BuildTwistedPairCableKeyArray(string ProjectKey, out ArrayList TwistedPairCableKeyArray)
        {
            DbSelectInfo objDbSelectInfoEx;
            bool bResult = true;
            
            
            objDbSelectInfoEx = new DbSelectInfo();
            TwistedPairCableKeyArray = new ArrayList();

            if (ProjectKey.Length > 0)
            {
                // Quick-pick rows are keyed by the project's twisted-pair key, not by the plain
                // project key passed in.
                _TPProjectKey = managerApplicationManager.ProjectInfo.TwistedPairProjectKey;

                _ProjectKey = ProjectKey;
                objDbSelectInfoEx.Clear();
                objDbSelectInfoEx.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ET_READER);
                objDbSelectInfoEx.AddFromTables("TwistedPairCableQuickPick");
                objDbSelectInfoEx.AddCriteria("TwistedPairCableQuickPick", "TwistedPairProjectKey", "'" + _TPProjectKey + "'", "=", "And");
                objDbSelectInfoEx.AddSelectColumn("TwistedPairCableQuickPick", "TwistedPairCableKey");
                bResult = managerApplicationManager.LoadRecord(ref objDbSelectInfoEx);
                if (bResult)
                {
                    foreach (DataRow objDr in objDbSelectInfoEx.DbDataSet.Tables[0].Rows)
                    {
                        string strValue = objDr["TwistedPairCableKey"].ToString();
                        TwistedPairCableKeyArray.Add(strValue);
                    }
                }
            }
            objDbSelectInfoEx.Clear();
            return bResult;
        }
        
        
        /// <summary>
        /// Applies a grid layout saved as XML from the layout file. A missing file or a bad layout
        /// only sets the error fields.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                FileStream LayoutStream = new FileStream(UltraGridLayoutFileName, FileMode.Open);
                LayoutStream.Seek(0, System.IO.SeekOrigin.Begin);
                ultraGrid.DisplayLayout.LoadFromXml(LayoutStream);
                LayoutStream.Close();
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "CableList.LoadLayout()";
            }
        }
        /// <summary>
        /// Writes every layout property category to the layout file, creating or overwriting it.
        /// Errors only set the error fields.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                FileStream LayoutStream = new FileStream(UltraGridLayoutFileName, FileMode.Create);
                LayoutStream.Seek(0, System.IO.SeekOrigin.Begin);
                ultraGrid.DisplayLayout.SaveAsXml(LayoutStream, PropertyCategories.All);
                LayoutStream.Close();
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "CableList.SaveLayout()";
            }
        }

        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                this.LoadLayout();
                if ((int)CablesToLoad == (int)ListAllOr.ShowForAll)
                {
                    e.Layout.Bands[0].Columns[QuickPickColumn].Hidden = true;
                }
                else
                {
                    e.Layout.Bands[0].Columns[QuickPickColumn].Hidden = false;
                }
                e.Layout.Bands[0].Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;
                e.Layout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;			
                e.Layout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;			
            }
            catch (Exception eX)
            {
                string sMessage = eX.Message;
            }
        }

        #endregion

        #region Add/Edit/Delete
        /// <summary>
        /// Opens the dialog in add mode; InvokePopup then places the returned row in the matching
        /// manufacturer's table.
        /// </summary>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            InvokePopup(ItemAddEdit.AddNew);
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
            // Returns with the wait cursor still set when nothing is selected.
            if (ultraGrid.Selected.Rows.Count == 0)
            {
                return;
            }

            DialogResult iconDlgResult;
            // Reading these cells assumes the first selected row is a cable row. The Delete button
            // is enabled only after such a row is clicked.
            string strCableKey = (ultraGrid.Selected.Rows[0].Cells["CableKey"].Value).ToString();
            string strTwistedPairCableKey = (ultraGrid.Selected.Rows[0].Cells["TwistedPairCableKey"].Value).ToString();
            string strCableName = (ultraGrid.Selected.Rows[0].Cells["Name"].Value).ToString();
            bool bResult;
            bool bRelationExist;

            // A query failure goes to the else branch; the error is already shown once inside the
            // check, and the else shows the manager's message again.
            bResult = IsCertificationResultAssociatedWithCable(strCableKey, out bRelationExist);
            if (bResult)
            {
                // Cables with any certification results are refused outright, before the
                // confirmation prompt.
                if (bRelationExist)
                {
                    MessageBox.Show("Cable - " + strCableName + " that contains auto test results cannot be deleted. ");
                    return;
                }
                else
                {
                    // The default button is No (Button2), so pressing Enter does not delete.
                    iconDlgResult = MessageBox.Show(this, "You are about to delete the Cable - " + strCableName +
                        " that has no certification results associated with.  Are You Sure?",
                        "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);
                    if (iconDlgResult == DialogResult.Yes)
                    {
                        bResult = DeleteCable(strCableKey, strTwistedPairCableKey);
                        if (bResult)
                        {
                            btnDelete.Enabled = false;
                            btnEdit.Enabled = false;
                    		// Removes the grid row only after the database delete succeeds. The
                    		// false argument skips the grid's own confirmation prompt.
                    		ultraGrid.DeleteSelectedRows(false);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
            }

        }

        /// <summary>
        /// Returns false only when the query fails; the error is then shown and IsRelationExist
        /// stays false. Any positive scalar count counts as "in use".
        /// </summary>
        private bool IsCertificationResultAssociatedWithCable(string CableKey, out bool IsRelationExist)
        {
            IsRelationExist = false;
            bool bResult;
            string strSQL;
            DbSQLResult objDbSqlResult = new DbSQLResult();

            // Single quotes in the key are doubled, and a null key becomes an empty string. For
            // example, O'X becomes 'O''X' in the query.
            strSQL = "Select Count(*) From CertificationResults Where CableKey ='" + (CableKey ?? "").Replace("'", "''") + "'";

            bResult = managerApplicationManager.ExecuteSQL(strSQL, DbSQLExecuteType.SQLExecuteType_Scalar, ref objDbSqlResult);
            if (bResult)
            {
                if (objDbSqlResult.NumValue > 0)
                {
                    IsRelationExist = true;
                }
            }
            else
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
            }
            return bResult;
        }


        /// <summary>
        /// Deletes a cable in one transaction, with dependent rows first: its quick-pick rows, then
        /// its TwistedPairCable row, then the Cable row they refer to. Any failed step shows the
        /// error, rolls back, ends the transaction and returns false.
        /// </summary>
        private bool DeleteCable(string CableKey, string TPCableKey)
        {
            DbDeleteInfo objDbDeleteInfo;
            bool bResult;

            DbTransactionInfoEx objDbTransactionInfo = new DbTransactionInfoEx();
            objDbTransactionInfo.Isolation = IsolationLevel.ReadCommitted;
            objDbTransactionInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            // Same one-retry pattern as the quick-pick save: end the failed transaction, begin
            // again, and give up after a second failure.
            bResult = managerApplicationManager.BeginTransaction(ref objDbTransactionInfo);
            if (!bResult)
            {//try it one more time
                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                bResult = managerApplicationManager.BeginTransaction(ref objDbTransactionInfo);
                if (!bResult)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return false;
                }
            }

            // Quick picks are matched by twisted-pair cable key, so this removes the cable from
            // every project's quick-pick set.
            objDbDeleteInfo = new DbDeleteInfo();
            objDbDeleteInfo.DeleteTable = "TwistedPairCableQuickPick";
            objDbDeleteInfo.AddCriteria("TwistedPairCableQuickPick", "TwistedPairCableKey", "'"+TPCableKey+"'", "=", "And");
            bResult = managerApplicationManager.DeleteRecord(ref objDbDeleteInfo);
            if (!bResult)
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                managerApplicationManager.Rollback(ref objDbTransactionInfo);                    
                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                objDbDeleteInfo.Clear();
                return bResult;
            }
            objDbDeleteInfo.Clear();

            // The same delete object is reused after Clear, with a new table and new criteria.
            objDbDeleteInfo.DeleteTable = "TwistedPairCable";
            objDbDeleteInfo.AddCriteria("TwistedPairCable", "TwistedPairCableKey", "'" + TPCableKey + "'", "=");
            bResult = managerApplicationManager.DeleteRecord(ref objDbDeleteInfo);
            if (!bResult)
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                managerApplicationManager.Rollback(ref objDbTransactionInfo);
                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                objDbDeleteInfo.Clear();
                return bResult;
            }
            objDbDeleteInfo.Clear();

            objDbDeleteInfo.DeleteTable = "Cable";
            objDbDeleteInfo.AddCriteria("Cable", "CableKey", "'" + CableKey + "'", "=");
            bResult = managerApplicationManager.DeleteRecord(ref objDbDeleteInfo);
            if (!bResult)
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                managerApplicationManager.Rollback(ref objDbTransactionInfo);   
                managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
                objDbDeleteInfo.Clear();
                return bResult;
            }           
            // Commits only after all three deletes succeed.
            managerApplicationManager.Commit(ref objDbTransactionInfo);
            managerApplicationManager.EndTransaction(ref objDbTransactionInfo);
            objDbDeleteInfo.Clear();
            return bResult;
        }
        #endregion

        #region EventsForGrid
        /// <summary>
        /// Sets Edit and Delete to the given state and, for editable cable rows, counts clicks. The
        /// first click starts the 500 ms timer; the second click before the tick, on the same row,
        /// opens the edit dialog.
        /// </summary>
        private void UpdateControlAndVariables( bool CableSelected )
        {
            btnEdit.Enabled = CableSelected;
            btnDelete.Enabled = CableSelected;

            if (CableSelected)
            {
                // Starting the timer only at count 0 anchors the window to the first click. Later
                // clicks do not extend it.
                if (_ClickCount == 0)
                {
                    timer1.Start();
                }
                _ClickCount++;
                // The count must be exactly 2, so a third quick click does not reopen the dialog;
                // the tick resets the count.
                if (_ClickCount == 2 && _SameRowSelected)
                {
                    InvokePopup(ItemAddEdit.EditExisting);
                }
            }
        }


        /// <summary>
        /// Toggles the check box under the pointer and pushes the new state to every descendant
        /// row. Ticking a manufacturer therefore ticks both type rows and all of its cables. It
        /// returns false when the click was not on a check box.
        /// </summary>
        private bool UpdateCheckBoxes(MouseEventArgs e)
        {
            bool bValue;
            if (!UpdateCurrentCheckBox(ref this.ultraGrid, e, out bValue))
            {
                return false;
            }

            UltraGridRow objRow = GetSelectedRow(ref this.ultraGrid, e);
            // Only cable rows carry a twisted-pair key; manufacturer and type rows update only
            // their cells.
            if (CheckIfColumnExist(ref objRow, "TwistedPairCableKey"))
            {
                string strTPCableKey = (objRow.Cells["TwistedPairCableKey"].Value).ToString();
                if (bValue)
                {
                    _TwistedPairCableKeyList.Add(strTPCableKey);
                }
                else if (_TwistedPairCableKeyList.Contains(strTPCableKey))
                {
                    _TwistedPairCableKeyList.Remove(strTPCableKey);
                }
            }
            UpdateAllChildrenCheckBoxes(ref objRow, bValue);
            return true;
        }

        /// <summary>
        /// Hit-tests the mouse position and returns the cell there only if its column is Boolean.
        /// The three-space check column is the only Boolean column built here, so in all-cables
        /// mode this returns null.
        /// </summary>
        private UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, MouseEventArgs e)
        {
            UIElement element;
            Point mousePoint;
            UltraGridCell objCell = null;

            mousePoint = new Point(e.X, e.Y);
            element = Grid.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (element != null)
            {
                objCell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            }
            else
            {
                return objCell;
            }

            if (objCell != null)
            {
                if (objCell.Column.DataType == System.Type.GetType("System.Boolean"))
                {
                    return objCell;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return objCell;
            }
        }


        /// <summary>
        /// Flips the Boolean value of the hit cell and reports the new state through Checked. Any
        /// successful flip marks quick picks as changed for Close.
        /// </summary>
        private bool UpdateCurrentCheckBox(ref UltraGrid Grid, MouseEventArgs e, out bool Checked)
        {
            UltraGridCell objCell;
            bool bValue = false;
            bool bResult = false;
            Checked = false;

            objCell = GetCheckBoxCell(ref Grid, e);
            if (objCell != null)
            {
                bValue = (bool)objCell.Value;
                if (!bValue)
                {
                    objCell.Value = true;
                    Checked = true;
                }
                else
                {
                    objCell.Value = false;
                    Checked = false;
                }
                bResult = true;
                _QuicPickChange = true;
            }
            return bResult;
        }

        /// <summary>
        /// Hit-tests the mouse position for the row under it, returning null when the pointer is
        /// over no row.
        /// </summary>
        private UltraGridRow GetSelectedRow(ref UltraGrid Grid, MouseEventArgs e)
        {
            UIElement element;
            Point mousePoint;
            UltraGridRow objRow = null;

            mousePoint = new Point(e.X, e.Y);
            element = Grid.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (element != null)
            {
                objRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            }
            return objRow;
        }

        /// <summary>
        /// Searches the row's band columns by key. A null row gives false, which lets callers pass
        /// a hit-test result or an empty selection directly.
        /// </summary>
        private bool CheckIfColumnExist(ref UltraGridRow GridRow, string ColumnName)
        {
            bool bValue = false;

            if (GridRow == null)
            {
                return false;
            }
            for (int i = 0; i < GridRow.Band.Columns.Count; i++)
            {
                if (GridRow.Band.Columns[i].Key == ColumnName)
                {
                    bValue = true;
                    break;
                }
            }
            return bValue;
        }

        private void UpdateAllChildrenCheckBoxes(ref UltraGridRow GridRow, bool Checked)
        {
            this.RecursiveUpdateCheckBox(ref GridRow, Checked, false);
        }

        /// <summary>
        /// Depth-first pass that sets the check cell on every row below the given one, keeping the
        /// key list in step for cable rows. A row with no children makes one more call with the
        /// return signal set, which ends at once.
        /// </summary>
        private void RecursiveUpdateCheckBox(ref UltraGridRow GridRow, bool Checked, bool ReturnSignal)
        {
            int i;
            int j;
            UltraGridRow objRow = null;

            if (ReturnSignal)
            {
                return;
            }

            // A manufacturer row has one child band per manufacturer relation, and only the band
            // with its own index holds rows, so the inner loop skips the empty bands.
            if (GridRow.HasChild())
            {
                for (i = 0; i < GridRow.ChildBands.Count; i++)
                {
                    for (j = 0; j < GridRow.ChildBands[i].Rows.Count; j++)
                    {
                        objRow = GridRow.ChildBands[i].Rows[j];
                        // Every descendant gets the parent's new state, overriding any earlier
                        // individual ticks.
                        objRow.Cells["   "].Value = Checked;
                        if (CheckIfColumnExist(ref objRow, "TwistedPairCableKey"))
                        {
                            string strTPCableKey = (objRow.Cells["TwistedPairCableKey"].Value).ToString();
                            if (Checked)
                            {
                                _TwistedPairCableKeyList.Add(strTPCableKey);
                            }
                            else if (_TwistedPairCableKeyList.Contains(strTPCableKey))
                            {
                                _TwistedPairCableKeyList.Remove(strTPCableKey);
                            }
                        }


                        ReturnSignal = false;
                        this.RecursiveUpdateCheckBox(ref objRow, Checked, ReturnSignal);
                    }
                }
            }
            else
            {
                ReturnSignal = true;
                this.RecursiveUpdateCheckBox(ref objRow, Checked, ReturnSignal);
            }
        }


        private UltraGridCell SelectCell(MouseEventArgs e)
        {
            UIElement element;
            Point mousePoint;
            UltraGridCell objCell = null;

            mousePoint = new Point(e.X, e.Y);
            element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (element != null)
            {
                objCell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            }
            return objCell;
        }
        
        /// <summary>
        /// Handles the visual side of a mouse-down. It toggles any check box under the pointer,
        /// paints the clicked row gray and the previous one white, and returns the row only if it
        /// belongs to a cable band. Manufacturer and type rows are highlighted but give null.
        /// </summary>
        private UltraGridRow HighlightRow(MouseEventArgs e)
        {
            UIElement element;
            Point mousePoint;
            UltraGridRow objRow = null;
            bool bSetOK = false;

            DataSet CablesDataSet = (DataSet)ultraGrid.DataSource;
            mousePoint = new Point(e.X, e.Y);
            element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (element != null)
            {
                objRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (objRow != null)
                {
                    // Check toggling runs before band matching, so clicking a check box on a
                    // manufacturer or type row still cascades even though null is returned.
                    UpdateCheckBoxes(e);
                    string strName;

                    // Finds which manufacturer's cable band the row is in by comparing with each
                    // "CableTypeAndTwistedPair" + i band.
                    for (int i = 0; i < CablesDataSet.Tables["TwistedPairCableManufacturer"].Rows.Count; i++)
                    {
                        strName = "CableTypeAndTwistedPair" + i.ToString();
                        if (objRow.Band == ultraGrid.DisplayLayout.Bands[strName])
                        {
                            _CurrentRelation = strName;
                            // Compares with the previous highlight before it is replaced below.
                            // That order is what lets a second click on the same row count toward
                            // a double-click.
                            if (objRow == _PrevHighLightedRow)
                            {
                                _SameRowSelected = true;
                            }
                            else
                            {
                                _SameRowSelected = false;
                            }
                            bSetOK = true;
                            break;
                        }
                    }

				    // Repaints the previous row white, whatever band it was in, before the new row
				    // becomes the highlight.
				    if( _PrevHighLightedRow != null )
				    {
					    _PrevHighLightedRow.Selected = false;
					    _PrevHighLightedRow.Appearance.BackColor = Color.White;
				    }
				    objRow.Appearance.BackColor = Color.Gray;
				    _PrevHighLightedRow = objRow;
                }
            }

            if (!bSetOK)
            {
                return null;
            }
            else
            {
                return objRow;
            }
        }

        private void ultraGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownOnRow = false;
        }

        private void ultraGrid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseDownOnRow == true && e.Button == MouseButtons.Left)
            {
                InfragisticsUtilities.InfragisticsUtilities objUtil = new InfragisticsUtilities.InfragisticsUtilities();
                ultraGrid.DoDragDrop(objUtil.ConvertRowsToCSV(ultraGrid.Selected.Rows), DragDropEffects.Copy);
            }
        }

        private void ultraGrid_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (MouseDownOnRow == true )
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        #endregion        

        /// <summary>
        /// Opens the add or edit dialog through the manager's popup pane manager. In edit mode it
        /// first copies the selected row into a TwistedPairCable object. When the dialog returns
        /// true, the manager's one-row result table is merged into the grid data as a new row or as
        /// an update to the selected row.
        /// </summary>
        private void InvokePopup(ItemAddEdit AddOrEdit)
        {
            System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
            TwistedPairCable CableData = new TwistedPairCable();
            if (AddOrEdit == ItemAddEdit.EditExisting)
            {
                // The first selected cable row is the cable to edit.
                if (ultraGrid.Selected.Rows.Count == 0)
                    return;
                UltraGridRow objRow = ultraGrid.Selected.Rows[0];
                // Keys are rebuilt as Oid objects from the string keys stored in the hidden
                // columns.
                CableData.CableKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(objRow.Cells["CableKey"].Value.ToString());
                CableData.TwistedPairCableKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(objRow.Cells["TwistedPairCableKey"].Value.ToString());
                CableData.TwistedPairCableManufacturerKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(objRow.Cells["TwistedPairCableManufacturerKey"].Value.ToString());
                CableData.TwistedPairCableManufacturerName = _CurrentSelectedManufacturer;
                CableData.Name = objRow.Cells["Name"].Value.ToString();
                CableData.Comment = objRow.Cells["Comment"].Value.ToString();
                // NVP must fit a byte (0 to 255) and impedance a 16-bit integer. For example, "69"
                // becomes 69, while "300" would overflow the byte conversion.
                CableData.NVPValue = Convert.ToByte(objRow.Cells["NVPValue"].Value);
                CableData.Impedance = Convert.ToInt16(objRow.Cells["Impedance"].Value);
                // The hidden enum columns stay empty for 0.
                CableData.CableMediaTypeEnum = Convert.ToInt32("0" + objRow.Cells["CableMediaTypeEnum"].Value);
                CableData.OriginTypeEnum = Convert.ToInt32("0" + objRow.Cells["OriginTypeEnum"].Value);
            }
            // The dialog saves the cable and hands its one-row table back through the manager.
            if (!managerApplicationManager.PopupPaneMgr.ShowCableEditOrAdd(AddOrEdit, CableData))
                return;
            DataTable CableItemTable = managerApplicationManager.CableItemTable;
            if (AddOrEdit == ItemAddEdit.AddNew)
                InsertCableItem(ref CableItemTable);
            else
                UpdateCableItem(ref CableItemTable);
        }

        /// <summary>
        /// Copies the dialog's result row into the selected grid row, mapping dialog column names
        /// onto grid columns (NVP to NVPValue, Hidden* columns to the hidden enum and key columns).
        /// </summary>
        private void UpdateCableItem(ref DataTable CableItemTable)
        {
            DataSet CablesDataSet = (DataSet)ultraGrid.DataSource;

            ultraGrid.Selected.Rows[0].Cells["Name"].Value = CableItemTable.Rows[0]["Name"];
            ultraGrid.Selected.Rows[0].Cells["NVPValue"].Value = CableItemTable.Rows[0]["NVP"];
            ultraGrid.Selected.Rows[0].Cells["Impedance"].Value = CableItemTable.Rows[0]["Impedance"];
            ultraGrid.Selected.Rows[0].Cells["Comment"].Value = CableItemTable.Rows[0]["Comment"];
            ultraGrid.Selected.Rows[0].Cells["CableMedia"].Value = CableItemTable.Rows[0]["CableMedia"];
            ultraGrid.Selected.Rows[0].Cells["Origin"].Value = CableItemTable.Rows[0]["Origin"];
            ultraGrid.Selected.Rows[0].Cells["OriginTypeEnum"].Value = CableItemTable.Rows[0]["HiddenOriginKey"];
            ultraGrid.Selected.Rows[0].Cells["CableMediaTypeEnum"].Value = CableItemTable.Rows[0]["HiddenCableMediaTypeKey"];
            ultraGrid.Selected.Rows[0].Cells["TwistedPairCableManufacturerKey"].Value = CableItemTable.Rows[0]["HiddenCableManufacturerKey"];
        }


        /// <summary>
        /// Adds the dialog's result as a new cable row. It uses the table of the last clicked cable
        /// band when the manufacturer matches; otherwise it looks up or creates the manufacturer's
        /// table.
        /// </summary>
        private void InsertCableItem(ref DataTable CableItemTable)
        {
            DataSet CablesDataSet = (DataSet)ultraGrid.DataSource;
            DataRow objRow;
            DataTable objTable;
            if (this._CurrentRelation.Length > 0)
            {
                // Compares by manufacturer display name. For example, a cable added for a
                // different manufacturer than the one last clicked goes through FindCableTable.
                if (CableItemTable.Rows[0]["Manufacturer"].ToString() == _CurrentSelectedManufacturer)
                {
                    objTable = CablesDataSet.Relations[this._CurrentRelation].ChildTable;
                }
                else
                {
                    objTable = FindCableTable(ref CableItemTable);
                }
                // Cleared after use, so the next add resolves its table again unless a cable row
                // is clicked in between.
                _CurrentRelation = "";
            }
            else
            {
                objTable = FindCableTable(ref CableItemTable);
            }
            if (objTable == null)
            {
                return;
            }
            objRow = objTable.NewRow();
            // The check cell is set only when the manager reports a selected project, which
            // matches the mode in which the check column exists.
            if (managerApplicationManager.CableInfo != null && managerApplicationManager.CableInfo.ProjectSelected)
            {
                objRow["   "] = true;
            }


            objRow["CableTypeID"] = "1";
            objRow["CableKey"] = CableItemTable.Rows[0]["HiddenCableKey"];
            objRow["TwistedPairCableKey"] = CableItemTable.Rows[0]["HiddenTwistedPairCableKey"];
            objRow["CableMediaTypeEnum"] = CableItemTable.Rows[0]["HiddenCableMediaTypeKey"];
            objRow["OriginTypeEnum"] = CableItemTable.Rows[0]["HiddenOriginKey"];
            objRow["Name"] = CableItemTable.Rows[0]["Name"];
            objRow["NVPValue"] = CableItemTable.Rows[0]["NVP"];
            objRow["Impedance"] = CableItemTable.Rows[0]["Impedance"];
            objRow["TwistedPairCableManufacturerKey"] = CableItemTable.Rows[0]["HiddenCableManufacturerKey"];
            objRow["CableMedia"] = CableItemTable.Rows[0]["CableMedia"];
            objRow["Origin"] = CableItemTable.Rows[0]["Origin"];
            objTable.Rows.Add(objRow);
            // Marks the new row unchanged, so later AcceptChanges or state checks do not treat it
            // as pending.
            objTable.AcceptChanges();

        }


        /// <summary>
        /// Returns the cable table for the result's manufacturer. It matches by name among the
        /// manufacturer rows and returns "TwistedPair" + index via that index's relation. An
        /// unknown manufacturer gets new tables, relations and hidden columns built the same way as
        /// at load.
        /// </summary>
        private DataTable FindCableTable(ref DataTable CableItemTable)
        {
            DataSet CablesDataSet;
            DataTable objTable = null;
            DataTable objManufacturerTable;
            DataTable objTypeTable;
            DataRow objRow;
            bool bFound = false;
            int i;
            string strManufacturerKey;
            string strName = (CableItemTable.Rows[0]["Manufacturer"]).ToString();
            strManufacturerKey = CableItemTable.Rows[0]["HiddenCableManufacturerKey"].ToString();


            CablesDataSet = (DataSet)ultraGrid.DataSource;
            objManufacturerTable = CablesDataSet.Tables["TwistedPairCableManufacturer"];
            // The loop index i is kept after the break, and it is what selects the relation names
            // below.
            for (i = 0; i < objManufacturerTable.Rows.Count; i++)
            {
                if (objManufacturerTable.Rows[i]["Manufacturer"].ToString() == strName)
                {
                    bFound = true;
                    break;
                }
            }
            if (bFound)
            {
                strName = "ManufacturerAndCableType" + i.ToString();
                objTypeTable = CablesDataSet.Relations[strName].ChildTable;
                strName = "CableTypeAndTwistedPair" + i.ToString();
                objTable = CablesDataSet.Relations[strName].ChildTable;
            }
            else
            {
                // A new manufacturer row is appended, so its index is the last one. For example,
                // with rows 0 to 2 already present it becomes 3 and gets TypeTable3 and
                // TwistedPair3.
                objRow = objManufacturerTable.NewRow();
                objRow["Manufacturer"] = strName;
                objRow["TwistedPairCableManufacturerKey"] = strManufacturerKey;
                objManufacturerTable.Rows.Add(objRow);
                i = objManufacturerTable.Rows.Count - 1;
                // Copies the base two-row type table and stamps the new manufacturer key on both
                // rows, so the new relation links them to the new manufacturer row.
                objTypeTable = CablesDataSet.Tables["CableType"].Copy();
                objTypeTable.TableName = "TypeTable" + i.ToString();
                for (int j = 0; j < objTypeTable.Rows.Count; j++)
                {
                    objTypeTable.Rows[j]["TwistedPairCableManufacturerKey"] = strManufacturerKey;
                }
                CablesDataSet.Tables.Add(objTypeTable);
                strName = "ManufacturerAndCableType" + i.ToString();
                // The band exists only after the relation is added, so its columns can be hidden
                // only from this point.
                CablesDataSet.Relations.Add(strName, objManufacturerTable.Columns["TwistedPairCableManufacturerKey"],
                    objTypeTable.Columns["TwistedPairCableManufacturerKey"]);
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableTypeID"].Hidden = true;

                // Clone copies only the schema, so the new manufacturer starts with an empty cable
                // table that the caller fills.
                objTable = CablesDataSet.Tables["TwistedPair"].Clone();
                objTable.TableName = "TwistedPair" + i.ToString();
                CablesDataSet.Tables.Add(objTable);
                strName = "CableTypeAndTwistedPair" + i.ToString();
                CablesDataSet.Relations.Add(strName, objTypeTable.Columns["CableTypeID"],
                    objTable.Columns["CableTypeID"]);
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["OriginTypeEnum"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableMediaTypeEnum"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Columns["CableTypeID"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[strName].Override.RowSelectors = DefaultableBoolean.False;
                // Marks every added table row unchanged to match the state left by the initial
                // build.
                CablesDataSet.AcceptChanges();
            }

            return objTable;
        }

        private void ultraGrid_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            MouseDownOnRow = false;
            this.SaveLayout();
        }
        #region ToolbarsManager
        /// <summary>
        /// Dispatches toolbar tools by key. Copy puts the selected rows on the clipboard as CSV,
        /// and the edit and add tools share the dialog path used by the buttons.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string KeyLocal = e.Tool.Key;
            switch (KeyLocal)
            {
                case "Delete":
                    {
                        break;
                    }
                case "Copy to Clipboard":
                    {
                        InfragisticsUtilities.InfragisticsUtilities objUtil = new InfragisticsUtilities.InfragisticsUtilities();
                        Clipboard.SetDataObject(objUtil.ConvertRowsToCSV(ultraGrid.Selected.Rows));
                        break;
                    }
                case "Edit Cable Information":
                    {
                        InvokePopup(ItemAddEdit.EditExisting);
                        break;
                    }
                case "Add a New Cable...":
                    {
                        InvokePopup(ItemAddEdit.AddNew);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        #endregion

        private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.MouseDownOnRow)
            {
            }
        }

        #region Timer

        /// <summary>
        /// Closes the double-click window: the click count goes back to 0 and the timer waits for
        /// the next first click.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            _ClickCount = 0;
            timer1.Stop();
        }
        #endregion

        #region Miscellaneous Properties
        /// <summary>
        /// Exposes the message stored when load or layout I/O caught an exception, since those
        /// paths do not show errors themselves.
        /// </summary>
        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
            set { _LastErrorMessage = value; }
        }

        public string LastErrorMessageSource
        {
            get { return _LastErrorMessageSource; }
            set { _LastErrorMessageSource = value; }
        }
		#endregion

        /// <summary>
        /// Builds the fixed two-row type table (TwistedPair "1", Fiber "2") with an empty
        /// manufacturer key column. BuildAllTableRelationships copies it once per manufacturer and
        /// fills that key.
        /// </summary>
        private void CreateCableTypeTable(string ProjectKey, ref DataSet CableDataSet)
        {
            DataTable objTable = new DataTable("CableType");
            DataColumn objDataColumn;

            // As in the other tables, the check column exists only in project mode.
            if (ProjectKey.Length > 0)
            {
                objDataColumn = new DataColumn("   ", System.Type.GetType("System.Boolean"));
                objTable.Columns.Add(objDataColumn);
            }
            objDataColumn = new DataColumn("CableType", System.Type.GetType("System.String"));
            objTable.Columns.Add(objDataColumn);
            objDataColumn = new DataColumn("CableTypeID", System.Type.GetType("System.String"));
            objTable.Columns.Add(objDataColumn);
            objDataColumn = new DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
            objTable.Columns.Add(objDataColumn);

            DataRow objRow = objTable.NewRow();
            if (ProjectKey.Length > 0)
            {
                objRow["   "] = false;
            }
            objRow["CableType"] = "TwistedPair";
            objRow["CableTypeID"] = "1";
            objTable.Rows.Add(objRow);

            objRow = objTable.NewRow();
            if (ProjectKey.Length > 0)
            {
                objRow["   "] = false;
            }
            objRow["CableType"] = "Fiber";
            objRow["CableTypeID"] = "2";
            objTable.Rows.Add(objRow);
            CableDataSet.Tables.Add(objTable);

        }

        /// <summary>
        /// Loads all manufacturers into a table with a check column in project mode. On query
        /// failure it shows the error and adds no table, so later lookups of the table find
        /// nothing.
        /// </summary>
        private void CreateManufacturerTable(string ProjectKey, ref DataSet CableDataSet)
        {
            DbSelectInfo objDbSelectInfo = new DbSelectInfo();
            DataTable objTable;
            DataColumn objDataColumn;
            DataRow objRow;
            bool bResult;

            objDbSelectInfo.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet", ExecuteType.ET_READER);
            objDbSelectInfo.AddFromTables("TwistedPairCableManufacturer");
            objDbSelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey");
            // The alias makes the result column Manufacturer, which is the name the rows are
            // copied from below.
            objDbSelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "Name As Manufacturer");
            bResult = managerApplicationManager.LoadRecord(ref objDbSelectInfo);
            if (bResult)
            {
                objTable = new DataTable("TwistedPairCableManufacturer");
                if (ProjectKey.Length > 0)
                {
                    objDataColumn = new DataColumn("   ", System.Type.GetType("System.Boolean"));
                    objTable.Columns.Add(objDataColumn);
                }
                objDataColumn = new DataColumn("Manufacturer", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);
                objDataColumn = new DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
                objTable.Columns.Add(objDataColumn);

                foreach (DataRow objDr in objDbSelectInfo.DbDataSet.Tables[0].Rows)
                {
                    objRow = objTable.NewRow();
                    if (ProjectKey.Length > 0)
                    {
                        objRow["   "] = false;
                    }
                    objRow["Manufacturer"] = objDr["Manufacturer"].ToString();
                    objRow["TwistedPairCableManufacturerKey"] = objDr["TwistedPairCableManufacturerKey"].ToString();
                    objTable.Rows.Add(objRow);
                }
                CableDataSet.Tables.Add(objTable);

            }
            else
            {
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
                return;
            }
            objDbSelectInfo.Clear();
        }
        /// <summary>
        /// For each manufacturer row i, adds a copy of the type table as "TypeTable" + i, stamped
        /// with that manufacturer's key and related to the manufacturer table. It also adds a
        /// "TwistedPair" + i table holding that manufacturer's cables, related to the type copy by
        /// type ID.
        /// </summary>
        private void BuildAllTableRelationships(ref DataSet CableDataSet)
        {
            DataTable objManufacturer;
            DataTable objTypeTable;
            DataTable objTable;
            DataTable objJoinedTable;
            DataTable objTwistedPairTable;
            DataRow[] objRows;
            string strName;

            objManufacturer = CableDataSet.Tables["TwistedPairCableManufacturer"];
            objTypeTable = CableDataSet.Tables["CableType"];
            for (int i = 0; i < objManufacturer.Rows.Count; i++)
            {
                // Copy takes rows as well as schema, so each manufacturer gets its own TwistedPair
                // and Fiber rows to hang its cables under.
                objJoinedTable = objTypeTable.Copy();
                objJoinedTable.TableName = "TypeTable" + i.ToString();
                for (int j = 0; j < objJoinedTable.Rows.Count; j++)
                {
                    objJoinedTable.Rows[j]["TwistedPairCableManufacturerKey"] = objManufacturer.Rows[i]["TwistedPairCableManufacturerKey"];
                }
                CableDataSet.Tables.Add(objJoinedTable);
                strName = "ManufacturerAndCableType" + i.ToString();
                // The parent column is the whole manufacturer table's key. Only row i matches the
                // stamped key, so in band i only manufacturer i shows type rows.
                CableDataSet.Relations.Add(strName, objManufacturer.Columns["TwistedPairCableManufacturerKey"],
                    objJoinedTable.Columns["TwistedPairCableManufacturerKey"]);

                objTable = CableDataSet.Tables["TwistedPair"].Clone();
                objTable.TableName = "TwistedPair" + i.ToString();
                objTwistedPairTable = CableDataSet.Tables["TwistedPair"];
                // Filters the full cable table by manufacturer key. For example, key K gives the
                // filter TwistedPairCableManufacturerKey='K', and ImportRow copies each match into
                // the new table.
                objRows = objTwistedPairTable.Select("TwistedPairCableManufacturerKey='" +
                    objManufacturer.Rows[i]["TwistedPairCableManufacturerKey"].ToString() + "'");
                for (int j = 0; j < objRows.Length; j++)
                {
                    objTable.ImportRow(objRows[j]);
                }
                CableDataSet.Tables.Add(objTable);
                strName = "CableTypeAndTwistedPair" + i.ToString();
                // Type IDs "1" and "2" are unique within each copy, so they can act as relation
                // parents. All cables carry "1" and appear under the TwistedPair row.
                CableDataSet.Relations.Add(strName, objJoinedTable.Columns["CableTypeID"], objTable.Columns["CableTypeID"]);
            }
            // Marks the built tables unchanged before binding.
            CableDataSet.AcceptChanges();
        }

        /// <summary>
        /// Entry point for grid clicks. It highlights and toggles through HighlightRow, then, for
        /// cable rows, selects the row, records the manufacturer and enables Edit and Delete unless
        /// the cable's origin is one of two fixed names. Any other click disables both buttons.
        /// </summary>
        private void ultraGrid_MouseDown(object sender, MouseEventArgs e)
        {
            UltraGridRow objRow = HighlightRow(e);
            if (objRow != null)
            {
                objRow.Selected = true;
                _IsItemSelected = true;
                this.MouseDownOnRow = true;
                // A cable row's parent is its type row and the type row's parent is the
                // manufacturer row, so two steps up gives the manufacturer name.
                _CurrentSelectedManufacturer = objRow.ParentRow.ParentRow.Cells["Manufacturer"].Value.ToString();
                // Cables whose Origin is either of these two literal names are listed with Edit
                // and Delete kept disabled, and they are not counted toward a double-click.
                if ((objRow.Cells["Origin"].Value).ToString() != "Dalleno Supplied" && (objRow.Cells["Origin"].Value).ToString() != "Custom - Vendor Supplied")
                {
                    UpdateControlAndVariables(true);
                }
                else
                {
                    UpdateControlAndVariables(false);
                }
            }
            else
            {
                UpdateControlAndVariables(false);
            }
        }
    }
}
