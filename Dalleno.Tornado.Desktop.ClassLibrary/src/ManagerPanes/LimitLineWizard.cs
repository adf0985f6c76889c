/*
 * A user control that walks the user through creating a twisted-pair limit line, one tab of a tab
 * control per page, with Back, Forward and Cancel buttons on a panel registered as a shared
 * control of the tab control. On Load it asks the application manager to fill three lookup
 * hashtables, then builds a one-row card-view grid whose Measurement and Standard columns drop
 * down the entries of two of those tables. Forward and Back move CurrentTab and select the
 * matching tab. Pressing Forward past the last page copies the grid row into LimitLine, hands it
 * to the manager's AddTwistedPairLimit and closes the host form. The parameterless constructor
 * leaves the manager null, so Load and the finish step need the other constructor.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
  /// <summary>
  /// Wizard for creating a new limit line.
  /// </summary>
  public class LimitLineWizard : System.Windows.Forms.UserControl
  {
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel CableInfo_Fill_Panel;
    public System.Windows.Forms.Button btnForward;
    private System.Windows.Forms.Label lblPageHeader;
    public System.Windows.Forms.Button btnBack;
    public System.Windows.Forms.Button btnCancel;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
    private System.Windows.Forms.Label label2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    /// <summary>
    /// ultraGridTab2 holds the editable limit-line row; ultraGridTab3 to ultraGridTab5 are sized 0
    /// by 0 in the designer.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridTab2;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridTab3;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridTab4;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridTab5;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// This is null when the parameterless constructor was used, yet LimitLineWizard_Load and
    /// FinishAddingNewTwistedPairLimitLine call through it unchecked.
    /// </summary>
    private ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

    //Wizard variables
    private int CurrentTab = 0;
    /// <summary>
    /// This is the number of pages the wizard steps through, not Tabs.Count, which is 5. Forward,
    /// Back and the header all compare CurrentTab with it, so raising it lets Forward select the
    /// later designer tabs.
    /// </summary>
    private const int MaxNumberOfTabs = 2;

    /// <summary>
    /// UpdateWizardHeader appends the page count to this prefix, replacing the designer's "1 of 5"
    /// text when Load runs.
    /// </summary>
    private const string WizardHeader = "Create new Limit Line Wizard - ";

    //Temporary objects
    private TwistedPairLimit LimitLine = new TwistedPairLimit();

    //Common hash tables
    private System.Collections.Hashtable StandardBodiesHash = new Hashtable();
    /// <summary>
    /// The manager fills these tables by ref in LimitLineWizard_Load, so it may replace the
    /// instances created here.
    /// </summary>
    private System.Collections.Hashtable MeasurementTypeHash = new Hashtable();
    private System.Collections.Hashtable PhysicalLinkTypeHash = new Hashtable();

    #region Constructors

    /// <summary>
    /// Default Constructor
    /// </summary>
    public LimitLineWizard()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public LimitLineWizard(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
    {
      managerApplicationManager = parManagerApplicationManager;
      InitializeComponent();
    }
    #endregion

    /// <summary>
    /// Only designer-created components are disposed here; child controls are disposed by the base
    /// class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook5 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGridTab2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.CableInfo_Fill_Panel = new System.Windows.Forms.Panel();
      this.btnForward = new System.Windows.Forms.Button();
      this.lblPageHeader = new System.Windows.Forms.Label();
      this.btnBack = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGridTab3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGridTab4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraGridTab5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ultraTabPageControl1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab2)).BeginInit();
      this.CableInfo_Fill_Panel.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab3)).BeginInit();
      this.ultraTabPageControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab4)).BeginInit();
      this.ultraTabPageControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
      this.ultraTabControl.SuspendLayout();
      this.ultraTabSharedControlsPage1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.label1);
      this.ultraTabPageControl1.Controls.Add(this.label2);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(336, 280);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(40, 80);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(256, 64);
      this.label1.TabIndex = 0;
      this.label1.Text = "This wizard will guide you through the proccess necessary to create a new Limit Li" +
    "ne.";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(40, 216);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(248, 16);
      this.label2.TabIndex = 24;
      this.label2.Text = "Press Forward to begin.";
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.ultraGridTab2);
      this.ultraTabPageControl2.Controls.Add(this.CableInfo_Fill_Panel);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(336, 280);
      // 
      // ultraGridTab2
      // 
      this.ultraGridTab2.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
      this.ultraGridTab2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraGridTab2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridBand1.AutoPreviewMaxLines = 1;
      ultraGridBand1.CardSettings.LabelWidth = 175;
      ultraGridBand1.CardSettings.ShowCaption = false;
      ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
      ultraGridBand1.CardSettings.Width = 550;
      ultraGridBand1.CardView = true;
      appearance8.ForeColor = System.Drawing.Color.Black;
      ultraGridBand1.Override.HeaderAppearance = appearance8;
      this.ultraGridTab2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ultraGridTab2.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab2.DisplayLayout.MaxBandDepth = 1;
      this.ultraGridTab2.DisplayLayout.MaxRowScrollRegions = 1;
      this.ultraGridTab2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGridTab2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGridTab2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
      this.ultraGridTab2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGridTab2.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab2.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab2.DisplayLayout.Override.CardSpacing = 0;
      appearance18.BackColor2 = System.Drawing.Color.Gainsboro;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.ultraGridTab2.DisplayLayout.Override.CellAppearance = appearance18;
      this.ultraGridTab2.DisplayLayout.Override.CellPadding = 3;
      this.ultraGridTab2.DisplayLayout.Override.CellSpacing = 0;
      appearance19.AlphaLevel = ((short)(128));
      this.ultraGridTab2.DisplayLayout.Override.HeaderAppearance = appearance19;
      this.ultraGridTab2.DisplayLayout.Override.RowSpacingAfter = 0;
      this.ultraGridTab2.DisplayLayout.Override.RowSpacingBefore = 0;
      appearance20.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance20.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance20.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance20.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance20.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook2.Appearance = appearance20;
      appearance21.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance21.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance21.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance21.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance21.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook2.ButtonAppearance = appearance21;
      scrollBarLook2.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.DiagonalArrows;
      appearance22.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance22.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance22.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance22.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance22.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook2.ThumbAppearance = appearance22;
      appearance23.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance23.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance23.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance23.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance23.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook2.TrackAppearance = appearance23;
      this.ultraGridTab2.DisplayLayout.ScrollBarLook = scrollBarLook2;
      this.ultraGridTab2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGridTab2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGridTab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGridTab2.Location = new System.Drawing.Point(0, 32);
      this.ultraGridTab2.Name = "ultraGridTab2";
      this.ultraGridTab2.Size = new System.Drawing.Size(336, 208);
      this.ultraGridTab2.TabIndex = 32;
      // 
      // CableInfo_Fill_Panel
      // 
      this.CableInfo_Fill_Panel.Controls.Add(this.btnForward);
      this.CableInfo_Fill_Panel.Controls.Add(this.lblPageHeader);
      this.CableInfo_Fill_Panel.Controls.Add(this.btnBack);
      this.CableInfo_Fill_Panel.Controls.Add(this.btnCancel);
      this.CableInfo_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      this.CableInfo_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CableInfo_Fill_Panel.Location = new System.Drawing.Point(0, 0);
      this.CableInfo_Fill_Panel.Name = "CableInfo_Fill_Panel";
      this.CableInfo_Fill_Panel.Size = new System.Drawing.Size(336, 280);
      this.CableInfo_Fill_Panel.TabIndex = 2;
      // 
      // btnForward
      // 
      this.btnForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnForward.Location = new System.Drawing.Point(160, 248);
      this.btnForward.Name = "btnForward";
      this.btnForward.TabIndex = 23;
      this.btnForward.Text = "Forward >";
      this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
      // 
      // lblPageHeader
      // 
      this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
      this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPageHeader.ForeColor = System.Drawing.Color.White;
      this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
      this.lblPageHeader.Name = "lblPageHeader";
      this.lblPageHeader.Size = new System.Drawing.Size(336, 32);
      this.lblPageHeader.TabIndex = 20;
      this.lblPageHeader.Text = "Create Limit Line Wizard - 1 of 5";
      this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnBack
      // 
      this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnBack.Enabled = false;
      this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnBack.Location = new System.Drawing.Point(72, 248);
      this.btnBack.Name = "btnBack";
      this.btnBack.TabIndex = 19;
      this.btnBack.Text = "< Back";
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCancel.Location = new System.Drawing.Point(248, 248);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.TabIndex = 18;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.ultraGridTab3);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(0, 0);
      // 
      // ultraGridTab3
      // 
      this.ultraGridTab3.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
      this.ultraGridTab3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraGridTab3.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridBand2.AutoPreviewMaxLines = 1;
      ultraGridBand2.CardSettings.LabelWidth = 175;
      ultraGridBand2.CardSettings.ShowCaption = false;
      ultraGridBand2.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
      ultraGridBand2.CardSettings.Width = 550;
      ultraGridBand2.CardView = true;
      appearance24.ForeColor = System.Drawing.Color.Black;
      ultraGridBand2.Override.HeaderAppearance = appearance24;
      this.ultraGridTab3.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.ultraGridTab3.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab3.DisplayLayout.MaxBandDepth = 1;
      this.ultraGridTab3.DisplayLayout.MaxRowScrollRegions = 1;
      this.ultraGridTab3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGridTab3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGridTab3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
      this.ultraGridTab3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGridTab3.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab3.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab3.DisplayLayout.Override.CardSpacing = 0;
      appearance25.BackColor2 = System.Drawing.Color.Gainsboro;
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.ultraGridTab3.DisplayLayout.Override.CellAppearance = appearance25;
      this.ultraGridTab3.DisplayLayout.Override.CellPadding = 3;
      this.ultraGridTab3.DisplayLayout.Override.CellSpacing = 0;
      appearance26.AlphaLevel = ((short)(128));
      this.ultraGridTab3.DisplayLayout.Override.HeaderAppearance = appearance26;
      this.ultraGridTab3.DisplayLayout.Override.RowSpacingAfter = 0;
      this.ultraGridTab3.DisplayLayout.Override.RowSpacingBefore = 0;
      appearance27.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance27.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance27.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance27.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance27.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook3.Appearance = appearance27;
      appearance28.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance28.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance28.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance28.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance28.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook3.ButtonAppearance = appearance28;
      scrollBarLook3.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.DiagonalArrows;
      appearance29.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance29.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance29.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance29.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance29.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook3.ThumbAppearance = appearance29;
      appearance30.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance30.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance30.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance30.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance30.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook3.TrackAppearance = appearance30;
      this.ultraGridTab3.DisplayLayout.ScrollBarLook = scrollBarLook3;
      this.ultraGridTab3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGridTab3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGridTab3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGridTab3.Location = new System.Drawing.Point(0, 32);
      this.ultraGridTab3.Name = "ultraGridTab3";
      this.ultraGridTab3.Size = new System.Drawing.Size(0, 0);
      this.ultraGridTab3.TabIndex = 33;
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.ultraGridTab4);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(0, 0);
      // 
      // ultraGridTab4
      // 
      this.ultraGridTab4.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
      this.ultraGridTab4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraGridTab4.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridBand3.AutoPreviewMaxLines = 1;
      ultraGridBand3.CardSettings.LabelWidth = 175;
      ultraGridBand3.CardSettings.ShowCaption = false;
      ultraGridBand3.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
      ultraGridBand3.CardSettings.Width = 550;
      ultraGridBand3.CardView = true;
      appearance31.ForeColor = System.Drawing.Color.Black;
      ultraGridBand3.Override.HeaderAppearance = appearance31;
      this.ultraGridTab4.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.ultraGridTab4.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab4.DisplayLayout.MaxBandDepth = 1;
      this.ultraGridTab4.DisplayLayout.MaxRowScrollRegions = 1;
      this.ultraGridTab4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGridTab4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGridTab4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
      this.ultraGridTab4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGridTab4.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab4.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab4.DisplayLayout.Override.CardSpacing = 0;
      appearance32.BackColor2 = System.Drawing.Color.Gainsboro;
      appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.ultraGridTab4.DisplayLayout.Override.CellAppearance = appearance32;
      this.ultraGridTab4.DisplayLayout.Override.CellPadding = 3;
      this.ultraGridTab4.DisplayLayout.Override.CellSpacing = 0;
      appearance33.AlphaLevel = ((short)(128));
      this.ultraGridTab4.DisplayLayout.Override.HeaderAppearance = appearance33;
      this.ultraGridTab4.DisplayLayout.Override.RowSpacingAfter = 0;
      this.ultraGridTab4.DisplayLayout.Override.RowSpacingBefore = 0;
      appearance34.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance34.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance34.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance34.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance34.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook4.Appearance = appearance34;
      appearance35.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance35.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance35.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance35.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance35.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook4.ButtonAppearance = appearance35;
      scrollBarLook4.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.DiagonalArrows;
      appearance36.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance36.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance36.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance36.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance36.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook4.ThumbAppearance = appearance36;
      appearance37.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance37.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance37.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance37.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance37.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook4.TrackAppearance = appearance37;
      this.ultraGridTab4.DisplayLayout.ScrollBarLook = scrollBarLook4;
      this.ultraGridTab4.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGridTab4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGridTab4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGridTab4.Location = new System.Drawing.Point(0, 32);
      this.ultraGridTab4.Name = "ultraGridTab4";
      this.ultraGridTab4.Size = new System.Drawing.Size(0, 0);
      this.ultraGridTab4.TabIndex = 34;
      // 
      // ultraTabPageControl5
      // 
      this.ultraTabPageControl5.Controls.Add(this.ultraGridTab5);
      this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl5.Name = "ultraTabPageControl5";
      this.ultraTabPageControl5.Size = new System.Drawing.Size(0, 0);
      // 
      // ultraGridTab5
      // 
      this.ultraGridTab5.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
      this.ultraGridTab5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraGridTab5.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridBand4.AutoPreviewMaxLines = 1;
      ultraGridBand4.CardSettings.LabelWidth = 175;
      ultraGridBand4.CardSettings.ShowCaption = false;
      ultraGridBand4.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
      ultraGridBand4.CardSettings.Width = 550;
      ultraGridBand4.CardView = true;
      appearance38.ForeColor = System.Drawing.Color.Black;
      ultraGridBand4.Override.HeaderAppearance = appearance38;
      this.ultraGridTab5.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
      this.ultraGridTab5.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab5.DisplayLayout.MaxBandDepth = 1;
      this.ultraGridTab5.DisplayLayout.MaxRowScrollRegions = 1;
      this.ultraGridTab5.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGridTab5.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGridTab5.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
      this.ultraGridTab5.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGridTab5.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGridTab5.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab5.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGridTab5.DisplayLayout.Override.CardSpacing = 0;
      appearance39.BackColor2 = System.Drawing.Color.Gainsboro;
      appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.ultraGridTab5.DisplayLayout.Override.CellAppearance = appearance39;
      this.ultraGridTab5.DisplayLayout.Override.CellPadding = 3;
      this.ultraGridTab5.DisplayLayout.Override.CellSpacing = 0;
      appearance40.AlphaLevel = ((short)(128));
      this.ultraGridTab5.DisplayLayout.Override.HeaderAppearance = appearance40;
      this.ultraGridTab5.DisplayLayout.Override.RowSpacingAfter = 0;
      this.ultraGridTab5.DisplayLayout.Override.RowSpacingBefore = 0;
      appearance41.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance41.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance41.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance41.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance41.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook5.Appearance = appearance41;
      appearance42.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance42.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance42.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance42.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance42.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance42.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook5.ButtonAppearance = appearance42;
      scrollBarLook5.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.DiagonalArrows;
      appearance43.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance43.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance43.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance43.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance43.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook5.ThumbAppearance = appearance43;
      appearance44.BackColorAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance44.BorderAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance44.ForegroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance44.ImageAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance44.ImageBackgroundAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.OpaqueAlways;
      scrollBarLook5.TrackAppearance = appearance44;
      this.ultraGridTab5.DisplayLayout.ScrollBarLook = scrollBarLook5;
      this.ultraGridTab5.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGridTab5.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGridTab5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGridTab5.Location = new System.Drawing.Point(0, 32);
      this.ultraGridTab5.Name = "ultraGridTab5";
      this.ultraGridTab5.Size = new System.Drawing.Size(0, 0);
      this.ultraGridTab5.TabIndex = 34;
      // 
      // ultraTabControl
      // 
      this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
      this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
      this.ultraTabControl.Name = "ultraTabControl";
      this.ultraTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.CableInfo_Fill_Panel});
      this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.ultraTabControl.Size = new System.Drawing.Size(336, 280);
      this.ultraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Enhanced;
      this.ultraTabControl.TabIndex = 0;
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Intro";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Foo";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "tab1";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "tab2";
      ultraTab5.TabPage = this.ultraTabPageControl5;
      ultraTab5.Text = "tab3";
      this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Controls.Add(this.CableInfo_Fill_Panel);
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(336, 280);
      // 
      // LimitLineWizard
      // 
      this.Controls.Add(this.ultraTabControl);
      this.Name = "LimitLineWizard";
      this.Size = new System.Drawing.Size(336, 280);
      this.Load += new System.EventHandler(this.LimitLineWizard_Load);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab2)).EndInit();
      this.CableInfo_Fill_Panel.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab3)).EndInit();
      this.ultraTabPageControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab4)).EndInit();
      this.ultraTabPageControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridTab5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
      this.ultraTabControl.ResumeLayout(false);
      this.ultraTabSharedControlsPage1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #region Event handling
    private void LimitLineWizard_Load(object sender, System.EventArgs e)
    {
      CurrentTab = 0;
      // Load always starts the wizard on the intro page, whatever tab the designer left selected.
      ultraTabControl.SelectedTab = ultraTabControl.Tabs[CurrentTab];
      // The header is set before the lookup tables load, so it already reads page 1 if a manager
      // call below throws.
      UpdateWizardHeader();

      //loading common hash tables
      managerApplicationManager.LoadStandardBodiesValues(ref StandardBodiesHash);
      managerApplicationManager.LoadMeasurementTypeValues(ref MeasurementTypeHash);
      // These loads must come before LoadTab2, which copies the tables' current entries into the
      // grid's value lists once. Later changes to the tables do not reach the grid, and LoadTab2's
      // returned flag is discarded here.
      managerApplicationManager.LoadPhysicalLinkTypeValues(ref PhysicalLinkTypeHash);

      //Load tab2
      LoadTab2();     

    }

    private void btnForward_Click(object sender, System.EventArgs e)
    {
      // On the last page (index 1) this makes CurrentTab 2. If the save below throws, CurrentTab
      // stays 2 while tab 1 is still shown.
      CurrentTab += 1;

      // CurrentTab reaching MaxNumberOfTabs means Forward was pressed on the last page (index 1),
      // so the limit line is saved and the host form closed; with MaxNumberOfTabs at 2, tabs
      // beyond index 1 are never selected.
      if (CurrentTab >= MaxNumberOfTabs)
      {
        // The save runs before the close, so an exception from it leaves the host form open.
        FinishAddingNewTwistedPairLimitLine();
        // This needs the control to be parented on a form; with no Parent this throws.
        Form parForm = this.Parent.FindForm();
        
        parForm.Close(); 
        // Returning here skips UpdateWizardHeader, because the form is already closing.
        return;
      }
      else
      {
        this.ultraTabControl.SelectedTab = this.ultraTabControl.Tabs[CurrentTab];
        // The last page shows Finish, since the next Forward press saves instead of advancing.
        if (CurrentTab == MaxNumberOfTabs - 1) btnForward.Text = "Finish";
        // CurrentTab is at least 1 in this branch, so this always enables Back.
        if (CurrentTab != 0) btnBack.Enabled = true;
      }
      UpdateWizardHeader();
    }

    private void btnBack_Click(object sender, System.EventArgs e)
    {
      CurrentTab--;
      // This clamp keeps CurrentTab a valid Tabs index if Back is ever clicked on the first page.
      if (CurrentTab < 0) CurrentTab = 0;
      ultraTabControl.SelectedTab = this.ultraTabControl.Tabs[CurrentTab];
      // This restores the Forward caption once the user leaves the last page.
      if (CurrentTab != MaxNumberOfTabs - 1) btnForward.Text = "Forward >";
      if (CurrentTab == 0) btnBack.Enabled = false;
      UpdateWizardHeader();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      // Cancelling closes the host form without calling AddTwistedPairLimit, so grid edits are
      // dropped. As with Forward's finish, the control must have a Parent.
      Form parForm = this.Parent.FindForm();
      parForm.Close(); // Closes the host form
    }
    #endregion

    #region Private Methods

    private void UpdateWizardHeader()
    {
      // The page is shown 1-based, e.g. CurrentTab 0 gives "Create new Limit Line Wizard - 1 of
      // 2".
      lblPageHeader.Text = WizardHeader + (CurrentTab+ 1).ToString() + " of " + MaxNumberOfTabs.ToString();
    }
   
    /// <summary>
    /// This method setup tab2 with grid and loads hash tables into value list colloums.
    /// </summary>
    private bool LoadTab2()
    {
      // Success becomes true only after the table is bound and all three drop-down columns are set
      // up.
      bool Success = false;
      try
      {
        // Every column is a string column, including Measurement and Standard, which show their
        // choices through value lists added below.
        DataTable t = new DataTable("Table");

        // Declare DataColumn variable.
        DataColumn column;

        // Create new DataColumn, set DataType, ColumnName and add to DataTable. 
        column = new DataColumn("Name", Type.GetType("System.String"));
        // These column names are also used as keys by the Columns[...] lookups below and by
        // FinishAddingNewTwistedPairLimitLine, so renaming one means renaming all its uses.
        t.Columns.Add(column);

        // Create second column.
        column = new DataColumn("Description", Type.GetType("System.String"));
        t.Columns.Add(column);

        // Create third column.
        column = new DataColumn("Measurement", Type.GetType("System.String"));
        t.Columns.Add(column);

        // Create fourth column.
        column = new DataColumn("Origin", Type.GetType("System.String"));
        t.Columns.Add(column);

        // Create fifth column.
        column = new DataColumn("Standard", Type.GetType("System.String"));
        t.Columns.Add(column);

        // Create Sixth column.
        column = new DataColumn("Cable Performance", Type.GetType("System.String"));
        t.Columns.Add(column);

        // Create new DataRow objects and add to DataTable.
        DataRow row = t.NewRow();
        // LimitLine.Name and Description must be non-null here, or the exception skips binding the
        // grid and LoadTab2 returns false.
        row["Name"] = LimitLine.Name.ToString();
        row["Description"] = LimitLine.Description.ToString();
        // The grid gets exactly one row, which FinishAddingNewTwistedPairLimitLine later reads as
        // Rows[0].
        t.Rows.Add(row);

        //set data source to grid
        this.ultraGridTab2.DataSource = t;

        //Load hash table into value list colloums for Standards Bodies and Measurement type        
        Infragistics.Win.ValueList vl = this.ultraGridTab2.DisplayLayout.ValueLists.Add("ValueListMeasurementType");
        // Each item's data value is the loop index i, and the hash is looked up by that same int
        // key, so the hashes must use int keys 0 to Count-1. A value that is not a string throws
        // here, the catch below takes it, and LoadTab2 returns false.
        for (int i = 0; i <= MeasurementTypeHash.Count - 1; i++)
        {
          vl.ValueListItems.Add(i, (string)MeasurementTypeHash[i]);
        }
        // Bind value list with grid colloums
        UltraGridColumn gr = this.ultraGridTab2.DisplayLayout.Bands[0].Columns["Measurement"];
        // The Measurement column exists in Bands[0] only once DataSource has been set, which is
        // why the value lists are bound after the table.
        gr.ValueList = vl;
        // DropDownList style limits the cell to choosing an item from the list rather than typing
        // free text.
        gr.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

        vl = this.ultraGridTab2.DisplayLayout.ValueLists.Add("ValueListStandardBodies");
        // Same rule as the measurement list: int keys 0 to Count-1, with the index stored as the
        // item's data value.
        for (int i = 0; i <= StandardBodiesHash.Count - 1; i++)
        {
          vl.ValueListItems.Add(i, (string)StandardBodiesHash[i]);
        }
        gr = this.ultraGridTab2.DisplayLayout.Bands[0].Columns["Standard"];
        gr.ValueList = vl;
        gr.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

        // No items are added to this list, so the Cable Performance drop-down opens empty.
        vl = this.ultraGridTab2.DisplayLayout.ValueLists.Add("ValueListPerformanceStandards");
        gr = this.ultraGridTab2.DisplayLayout.Bands[0].Columns["Cable Performance"];
        gr.ValueList = vl;
        gr.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

        Success = true;
      }
      catch (Exception ex)
      {
        string Msg;
        // The message is kept only in a local variable, so nothing is shown and the false return
        // is all that is left of the failure.
        Msg = ex.Message;
      }
      return Success;
    }


    /// <summary>
    /// This method takes info from tabs and tries to add a new Twisted pair limit.
    /// </summary>
    private void FinishAddingNewTwistedPairLimitLine()
    {
      // The message box is modal and appears before the save runs, so it shows even if
      // AddTwistedPairLimit then throws.
      MessageBox.Show("Congratulation! You have finished making a new Limit Line.", "Finished");
      //populate LimitLine with update info;
      LimitLine.Name = ultraGridTab2.Rows[0].Cells["Name"].Value.ToString();
      // Name (above) and Description read the cell Value, and an empty cell holds DBNull, whose
      // ToString gives an empty string. Both assume LoadTab2 bound its row.
      LimitLine.Description = ultraGridTab2.Rows[0].Cells["Description"].Value.ToString();
      // The chosen measurement's name, without spaces, names its MeasurementTypeEnum value; the
      // prompt entry names none. Standard and performance have no field in the limit line.
      string Measurement = ultraGridTab2.Rows[0].Cells["Measurement"].Text.Replace(" ", "");
      // IsDefined is case-sensitive, and when it fails MeasurementType keeps its earlier value.
      // For example, shown text "A B" becomes "AB", which must match a member name exactly.
      if (Enum.IsDefined(typeof(MeasurementTypeEnum), Measurement))
        LimitLine.MeasurementType = (MeasurementTypeEnum)Enum.Parse(typeof(MeasurementTypeEnum), Measurement);

      // LimitLine is passed by ref, so the manager may replace the instance this wizard holds.
      managerApplicationManager.AddTwistedPairLimit(ref LimitLine);
    }
    #endregion
  }
}
