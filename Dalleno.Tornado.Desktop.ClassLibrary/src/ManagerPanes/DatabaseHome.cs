/*
 * A WinForms pane that shows the open database's file name and path in a card-view grid, and lists
 * its projects with client and certifier names in a second grid. All data and services come from
 * the shared application manager passed to the constructor. On load the pane hides the device view
 * and fetches translated captions. It then builds both tables, reads the project rows and runs a
 * separate lookup per project for each non-empty client or certifier key. The captions must be
 * fetched before any table is built, because they are used as the column names. The link handlers
 * pass straight through to the manager's popup pane manager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Dalleno.Tornado.Common.ClassLibrary; 

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    public class DatabaseHome : UserControl
    {
        #region  PUBLIC properties
        /// <summary>
        /// Plain stored value with no checks; the pane's own code never reads it.
        /// </summary>
        public UnitEnum UnitSelected
        {
            get { return _UnitSelected; }
            set { _UnitSelected = value; }
        }
        #endregion

        #region Graphic components

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only by the parameterized constructor. DatabaseHome_Load uses it right away, so the
        /// control must be built with a manager before it is loaded.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        private UnitEnum _UnitSelected;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _DatabaseHome_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _DatabaseHome_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _DatabaseHome_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _DatabaseHome_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DatabaseHomeUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DatabaseHomeUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DatabaseHomeUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _DatabaseHomeUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _DatabaseHomeAutoHideControl;
        private System.Windows.Forms.Label lblCover2;
        private UltraGrid ultraGrid;
        private System.Windows.Forms.GroupBox groupBox6;
        private Label lblPageHeader;
        #endregion

        string TheType;
        string Total;
        string Pass;
        string Fail;
        string Links;
        
        string LengthInFeet;
        string LengthInMeter;

        string File;
        
        private UltraGrid m_grdProject;

        string FilePath;
        /// <summary>
        /// Translated captions that also serve as the DataColumn names and the row indexers;
        /// DisplayUITextString fills them.
        /// </summary>
        string Column_ProjectName;
        string Column_ClientName;
        string Column_OperatorName;
        string Column_Note;
        string Column_File;

        private Splitter splitter1;
        private Panel panel1;
        string Column_FilePath;

        #region Constructor / Destructor
        public DatabaseHome()
        {
            InitializeComponent();
        }

        public DatabaseHome(IApplicationManager parManagerApplicationManager)
        {
            managerApplicationManager = parManagerApplicationManager;
            // The pane registers itself with the manager before its child controls exist.
            managerApplicationManager.DatabaseHome = this;
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this._DatabaseHome_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DatabaseHome_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DatabaseHome_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DatabaseHome_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._DatabaseHomeUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DatabaseHomeUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DatabaseHomeUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DatabaseHomeUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DatabaseHomeAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.lblCover2 = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.m_grdProject = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdProject)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // _DatabaseHome_Toolbars_Dock_Area_Left
            // 
            this._DatabaseHome_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DatabaseHome_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._DatabaseHome_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DatabaseHome_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DatabaseHome_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._DatabaseHome_Toolbars_Dock_Area_Left.Name = "_DatabaseHome_Toolbars_Dock_Area_Left";
            this._DatabaseHome_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
            this._DatabaseHome_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            // 
            // _DatabaseHome_Toolbars_Dock_Area_Right
            // 
            this._DatabaseHome_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DatabaseHome_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._DatabaseHome_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DatabaseHome_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DatabaseHome_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(785, 0);
            this._DatabaseHome_Toolbars_Dock_Area_Right.Name = "_DatabaseHome_Toolbars_Dock_Area_Right";
            this._DatabaseHome_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 520);
            this._DatabaseHome_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DatabaseHome_Toolbars_Dock_Area_Top
            // 
            this._DatabaseHome_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DatabaseHome_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._DatabaseHome_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DatabaseHome_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DatabaseHome_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DatabaseHome_Toolbars_Dock_Area_Top.Name = "_DatabaseHome_Toolbars_Dock_Area_Top";
            this._DatabaseHome_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(785, 0);
            this._DatabaseHome_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DatabaseHome_Toolbars_Dock_Area_Bottom
            // 
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 520);
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.Name = "_DatabaseHome_Toolbars_Dock_Area_Bottom";
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(785, 0);
            this._DatabaseHome_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.HostControl = this;
            // 
            // _DatabaseHomeUnpinnedTabAreaLeft
            // 
            this._DatabaseHomeUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._DatabaseHomeUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatabaseHomeUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._DatabaseHomeUnpinnedTabAreaLeft.Name = "_DatabaseHomeUnpinnedTabAreaLeft";
            this._DatabaseHomeUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._DatabaseHomeUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 520);
            this._DatabaseHomeUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _DatabaseHomeUnpinnedTabAreaRight
            // 
            this._DatabaseHomeUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._DatabaseHomeUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatabaseHomeUnpinnedTabAreaRight.Location = new System.Drawing.Point(785, 0);
            this._DatabaseHomeUnpinnedTabAreaRight.Name = "_DatabaseHomeUnpinnedTabAreaRight";
            this._DatabaseHomeUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._DatabaseHomeUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 520);
            this._DatabaseHomeUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _DatabaseHomeUnpinnedTabAreaTop
            // 
            this._DatabaseHomeUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._DatabaseHomeUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatabaseHomeUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._DatabaseHomeUnpinnedTabAreaTop.Name = "_DatabaseHomeUnpinnedTabAreaTop";
            this._DatabaseHomeUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._DatabaseHomeUnpinnedTabAreaTop.Size = new System.Drawing.Size(785, 0);
            this._DatabaseHomeUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _DatabaseHomeUnpinnedTabAreaBottom
            // 
            this._DatabaseHomeUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._DatabaseHomeUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatabaseHomeUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 520);
            this._DatabaseHomeUnpinnedTabAreaBottom.Name = "_DatabaseHomeUnpinnedTabAreaBottom";
            this._DatabaseHomeUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._DatabaseHomeUnpinnedTabAreaBottom.Size = new System.Drawing.Size(785, 0);
            this._DatabaseHomeUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _DatabaseHomeAutoHideControl
            // 
            this._DatabaseHomeAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DatabaseHomeAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._DatabaseHomeAutoHideControl.Name = "_DatabaseHomeAutoHideControl";
            this._DatabaseHomeAutoHideControl.Owner = this.ultraDockManager1;
            this._DatabaseHomeAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._DatabaseHomeAutoHideControl.TabIndex = 9;
            // 
            // lblCover2
            // 
            this.lblCover2.Location = new System.Drawing.Point(19, 254);
            this.lblCover2.Name = "lblCover2";
            this.lblCover2.Size = new System.Drawing.Size(524, 40);
            this.lblCover2.TabIndex = 41;
            // 
            // ultraGrid
            // 
            this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewMaxLines = 1;
            ultraGridBand1.CardSettings.LabelWidth = 175;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridBand1.CardSettings.Width = 500;
            ultraGridBand1.CardView = true;
            appearance1.ForeColor = System.Drawing.Color.Black;
            ultraGridBand1.Override.HeaderAppearance = appearance1;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
            appearance2.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
            this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
            this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.None;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            scrollBarLook1.ThumbAppearance = appearance3;
            this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Default;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(4, 22);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(570, 92);
            this.ultraGrid.TabIndex = 39;
            this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(785, 32);
            this.lblPageHeader.TabIndex = 46;
            this.lblPageHeader.Text = "DatabaseHome For \'TORNADO_DEV_TEST\'\'";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_grdProject
            // 
            this.m_grdProject.AllowDrop = true;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.Silver;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.m_grdProject.DisplayLayout.Appearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.White;
            ultraGridBand2.Override.CellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraGridBand2.Override.RowAppearance = appearance6;
            this.m_grdProject.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.m_grdProject.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grdProject.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.m_grdProject.DisplayLayout.Override.CellAppearance = appearance7;
            this.m_grdProject.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_grdProject.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.m_grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_grdProject.Location = new System.Drawing.Point(0, 147);
            this.m_grdProject.Name = "m_grdProject";
            this.m_grdProject.Size = new System.Drawing.Size(785, 373);
            this.m_grdProject.TabIndex = 24;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Controls.Add(this.ultraGrid);
            this.groupBox6.Controls.Add(this.lblCover2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(785, 112);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Resize += new System.EventHandler(this.groupBox6_Resize);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 33);
            this.panel1.TabIndex = 42;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 144);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(785, 3);
            this.splitter1.TabIndex = 51;
            this.splitter1.TabStop = false;
            // 
            // DatabaseHome
            // 
            this.Controls.Add(this._DatabaseHomeAutoHideControl);
            this.Controls.Add(this.m_grdProject);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.lblPageHeader);
            this.Controls.Add(this._DatabaseHomeUnpinnedTabAreaTop);
            this.Controls.Add(this._DatabaseHomeUnpinnedTabAreaBottom);
            this.Controls.Add(this._DatabaseHomeUnpinnedTabAreaLeft);
            this.Controls.Add(this._DatabaseHomeUnpinnedTabAreaRight);
            this.Controls.Add(this._DatabaseHome_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DatabaseHome_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DatabaseHome_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._DatabaseHome_Toolbars_Dock_Area_Bottom);
            this.Name = "DatabaseHome";
            this.Size = new System.Drawing.Size(785, 520);
            this.Load += new System.EventHandler(this.DatabaseHome_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.DatabaseHome_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdProject)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
  
        #region Events
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Main operations
        private void DatabaseHome_Load(object sender, EventArgs e)
        {
            // The device view is hidden even when no data source is open.
            managerApplicationManager.DeviceVisible = false;
            
            // Runs outside the try, so an error in translation lookup leaves this handler before
            // anything is bound.
            DisplayUITextString();

            try
            {
                lblCover2.BringToFront();

                // With no data source, both grids stay unbound and the header keeps its designer
                // text.
                if (managerApplicationManager.DataSourceInfo != null)
                {
                    lblPageHeader.Text = managerApplicationManager.DataSourceInfo.Database;
                    
                    DataTable DbTable = new DataTable();

                    // Columns must exist first, because AddDatabaseInfoToTable indexes the new row
                    // by the same caption names.
                    BuildDatabaseInfoTable(ref DbTable);
                    AddDatabaseInfoToTable(ref DbTable);

                    this.ultraGrid.DataSource = DbTable;
                    this.ultraGrid.DataBind();
                    
                    DataTable dtProject;

                    BuildProjectTable(out dtProject);
                    // The bool result is not checked. If a lookup fails partway, the rows already
                    // added stay in the table and are still shown.
                    AddProjectDataToTable(ref dtProject);
                    
                    try
                    {
                        // The column was created under the translated caption. Remove("Note") only
                        // matches when that translation is literally "Note"; otherwise Remove
                        // throws, the empty catch swallows it and the column stays visible.
                        dtProject.Columns.Remove("Note");
                    }
                    catch (Exception)
                    {

                    }
                    
                    this.m_grdProject.DataSource = dtProject;

                    this.m_grdProject.DisplayLayout.Bands.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                    this.m_grdProject.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                    this.m_grdProject.DataBind();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a duplicate column name from two identical translations,
                // ends up here. The message is kept only in a local, and the grids remain as far
                // as they got.
                String msg = ex.Message;
            }

            // Widening by one pixel and narrowing back raises Resize twice. This forces a fresh
            // layout and reapplies groupBox6_Resize's minimum height, while the final size matches
            // the start.
            groupBox6.Size = new System.Drawing.Size(groupBox6.Size.Width + 1, groupBox6.Size.Height);
            groupBox6.Size = new System.Drawing.Size(groupBox6.Size.Width - 1, groupBox6.Size.Height);
        }

        /// <summary>
        /// Must run before BuildDatabaseInfoTable and BuildProjectTable. If two keys translate to
        /// the same text, the later Columns.Add throws DuplicateNameException.
        /// </summary>
        private void DisplayUITextString()
        {
            Column_ProjectName = managerApplicationManager.LangTranslation.GetText("MegProjectName");
            Column_ClientName = managerApplicationManager.LangTranslation.GetText("MegClientName");
            Column_OperatorName = managerApplicationManager.LangTranslation.GetText("MegOperatorName");
            Column_Note = managerApplicationManager.LangTranslation.GetText("MegNote");
            Column_File = managerApplicationManager.LangTranslation.GetText("MegFile");
            Column_FilePath = managerApplicationManager.LangTranslation.GetText("MegFilePath");

        }

        /// <summary>
        /// Creates a new table with four string columns: project, client, operator and note, in
        /// that order. The client and operator cells are filled later, per row, by
        /// AddProjectDataToTable.
        /// </summary>
        private void BuildProjectTable(out DataTable Table)
        {
            Table = new DataTable();
            // Type.GetType("System.String") resolves to the same type as typeof(string).
            DataColumn Column = new DataColumn(Column_ProjectName, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(Column_ClientName, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(Column_OperatorName, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(Column_Note, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);
        }

        /// <summary>
        /// Returns false at the first LoadRecord that fails, leaving earlier rows in Table. Returns
        /// true once every project and its lookups have loaded. Rows keep the order of the
        /// LastModified sort in the query.
        /// </summary>
        private bool AddProjectDataToTable(ref DataTable Table)
        {
            DataRow Row;
            DbSelectInfo DbSelect, DbSelect1;
            bool retVal;

            DbSelect1 = new DbSelectInfo();
            DbSelect = new DbSelectInfo();
            DbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.UpdateQuery);
            DbSelect.AddFromTables("Project");
            DbSelect.AddSelectColumn("Project", "ProjectKey");
            DbSelect.AddSelectColumn("Project", "Name");
            DbSelect.AddSelectColumn("Project", "Comment");
            DbSelect.AddSelectColumn("Project", "ClientKey");
            DbSelect.AddSelectColumn("Project", "CertifierKey");
            DbSelect.AddOrderByTableColumn("Project", "LastModified");

            retVal = managerApplicationManager.LoadRecord(ref DbSelect);

            if (false == retVal)
            {
                return retVal;
            }
			else
			{
				// A row is added to the table before its client and operator cells are set. The
				// same DataRow reference stays writable after Add, so later assignments still show
				// up in the table.
				for (int Idx=0; Idx < DbSelect.DbDataSet.Tables[0].Rows.Count; Idx ++)
				{
					Row = Table.NewRow();

					Row[Column_ProjectName] = DbSelect.DbDataSet.Tables[0].Rows[Idx]["Name"].ToString();
					Row[Column_Note] = DbSelect.DbDataSet.Tables[0].Rows[Idx]["Comment"].ToString();

					Table.Rows.Add(Row);

					string ClientKey = DbSelect.DbDataSet.Tables[0].Rows[Idx]["ClientKey"].ToString();
					string CertifierKey = DbSelect.DbDataSet.Tables[0].Rows[Idx]["CertifierKey"].ToString();

					// A null key becomes "" through ToString on DBNull, so projects without a
					// client skip the lookup and leave the cell DBNull.
					if (ClientKey != "")
					{
						DbSelect1.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.UpdateQuery);
						DbSelect1.AddFromTables("Client");
						DbSelect1.AddSelectColumn("Client", "Name");
                        // Single quotes are doubled to keep the key inside the SQL literal. For
                        // example, a key of a'b becomes 'a''b'.
                        DbSelect1.AddCriteria("Client", "ClientKey", "'" + ClientKey.Replace("'", "''") + "'", "=");

						retVal = managerApplicationManager.LoadRecord(ref DbSelect1);

						if (false == retVal)
						{
							return retVal;
						}
					
						// When no client row matches, the client cell stays DBNull instead of
						// failing.
						if (DbSelect1.DbDataSet.Tables[0].Rows.Count > 0)
							Row[Column_ClientName] = DbSelect1.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
					}
					// DbSelect1 is reused for every lookup, so it is cleared after each one, even
					// when the key was empty.
					DbSelect1.Clear();

					// The certifier's name is written into the operator column.
					if (CertifierKey != "")
					{
						DbSelect1.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.UpdateQuery);
						DbSelect1.AddFromTables("Certifier");
						DbSelect1.AddSelectColumn("Certifier", "Name");
                        DbSelect1.AddCriteria("Certifier", "CertifierKey", "'" + CertifierKey.Replace("'", "''") + "'", "=");

						retVal = managerApplicationManager.LoadRecord(ref DbSelect1);

						if (false == retVal)
						{
							return retVal;
						}
					
						if (DbSelect1.DbDataSet.Tables[0].Rows.Count > 0)
							Row[Column_OperatorName] = DbSelect1.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
					}
					DbSelect1.Clear();
				}
			}

			// Only reached on the success path; the early returns above leave DbSelect uncleared.
			DbSelect.Clear();
			return retVal;
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void BuildDatabaseInfoTable(ref DataTable Table)
        {
            // Both columns are read-only, so the card-view grid cannot edit the file name or path
            // even though its layout allows updates.
            DataColumn Column = new DataColumn(Column_File, System.Type.GetType("System.String"));
            Column.ReadOnly = true;
            Table.Columns.Add(Column);

            Column = new DataColumn(Column_FilePath, System.Type.GetType("System.String"));
            Column.ReadOnly = true;
            Table.Columns.Add(Column);
        }

        private void AddDatabaseInfoToTable(ref DataTable DbTable)
        {
            DataRow Row;

            // The table always gets exactly one row, built from the current data source.
            Row = DbTable.NewRow();
            Row[Column_File] = managerApplicationManager.DataSourceInfo.Database;
            Row[Column_FilePath] = managerApplicationManager.DataSourceInfo.DatabasePath;

            DbTable.Rows.Add(Row);
            // Marks the row as Unchanged, so the bound table carries no pending additions.
            DbTable.AcceptChanges();
        }
        #endregion
        
        #region Validated Handlers
        private void DatabaseHome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }
        #endregion

        #region GridEvents
        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Fixes the card width so the user cannot resize cards.
            e.Layout.Bands[0].CardSettings.AllowSizing = false;
        }
        #endregion

        #region Events
        private void lblCreateNewProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The wait cursor is set before the popup opens, so it shows while the popup pane is
            // being prepared.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            managerApplicationManager.PopupPaneMgr.CreateNewProject();
        }

        private void lnkDBImportProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            managerApplicationManager.PopupPaneMgr.ShowImportProject();
        }

        private void lnkExportProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            managerApplicationManager.PopupPaneMgr.ShowExportProject(DBExportActionEnum.ExportOneOfProjectsInDatabase);
        }

        private void lnkMergeProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            managerApplicationManager.PopupPaneMgr.ShowMergeProject(ListAllOr.ShowForCurrentDatabase);
        }

        private void lnkOpenDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            managerApplicationManager.PopupPaneMgr.ShowOpenDatabase();
        }

        private void lnkCreateDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The flag is true only for the duration of ShowCreateDatabase. If that call throws,
            // the reset below is skipped and the flag stays true.
            managerApplicationManager.ReflectMainDatabaseChangeNeeded = true;
            managerApplicationManager.PopupPaneMgr.ShowCreateDatabase();
            managerApplicationManager.ReflectMainDatabaseChangeNeeded = false;
        }

        private void lnkMergeDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            managerApplicationManager.PopupPaneMgr.ShowMergeDatabase();
        }

        private void lnkBackupDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            managerApplicationManager.PopupPaneMgr.ShowBackupDatabase();
        }

        #endregion

        private void groupBox6_Resize(object sender, EventArgs e)
        {
            // Enforces a minimum height of 100 pixels; for example, a height of 80 becomes 100.
            // Setting Height here raises Resize again, and that second call passes the check
            // without changing anything.
            if (groupBox6.Height < 100)
            {
                groupBox6.Height = 100;
            }
        }
    }
}
