/*
 * Shows the AXT results of one cable end in a window with a header area and up to three result
 * grids. When the form loads, it first translates the fixed captions and builds the base title. It
 * then fills the grids, and finally fills the limit, version, date, company, operator and serial
 * number labels. Each grid section is a new DataTable whose column keys are kept in shared public
 * fields, so a table must be created before any of its rows are written. The PS ANEXT, PS AACRF
 * and PS AXT margin sections take grids 1, 2 and 3 in that order, and a section that is skipped
 * gives its slot to the next one.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    using Infragistics.Win.UltraWinGrid;
    using Dalleno.Tornado.Desktop.ClassLibrary;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
    using Dalleno.Tornado.Device.Measurement;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the detailed AXT result of one cable end.
    /// </summary>
    public class AXTResultDetail : System.Windows.Forms.Form
    {
        #region Member variables
        private const string AllDataAboveLimitStr = "All data above limit caps";
        private const string AllDataAboveSigConditionStr = "All data above sig condition";
        /// <summary>
        /// Receives the second table that gets bound, whichever section that is. That is PS AACRF
        /// when PS ANEXT was built before it, or the margin table when only one of those two main
        /// tables was built. It is hidden when either side had no disturber.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid grdResult2;
        /// <summary>
        /// Docked to the bottom of groupBox3, below grpResult1. The designer leaves its caption
        /// blank, and the caption is set only when a table is bound to grid 2. The visibility step
        /// at the end of CreateTableAndAddData never writes it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpResult2;
        /// <summary>
        /// Fills the rest of groupBox3 above grpResult2. Its caption is set when the first table
        /// binds, and the visibility step at the end of CreateTableAndAddData may write it again
        /// when either side had no disturber.
        /// </summary>
        private System.Windows.Forms.GroupBox grpResult1;
        /// <summary>
        /// The first slot. The first section that is built is bound here, and that is PS ANEXT
        /// whenever its conditions hold. This form's code only ever sets this grid visible, never
        /// hidden.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid grdResult1;
        /// <summary>
        /// Container that fills groupBox6 above grpResult3 and holds the first two result groups.
        /// Because grpResult2 docks to its bottom and grpResult1 fills the rest, grid 1 takes
        /// whatever height is left over.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Docked to the bottom of groupBox6. Grid 3 receives a table only when all three sections
        /// are built. That needs a disturber on both sides, both cap arrays non-null and one of the
        /// listed tier 2 limit types.
        /// </summary>
        private System.Windows.Forms.GroupBox grpResult3;
        /// <summary>
        /// From top to bottom the grids are grdResult1, grdResult2 and grdResult3. The first fills
        /// the upper area and the other two dock below it.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid grdResult3;
        /// <summary>
        /// Outer container of the result area. It fills groupBox1 below the overall status group
        /// and the splitter, and holds groupBox3 and grpResult3.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Supplies translations, the current AXT data, project info and data access. Every method
        /// in this form reads through it.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Default caption. On load it is replaced by "AXT " plus the translated heading, before
        /// the title label is built from it.
        /// </summary>
        private string Title = "AXT Result Detail";
        /// <summary>
        /// Band docked to the top of the form, with light text on a dark background.
        /// CreateTableAndAddData replaces the designer text with Title, an opening bracket, the
        /// translated end word and the end number 1 or 2.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Fills the form under lblTitle. It holds the overall status group, the splitter and the
        /// result area, and their docking order decides how the space is split between them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the per-pair numbers. Each field name carries the test kind, the pair or average,
        /// and the end.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.AXTResultInfo _AXTResultData;
        /// <summary>
        /// Read only for null in CreateTableAndAddData; null skips the PS ANEXT table.
        /// </summary>
        private bool[] _AllDataAboveLimitCapANEXT;
        /// <summary>
        /// Read only for null in CreateTableAndAddData; null skips the PS AACRF table.
        /// </summary>
        private bool[] _AllDataAboveLimitCapAACRF;
        /// <summary>
        /// Eight pixels high and docked to the top inside groupBox1, between the overall status
        /// group and the result area.
        /// </summary>
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// label1, label3, label4, label5 and label6 are the left-hand captions of the overall
        /// status group. DisplayUITextString replaces each designer text with a translation
        /// followed by a colon.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled on load with the company name from RetrieveClientAndOperatorInfo. It is written
        /// whatever flag that call returns.
        /// </summary>
        private System.Windows.Forms.Label lblCompany;
        /// <summary>
        /// Receives the operator name from the same call as lblCompany, and is written in the same
        /// way without checking the flag.
        /// </summary>
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// On load it shows the text that LimitTypes.GetLimitTypeString returns for the stored
        /// limit type, replacing the designer text.
        /// </summary>
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Shows only the short date form of TestPerformed, in the current culture's format. The
        /// time of day is not shown.
        /// </summary>
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Shows the SoftwareVersion string of the current AXT data exactly as stored, replacing
        /// the designer placeholder.
        /// </summary>
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Top group of the form, docked to the top of groupBox1. Its caption is first set to the
        /// bare translated heading in DisplayUITextString, then to that heading plus ": " and the
        /// pass or fail result of the end shown.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOverallStatus;
        /// <summary>
        /// Anchored top, left and right, so it widens with the form. It holds the four serial
        /// number rows, with captions at the left and values at the right.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The four serial value labels start with no text. They are written together, and only
        /// after a successful serial number lookup.
        /// </summary>
        private System.Windows.Forms.Label lblPrimaryDeviceSerialNumber;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblSecondaryDeviceSerialNumber;
        private System.Windows.Forms.Label lblPrimaryAdapterSerialNumber;
        private System.Windows.Forms.Label lblSecondaryAdapterSerialNumber;
        /// <summary>
        /// Set by CreateResultDataTable and CreateResultDataTable1 to translated header texts with
        /// units. They also serve as the DataTable column keys.
        /// </summary>
        public string PairColumn;
        /// <summary>
        /// Frequency column key. Only the six-column tables built by CreateResultDataTable have a
        /// column under this key.
        /// </summary>
        public string FrequencyColumn;
        public string ValueColumn;
        public string LimitColumn;
        public string MarginColumn;
        /// <summary>
        /// Key of the column that receives the translated pass or fail word, in every row of every
        /// table this form builds.
        /// </summary>
        public string StatusColumn;
        #endregion
        /// <summary>
        /// Of the two arrays, only whether each is null is read in this form. A null array
        /// suppresses the matching PS ANEXT or PS AACRF table. The result data supplies every
        /// number shown.
        /// </summary>
        public AXTResultDetail(IApplicationManager IAppManager, ref AXTResultInfo AXTResultData,
            ref bool[] AllDataAboveLimitCapANEXT, ref bool[] AllDataAboveLimitCapAACRF)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Held until the Load event, where every translation and data lookup takes place. The
            // constructor itself reads nothing through it.
            this.managerApplicationManager = IAppManager;
            // Kept as passed in. Its fields are read only later, when CreateTableAndAddData runs
            // during Load, so the result data must be complete before the form is shown.
            this._AXTResultData = AXTResultData;
            this._AllDataAboveLimitCapANEXT = AllDataAboveLimitCapANEXT;
            this._AllDataAboveLimitCapAACRF = AllDataAboveLimitCapAACRF;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing)
            {
                // InitializeComponent never creates components, so the field stays null here and
                // the check skips the call.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both the explicit and the finalizer path, so the base form always gets to
            // release its controls and window.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AXTResultDetail));
            this.grdResult2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grpResult2 = new System.Windows.Forms.GroupBox();
            this.grpResult1 = new System.Windows.Forms.GroupBox();
            this.grdResult1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grpResult3 = new System.Windows.Forms.GroupBox();
            this.grdResult3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grpOverallStatus = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrimaryAdapterSerialNumber = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSecondaryAdapterSerialNumber = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPrimaryDeviceSerialNumber = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblSecondaryDeviceSerialNumber = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOperator = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult2)).BeginInit();
            this.grpResult2.SuspendLayout();
            this.grpResult1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.grpResult3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult3)).BeginInit();
            this.grpOverallStatus.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdResult2
            // 
            this.grdResult2.AllowDrop = true;
            appearance92.TextHAlignAsString = "Left";
            this.grdResult2.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdResult2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.grdResult2.DisplayLayout.CaptionAppearance = appearance92;
            this.grdResult2.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdResult2.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResult2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance93.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResult2.DisplayLayout.Override.CellAppearance = appearance93;
            this.grdResult2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResult2.DisplayLayout.Override.NullText = "----";
            appearance78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grdResult2.DisplayLayout.Override.RowAlternateAppearance = appearance78;
            this.grdResult2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
            this.grdResult2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResult2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdResult2.Location = new System.Drawing.Point(3, 16);
            this.grdResult2.Name = "grdResult2";
            this.grdResult2.Size = new System.Drawing.Size(616, 149);
            this.grdResult2.TabIndex = 2;
            // 
            // grpResult2
            // 
            this.grpResult2.Controls.Add(this.grdResult2);
            this.grpResult2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpResult2.Location = new System.Drawing.Point(3, 157);
            this.grpResult2.Name = "grpResult2";
            this.grpResult2.Size = new System.Drawing.Size(622, 168);
            this.grpResult2.TabIndex = 3;
            this.grpResult2.TabStop = false;
            this.grpResult2.Text = "";
            // 
            // grpResult1
            // 
            this.grpResult1.Controls.Add(this.grdResult1);
            this.grpResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpResult1.Location = new System.Drawing.Point(3, 16);
            this.grpResult1.Name = "grpResult1";
            this.grpResult1.Size = new System.Drawing.Size(622, 141);
            this.grpResult1.TabIndex = 4;
            this.grpResult1.TabStop = false;
            this.grpResult1.Text = "";
            // 
            // grdResult1
            // 
            this.grdResult1.AllowDrop = true;
            appearance88.TextHAlignAsString = "Left";
            this.grdResult1.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdResult1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.grdResult1.DisplayLayout.CaptionAppearance = appearance88;
            this.grdResult1.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdResult1.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResult1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance89.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResult1.DisplayLayout.Override.CellAppearance = appearance89;
            this.grdResult1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResult1.DisplayLayout.Override.NullText = "----";
            appearance90.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grdResult1.DisplayLayout.Override.RowAlternateAppearance = appearance90;
            this.grdResult1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
            this.grdResult1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdResult1.Location = new System.Drawing.Point(3, 16);
            this.grdResult1.Name = "grdResult1";
            this.grdResult1.Size = new System.Drawing.Size(616, 122);
            this.grdResult1.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grpResult1);
            this.groupBox3.Controls.Add(this.grpResult2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(628, 328);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // grpResult3
            // 
            this.grpResult3.Controls.Add(this.grdResult3);
            this.grpResult3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpResult3.Location = new System.Drawing.Point(3, 344);
            this.grpResult3.Name = "grpResult3";
            this.grpResult3.Size = new System.Drawing.Size(628, 128);
            this.grpResult3.TabIndex = 6;
            this.grpResult3.TabStop = false;
            this.grpResult3.Text = "";
            // 
            // grdResult3
            // 
            this.grdResult3.AllowDrop = true;
            appearance91.TextHAlignAsString = "Left";
            this.grdResult3.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdResult3.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.grdResult3.DisplayLayout.CaptionAppearance = appearance91;
            this.grdResult3.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdResult3.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResult3.DisplayLayout.MaxRowScrollRegions = 1;
            appearance81.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResult3.DisplayLayout.Override.CellAppearance = appearance81;
            this.grdResult3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResult3.DisplayLayout.Override.NullText = "----";
            appearance80.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grdResult3.DisplayLayout.Override.RowAlternateAppearance = appearance80;
            this.grdResult3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
            this.grdResult3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResult3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdResult3.Location = new System.Drawing.Point(3, 16);
            this.grdResult3.Name = "grdResult3";
            this.grdResult3.Size = new System.Drawing.Size(622, 109);
            this.grdResult3.TabIndex = 2;
            // 
            // grpOverallStatus
            // 
            this.grpOverallStatus.Controls.Add(this.groupBox2);
            this.grpOverallStatus.Controls.Add(this.lblVersion);
            this.grpOverallStatus.Controls.Add(this.label6);
            this.grpOverallStatus.Controls.Add(this.lblDateTime);
            this.grpOverallStatus.Controls.Add(this.label5);
            this.grpOverallStatus.Controls.Add(this.lblLimit);
            this.grpOverallStatus.Controls.Add(this.label4);
            this.grpOverallStatus.Controls.Add(this.lblOperator);
            this.grpOverallStatus.Controls.Add(this.label3);
            this.grpOverallStatus.Controls.Add(this.lblCompany);
            this.grpOverallStatus.Controls.Add(this.label1);
            this.grpOverallStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOverallStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.grpOverallStatus.Location = new System.Drawing.Point(3, 16);
            this.grpOverallStatus.Name = "grpOverallStatus";
            this.grpOverallStatus.Size = new System.Drawing.Size(634, 152);
            this.grpOverallStatus.TabIndex = 7;
            this.grpOverallStatus.TabStop = false;
            this.grpOverallStatus.Text = "Overall Status";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblPrimaryAdapterSerialNumber);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblSecondaryAdapterSerialNumber);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblPrimaryDeviceSerialNumber);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.lblSecondaryDeviceSerialNumber);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(272, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 128);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Serial Number";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(8, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Secondary Adapter:";
            // 
            // lblPrimaryAdapterSerialNumber
            // 
            this.lblPrimaryAdapterSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrimaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrimaryAdapterSerialNumber.Location = new System.Drawing.Point(156, 66);
            this.lblPrimaryAdapterSerialNumber.Name = "lblPrimaryAdapterSerialNumber";
            this.lblPrimaryAdapterSerialNumber.Size = new System.Drawing.Size(195, 24);
            this.lblPrimaryAdapterSerialNumber.TabIndex = 5;
            this.lblPrimaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(8, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 16);
            this.label7.TabIndex = 3;
            this.label7.Text = "Primary Adapter:";
            // 
            // lblSecondaryAdapterSerialNumber
            // 
            this.lblSecondaryAdapterSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecondaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSecondaryAdapterSerialNumber.Location = new System.Drawing.Point(156, 92);
            this.lblSecondaryAdapterSerialNumber.Name = "lblSecondaryAdapterSerialNumber";
            this.lblSecondaryAdapterSerialNumber.Size = new System.Drawing.Size(193, 24);
            this.lblSecondaryAdapterSerialNumber.TabIndex = 4;
            this.lblSecondaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(8, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Secondary Device:";
            // 
            // lblPrimaryDeviceSerialNumber
            // 
            this.lblPrimaryDeviceSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrimaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrimaryDeviceSerialNumber.Location = new System.Drawing.Point(156, 18);
            this.lblPrimaryDeviceSerialNumber.Name = "lblPrimaryDeviceSerialNumber";
            this.lblPrimaryDeviceSerialNumber.Size = new System.Drawing.Size(192, 24);
            this.lblPrimaryDeviceSerialNumber.TabIndex = 1;
            this.lblPrimaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.Location = new System.Drawing.Point(8, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(136, 16);
            this.label53.TabIndex = 0;
            this.label53.Text = "Primary Device:";
            // 
            // lblSecondaryDeviceSerialNumber
            // 
            this.lblSecondaryDeviceSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecondaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSecondaryDeviceSerialNumber.Location = new System.Drawing.Point(156, 43);
            this.lblSecondaryDeviceSerialNumber.Name = "lblSecondaryDeviceSerialNumber";
            this.lblSecondaryDeviceSerialNumber.Size = new System.Drawing.Size(189, 24);
            this.lblSecondaryDeviceSerialNumber.TabIndex = 1;
            this.lblSecondaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVersion.Location = new System.Drawing.Point(116, 124);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(151, 17);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "4.0";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(8, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "SW Version:";
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDateTime.Location = new System.Drawing.Point(116, 98);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(151, 17);
            this.lblDateTime.TabIndex = 7;
            this.lblDateTime.Text = "01/13/2009 12:00:00 PM";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Date Time:";
            // 
            // lblLimit
            // 
            this.lblLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLimit.Location = new System.Drawing.Point(116, 72);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(150, 17);
            this.lblLimit.TabIndex = 5;
            this.lblLimit.Text = "TIA Cat 6A Perm. Link";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Limit:";
            // 
            // lblOperator
            // 
            this.lblOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOperator.Location = new System.Drawing.Point(116, 48);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(151, 17);
            this.lblOperator.TabIndex = 3;
            this.lblOperator.Text = "Jane Doe";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Operator:";
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCompany.Location = new System.Drawing.Point(116, 24);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(146, 17);
            this.lblCompany.TabIndex = 1;
            this.lblCompany.Text = "Dalleno";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Company:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox3);
            this.groupBox6.Controls.Add(this.grpResult3);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 168);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(634, 475);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 40);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "AXT Result Detail (End1)";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.grpOverallStatus);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 646);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(3, 168);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(634, 8);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // AXTResultDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(640, 686);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AXTResultDetail";
            this.Load += new System.EventHandler(this.AXTResultDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult2)).EndInit();
            this.grpResult2.ResumeLayout(false);
            this.grpResult1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.grpResult3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult3)).EndInit();
            this.grpOverallStatus.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region Event handler
        /// <summary>
        /// Wired to the Load event in InitializeComponent, so it runs once, before the form is
        /// first displayed. Each header label is written once from the current AXT data.
        /// </summary>
        private void AXTResultDetail_Load(object sender, System.EventArgs e)
        {
            // Must run before CreateTableAndAddData. That method builds the window title from
            // Title and replaces the overall status caption set here.
            DisplayUITextString();
            // Sets the title band, the overall status caption and every grid. The label writes
            // below depend on nothing it computes, so their order relative to it only matters for
            // what an exception inside it would skip.
            CreateTableAndAddData();
            // LimitType is stored as an int and cast to AXTTestLimitType to get its display text.
            lblLimit.Text = LimitTypes.GetLimitTypeString((AXTTestLimitType)managerApplicationManager.AXTData.LimitType);
            // Written as given; no formatting is applied to the version string.
            lblVersion.Text = managerApplicationManager.AXTData.SoftwareVersion;
            // Only the date part is shown, in the current culture's short date format, although
            // the caption reads date and time.
            lblDateTime.Text = managerApplicationManager.AXTData.TestPerformed.ToShortDateString();

            //get Company name & operator 

            DbProjectInfo project_info = managerApplicationManager.ProjectInfo;
            // The returned flag is not read here. Company and operator are shown as returned, and
            // the flag is then reused for the serial number lookup.
            bool flag = this.managerApplicationManager.DataControlMgr.RetrieveClientAndOperatorInfo(
                            ref project_info, out string company,out string oper);
            // Written even when the call reports failure, so the labels then show whatever the
            // call assigned to its out parameters.
            lblOperator.Text = oper;
            lblCompany.Text = company;

            //get Serial number for Device and adapter
            string certificate_key = managerApplicationManager.AXTData.DisturbedCertificationResultKey;

            // Declared without values. As out arguments they are always assigned by the call
            // below, but the labels show them only when that call returns true.
            string primary_device, secondary_device, primary_adapter, secondary_adapter;
            // The serial numbers are looked up by the disturbed certification result key of the
            // current AXT data.
            flag = this.managerApplicationManager.DataControlMgr.RetrieveSerialNumberInfoForAXT(certificate_key,
                    out primary_device, out secondary_device, out primary_adapter, out secondary_adapter);

            // On a failed lookup the four serial labels keep their designer text, which is empty.
            if(flag)
            {
                // All four labels are set from one lookup, so they never mix results from
                // different calls.
                lblPrimaryDeviceSerialNumber.Text = primary_device;
                lblSecondaryDeviceSerialNumber.Text = secondary_device;
                lblPrimaryAdapterSerialNumber.Text = primary_adapter;
                lblSecondaryAdapterSerialNumber.Text = secondary_adapter;
            }
        }
        #endregion
        #region Private functionality
        /// <summary>
        /// Writes translated captions for the fixed labels and stores the base of the title. Each
        /// text comes from LangTranslation.GetText with a message key, and the left-hand and serial
        /// captions get a trailing colon. It reads no result data, so it does not depend on which
        /// end is shown.
        /// </summary>
        private void DisplayUITextString()
        {
            // Example: with "Result Detail" and "End" as translations, CreateTableAndAddData later
            // makes "AXT Result Detail(End1)". No space is put before the bracket.
            Title = "AXT " + managerApplicationManager.LangTranslation.GetText("MegResultDetail");
            // Replaced in CreateTableAndAddData by the same text plus the pass or fail result of
            // the end shown.
            grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus");
            // Example: if MegCompany translates to "Company", the caption becomes "Company:". The
            // same pattern applies to the four captions below.
            label1.Text = managerApplicationManager.LangTranslation.GetText("MegCompany") + ":";
            label3.Text = managerApplicationManager.LangTranslation.GetText("MegOperator") + ":";
            label4.Text = managerApplicationManager.LangTranslation.GetText("MegLimit") + ":";
            label5.Text = managerApplicationManager.LangTranslation.GetText("MegDateTime") + ":";
            label6.Text = managerApplicationManager.LangTranslation.GetText("MegSWVersion") + ":";
            // The group caption gets a trailing colon here.
            this.groupBox2.Text = managerApplicationManager.LangTranslation.GetText("MegSerialNumber")+ ":";
            // The serial captions are set in screen order from top to bottom: primary device,
            // secondary device, primary adapter, secondary adapter.
            this.label53.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDevice") + ":";
            this.label8.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDevice") + ":";
            this.label7.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
            this.label2.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";
        }

        /// <summary>
        /// Fills a row for a pair whose data are all above a cap, showing only the pair, a message
        /// in the frequency column and the status. Must be called after CreateResultDataTable,
        /// since it writes through the shared column name fields.
        /// </summary>
        private void SetAboveLimitData(ref DataRow Row, string Pair, int PassFailEnum, double AboveLimitID)
        {
            // 2000 and 1000 are marker values carried in a limit field, not limits in dB. Only
            // these two exact values produce a message; any other value, 0 included, leaves the
            // frequency cell empty.
            if (AboveLimitID == 2000)
            {
                // The message goes into the frequency column, next to the pair. The finished row
                // reads as pair, message, three blank cells and status.
                Row[FrequencyColumn] = managerApplicationManager.LangTranslation.GetText("MegAllDataAboveSigCondition");
            }
            else if (AboveLimitID == 1000)
            {
                // A row can carry only one of the two messages, and 2000 is tested first, although
                // no single value can match both.
                Row[FrequencyColumn] = managerApplicationManager.LangTranslation.GetText("MegAllDataAboveLimit");
            }
            else
            {
                // Any ID other than the two markers leaves the frequency cell empty.
                Row[FrequencyColumn] = "";
            }

            // Value, limit and margin are blanked so the marker in the limit field never appears
            // as a number.
            Row[PairColumn] = Pair;
            Row[ValueColumn] = "";
            Row[LimitColumn] = "";
            Row[MarginColumn] = "";

            // Only 0 counts as a pass. Any other code, including one that is neither pass nor fail
            // at the overall level, is shown as fail.
            if (PassFailEnum == 0)
            {
                Row[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
            }
            else
            {
                Row[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
            }
        }

        /// <summary>
        /// Builds the result tables for the end shown, binds them to the grids, and then sets grid
        /// visibility and section captions. It works in three stages. First it picks the data
        /// sources and the overall status from the EndType string. Then it fills the sections from
        /// EndTypeInt, using the End1 or End2 result fields. Finally it decides visibility from
        /// whether each side had a disturber. Every row it writes goes through the shared column
        /// key fields, so each section creates its table before filling rows.
        /// </summary>
        private void CreateTableAndAddData()
        {
            // EndType receives EndTypeInt for the table stage. The two pass/fail codes are filled
            // by GetPassFailEnum from the combined code.
            int EndType, PassFailEnum1, PassFailEnum2;
            DataTable dt;
            DataRow dr;
            UltraGrid UltraGridOne;
            GroupBox grpCurrResult;
            // Whatever end is shown, ffextDataEnd1 is assigned a PSANEXT source and ffextDataEnd2
            // a PSAFEXT source. The digits in the names do not pick an end.
            AXTDataInfo ffextDataEnd1, ffextDataEnd2;

            // Splits the combined pass/fail code into one code per end. Only the code for the end
            // shown is used below.
            managerApplicationManager.DataControlMgr.GetPassFailEnum(
                        managerApplicationManager.AXTData.PassFailEnumComb, out PassFailEnum1, out PassFailEnum2);
            // The data sources and the title are chosen from the EndType string, while the tables
            // below are chosen from EndTypeInt. Any string other than "End1" is handled as end 2
            // here.
            if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
            {
                lblTitle.Text = Title + "(" + managerApplicationManager.LangTranslation.GetText("MegEnd") + "1)";
                // These two sources are only asked whether a disturber was used. Every number in
                // the tables comes from _AXTResultData instead.
                ffextDataEnd1 = managerApplicationManager.AXTData.PSANEXTEnd1;
                ffextDataEnd2 = managerApplicationManager.AXTData.PSAFEXTEnd1;

                // The overall status has three outcomes: 0 is pass, 1 is fail, and any other code
                // leaves the caption with a trailing ": " and no result.
                if (PassFailEnum1 == 0)
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": " + managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if (PassFailEnum1 == 1)
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": " + managerApplicationManager.LangTranslation.GetText("MegFail");
                }
                else
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": ";
                }
            }
            else
            {
                lblTitle.Text = Title + "(" + managerApplicationManager.LangTranslation.GetText("MegEnd") + "2)";
                ffextDataEnd1 = managerApplicationManager.AXTData.PSANEXTEnd2;
                ffextDataEnd2 = managerApplicationManager.AXTData.PSAFEXTEnd2;

                // Only PassFailEnum2 is read in this branch. The end 1 code from the same split is
                // ignored.
                if (PassFailEnum2 == 0)
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": " + managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if (PassFailEnum2 == 1)
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": " + managerApplicationManager.LangTranslation.GetText("MegFail");
                }
                else
                {
                    grpOverallStatus.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ": ";
                }
            }

            // Get EndType
            EndType = managerApplicationManager.AXTData.CurrAXTData.EndTypeInt;

            // Each table that is shown takes the next free grid, so where a section lands depends
            // on which earlier sections were skipped. Example: with no ANEXT table, AACRF goes to
            // grid 1 and the margin table to grid 2.
            UltraGridOne = grdResult1;
            // grpCurrResult moves together with UltraGridOne, so each section title lands on the
            // group that holds that section's grid.
            grpCurrResult = grpResult1;

            // Wraps all table building and the visibility step. An exception ends the work at that
            // point, and tables already bound and captions already set stay as they are.
            try
            {
                // Any EndTypeInt other than 1 reads the End2 fields.
                if (EndType == 1)	// End1
                {
                    // PS ANEXT Main info
                    if (!ffextDataEnd1.NoDisturberUsed() && _AllDataAboveLimitCapANEXT != null)
                    {
                        // A new table for each section, so the rows of one section never mix with
                        // those of another.
                        dt = CreateResultDataTable();
                        // NewRow gives a detached row that has the table's columns. The row joins
                        // the table only at Rows.Add.
                        dr = dt.NewRow();

                        // A pair whose limit field holds a marker gets a message row instead of
                        // numbers, so the marker never appears as a limit in dB.
                        if ((_AXTResultData.PSANEXTPair12LimitEnd1 == 2000) || (_AXTResultData.PSANEXTPair12LimitEnd1 == 1000))
                        {
                            // Example: a pair 12 limit of 1000 gives the row "12", the translated
                            // all-data-above-limit text, three blank cells and the status taken
                            // from the pair's own pass/fail code.
                            SetAboveLimitData(ref dr, "12", _AXTResultData.PSANEXTPair12PassFailEnumEnd1, _AXTResultData.PSANEXTPair12LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "12";
                            // Each number goes through AppFunction.RoundupData with 2 as the
                            // second argument, and the result is stored in the row's string
                            // column.
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12MarginEnd1, 2);
                            // As everywhere in the rows, only 0 shows as pass.
                            if (_AXTResultData.PSANEXTPair12PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        // The row must be added before dr is pointed at a new row. Otherwise the
                        // filled row would be dropped.
                        dt.Rows.Add(dr);

                        // A fresh row for each pair. Rows are always added in the order 12, 36,
                        // 45, 78, then the average.
                        dr = dt.NewRow();

                        // The same marker test as for pair 12, applied to pair 36. Each pair is
                        // judged only by its own limit field.
                        if ((_AXTResultData.PSANEXTPair36LimitEnd1 == 2000) || (_AXTResultData.PSANEXTPair36LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "36", _AXTResultData.PSANEXTPair36PassFailEnumEnd1, _AXTResultData.PSANEXTPair36LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "36";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36MarginEnd1, 2);
                            if (_AXTResultData.PSANEXTPair36PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSANEXTPair45LimitEnd1 == 2000) || (_AXTResultData.PSANEXTPair45LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "45", _AXTResultData.PSANEXTPair45PassFailEnumEnd1, _AXTResultData.PSANEXTPair45LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "45";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45MarginEnd1, 2);
                            if (_AXTResultData.PSANEXTPair45PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSANEXTPair78LimitEnd1 == 2000) || (_AXTResultData.PSANEXTPair78LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "78", _AXTResultData.PSANEXTPair78PassFailEnumEnd1, _AXTResultData.PSANEXTPair78LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "78";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78MarginEnd1, 2);
                            if (_AXTResultData.PSANEXTPair78PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        // The average row follows the pairs. When all four pair limits are 2000 it
                        // shows a message even if the average limit holds some other value.
                        // Example: pairs at 2000, 2000, 2000 and 1000 with an average limit of -40
                        // give a numeric average row.
                        if (_AXTResultData.PSANEXTAvgLimitEnd1 == 1000 ||
                            ((_AXTResultData.PSANEXTPair12LimitEnd1 == 2000) &&
                            (_AXTResultData.PSANEXTPair36LimitEnd1 == 2000) &&
                            (_AXTResultData.PSANEXTPair45LimitEnd1 == 2000) &&
                            (_AXTResultData.PSANEXTPair78LimitEnd1 == 2000)))
                        {
                            // The all-pairs test must come before the average-limit test.
                            // Otherwise an average limit of 1000 would replace the sig-condition
                            // message that four pairs at 2000 call for.
                            if ((_AXTResultData.PSANEXTPair12LimitEnd1 == 2000) &&
                                (_AXTResultData.PSANEXTPair36LimitEnd1 == 2000) &&
                                (_AXTResultData.PSANEXTPair45LimitEnd1 == 2000) &&
                                (_AXTResultData.PSANEXTPair78LimitEnd1 == 2000))
                            {
                                // The marker passed here is the constant 2000, not the average
                                // limit field, so the message follows the four pair limits.
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd1, 2000);
                            }
                            else if (_AXTResultData.PSANEXTAvgLimitEnd1 == 1000)
                            {
                                // Example: an average limit of 1000 with pair limits of 2000,
                                // 2000, 1000 and 2000 fails the all-pairs test and lands here. The
                                // row then shows the all-data-above-limit message.
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd1, 1000);
                            }
                            else
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd1, 0);
                            }
                        }
                        else
                        {
                            // Reached when the average limit is not 1000 and not all pairs are
                            // 2000. The average is then shown as numbers even if single pair rows
                            // above show a message.
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgFrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgValueEnd1, 2);
                            // The average limit field was checked above for 1000. It appears here
                            // as a number only because that check failed.
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgLimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgMarginEnd1, 2);
                            if (_AXTResultData.PSANEXTAvgPassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        // The table is built fresh for each section, and binding replaces whatever
                        // the grid showed before.
                        UltraGridOne.DataSource = dt;
                        // UltraGridOne is still grid 1 at this point, because PS ANEXT is always
                        // the first section tried.
                        UltraGridOne.DataBind();

                        // The section title is fixed text, not a translation.
                        grpCurrResult.Text = "PS ANEXT";

                        // The slot advances only after a table was bound, so a skipped section
                        // does not leave an empty grid between filled ones.
                        UltraGridOne = grdResult2;
                        // From here on, a later section goes to grid 2.
                        grpCurrResult = grpResult2;
                    }

                    // PS AACRF Main info
                    if (!ffextDataEnd2.NoDisturberUsed() && _AllDataAboveLimitCapAACRF != null)
                    {
                        // Rebuilds the same six keys from the translations, so these keys match
                        // the ones the ANEXT table used.
                        dt = CreateResultDataTable();
                        dr = dt.NewRow();

                        // The AACRF rows repeat the ANEXT logic step for step, reading the PSAACRF
                        // fields of end 1 instead.
                        if ((_AXTResultData.PSAACRFPair12LimitEnd1 == 2000) || (_AXTResultData.PSAACRFPair12LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "12", _AXTResultData.PSAACRFPair12PassFailEnumEnd1, _AXTResultData.PSAACRFPair12LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "12";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12MarginEnd1, 2);
                            if (_AXTResultData.PSAACRFPair12PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair36LimitEnd1 == 2000) || (_AXTResultData.PSAACRFPair36LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "36", _AXTResultData.PSAACRFPair36PassFailEnumEnd1, _AXTResultData.PSAACRFPair36LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "36";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36MarginEnd1, 2);
                            if (_AXTResultData.PSAACRFPair36PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair45LimitEnd1 == 2000) || (_AXTResultData.PSAACRFPair45LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "45", _AXTResultData.PSAACRFPair45PassFailEnumEnd1, _AXTResultData.PSAACRFPair45LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "45";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45MarginEnd1, 2);
                            if (_AXTResultData.PSAACRFPair45PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair78LimitEnd1 == 2000) || (_AXTResultData.PSAACRFPair78LimitEnd1 == 1000))
                        {
                            SetAboveLimitData(ref dr, "78", _AXTResultData.PSAACRFPair78PassFailEnumEnd1, _AXTResultData.PSAACRFPair78LimitEnd1);
                        }
                        else
                        {
                            dr[PairColumn] = "78";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78FrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78ValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78LimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78MarginEnd1, 2);
                            if (_AXTResultData.PSAACRFPair78PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        // Same average rule as for ANEXT: four pair limits at 2000, or an average
                        // limit of 1000, turn the average row into a message row.
                        if (_AXTResultData.PSAACRFAvgLimitEnd1 == 1000 ||
                            ((_AXTResultData.PSAACRFPair12LimitEnd1 == 2000) &&
                            (_AXTResultData.PSAACRFPair36LimitEnd1 == 2000) &&
                            (_AXTResultData.PSAACRFPair45LimitEnd1 == 2000) &&
                            (_AXTResultData.PSAACRFPair78LimitEnd1 == 2000)))
                        {
                            if ((_AXTResultData.PSAACRFPair12LimitEnd1 == 2000) &&
                                (_AXTResultData.PSAACRFPair36LimitEnd1 == 2000) &&
                                (_AXTResultData.PSAACRFPair45LimitEnd1 == 2000) &&
                                (_AXTResultData.PSAACRFPair78LimitEnd1 == 2000))
                            {
                                // As for ANEXT, four pairs at 2000 take precedence here, and the
                                // sig-condition message is shown even if the average limit is
                                // 1000.
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSAACRFAvgPassFailEnumEnd1, 2000);
                            }
                            else if (_AXTResultData.PSAACRFAvgLimitEnd1 == 1000)
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSAACRFAvgPassFailEnumEnd1, 1000);
                            }
                            else
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSAACRFAvgPassFailEnumEnd1, 0);
                            }
                        }
                        else
                        {
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgFrequencyEnd1, 2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgValueEnd1, 2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgLimitEnd1, 2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgMarginEnd1, 2);
                            if (_AXTResultData.PSAACRFAvgPassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        // Bound to whichever slot is current: grid 1 if ANEXT was skipped,
                        // otherwise grid 2.
                        UltraGridOne.DataSource = dt;
                        UltraGridOne.DataBind();

                        // Fixed title, like the ANEXT one. The visibility step may later set the
                        // same text on group 1.
                        grpCurrResult.Text = "PS AACRF";

                        // After AACRF the next slot is grid 3 only if ANEXT also took one;
                        // otherwise it is grid 2.
                        UltraGridOne = grdResult3;
                        grpCurrResult = grpResult3;
                    }

                    // PS AXT Main info
                    if (!ffextDataEnd1.NoDisturberUsed() && !ffextDataEnd2.NoDisturberUsed())
                    {
                        // LimitType is stored as an int and is compared against the enum members
                        // cast to int.
                        int limitType = managerApplicationManager.AXTData.LimitType;
                        // The margin computation table is built only for the tier 2 limit types
                        // listed. For any other limit type the current slot stays unbound, even
                        // when both sides had disturbers.
                        if ((limitType == (int)AXTTestLimitType.CAT6_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT6_PLENUM_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT6A_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT7_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT8_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT8_1_AXT_MARGIN_TIER_2))
                        {
                            // Narrow table with pair, margin and status only; frequency, value and
                            // limit are never written to it.
                            dt = CreateResultDataTable1();
                            // The margin table has no frequency, value or limit columns, so no
                            // marker test is made here. Every row shows its margin as a number.
                            dr = dt.NewRow();

                            // Pair labels and row order match the two main tables: 12, 36, 45, 78,
                            // then the average.
                            dr[PairColumn] = "12";
                            // The margin table reads the PSAXTMC fields, which are separate from
                            // the ANEXT and AACRF margins above.
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair12MarginEnd1, 2);
                            if (_AXTResultData.PSAXTMCPair12PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "36";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair36MarginEnd1, 2);
                            if (_AXTResultData.PSAXTMCPair36PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "45";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair45MarginEnd1, 2);
                            if (_AXTResultData.PSAXTMCPair45PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "78";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair78MarginEnd1, 2);
                            if (_AXTResultData.PSAXTMCPair78PassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            // The average row puts the translated MegAvg text in the pair column,
                            // as the other tables do.
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCAvgMarginEnd1, 2);
                            if (_AXTResultData.PSAXTMCAvgPassFailEnumEnd1 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            // Bound to the current slot: grid 3 after two main tables, grid 2
                            // after one, and grid 1 if neither main table was built because both
                            // cap arrays were null.
                            UltraGridOne.DataSource = dt;
                            UltraGridOne.DataBind();

                            // Only the suffix of this title is translated.
                            grpCurrResult.Text = "PS AXT " + managerApplicationManager.LangTranslation.GetText("MegMarginComputation");
                        }
                    }
                }
                else	// End2
                {
                    // PS ANEXT Main info
                    if (!ffextDataEnd1.NoDisturberUsed() && _AllDataAboveLimitCapANEXT != null)
                    {
                        // Same structure as the End1 section. It reads the End2 fields and calls
                        // RoundupData without a digits argument.
                        dt = CreateResultDataTable();
                        dr = dt.NewRow();

                        // Pairs 12 to 78 of end 2 follow the same marker rule as end 1: a limit of
                        // 2000 or 1000 gives a message row instead of numbers.
                        if ((_AXTResultData.PSANEXTPair12LimitEnd2 == 2000) || (_AXTResultData.PSANEXTPair12LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "12", _AXTResultData.PSANEXTPair12PassFailEnumEnd2, _AXTResultData.PSANEXTPair12LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "12";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair12MarginEnd2);
                            if (_AXTResultData.PSANEXTPair12PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        // As in the end 1 branch, each row is added before dr is replaced, keeping
                        // the order 12, 36, 45, 78, average.
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSANEXTPair36LimitEnd2 == 2000) || (_AXTResultData.PSANEXTPair36LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "36", _AXTResultData.PSANEXTPair36PassFailEnumEnd2, _AXTResultData.PSANEXTPair36LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "36";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair36MarginEnd2);
                            if (_AXTResultData.PSANEXTPair36PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSANEXTPair45LimitEnd2 == 2000) || (_AXTResultData.PSANEXTPair45LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "45", _AXTResultData.PSANEXTPair45PassFailEnumEnd2, _AXTResultData.PSANEXTPair45LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "45";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair45MarginEnd2);
                            if (_AXTResultData.PSANEXTPair45PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSANEXTPair78LimitEnd2 == 2000) || (_AXTResultData.PSANEXTPair78LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "78", _AXTResultData.PSANEXTPair78PassFailEnumEnd2, _AXTResultData.PSANEXTPair78LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "78";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTPair78MarginEnd2);
                            if (_AXTResultData.PSANEXTPair78PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if (_AXTResultData.PSANEXTAvgLimitEnd2 == 1000 ||
                            ((_AXTResultData.PSANEXTPair12LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair36LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair45LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair78LimitEnd2 == 2000)))
                        {
                            // The all-pairs test comes first here too, so four pairs at 2000 win
                            // over an average limit of 1000.
                            if ((_AXTResultData.PSANEXTPair12LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair36LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair45LimitEnd2 == 2000) &&
                                (_AXTResultData.PSANEXTPair78LimitEnd2 == 2000))
                            {
                                // The constant 2000 is passed, as for end 1, so the message
                                // depends on the pair limits and not on the average limit field.
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd2, 2000);
                            }
                            else if (_AXTResultData.PSANEXTAvgLimitEnd2 == 1000)
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd2, 1000);
                            }
                            else
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSANEXTAvgPassFailEnumEnd2, 0);
                            }
                        }
                        else
                        {
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgFrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgLimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSANEXTAvgMarginEnd2);
                            if (_AXTResultData.PSANEXTAvgPassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        // As for end 1, this is always grid 1, because ANEXT is the first section
                        // tried.
                        UltraGridOne.DataSource = dt;
                        UltraGridOne.DataBind();

                        // Fixed title, as for end 1.
                        grpCurrResult.Text = "PS ANEXT";

                        // Later end 2 sections now go to grid 2.
                        UltraGridOne = grdResult2;
                        grpCurrResult = grpResult2;
                    }

                    // PS AACRF Main info
                    if (!ffextDataEnd2.NoDisturberUsed() && _AllDataAboveLimitCapAACRF != null)
                    {
                        // New table and keys, as in the end 1 branch.
                        dt = CreateResultDataTable();
                        dr = dt.NewRow();

                        // The end 2 AACRF rows mirror the end 2 ANEXT rows, reading the PSAACRF
                        // end 2 fields.
                        if ((_AXTResultData.PSAACRFPair12LimitEnd2 == 2000) || (_AXTResultData.PSAACRFPair12LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "12", _AXTResultData.PSAACRFPair12PassFailEnumEnd2, _AXTResultData.PSAACRFPair12LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "12";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair12MarginEnd2);
                            if (_AXTResultData.PSAACRFPair12PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair36LimitEnd2 == 2000) || (_AXTResultData.PSAACRFPair36LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "36", _AXTResultData.PSAACRFPair36PassFailEnumEnd2, _AXTResultData.PSAACRFPair36LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "36";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair36MarginEnd2);
                            if (_AXTResultData.PSAACRFPair36PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair45LimitEnd2 == 2000) || (_AXTResultData.PSAACRFPair45LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "45", _AXTResultData.PSAACRFPair45PassFailEnumEnd2, _AXTResultData.PSAACRFPair45LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "45";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair45MarginEnd2);
                            if (_AXTResultData.PSAACRFPair45PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if ((_AXTResultData.PSAACRFPair78LimitEnd2 == 2000) || (_AXTResultData.PSAACRFPair78LimitEnd2 == 1000))
                        {
                            SetAboveLimitData(ref dr, "78", _AXTResultData.PSAACRFPair78PassFailEnumEnd2, _AXTResultData.PSAACRFPair78LimitEnd2);
                        }
                        else
                        {
                            dr[PairColumn] = "78";
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78FrequencyEnd2);
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78ValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78LimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFPair78MarginEnd2);
                            if (_AXTResultData.PSAACRFPair78PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();

                        if (_AXTResultData.PSAACRFAvgLimitEnd2 == 1000 ||
                            ((_AXTResultData.PSAACRFPair12LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair36LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair45LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair78LimitEnd2 == 2000)))
                        {
                            if ((_AXTResultData.PSAACRFPair12LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair36LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair45LimitEnd2 == 2000) &&
                                (_AXTResultData.PSAACRFPair78LimitEnd2 == 2000))
                            {
                                // Four pair limits at 2000 give the sig-condition message even
                                // when the average limit is also 1000.
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSAACRFAvgPassFailEnumEnd2, 2000);
                            }
                            else if (_AXTResultData.PSAACRFAvgLimitEnd2 == 1000)
                                {
                                    SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                        _AXTResultData.PSAACRFAvgPassFailEnumEnd2, 1000);
                                }
                            else
                            {
                                SetAboveLimitData(ref dr, managerApplicationManager.LangTranslation.GetText("MegAvg"),
                                    _AXTResultData.PSAACRFAvgPassFailEnumEnd2, 0);
                            }
                        }
                        else
                        {
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[FrequencyColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgFrequencyEnd2);
                            // Average numbers are shown only when neither the average marker nor
                            // the all-pairs marker applies.
                            dr[ValueColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgValueEnd2);
                            dr[LimitColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgLimitEnd2);
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAACRFAvgMarginEnd2);
                            if (_AXTResultData.PSAACRFAvgPassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                        }
                        dt.Rows.Add(dr);

                        // Grid 1 if end 2 ANEXT was skipped, otherwise grid 2.
                        UltraGridOne.DataSource = dt;
                        UltraGridOne.DataBind();

                        grpCurrResult.Text = "PS AACRF";

                        // After AACRF the slot moves to grid 3, as in the end 1 branch.
                        UltraGridOne = grdResult3;
                        grpCurrResult = grpResult3;
                    }

                    // PS AXT Main info
                    if (!ffextDataEnd1.NoDisturberUsed() && !ffextDataEnd2.NoDisturberUsed())
                    {
                        // The same tier 2 list as for end 1 decides whether the end 2 margin table
                        // is built.
                        int limitType = managerApplicationManager.AXTData.LimitType;
                        if ((limitType == (int)AXTTestLimitType.CAT6_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT6_PLENUM_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT6A_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT7_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT8_AXT_MARGIN_TIER_2)
                            || (limitType == (int)AXTTestLimitType.CAT8_1_AXT_MARGIN_TIER_2))
                        {
                            // Three-column table again. The frequency, value and limit keys left
                            // over from an earlier table are not written.
                            dt = CreateResultDataTable1();
                            dr = dt.NewRow();

                            dr[PairColumn] = "12";
                            // Reads the PSAXTMC end 2 margins, which are separate from the end 2
                            // ANEXT and AACRF margins.
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair12MarginEnd2);
                            if (_AXTResultData.PSAXTMCPair12PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "36";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair36MarginEnd2);
                            if (_AXTResultData.PSAXTMCPair36PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "45";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair45MarginEnd2);
                            if (_AXTResultData.PSAXTMCPair45PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            dr[PairColumn] = "78";
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCPair78MarginEnd2);
                            if (_AXTResultData.PSAXTMCPair78PassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();

                            // The average margin row closes the table, as in every other section.
                            dr[PairColumn] = managerApplicationManager.LangTranslation.GetText("MegAvg");
                            dr[MarginColumn] = AppFunction.RoundupData(_AXTResultData.PSAXTMCAvgMarginEnd2);
                            if (_AXTResultData.PSAXTMCAvgPassFailEnumEnd2 == 0)
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
                            }
                            else
                            {
                                dr[StatusColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
                            }
                            dt.Rows.Add(dr);

                            // Bound to the current slot, following the same grid 3, grid 2 or grid
                            // 1 rule as for end 1.
                            UltraGridOne.DataSource = dt;
                            UltraGridOne.DataBind();

                            // Only the suffix of this title is translated, as for end 1.
                            grpCurrResult.Text = "PS AXT " + managerApplicationManager.LangTranslation.GetText("MegMarginComputation");
                        }
                    }
                }

                // Reads the per-end sources again from the EndType string, so the visibility rules
                // below use the same sources as the title.
                if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                {
                    ffextDataEnd1 = managerApplicationManager.AXTData.PSANEXTEnd1;
                    ffextDataEnd2 = managerApplicationManager.AXTData.PSAFEXTEnd1;
                }
                else
                {
                    // Any EndType string other than "End1" again takes the end 2 sources.
                    ffextDataEnd1 = managerApplicationManager.AXTData.PSANEXTEnd2;
                    ffextDataEnd2 = managerApplicationManager.AXTData.PSAFEXTEnd2;
                }

                // When either side had no disturber, at most one of the two main tables exists.
                // Grids 2 and 3 are hidden and group 1 is titled after the remaining side. If both
                // sides had none, group 1 is titled "PS AACRF".
                if (ffextDataEnd1.NoDisturberUsed() || ffextDataEnd2.NoDisturberUsed())
                {
                    // Only the grids are hidden; their group boxes stay in the layout.
                    grdResult2.Visible = false;
                    // In this case the one main table that can exist is in grid 1, and no margin
                    // table was built, so only grids without a table are hidden.
                    grdResult3.Visible = false;
                    // Example: an ANEXT source without disturbers leaves AACRF as the only
                    // possible table. Group 1 is then titled PS AACRF even if the AACRF cap array
                    // was null and nothing was bound.
                    if (ffextDataEnd1.NoDisturberUsed())
                    {
                        grpResult1.Text = "PS AACRF";
                    }
                    else
                    {
                        // Reached when only the AFEXT side had no disturber, so the ANEXT table,
                        // if built, sits in grid 1.
                        grpResult1.Text = "PS ANEXT";
                    }
                }
                // All three grids are shown again when both sides had disturbers, since the margin
                // table may sit in grid 3.
                if (!ffextDataEnd1.NoDisturberUsed() && !ffextDataEnd2.NoDisturberUsed())
                {
                    grdResult1.Visible = true;
                    grdResult2.Visible = true;
                    // Example: disturbers on both sides, both cap arrays set and a tier 2 limit
                    // type give PS ANEXT, PS AACRF and the margin table in grids 1, 2 and 3, all
                    // visible.
                    grdResult3.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// Builds a new six-column table for one PS ANEXT or PS AACRF section. It also resets the
        /// shared column name fields that the row code writes through.
        /// </summary>
        private DataTable CreateResultDataTable()
        {
            // These public fields hold the translated header texts, and every dr[...] write uses
            // them as column keys. Rows must therefore be filled only after this call, for the
            // same table. Example: if the translation of "MegFrequency" is "Frequency", the key
            // becomes "Frequency(MHz)".
            PairColumn = managerApplicationManager.LangTranslation.GetText("MegPair");
            FrequencyColumn = managerApplicationManager.LangTranslation.GetText("MegFrequency") + "(MHz)";
            ValueColumn = managerApplicationManager.LangTranslation.GetText("MegValue") + "(dB)";
            // The MegLimit key also gives the label4 caption. Here "(dB)" is appended instead of a
            // colon, so the two texts differ.
            LimitColumn = managerApplicationManager.LangTranslation.GetText("MegLimit") + "(dB)";
            MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + "(dB)";
            // The status key has no unit suffix; it holds the translated pass or fail word.
            StatusColumn = managerApplicationManager.LangTranslation.GetText("MegStatus");
            DataColumn aColumn;
            // Column names must be unique within a DataTable, so two translations that come out
            // equal would make Columns.Add throw a DuplicateNameException.
            DataTable dt = new DataTable();
            // Every column is a string, so marker messages, blanks and rounded numbers can share
            // one column.
            aColumn = new DataColumn(PairColumn, Type.GetType("System.String"));
            // Columns are added in the order pair, frequency, value, limit, margin, status, which
            // is also the order of each row's ItemArray.
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(FrequencyColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(ValueColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(LimitColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(MarginColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(StatusColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            // The caller keeps the returned table. After binding, the grid's DataSource still
            // refers to it.
            return dt;
        }

        /// <summary>
        /// Builds the three-column table for the PS AXT margin computation.
        /// </summary>
        private DataTable CreateResultDataTable1()
        {
            // Only three of the shared names are reset here. FrequencyColumn, ValueColumn and
            // LimitColumn keep whatever the last CreateResultDataTable call set, and this table
            // has no such columns.
            PairColumn = managerApplicationManager.LangTranslation.GetText("MegPair");
            // Same margin key as in the six-column table. Example: a MegMargin translation of
            // "Margin" gives "Margin(dB)".
            MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin") + "(dB)";
            StatusColumn = managerApplicationManager.LangTranslation.GetText("MegStatus");
            DataColumn aColumn;
            // A new table on every call, so the margin table shares no rows or columns with the
            // main tables.
            DataTable dt = new DataTable();
            aColumn = new DataColumn(PairColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(MarginColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            aColumn = new DataColumn(StatusColumn, Type.GetType("System.String"));
            dt.Columns.Add(aColumn);

            // Returns a table with only pair, margin and status columns. Writing a frequency,
            // value or limit key to one of its rows would find no such column.
            return dt;
        }
        #endregion
    }
}
