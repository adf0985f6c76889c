/*
 * Shows one selected TDR trace's stored parameters in two grids and plots up to four trace
 * graphics on a chart, with two cursor lines, a zoom (gain) spinner, a velocity-factor spinner and
 * a per-trace zero offset chosen through four radio buttons. Load reads the selected Trace record,
 * builds and binds the grid tables, derives the spacing between samples (m_dTwoPointDistance) and
 * the X axis from range, points, VF and unit, then draws every entry of the trace manager's
 * TraceGraphicDataList. State is shared with managerApplicationManager.TDRTraceMgr: the Selected*
 * parameters, the four AdjustedTraceNZeroOffset slots that DisplayGraphic reads back, and the
 * graphic list that UpdateTDRGraphic adds to or removes from as tree nodes are checked. Dual mode
 * draws two chosen traces and their point-by-point difference on series 4.
 * InitializeGraphicControl must run before any DisplayGraphic call, and public members let report
 * code redraw the chart and read or set its axes.
 */
#region Using

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;

using SysaVo.ChartFX;
using SysaVo.ChartFX.Base;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{

    /// <summary>
    /// This class provides all the functionality for the TDRResultDetail pane.
    /// </summary>
    /// <remarks>
    /// This class provides all of the functionality that is needed to have the Editor's TDR Result Detail pane perform
    /// in a consistent and easy manner.
    /// </remarks>
    public class TDRResultDetail : System.Windows.Forms.UserControl
    {
        #region Const Values

        /// <summary>
        /// CHECKED and UNCHECKED are the actions returned by UpdateCheckBoxIfItIsSelected and taken
        /// by UpdateTraceGraphic; INVALID (-1) marks a series index with no trace and is stored as
        /// a radio button's Tag when the button holds no trace.
        /// </summary>
        private const int CHECKED = 1;
        private const int UNCHECKED = 2;
        /// <summary>
        /// Radio button tags are compared with the literal string "-1" in several handlers, which
        /// is INVALID's ToString, so the two must stay equal.
        /// </summary>
        private const int INVALID = -1;
        //toolbar constant.
        private const int LoadFile = 29517;            //"Load File";
        /// <summary>
        /// These ids are matched against e.ID in m_grphTDRGraphicResult_InternalCommand (LoadFile
        /// and SaveFile) or used to index the chart toolbar's Commands collection (SetZoom, in
        /// Load).
        /// </summary>
        private const int SaveFile = 29518;            //"'Save File", uint.
        private const int RestoreDefaults = 29519;     //"Restore Defaults";
        private const int CopyAsBitmap = 29464;        //"Copy As Bitmap";
        private const int SetZoom = 29448;             //"Set Zoom";
        private const int Printing = 29443;            //"Printing";
        private const int PrintCommand = 99999;        //Define command 99999 as printing command from within code;

        //Series Line
        private const string Radio1Line = "===";
        /// <summary>
        /// The plain strings are the radio texts for traces without a linked trace
        /// (SetRadioButtonVariables); the arrowed strings are used by
        /// SetRadioButtonVariablesForLinkedTrace, so the button text alone shows whether a trace
        /// has a link.
        /// </summary>
        private const string Radio2Line = "===";
        private const string Radio3Line = "===";
        private const string Radio4Line = "===";
        private const string Radio1LinkedLine = "===>";
        private const string Radio2LinkedLine = "===>";
        private const string Radio3LinkedLine = "===>";
        private const string Radio4LinkedLine = "===>";

        #endregion

        #region Declaration
        /// <summary>
        /// Owns the tooltip and timer created with it; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// Public and also replaceable through TraceGraphic; Load and btnCreateReport_Click hand
        /// this same instance to TDRTraceMgr.TDRGraphicControl so report code draws on it.
        /// </summary>
        public SysaVo.ChartFX.Chart m_grphTDRGraphicResult;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Zoom spinner, 0 to 200 and read-only, so it changes only by its arrows or by code;
        /// DisplayGraphic uses its value to stretch each sample away from the constant-line-2
        /// level, and 0 draws raw samples.
        /// </summary>
        private System.Windows.Forms.NumericUpDown m_udGain;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Velocity-factor spinner with two decimal places, a step of 0.01 and a maximum of 0.99;
        /// it is enabled only for distance units, because the nanosecond spacing ignores VF.
        /// </summary>
        private System.Windows.Forms.NumericUpDown m_udVF;
        /// <summary>
        /// General grid bound to the "DataGeneral" table: project, trace name, cable, date and
        /// note, plus hidden ProjectKey and TraceKey columns that code reads from row 0.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid m_grdTDRInfo;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.UltraWinScrollBar.UltraScrollBar m_scbCursor1;
        private System.Windows.Forms.GroupBox groupBox7;
        private Infragistics.Win.UltraWinScrollBar.UltraScrollBar m_scbCursor2;
        private System.Windows.Forms.TextBox txtCursor1;
        private System.Windows.Forms.TextBox txtCursor2;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Parameter grid bound to the "DataDetail" table (range, pulse, VF, gain, impedance,
        /// model); TableDetailPulseHandler rewrites its pulse and gain cells.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid m_grdTDRInfo1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Its Click handler switches dual mode; CheckedChanged only sets
        /// m_bDualModeCheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDualMode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnOpenCSV;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Zero-offset spinner, 0 to 1000; its ValueChanged event is wired to m_udZeroOffset_Click.
        /// </summary>
        private System.Windows.Forms.NumericUpDown m_udZeroOffset;
        /// <summary>
        /// Radio buttons 1 to 4 stand for chart series 0 to 3; each Tag is either INVALID or
        /// "key+name+series" or "key+name+linkedKey+linkedName+series".
        /// </summary>
        private System.Windows.Forms.RadioButton radTrace4;
        private System.Windows.Forms.RadioButton radTrace3;
        private System.Windows.Forms.RadioButton radTrace2;
        private System.Windows.Forms.RadioButton radTrace1;
        /// <summary>
        /// Its interval is set to 500 ms in InitializeDataControls.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnCreateReport;
        private System.Windows.Forms.Button btnSaveParameter;
        private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// Source of all shared state: the trace and trace-data managers, translation, database
        /// calls, unit selection and the project tree.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Set, with m_dAxisXMax and m_dAxisXMin, by every InitializeGraphicControl call.
        /// </summary>
        private double m_dOrginalAxisXMax;
        private double m_dAxisXMax = 200;
        private double m_dAxisXMin;
        /// <summary>
        /// Upper Y bound, 255, the largest byte sample value; with m_bGraphicReversed true it is
        /// assigned to AxisY.Min and the lower bound to AxisY.Max.
        /// </summary>
        private int m_iAxisYMax = 255;
        private int m_iAxisYMin;
        /// <summary>
        /// Used as the second Y bound in dual mode once two or more traces are shown, leaving room
        /// for negative difference values on series 4.
        /// </summary>
        private int m_iAxisYDualModeMin = -100;
        /// <summary>
        /// Gain taken from the record in AddTraceData or from the spinner; UpdateGain writes this
        /// value to the database.
        /// </summary>
        private int m_iGain;
        /// <summary>
        /// VF as the two-decimal string from RoundupData; UpdateVF stores exactly this text.
        /// </summary>
        private string m_strVFValue;
        private Hashtable m_htDistanceAndPointMap1 = new Hashtable();
        private Hashtable m_htDistanceAndPointMap2 = new Hashtable();

        /// <summary>
        /// When true, InitializeGraphicControl swaps the Y bounds so AxisY.Min is 255 and AxisY.Max
        /// is 0 (or -100 in dual mode).
        /// </summary>
        private bool m_bGraphicReversed = true;
        /// <summary>
        /// Records which parameter the user changed last, VF or Gain.
        /// </summary>
        private ParameterEnum m_enumParameter = ParameterEnum.None;
        /// <summary>
        /// Catch blocks store the message here and return a result instead of rethrowing.
        /// </summary>
        private string m_strLastErrorMessage = "";
        private bool m_bDualModeCheckedChanged = false;

        /// <summary>
        /// Load and UpdateTraceData set these to true so the ValueChanged raised when AddTraceData
        /// assigns the stored VF and gain to the spinners is ignored rather than redrawing.
        /// </summary>
        private bool m_bFirstVFValueChange = true;
        private bool m_bFirstGainValueChange = true;

        private string m_strResultDetail;
        /// <summary>
        /// Translated headers, used as DataTable column names and grid column keys;
        /// DisplayUITextString must fill them before any table is built or any layout event runs.
        /// </summary>
        private string Column_ProjectName = "";
        private string Column_TraceName = "";
        private string Column_CableID = "";
        private string Column_DateTime = "";
        private string Column_Note = "";
        private string Column_Pulse = "";
        private string Column_Gain = "";
        private string Column_Range = "";
        private string Column_Impedance = "";
        private string Column_Model = "";
        private System.Windows.Forms.Button btnDualModeSelect;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDualTraces;

        private string m_strPrevDualModeSelectedTraces = "";

        /// <summary>
        /// The two traces compared in dual mode; the difference line is trace 1 minus trace 2, and
        /// both are reset to null when the last trace is removed.
        /// </summary>
        private TraceGraphicDataInfo m_TGData1 = null;
        private TraceGraphicDataInfo m_TGData2 = null;
        /// <summary>
        /// X spacing between two samples in the selected unit (metres, feet or ns); every X value
        /// and cursor position is an index times this.
        /// </summary>
        private double m_dTwoPointDistance;
        private int m_iCursorValue = 0;
        private int m_iPrevCursorValue = 0;
        private string m_strHighlightedTraceInfo = "";
        #endregion

        #region TDRResultDetail Constructors
        /// <summary>
        /// Creates a new instance of TDRResultDetail
        /// </summary> 
        public TDRResultDetail(IApplicationManager parManagerApplicationManager)
        {
            // Stored before InitializeComponent; Load and every handler read it.
            managerApplicationManager = parManagerApplicationManager;
            InitializeComponent();
        }
        #endregion

        #region Code created by VS.NET Windows Forms Designer
        protected override void Dispose(bool disposing)
        {
            // The container's components are released only on explicit disposal, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SysaVo.ChartFX.ConstantLine constantLine1 = new SysaVo.ChartFX.ConstantLine();
            SysaVo.ChartFX.ConstantLine constantLine2 = new SysaVo.ChartFX.ConstantLine();
            SysaVo.ChartFX.ConstantLine constantLine5 = new SysaVo.ChartFX.ConstantLine();
            SysaVo.ChartFX.TitleDockable titleDockable1 = new SysaVo.ChartFX.TitleDockable();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(197446469);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TDRResultDetail));
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.lblHeader = new System.Windows.Forms.Label();
            this.m_grphTDRGraphicResult = new SysaVo.ChartFX.Chart();
            this.m_grdTDRInfo1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_grdTDRInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.m_udVF = new System.Windows.Forms.NumericUpDown();
            this.btnSaveParameter = new System.Windows.Forms.Button();
            this.btnCreateReport = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.m_udGain = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radTrace4 = new System.Windows.Forms.RadioButton();
            this.radTrace3 = new System.Windows.Forms.RadioButton();
            this.radTrace2 = new System.Windows.Forms.RadioButton();
            this.radTrace1 = new System.Windows.Forms.RadioButton();
            this.m_udZeroOffset = new System.Windows.Forms.NumericUpDown();
            this.btnOpenCSV = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtDualTraces = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnDualModeSelect = new System.Windows.Forms.Button();
            this.chkDualMode = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtCursor1 = new System.Windows.Forms.TextBox();
            this.m_scbCursor1 = new Infragistics.Win.UltraWinScrollBar.UltraScrollBar();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtCursor2 = new System.Windows.Forms.TextBox();
            this.m_scbCursor2 = new Infragistics.Win.UltraWinScrollBar.UltraScrollBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTDRInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTDRInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udVF)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udGain)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udZeroOffset)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDualTraces)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scbCursor1)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scbCursor2)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Black;
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(768, 48);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Project: Project1";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_grphTDRGraphicResult
            // 
            this.m_grphTDRGraphicResult.AxisX.Gridlines = true;
            this.m_grphTDRGraphicResult.AxisX.Max = 100;
            this.m_grphTDRGraphicResult.AxisX.Min = 0D;
            this.m_grphTDRGraphicResult.AxisX.Title.Text = "Distance(ft)";
            this.m_grphTDRGraphicResult.AxisY.Gridlines = true;
            this.m_grphTDRGraphicResult.AxisY.LabelsFormat.Decimals = 0;
            this.m_grphTDRGraphicResult.AxisY.Max = 50;
            this.m_grphTDRGraphicResult.AxisY.Min = 0D;
            this.m_grphTDRGraphicResult.AxisY.TextColor = System.Drawing.SystemColors.ControlLight;
            this.m_grphTDRGraphicResult.AxisY.TickMark = SysaVo.ChartFX.TickMark.None;
            this.m_grphTDRGraphicResult.BorderEffect = SysaVo.ChartFX.BorderEffect.None;
            constantLine1.Alignment = System.Drawing.StringAlignment.Center;
            constantLine1.Axis = SysaVo.ChartFX.AxisItem.X;
            constantLine2.Axis = SysaVo.ChartFX.AxisItem.X;
            this.m_grphTDRGraphicResult.ConstantLines.AddRange(new SysaVo.ChartFX.ConstantLine[] {
            constantLine1,
            constantLine2,
            constantLine5});
            this.m_grphTDRGraphicResult.ContextMenus = false;
            this.m_grphTDRGraphicResult.DesignTimeData = "C:\\Program Files\\ChartFX for .NET 6.2\\Wizard\\MulltiSeries.txt";
            this.m_grphTDRGraphicResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_grphTDRGraphicResult.Gallery = SysaVo.ChartFX.Gallery.Lines;
            this.m_grphTDRGraphicResult.LegendBoxObj.Flags = ((SysaVo.ChartFX.LegendBoxFlag)((SysaVo.ChartFX.LegendBoxFlag.DisableAxisZoom 
                | SysaVo.ChartFX.LegendBoxFlag.DisableSeriesDelete)));
            this.m_grphTDRGraphicResult.Location = new System.Drawing.Point(3, 16);
            this.m_grphTDRGraphicResult.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
            this.m_grphTDRGraphicResult.MarkerSize = ((short)(4));
            this.m_grphTDRGraphicResult.Name = "m_grphTDRGraphicResult";
            this.m_grphTDRGraphicResult.NSeries = 3;
            this.m_grphTDRGraphicResult.NValues = 10;
            this.m_grphTDRGraphicResult.Palette = "ChartFX5.ChartFX5";
            this.m_grphTDRGraphicResult.Size = new System.Drawing.Size(762, 216);
            this.m_grphTDRGraphicResult.TabIndex = 34;
            titleDockable1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            titleDockable1.LineAlignment = System.Drawing.StringAlignment.Center;
            this.m_grphTDRGraphicResult.Titles.AddRange(new SysaVo.ChartFX.TitleDockable[] {
            titleDockable1});
            this.m_grphTDRGraphicResult.Highlighted += new SysaVo.ChartFX.Base.HighlightEventHandler(this.m_grphTDRGraphicResult_Highlighted);
            this.m_grphTDRGraphicResult.MouseEnter += new System.EventHandler(this.m_grphTDRGraphicResult_MouseEnter);
            this.m_grphTDRGraphicResult.MouseUp += new SysaVo.ChartFX.MouseEventHandlerX(this.m_grphTDRGraphicResult_MouseUp);
            this.m_grphTDRGraphicResult.InternalCommand += new SysaVo.ChartFX.CommandUIEventHandler(this.m_grphTDRGraphicResult_InternalCommand);
            this.m_grphTDRGraphicResult.MouseMove += new SysaVo.ChartFX.MouseEventHandlerX(this.m_grphTDRGraphicResult_MouseMove);
            this.m_grphTDRGraphicResult.MouseDown += new SysaVo.ChartFX.MouseEventHandlerX(this.m_grphTDRGraphicResult_MouseDown);
            this.m_grphTDRGraphicResult.MouseHover += new System.EventHandler(this.m_grphTDRGraphicResult_MouseHover);
            this.m_grphTDRGraphicResult.MouseLeave += new System.EventHandler(this.m_grphTDRGraphicResult_MouseLeave);
            // 
            // m_grdTDRInfo1
            // 
            this.m_grdTDRInfo1.AllowDrop = true;
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.m_grdTDRInfo1.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            ultraGridBand1.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBand1.Override.RowAppearance = appearance3;
            this.m_grdTDRInfo1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.m_grdTDRInfo1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.White;
            this.m_grdTDRInfo1.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            this.m_grdTDRInfo1.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grdTDRInfo1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.m_grdTDRInfo1.DisplayLayout.Override.CellAppearance = appearance5;
            this.m_grdTDRInfo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_grdTDRInfo1.Location = new System.Drawing.Point(3, 205);
            this.m_grdTDRInfo1.Name = "m_grdTDRInfo1";
            this.m_grdTDRInfo1.Size = new System.Drawing.Size(756, 44);
            this.m_grdTDRInfo1.TabIndex = 26;
            this.m_grdTDRInfo1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.m_grdTDRInfo1_InitializeLayout);
            // 
            // m_grdTDRInfo
            // 
            this.m_grdTDRInfo.AllowDrop = true;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            this.m_grdTDRInfo.DisplayLayout.Appearance = appearance7;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.White;
            ultraGridBand3.Override.CellAppearance = appearance9;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBand3.Override.RowAppearance = appearance11;
            this.m_grdTDRInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.m_grdTDRInfo.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.White;
            this.m_grdTDRInfo.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            this.m_grdTDRInfo.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grdTDRInfo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.m_grdTDRInfo.DisplayLayout.Override.CellAppearance = appearance13;
            this.m_grdTDRInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_grdTDRInfo.Location = new System.Drawing.Point(3, 145);
            this.m_grdTDRInfo.Name = "m_grdTDRInfo";
            this.m_grdTDRInfo.Size = new System.Drawing.Size(756, 41);
            this.m_grdTDRInfo.TabIndex = 25;
            this.m_grdTDRInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_grdTDRInfo_MouseDoubleClick);
            this.m_grdTDRInfo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.m_grdTDRInfo_InitializeLayout);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_grphTDRGraphicResult);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 235);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 283);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(768, 10);
            this.splitter1.TabIndex = 37;
            this.splitter1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.btnCreateReport);
            this.groupBox4.Controls.Add(this.groupBox10);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.btnOpenCSV);
            this.groupBox4.Controls.Add(this.groupBox12);
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Location = new System.Drawing.Point(3, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(756, 133);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.btnSaveParameter);
            this.groupBox3.Location = new System.Drawing.Point(300, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(97, 115);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.m_udVF);
            this.groupBox6.Location = new System.Drawing.Point(6, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(80, 47);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "VF";
            // 
            // m_udVF
            // 
            this.m_udVF.BackColor = System.Drawing.Color.White;
            this.m_udVF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_udVF.DecimalPlaces = 2;
            this.m_udVF.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_udVF.Location = new System.Drawing.Point(15, 19);
            this.m_udVF.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            131072});
            this.m_udVF.Name = "m_udVF";
            this.m_udVF.ReadOnly = true;
            this.m_udVF.Size = new System.Drawing.Size(51, 20);
            this.m_udVF.TabIndex = 4;
            this.m_udVF.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_udVF.ValueChanged += new System.EventHandler(this.m_udVF_ValueChanged);
            this.m_udVF.Click += new System.EventHandler(this.m_udVF_Click);
            // 
            // btnSaveParameter
            // 
            this.btnSaveParameter.Location = new System.Drawing.Point(8, 76);
            this.btnSaveParameter.Name = "btnSaveParameter";
            this.btnSaveParameter.Size = new System.Drawing.Size(78, 25);
            this.btnSaveParameter.TabIndex = 22;
            this.btnSaveParameter.Text = "Save";
            this.btnSaveParameter.UseVisualStyleBackColor = true;
            this.btnSaveParameter.Click += new System.EventHandler(this.btnSaveParameter_Click);
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Location = new System.Drawing.Point(653, 87);
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.Size = new System.Drawing.Size(97, 30);
            this.btnCreateReport.TabIndex = 21;
            this.btnCreateReport.Text = "Create Report";
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.m_udGain);
            this.groupBox10.Location = new System.Drawing.Point(228, 14);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(66, 77);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Zoom";
            // 
            // m_udGain
            // 
            this.m_udGain.BackColor = System.Drawing.Color.White;
            this.m_udGain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_udGain.Location = new System.Drawing.Point(10, 28);
            this.m_udGain.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.m_udGain.Name = "m_udGain";
            this.m_udGain.ReadOnly = true;
            this.m_udGain.Size = new System.Drawing.Size(50, 20);
            this.m_udGain.TabIndex = 4;
            this.m_udGain.ValueChanged += new System.EventHandler(this.m_udGain_ValueChanged);
            this.m_udGain.Click += new System.EventHandler(this.m_udGain_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radTrace4);
            this.groupBox1.Controls.Add(this.radTrace3);
            this.groupBox1.Controls.Add(this.radTrace2);
            this.groupBox1.Controls.Add(this.radTrace1);
            this.groupBox1.Controls.Add(this.m_udZeroOffset);
            this.groupBox1.Location = new System.Drawing.Point(403, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 114);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zero Offset";
            // 
            // radTrace4
            // 
            this.radTrace4.AutoSize = true;
            this.radTrace4.ForeColor = System.Drawing.Color.Red;
            this.radTrace4.Location = new System.Drawing.Point(9, 86);
            this.radTrace4.Name = "radTrace4";
            this.radTrace4.Size = new System.Drawing.Size(43, 17);
            this.radTrace4.TabIndex = 9;
            this.radTrace4.TabStop = true;
            this.radTrace4.Text = "===";
            this.radTrace4.UseVisualStyleBackColor = false;
            this.radTrace4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radTrace4_MouseMove);
            this.radTrace4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radTrace4_MouseClick);
            // 
            // radTrace3
            // 
            this.radTrace3.AutoSize = true;
            this.radTrace3.BackColor = System.Drawing.SystemColors.Control;
            this.radTrace3.ForeColor = System.Drawing.Color.Cyan;
            this.radTrace3.Location = new System.Drawing.Point(9, 65);
            this.radTrace3.Name = "radTrace3";
            this.radTrace3.Size = new System.Drawing.Size(43, 17);
            this.radTrace3.TabIndex = 8;
            this.radTrace3.TabStop = true;
            this.radTrace3.Text = "===";
            this.radTrace3.UseVisualStyleBackColor = false;
            this.radTrace3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radTrace3_MouseMove);
            this.radTrace3.Click += new System.EventHandler(this.radTrace3_Click);
            // 
            // radTrace2
            // 
            this.radTrace2.AutoSize = true;
            this.radTrace2.BackColor = System.Drawing.SystemColors.Control;
            this.radTrace2.ForeColor = System.Drawing.Color.IndianRed;
            this.radTrace2.Location = new System.Drawing.Point(9, 44);
            this.radTrace2.Name = "radTrace2";
            this.radTrace2.Size = new System.Drawing.Size(43, 17);
            this.radTrace2.TabIndex = 7;
            this.radTrace2.TabStop = true;
            this.radTrace2.Text = "===";
            this.radTrace2.UseVisualStyleBackColor = false;
            this.radTrace2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radTrace2_MouseMove);
            this.radTrace2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radTrace2_MouseClick);
            // 
            // radTrace1
            // 
            this.radTrace1.AutoSize = true;
            this.radTrace1.BackColor = System.Drawing.SystemColors.Control;
            this.radTrace1.ForeColor = System.Drawing.Color.ForestGreen;
            this.radTrace1.Location = new System.Drawing.Point(9, 23);
            this.radTrace1.Name = "radTrace1";
            this.radTrace1.Size = new System.Drawing.Size(43, 17);
            this.radTrace1.TabIndex = 6;
            this.radTrace1.TabStop = true;
            this.radTrace1.Text = "===";
            this.radTrace1.UseVisualStyleBackColor = false;
            this.radTrace1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radTrace1_MouseMove);
            this.radTrace1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radTrace1_MouseClick);
            // 
            // m_udZeroOffset
            // 
            this.m_udZeroOffset.BackColor = System.Drawing.Color.White;
            this.m_udZeroOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_udZeroOffset.Location = new System.Drawing.Point(65, 52);
            this.m_udZeroOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_udZeroOffset.Name = "m_udZeroOffset";
            this.m_udZeroOffset.ReadOnly = true;
            this.m_udZeroOffset.Size = new System.Drawing.Size(50, 20);
            this.m_udZeroOffset.TabIndex = 5;
            this.m_udZeroOffset.ValueChanged += new System.EventHandler(this.m_udZeroOffset_Click);
            // 
            // btnOpenCSV
            // 
            this.btnOpenCSV.Location = new System.Drawing.Point(653, 18);
            this.btnOpenCSV.Name = "btnOpenCSV";
            this.btnOpenCSV.Size = new System.Drawing.Size(97, 30);
            this.btnOpenCSV.TabIndex = 16;
            this.btnOpenCSV.Text = "Open CSV File";
            this.btnOpenCSV.UseVisualStyleBackColor = true;
            this.btnOpenCSV.Click += new System.EventHandler(this.btnOpenCSV_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtDualTraces);
            this.groupBox12.Controls.Add(this.btnDualModeSelect);
            this.groupBox12.Controls.Add(this.chkDualMode);
            this.groupBox12.Location = new System.Drawing.Point(526, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(122, 114);
            this.groupBox12.TabIndex = 15;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Dual";
            // 
            // txtDualTraces
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Center";
            this.txtDualTraces.Appearance = appearance15;
            this.txtDualTraces.BackColor = System.Drawing.Color.White;
            this.txtDualTraces.Location = new System.Drawing.Point(4, 44);
            this.txtDualTraces.Name = "txtDualTraces";
            this.txtDualTraces.ReadOnly = true;
            this.txtDualTraces.Size = new System.Drawing.Size(115, 21);
            this.txtDualTraces.TabIndex = 25;
            this.txtDualTraces.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtDualTraces_MouseMove);
            // 
            // btnDualModeSelect
            // 
            this.btnDualModeSelect.Location = new System.Drawing.Point(4, 75);
            this.btnDualModeSelect.Name = "btnDualModeSelect";
            this.btnDualModeSelect.Size = new System.Drawing.Size(115, 30);
            this.btnDualModeSelect.TabIndex = 24;
            this.btnDualModeSelect.Text = "Select";
            this.btnDualModeSelect.UseVisualStyleBackColor = true;
            this.btnDualModeSelect.Click += new System.EventHandler(this.btnDualModeSelect_Click);
            // 
            // chkDualMode
            // 
            this.chkDualMode.AutoSize = true;
            this.chkDualMode.Location = new System.Drawing.Point(10, 21);
            this.chkDualMode.Name = "chkDualMode";
            this.chkDualMode.Size = new System.Drawing.Size(59, 17);
            this.chkDualMode.TabIndex = 0;
            this.chkDualMode.Text = "Enable";
            this.chkDualMode.UseVisualStyleBackColor = true;
            this.chkDualMode.Click += new System.EventHandler(this.chkDualMode_Click);
            this.chkDualMode.CheckedChanged += new System.EventHandler(this.chkDualMode_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtDistance);
            this.groupBox9.Location = new System.Drawing.Point(84, 14);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(57, 50);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            // 
            // txtDistance
            // 
            this.txtDistance.BackColor = System.Drawing.Color.White;
            this.txtDistance.Location = new System.Drawing.Point(9, 19);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.ReadOnly = true;
            this.txtDistance.Size = new System.Drawing.Size(39, 20);
            this.txtDistance.TabIndex = 13;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtCursor1);
            this.groupBox5.Controls.Add(this.m_scbCursor1);
            this.groupBox5.Location = new System.Drawing.Point(6, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(74, 77);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cursor 1";
            // 
            // txtCursor1
            // 
            this.txtCursor1.BackColor = System.Drawing.Color.White;
            this.txtCursor1.Location = new System.Drawing.Point(11, 16);
            this.txtCursor1.Name = "txtCursor1";
            this.txtCursor1.ReadOnly = true;
            this.txtCursor1.Size = new System.Drawing.Size(48, 20);
            this.txtCursor1.TabIndex = 11;
            // 
            // m_scbCursor1
            // 
            appearance18.BackColor = System.Drawing.Color.Tan;
            appearance18.ForeColor = System.Drawing.Color.Tan;
            appearance18.Image = ((object)(resources.GetObject("appearance10.Image")));
            this.m_scbCursor1.Appearances.Add(appearance18);
            this.m_scbCursor1.Location = new System.Drawing.Point(6, 46);
            this.m_scbCursor1.Name = "m_scbCursor1";
            this.m_scbCursor1.NonAutoSize = new System.Drawing.Size(80, 17);
            this.m_scbCursor1.ScrollBarInfo.Enabled = true;
            appearance19.BackColor = System.Drawing.Color.Tan;
            appearance19.BackColor2 = System.Drawing.Color.Tan;
            scrollBarLook1.Appearance = appearance19;
            this.m_scbCursor1.ScrollBarInfo.ScrollBarLook = scrollBarLook1;
            this.m_scbCursor1.ScrollBarInfo.SetFocusOnClick = true;
            this.m_scbCursor1.Size = new System.Drawing.Size(59, 21);
            this.m_scbCursor1.TabIndex = 10;
            this.m_scbCursor1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_scbCursor1_Scroll);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtCursor2);
            this.groupBox7.Controls.Add(this.m_scbCursor2);
            this.groupBox7.Location = new System.Drawing.Point(146, 14);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(77, 77);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Cursor 2";
            // 
            // txtCursor2
            // 
            this.txtCursor2.BackColor = System.Drawing.Color.White;
            this.txtCursor2.Location = new System.Drawing.Point(11, 17);
            this.txtCursor2.Name = "txtCursor2";
            this.txtCursor2.ReadOnly = true;
            this.txtCursor2.Size = new System.Drawing.Size(48, 20);
            this.txtCursor2.TabIndex = 12;
            // 
            // m_scbCursor2
            // 
            this.m_scbCursor2.Location = new System.Drawing.Point(6, 45);
            this.m_scbCursor2.Name = "m_scbCursor2";
            this.m_scbCursor2.NonAutoSize = new System.Drawing.Size(80, 17);
            this.m_scbCursor2.Size = new System.Drawing.Size(62, 21);
            this.m_scbCursor2.TabIndex = 10;
            this.m_scbCursor2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_scbCursor2_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.m_grdTDRInfo1);
            this.groupBox11.Controls.Add(this.groupBox4);
            this.groupBox11.Controls.Add(this.m_grdTDRInfo);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox11.Location = new System.Drawing.Point(0, 293);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(768, 255);
            this.groupBox11.TabIndex = 38;
            this.groupBox11.TabStop = false;
            this.groupBox11.Resize += new System.EventHandler(this.groupBox11_Resize);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TDRResultDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.lblHeader);
            this.Name = "TDRResultDetail";
            this.Size = new System.Drawing.Size(768, 548);
            this.Load += new System.EventHandler(this.TDRResultDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTDRInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grdTDRInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_udVF)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_udGain)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udZeroOffset)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDualTraces)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scbCursor1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_scbCursor2)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Triggered when the ultraGridTableDataDetail changes its pulse between step and dirac.
        /// </summary>
        private void TableDetailPulseHandler(object sender, EventArgs e)
        {
            // Hooked in Load to the detail grid's InitializeLayout, AfterCellUpdate and
            // AfterRowActivate events; the column key is looked up each time because headers are
            // translated strings.
            String pulse = managerApplicationManager.LangTranslation.GetText("MegPulse");

            // Sanity Test
            if (m_grdTDRInfo1.ActiveRow == null)
            {
                // With no active row there is nothing to normalise, as on an empty table.
                return;
            }
            // UI does not generate UltraGridActivateRow event when it changes its active row to the first one.
            // So we have to add a handler to make sure after any change in the active row, 
            // the following if sentence will check whether the pulse needs to be corrected into "STEP", 
            // in other situations it does not matter whether the cell is highlighted.

            // If the MegPulse is -1, it's Dirac.
            if (m_grdTDRInfo1.ActiveRow.Cells[pulse].Value.ToString().CompareTo("-1") == 0)
            {
                // Replace the Dirac with STEP.
                m_grdTDRInfo1.ActiveRow.Cells[pulse].Value = managerApplicationManager.LangTranslation.GetText("MegSTEP");
                //Some actions should be performed to update the prameters like: all.VF and Trace.GraphicData 
                //when Pulse in TraceData is changed and indicates STEP.
                //However as for now it can be ignored because DIRAC is not supported now!
            }
            // Gain is normalised through CalcGainValue; the cell is written only when the value
            // changes, because a write raises AfterCellUpdate and re-enters this handler, which
            // then finds the value already equal and stops.
            String gain = managerApplicationManager.LangTranslation.GetText("MegGain");
            String gainNew = m_grdTDRInfo1.ActiveRow.Cells[gain].Value.ToString();
            String gainModified = managerApplicationManager.TDRTraceMgr.CalcGainValue(gainNew);
            if( gainNew.CompareTo(gainModified) != 0 )
                m_grdTDRInfo1.ActiveRow.Cells[gain].Value = gainModified;
        }

        /// <summary>
        /// Executes when the pane is loaded
        /// </summary>
        /// <remarks>
        /// Starts loading the information for the Detail Pane.
        /// </remarks>		
        private void TDRResultDetail_Load(object sender, EventArgs e)
        {
            // The first spinner changes that follow are the values AddTraceData loads, not user
            // edits.
            m_bFirstVFValueChange = true;
            m_bFirstGainValueChange = true;

            // Matches the unchecked dual-mode box at start.
            managerApplicationManager.TDRTraceMgr.DualModeEnabled = false;

            // The trace manager draws on this chart elsewhere, so it must hold the instance before
            // any trace is added.
            managerApplicationManager.TDRTraceMgr.TDRGraphicControl = m_grphTDRGraphicResult;

            // Must run before the table builders below, since column names come from the
            // translated strings.
            DisplayUITextString();

            //Initialize Toolbar To Allow to use the print button.
            m_grphTDRGraphicResult.ToolBar = true;
            // Each RemoveAt shifts later toolbar items left, so the repeated RemoveAt(3) and
            // RemoveAt(5) remove runs of neighbouring items; reordering these calls changes which
            // buttons remain.
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(2);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(3);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(3);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(5);
            m_grphTDRGraphicResult.ToolBarObj.RemoveAt(9);

            // Lets the trace manager call back into this pane.
            managerApplicationManager.TDRTraceMgr.TDRResultDetail = this;

            DataTable TableGeneral;
            DataTable TableDetail;

            // The AxisX.Max set here uses the range held before this trace is loaded. AddTraceData
            // then stores the trace's own range, and SetTwoPointDistanceAndAxisXMax below sets the
            // final AxisX.Max. Feet scale the range (meters) by MeterToFeetRatio, meters use it as
            // is, and other units use the ns span of the range index.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                InitializeGraphicControl((double)(managerApplicationManager.TDRTraceMgr.SelectedRange * managerApplicationManager.MeterToFeetRatio));
            }
            else if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Meter)
            {
                InitializeGraphicControl((double)managerApplicationManager.TDRTraceMgr.SelectedRange);
            }
            else
            {
                int TimeRange = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(managerApplicationManager.TDRTraceMgr.SelectedRangeIndex);
                InitializeGraphicControl((double)TimeRange);
            }

            BuildTraceDataTableGeneral(out TableGeneral);
            BuildTraceDataTableDetail(out TableDetail);

            AddTraceData(ref TableGeneral, ref TableDetail);

            // AutoFit with row selectors off keeps the single row spread over the grid width.
            m_grdTDRInfo.DataSource = TableGeneral;                           
            m_grdTDRInfo.DisplayLayout.Bands.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            m_grdTDRInfo.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            m_grdTDRInfo.DataBind();

            // Added before the detail grid is bound so its InitializeLayout runs the pulse and
            // gain normalisation as well as the designer-wired m_grdTDRInfo1_InitializeLayout.
            m_grdTDRInfo1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TableDetailPulseHandler);
            m_grdTDRInfo1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TableDetailPulseHandler);
            m_grdTDRInfo1.AfterRowActivate += new EventHandler(this.TableDetailPulseHandler);

            // Binding here triggers InitializeLayout, so TableDetailPulseHandler sees the new row
            // at once.
            m_grdTDRInfo1.DataSource = TableDetail;
            m_grdTDRInfo1.DisplayLayout.Bands.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            m_grdTDRInfo1.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            m_grdTDRInfo1.DataBind();

            // Needs SelectedPoints from AddTraceData to set the cursor scroll bar ranges.
            InitializeDataControls();

            // Radio tags and the four zero-offset slots are cleared so
            // DisplayAllSelectedTraceGraphic refills them only for traces that are drawn.
            InitializeZeroOffsetRelatedControlsAndVariables();
            // Replaces the provisional axis set above with spacing times points from the record
            // just loaded.
            SetTwoPointDistanceAndAxisXMax();

            // Each trace's Ratio is rebuilt relative to the new spacing so traces with another
            // range line up on this axis.
            managerApplicationManager.TDRTraceMgr.UpdateAllTraceGraphicRatioData(m_dTwoPointDistance);
            DisplayAllSelectedTraceGraphic();

            // Turn off the Zoom button first.
            m_grphTDRGraphicResult.ToolBarObj.Commands[SetZoom].Checked = false;
            // Zoom is switched off both on the toolbar command and on the chart itself.
            m_grphTDRGraphicResult.Zoom = false;
            txtDualTraces.Enabled = false;
            btnDualModeSelect.Enabled = false;

            //This line of code can refresh the right grid control().
            groupBox11.Size = new Size(groupBox11.Size.Width + 1, groupBox11.Size.Height);
            groupBox11.Size = new Size(groupBox11.Size.Width - 1, groupBox11.Size.Height);


        }

        /// <summary>
        /// Every text is looked up by key in LangTranslation, so the pane shows the current
        /// language each time Load runs.
        /// </summary>
        private void DisplayUITextString()
        {
            // Also used as the header label text.
            m_strResultDetail = managerApplicationManager.LangTranslation.GetText("MegResultDetail");
            lblHeader.Text = m_strResultDetail;

            Column_ProjectName = managerApplicationManager.LangTranslation.GetText("MegProjectName");
            Column_TraceName = managerApplicationManager.LangTranslation.GetText("MegTraceName");
            Column_CableID = managerApplicationManager.LangTranslation.GetText("MegCableID");
            Column_DateTime = managerApplicationManager.LangTranslation.GetText("MegDateTime");
            Column_Note = managerApplicationManager.LangTranslation.GetText("MegNote");
            Column_Pulse = managerApplicationManager.LangTranslation.GetText("MegPulse");
            Column_Gain = managerApplicationManager.LangTranslation.GetText("MegGain");
            Column_Range = managerApplicationManager.LangTranslation.GetText("MegRange");
            Column_Impedance = managerApplicationManager.LangTranslation.GetText("MegImpedance");
            Column_Model = managerApplicationManager.LangTranslation.GetText("MegModel");

            btnOpenCSV.Text = managerApplicationManager.LangTranslation.GetText("MegOpenCSVFile");
            chkDualMode.Text = managerApplicationManager.LangTranslation.GetText("MegEnable");
            groupBox12.Text = managerApplicationManager.LangTranslation.GetText("MegDual");
            groupBox1.Text = managerApplicationManager.LangTranslation.GetText("MegZeroOffset");
            groupBox10.Text = managerApplicationManager.LangTranslation.GetText("MegZoom");
            // Cursor group labels are the translated word plus the cursor number.
            groupBox7.Text = managerApplicationManager.LangTranslation.GetText("MegCursor") + " 2";
            groupBox5.Text = managerApplicationManager.LangTranslation.GetText("MegCursor") + " 1";
            btnCreateReport.Text = managerApplicationManager.LangTranslation.GetText("MegCreateReport");
            btnSaveParameter.Text = managerApplicationManager.LangTranslation.GetText("MegSave");
        }

        /// <summary>
        /// Resets the editing controls and cursors after a trace record is (re)loaded; Load and
        /// UpdateTraceData call it after AddTraceData.
        /// </summary>
        private void InitializeDataControls()
        {
            m_udVF.Enabled = true;
            btnSaveParameter.Enabled = true;

            m_udGain.Enabled = true;
            m_udZeroOffset.Enabled = true;

            // Shrinks the chart by 40 by 20 pixels each call.
            m_grphTDRGraphicResult.Width = m_grphTDRGraphicResult.Width - 40;
            m_grphTDRGraphicResult.Height = m_grphTDRGraphicResult.Height - 20;

            timer1.Interval = 500;

            // Cursor ranges are sample indexes 0..SelectedPoints, so SelectedPoints must already
            // hold the loaded trace's value.
            m_scbCursor1.Minimum = 0;
            m_scbCursor1.Maximum = managerApplicationManager.TDRTraceMgr.SelectedPoints;
            m_scbCursor2.Minimum = 0;
            m_scbCursor2.Maximum = managerApplicationManager.TDRTraceMgr.SelectedPoints;

            // Both cursors start at sample 0 with empty texts; the texts are filled by the scroll
            // handlers.
            m_scbCursor1.Value = 0;
            m_scbCursor2.Value = 0;

            txtCursor1.Text = "";
            txtCursor2.Text = "";
            txtDistance.Text = "";

            m_grphTDRGraphicResult.ConstantLines[2].Color = Color.Transparent;
            m_grphTDRGraphicResult.ConstantLines[0].Value = 0;
            m_grphTDRGraphicResult.ConstantLines[0].Color = System.Drawing.Color.Red;
            m_grphTDRGraphicResult.ConstantLines[1].Value = 0;
            m_grphTDRGraphicResult.ConstantLines[1].Color = System.Drawing.Color.Green;

            // VF and Save apply only to distance units, because the nanosecond spacing is taken
            // from the range index alone.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Meter || managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_udVF.Enabled = true;
                btnSaveParameter.Enabled = true;
            }
            else
            {
                m_udVF.Enabled = false;
                btnSaveParameter.Enabled = false;
            }
        }

        /// <summary>
        /// show all selected traces graphic.
        /// </summary>
        private void DisplayAllSelectedTraceGraphic()
        {
            //It means there is no trace selected at all. So chart and legend box need to  be cleared.
            if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 0)
            {
                // With no traces the legend is hidden and the series are left as they are.
                EnableSerLegBox(false);
                return;
            }

            // All series, including the dual difference on series 4, are hidden before only listed
            // traces are shown again.
            HideAllGraphics();
            EnableSerLegBox(true);

            TraceGraphicDataInfo TGInfo;
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                if (TGInfo != null)
                {
                    // An entry left with INVALID gets the next free series from the manager, which
                    // happens after traces were removed.
                    int iSeriesIndex = TGInfo.SeriesIndex;
                    //Or i is not valid anymore. So there must be the removal action on traces when this method is called.
                    if (iSeriesIndex == INVALID)
                    {
                        managerApplicationManager.TDRTraceMgr.FindAvailableSeriesIndex(out iSeriesIndex);
                        TGInfo.SeriesIndex = iSeriesIndex;
                    }
                    // The legend entry for the series is the trace name.
                    m_grphTDRGraphicResult.SerLeg[iSeriesIndex] = TGInfo.TraceName;
                    string strLinkedTraceKey, strLinkedTraceName;
                    // An empty linked key selects the three-field radio tag, otherwise the
                    // five-field form with the linked trace's name.
                    managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(TGInfo.TraceKey, out strLinkedTraceKey);
                    if (strLinkedTraceKey == "")
                    {
                        SetRadioButtonVariables(TGInfo.TraceKey, TGInfo.TraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                    }
                    else
                    {
                        managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName);
                        SetRadioButtonVariablesForLinkedTrace(TGInfo.TraceKey, TGInfo.TraceName, strLinkedTraceKey, strLinkedTraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                    }

                    // ' We are doing some fix up on the sample data list.
                    TGInfo.fixupSamples();
                    // The radio setup above stores the trace's zero offset in its adjusted slot,
                    // and DisplayGraphic reads that slot back, so this order must stay.
                    DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
                }
            }

            // The list is known not to be empty here, so the first trace's radio is checked and
            // its offset shown; setting the spinner raises ValueChanged, which
            // m_udZeroOffset_Click ignores unless the pointer is over it.
            TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[0];
            CheckRadioButton(TGInfo.SeriesIndex);
            m_udZeroOffset.Value = TGInfo.ZeroOffset;

        }

        /// <summary>
        /// Copies a trace's zero offset into the slot for series 0 to 3; other indexes change
        /// nothing. It must run before DisplayGraphic, which overwrites TGInfo.ZeroOffset from the
        /// slot.
        /// </summary>
        private void SetAdjustedTraceZeroOffset(int iSeriesIndex, ref TraceGraphicDataInfo TGInfo)
        {
            if (iSeriesIndex == 0)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = TGInfo.ZeroOffset;
            }
            else if (iSeriesIndex == 1)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = TGInfo.ZeroOffset;
            }
            else if (iSeriesIndex == 2)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = TGInfo.ZeroOffset;
            }
            else if (iSeriesIndex == 3)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = TGInfo.ZeroOffset;
            }
        }

        private void BuildTraceSubtractGraphic()
        {
            //Not used any more.
        }


        /// <summary>
        /// Puts the four radio buttons and offset slots back to their empty state before traces are
        /// drawn again.
        /// </summary>
        private void InitializeZeroOffsetRelatedControlsAndVariables()
        {
            //Also Initialize AdjustedTrace1ZeroOffset,AdjustedTrace2ZeroOffset,AdjustedTrace3ZeroOffset,AdjustedTrace4ZeroOffset to 0. 
            radTrace1.ForeColor = Color.Transparent;
            // A transparent text hides the line symbol of a button with no trace.
            radTrace2.ForeColor = Color.Transparent;
            radTrace3.ForeColor = Color.Transparent;
            radTrace4.ForeColor = Color.Transparent;

            // INVALID tags make the tooltip and click handlers treat the buttons as empty.
            radTrace1.Tag = INVALID;
            radTrace2.Tag = INVALID;
            radTrace3.Tag = INVALID;
            radTrace4.Tag = INVALID;

            // DisplayGraphic reads these slots, so a stale value would shift a newly drawn trace.
            managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = 0;
            managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = 0;
            managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = 0;
            managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = 0;
        }

        /// <summary>
        /// Initialize the graphic control so it has an empty and clean chart background.
        /// </summary>
        /// <param name="dAxisXMax"> define the scale of the X axis </param>
        /// <remarks>
        /// 1) Cannot clear all the existing data, otherwise it throws FxCharts error 4000 - "Data implementation not specified or out of bounds".
        /// 2) InitializeGraphic() is to make sure the horizontal axis has a fixed number of points.
        /// 3) This method should be called whenever the scale of the chart is changed.
        /// </remarks>
        public void InitializeGraphicControl(double dAxisXMax)
        {
            // Removes all series and points so no earlier trace stays on the chart.
            m_grphTDRGraphicResult.ClearData(ClearDataFlag.Series);
            m_grphTDRGraphicResult.ClearData(ClearDataFlag.Points);

            // Opens the Values and XValues buffers that InitializeGraphic fills; both are closed
            // at the end of this method.
            m_grphTDRGraphicResult.OpenData(COD.Values, 4, -1);
            m_grphTDRGraphicResult.OpenData(COD.XValues, 4, -1);

            m_grphTDRGraphicResult.AxisX.MinorGridlines = true;

            //Max and Min are settings according to the Gain value initially set.
            m_grphTDRGraphicResult.AxisX.Max = dAxisXMax;
            // The stored min, max and original max let other code know the current axis range.
            m_grphTDRGraphicResult.AxisX.Min = 0;
            m_dAxisXMin = 0;
            m_dAxisXMax = dAxisXMax;
            m_dOrginalAxisXMax = dAxisXMax;

            // Reversed axis: Min becomes 255 and Max becomes 0, or -100 in dual mode with two or
            // more traces; for example dual mode with two traces gives a range 255 to -100.
            if (m_bGraphicReversed)
            {
                m_grphTDRGraphicResult.AxisY.Min = m_iAxisYMax;

                if (!chkDualMode.Checked)
                {
                    m_grphTDRGraphicResult.AxisY.Max = m_iAxisYMin;
                }
                else if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 1)
                {
                    m_grphTDRGraphicResult.AxisY.Max = m_iAxisYDualModeMin;
                }
                else
                {
                    m_grphTDRGraphicResult.AxisY.Max = m_iAxisYMin;
                }
            }
            else
            {
                if (!chkDualMode.Checked)
                {
                    m_grphTDRGraphicResult.AxisY.Min = m_iAxisYMin;
                }
                else if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 1)
                {
                    m_grphTDRGraphicResult.AxisY.Max = m_iAxisYDualModeMin;
                }
                else
                {
                    m_grphTDRGraphicResult.AxisY.Max = m_iAxisYMin;
                }
                m_grphTDRGraphicResult.AxisY.Max = m_iAxisYMax;
            }

            // Lets the chart recompute its scale with the new bounds.
            m_grphTDRGraphicResult.PerformAutoScale();

            // The title text comes from TDRTraceDataMgr.Distance, the label for the current unit.
            m_grphTDRGraphicResult.AxisX.Title.Text = managerApplicationManager.TDRTraceDataMgr.Distance;

            // Must run while data is open so the filler points are accepted.
            InitializeGraphic();

            // Closing both buffers commits the points written above.
            m_grphTDRGraphicResult.CloseData(COD.Values);
            m_grphTDRGraphicResult.CloseData(COD.XValues);
        }

        /// <summary>
        /// Make sure the graphic has a certain number of points.
        /// </summary>
        private void InitializeGraphic()
        {
            // Writes 2500 points to series 0 with X and Y equal to the index (0 to 2499), giving
            // the chart a fixed point count, then hides that series.
            int i = 0;
            for (double parDb = 0; parDb < 2500; parDb++)
            {
                m_grphTDRGraphicResult.XValue[0, i] = parDb;
                m_grphTDRGraphicResult.Value[0, i] = parDb;
                i++;
            }

            //At the beginning make series 0 invisible.
            m_grphTDRGraphicResult.Series[0].Visible = false;
        }


        /// <summary>
        /// Display the current graphic of TraceGraphic onto the chart control.
        /// </summary>
        /// <param name="TGInfo">Points to the data of the trace to be displayed graphically.</param>
        /// <param name="iZoomValue">Specify how large the distance is going to be between each sampling point.</param>
        /// <remarks>
        /// 1) Make sure before call this method 1. m_grphTDRGraphicResult.OpenData() is called; 2. m_grphTDRGraphicResult.AxisX.Max is set.
        /// 2) During the process each point was set to its own unique color by iterating the colors array.
        /// 3) Points beyond the end of the trace are set to Transparent.
        /// 4) This function is also used in generating graphic to show in the report, so you need to call GenerateTraceCurrentPageGraphicForReport() before you load the report box with your own report rpt file.
        /// </remarks>
        private bool DisplayGraphic(ref TraceGraphicDataInfo TGInfo, int iZoomValue)
        {
            // Returns false and stores the message if any chart call throws; the points written
            // before the error stay on the chart.
            bool bResult = true;
            try
            {
                // The series is made visible before its points are written.
                m_grphTDRGraphicResult.Series[TGInfo.SeriesIndex].Visible = true;

                // The offset always comes from the adjusted slot for the series; any index other
                // than 0 to 2 reads slot 4.
                if (TGInfo.SeriesIndex == 0)
                {
                    TGInfo.ZeroOffset = managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset;
                }
                else if (TGInfo.SeriesIndex == 1)
                {
                    TGInfo.ZeroOffset = managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset;
                }
                else if (TGInfo.SeriesIndex == 2)
                {
                    TGInfo.ZeroOffset = managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset;
                }
                else
                {
                    TGInfo.ZeroOffset = managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset;
                }

                double dX;
                int iY;
                double iActualY;
                // Radio buttons 1 to 4 follow the colour of series 0 to 3.
                SetRadioButtonFrontColor(TGInfo.SeriesIndex);
                int iCursorValuePos = (int)m_grphTDRGraphicResult.ConstantLines[2].Value;
                Color objColor = SetSeriesColor(TGInfo.SeriesIndex);
                // One chart point per sample; point j keeps its index across redraws, so X values
                // change but indexes never shift.
                for (int j = 0; j < TGInfo.TraceGraphicData.Length; j++)
                {
                    // X = (ZeroOffset + j + 1) × spacing × Ratio; for example offset 10, j 0,
                    // spacing 0.5 and Ratio 1 give 5.5.
                    dX = (TGInfo.ZeroOffset + j + 1) * m_dTwoPointDistance * TGInfo.Ratio;
                    m_grphTDRGraphicResult.XValue[TGInfo.SeriesIndex, j] = dX;
                    // With pivot c > 0, Y = iY + gain × (iY − c) / c; for example iY 160, c 128,
                    // gain 2 gives 160.5, and a gain of 0 or a pivot of 0 or less leaves the raw
                    // sample.
                    iY = (int)TGInfo.TraceGraphicData[j];
                    if (iCursorValuePos > 0)
                        iActualY = (double)iZoomValue * (iY - iCursorValuePos) / iCursorValuePos;
                    else
                        iActualY = 0;
                    m_grphTDRGraphicResult.Value[TGInfo.SeriesIndex, j] = iY + iActualY;
                    // Every point is recoloured on each draw, which also clears transparency left
                    // by an earlier offset.
                    SetPointColor(TGInfo.SeriesIndex, j);

                    // Points past the trace's own length plus offset are hidden; with Points 500,
                    // offset 10, spacing 0.5, Ratio 1 the limit is 255, reached from j = 499.
                    if (dX >= (TGInfo.Points + TGInfo.ZeroOffset) * m_dTwoPointDistance * TGInfo.Ratio)
                    {
                        m_grphTDRGraphicResult.Point[TGInfo.SeriesIndex, j].Color = System.Drawing.Color.Transparent;
                    }
                }

                // Growing and shrinking the height by one pixel makes the chart repaint.
                m_grphTDRGraphicResult.Height = m_grphTDRGraphicResult.Height + 1;
                m_grphTDRGraphicResult.Height = m_grphTDRGraphicResult.Height - 1;
            }
            catch (Exception e)
            {
                // Errors are not shown; callers may read m_strLastErrorMessage.
                m_strLastErrorMessage = e.Message;
                bResult= false;	
            }
            return bResult;
        }

        /// <summary>
        /// Display the current graphic of TraceGraphic onto the chart control.
        /// </summary>
        /// <param name="iGainValue"> Specify how large the distance is going to be between each sampling point.</param>
        /// <remarks>
        /// 1) Make sure before call this method 1. m_grphTDRGraphicResult.OpenData() is called; 2. m_grphTDRGraphicResult.AxisX.Max is set.
        /// 2) This method is different from the one above in that objColor is returned to outside.
        /// </remarks>
        private bool DisplayGraphic(ref TraceGraphicDataInfo TGInfo, int iGainValue, out Color objColor)
        {
            // objColor is White if the draw throws before the colour is looked up, though
            // GetSeriesColor runs either way.
            bool bResult = true;
            objColor = Color.White;
            bResult = DisplayGraphic(ref TGInfo, iGainValue);
            // GetSeriesColor has the same table as SetSeriesColor, so this is the colour the
            // series now has.
            objColor = GetSeriesColor(TGInfo.SeriesIndex);
            return bResult;
        }

        /// <summary>
        /// Set the fore color of the radio button belonging to the specified series.
        /// </summary>
        /// <param name="iSeriesIndex"></param>
        private void SetRadioButtonFrontColor(int iSeriesIndex)
        {
            // Series 0 to 3 map to radio buttons 1 to 4 and any other index to radio button 1; the
            // colour follows the series index modulo 12.
            RadioButton radButton;

            int iSelectedSeriesMod = iSeriesIndex % 12;
            switch (iSeriesIndex)
            {
                case 0:
                    radButton = radTrace1;
                    break;
                case 1:
                    radButton = radTrace2;
                    break;
                case 2:
                    radButton = radTrace3;
                    break;
                case 3:
                    radButton = radTrace4;
                    break;
                default:
                    radButton = radTrace1;
                    break;
            }

            switch (iSelectedSeriesMod)
            {
                case 0:
                    radButton.ForeColor = Color.DarkTurquoise;
                    break;
                case 1:
                    radButton.ForeColor = Color.DarkMagenta;
                    break;
                case 2:
                    radButton.ForeColor = Color.DarkGreen;
                    break;
                case 3:
                    radButton.ForeColor = Color.DarkOrange;
                    break;
                case 4:
                    radButton.ForeColor = Color.DarkSlateBlue;
                    break;
                case 5:
                    radButton.ForeColor = Color.DarkViolet;
                    break;
                case 6:
                    radButton.ForeColor = Color.DeepPink;
                    break;
                case 7:
                    radButton.ForeColor = Color.DarkGray;
                    break;
                case 8:
                    radButton.ForeColor = Color.DarkCyan;
                    break;
                case 9:
                    radButton.ForeColor = Color.DarkRed;
                    break;
                case 10:
                    radButton.ForeColor = Color.DarkSalmon;
                    break;
                case 11:
                    radButton.ForeColor = Color.DarkKhaki;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Update the color of the specified TDR point.
        /// </summary>
        /// <param name="iSeriesIndex">1st Dimension of the TDR Point.</param>
        /// <param name="PointIndex">2nd Dimension of the TDR Point.</param>
        private void SetPointColor(int iSeriesIndex, int PointIndex)
        {
            // Uses the same colour table as SetSeriesColor, modulo 12; for example series 13 gets
            // the colour of series 1.
            int iSelectedSeriesMod = iSeriesIndex % 12;
            switch (iSelectedSeriesMod)
            {
                case 0:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkTurquoise;
                    break;
                case 1:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkMagenta;
                    break;
                case 2:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkGreen;
                    break;
                case 3:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkOrange;
                    break;
                case 4:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkKhaki;
                    break;
                case 5:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkViolet;
                    break;
                case 6:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DeepPink;
                    break;
                case 7:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkGray;
                    break;
                case 8:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkCyan;
                    break;
                case 9:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkSlateBlue;
                    break;
                case 10:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkSalmon;
                    break;
                case 11:
                    m_grphTDRGraphicResult.Point[iSeriesIndex, PointIndex].Color = Color.DarkRed;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Update the color of the specified TDR series.
        /// </summary>
        /// <param name="iSeriesIndex">Index of series needing color update.</param>
        /// <returns>The color being set to the specified series.</returns>
        private Color SetSeriesColor(int iSeriesIndex)
        {
            // Sets the series colour from the index modulo 12 and returns it read back from the
            // chart.
            int iSelectedSeriesMod = iSeriesIndex % 12;
            switch (iSelectedSeriesMod)
            {
                case 0:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkTurquoise;
                    break;
                case 1:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkMagenta;
                    break;
                case 2:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkGreen;
                    break;
                case 3:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkOrange;
                    break;
                case 4:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkKhaki;
                    break;
                case 5:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkViolet;
                    break;
                case 6:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DeepPink;
                    break;
                case 7:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkGray;
                    break;
                case 8:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkCyan;
                    break;
                case 9:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkSlateBlue;
                    break;
                case 10:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkSalmon;
                    break;
                case 11:
                    m_grphTDRGraphicResult.Series[iSeriesIndex].Color = Color.DarkRed;
                    break;
                default:
                    break;
            }
            return m_grphTDRGraphicResult.Series[iSeriesIndex].Color;
        }

        /// <summary>
        /// Same table as SetSeriesColor without touching the chart; a negative index gives a
        /// negative remainder and returns Transparent.
        /// </summary>
        private Color GetSeriesColor(int iSeriesIndex)
        {
            Color objColor = Color.Transparent;
            int iSelectedSeriesMod = iSeriesIndex % 12;
            switch (iSelectedSeriesMod)
            {
                case 0:
                    objColor = Color.DarkTurquoise;
                    break;
                case 1:
                    objColor = Color.DarkMagenta;
                    break;
                case 2:
                    objColor = Color.DarkGreen;
                    break;
                case 3:
                    objColor = Color.DarkOrange;
                    break;
                case 4:
                    objColor = Color.DarkKhaki;
                    break;
                case 5:
                    objColor = Color.DarkViolet;
                    break;
                case 6:
                    objColor = Color.DeepPink;
                    break;
                case 7:
                    objColor = Color.DarkGray;
                    break;
                case 8:
                    objColor = Color.DarkCyan;
                    break;
                case 9:
                    objColor = Color.DarkSlateBlue;
                    break;
                case 10:
                    objColor = Color.DarkSalmon;
                    break;
                case 11:
                    objColor = Color.DarkRed;
                    break;
                default:
                    break;
            }

            return objColor;
        }

        /// <summary>
        /// Update the color of the radio button to the series' color
        /// </summary>
        /// <param name="radButton"></param>
        /// <param name="iSeriesIndex">The series index of the trace.</param>
        private void SetRadioButtonForeColor(ref RadioButton radButton, int iSeriesIndex)
        {
            // Enables the button as well as colouring it, so a button receives a trace and becomes
            // selectable in one call.
            int iSelectedSeriesMod = iSeriesIndex % 12;
            radButton.Enabled = true;
            switch (iSelectedSeriesMod)
            {
                case 0:
                    radButton.ForeColor = Color.DarkTurquoise;
                    break;
                case 1:
                    radButton.ForeColor = Color.DarkMagenta;
                    break;
                case 2:
                    radButton.ForeColor = Color.DarkGreen;
                    break;
                case 3:
                    radButton.ForeColor = Color.DarkOrange;
                    break;
                case 4:
                    radButton.ForeColor = Color.DarkKhaki;
                    break;
                case 5:
                    radButton.ForeColor = Color.DarkViolet;
                    break;
                case 6:
                    radButton.ForeColor = Color.DeepPink;
                    break;
                case 7:
                    radButton.ForeColor = Color.DarkGray;
                    break;
                case 8:
                    radButton.ForeColor = Color.DarkCyan;
                    break;
                case 9:
                    radButton.ForeColor = Color.DarkSlateBlue;
                    break;
                case 10:
                    radButton.ForeColor = Color.DarkSalmon;
                    break;
                case 11:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set the Tag property of a radio button to -1
        /// </summary>
        private void TurnOffRadioButtonColor(int SeriesIndex)
        {
            // Hides, disables and clears the tag of the button for series 0 to 3; other indexes do
            // nothing.
            int SelectedSeriesMod = SeriesIndex;

            switch (SelectedSeriesMod)
            {
                case 0:
                    radTrace1.ForeColor = Color.Transparent;
                    radTrace1.Tag = INVALID;
                    radTrace1.Enabled = false;
                    break;
                case 1:
                    radTrace2.ForeColor = Color.Transparent;
                    radTrace2.Tag = INVALID;
                    radTrace2.Enabled = false;
                    break;
                case 2:
                    radTrace3.ForeColor = Color.Transparent;
                    radTrace3.Tag = INVALID;
                    radTrace3.Enabled = false;
                    break;
                case 3:
                    radTrace4.ForeColor = Color.Transparent;
                    radTrace4.Tag = INVALID;
                    radTrace4.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hide the graphic of the specified series.
        /// </summary>
        private void HideGraphic(int SeriesIndex)
        {
            // Clears the radio button before hiding the series, so a hidden trace can no longer be
            // selected for offset changes.
            TurnOffRadioButtonColor(SeriesIndex);
            m_grphTDRGraphicResult.Series[SeriesIndex].Visible = false;
        }

        /// <summary>
        /// INVALID leaves the chart unchanged; the result is always true.
        /// </summary>
        private bool UpdateTraceGraphic(ref TraceGraphicDataInfo TGInfo, int iCheckValue)
        {
            if (iCheckValue == CHECKED)
            {
                DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
            }
            else if (iCheckValue == UNCHECKED)
            {
                HideGraphic(TGInfo.SeriesIndex);
            }
            return true;
        }

        /// <summary>
        /// Double the single quotes of a value that is pasted into a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string strValue)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example it's becomes it''s; null is returned as is.
            if (strValue == null)
            {
                return strValue;
            }
            return strValue.Replace("'", "''");
        }

        private bool AddTraceData(ref DataTable TableGeneral, ref DataTable TableDetail)
        {
            // Loads the selected trace's Trace row, adds one row to each grid table and copies the
            // stored parameters into TDRTraceMgr and the spinners; on a failed load nothing is
            // added and false is returned.
            string CameraNone;
            DbSelectInfo TraceQueryDetail = new DbSelectInfo();
            TraceQueryDetail.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
            TraceQueryDetail.AddFromTables("Trace");
            TraceQueryDetail.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.SelectedTraceKey) + "'", "=");

            // LoadRecord fills TraceQueryDetail.DbDataSet; the code below reads Rows[0], so it
            // needs the key to match a row.
            bool bResult = managerApplicationManager.LoadRecord(ref TraceQueryDetail);
            if (bResult)
            {
                DataRow Row = TableGeneral.NewRow();
                Row[Column_ProjectName] = managerApplicationManager.TDRTraceMgr.SelectedProjectName;
                Row["ProjectKey"] = managerApplicationManager.TDRTraceMgr.SelectedProjectKey;
                Row["TraceKey"] = managerApplicationManager.TDRTraceMgr.SelectedTraceKey;
                Row[Column_TraceName] = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["TraceName"].ToString();
                Row[Column_CableID] = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["CableID"].ToString();

                string strDateTime = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["LastModified"].ToString();

                DateTime tempDateTime;
                // An empty LastModified, as a DBNull cell gives through ToString, is replaced by
                // the current time.
                if (strDateTime == "")
                {
                    tempDateTime = DateTime.Now;
                }
                else
                {
                    tempDateTime = (DateTime)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["LastModified"];
                }

                // The grid shows the manager's string form of the date, not the raw value.
                managerApplicationManager.TDRTraceMgr.DateTimeToString(ref tempDateTime, out strDateTime);
                Row[Column_DateTime] = strDateTime;
                Row[Column_Note] = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Note"].ToString();
                TableGeneral.Rows.Add(Row);

                Row = TableDetail.NewRow();

                // SelectedRange keeps the raw stored range, and only the grid shows it converted.
                // The feet conversion truncates through the int cast, and time units show the ns
                // span of the range index.
                int iRange = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Range"];
                // The range index is taken from the stored range before any conversion, so it
                // stays valid whatever unit is shown.
                int iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(iRange);
                int Range = iRange;
                if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
                {
                    Range = (int)(Range * managerApplicationManager.MeterToFeetRatio);
                }
                else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
                {
                    Range = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(iRangeIndex);
                }

                Row[managerApplicationManager.TDRTraceDataMgr.Range] = Range;
                Row[Column_Pulse] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["PulseWidth"];
                Row[Column_Gain] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Gain"];

                // The VF is rounded to two decimals by RoundupData; the string goes to the grid
                // and its parsed value becomes SelectedVF.
                double dVF = (double)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["VelocityFactor"];
                string strVF = AppFunction.RoundupData(dVF, 2);
                dVF = Convert.ToDouble(strVF);

                Row["VF"] = strVF;
                Row[Column_Impedance] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Impedance"];

                // The FromTDR column is shown as the model.
                CameraNone = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["FromTDR"].ToString();

                Row[Column_Model] = CameraNone;
                TableDetail.Rows.Add(Row);

                //Blow they are what have been or will get into TraceGraphic struct.
                managerApplicationManager.TDRTraceMgr.SelectedRange = iRange;

                // These Selected* values are read later by the spacing, cursor range and report
                // code.
                managerApplicationManager.TDRTraceMgr.SelectedRangeIndex = iRangeIndex;

                // The point count is derived from the stored range, not read from the record.
                managerApplicationManager.TDRTraceMgr.SelectedPoints = managerApplicationManager.TDRTraceMgr.RangeToPoints(iRange);

                managerApplicationManager.TDRTraceMgr.SelectedPulse = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["PulseWidth"];

                managerApplicationManager.TDRTraceMgr.SelectedGain = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Gain"];

                managerApplicationManager.TDRTraceMgr.SelectedVF = dVF;

                managerApplicationManager.TDRTraceMgr.SelectedImpedance = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Impedance"];

                managerApplicationManager.TDRTraceMgr.SelectedCableID = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["CableID"].ToString();

                managerApplicationManager.TDRTraceMgr.SelectedTraceNote = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Note"].ToString();

                managerApplicationManager.TDRTraceMgr.SelectedZeroOffset = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["ZeroOffset"];

                managerApplicationManager.TDRTraceMgr.SelectedLastModified = tempDateTime;

                managerApplicationManager.TDRTraceMgr.SelectedModel = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["FromTDR"].ToString();

                m_grphTDRGraphicResult.ConstantLines[2].Value=(int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Value"];

                // Traces start unstretched; the ValueChanged this may raise is skipped by
                // m_bFirstGainValueChange, while m_iGain keeps the stored gain for UpdateGain.
                m_udGain.Value = 0;
                m_iGain = managerApplicationManager.TDRTraceMgr.SelectedGain;

                // A negative stored offset is set to 0, because the spinner below throws when
                // given a value under its minimum of 0.
                if (managerApplicationManager.TDRTraceMgr.SelectedZeroOffset < 0)
                {
                    managerApplicationManager.TDRTraceMgr.SelectedZeroOffset = 0;
                }

                m_udZeroOffset.Value = managerApplicationManager.TDRTraceMgr.SelectedZeroOffset;

                // A VF outside the spinner's range is replaced by 0.6 before it reaches the spinner.
                if (managerApplicationManager.TDRTraceMgr.SelectedVF < 0 || managerApplicationManager.TDRTraceMgr.SelectedVF > (double)m_udVF.Maximum)
                {
                    managerApplicationManager.TDRTraceMgr.SelectedVF = 0.6;
                }

                m_udVF.Value = (decimal)managerApplicationManager.TDRTraceMgr.SelectedVF;
                // Kept as the exact rounded string so a later save writes the same text.
                m_strVFValue = strVF;

                // Each load starts with the cursor position at 0.
                managerApplicationManager.TDRTraceMgr.SelectedCursorPosition = 0.0;
            }
            // Clears the query's data set, whether or not the load succeeded.
            TraceQueryDetail.Clear();
            return bResult;
        }

        /// <summary>
        /// Set the distance between two adjacent points as well as the maximum horizontal measure.
        /// </summary>
        /// <remarks> Note: the distance is in meters by default. </remarks>
        private void SetTwoPointDistanceAndAxisXMax()
        {
            // The TDR Graphic Scales
            m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.VelocityFactorObj.TwoPointDistance(managerApplicationManager.TDRTraceMgr.SelectedRange, managerApplicationManager.TDRTraceMgr.SelectedPoints, managerApplicationManager.TDRTraceMgr.SelectedVF);

            // Feet scale the spacing (meters) by MeterToFeetRatio. Time units use the range
            // index's ns spacing and ignore VF. AxisX.Max = spacing * points, e.g. 0.5 * 500 = 250.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_dTwoPointDistance = m_dTwoPointDistance * managerApplicationManager.MeterToFeetRatio;
            }
            else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
            {
                m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.RangeIndexToTwoPointNS(managerApplicationManager.TDRTraceMgr.SelectedRangeIndex);
            }
            m_grphTDRGraphicResult.AxisX.Max = m_dTwoPointDistance * (double)managerApplicationManager.TDRTraceMgr.SelectedPoints;
        }

        /// <summary>
        /// Set the distance between two adjacent points as well as the maximum horizontal measure.
        /// </summary>
        /// <remarks> Note: the distance is in meters by default. </remarks>  
        private void SetTwoPointDistanceAndAxisXMax(double dVF)
        {
            // The TDR Graphic Scales
            m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.VelocityFactorObj.TwoPointDistance(managerApplicationManager.TDRTraceMgr.SelectedRange, managerApplicationManager.TDRTraceMgr.SelectedPoints, dVF);

            // Same as the parameterless overload but with a VF not yet saved, so the spinner can
            // redraw without changing SelectedVF.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_dTwoPointDistance = m_dTwoPointDistance * managerApplicationManager.MeterToFeetRatio;
            }
            else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
            {
                m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.RangeIndexToTwoPointNS(managerApplicationManager.TDRTraceMgr.SelectedRangeIndex);
            }
            // For example a spacing of 0.5 and 500 points give an axis of 250.
            m_grphTDRGraphicResult.AxisX.Max = m_dTwoPointDistance * (double)managerApplicationManager.TDRTraceMgr.SelectedPoints;
        }

        private void SetTwoPointDistance()
        {
            // The TDR Graphic Scales
            m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.VelocityFactorObj.TwoPointDistance(managerApplicationManager.TDRTraceMgr.SelectedRange, managerApplicationManager.TDRTraceMgr.SelectedPoints, managerApplicationManager.TDRTraceMgr.SelectedVF);

            // Same conversion as SetTwoPointDistanceAndAxisXMax but leaves AxisX.Max unchanged.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_dTwoPointDistance = m_dTwoPointDistance * managerApplicationManager.MeterToFeetRatio;
            }
            else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
            {
                m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.RangeIndexToTwoPointNS(managerApplicationManager.TDRTraceMgr.SelectedRangeIndex);
            }
        }

        /// <summary>
        ///  Add the trace parameters to the specified table.
        /// </summary>
        /// <param name="Table">takes in the table from the sender and adds the specific datafields to that table.</param>
        /// <remarks>Entered a table that has the datafields and adding the specific datafields relating to that section.
        /// Load the record and assumes that the record already the table in question.</remarks>
        private bool AddTraceParameterData(ref DataTable Table)
        {
            // Builds only the detail row for the selected trace and leaves the TDRTraceMgr
            // Selected* values untouched; used when the unit changes.
            DataRow Row;

            DbSelectInfo TraceQueryDetail = new DbSelectInfo();
            TraceQueryDetail.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
            TraceQueryDetail.AddFromTables("Trace");
            TraceQueryDetail.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.SelectedTraceKey) + "'", "=");

            bool bResult = managerApplicationManager.LoadRecord(ref TraceQueryDetail);
            if (bResult)
            {
                Row = Table.NewRow();

                // Range is converted as in AddTraceData, except that nanoseconds use
                // SelectedRangeIndex instead of an index recomputed from this record.
                int iTemp1 = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Range"];

                if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
                {
                    iTemp1 = (int)(iTemp1 * managerApplicationManager.MeterToFeetRatio);
                }
                else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
                {
                    iTemp1 = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(managerApplicationManager.TDRTraceMgr.SelectedRangeIndex);
                }

                Row[managerApplicationManager.TDRTraceDataMgr.Range] = iTemp1;
                Row[Column_Pulse] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["PulseWidth"];
                Row[Column_Gain] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Gain"];

                double dVelocityFactor = (double)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["VelocityFactor"];
                string strTemp = AppFunction.RoundupData(dVelocityFactor, 2);
                dVelocityFactor = Convert.ToDouble(strTemp);

                Row["VF"] = strTemp;
                Row[Column_Impedance] = (int)TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["Impedance"];
                Row[Column_Model] = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["FromTDR"].ToString();

                // The row is added only when the load succeeded; the query is cleared either way.
                Table.Rows.Add(Row);
            }
            TraceQueryDetail.Clear();
            return bResult;
        }

        /// <summary>
        /// Update the graphics of the two dual mode traces and their difference.
        /// </summary>
        /// <remarks>
        /// This method is used in TDRReports class to generate the graphic appeared in the report or printout.
        /// </remarks>
        public void GenerateTraceCurrentPageDualGraphicForReport()
        {
            // The TDR Graphic Scales
            InitializeGraphicControl(m_dTwoPointDistance * managerApplicationManager.TDRTraceMgr.SelectedPoints);
            // The chart is reset with the current spacing, then only the dual pair and their
            // difference are drawn, all with gain 0.
            HideAllGraphics();
            Color objColor;
            // Either trace of the pair may be null, and each is drawn on its own if present.
            if (m_TGData1 != null)
            {
                m_grphTDRGraphicResult.SerLeg[m_TGData1.SeriesIndex] = m_TGData1.TraceName;
                DisplayGraphic(ref m_TGData1, 0, out objColor);
                // We need to memorize it so as to dispaly the skecthed collor when create report action is on.
                m_TGData1.Color = objColor;
            }

            if (m_TGData2 != null)
            {
                m_grphTDRGraphicResult.SerLeg[m_TGData2.SeriesIndex] = m_TGData2.TraceName;
                DisplayGraphic(ref m_TGData2, 0, out objColor);
                // We need to memorize it so as to dispaly the skecthed collor when create report action is on.
                m_TGData2.Color = objColor;
            }

            // The difference needs both traces already on the chart, since it reads their plotted
            // values.
            if (m_TGData1 != null && m_TGData2 != null)
            {
                DisplayDualGraphicDifference(4, ref m_TGData1, ref m_TGData2, out objColor);
            }
        }

        /// <summary>
        /// Update the graphics of all the traces currently appeared on the grid.
        /// </summary>
        /// <remarks>
        /// 1) Since the traces on the current grid might not be all that were originally on the grid, therefore, 
        ///    we need to update the scale of X-Axis as well as each point's horizontal position. 
        /// 2) This method is used in TDRReports class to generate the graphic appeared in the report or printout.
        /// </remarks>
        public void GenerateTraceCurrentPageGraphicForReport()
        {
            // The TDR Graphic Scales
            InitializeGraphicControl(m_dTwoPointDistance * managerApplicationManager.TDRTraceMgr.SelectedPoints);
            // Draws every listed trace again with the current gain and stores each series colour
            // on the trace for the report legend.
            HideAllGraphics();

            TraceGraphicDataInfo TGInfo;
            Color objColor;
            // Entries are used without a null check, unlike DisplayAllSelectedTraceGraphic.
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];

                m_grphTDRGraphicResult.SerLeg[TGInfo.SeriesIndex] = TGInfo.TraceName;
                DisplayGraphic(ref TGInfo, (int)m_udGain.Value, out objColor);
                // We need to memorize it so as to dispaly the skecthed collor when create report action is on.
                TGInfo.Color = objColor;
            }
        }

        /// <summary>
        /// In the Summary Report for buildiing the graphic for each trace.
        /// </summary>
        public void InitializeGraphicControl(int iSelectedRange, int iSelectedPoints, double dSelectedVF)
        {
            // The TDR Graphic Scales
            m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.VelocityFactorObj.TwoPointDistance(iSelectedRange, iSelectedPoints, dSelectedVF);

            // Computes the spacing for the given range, points and VF, converting to feet or
            // replacing it with the nanosecond spacing, then resets the chart to spacing × points.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_dTwoPointDistance = m_dTwoPointDistance * managerApplicationManager.MeterToFeetRatio;
            }
            else if (managerApplicationManager.UnitSelected == UnitEnum.TimeUnit_NS)
            {
                // The range index comes from the given range, not SelectedRangeIndex, so each
                // summary trace gets its own time spacing.
                int iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(iSelectedRange);
                m_dTwoPointDistance = managerApplicationManager.TDRTraceMgr.RangeIndexToTwoPointNS(iRangeIndex);
            }
            // For example spacing 0.5 and 1000 points give an X axis of 500.
            InitializeGraphicControl(m_dTwoPointDistance * iSelectedPoints);
        }

        /// <summary>
        /// In the Summary Report for graphically building the graphic of the specified trace.
        /// </summary>
        /// <remarks>
        /// 1) It is different from the DisplayGraphic() method because no need to update SeriesIndex. It knows in advance this is the only series to be displayed.
        /// 2) So the series' index is zero.
        /// 3) Ineffeciency exists when Summary Report Run, that is for each trace it loads the trace data.
        /// </remarks>
        public void GenerateTraceGraphicAtTraceLevelForReport(ref byte[] bytTraceGraphic, string strTraceName, int iValue)
        {
            //Update the constant line
            m_grphTDRGraphicResult.ConstantLines[2].Value = iValue;
            m_grphTDRGraphicResult.ConstantLines[2].Color = System.Drawing.Color.Transparent;

            // Series 0 is the one InitializeGraphic filled and hid; it is reused here for the
            // single report trace.
            m_grphTDRGraphicResult.Series[0].Visible = true;
            m_grphTDRGraphicResult.SerLeg[0] = strTraceName;

            double dX;
            for (int i = 0; i < bytTraceGraphic.Length; i++)
            {
                // X = (i + 1) × spacing with no offset, ratio or gain; for spacing 0.25 sample 0
                // sits at 0.25. The overload with range, points and VF must set the spacing first.
                dX = (i + 1) * m_dTwoPointDistance;
                m_grphTDRGraphicResult.XValue[0, i]= dX;
                m_grphTDRGraphicResult.Value[0, i]=bytTraceGraphic[i];
            }

            // SetSeriesColor should be set to the first series index.
            SetSeriesColor(0);
        }

        public void UpdateTraceDataWithUnitChange()
        {
            // The old detail table is emptied, then replaced by a new one whose Range header and
            // values match the new unit.
            DataTable dataTableTraceData = (DataTable)m_grdTDRInfo1.DataSource;
            if (dataTableTraceData != null)
            {
                dataTableTraceData.Clear();
            }
            BuildTraceDataTableDetail(out dataTableTraceData);
            AddTraceParameterData(ref dataTableTraceData);
            m_grdTDRInfo1.DataSource = dataTableTraceData;
            m_grdTDRInfo1.DataBind();

            // Spacing and axis are recomputed for the new unit before cursors and traces are
            // redrawn.
            SetTwoPointDistanceAndAxisXMax();

            // VF and Save are enabled only for distance units, as in InitializeDataControls.
            if (managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Meter || managerApplicationManager.UnitSelected == UnitEnum.DistanceUnit_Feet)
            {
                m_udVF.Enabled = true;
                btnSaveParameter.Enabled = true;
            }
            else
            {
                m_udVF.Enabled = false;
                btnSaveParameter.Enabled = false;
            }

            double dCursor;
            // Cursors keep their sample index and only their displayed values change; for example
            // indexes 40 and 100 at spacing 0.5 show 20, 50 and a distance of 30.
            dCursor = m_scbCursor1.Value * m_dTwoPointDistance;
            txtCursor1.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();
            dCursor = m_scbCursor2.Value * m_dTwoPointDistance;
            txtCursor2.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();
            dCursor = (m_scbCursor2.Value - m_scbCursor1.Value) * m_dTwoPointDistance;
            txtDistance.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();

            // The manager updates each trace's data for the unit before the traces are drawn
            // again.
            managerApplicationManager.TDRTraceMgr.UpdateAllTraceDataWithUnitChange();
            DisplayAllSelectedTraceGraphic();
            m_grphTDRGraphicResult.AxisX.Title.Text = managerApplicationManager.TDRTraceDataMgr.Distance;
        }

        private void BuildTraceDataTableDetail(out DataTable Table)
        {
            DataColumn DataCol;
            Table = new DataTable("DataDetail");

            // The Range header comes from TDRTraceDataMgr.Range, so it follows the selected unit;
            // every column is a string.
            DataCol = new DataColumn(managerApplicationManager.TDRTraceDataMgr.Range, Type.GetType("System.String"));   //m_TDRGraphic.Range,8
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_Pulse, Type.GetType("System.String"));                  //m_TDRGraphic.Pulse,8
            Table.Columns.Add(DataCol);
            // "VF" is a literal name that UpdateVF writes and the layout handler aligns.
            DataCol = new DataColumn("VF", Type.GetType("System.String"));                                  //m_TDRGraphic.VF                               
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_Gain, Type.GetType("System.String"));                                  //m_TDRGraphic.Gain,6
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_Impedance, Type.GetType("System.String"));                                 //m_TDRGraphic.Impedance
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_Model, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
        }

        /// <summary>
        /// Build the general info about Traces that includes Current Project, Trace Name, Cable ID, DateTime and etc.
        /// </summary>
        private void BuildTraceDataTableGeneral(out DataTable Table)
        {
            DataColumn DataCol;
            Table = new DataTable("DataGeneral");

            DataCol = new DataColumn(Column_ProjectName, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            // ProjectKey and TraceKey are literal names, hidden in the grid layout but read by the
            // double-click, delete and save handlers.
            DataCol = new DataColumn("ProjectKey", Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_TraceName, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn("TraceKey", Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_CableID, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_DateTime, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
            DataCol = new DataColumn(Column_Note, Type.GetType("System.String"));
            Table.Columns.Add(DataCol);
        }

        /// <summary>
        /// Move cursor 1 to the left by one unit.
        /// </summary>
        private void btnCursorBarToLeft_Click(object sender, System.EventArgs e)
        {
            // Moves the red cursor line by one axis unit, not one sample spacing, and leaves the
            // scroll bar and text unchanged.
            m_grphTDRGraphicResult.ConstantLines[0].Value = m_grphTDRGraphicResult.ConstantLines[0].Value - 1;
        }

        /// <summary>
        /// Move cursor 1 to the right by one unit.
        /// </summary>

        private void btnCursorBarToRight_Click(object sender, System.EventArgs e)
        {
            // Same as the left move, in the other direction.
            m_grphTDRGraphicResult.ConstantLines[0].Value = m_grphTDRGraphicResult.ConstantLines[0].Value + 1;
        }

        private UltraGridRow SelectRow(ref UltraGrid grdControl, MouseEventArgs e)
        {
            // Hit-tests the grid at the mouse point; null when the point is not over a row.
            Point clickLoc = new Point(e.X, e.Y);
            Infragistics.Win.UIElement theUIElement = grdControl.DisplayLayout.UIElement.ElementFromPoint(clickLoc);

            UltraGridRow theRow = null;
            if (theUIElement != null)
            {
                // GetContext walks up from the element to the row containing it.
                theRow = (UltraGridRow)theUIElement.GetContext(typeof(UltraGridRow));
            }

            return theRow;
        }

        private UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, MouseEventArgs e)
        {
            Point clickLoc = new Point(e.X, e.Y);
            Infragistics.Win.UIElement theUIElement = Grid.DisplayLayout.UIElement.ElementFromPoint(clickLoc);

            UltraGridCell theCell = null;
            if (theUIElement != null)
            {
                theCell = (UltraGridCell)theUIElement.GetContext(typeof(UltraGridCell));
                if (theCell != null)
                {
                    // Only cells of a Boolean column count as check boxes; any other cell gives
                    // null.
                    if (theCell.Column.DataType == System.Type.GetType("System.Boolean"))
                        return theCell;
                    else
                        return null;
                }
            }
            return theCell;
        }

        /// <summary>
        /// Update the check box if it is selected, the method also returns the state of the check box cell.
        /// </summary>
        /// <param name="Grid"></param>
        /// <param name="e"></param>
        /// <param name="CheckBoxSelected"></param>
        /// <param name="CheckValue"></param>
        /// <returns></returns>
        private bool UpdateCheckBoxIfItIsSelected(ref UltraGrid Grid, MouseEventArgs e, out bool CheckBoxSelected, out int CheckValue)
        {
            //The value of CheckValue will only be INVALID when the check box is not selected at all.
            //The value of CheckValue will be CHECKED when the check box is selected and previously it is not "checked"
            //The value of CheckValue will be UNCHECKED when the check box is selected and previously it is "checked"
            UltraGridCell theCell;
            bool CheckBoxValue = false;
            bool Found = false;
            CheckValue = INVALID;
            CheckBoxSelected = false;
            theCell = GetCheckBoxCell(ref Grid, e);
            if (theCell != null)
            {
                CheckBoxSelected = true;
                // The cell value is cast straight to bool, so a DBNull cell makes this throw.
                CheckBoxValue = (bool)theCell.Value;

                if (!CheckBoxValue)
                {
                    // A box can be checked only while fewer than four traces are shown; at four
                    // the click returns true with CheckValue still INVALID.
                    if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count < 4)
                    {
                        theCell.Value = true;
                        CheckValue = CHECKED;
                    }
                }
                else
                {
                    theCell.Value = false;
                    CheckValue = UNCHECKED;
                }
                Found = true;
            }
            return Found;
        }

        private void GetRadioButtonSeriesIndex(ref RadioButton radButton, out int iSeriesIndex)
        {
            iSeriesIndex = INVALID;

            string[] strResults;
            string strTag = radButton.Tag.ToString();
            strResults = strTag.Split('+');

            // A tag with fewer than two parts, such as INVALID's "-1", leaves the index INVALID.
            if (strResults.Length < 2)
            {
                return;
            }
            else if (strResults.Length == 5)
            {
                // Five parts is the linked form, whose series index is the last field.
                iSeriesIndex = Convert.ToInt32(strResults[4]);
            }
            else
            {
                // Any other count reads field 2; for example "key+Trace A+2" gives series 2.
                iSeriesIndex = Convert.ToInt32(strResults[2]);
            }
        }

        private void DisableAllRadioButtonVariables()
        {
            // Unlike DisableRadioButton, this keeps tags and zero-offset slots, so the buttons can
            // be re-enabled with their data intact.
            radTrace1.Enabled = false;
            radTrace1.ForeColor = Color.Transparent;
            radTrace2.Enabled = false;
            radTrace2.ForeColor = Color.Transparent;
            radTrace3.Enabled = false;
            radTrace3.ForeColor = Color.Transparent;
            radTrace4.Enabled = false;
            radTrace4.ForeColor = Color.Transparent;
        }

        private void InitializeRadioButtons()
        {
            radTrace1.Enabled = false;
            radTrace1.ForeColor = Color.Transparent;
            radTrace2.Enabled = false;
            radTrace2.ForeColor = Color.Transparent;
            radTrace3.Enabled = false;
            radTrace3.ForeColor = Color.Transparent;
            radTrace4.Enabled = false;
            radTrace4.ForeColor = Color.Transparent;
        }

        private void CheckRadioButton(int iSeriesIndex)
        {
            // All four states are set explicitly; an index outside 0 to 3 leaves every button
            // unchanged.
            if (iSeriesIndex == 0)
            {
                radTrace1.Checked = true;
                radTrace2.Checked = false;
                radTrace3.Checked = false;
                radTrace4.Checked = false;
            }
            else if (iSeriesIndex == 1)
            {
                radTrace2.Checked = true;
                radTrace1.Checked = false;
                radTrace3.Checked = false;
                radTrace4.Checked = false;
            }
            else if (iSeriesIndex == 2)
            {
                radTrace3.Checked = true;
                radTrace1.Checked = false;
                radTrace2.Checked = false;
                radTrace4.Checked = false;
            }
            else if (iSeriesIndex == 3)
            {
                radTrace4.Checked = true;
                radTrace1.Checked = false;
                radTrace2.Checked = false;
                radTrace3.Checked = false;
            }
        }

        private void SetRadioButtonVariablesForLinkedTrace(string strTraceKey, string strTraceName, string strLinkedTraceKey, string strLinkedTraceName, int iSeriesIndex, int iZeroOffset)
        {
            // Fills the button for series 0 to 3 with a five-field tag, for example "k1+A+k2+B+1",
            // stores the offset in that series' slot and shows it in the spinner only if the
            // button is already checked.
            if (iSeriesIndex == 0)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = iZeroOffset;
                radTrace1.Enabled = true;
                radTrace1.Tag = strTraceKey + "+" + strTraceName + "+" + strLinkedTraceKey + "+" + strLinkedTraceName + "+" + iSeriesIndex;
                radTrace1.Text = Radio1LinkedLine;
                SetRadioButtonForeColor(ref radTrace1, iSeriesIndex);
                if (radTrace1.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 1)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = iZeroOffset;
                radTrace2.Enabled = true;
                radTrace2.Tag = strTraceKey + "+" + strTraceName + "+" + strLinkedTraceKey + "+" + strLinkedTraceName + "+" + iSeriesIndex;
                radTrace2.Text = Radio2LinkedLine;
                SetRadioButtonForeColor(ref radTrace2, iSeriesIndex);
                if (radTrace2.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 2)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = iZeroOffset;
                radTrace3.Enabled = true;
                radTrace3.Tag = strTraceKey + "+" + strTraceName + "+" + strLinkedTraceKey + "+" + strLinkedTraceName + "+" + iSeriesIndex;
                radTrace3.Text = Radio3LinkedLine;
                SetRadioButtonForeColor(ref radTrace3, iSeriesIndex);
                if (radTrace3.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 3)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = iZeroOffset;
                radTrace4.Enabled = true;
                radTrace4.Tag = strTraceKey + "+" + strTraceName + "+" + strLinkedTraceKey + "+" + strLinkedTraceName + "+" + iSeriesIndex;
                radTrace4.Text = Radio4LinkedLine;
                SetRadioButtonForeColor(ref radTrace4, iSeriesIndex);
                if (radTrace4.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
        }

        private void DisableRadioButton(int iSeriesIndex)
        {
            // Clears the slot to 0 and the tag to INVALID as well as hiding the button, so a later
            // redraw of that series starts without an offset.
            if (iSeriesIndex == 0)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = 0;
                radTrace1.Enabled = false;
                radTrace1.ForeColor = Color.Transparent;
                radTrace1.Tag = INVALID;
            }
            else if (iSeriesIndex == 1)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = 0;
                radTrace2.Enabled = false;
                radTrace2.ForeColor = Color.Transparent;
                radTrace2.Tag = INVALID;
            }
            else if (iSeriesIndex == 2)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = 0;
                radTrace3.Enabled = false;
                radTrace3.ForeColor = Color.Transparent;
                radTrace3.Tag = INVALID;
            }
            else if (iSeriesIndex == 3)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = 0;
                radTrace4.Enabled = false;
                radTrace4.ForeColor = Color.Transparent;
                radTrace4.Tag = INVALID;
            }
        }

        private void SetRadioButtonVariables(string strTraceKey, string strTraceName, int iSeriesIndex, int iZeroOffset)
        {
            // Same as the linked form but with the three-field tag "key+name+series".
            if (iSeriesIndex == 0)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = iZeroOffset;
                radTrace1.Enabled = true;
                radTrace1.Tag = strTraceKey + "+" + strTraceName + "+" + iSeriesIndex;
                radTrace1.Text = Radio1Line;
                SetRadioButtonForeColor(ref radTrace1, iSeriesIndex);
                if (radTrace1.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 1)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = iZeroOffset;
                radTrace2.Enabled = true;
                radTrace2.Tag = strTraceKey + "+" + strTraceName + "+" + iSeriesIndex;
                radTrace2.Text = Radio2Line;
                SetRadioButtonForeColor(ref radTrace2, iSeriesIndex);
                if (radTrace2.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 2)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = iZeroOffset;
                radTrace3.Enabled = true;
                radTrace3.Tag = strTraceKey + "+" + strTraceName + "+" + iSeriesIndex;
                radTrace3.Text = Radio3Line;
                SetRadioButtonForeColor(ref radTrace3, iSeriesIndex);
                if (radTrace3.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
            else if (iSeriesIndex == 3)
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = iZeroOffset;
                radTrace4.Enabled = true;
                radTrace4.Tag = strTraceKey + "+" + strTraceName + "+" + iSeriesIndex;
                radTrace4.Text = Radio4Line;
                SetRadioButtonForeColor(ref radTrace4, iSeriesIndex);
                if (radTrace4.Checked == true)
                {
                    m_udZeroOffset.Value = iZeroOffset;
                }
            }
        }

        /// <summary>
        /// Show the graphic of a checked trace node, remove it for an unchecked one.
        /// </summary>
        /// <param name="Node"></param>
        public void UpdateTDRGraphic(ref UltraTreeNode Node)
        {
            // Adds or removes one trace's graphic for a checked or unchecked tree node, keeping
            // the radio buttons, legend and dual-mode view in step.
            byte[] data;
            TraceGraphicDataInfo TGInfo;
            bool bResult;

            string strProjectKey = "";
            string strProjectName = "";
            string strTraceKey = "";
            string strTraceName = "";
            string strLinkedTraceKey = "";
            string strLinkedTraceName = "";

            // Node keys have five '+' separated fields: a root, project key, project name, trace
            // key and trace name.
            strTraceKey = Node.Key;
            String[] results = strTraceKey.Split('+');

            strProjectKey = results[1];
            strProjectName = results[2];
            strTraceKey = results[3];
            strTraceName = results[4];

            if (Node.CheckedState == CheckState.Checked)
            {
                // The first trace also sets the axis and shows the legend.
                if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 0)
                {
                    m_grphTDRGraphicResult.AxisX.Max = m_dTwoPointDistance * (double)managerApplicationManager.TDRTraceMgr.SelectedPoints;
                    EnableSerLegBox(true);
                }

                DataTable TraceData;
                // A trace without data is not added and the node stays checked.
                bResult = managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strTraceKey, out TraceData);
                if (!bResult)			//if no data in the trace, then return.
                {
                    return;
                }
                string strErrMsg;
                int iSeriesIndex;
                // Returns null when no series is free, in which case the node is unchecked below
                // with a message.
                TGInfo = managerApplicationManager.TDRTraceMgr.AddTraceGraphicData(strProjectKey, strProjectName, ref TraceData, out iSeriesIndex);
                TraceData.Clear();

                if (TGInfo != null)
                {
                    // Ratio scales this trace's own sample spacing to the shown one; for example
                    // 1.0 / 0.5 = 2 places its points twice as far apart.
                    TGInfo.Ratio = TGInfo.TwoPointDistance / m_dTwoPointDistance;
                }
                else
                {
                    // The manager's flag is set before the node is unchecked in code.
                    managerApplicationManager.TDRTraceMgr.UncheckedSet = true;
                    Node.CheckedState = CheckState.Unchecked;
                    strErrMsg = managerApplicationManager.LangTranslation.GetText("MegSelectedTraceReachMaximum");
                    MessageBox.Show(strErrMsg);
                    return;
                }

                if (chkDualMode.Checked && managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 1)
                {
                    //update dual mode controls.
                    txtDualTraces.Enabled = true;
                    btnDualModeSelect.Enabled = true;
                    btnCreateReport.Enabled = true;
                    //Add current checked trace into the TraceList first,then call BuildDualModeTraceGraphic().
                    if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 2)
                    {
                        // The pair is built only when this check makes exactly two traces; with
                        // three or more, the dual view keeps its current pair and the new trace is
                        // not drawn.
                        BuildDualModeTraceGraphic();
                    }
                }
                else
                {
                    // Dual mode with a single trace has nothing to compare, so reporting is
                    // disabled.
                    if (chkDualMode.Checked && managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 1)
                    {
                        btnCreateReport.Enabled = false;
                    }
                    else
                    {
                        btnCreateReport.Enabled = true;
                    }

                    // FindTraceGraphicInfo below replaces TGInfo with the list's own entry, so the
                    // link and offset are set on the stored object.
                    m_grphTDRGraphicResult.SerLeg[iSeriesIndex] = strTraceName;
                    managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(strTraceKey, out strLinkedTraceKey);
                    managerApplicationManager.TDRTraceMgr.FindTraceGraphicInfo(strTraceKey, out TGInfo);
                    if (strLinkedTraceKey != "")
                    {
                        TGInfo.LinkedTraceKey = strLinkedTraceKey;
                    }
                    // Must precede DisplayGraphic, which reads the offset back from the slot.
                    SetAdjustedTraceZeroOffset(iSeriesIndex, ref TGInfo);

                    // ' We are doing some fix up on the sample data list because they are not terminated very cleanly.
                    TGInfo.fixupSamples();

                    DisplayGraphic(ref TGInfo, (int)m_udGain.Value);

                    if (strLinkedTraceKey == "")
                    {
                        SetRadioButtonVariables(strTraceKey, strTraceName, iSeriesIndex, TGInfo.ZeroOffset);
                    }
                    else
                    {
                        managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName);
                        // A linked key whose name cannot be found falls back to the plain
                        // three-field tag.
                        if (strLinkedTraceName == "")
                        {
                            SetRadioButtonVariables(strTraceKey, strTraceName, iSeriesIndex, TGInfo.ZeroOffset);
                        }
                        else
                        {
                            SetRadioButtonVariablesForLinkedTrace(strTraceKey, strTraceName, strLinkedTraceKey, strLinkedTraceName, iSeriesIndex, TGInfo.ZeroOffset);
                        }
                    }
                }
            }
            else
            {
                int iSeriesIndex = 0;
                // Returns false when the trace was not drawn, and otherwise its bytes and the
                // freed series index.
                bResult = managerApplicationManager.TDRTraceMgr.RemoveTraceGraphicData(strTraceKey, out data, out iSeriesIndex);
                if (!bResult)			//if the view does not draw the trace, then return.
                {
                    return;
                }

                // With no traces left the dual pair is dropped and the legend hidden.
                if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 0)
                {
                    m_TGData1 = null;
                    m_TGData2 = null;
                    EnableSerLegBox(false);
                }

                // The removed trace's data and series are published as the current selection.
                managerApplicationManager.TDRTraceMgr.SelectedTraceGraphicData = data;
                managerApplicationManager.TDRTraceMgr.SelectedSeriesIndex = iSeriesIndex;

                // it's also the trigger to clear a single trace graphic.
                m_grphTDRGraphicResult.SerLeg[iSeriesIndex] = "";
                // The button is cleared before the series is hidden; HideGraphic clears it again.
                DisableRadioButton(iSeriesIndex);
                HideGraphic(iSeriesIndex);

                // In dual mode one remaining trace returns to the normal view, while two or more
                // rebuild the pair from the first two in the list.
                if (chkDualMode.Checked)
                {
                    if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 1)
                    {
                        InitializeGraphicControl(m_dTwoPointDistance * managerApplicationManager.TDRTraceMgr.SelectedPoints);
                        DisplayAllSelectedTraceGraphic();
                        txtDualTraces.Enabled = false;
                        btnDualModeSelect.Enabled = false;
                        btnCreateReport.Enabled = false;
                    }
                    else if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 1)
                    {
                        BuildDualModeTraceGraphic();
                    }
                }
            }
        }

        /// <summary>
        /// Searches the category nodes under the trace node's grandparent for the item whose key
        /// field 3 equals the linked key; null if the node has no grandparent or no match.
        /// </summary>
        private void FindLinkedTraceNode(ref UltraTreeNode TraceNode, string strLinkedTraceKey, out UltraTreeNode LinkedTraceNode)
        {
            LinkedTraceNode = null;
            string[] results;
            string strParKey;
            string strTraceKey;

            if (TraceNode == null || TraceNode.Parent == null || TraceNode.Parent.Parent == null)
                return;

            UltraTreeNode theCatNode;
            UltraTreeNode theItemNode;
            for (int i = 0; i < TraceNode.Parent.Parent.Nodes.Count; i++)
            {
                theCatNode = TraceNode.Parent.Parent.Nodes[i];
                for (int j = 0; j < theCatNode.Nodes.Count; j++)
                {
                    theItemNode = theCatNode.Nodes[j];
                    strParKey = theItemNode.Key;
                    results = strParKey.Split('+');
                    strTraceKey = results[3];
                    if (strTraceKey == strLinkedTraceKey)
                    {
                        LinkedTraceNode = theItemNode;
                        // break leaves only the inner loop, so a later category with the same key
                        // replaces the match.
                        break;
                    }
                }
            }
        }

        private void SetTransparentInLegendBoxForNoTraceName()
        {
            for (int i = 0; i < m_grphTDRGraphicResult.SerLeg.Count; i++)
            {
                // Series with an empty legend name are made transparent.
                if (m_grphTDRGraphicResult.SerLeg[i].ToString() == "")
                {
                    m_grphTDRGraphicResult.Series[i].Color = Color.Transparent;
                }
            }
        }

        private void m_grdTDRInfo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Key columns stay in the table for code but are hidden.
            e.Layout.Bands[0].Columns["ProjectKey"].Hidden = true;
            e.Layout.Bands[0].Columns["TraceKey"].Hidden = true;

            e.Layout.Bands[0].Columns[Column_Note].Width = 250;
            e.Layout.Bands[0].Columns[Column_DateTime].Width = 150;

            e.Layout.Bands[0].Columns[Column_Note].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_ProjectName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_CableID].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_TraceName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_DateTime].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Show or hide the series legend box.
        /// </summary>
        private void EnableSerLegBox(bool bEnabled)
        {
            // The legend is shown at a width of 90 or hidden.
            if (bEnabled)
            {
                m_grphTDRGraphicResult.SerLegBox = true;
                m_grphTDRGraphicResult.SerLegBoxObj.Width = 90;
            }
            else
            {
                m_grphTDRGraphicResult.SerLegBox = false;
            }
        }

        private void m_scbCursor1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // The scroll value is a sample index; for example index 120 at spacing 0.5 puts cursor
            // 1 at 60.
            double dTempValue = e.NewValue * m_dTwoPointDistance;
            m_grphTDRGraphicResult.ConstantLines[0].Value = dTempValue;
            txtCursor1.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dTempValue, 3).ToString();

            // Distance is cursor 2 minus cursor 1, so it is negative when cursor 1 is to the
            // right.
            dTempValue = (m_scbCursor2.Value - e.NewValue) * m_dTwoPointDistance;
            txtDistance.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dTempValue, 3).ToString();
            // Writes both cursor values to the monitor log.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRResultDetail.cs", "m_scbCursor1_Scroll()", "Check Cursor1 Values.", "m_grphTDRGraphicResult.ConstantLines[0].Value", m_grphTDRGraphicResult.ConstantLines[0].Value.ToString(), "e.OldValue", e.OldValue.ToString(), "e.NewValue", e.NewValue.ToString());
        }

        private void m_scbCursor2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Mirrors the cursor 1 handler for the green line.
            double dTempValue = e.NewValue * m_dTwoPointDistance;
            m_grphTDRGraphicResult.ConstantLines[1].Value =dTempValue;
            txtCursor2.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dTempValue, 3).ToString();
            dTempValue = (e.NewValue - m_scbCursor1.Value) * m_dTwoPointDistance;
            txtDistance.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dTempValue, 3).ToString();
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRResultDetail.cs", "m_scbCursor2_Scroll()", "Check Cursor2 Values.", "m_grphTDRGraphicResult.ConstantLines[0].Value", m_grphTDRGraphicResult.ConstantLines[0].Value.ToString(), "txtCursor1.Text", txtCursor1.Text, "txtDistance.Text", txtDistance.Text);
        }

        private void m_udVF_Click(object sender, System.EventArgs e)
        {
        }

        private void m_udVF_ValueChanged(object sender, System.EventArgs e)
        {
            // The first change after a load is the value AddTraceData set, so it is skipped.
            if (m_bFirstVFValueChange == true)
            {
                m_bFirstVFValueChange = false;
                return;
            }

            double dUpDown = (double)m_udVF.Value;

            // Redraws with the unsaved VF; SelectedVF and the database change only on Save.
            UpdateGraphicAndCursors(dUpDown);

            // Round it up to the 2 decimal
            m_strVFValue = AppFunction.RoundupData(dUpDown, 2);

            // Marks VF as the last parameter changed.
            m_enumParameter = ParameterEnum.VF;
        }

        private void UpdateGraphicAndCursors(double dVF)
        {
            // Sets the cursor 1 and cursor 2 positions
            SetTwoPointDistanceAndAxisXMax(dVF);
            // The spacing and axis follow the spinner's VF, and every shown trace and both cursors
            // are placed again.
            double dCursor;

            TraceGraphicDataInfo TGInfo;
            // Outside dual mode every listed trace is redrawn with the current gain.
            if (!chkDualMode.Checked)
            {
                for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                {
                    TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                    if (TGInfo != null)
                    {
                        DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
                    }
                }
            }
            else //in Dual Mode
            {
                // In dual mode only the pair and their difference are redrawn, at gain 0, as when
                // the pair was built.
                if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count >= 2)
                {
                    if (m_TGData1 != null && m_TGData2 != null)
                    {
                        DisplayGraphic(ref m_TGData1, 0);
                        DisplayGraphic(ref m_TGData2, 0);
                        DisplayDualGraphicDifference(4, ref m_TGData1, ref m_TGData2);
                    }
                }
                else if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 1)
                {
                    TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[0];
                    if (TGInfo != null)
                    {
                        DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
                    }
                }
            }

            // Cursors keep their sample index; for index 40 a spacing change from 0.5 to 0.6 moves
            // cursor 1 from 20 to 24.
            dCursor = m_scbCursor1.Value * m_dTwoPointDistance;
            txtCursor1.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();
            m_grphTDRGraphicResult.ConstantLines[0].Value = dCursor;

            dCursor = m_scbCursor2.Value * m_dTwoPointDistance;
            txtCursor2.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();

            m_grphTDRGraphicResult.ConstantLines[1].Value = dCursor;

            dCursor = (m_scbCursor2.Value - m_scbCursor1.Value) * m_dTwoPointDistance;
            txtDistance.Text = TraceAppFunctions.GetValueWithDecimalPointSet(dCursor, 3).ToString();
        }

        private void HideAllGraphics()
        {
            // Hides every series, then series 4, the dual difference line, explicitly.
            for (int i = 0; i < m_grphTDRGraphicResult.Series.Count; i++)
            {
                m_grphTDRGraphicResult.Series[i].Visible = false;
            }
            //Last line to hide DualResultGraphicLine.
            m_grphTDRGraphicResult.Series[4].Visible = false;
        }

        /// <summary>
        /// To control whether the dual mode is enabled or disabled.
        /// </summary>
        private void chkDualMode_Click(object sender, EventArgs e)
        {
            // Click comes after the box toggles, so Checked already holds the new state.
            Cursor.Current = Cursors.WaitCursor;

            if (chkDualMode.Checked)
            {
                //Internally useful
                managerApplicationManager.TDRTraceMgr.DualModeEnabled = true;

                // With two or more traces the pair view is built; with fewer, dual mode is on but
                // nothing changes on the chart.
                if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count >= 2)
                {
                    HideAllGraphics();
                    btnDualModeSelect.Enabled = true;
                    txtDualTraces.Enabled = true;
                    btnCreateReport.Enabled = true;
                    BuildDualModeTraceGraphic();
                }
                else
                {
                    // Report creation needs a pair in dual mode.
                    btnCreateReport.Enabled = false;
                }
            }
            else
            {
                //Internally useful too.
                managerApplicationManager.TDRTraceMgr.DualModeEnabled = false;
                // Leaving dual mode resets the chart and draws all listed traces again.
                InitializeGraphicControl(m_dTwoPointDistance * managerApplicationManager.TDRTraceMgr.SelectedPoints);
                DisplayAllSelectedTraceGraphic();
                btnDualModeSelect.Enabled = false;
                btnCreateReport.Enabled = true;
                txtDualTraces.Enabled = false;
                txtDualTraces.Text = "";
                // The gain spinner was disabled by BuildDualModeTraceGraphic.
                m_udGain.Enabled = true;
            }
        }

        /// <summary>
        /// Display the difference of two traces to the graphic.
        /// </summary>
        /// <param name="iResultSeriesIndex">The series that receives the difference line.</param>
        /// <param name="TGData1">TGData1 is defined as the dual mode first trace.</param>
        private void DisplayDualGraphicDifference(int iResultSeriesIndex, ref TraceGraphicDataInfo TGData1, ref TraceGraphicDataInfo TGData2)
        {
            // Builds series iResultSeriesIndex as trace 1 minus trace 2, pairing samples that sit
            // at the same X even when one trace starts later.
            int iMaxYLen;
            int iY1, iY2, iY;
            double dX1, dX2, dX;
            double dFirstX = 0;
            double dSecondX = 0;
            double dFinalX = 0;
            int iFirstY = 0;
            int iLastY = 0;
            int iStartPos = 0;
            bool CommonPointFound = false;
            // The loop length is trace 1's sample count.
            iMaxYLen = TGData1.TraceGraphicData.Length;

            try
            {
                m_grphTDRGraphicResult.Series[iResultSeriesIndex].Visible = true;
                SetSeriesColor(iResultSeriesIndex);
                // The first X of each plotted series decides which trace starts later.
                double dX1_First = m_grphTDRGraphicResult.XValue[TGData1.SeriesIndex, 0];
                double dX2_First = m_grphTDRGraphicResult.XValue[TGData2.SeriesIndex, 0];
                iStartPos = 0;
                CommonPointFound = false;

                for (int i = 0; i < iMaxYLen; i++)
                {
                    dX1 = (double)m_grphTDRGraphicResult.XValue[TGData1.SeriesIndex, i];
                    dX2 = (double)m_grphTDRGraphicResult.XValue[TGData2.SeriesIndex, i];
                    // For example trace 1 starting at 5.5 and trace 2 at 7.5 with spacing 0.5:
                    // trace 1 reaches 7.5 at i = 4, so iStartPos is 4.
                    if (dX2_First - dX1_First >= 0)
                    {
                        if (!CommonPointFound && dX1 >= dX2_First)
                        {
                            iStartPos = i;
                            CommonPointFound = true;
                        }
                    }
                    else
                    {
                        if (!CommonPointFound && dX2 >= dX1_First)
                        {
                            iStartPos = i;
                            CommonPointFound = true;
                        }
                    }

                    if (CommonPointFound)
                    {
                        if (dX2_First - dX1_First >= 0)
                        {
                            m_grphTDRGraphicResult.XValue[iResultSeriesIndex, i - iStartPos] = dX1;
                            // Result point i − iStartPos uses trace 1 at i and trace 2 at i −
                            // iStartPos, both at the same X; with iStartPos 4, result 0 is v1[4] −
                            // v2[0].
                            m_grphTDRGraphicResult.Value[iResultSeriesIndex, i - iStartPos] = (int)m_grphTDRGraphicResult.Value[TGData1.SeriesIndex, i] - (int)m_grphTDRGraphicResult.Value[TGData2.SeriesIndex, i - iStartPos];
                            dSecondX = dX1;
                        }
                        else
                        {
                            m_grphTDRGraphicResult.XValue[iResultSeriesIndex, i - iStartPos] = dX2;
                            m_grphTDRGraphicResult.Value[iResultSeriesIndex, i - iStartPos] = (int)m_grphTDRGraphicResult.Value[TGData1.SeriesIndex, i - iStartPos] - (int)m_grphTDRGraphicResult.Value[TGData2.SeriesIndex, i];
                            dSecondX = dX2;
                        }
                        // Result points use the series colour, then points past the shorter trace
                        // are hidden.
                        SetPointColor(iResultSeriesIndex, i - iStartPos);
                        // The trace with the smaller Range limits where the difference is shown.
                        if (TGData1.Range < TGData2.Range)
                        {
                            if (dSecondX >= (TGData1.Points + TGData1.ZeroOffset) * TGData1.Ratio * m_dTwoPointDistance)
                            {
                                m_grphTDRGraphicResult.Point[iResultSeriesIndex, i - iStartPos].Color = System.Drawing.Color.Transparent;
                            }
                        }
                        else
                        {
                            if (dSecondX >= (TGData2.Points + TGData2.ZeroOffset) * TGData2.Ratio * m_dTwoPointDistance)
                            {
                                m_grphTDRGraphicResult.Point[iResultSeriesIndex, i - iStartPos].Color = System.Drawing.Color.Transparent;
                            }
                        }
                        // The last computed difference fills the tail below.
                        iY = (int)m_grphTDRGraphicResult.Value[iResultSeriesIndex, i - iStartPos];
                        iLastY = iY;

                    }
                }
                //Do the same action after the opposite one is the finished.

                for (int i = iMaxYLen - iStartPos; i < iMaxYLen; i++)
                {
                    // The last iStartPos indexes get the last difference and are hidden; for
                    // length 500 and iStartPos 4 these are indexes 496 to 499.
                    if (dX2_First - dX1_First >= 0)
                    {
                        dX1 = (double)m_grphTDRGraphicResult.XValue[TGData1.SeriesIndex, i];
                        m_grphTDRGraphicResult.XValue[iResultSeriesIndex, i] = dX1;
                        m_grphTDRGraphicResult.Value[iResultSeriesIndex, i] = iLastY;
                    }
                    else
                    {
                        dX2 = (double)m_grphTDRGraphicResult.XValue[TGData2.SeriesIndex, i];
                        m_grphTDRGraphicResult.XValue[iResultSeriesIndex, i] = dX2;
                        m_grphTDRGraphicResult.Value[iResultSeriesIndex, i] = iLastY;
                    }
                    m_grphTDRGraphicResult.Point[iResultSeriesIndex, i].Color = System.Drawing.Color.Transparent;
                }

                // The difference series is named "Result" in the legend.
                m_grphTDRGraphicResult.SerLeg[iResultSeriesIndex] = "Result";
            }
            catch (Exception e)
            {
                m_strLastErrorMessage = e.Message;
            }
            // Repaints even if the loop threw partway.
            m_grphTDRGraphicResult.Refresh();
        }

        private void DisplayDualGraphicDifference(int iResultSeriesIndex, ref TraceGraphicDataInfo TGData1, ref TraceGraphicDataInfo TGData2, out Color objColor)
        {
            objColor = Color.White;
            DisplayDualGraphicDifference(iResultSeriesIndex, ref TGData1, ref TGData2);
            objColor = GetSeriesColor(iResultSeriesIndex);
        }

        private void ClearSeriesBox()
        {
            // Clears legend names and makes series 0 to 3 transparent.
            m_grphTDRGraphicResult.SerLeg[0] = "";
            m_grphTDRGraphicResult.SerLeg[1] = "";
            m_grphTDRGraphicResult.SerLeg[2] = "";
            m_grphTDRGraphicResult.SerLeg[3] = "";
            m_grphTDRGraphicResult.Series[0].Color = Color.Transparent;
            m_grphTDRGraphicResult.Series[1].Color = Color.Transparent;
            m_grphTDRGraphicResult.Series[2].Color = Color.Transparent;
            m_grphTDRGraphicResult.Series[3].Color = Color.Transparent;
        }

        private void DisplayFirstDualModeTwoTraceGraphic()
        {
            // A pair needs at least two traces; otherwise nothing is drawn.
            if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count < 2)
            {
                return;
            }
            else
            {
                string strLinkedTraceKey, strLinkedTraceName;

                TraceGraphicDataInfo TGInfo;

                //Take the first two traces from the list.
                for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                {
                    // The body ends with break, so it runs once and always pairs list entries 0
                    // and 1.
                    TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];

                    //initial primary trace and second trace.
                    m_TGData1 = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[0];

                    // Each trace's radio button is filled in the plain or linked form, as in
                    // DisplayAllSelectedTraceGraphic.
                    managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(m_TGData1.TraceKey, out strLinkedTraceKey);

                    //the trace data has no LinkedTrace.
                    if (strLinkedTraceKey == "")
                    {
                        SetRadioButtonVariables(m_TGData1.TraceKey, m_TGData1.TraceName, m_TGData1.SeriesIndex, m_TGData1.ZeroOffset);
                    }
                    else
                    {
                        managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName);
                        SetRadioButtonVariablesForLinkedTrace(m_TGData1.TraceKey, m_TGData1.TraceName, strLinkedTraceKey, strLinkedTraceName, m_TGData1.SeriesIndex, m_TGData1.ZeroOffset);
                    }

                    m_grphTDRGraphicResult.SerLeg[m_TGData1.SeriesIndex] = m_TGData1.TraceName;
                    m_TGData2 = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[1];

                    managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(m_TGData2.TraceKey, out strLinkedTraceKey);
                    if (strLinkedTraceKey == "")
                    {
                        SetRadioButtonVariables(m_TGData2.TraceKey, m_TGData2.TraceName, m_TGData2.SeriesIndex, m_TGData2.ZeroOffset);
                    }
                    else
                    {
                        managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName);
                        SetRadioButtonVariablesForLinkedTrace(m_TGData2.TraceKey, m_TGData2.TraceName, strLinkedTraceKey, strLinkedTraceName, m_TGData2.SeriesIndex, m_TGData2.ZeroOffset);
                    }

                    m_grphTDRGraphicResult.SerLeg[m_TGData2.SeriesIndex] = m_TGData2.TraceName;
                    //Graphic
                    DisplayGraphic(ref m_TGData1, 0);
                    // Both traces are drawn at gain 0 before the difference, which reads their
                    // plotted values.
                    DisplayGraphic(ref m_TGData2, 0);
                    DisplayDualGraphicDifference(4, ref m_TGData1, ref m_TGData2);
                    CheckRadioButton(m_TGData1.SeriesIndex);
                    m_udZeroOffset.Value = m_TGData1.ZeroOffset;
                    // Shows the pair as "name1 - name2".
                    txtDualTraces.Text = m_TGData1.TraceName + " - " + m_TGData2.TraceName;
                    break;
                }
            }
        }

        private void BuildDualModeTraceGraphic()
        {
            // Hides everything, resets the chart with the current spacing and disables all
            // buttons; only the pair's buttons are enabled again.
            HideAllGraphics();
            // The TDR Graphic Scales have to be initialized before the DisplayGraphic() method.
            InitializeGraphicControl(m_dTwoPointDistance * managerApplicationManager.TDRTraceMgr.SelectedPoints);
            DisableAllRadioButtonVariables();
            // The difference is computed at gain 0, so gain stays off in dual mode.
            m_udGain.Enabled = false;
            DisplayFirstDualModeTwoTraceGraphic();

        }

        /// <summary>
        /// Set the Align property of each column to enable it to display with the specified Align property's value.
        /// </summary>
        private void m_grdTDRInfo1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Centres every parameter column; the keys must match the translated column names used
            // when the table was built.
            e.Layout.Bands[0].Columns[managerApplicationManager.TDRTraceDataMgr.Range].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Pulse].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Gain].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Impedance].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns["VF"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns[Column_Model].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// When user double click on this grid, show the TraceInfo edit dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_grdTDRInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the trace info editor for the trace in the general grid and writes the
            // accepted changes to the database, the grid and the tree node.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditTraceInfo objInfo;

            //Declare
            DataTable dt = (DataTable)m_grdTDRInfo.DataSource;
            // Everything is read from row 0, so the table must hold the trace row.
            string strTraceKey = dt.Rows[0]["TraceKey"].ToString();
            string strTrace = dt.Rows[0][Column_TraceName].ToString();
            string strCableId = dt.Rows[0][Column_CableID].ToString();
            string strDate;
            string strNote = dt.Rows[0][Column_Note].ToString();
            strDate = dt.Rows[0][Column_DateTime].ToString();

            //initialize
            objInfo = new EditTraceInfo(managerApplicationManager);
            objInfo.Trace = strTrace;
            objInfo.CableID = strCableId;
            objInfo.Note = strNote;

            // With no stored date the dialog gets the current time, and its date part is the text
            // before the first space.
            if (strDate == "")
            {
                DateTime dtmCurrent = DateTime.Now;
                managerApplicationManager.TDRTraceMgr.DateTimeToString(ref dtmCurrent, out strDate);
                int iCheckTime = strDate.IndexOf(' ');
                string strDateTemp = strDate.Substring(0, iCheckTime);
                objInfo.Date = strDateTemp;
                objInfo.Hour = dtmCurrent.Hour;
                objInfo.Minute = dtmCurrent.Minute;
                objInfo.Second = dtmCurrent.Second;
            }
            else
            {
                DateTime dtmCurrentTemp;
                // Otherwise the stored DateTime is fetched again rather than parsed from the grid
                // text.
                bool objResult = managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strTraceKey, out dtmCurrentTemp);
                if (objResult)
                {
                    objInfo.Date = dtmCurrentTemp.ToShortDateString();
                    objInfo.Hour = dtmCurrentTemp.Hour;
                    objInfo.Minute = dtmCurrentTemp.Minute;
                    objInfo.Second = dtmCurrentTemp.Second;
                }
            }
            objInfo.StartPosition = FormStartPosition.CenterScreen;

            // Modal; nothing changes unless the user confirms with OK.
            DialogResult iResult = objInfo.ShowDialog();

            if (iResult == System.Windows.Forms.DialogResult.OK)
            {
                strTrace = objInfo.Trace;
                strCableId = objInfo.CableID;
                strNote = objInfo.Note;
                strDate = objInfo.Date;

                // The update runs only if the trace record still exists.
                bool bResult = managerApplicationManager.TDRTraceDataMgr.IsTraceRecordExist(strTraceKey);

                if (bResult)
                {
                    DateTime objDateTime = objInfo.DateTime;
                    // The database is updated first, and the grid and tree change only when that
                    // succeeds.
                    bResult = managerApplicationManager.TDRTraceDataMgr.UpdateTraceInfo(strTraceKey, strTrace, strCableId, strNote, ref objDateTime);
                    if (bResult)
                    {
                        managerApplicationManager.TDRTraceMgr.DateTimeToString(ref objDateTime, out strDate);
                        dt.Rows[0][Column_TraceName] = strTrace;
                        dt.Rows[0][Column_CableID] = strCableId;
                        dt.Rows[0][Column_Note] = strNote;
                        dt.Rows[0][Column_DateTime] = strDate;
                        this.m_grdTDRInfo.Refresh();

                        // Keeps the trace-data manager's display copy in step with the new values.
                        managerApplicationManager.TDRTraceDataMgr.UpdateTraceDataForDisplay(strTraceKey, strTrace, strCableId, strDate, strNote);
                        
                        managerApplicationManager.TDRTraceMgr.LeftSelectedTraceNode.Text = strTrace;
                        // The node key's last field is the trace name, so it is replaced;
                        // "...+key+Old" becomes "...+key+New".
                        int iIndexPos = managerApplicationManager.TDRTraceMgr.LeftSelectedTraceNode.Key.LastIndexOf("+");
                        string strLeftKey = managerApplicationManager.TDRTraceMgr.LeftSelectedTraceNode.Key.Substring(0,iIndexPos);
                        strLeftKey = strLeftKey + "+" + strTrace;
                        managerApplicationManager.TDRTraceMgr.LeftSelectedTraceNode.Key = strLeftKey;
                    }
                }
            }
        }
        private void UpdateTraceTable(ref byte[] bytData, string TraceKey)
        {
            // Writes the given bytes to the GraphicData column of the trace with this key.
            DbUpdateInfo TraceUpdate = new DbUpdateInfo();
            TraceUpdate.UpdateTable = "Trace";
            TraceUpdate.AddColumnValue("GraphicData", bytData, ColumnType.TpBinary);
            TraceUpdate.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(TraceKey) + "'", "=");

            bool bResult = managerApplicationManager.UpdateRecord(ref TraceUpdate);
            if (!bResult)
            {
                TraceUpdate.Clear();
            }
        }

        private void UncheckTraceInTraceTree(string strTraceKey)
        {
            // Walks the categories under the project tree's first node and unchecks the item whose
            // key field 3 matches.
            UltraTreeNode theCatNode;
            UltraTreeNode theItemNode;

            string strParKey;
            string strLinkedTraceKey;
            string[] results;
            for (int i = 0; i < managerApplicationManager.ProjectDeviceTree.PDTree.Nodes[0].Nodes.Count; i++)
            {
                theCatNode = managerApplicationManager.ProjectDeviceTree.PDTree.Nodes[0].Nodes[i];
                for (int j = 0; j < theCatNode.Nodes.Count; j++)
                {
                    theItemNode = theCatNode.Nodes[j];
                    strParKey = theItemNode.Key;
                    results = strParKey.Split('+');
                    strLinkedTraceKey = results[3];
                    if (strLinkedTraceKey == strTraceKey)
                    {
                        theItemNode.CheckedState = CheckState.Unchecked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Handling of update imported CSV Trace after a validation process.
        /// </summary>
        private bool UpdateImportedCSVTraceInTreeView()
        {
            // Without a selected project node nothing is added and false is returned.
            if (managerApplicationManager.TDRTraceMgr.SelectedProjectNode == null)
                return false;

            CSVTraceData TraceData;

            string strKey;
            string[] results;
            string strProjectKey;
            string strProjectName;
            UltraTreeNode Node;
            bool bResult;

            //Use for loop here is for the TraceList may be larger than 1.
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TDRCSVMgr.CSVTraceList.Count; i++)
            {
                TraceData = (CSVTraceData)managerApplicationManager.TDRTraceMgr.TDRCSVMgr.CSVTraceList[i];

                // The project key and name are fields 1 and 2 of the project node's key.
                strKey = managerApplicationManager.TDRTraceMgr.SelectedProjectNode.Key;
                results = strKey.Split('+');
                strProjectKey = results[1];
                strProjectName = results[2];

                // The new node's key follows the five-field layout that UpdateTDRGraphic splits.
                strKey = "DatabaseRoot";
                strKey = strKey + "+" + strProjectKey;
                strKey = strKey + "+" + strProjectName;
                strKey = strKey + "+" + TraceData.TraceKey;
                strKey = strKey + "+" + TraceData.TraceName;
                Node = new UltraTreeNode(strKey, TraceData.TraceName);
                Node.Override.NodeAppearance.Image = (managerApplicationManager.ImageList2.Images[2]);
                Node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                // The node is added before the save, so it appears even when the save fails.
                managerApplicationManager.TDRTraceMgr.SelectedProjectNode.Nodes.Add(Node);

                bResult = managerApplicationManager.TDRTraceDataMgr.SaveCSVTraceDataInDatabase(strProjectKey, ref TraceData);

                if (bResult)
                {
                    // Saved entries leave the list and i steps back so the next one is not
                    // skipped; for two entries with the first saved, i becomes -1 and the loop
                    // resumes at the former second.
                    managerApplicationManager.TDRTraceMgr.TDRCSVMgr.CSVTraceList.RemoveAt(i);
                    i--;
                }
            }
            managerApplicationManager.ProjectDeviceTree.PDTree.Focus();

            return true;
        }

        /// <summary>
        /// Open CSV File.
        /// </summary>
        private void btnOpenCSV_Click(object sender, EventArgs e)
        {
            // Imports a chosen CSV file through the CSV manager and adds its traces to the project
            // tree.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            OpenFileDialog dlgOpenFile;
            bool bResult;
            // The working directory is saved and restored on every exit path.
            string strOldPath = System.IO.Directory.GetCurrentDirectory();

            dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = "CSV File (*.csv) | *.csv";

            if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Reading is attempted only after the file opened.
                bResult = managerApplicationManager.TDRTraceMgr.TDRCSVMgr.OpenCSVFileForRead(dlgOpenFile.FileName);

                if (bResult)
                {
                    bResult = managerApplicationManager.TDRTraceMgr.TDRCSVMgr.ReadCSVData();
                }
                if (!bResult)
                {
                    // On any failure the file is closed and nothing is added.
                    managerApplicationManager.TDRTraceMgr.TDRCSVMgr.CloseCSVFile();
                    System.IO.Directory.SetCurrentDirectory(strOldPath);
                    return;
                }

                managerApplicationManager.TDRTraceMgr.TDRCSVMgr.CloseCSVFile();

                try
                {
                    // Errors while adding to the tree are stored instead of shown.
                    UpdateImportedCSVTraceInTreeView();
                }
                catch (Exception ex)
                {
                    m_strLastErrorMessage = ex.Message;
                }
            }
            System.IO.Directory.SetCurrentDirectory(strOldPath);
        }
        #region Public Functions
        /// <summary>
        /// Remove the graphic and the detail information of the specified trace.
        /// </summary>
        public bool DeleteTraceInfo(string strTraceKey)
        {

            TraceGraphicDataInfo TGInfo;
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                // Removes the matching trace from the graphic list and hides its series; the tree
                // is not changed.
                TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];

                if (TGInfo.TraceKey == strTraceKey)
                {

                    // Removed before hiding, and the loop stops after the first match.
                    managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.RemoveAt(i);
                    UpdateTraceGraphic(ref TGInfo, UNCHECKED);
                    break;
                }
            }
            //Delete the information which are displayed on the grid when the deleted trace is the one shown.
            DataTable TraceDetailDataTable;
            DataTable TraceDataTable;
            TraceDetailDataTable = (DataTable)m_grdTDRInfo.DataSource;
            // If the deleted trace is the one in the grids, both tables are emptied and editing is
            // disabled.
            if (TraceDetailDataTable != null && TraceDetailDataTable.Rows.Count > 0 && TraceDetailDataTable.Rows[0]["TraceKey"].ToString() == strTraceKey)
            {
                TraceDetailDataTable.Clear();
                TraceDataTable = (DataTable)m_grdTDRInfo1.DataSource;
                TraceDataTable.Clear();
                m_udVF.Enabled = false;
                btnSaveParameter.Enabled = false;
                m_udGain.Enabled = false;
                m_udZeroOffset.Enabled = false;
            }
            // The result is always true.
            return true;
        }

        /// <summary>
        /// In CSV Mode, Insert only data in EndpointTreeItems.
        /// </summary>
        /// <remarks>
        /// The EndpointTreeKey of the selected project is looked up first.
        /// </remarks>
        public bool InsertTraceEndPointTreeItemDataFromCSV(out string strTraceKey)
        {
            // Creates an EndpointTreeItems row for the CSV trace under the selected project's
            // endpoint tree and returns its new key.
            strTraceKey = "";
            DbInsertInfo TraceInfo;

            string strEndpointTreeKey;
            DbSelectInfo TraceQueryDetail = new DbSelectInfo();
            TraceQueryDetail.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
            TraceQueryDetail.AddFromTables("EndpointTrees");
            TraceQueryDetail.AddCriteria("EndpointTrees", "ProjectKey", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.SelectedProjectKey) + "'", "=");
            TraceQueryDetail.AddSelectColumn("EndpointTrees", "EndpointTreeKey");

            // The project's first EndpointTrees row gives the parent key; without one the method
            // returns false.
            bool bResult = managerApplicationManager.LoadRecord(ref TraceQueryDetail);
            if (bResult)
            {
                strEndpointTreeKey = TraceQueryDetail.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
            }
            else //sth. wrong.
            {
                return false;
            }
            TraceQueryDetail.Clear();

            // A new GUID is the trace key.
            strTraceKey = System.Guid.NewGuid().ToString();

            TraceInfo = new DbInsertInfo();
            TraceInfo.InsertTable = "EndpointTreeItems";
            TraceInfo.AddColumnValue("Name", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.TDRCSVMgr.TraceName) + "'");
            TraceInfo.AddColumnValue("EndpointTreeItemKey", "'" + strTraceKey + "'");
            TraceInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(strEndpointTreeKey) + "'");
            // Type and tree-link columns are inserted as NULL.
            TraceInfo.AddColumnValue("EndpointTypeKey", "NULL", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.TpDataTypeNull);
            TraceInfo.AddColumnValue("NextSiblingKey", "NULL", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.TpDataTypeNull);
            TraceInfo.AddColumnValue("PrevSiblingKey", "NULL", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.TpDataTypeNull);
            TraceInfo.AddColumnValue("ParentKey", "NULL", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.TpDataTypeNull);
            bResult = managerApplicationManager.InsertRecord(ref TraceInfo);
            TraceInfo.Clear();
            return bResult;
        }

        /// <summary>
        /// Reload the Trace Data of the selected trace and redisplay the graphics. 
        /// </summary>
        public bool UpdateTraceData()
        {
            // Reloads the selected trace into the existing tables and redraws, skipping the first
            // spinner changes as Load does.
            m_bFirstVFValueChange = true;
            m_bFirstGainValueChange = true;
            string strTraceKey = managerApplicationManager.TDRTraceMgr.SelectedTraceKey;

            // clear the datatable holding the trace data.
            DataTable TableGeneral;
            DataTable TableDetail;

            // The bound tables are emptied and refilled rather than replaced, so the grids keep
            // their bindings.
            TableGeneral = (DataTable)m_grdTDRInfo.DataSource;
            TableGeneral.Clear();

            TableDetail = (DataTable)m_grdTDRInfo1.DataSource;
            TableDetail.Clear();

            // fetch all the latest update.
            AddTraceData(ref TableGeneral, ref TableDetail);

            // Sets the data bond to the tables.
            SetTwoPointDistanceAndAxisXMax();
            // Both grids are refreshed to show the refilled rows.
            this.m_grdTDRInfo.Refresh();
            this.m_grdTDRInfo1.Refresh();

            //load controls' data.
            InitializeDataControls();

            //update Ratio related varaibles using TwopointDistance.
            managerApplicationManager.TDRTraceMgr.UpdateAllTraceGraphicRatioData(m_dTwoPointDistance);

            //Display the traces according to the dual mode or not.
            if (chkDualMode.Checked && managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 1)
            {
                // In dual mode with two or more traces only the pair is rebuilt.
                BuildDualModeTraceGraphic();
            }
            else
            {
                // Otherwise offsets and buttons are reset and every trace redrawn.
                InitializeZeroOffsetRelatedControlsAndVariables();
                DisplayAllSelectedTraceGraphic();
            }

            return true;
        }
        #endregion	

        private void m_udGain_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Controls how visible a graph is.
        /// </summary>
        private void m_udGain_ValueChanged(object sender, System.EventArgs e)
        {
            // The first change after a load is the 0 set by AddTraceData.
            if (m_bFirstGainValueChange)
            {
                m_bFirstGainValueChange = false;
                return;
            }

            // Kept for UpdateGain.
            m_iGain = (int)m_udGain.Value;

            TraceGraphicDataInfo TGInfo;
            // Every listed trace is redrawn with the new gain.
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
            }
            m_enumParameter = ParameterEnum.Gain;
        }

        private void m_udZeroOffset_Click(object sender, EventArgs e)
        {
            // Bound to ValueChanged, as Mono raises no Click for the arrows: a change made with the
            // pointer on the spinner is applied, a value set by code elsewhere is only shown.
            if (!m_udZeroOffset.RectangleToScreen(m_udZeroOffset.ClientRectangle).Contains(Control.MousePosition))
                return;
            //The TraceGraphicData List should not be empty, otherwise what is the field you are updating.
            TraceGraphicDataInfo TGInfo = null;
            // Applies the spinner to the trace of the checked radio button: updates its slot and
            // trace offset, then redraws that trace or the dual pair.
            int iSeriesIndex= INVALID;
            string[] results=null;
            //Also the zero offset value should be updated once changed.
            if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count > 0)
            {
                // Only the checked button's slot is updated.
                if (radTrace1.Checked)
                {
                    managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = (int)m_udZeroOffset.Value;
                    string strTag = radTrace1.Tag.ToString();
                    results = strTag.Split('+');
                }
                else if (radTrace2.Checked)
                {
                    managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = (int)m_udZeroOffset.Value;
                    string strTag = radTrace2.Tag.ToString();
                    results = strTag.Split('+');
                }
                else if (radTrace3.Checked)
                {
                    managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = (int)m_udZeroOffset.Value;
                    string strTag = radTrace3.Tag.ToString();
                    results = strTag.Split('+');
                }
                else if (radTrace4.Checked)
                {
                    managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = (int)m_udZeroOffset.Value;
                    string strTag = radTrace4.Tag.ToString();
                    results = strTag.Split('+');
                }

                // With no button checked there is nothing to update.
                if (results == null) {
                    return;
                }
                // An INVALID tag leaves the index INVALID, so no trace matches below.
                if (results.Length == 3)
                {
                    iSeriesIndex = Convert.ToInt32(results[2]);
                }
                else if (results.Length == 5)
                {
                    iSeriesIndex = Convert.ToInt32(results[4]);
                }

                for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                {
                    TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                    // The trace is found by series index, not by list position.
                    if (TGInfo != null && TGInfo.SeriesIndex == iSeriesIndex)
                    {
                        TGInfo.ZeroOffset = (int)m_udZeroOffset.Value;

                        //In the dual mode, all up and down action in zero off control only does
                        // the action on dual result line when the selected traces are showed.
                        if (!chkDualMode.Checked)
                        {
                            // Outside dual mode only this trace is redrawn with the current gain.
                            DisplayGraphic(ref TGInfo, (int)m_udGain.Value);
                            break;
                        }
                        else
                        {
                            // In dual mode the changed pair member is redrawn at gain 0 and the
                            // difference rebuilt; a trace outside the pair only has its offset
                            // stored.
                            if (m_TGData1 != null && m_TGData2 != null)
                            {
                                if (iSeriesIndex == m_TGData1.SeriesIndex)
                                {
                                    DisplayGraphic(ref m_TGData1, 0);
                                }
                                else if (iSeriesIndex == m_TGData2.SeriesIndex)
                                {
                                    DisplayGraphic(ref m_TGData2, 0);
                                }
                                DisplayDualGraphicDifference(4, ref m_TGData1, ref m_TGData2);
                            }
                            break;
                        }
                    }
                }
                // Repaints once after the update.
                m_grphTDRGraphicResult.Refresh();
            }
        }

        private void DisplayTooltipOnRadioButton(ref RadioButton radButton)
        {
            string[] results;
            String strTag;
            int iSeriesIndex;
            string strToolTip="";
            // An INVALID tag clears the tooltip.
            if (radButton.Tag.ToString() == "-1")
            {
                toolTip1.SetToolTip(radButton, "");
                return;
            }
            else
            {
                strTag = radButton.Tag.ToString();
                results = strTag.Split('+');
                // Three fields give "[project/trace]" for the trace on that series.
                if (results.Length == 3)
                {
                    iSeriesIndex = Convert.ToInt32(results[2]);
                    TraceGraphicDataInfo tgi;
                    for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                    {
                        tgi = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                        if (tgi.SeriesIndex == iSeriesIndex)
                        {
                            strToolTip = "[" + tgi.ProjectName + "/" + tgi.TraceName + "]";
                        }
                    }
                }
                else if (results.Length == 5)
                {
                    // Five fields add " -> [project/trace]" for the linked trace, looked up by its
                    // key in field 2.
                    string strTraceKey2 = results[2];
                    string strTraceName2 = results[3];
                    iSeriesIndex = Convert.ToInt32(results[4]);
                    TraceGraphicDataInfo tgi;
                    for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                    {
                        tgi = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                        if (tgi.SeriesIndex == iSeriesIndex)
                        {
                             strToolTip = "[" + tgi.ProjectName + "/" + tgi.TraceName + "] -> ";
                        }
                    }
                    String strProjName;
                    managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strTraceKey2, out strProjName, out strTraceName2);
                    strToolTip = strToolTip + "[" + strProjName + "/" + strTraceName2 + "]";
                }
                toolTip1.SetToolTip(radButton, strToolTip);
            }
        }

        private void radTrace1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DisplayTooltipOnRadioButton(ref radTrace1);
        }

        private void radTrace2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DisplayTooltipOnRadioButton(ref radTrace2);
        }

        private void radTrace3_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DisplayTooltipOnRadioButton(ref radTrace3);
        }

        private void radTrace4_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DisplayTooltipOnRadioButton(ref radTrace4);
        }

        private void radTrace1_MouseClick(object sender, MouseEventArgs e)
        {
            // All four states are set by hand, and a button without a trace stops here.
            radTrace1.Checked = true;
            radTrace2.Checked = false;
            radTrace3.Checked = false;
            radTrace4.Checked = false;

            if (radTrace1.Tag.ToString() == "-1")
                return;

            int dSeriesIndex;

            // The index comes from the tag's series field.
            GetRadioButtonSeriesIndex(ref radTrace1, out dSeriesIndex);
            SelectTraceGraphicInfo(dSeriesIndex);
        }

        private void radTrace2_MouseClick(object sender, MouseEventArgs e)
        {
            radTrace2.Checked = true;
            radTrace1.Checked = false;
            radTrace3.Checked = false;
            radTrace4.Checked = false;

            if (radTrace2.Tag.ToString() == "-1")
                return;

            int dSeriesIndex;

            GetRadioButtonSeriesIndex(ref radTrace2, out dSeriesIndex);
            SelectTraceGraphicInfo(dSeriesIndex);
        }

        private void radTrace3_Click(object sender, System.EventArgs e)
        {
            // Bound to Click rather than MouseClick, so keyboard activation also runs it.
            radTrace3.Checked = true;
            radTrace1.Checked = false;
            radTrace2.Checked = false;
            radTrace4.Checked = false;

            if (radTrace3.Tag.ToString() == "-1")
                return;

            int dSeriesIndex;

            GetRadioButtonSeriesIndex(ref radTrace3, out dSeriesIndex);
            SelectTraceGraphicInfo(dSeriesIndex);

        }

        private void radTrace4_MouseClick(object sender, MouseEventArgs e)
        {
            radTrace4.Checked = true;
            radTrace1.Checked = false;
            radTrace2.Checked = false;
            radTrace3.Checked = false;
            if (radTrace4.Tag.ToString() == "-1")
                return;

            int dSeriesIndex;
            GetRadioButtonSeriesIndex(ref radTrace4, out dSeriesIndex);
            SelectTraceGraphicInfo(dSeriesIndex);
        }

        private void SelectTraceGraphicInfo(int iSeriesIndex)
        {
            // INVALID resets the spinner to 0.
            if (iSeriesIndex == INVALID)
            {
                m_udZeroOffset.Value = 0;
                return;
            }

            TraceGraphicDataInfo TGInfo;
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                if (TGInfo != null && TGInfo.SeriesIndex == iSeriesIndex)
                {
                    // The chosen trace becomes the selection shared with the manager.
                    managerApplicationManager.TDRTraceMgr.SelectedSeriesIndex = TGInfo.SeriesIndex;
                    managerApplicationManager.TDRTraceMgr.SelectedTraceGraphicData = TGInfo.TraceGraphicData;

                    // The spinner shows the series' slot; setting it raises ValueChanged, which
                    // m_udZeroOffset_Click ignores unless the pointer is over it.
                    if (iSeriesIndex == 0)
                    {
                        m_udZeroOffset.Value = managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset;
                    }
                    else if (iSeriesIndex == 1)
                    {
                        m_udZeroOffset.Value = managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset;
                    }
                    else if (iSeriesIndex == 2)
                    {
                        m_udZeroOffset.Value = managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset;
                    }
                    else if (iSeriesIndex == 3)
                    {
                        m_udZeroOffset.Value = managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset;
                    }
                }
            }
        }

        private void m_grphTDRGraphicResult_Highlighted(object sender, HighlightEventArgs e)
        {
            // Only logs the event.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRResultDetail.cs", "m_grphTDRGraphicResult_Highlighted", "Beginning of the function");
        }

		private void m_grphTDRGraphicResult_MouseDown(object sender, SysaVo.ChartFX.MouseEventArgsX e)
		{
			//No items are implemented.
		}

		private void m_grphTDRGraphicResult_MouseUp(object sender, SysaVo.ChartFX.MouseEventArgsX e)
		{
			//No items are implemented.
		}

		private void m_grphTDRGraphicResult_MouseLeave(object sender, System.EventArgs e)
		{
			// Clears status bar slot 1 when the pointer leaves the chart.
			managerApplicationManager.UpdateInfoInStatusBar(1, "");
		}

		private void m_grphTDRGraphicResult_MouseHover(object sender, System.EventArgs e)
		{
			//No items are implemented.
		}

		private void m_grphTDRGraphicResult_MouseEnter(object sender, System.EventArgs e)
		{
			//No items are implemented.
		}

		private void m_grphTDRGraphicResult_MouseMove(object sender, SysaVo.ChartFX.MouseEventArgsX e)
		{
			//No items are implemented.
			if(e.HitType == HitType.Title || e.HitType == HitType.LegendBox)
			{
			}
			else
			{
			}
		}

        /// <summary>
        /// Set the bottom height of the detail pane to Min of 250 if it violates this rule on being resized by user
        /// </summary>
        private void groupBox11_Resize(object sender, EventArgs e)
        {
            // Setting Height inside Resize raises Resize again, but the check then fails, so it
            // stops.
            if (groupBox11.Height < 250)
            {
                groupBox11.Height = 250;
            }
        }

		/// <summary>
		/// Handle commands from the chart component
		/// </summary>
		private void m_grphTDRGraphicResult_InternalCommand(object sender, SysaVo.ChartFX.CommandUIEventArgs e)
		{
			string strMegPath;

			// The working directory is the dialogs' starting folder.
			strMegPath = System.IO.Directory.GetCurrentDirectory();

            switch (e.ID)
            {
                // Loads a chart saved in the binary format.
                case LoadFile:
                    OpenFileDialog dlgOpenFile;

                    dlgOpenFile = new OpenFileDialog();
                    dlgOpenFile.Filter = "Graphic File (*.gtx)|*.gtx";
                    dlgOpenFile.InitialDirectory = strMegPath;

                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            m_grphTDRGraphicResult.Import(FileFormat.Binary, dlgOpenFile.FileName);
                        }
                        catch (Exception ex)
                        {
                            ex = ex;
                        }
                    }
                    break;
                // Saves the chart twice: a bitmap and the binary file.
                case SaveFile:
                    SaveFileDialog dlgSaveFile;
                    string strPath;
                    string strFileName;
                    int iPos;

                    dlgSaveFile = new SaveFileDialog();
                    dlgSaveFile.Filter = "Graphic File (*.gtx)|*.gtx";
                    dlgSaveFile.FileName = "";
                    dlgSaveFile.InitialDirectory = strMegPath;

                    if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        // The folder part is everything before the last backslash or slash, and it
                        // is created if missing.
                        iPos = dlgSaveFile.FileName.LastIndexOfAny(new char[] { '\\', '/' });
                        strPath = dlgSaveFile.FileName.Substring(0, iPos);
                        if (!System.IO.Directory.Exists(strPath))
                        {
                            System.IO.Directory.CreateDirectory(strPath);
                        }

                        // The name without its extension gives the bitmap name; "dir/trace.gtx"
                        // also writes "dir/trace.bmp".
                        strFileName = dlgSaveFile.FileName.Substring(iPos + 1);
                        iPos = strFileName.LastIndexOf(".");
                        string strFileName2 = strFileName.Substring(0, iPos);

                        // Bitmap first, then the binary file at the chosen name.
                        m_grphTDRGraphicResult.Export(FileFormat.Bitmap, System.IO.Path.Combine(strPath, strFileName2 + ".bmp"));
                        m_grphTDRGraphicResult.Export(FileFormat.Binary, System.IO.Path.Combine(strPath, strFileName));
                    }
                    break;
                default:
                    break;
            }
		}

		/// <summary>
		/// Print command event.
		/// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Prints the chart on the printer chosen in the dialog.
            Cursor.Current = Cursors.WaitCursor;

            PrintDialog dlgPrint = new PrintDialog();


            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "Before PDialog.ShowDialog() is called");

            //Use the extended print dialog
            dlgPrint.UseEXDialog = true;
            // Shown with this control as owner.
            DialogResult iResult = dlgPrint.ShowDialog(this);

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "After PDialog.ShowDialog() is called");

            //Print with the selected printer.
            if (iResult == DialogResult.OK)
            {
                // The chosen settings are copied to the chart's print document before printing.
                m_grphTDRGraphicResult.Printer.Document.PrinterSettings = dlgPrint.PrinterSettings;
                m_grphTDRGraphicResult.Printer.Document.Print();
            }
        }

        /// <summary>
        /// Save graphic data of all traces in the graphic according to a file name(e.g. ProjectName+TraceName+".gtx")
        /// </summary>
        private void SaveGraphicData(string strFileName)
        {
            System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.OpenOrCreate);
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs, System.Text.Encoding.Unicode);
            // Layout: a count, then for each trace its key, name, series, offset, byte count and
            // bytes; LoadGraphicData must read the same order and encoding.
            bw.Write(managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count);

            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                TraceGraphicDataInfo TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                if (TGInfo != null)
                {
                    bw.Write(TGInfo.TraceKey);
                    bw.Write(TGInfo.TraceName);
                    bw.Write(TGInfo.SeriesIndex);
                    bw.Write(TGInfo.ZeroOffset);
                    bw.Write(TGInfo.TraceGraphicData.Length);
                    bw.Write(TGInfo.TraceGraphicData);
                }
            }
            bw.Flush();
            bw.Close();
            fs.Close();
        }

        /// <summary>
        /// Load graphic data of all traces in the graphic according to a file name(e.g. ProjectName+TraceName+".gtx")
        /// </summary>
        private void LoadGraphicData(string strFileName)
        {
            System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open);
            System.IO.BinaryReader br = new System.IO.BinaryReader(fs, System.Text.Encoding.Unicode);
            int iCount;

            //The first 4 bytes stand for the number of traces stored in the file.
            iCount = br.ReadInt32();

            // A file with no traces leaves the current list untouched.
            if (iCount == 0)
            {
                br.Close();
                fs.Close();
                return;
            }

            // Otherwise the list is replaced by the file's traces.
            managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Clear();
            for (int i = 0; i < iCount; i++)
            {
                TraceGraphicDataInfo TGInfo = new TraceGraphicDataInfo();
                TGInfo.TraceKey = br.ReadString();
                TGInfo.TraceName = br.ReadString();
                TGInfo.SeriesIndex = br.ReadInt32();
                TGInfo.ZeroOffset = br.ReadInt32();
                int iLen = br.ReadInt32();
                TGInfo.TraceGraphicData = br.ReadBytes(iLen);
                managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Add(TGInfo);
            }
            br.Close();
            fs.Close();
        }

        private bool UpdateVF()
        {
            DbUpdateInfo TraceUpdate = new DbUpdateInfo();
            TraceUpdate.UpdateTable = "Trace";
            // Writes the two-decimal VF text as an SQL string for the selected trace.
            TraceUpdate.AddColumnValue("VelocityFactor", m_strVFValue, ColumnType.TpSQLString);
            TraceUpdate.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.SelectedTraceKey) + "'", "=");

            bool bResult = managerApplicationManager.UpdateRecord(ref TraceUpdate);
            DataTable dt;

            // The grid shows the saved VF only after the update succeeds.
            if (bResult)
            {
                dt = (DataTable)m_grdTDRInfo1.DataSource;
                dt.Rows[0]["VF"] = m_strVFValue;
            }
            else
            {
                m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
            }
            TraceUpdate.Clear();
            return bResult;
        }

        private bool UpdateGain()
        {
            DbUpdateInfo TraceUpdate = new DbUpdateInfo();
            TraceUpdate.UpdateTable = "Trace";
            // Writes m_iGain as a number; the grid is updated only if it has a row.
            TraceUpdate.AddColumnValue("Gain", m_iGain.ToString(), ColumnType.TpSQLNumber);
            TraceUpdate.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(managerApplicationManager.TDRTraceMgr.SelectedTraceKey) + "'", "=");

            bool bResult = managerApplicationManager.UpdateRecord(ref TraceUpdate);
            DataTable dt;
            if (bResult)
            {
                dt = (DataTable)m_grdTDRInfo1.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows[0][Column_Gain] = m_iGain.ToString();
                }
            }
            else
            {
                m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
            }
            TraceUpdate.Clear();
            return bResult;
        }

        /// <summary>
        /// Save the updated VF in parameters data into the Trace and Trace Detail tables grid.
        /// </summary> 
        private void btnSaveParameter_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable dtTable = (System.Data.DataTable)m_grdTDRInfo1.DataSource;

            // Saves the spinner's VF to the database, then recomputes the trace's display and
            // graphic data.
            if (dtTable.Rows.Count == 0)      //no data in tracedatatable of the selected trace.
            {
                return;
            }

            // The database is written first; SelectedVF and the data change only after success.
            if (!UpdateVF())
            {
                return;
            }

            managerApplicationManager.TDRTraceMgr.SelectedVF = (double)m_udVF.Value;

            dtTable = (System.Data.DataTable)m_grdTDRInfo.DataSource;
            if (dtTable.Rows.Count == 0) //no data in tracetable of the selected trace.
            {
                return;
            }

            // The trace key comes from the general grid's hidden column.
            String strTraceKey = dtTable.Rows[0]["TraceKey"].ToString();
            // Based on the new VF calculate the values.
            managerApplicationManager.TDRTraceDataMgr.UpdateTraceDataForDisplay(strTraceKey, (double)m_udVF.Value);

            // The graphic data is rebuilt with the current spacing.
            managerApplicationManager.TDRTraceMgr.UpdateTraceGraphicData(strTraceKey, (double)m_udVF.Value, m_dTwoPointDistance);

            // Update Both 
            if (m_TGData1 != null && m_TGData1.TraceKey == strTraceKey)
            {
                // If the saved trace is in the dual pair, the pair copy gets the new VF too.
                m_TGData1.VF = (double)m_udVF.Value;
            }
            if (m_TGData2 != null && m_TGData2.TraceKey == strTraceKey)
            {
                m_TGData2.VF = (double)m_udVF.Value;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The report reads the node type, chart and report type set here.
            managerApplicationManager.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.TraceCurrentPage;
            managerApplicationManager.TDRTraceMgr.TDRGraphicControl = m_grphTDRGraphicResult;
            managerApplicationManager.ReportType = "GraphicReport";
            managerApplicationManager.PopupPaneMgr.ShowReport();
        }

        private void chkDualMode_CheckedChanged(object sender, EventArgs e)
        {
            // Only sets the flag; the mode is switched in chkDualMode_Click.
            m_bDualModeCheckedChanged = true;
        }

        private void btnDualModeSelect_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The dialog starts with the current pair.
            DualModeSelect objDualModeSelect = new DualModeSelect(managerApplicationManager);
            objDualModeSelect.StartPosition = FormStartPosition.CenterScreen;
            objDualModeSelect.TGData1 = m_TGData1;
            objDualModeSelect.TGData2 = m_TGData2;

            // Cancel leaves the view unchanged.
            if (objDualModeSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                txtDualTraces.Text = objDualModeSelect.SelectedTraceName1 + " - " + objDualModeSelect.SelectedTraceName2;

                HideAllGraphics();
                Color MarkColor;
                TraceGraphicDataInfo TGInfo;
                String strLinkedTraceKey;
                String strLinkedTraceName;
                String strTraceName;
                bool Found1 = false;
                bool Found2 = false;

                // All buttons are cleared; only the chosen traces' buttons are filled below.
                InitializeRadioButtons();

                // Each matching trace becomes a pair member and is drawn at gain 0 with its colour
                // stored.
                for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                {
                    TGInfo = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                    if (TGInfo.TraceKey == objDualModeSelect.SelectedTraceKey1)
                    {
                        m_TGData1 = TGInfo;

                        managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(TGInfo.TraceKey, out strLinkedTraceKey);
                        if (strLinkedTraceKey == "")
                        {
                            SetRadioButtonVariables(TGInfo.TraceKey, TGInfo.TraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                        }
                        else
                        {
                            // The linked trace's name from the third output is used.
                            managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName, out strTraceName);
                            SetRadioButtonVariablesForLinkedTrace(TGInfo.TraceKey, TGInfo.TraceName, strLinkedTraceKey, strTraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                        }
                        m_grphTDRGraphicResult.SerLeg[TGInfo.SeriesIndex] = TGInfo.TraceName;
                        DisplayGraphic(ref TGInfo, 0, out MarkColor);
                        TGInfo.Color = MarkColor;
                        Found1 = true;
                    }
                    if (TGInfo.TraceKey == objDualModeSelect.SelectedTraceKey2)
                    {
                        m_TGData2 = TGInfo;

                        managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(TGInfo.TraceKey, out strLinkedTraceKey);
                        if (strLinkedTraceKey == "")
                        {
                            SetRadioButtonVariables(TGInfo.TraceKey, TGInfo.TraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                        }
                        else
                        {
                            managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey, out strLinkedTraceName, out strTraceName);
                            SetRadioButtonVariablesForLinkedTrace(TGInfo.TraceKey, TGInfo.TraceName, strLinkedTraceKey, strTraceName, TGInfo.SeriesIndex, TGInfo.ZeroOffset);
                        }
                        m_grphTDRGraphicResult.SerLeg[TGInfo.SeriesIndex] = TGInfo.TraceName;
                        DisplayGraphic(ref TGInfo, 0, out MarkColor);
                        TGInfo.Color = MarkColor;
                        Found2 = true;
                    }
                    // The difference is drawn once both are found and its colour is kept for
                    // reports; if one key is missing, the pair may keep an older member and no
                    // difference is drawn.
                    if (Found1 && Found2)
                    {
                        DisplayDualGraphicDifference(4, ref m_TGData1, ref m_TGData2, out MarkColor);
                        CheckRadioButton(m_TGData1.SeriesIndex);
                        m_udZeroOffset.Value = m_TGData1.ZeroOffset;
                        managerApplicationManager.TDRTraceMgr.DualResultColor = MarkColor;
                        break;
                    }
                }
            }
        }

        private void txtDualTraces_MouseMove(object sender, MouseEventArgs e)
        {

            // Shows "[project/trace] - [project/trace]" for the pair, or only the members present.
            string strToolTop="";
            if (m_TGData1 != null)
            {
                strToolTop = "[" + m_TGData1.ProjectName + "/" + m_TGData1.TraceName + "] - ";
            }

            if (m_TGData2 != null)
            {
                strToolTop = strToolTop + "[" + m_TGData2.ProjectName + "/" + m_TGData2.TraceName + "]";
            }
            toolTip1.SetToolTip(txtDualTraces, strToolTop);
        }

        /// <summary>
        /// The property is the selected gain value, this is used to store all the properties needed for setvar.
        /// </summary>
        /// <remarks>
        /// This method gets and sets the value of Gain.
        /// </remarks>
        public int Gain
        {
            get
            {
                // Setting the value raises ValueChanged, which redraws all traces unless it is the
                // first change after a load.
                return (int)m_udGain.Value;
            }
            set
            {
                m_udGain.Value = value;
            }
        }
        //end of m_udGain property

        /// <summary>
        /// The property is the velocity factor value, this is used to store all the properties needed for setvar.
        /// </summary>
        /// <remarks>
        /// This method gets and sets the value of velocity factor.
        /// </remarks>
        public double VF
        {
            get
            {
                return (double)m_udVF.Value;
            }
            set
            {
                // A value outside 0 to 0.99 makes the spinner throw.
                m_udVF.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Returns the specified class variable's value in case anyone needs to reference this variable.
        /// </summary>
        public int AdjustedTrace1ZeroOffset
        {
            get
            {
                // Passes through to the trace manager's slot, which DisplayGraphic reads for
                // series 0.
                return managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset;
            }
            set
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace1ZeroOffset = value;
            }
        }
        /// <summary>
        /// Returns the specified class variable's value in case anyone needs to reference this variable.
        /// </summary>
        public int AdjustedTrace2ZeroOffset
        {
            get
            {
                return managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset;
            }
            set
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace2ZeroOffset = value;
            }
        }
        /// <summary>
        /// Returns the specified class variable's value in case anyone needs to reference this variable.
        /// </summary>
        public int AdjustedTrace3ZeroOffset
        {
            get
            {
                return managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset;
            }
            set
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace3ZeroOffset = value;
            }
        }
        /// <summary>
        /// Returns the specified class variable's value in case anyone needs to reference this variable.
        /// </summary>
        public int AdjustedTrace4ZeroOffset
        {
            get
            {
                return managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset;
            }
            set
            {
                managerApplicationManager.TDRTraceMgr.AdjustedTrace4ZeroOffset = value;
            }
        }

        /// <summary>
        /// The value of the third constant line of the chart, this is used to store all the properties needed for setvar.
        /// </summary>
        public int ConstantLines2Value
        {
            get
            {
                // The line value is truncated to an int.
                return (Int32)m_grphTDRGraphicResult.ConstantLines[2].Value;
            }
            set
            {
                m_grphTDRGraphicResult.ConstantLines[2].Value = value;
            }
        }

        /// <summary>
        /// The color of the third constant line of the chart, this is used to store all the properties needed for setvar.
        /// </summary>
        public Color ConstantLines2Color
        {
            get
            {
                return m_grphTDRGraphicResult.ConstantLines[2].Color;
            }
            set
            {
                m_grphTDRGraphicResult.ConstantLines[2].Color = value;
            }
        }
        /// <summary>
        /// Returns the selected points ceil value in case anyone needs to reference this variable.
        /// </summary>
        public int SelectedPoints
        {
            get
            {
                // Passes through to the trace manager.
                return managerApplicationManager.TDRTraceMgr.SelectedPoints;
            }
            set
            {
                managerApplicationManager.TDRTraceMgr.SelectedPoints = value;
            }
        }

        /// <summary>
        /// This property is the distance between two consecutive samples.
        /// </summary>
        public double TwoPointDistance
        {
            set
            {
                // Setting does not redraw; the next DisplayGraphic uses it.
                m_dTwoPointDistance = value;
            }
            get
            {
                return m_dTwoPointDistance;
            }
        }
        /// <summary>
        /// This property is something worth of reminding because the chart control is generated before itself and its peer is initialized.
        /// So you can not use m_grphTDRGraphicResult = managerApplicationManager.TDRTraceMgr.TDRGraphicControl directly on its constructor and should use here for setting action.
        /// It takes effect by mapping it to the chart control from another class, under which the TDRResultDetail gets creaated. 
        /// The method requires the managerApplicationManager.TDRTraceMgr.TDRGraphicControl already been gereated.
        /// </summary>
        public SysaVo.ChartFX.Chart TraceGraphic
        {
            set
            {
                // Replaces only the field; the new chart is not added to the pane and gets none of
                // the handlers wired in InitializeComponent.
                m_grphTDRGraphicResult = value;
            }
            get
            {
                return m_grphTDRGraphicResult;
            }
        }
        /// <summary>
        /// get the Traces drawed when dual mode selected.
        /// </summary>
        public TraceGraphicDataInfo TGData1
        {
            get {
                // The first member of the dual pair.
                return m_TGData1;
            }
            set {
                m_TGData1 = value;
            }
        }

        public TraceGraphicDataInfo TGData2
        {
            get {
                return m_TGData2;
            }
            set {
                m_TGData2 = value;
            }
        }

        public bool DualModeChecked
        {
            set
            {
                // Setting Checked from code raises CheckedChanged but not Click, so dual mode is
                // not switched by this setter.
                chkDualMode.Checked = value;
            }
            get
            {
                return chkDualMode.Checked;
            }
        }

        public double AxisXMax
        {
            set {
                // Sets the chart axis directly, without updating m_dAxisXMax.
                m_grphTDRGraphicResult.AxisX.Max = value;
            }
            get{ 
                return m_grphTDRGraphicResult.AxisX.Max;
            }
        }

        public double AxisXMin
        {
            set {
                m_grphTDRGraphicResult.AxisX.Min = value;
            }
            get{
                return m_grphTDRGraphicResult.AxisX.Min;
            }
        }
        public double AxisYMax
        {
            set {
                m_grphTDRGraphicResult.AxisY.Max = value;
            }
            get{
                return m_grphTDRGraphicResult.AxisY.Max;
            }
        }

        public double AxisYMin
        {
            set {
                m_grphTDRGraphicResult.AxisY.Min = value;
            }
            get{
                return m_grphTDRGraphicResult.AxisY.Min;
            }
        }
        public int SelectedRange
        {
            set
            {
                // Passes through to the trace manager.
                managerApplicationManager.TDRTraceMgr.SelectedRange = value;
            }
            get
            {
                return managerApplicationManager.TDRTraceMgr.SelectedRange;
            }
        }
        public bool Zoom
        {
            set
            {
                // Switches chart zoom without touching the toolbar button.
                m_grphTDRGraphicResult.Zoom = value;
            }
            get
            {
                return m_grphTDRGraphicResult.Zoom;
            }
        }
    }
    //end of TDRResultDetail class
}
