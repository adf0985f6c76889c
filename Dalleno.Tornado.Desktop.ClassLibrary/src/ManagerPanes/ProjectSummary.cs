/*
 * Presents one project as an editable card over a list of its stored traces, and deletes selected
 * traces together with the linked traces the user confirms. On load, DisplayUITextString turns
 * translated captions into column names, then the manager's Retrieve* calls fetch project, client
 * and certifier data. That data fills a one-row card table and refreshes the manager's shared
 * client and certifier objects. AddTraceDataToTable then queries the Trace rows into a second
 * table, converting each range to the selected unit. DispatchEvent passes "Delete" requests to
 * DeleteSelectedRows, which updates the grid first and then the store, the device tree and the
 * graphic data.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.DataAccess;


namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Shows the project with its client and operator as one editable card, lists the project's
	/// traces below it, and deletes selected traces together with confirmed linked ones.
	/// </summary>
	public class ProjectSummary : System.Windows.Forms.UserControl
	{
        private const int TIME_INTERVAL = 30000;
        /// <summary>
        /// CHECKED, UNCHECKED and INVALID are the CheckValue results of
        /// UpdateCheckBoxIfItIsSelected.
        /// </summary>
        private const int CHECKED = 1;
        private const int UNCHECKED = 2;
        /// <summary>
        /// INVALID is negative, so it can never be mistaken for either of the two positive check
        /// results.
        /// </summary>
        private const int INVALID = -1;

        /// <summary>
        /// Starts empty and is written only by the catch blocks of ProjectSummary_Load and
        /// ultraGrid_InitializeLayout. Nothing resets it, so it holds the latest caught error until
        /// another one replaces it.
        /// </summary>
        private string _LastErrorMessage = "";
        /// <summary>
        /// Holds the "ProjectSummary.method" name of the handler that last wrote _LastErrorMessage,
        /// so the two always change together.
        /// </summary>
        private string _LastErrorMessageSource = "";

        /// <summary>
        /// ultraGrid_MouseMove does nothing while this is false, and resets it to false before it
        /// tests the cell under the mouse.
        /// </summary>
        private bool _CommentSelected = false;
        private System.Windows.Forms.Label lblPageHeader;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Collections.ArrayList m_AvailableNumberList = new System.Collections.ArrayList();

        /// <summary>
        /// The designer's container. The dock and toolbar managers are created with it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProjectSummaryUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProjectSummaryUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProjectSummaryUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProjectSummaryUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ProjectSummaryAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectSummary_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectSummary_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectSummary_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectSummary_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// The control's only route to data access, translation, menus, panes and the trace
        /// managers. It is set once in the constructor and read by nearly every method.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

        private bool CommentIgnoreKey;
        private UnitEnum _UnitSelected;
		
		/// <summary>
		/// Every handler dereferences the manager, so it must not be null.
		/// </summary>
		public ProjectSummary( Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
            // Stored before InitializeComponent wires the Load and grid handlers, so the manager
            // is already set when any of them can run.
            managerApplicationManager = parManagerApplicationManager;
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose. A finalizer call, with
			// disposing false, only reaches the base class.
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._ProjectSummaryUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ProjectSummaryUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProjectSummaryUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProjectSummaryUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ProjectSummaryAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this._ProjectSummary_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ProjectSummary_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectSummary_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ProjectSummary_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.m_grdTraceList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTraceList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(616, 32);
            this.lblPageHeader.TabIndex = 23;
            this.lblPageHeader.Text = "Project Summary";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraGrid
            // 
            this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewMaxLines = 1;
            ultraGridBand1.CardSettings.LabelWidth = 175;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
            ultraGridBand1.CardSettings.Width = 500;
            ultraGridBand1.CardView = true;
            appearance14.ForeColor = System.Drawing.Color.Black;
            ultraGridBand1.Override.HeaderAppearance = appearance14;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
            appearance21.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
            this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
            this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance15.BackColorDisabled2 = System.Drawing.SystemColors.Control;
            appearance15.BorderColor = System.Drawing.SystemColors.Control;
            appearance15.BorderColor2 = System.Drawing.SystemColors.Control;
            appearance15.ForeColor = System.Drawing.SystemColors.Control;
            appearance15.ForeColorDisabled = System.Drawing.SystemColors.Control;
            scrollBarLook1.Appearance = appearance15;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.AppearanceHorizontal = appearance22;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.AppearanceVertical = appearance38;
            appearance39.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook1.ButtonAppearance = appearance39;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.ButtonAppearanceHorizontal = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Control;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.ButtonAppearanceVertical = appearance44;
            scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.InProgramColors;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance32.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            scrollBarLook1.ThumbAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.ThumbAppearanceHorizontal = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.ThumbAppearanceVertical = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.TrackAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.TrackAppearanceHorizontal = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.Control;
            scrollBarLook1.TrackAppearanceVertical = appearance37;
            this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.SelectionOverlayBorderColor = System.Drawing.SystemColors.Control;
            this.ultraGrid.DisplayLayout.SelectionOverlayColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraGrid.DisplayLayout.SplitterBarHorizontalAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraGrid.DisplayLayout.SplitterBarVerticalAppearance = appearance41;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(3, 22);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(531, 110);
            this.ultraGrid.TabIndex = 24;
            this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
            this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_ClickCellButton);
            this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
            this.ultraGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseMove);
            // 
            // _ProjectSummaryUnpinnedTabAreaLeft
            // 
            this._ProjectSummaryUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ProjectSummaryUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProjectSummaryUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ProjectSummaryUnpinnedTabAreaLeft.Name = "_ProjectSummaryUnpinnedTabAreaLeft";
            this._ProjectSummaryUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._ProjectSummaryUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 552);
            this._ProjectSummaryUnpinnedTabAreaLeft.TabIndex = 26;
            this.ultraDockManager1.HostControl = this;
            // 
            // _ProjectSummaryUnpinnedTabAreaRight
            // 
            this._ProjectSummaryUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ProjectSummaryUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProjectSummaryUnpinnedTabAreaRight.Location = new System.Drawing.Point(616, 0);
            this._ProjectSummaryUnpinnedTabAreaRight.Name = "_ProjectSummaryUnpinnedTabAreaRight";
            this._ProjectSummaryUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._ProjectSummaryUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 552);
            this._ProjectSummaryUnpinnedTabAreaRight.TabIndex = 27;
            // 
            // _ProjectSummaryUnpinnedTabAreaTop
            // 
            this._ProjectSummaryUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ProjectSummaryUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProjectSummaryUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ProjectSummaryUnpinnedTabAreaTop.Name = "_ProjectSummaryUnpinnedTabAreaTop";
            this._ProjectSummaryUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._ProjectSummaryUnpinnedTabAreaTop.Size = new System.Drawing.Size(616, 0);
            this._ProjectSummaryUnpinnedTabAreaTop.TabIndex = 28;
            // 
            // _ProjectSummaryUnpinnedTabAreaBottom
            // 
            this._ProjectSummaryUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ProjectSummaryUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProjectSummaryUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 552);
            this._ProjectSummaryUnpinnedTabAreaBottom.Name = "_ProjectSummaryUnpinnedTabAreaBottom";
            this._ProjectSummaryUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._ProjectSummaryUnpinnedTabAreaBottom.Size = new System.Drawing.Size(616, 0);
            this._ProjectSummaryUnpinnedTabAreaBottom.TabIndex = 29;
            // 
            // _ProjectSummaryAutoHideControl
            // 
            this._ProjectSummaryAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ProjectSummaryAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ProjectSummaryAutoHideControl.Name = "_ProjectSummaryAutoHideControl";
            this._ProjectSummaryAutoHideControl.Owner = this.ultraDockManager1;
            this._ProjectSummaryAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._ProjectSummaryAutoHideControl.TabIndex = 30;
            // 
            // _ProjectSummary_Toolbars_Dock_Area_Left
            // 
            this._ProjectSummary_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSummary_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectSummary_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ProjectSummary_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSummary_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ProjectSummary_Toolbars_Dock_Area_Left.Name = "_ProjectSummary_Toolbars_Dock_Area_Left";
            this._ProjectSummary_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 552);
            this._ProjectSummary_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            // 
            // _ProjectSummary_Toolbars_Dock_Area_Right
            // 
            this._ProjectSummary_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSummary_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectSummary_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ProjectSummary_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSummary_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(616, 0);
            this._ProjectSummary_Toolbars_Dock_Area_Right.Name = "_ProjectSummary_Toolbars_Dock_Area_Right";
            this._ProjectSummary_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 552);
            this._ProjectSummary_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ProjectSummary_Toolbars_Dock_Area_Top
            // 
            this._ProjectSummary_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSummary_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectSummary_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ProjectSummary_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSummary_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ProjectSummary_Toolbars_Dock_Area_Top.Name = "_ProjectSummary_Toolbars_Dock_Area_Top";
            this._ProjectSummary_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(616, 0);
            this._ProjectSummary_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ProjectSummary_Toolbars_Dock_Area_Bottom
            // 
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 552);
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.Name = "_ProjectSummary_Toolbars_Dock_Area_Bottom";
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(616, 0);
            this._ProjectSummary_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // m_grdTraceList
            // 
            this.m_grdTraceList.AllowDrop = true;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.Silver;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.m_grdTraceList.DisplayLayout.Appearance = appearance19;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            ultraGridBand2.Override.CellAppearance = appearance17;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraGridBand2.Override.RowAppearance = appearance16;
            this.m_grdTraceList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.m_grdTraceList.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grdTraceList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.White;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.m_grdTraceList.DisplayLayout.Override.CellAppearance = appearance23;
            this.m_grdTraceList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_grdTraceList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.m_grdTraceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_grdTraceList.Location = new System.Drawing.Point(0, 180);
            this.m_grdTraceList.Name = "m_grdTraceList";
            this.m_grdTraceList.Size = new System.Drawing.Size(616, 362);
            this.m_grdTraceList.TabIndex = 41;
            this.m_grdTraceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_grdTraceList_MouseDown);
            this.m_grdTraceList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_grdTraceList_MouseDoubleClick);
            this.m_grdTraceList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.m_grdTraceList_InitializeLayout);
            this.m_grdTraceList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.m_grdTraceList_AfterSelectChange);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.ultraGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 148);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Resize += new System.EventHandler(this.groupBox1_Resize);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(542, 33);
            this.panel1.TabIndex = 25;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 542);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(616, 10);
            this.splitter1.TabIndex = 55;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 180);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(616, 3);
            this.splitter2.TabIndex = 60;
            this.splitter2.TabStop = false;
            // 
            // ProjectSummary
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._ProjectSummaryAutoHideControl);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.m_grdTraceList);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPageHeader);
            this.Controls.Add(this._ProjectSummaryUnpinnedTabAreaTop);
            this.Controls.Add(this._ProjectSummaryUnpinnedTabAreaBottom);
            this.Controls.Add(this._ProjectSummaryUnpinnedTabAreaLeft);
            this.Controls.Add(this._ProjectSummaryUnpinnedTabAreaRight);
            this.Controls.Add(this._ProjectSummary_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ProjectSummary_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ProjectSummary_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ProjectSummary_Toolbars_Dock_Area_Bottom);
            this.Enabled = false;
            this.Name = "ProjectSummary";
            this.Size = new System.Drawing.Size(616, 552);
            this.Load += new System.EventHandler(this.ProjectSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTraceList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Handler for AfterRowActivate, subscribed in ProjectSummary_Load. It rewrites raw stored
        /// values into display text in place, for every row. A second pass finds the pulse no
        /// longer "-1" and rewrites the gain only if CalcGainValue changes the already converted
        /// text again.
        /// </summary>
        private void TableDetailColumnHandler( Object sender, EventArgs e)
        {
            // Cells are looked up by translated caption, so these keys must equal Column_Pulse and
            // Column_Gain.
            string strCol_Pulse = managerApplicationManager.LangTranslation.GetText("MegPulse");
            // Looked up the same way DisplayUITextString sets Column_Gain, so the key matches the
            // column BuildTraceDataTable created.
            string strCol_Gain = managerApplicationManager.LangTranslation.GetText("MegGain");

            // Make sure there is a selected record
            if( m_grdTraceList.ActiveRow==null )
                return;

            // Goes over every row, not only the active one, each time a row is activated.
            for( int x=0; x<m_grdTraceList.Rows.Count; x++ ) 
            {
                // A row with no cells collection is skipped, and the loop moves on to the next
                // row.
                if (m_grdTraceList.Rows[x].Cells != null)
                {
                    // A stored pulse width of -1 is shown as the translated STEP text.
                    if(m_grdTraceList.Rows[x].Cells[strCol_Pulse].Value.ToString().CompareTo("-1") == 0)
                        m_grdTraceList.Rows[x].Cells[strCol_Pulse].Value = managerApplicationManager.LangTranslation.GetText("MegSTEP");

                    // The gain cell holds the stored Gain text copied in by AddTraceDataToTable,
                    // until this handler replaces it with the converted form.
                    string strGain = m_grdTraceList.Rows[x].Cells[strCol_Gain].Value.ToString();
                    // CalcGainValue takes the stored text and returns the text to display. The
                    // cell is compared with it, not with the stored value, so repeated activations
                    // stay harmless when the conversion gives the same text again.
                    string strTempGain = managerApplicationManager.TDRTraceMgr.CalcGainValue(strGain);
                    // Writes only when CalcGainValue's result differs from the cell text.
                    if (strGain.CompareTo(strTempGain) != 0)
                        m_grdTraceList.Rows[x].Cells[strCol_Gain].Value = strTempGain;
                }
            }            
        }

        /// <summary>
        /// A single-row table shown as a card in ultraGrid. Its column names are the translated
        /// captions.
        /// </summary>
        private void BuildProjectInfoTable(ref DataTable Table)
        {
            // System.Type.GetType("System.String") resolves to the same type as typeof(string).
            // The translated captions become both the column names and the card's labels.
            DataColumn columnProjectName       = new DataColumn(Column_ProjectName, System.Type.GetType("System.String"));
            DataColumn columnClientName        = new DataColumn(Column_ClientName, System.Type.GetType("System.String"));
            DataColumn columnOperatorName      = new DataColumn(Column_OperatorName, System.Type.GetType("System.String"));

            // The order of these Add calls is the order of the fields on the card: project,
            // client, operator.
            Table.Columns.Add(columnProjectName);
            Table.Columns.Add(columnClientName);
            Table.Columns.Add(columnOperatorName);
        }

        /// <summary>
        /// Only the first row of the client and certifier tables is used. When either table is null
        /// or empty, that cell stays DBNull.
        /// </summary>
        private void AddProjectInfoToTable(ref DataTable Table, ref System.Data.DataTable ProjectDataTable, ref System.Data.DataTable ClientDataTable, ref System.Data.DataTable CertifierDataTable)
        {
            // NewRow gives a detached row with this table's columns, each DBNull until assigned.
            // The row joins the table only at Rows.Add.
            DataRow newRow = Table.NewRow();
            
            // The project name comes from the manager's ProjectInfo, not from ProjectDataTable.
            newRow[Column_ProjectName] = managerApplicationManager.ProjectInfo.ProjectName;
            if (ClientDataTable != null && ClientDataTable.Rows.Count > 0)
                newRow[Column_ClientName] = ClientDataTable.Rows[0]["Name"].ToString();
            if (CertifierDataTable != null && CertifierDataTable.Rows.Count > 0)
                newRow[Column_OperatorName] = CertifierDataTable.Rows[0]["Name"].ToString();

            // The card grid shows this one row. ultraGrid_ClickCellButton later edits Rows[0]
            // directly, on the assumption that it is the only row.
            Table.Rows.Add(newRow);
        }

        /// <summary>
        /// Fills the project card and the trace list when the control loads.
        /// </summary>
        private void ProjectSummary_Load(object sender, System.EventArgs e)
        {
            System.Data.DataTable ClientDataTable, ProjectDataTable;
            System.Data.DataTable CertifierDataTable = null;
            System.Data.DataTable ProjTable, MiscTable;
            DbProjectInfo projectInfo;

            // Only ProjectKey is set before RetrieveTwistedPairProjectData, which receives the
            // object by ref to fill the rest.
            TwistedPairProject ProjInfo = new TwistedPairProject();

            // Comes first because the tables below take their column names from it.
            DisplayUITextString();

            try 
            {
                // Passed by ref to RetrieveProjectData, so the ProjectKey read just below is
                // whatever value the local holds after that call.
                projectInfo = managerApplicationManager.ProjectInfo;
                // Each fetch that fails shows the manager's message and stops the load, leaving
                // the grids unbound.
                if (!managerApplicationManager.RetrieveProjectData(ref projectInfo, out ProjectDataTable))
                {
                    System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }

                // The twisted-pair fetch depends on the key from the first fetch, so these two
                // calls cannot be reordered.
                ProjInfo.ProjectKey = new Oid(projectInfo.ProjectKey);
                if (!managerApplicationManager.RetrieveTwistedPairProjectData(ref ProjInfo))
                {
                    System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }

                // Client and certifier data are fetched only after both project fetches succeed. A
                // failure in either project fetch returns before any grid is bound.
                if (!managerApplicationManager.RetrieveClientData(ref projectInfo, out ClientDataTable))
                {
                    System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }

                // Passed the same projectInfo as the client fetch, so both look up the project's
                // associated records.
                if (!managerApplicationManager.RetrieveCertifierData(ref projectInfo, out CertifierDataTable))
                {
                    System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }

                // Built and bound only after all four fetches succeed. Setting DataSource raises
                // ultraGrid_InitializeLayout, which needs the Column_* strings already set.
                ProjTable = new DataTable();
                BuildProjectInfoTable(ref ProjTable);
                AddProjectInfoToTable(ref ProjTable, ref ProjectDataTable, ref ClientDataTable, ref CertifierDataTable);
                // The card grid's DataSource stays this DataTable. ultraGrid_ClickCellButton casts
                // it back to DataTable.
                ultraGrid.DataSource = ProjTable;

                // The shared client and certifier objects are refreshed from the same rows before
                // the tables are cleared.
                FillClientStructure(ref ClientDataTable);
                // An empty or null table blanks the shared object rather than leaving the previous
                // project's client or certifier in it.
                FillCertiferStructure(ref CertifierDataTable);

                // The needed values are now copied into ProjTable and the shared objects, so the
                // source tables can be emptied.
                if (ProjectDataTable != null)
                    ProjectDataTable.Clear();
                if (ClientDataTable != null)
                    ClientDataTable.Clear();
                if (CertifierDataTable != null)
                    CertifierDataTable.Clear();

                // Display Trace Info Starts here


                BuildTraceDataTable(out MiscTable);

                // Project key and name are read from the manager again, and the rows are appended
                // to the new MiscTable. A false return from a failed load is not checked, so the
                // grid binds to an empty table.
                AddTraceDataToTable( managerApplicationManager.ProjectInfo.ProjectKey, managerApplicationManager.ProjectInfo.ProjectName, ref MiscTable );
                // Subscribed here rather than in InitializeComponent. Each run of this method adds
                // another subscription.
                m_grdTraceList.AfterRowActivate += new EventHandler(TableDetailColumnHandler);


                // Assigning the source raises m_grdTraceList_InitializeLayout, which hides the key
                // columns and sets widths by the same Column_* names.
                m_grdTraceList.DataSource = MiscTable;

                // ResizeAllColumns fits the columns to the grid width. PerformAutoResize below
                // then adjusts the gain column to its content.
                m_grdTraceList.DisplayLayout.Bands.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                m_grdTraceList.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

                m_grdTraceList.DataBind();

                // Translated again here rather than read from Column_Gain. Both come from the same
                // "MegGain" lookup, so they name the same column.
                string Gain = managerApplicationManager.LangTranslation.GetText("MegGain");
                // The column is found by its translated caption.
                m_grdTraceList.DisplayLayout.Bands[0].Columns[Gain].PerformAutoResize();

                // Workaround for the column auto width issue when the group box is resized
                this.groupBox1.Size = new Size(this.groupBox1.Size.Width + 1, this.groupBox1.Size.Height);
                // The width ends where it started. Each of the two Size assignments raises
                // groupBox1_Resize and a layout pass on the docked controls.
                this.groupBox1.Size = new Size(this.groupBox1.Size.Width - 1, this.groupBox1.Size.Height);
            }
            catch (System.Exception error)
            {
                // The exception is shown and also kept for LastErrorMessage.
                _LastErrorMessage = error.Message;
                // Only exceptions land here. Fetch failures that returned false show the manager's
                // own LastErrorMessage and set nothing on this control.
                _LastErrorMessageSource = "ProjectSummary.ProjectSummary_Load";
                // The message box shows only the exception's message, not its type or stack.
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
        }
        
        /// <summary>
        /// Must run before any table is built or any layout handler runs. Every Column_* lookup
        /// uses these strings, and they are null until set here.
        /// </summary>
        private void DisplayUITextString()
        {
            // The header becomes the translated title, a " - " separator and the project name, for
            // example "Project Summary - Site A".
            lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegProjectSummary") + " - " + managerApplicationManager.ProjectInfo.ProjectName;

            Column_ClientName   = managerApplicationManager.LangTranslation.GetText("MegClientName");
            Column_OperatorName = managerApplicationManager.LangTranslation.GetText("MegOperatorName");
            Column_ProjectName  = managerApplicationManager.LangTranslation.GetText("MegProjectName");
            // From here down the captions serve only the trace table. The three above also name
            // the card's columns.
            Column_TraceName    = managerApplicationManager.LangTranslation.GetText("MegTraceName");
            Column_CableID      = managerApplicationManager.LangTranslation.GetText("MegCableID");
            Column_DateTime     = managerApplicationManager.LangTranslation.GetText("MegDateTime");
            Column_Note         = managerApplicationManager.LangTranslation.GetText("MegNote");
            // Pulse and Gain are also fetched again by TableDetailColumnHandler with the same
            // keys, so both lookups must stay in step.
            Column_Pulse        = managerApplicationManager.LangTranslation.GetText("MegPulse");
            Column_Gain         = managerApplicationManager.LangTranslation.GetText("MegGain");
            Column_Impedance    = managerApplicationManager.LangTranslation.GetText("MegImpedance");
            Column_Model        = managerApplicationManager.LangTranslation.GetText("MegModel");
        }

        /// <summary>
        /// The captions double as column names, so DisplayUITextString must have run first. Two
        /// captions that translate to the same text make Columns.Add throw DuplicateNameException.
        /// The order here is the display order.
        /// </summary>
        private void BuildTraceDataTable(out DataTable Table)
        {
            // Each call makes a fresh table and overwrites the caller's reference. An earlier
            // table held by the caller is neither cleared nor reused here.
            Table = new DataTable();
            DataColumn columnProjectName = new DataColumn(Column_ProjectName, System.Type.GetType("System.String"));
            Table.Columns.Add(columnProjectName);

            // The three key columns use fixed names rather than captions, because the code reads
            // them directly. m_grdTraceList_InitializeLayout hides them from view.
            DataColumn columnProjectKey = new DataColumn("ProjectKey", System.Type.GetType("System.String"));
            Table.Columns.Add(columnProjectKey);

            DataColumn columnTraceKey = new DataColumn("TraceKey", System.Type.GetType("System.String"));
            Table.Columns.Add(columnTraceKey);

            DataColumn columnLinkedTraceKey = new DataColumn("LinkedTraceKey", System.Type.GetType("System.String"));
            Table.Columns.Add(columnLinkedTraceKey);

            // The two-space name gives the hidden checkbox column a blank header. GetCheckBoxCell
            // finds it by its Boolean type, not by name.
            DataColumn columnCheckBox = new DataColumn("  ", System.Type.GetType("System.Boolean"));
            Table.Columns.Add(columnCheckBox);

            DataColumn columnTraceName = new DataColumn(Column_TraceName, System.Type.GetType("System.String"));
            Table.Columns.Add(columnTraceName);

            DataColumn columnCableID = new DataColumn(Column_CableID, System.Type.GetType("System.String"));
            Table.Columns.Add(columnCableID);

            // Unlike the other captions, the range column is named by TDRTraceDataMgr.Range, and
            // every later lookup of it reads that same property.
            DataColumn columnRange = new DataColumn(managerApplicationManager.TDRTraceDataMgr.Range, System.Type.GetType("System.String"));
            Table.Columns.Add(columnRange);

            DataColumn columnPulse = new DataColumn(Column_Pulse, System.Type.GetType("System.String"));
            Table.Columns.Add(columnPulse);

            // "VF" is a fixed, untranslated name, so it appears as is in every language.
            DataColumn columnVelocityFactor = new DataColumn("VF", System.Type.GetType("System.String"));
            Table.Columns.Add(columnVelocityFactor);

            DataColumn columnGain = new DataColumn(Column_Gain, System.Type.GetType("System.String"));
            Table.Columns.Add(columnGain);

            DataColumn columnImpedance = new DataColumn(Column_Impedance, System.Type.GetType("System.String"));
            Table.Columns.Add(columnImpedance);

            DataColumn columnDateTime = new DataColumn(Column_DateTime, System.Type.GetType("System.String"));
            Table.Columns.Add(columnDateTime);

            DataColumn columnModel = new DataColumn(Column_Model, System.Type.GetType("System.String"));
            Table.Columns.Add(columnModel);

            DataColumn columnNote = new DataColumn(Column_Note, System.Type.GetType("System.String"));
            Table.Columns.Add(columnNote);
        }

        /// <summary>
        /// Ranges are converted when rows are built, so a unit change rebuilds the whole table
        /// instead of editing cells. The old table is emptied before a new one replaces it as the
        /// data source.
        /// </summary>
        public void UpdateTraceDataWithUnitChange()
        {
            // The direct cast needs the grid's source to be a DataTable, as every table bound in
            // this file is. A null source yields null and skips the Clear.
            DataTable tmpTable = (DataTable)m_grdTraceList.DataSource;
            if (tmpTable != null)
            {
                // Clearing drops the old rows while the grid is still bound to them, so the old
                // data is gone before the new table is assigned.
                tmpTable.Clear();
            }

            // BuildTraceDataTable assigns a new table, so tmpTable no longer refers to the cleared
            // one.
            BuildTraceDataTable(out tmpTable);

            // Reads the manager's current UnitSelected while rows are built, which is the step
            // that makes the new ranges appear in the new unit.
            AddTraceDataToTable(managerApplicationManager.ProjectInfo.ProjectKey,
                                managerApplicationManager.ProjectInfo.ProjectName, ref tmpTable);


            // Rebinding raises m_grdTraceList_InitializeLayout again. The AfterRowActivate handler
            // subscribed at load stays attached to the grid and is not added again here.
            m_grdTraceList.DataSource = tmpTable;
            m_grdTraceList.DataBind();
        }


        /// <summary>
        /// Appends one row per stored trace of the project. The column names used must be the ones
        /// BuildTraceDataTable created from the same Column_* values.
        /// </summary>
        private bool AddTraceDataToTable(string strProjectKey, string strProjectName, ref DataTable Table)
        {
            DataRow newRow;
            bool bRetValue;

            DateTime dtLastModified;
            string strLastModified;

            int nRange;
            int nIndex;
            string strVelocityFactor;
            double dVelocityFactor;

            // A select of Trace rows whose ProjectKey equals the given key, run through
            // managerApplicationManager.LoadRecord.
            DbSelectInfo pDbSelectInfo = new DbSelectInfo();
            pDbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ByReflection);
            pDbSelectInfo.AddFromTables("Trace");
            // The key is placed into the criteria as a quoted literal, so single quotes are
            // doubled. A null key becomes an empty literal.
            pDbSelectInfo.AddCriteria("Trace", "ProjectKey", "'" + (strProjectKey ?? "").Replace("'", "''") + "'", "=");

            // If loading fails, no rows are added and false is returned.
            bRetValue = managerApplicationManager.LoadRecord(ref pDbSelectInfo);
            // Nothing has been added to Table at this point, so a failed load leaves the caller's
            // table exactly as it was.
            if (bRetValue == false)
                return false;

            // Only the first table of the returned DataSet is read, and each of its rows becomes
            // one grid row.
            for ( int i=0; i<pDbSelectInfo.DbDataSet.Tables[0].Rows.Count; i++ )
            {
                newRow = Table.NewRow();

                newRow[Column_ProjectName] = strProjectName;
                // The key is stored as given. A null strProjectKey makes this cell DBNull, even
                // though the query used an empty literal.
                newRow["ProjectKey"]       = strProjectKey;
                newRow[Column_TraceName]   = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["TraceName"].ToString();
                newRow["TraceKey"]         = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["TraceKey"].ToString();
                // A DBNull LinkedTraceKey becomes "" through ToString. DeleteSelectedRows reads ""
                // as "no linked trace".
                newRow["LinkedTraceKey"]   = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["LinkedTraceKey"].ToString();
                newRow[Column_CableID]     = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["CableID"].ToString();

                strLastModified = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["LastModified"].ToString();
                // A null LastModified reads as "" and is shown as the current time rather than
                // left blank.
                if (strLastModified == "")
                    dtLastModified = System.DateTime.Now;
                else
                    dtLastModified = (DateTime)pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["LastModified"];

                // DateTimeToString formats the value for display. The out argument replaces the
                // raw text held in strLastModified.
                managerApplicationManager.TDRTraceMgr.DateTimeToString(ref dtLastModified, out strLastModified);
                newRow[Column_DateTime] = strLastModified;

                // The cast needs a non-null int in Range, as the VelocityFactor read needs a
                // double. Anything else throws InvalidCastException and stops building rows; the
                // exception goes to the caller.
                nRange = (int)pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["Range"];
                // Range is converted to the selected unit while rows are built, so a unit change
                // needs the table rebuilt. For feet the cast truncates: 100 with a ratio of 3.2808
                // gives 328.
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    nRange = (int)(nRange * managerApplicationManager.MeterToFeetRatio);
                }
                else if (managerApplicationManager.UnitSelected == UnitEnum.NanoSecond)
                {
                    // Nanoseconds go through the range index, so the shown value is the one paired
                    // with that index, not a scaled figure.
                    nIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(nRange);
                    nRange = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(nIndex);
                }
                    
                // The int goes into a string column, and DataTable converts it to text.
                newRow[managerApplicationManager.TDRTraceDataMgr.Range] = nRange;


                // The raw pulse width text is stored. TableDetailColumnHandler later shows a
                // stored "-1" as the translated STEP text.
                newRow[Column_Pulse]        = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["PulseWidth"].ToString();
                // The raw gain text is stored and converted for display only when
                // TableDetailColumnHandler runs.
                newRow[Column_Gain]         = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["Gain"].ToString();
                newRow[Column_Impedance]    = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["Impedance"].ToString();
                // The Model column is filled from the stored FromTDR field.
                newRow[Column_Model]        = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["FromTDR"].ToString();
                
                // The cast needs a non-null double. A DBNull or a value of another type throws,
                // and stops building rows like the Range cast does.
                dVelocityFactor = (double)pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["VelocityFactor"];
                // VF is shown to two decimals as produced by AppFunction.RoundupData.
                strVelocityFactor = AppFunction.RoundupData(dVelocityFactor, 2);
                dVelocityFactor = Convert.ToDouble(strVelocityFactor);

                // The column receives the rounded text itself, so a stored 0.6789 appears as
                // whatever RoundupData returns for two places.
                newRow["VF"]                = strVelocityFactor;
                newRow[Column_Note]         = pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["Note"].ToString();
                // The hidden "  " column marks traces already in SelectedTraceDataTable, matched
                // by TraceKey. It defaults to false.
                newRow["  "] = false;
                // The hidden flag is set only for traces already in SelectedTraceDataTable. A null
                // or empty table leaves every row false.
                if (managerApplicationManager.TDRTraceMgr.SelectedTraceDataTable != null && managerApplicationManager.TDRTraceMgr.SelectedTraceDataTable.Rows.Count > 0)
                {
                    for (int xx = 0; xx < managerApplicationManager.TDRTraceMgr.SelectedTraceDataTable.Rows.Count; xx++)
                    {
                        // Both sides are strings, so == compares text.
                        if ((string)managerApplicationManager.TDRTraceMgr.SelectedTraceDataTable.Rows[xx]["TraceKey"] == pDbSelectInfo.DbDataSet.Tables[0].Rows[i]["TraceKey"].ToString())
                        {
                            newRow["  "] = true;
                            break;
                        }
                    }
                }

                // Rows are added without AcceptChanges and stay in the Added state.
                // DeleteTraceData relies on that.
                Table.Rows.Add(newRow);
            }

            // Called only after every value has been copied into Table. An exception in the loop
            // leaves it uncalled, and the rows added so far stay in Table.
            pDbSelectInfo.Clear();
            // Returns true even when the project has no traces, which adds no rows.
            return true;
        }

        /// <summary>
        /// Refreshes the manager's shared client object from the first row of the client table.
        /// ProjectSummary_Load calls it before clearing that table.
        /// </summary>
        private void FillClientStructure(ref System.Data.DataTable ClientDataTable)
        {
            // A null table and an empty one are handled alike, by the blanking branch below.
            if (ClientDataTable != null && ClientDataTable.Rows.Count > 0)
            {
                // Copies the first client row into the shared client object. With no rows, every
                // text field is blanked and the key set to null, while LastModified is left as it
                // was.
                managerApplicationManager.client.ClientKey      = new Oid(ClientDataTable.Rows[0]["ClientKey"].ToString());
                managerApplicationManager.client.Name           = ClientDataTable.Rows[0]["Name"].ToString();
                managerApplicationManager.client.Address1       = ClientDataTable.Rows[0]["Address1"].ToString();
                managerApplicationManager.client.Address2       = ClientDataTable.Rows[0]["Address2"].ToString();
                managerApplicationManager.client.Country        = ClientDataTable.Rows[0]["Country"].ToString();
                managerApplicationManager.client.City           = ClientDataTable.Rows[0]["City"].ToString();
                managerApplicationManager.client.State          = ClientDataTable.Rows[0]["State"].ToString();
                managerApplicationManager.client.PostalCode     = ClientDataTable.Rows[0]["PostalCode"].ToString();
                managerApplicationManager.client.Phone          = ClientDataTable.Rows[0]["Phone"].ToString();
                managerApplicationManager.client.Fax            = ClientDataTable.Rows[0]["Fax"].ToString();
                managerApplicationManager.client.Email          = ClientDataTable.Rows[0]["Email"].ToString();
                managerApplicationManager.client.Contact        = ClientDataTable.Rows[0]["Contact"].ToString();
                managerApplicationManager.client.Company        = ClientDataTable.Rows[0]["Company"].ToString();

                // A LastModified that does not parse leaves the previous value in place.
                try
                {
                    managerApplicationManager.client.LastModified   = Convert.ToDateTime(ClientDataTable.Rows[0]["LastModified"].ToString());
                }
                catch (Exception)
                {}
            }
            else
            {
                // A null ClientKey marks the project as having no client. The empty strings stop
                // any previous project's client details from carrying over.
                managerApplicationManager.client.ClientKey      = null;
                managerApplicationManager.client.Name           = "";
                managerApplicationManager.client.Address1       = "";
                managerApplicationManager.client.Address2       = "";
                managerApplicationManager.client.Country        = "";
                managerApplicationManager.client.City           = "";
                managerApplicationManager.client.State          = "";
                managerApplicationManager.client.PostalCode     = "";
                managerApplicationManager.client.Phone          = "";
                managerApplicationManager.client.Fax            = "";
                managerApplicationManager.client.Email          = "";
                managerApplicationManager.client.Contact        = "";
                managerApplicationManager.client.Company        = "";
            }
        }

        /// <summary>
        /// Mirrors FillClientStructure for the manager's Certifier object, copying the same fields
        /// from the certifier table's first row.
        /// </summary>
        private void FillCertiferStructure(ref System.Data.DataTable CertiferDataTable)
        {
            // A null table and an empty one both take the blanking branch, which leaves
            // LastModified as it was.
            if (CertiferDataTable != null && CertiferDataTable.Rows.Count > 0)
            {
                // The key text is wrapped in a new Oid. A DBNull key gives the Oid an empty
                // string.
                managerApplicationManager.Certifier.CertifierKey  = new Oid(CertiferDataTable.Rows[0]["CertifierKey"].ToString());
                managerApplicationManager.Certifier.Name          = CertiferDataTable.Rows[0]["Name"].ToString();
                managerApplicationManager.Certifier.Address1      = CertiferDataTable.Rows[0]["Address1"].ToString();
                managerApplicationManager.Certifier.Address2      = CertiferDataTable.Rows[0]["Address2"].ToString();
                managerApplicationManager.Certifier.Country       = CertiferDataTable.Rows[0]["Country"].ToString();
                managerApplicationManager.Certifier.City          = CertiferDataTable.Rows[0]["City"].ToString();
                managerApplicationManager.Certifier.State         = CertiferDataTable.Rows[0]["State"].ToString();
                managerApplicationManager.Certifier.PostalCode    = CertiferDataTable.Rows[0]["PostalCode"].ToString();
                managerApplicationManager.Certifier.Phone         = CertiferDataTable.Rows[0]["Phone"].ToString();
                managerApplicationManager.Certifier.Fax           = CertiferDataTable.Rows[0]["Fax"].ToString();
                managerApplicationManager.Certifier.Email         = CertiferDataTable.Rows[0]["Email"].ToString();
                managerApplicationManager.Certifier.Contact       = CertiferDataTable.Rows[0]["Contact"].ToString();
                managerApplicationManager.Certifier.Company       = CertiferDataTable.Rows[0]["Company"].ToString();

                try
                {
                    // A LastModified that does not parse leaves the previous value in place.
                    managerApplicationManager.Certifier.LastModified  = Convert.ToDateTime(CertiferDataTable.Rows[0]["LastModified"].ToString());
                }
                catch (Exception)
                {}
            }
            else
            {
                // Same reset as the client branch. The Operator cell of the card stays DBNull in
                // this case as well.
                managerApplicationManager.Certifier.CertifierKey = null;
                managerApplicationManager.Certifier.Name = "";
                managerApplicationManager.Certifier.Address1 = "";
                managerApplicationManager.Certifier.Address2 = "";
                managerApplicationManager.Certifier.Country = "";
                managerApplicationManager.Certifier.City = "";
                managerApplicationManager.Certifier.State = "";
                managerApplicationManager.Certifier.PostalCode = "";
                managerApplicationManager.Certifier.Phone = "";
                managerApplicationManager.Certifier.Fax = "";
                managerApplicationManager.Certifier.Email = "";
                managerApplicationManager.Certifier.Contact = "";
                managerApplicationManager.Certifier.Company = "";
            }
        }

        /// <summary>
        /// Runs when ultraGrid gets a DataSource. Column_ClientName and Column_OperatorName must
        /// already be set, because an unknown key throws here and lands in the catch.
        /// </summary>
        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                // These two columns get edit buttons, and pressing one raises
                // ultraGrid_ClickCellButton.
                e.Layout.Bands[0].Columns[Column_ClientName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                // The dark gray button colour marks the two cells that open dialogs, while the
                // project name cell stays plain.
                e.Layout.Bands[0].Columns[Column_ClientName].CellButtonAppearance.BackColor = System.Drawing.Color.DarkGray;

                e.Layout.Bands[0].Columns[Column_OperatorName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                e.Layout.Bands[0].Columns[Column_OperatorName].CellButtonAppearance.BackColor = System.Drawing.Color.DarkGray;

                // Fixed card size. Together with groupBox1_Resize, this keeps the card's area from
                // collapsing.
                e.Layout.Bands[0].CardSettings.AllowSizing  = false;
                // Color.FromName("Control") resolves to the system Control colour, matching the
                // designer's scroll bar settings.
                e.Layout.ScrollBarLook.Appearance.BackColor = Color.FromName("Control");
                e.Layout.ScrollBarLook.AppearanceHorizontal.BackColor   = Color.FromName("Control");
                e.Layout.ScrollBarLook.ButtonAppearance.BackColor       = Color.FromName("Control");
            }
            catch (System.Exception error)
            {
                // Errors here are recorded for LastErrorMessage but not shown.
                _LastErrorMessage = error.Message;
                // The InitializeLayout event is raised by the grid, so the error is kept for
                // LastErrorMessage and not passed on.
                _LastErrorMessageSource = "ProjectSummary.ultraGrid_InitializeLayout";
            }
        }

        /// <summary>
        /// Opens the certifier or client dialog for the pressed button, then copies the chosen name
        /// back into the single card row.
        /// </summary>
        private void ultraGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            DataTable Table;

            // The wait cursor covers the modal dialog that follows.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The active cell's caption decides which dialog opens. Captions are the translated
            // Column_* strings.
            if (ultraGrid.ActiveCell.Column.Header.Caption.ToString() == Column_OperatorName)
            {
                // new, edit or delete an Inspector 
                managerApplicationManager.PopupPaneMgr.ShowCertifierInfo();

                // The dialogs update the manager, not the card table, so the table is fetched back
                // here and patched from CertifierName or ClientName.
                Table = (DataTable)ultraGrid.DataSource;
                // An empty name after the dialog leaves the cell showing the previous name.
                if (managerApplicationManager.CertifierName != "")
                {
                    Table.Rows[0][Column_OperatorName] = managerApplicationManager.CertifierName;
                }

                // AcceptChanges keeps the edited card row from staying marked as modified.
                Table.AcceptChanges();
                // Reassigning the same table and calling DataBind redraws the card with the new
                // name.
                ultraGrid.DataSource = Table;
                ultraGrid.DataBind();
            }
            else if (ultraGrid.ActiveCell.Column.Header.Caption.ToString() == Column_ClientName)
            {
                // new, edit or delete an Client
                managerApplicationManager.PopupPaneMgr.ShowClientEditOrAdd(ItemAddEdit.ChangeProjectAssociation, managerApplicationManager.client);

                // The client dialog receives the shared client object, which FillClientStructure
                // filled at load.
                Table = (DataTable)ultraGrid.DataSource;
                // As with the operator, an empty ClientName after the dialog keeps the old text in
                // the cell.
                if (managerApplicationManager.ClientName != "")
                {
                    Table.Rows[0][Column_ClientName] = managerApplicationManager.ClientName;
                }

                Table.AcceptChanges();
                ultraGrid.DataSource = Table;
                ultraGrid.DataBind();
            }
        }

        /// <summary>
        /// Wired to InitializeRow in InitializeComponent and left empty, so rows are shown as
        /// bound.
        /// </summary>
        private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Sets ViewProjectCertificationResult before switching, so the view pane is opened with
        /// that flag already set, and the context menu is set to the View menu first.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            managerApplicationManager.ViewProjectCertificationResult = true;
            managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int)ContextMenuType.View);
            managerApplicationManager.RightPaneMgr.SwitchPanes((int)PaneType.ViewPane);
        }

        /// <summary>
        /// The three report settings are written to the manager before ShowReport runs. An
        /// exception from ShowReport is shown in a message box and not recorded in
        /// LastErrorMessage.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            managerApplicationManager.CoverPage = true;
            managerApplicationManager.ReportType = "DetailReport";
            managerApplicationManager.GraphicalReport = false;
            try
            {
                managerApplicationManager.PopupPaneMgr.ShowReport();
            }
            catch (System.Exception error)
            {
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Tracks whether the mouse is over the card's "Comment" cell, and only runs while
        /// _CommentSelected is already true.
        /// </summary>
        private void ultraGrid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Infragistics.Win.UIElement aUIElement       = null;
            System.Drawing.Point       aPoint;
            UltraGridCell              gridCell         = null;

            if (!_CommentSelected)
                return;

            // Cleared first, so the flag comes back true only when the cell under the mouse is
            // found and has the "Comment" caption.
            _CommentSelected = false;

            aPoint = new Point(e.X, e.Y);
            aUIElement = this.ultraGrid.DisplayLayout.UIElement.ElementFromPoint(aPoint);

            if(aUIElement != null)
            {
                gridCell = (UltraGridCell)aUIElement.GetContext(typeof(UltraGridCell));
                if (gridCell != null)
                {
                    // Compared with the literal "Comment", not with a translated Column_* caption
                    // like the other card columns.
                    if( gridCell.Column.Header.Caption == "Comment" )
                        _CommentSelected = true;
                }
            }
        }

        /// <summary>
        /// Wired to MouseDoubleClick in InitializeComponent and left empty.
        /// </summary>
        private void m_grdTraceList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Wired to MouseDown in InitializeComponent and left empty.
        /// </summary>
        private void m_grdTraceList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Returns the row under the point, or null when there is none.
        /// </summary>
        private UltraGridRow SelectRow( ref UltraGrid grdControl, System.Windows.Forms.MouseEventArgs e )
        {
            // Hit-tests the point against the grid's UI elements. GetContext yields the row
            // containing the element, or null for headers and empty space.
            UltraGridRow returnGridRow = null;

            Infragistics.Win.UIElement aUIElement       = null;
            System.Drawing.Point       aPoint;

            aPoint = new Point(e.X, e.Y);
            aUIElement = grdControl.DisplayLayout.UIElement.ElementFromPoint(aPoint);
            if(aUIElement != null)
            {
                returnGridRow = (UltraGridRow)aUIElement.GetContext(typeof(UltraGridRow));                
            }

            return returnGridRow;
        }

        /// <summary>
        /// Returns the checkbox cell under the point, or null when the point is on no cell or on a
        /// non-Boolean one.
        /// </summary>
        private UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e) 
        {
            // Same hit test as SelectRow, narrowed from the row to the cell under the point.
            Infragistics.Win.UIElement aUIElement = null;
            System.Drawing.Point aPoint;
            UltraGridCell CurrentCell = null;

            aPoint = new Point(e.X, e.Y);
            aUIElement = Grid.DisplayLayout.UIElement.ElementFromPoint(aPoint);
            if(aUIElement != null)
            {
                CurrentCell = (UltraGridCell) aUIElement.GetContext(typeof(UltraGridCell));
                if (CurrentCell != null)
                {
                    // The "  " column is the only Boolean column in the trace table, so any
                    // Boolean cell is the checkbox.
                    if (CurrentCell.Column.DataType == System.Type.GetType("System.Boolean"))
                        return CurrentCell;
                    else
                        return null;
                }
            }

            // Reached only when no cell was found, so CurrentCell is null here.
            return CurrentCell;
        }

        /// <summary>
        /// Toggles the checkbox under the mouse. CheckBoxSelected and the return value are true
        /// whenever the point is on a Boolean cell. CheckValue reports CHECKED, UNCHECKED, or
        /// INVALID when nothing changed.
        /// </summary>
        private bool UpdateCheckBoxIfItIsSelected(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e, out bool CheckBoxSelected, out int CheckValue)
        {
            UltraGridCell CurrentCell = null;
            bool BooleanValue = false;
            bool returnValue = false;
            // CheckValue starts as INVALID, so any path that toggles nothing reports INVALID.
            CheckValue = INVALID;

            CheckBoxSelected = false;

            CurrentCell = GetCheckBoxCell(ref Grid, e);
            if (CurrentCell != null)
            {
                CheckBoxSelected = true;
                // Every row built here sets the "  " column to true or false, so this cast does
                // not meet DBNull for those rows.
                BooleanValue = (bool)CurrentCell.Value;
                if (!BooleanValue)
                {
                    // A trace can only be checked while TraceGraphicDataList holds fewer than four
                    // entries. Otherwise the cell stays false and CheckValue stays INVALID, yet
                    // the method still returns true because a checkbox was hit.
                    if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count < 4)
                    {
                        // For example, with three entries in TraceGraphicDataList an unchecked
                        // cell turns true and reports CHECKED. With four entries it stays false.
                        CurrentCell.Value = true;
                        CheckValue = CHECKED;
                    }
                }
                else
                {
                    // Unchecking has no limit and always succeeds for a checked cell.
                    CurrentCell.Value = false;
                    CheckValue = UNCHECKED;
                }

                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs on each bind of the trace grid, at load and after a unit change. There is no try
        /// block here, so a caption that no longer matches a column throws out of the layout event.
        /// </summary>
        private void m_grdTraceList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Key and checkbox columns are hidden but kept, because deletion and selection read
            // them.
            e.Layout.Bands[0].Columns[Column_ProjectName].Hidden = true;

            // The hidden key cells are still read by DeleteSelectedRows and DeleteTraceData.
            e.Layout.Bands[0].Columns["ProjectKey"].Hidden    = true;
            e.Layout.Bands[0].Columns["TraceKey"].Hidden      = true;
            e.Layout.Bands[0].Columns["LinkedTraceKey"].Hidden    = true;

            e.Layout.Bands[0].Columns["  "].Hidden = true;

            // These widths are added to what the grid computed, while DateTime and Note get fixed
            // widths.
            e.Layout.Bands[0].Columns[Column_TraceName].Width += 30;
            // The range column is found through TDRTraceDataMgr.Range, the same property that
            // named it in BuildTraceDataTable.
            e.Layout.Bands[0].Columns[managerApplicationManager.TDRTraceDataMgr.Range].Width += 10;
            e.Layout.Bands[0].Columns[Column_CableID].Width += 20;
            
            e.Layout.Bands[0].Columns[Column_Impedance].Width += 10;

            e.Layout.Bands[0].Columns[Column_Model].Width += 30;
            // DateTime and Note use assignments and get exact widths, unlike the relative
            // widenings above.
            e.Layout.Bands[0].Columns[Column_DateTime].Width = 150;
            e.Layout.Bands[0].Columns[Column_Note].Width = 160;

            // Sets centring on the hidden project name column too, which has no visible effect.
            e.Layout.Bands[0].Columns[Column_ProjectName].CellAppearance.TextHAlign  = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_TraceName].CellAppearance.TextHAlign    = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_CableID].CellAppearance.TextHAlign      = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_DateTime].CellAppearance.TextHAlign     = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Note].CellAppearance.TextHAlign         = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Pulse].CellAppearance.TextHAlign        = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Gain].CellAppearance.TextHAlign         = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Impedance].CellAppearance.TextHAlign    = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Model].CellAppearance.TextHAlign        = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[managerApplicationManager.TDRTraceDataMgr.Range].CellAppearance.TextHAlign  = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns["VF"].CellAppearance.TextHAlign                = Infragistics.Win.HAlign.Center;
        }

        private void m_grdTraceList_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Only exactly one selected row gets the DataList menu; none or several get the
            // default one.
            switch ( m_grdTraceList.Selected.Rows.Count )
            {
                // An empty selection falls back to the Default menu, the same as a multi-row
                // selection.
                case 0:
                    managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int)ContextMenuType.Default);
                    break;

                case 1:
                    managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int)ContextMenuType.DataList);
                    break;

                default:
                    managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int)ContextMenuType.Default);
                    break;
            }
        }

        /// <summary>
        /// Returns true for every name, including ignored ones and deletions that were cancelled or
        /// failed.
        /// </summary>
        public bool DispatchEvent(string EventName)
        {
            // For example, "X-Y-Z-Delete-More" splits into five parts; the fourth is "Delete", so
            // the selected rows are deleted.
            string[] EventToken;

            // A dash in the first position does not count, so a name starting with "-" is ignored.
            if( EventName.IndexOfAny("-".ToCharArray()) > 0 )
            {
                // Splitting on "-" keeps empty parts, so "A--B-Delete" still puts "Delete" in the
                // fourth part.
                EventToken = EventName.Split("-".ToCharArray());

                // Set before the switch, so the wait cursor shows even for names whose fourth part
                // matches no case.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                #region Link cases
                // The name needs at least four dash-separated parts, as in "A-B-C-Delete"; fewer
                // parts throw IndexOutOfRangeException. Only "Delete" in the fourth part is acted
                // on.
                switch (EventToken[3])
                {
                    case "Delete":
                        DeleteSelectedRows();
                        break;
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Deletes the selected traces from the grid, the store, the tree and the graphic data,
        /// asking first. Returns false when the user declines, when DeleteTraces fails, or when any
        /// exception is thrown. Exceptions are swallowed and not shown.
        /// </summary>
        private bool DeleteSelectedRows()
        {
            // Holds the keys to delete, including confirmed linked traces. The finally block
            // empties it on every exit, even after the store and tree calls have used it.
            System.Collections.ArrayList TraceKeyList = new System.Collections.ArrayList();
            int nOldRowCount, nNewRowCount;
            bool bRetValue = true;
            try
            {
                string LinkedTraceProjName;
                string LinkedTraceName;
                string LinkedTraceKey; 
                string TraceKey;
                string TraceName;
                string ProjName;
                bool bFound;
                bool LinkedTraceFound = false;

                // Each selected row adds its own key, preceded by its linked trace's key when that
                // trace is unselected and the link is confirmed.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow CurrentRow in m_grdTraceList.Selected.Rows)
                {
                    ProjName = CurrentRow.Cells[Column_ProjectName].Value.ToString();
                    TraceKey = CurrentRow.Cells["TraceKey"].Value.ToString();
                    TraceName = CurrentRow.Cells[Column_TraceName].Value.ToString();

                    LinkedTraceKey = CurrentRow.Cells["LinkedTraceKey"].Value.ToString();
                    // "" means no link, because AddTraceDataToTable turns a DBNull LinkedTraceKey
                    // into "".
                    if (LinkedTraceKey != "")
                    {
                        bFound = false;
                        // LinkedTraceProjName holds a TraceKey during this loop, and
                        // RetrieveTraceData later fills it with a project name.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow CurrentRowInList in m_grdTraceList.Selected.Rows)
                        {
                            LinkedTraceProjName = CurrentRowInList.Cells["TraceKey"].Value.ToString();
                            if (LinkedTraceKey == LinkedTraceProjName)
                            {
                                bFound = true;
                                break;
                            }
                        }

                        // A linked trace that is also selected will be deleted anyway and needs no
                        // extra question. Otherwise it is looked up. If either returned name is
                        // empty, no question is asked and only the selected trace is listed.
                        if (!bFound)
                        {
                            // Looks up the linked trace's project and trace names for the
                            // question. The trace may belong to another project and have no row in
                            // this grid.
                            managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(LinkedTraceKey, out LinkedTraceProjName, out LinkedTraceName);
                            if (LinkedTraceProjName != "" && LinkedTraceName != "")
                            {
                                // The default button is No. Answering No cancels the whole
                                // deletion, including keys already gathered, and nothing is
                                // removed from the grid or the store.
                                if (MessageBox.Show("[" + ProjName + "/" + TraceName + "] " + managerApplicationManager.LangTranslation.GetText("MegLinkTo") + " [" + LinkedTraceProjName + "/" + LinkedTraceName + "]." + managerApplicationManager.LangTranslation.GetText("MegDeleteLinkedTraces"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    bRetValue = false;
                                    return bRetValue;
                                }
                                // The linked key is listed before its own trace. If two selected
                                // rows link to the same unselected trace, its key is listed twice.
                                TraceKeyList.Add(LinkedTraceKey);
                                // Once set, this stays true for the rest of the loop. It skips the
                                // general confirmation below, even for selected traces that have
                                // no link.
                                LinkedTraceFound = true;
                            }
                        }
                    }
                    // For example, selecting A (linked to an unselected C) and B, then answering
                    // Yes, gives the list [C, A, B].
                    TraceKeyList.Add(TraceKey);                    
                }
                
                // Once a linked-trace question was answered Yes, the general confirmation is
                // skipped. An empty selection gives an empty list, asks nothing and removes no
                // rows.
                if (TraceKeyList.Count == 1)
                {
                    if( LinkedTraceFound==false )
                        if (MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWanttoDeleteTrace"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                        bRetValue = false;
                        return bRetValue;
                    }
                }
                else if (TraceKeyList.Count > 1)
                {
                    if (LinkedTraceFound == false)
                        if (MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWantToDeleteTraces"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                        bRetValue = false;
                        return bRetValue;
                    }
                }

                // Taken before any removal, so the comparison below shows whether the grid
                // actually lost rows.
                nOldRowCount = this.m_grdTraceList.Rows.Count;
                // When the list holds exactly as many keys as there are selected rows, those rows
                // are the ones to remove. A longer list means linked traces were added, so rows
                // are removed by key instead. A linked trace with no row in this grid removes
                // nothing here, but its key still reaches DeleteTraces.
                if (TraceKeyList.Count == m_grdTraceList.Selected.Rows.Count)
                {
                    // False suppresses the grid's own confirmation, because the user has already
                    // answered above.
                    m_grdTraceList.DeleteSelectedRows(false);
                }
                else if (TraceKeyList.Count > m_grdTraceList.Selected.Rows.Count)
                {
                    // Continuing the example, the list holds 3 keys for 2 selected rows, so rows
                    // C, A and B are each looked up by key and removed.
                    for (int tk = 0; tk < TraceKeyList.Count; tk++)
                    {
                        TraceKey = (string)TraceKeyList[tk];
                        for (int i = 0; i < m_grdTraceList.Rows.Count; i++)
                        {
                            // Every row matching a key is removed, not only the first, and the
                            // index step-back covers the shifted rows.
                            if (TraceKey == m_grdTraceList.Rows[i].Cells["TraceKey"].Value.ToString())
                            {
                                m_grdTraceList.Rows[i].Delete(false); // false means dont prompt for confirmation
                                // Delete drops the row from Rows and shifts later rows down, so
                                // the index steps back to test the row that moved into this slot.
                                i--;
                            }
                        }
                    }
                }

                // If no rows disappeared, for example when the only keys are for rows not in this
                // grid, nothing further is deleted.
                nNewRowCount = this.m_grdTraceList.Rows.Count;
                // The store, the tree and the graphic data are touched only if the grid actually
                // lost rows. The whole key list is passed on, including linked traces that had no
                // row here.
                if ( nOldRowCount > nNewRowCount )
                {
                    // DeleteTraces receives the key list by ref. The tree and graphic data are
                    // cleaned only if it reports success, so a failure leaves them as they were
                    // while the grid rows are already gone.
                    bRetValue = managerApplicationManager.TDRTraceDataMgr.DeleteTraces(ref TraceKeyList);
                    if (bRetValue == true)
                    {
                        // Removes the tree nodes for every key in the list, including linked
                        // traces from other projects.
                        managerApplicationManager.ProjectDeviceTree.RemoveTraceNodesFromTree(ref TraceKeyList);
                        managerApplicationManager.TDRTraceMgr.RemoveTraceGraphicData(ref TraceKeyList);
                    }
                }
                // Runs whenever the method gets this far, whether or not DeleteTraces succeeded.
                managerApplicationManager.TDRTraceMgr.TraceDisplayInfoList.Clear();
            }
            catch (Exception)
            {
                // Any exception, from the dialogs, the grid or the managers, ends in a false
                // return with no message shown.
                bRetValue = false;
            }
            finally
            {
                // Runs on every exit, including the early returns after a No answer.
                TraceKeyList.Clear();
            }

            return bRetValue;
        }

        /// <summary>
        /// Removes one trace's row from the bound table by key. For the rows this control built,
        /// that removes the row outright and the grid drops it.
        /// </summary>
        public bool DeleteTraceData(string strTraceKey)
        {
            DataTable Table = (DataTable)m_grdTraceList.DataSource;
            if (Table != null)
            {
                for (int i = 0; i < Table.Rows.Count; i++)
                {
                    // Compares with the hidden TraceKey column. A trace not in this project's
                    // table changes nothing.
                    if (Table.Rows[i]["TraceKey"].ToString() == strTraceKey)
                    {
                        // The rows were added without AcceptChanges, so Delete removes an added
                        // row outright instead of marking it Deleted. Only the first match is
                        // removed, and true is returned whether or not a row was found.
                        Table.Rows[i].Delete();
                        break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The message of the last exception caught by ProjectSummary_Load or
        /// ultraGrid_InitializeLayout, or "" if none has been caught.
        /// </summary>
        public string LastErrorMessage 
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        /// <summary>
        /// The method name recorded with LastErrorMessage, in the form "ProjectSummary.method".
        /// </summary>
        public string LastErrorMessageSource 
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        /// <summary>
        /// Also raised by the two Size assignments at the end of ProjectSummary_Load.
        /// </summary>
        private void groupBox1_Resize(object sender, System.EventArgs e)
        {
            // Keeps the project card visible. Setting Height here raises Resize again, and that
            // second call changes nothing.
            if (this.groupBox1.Height < 130)
            {
                // For example, a splitter drag to 90 pixels snaps back to 130, while any height
                // from 130 up is accepted as is.
                this.groupBox1.Height = 130;
            }
        }

        /// <summary>
        /// The trace list grid. Its DataSource is the DataTable built by BuildTraceDataTable and is
        /// replaced whenever the unit changes.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid m_grdTraceList;
        /// <summary>
        /// Holds the project card grid and is docked at the top. Its Resize handler enforces the
        /// minimum height.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;

        /// <summary>
        /// Translated captions used both as DataTable column names and as grid lookup keys. They
        /// are set only in DisplayUITextString.
        /// </summary>
        private string Column_ProjectName;
        private string Column_TraceName;
        private string Column_CableID;
        private string Column_DateTime;
        private string Column_Note;
        private string Column_Pulse;
        private string Column_Gain;
        private string Column_Impedance;
        /// <summary>
        /// Names the card column that shows the certifier's name, which the certifier dialog
        /// updates.
        /// </summary>
        private string Column_OperatorName;
        private string Column_ClientName;
        private string Column_Model;
    }
}
