/*
 * Plots per-pair measurement curves against frequency in MHz, plus a limit line and, for the AXT
 * result type, an average line and an average-limit line; check boxes show or hide each curve and
 * mouse clicks or buttons zoom and pan. Load runs Initialize to build the box and label lists and
 * the pair-name maps. Callers then set the point count and call an InitializeControls variant,
 * which picks the Y range, opens chart data, writes the series and closes it. Series 0 is the
 * limit; AXT pairs start at series 3, other pairs at 1. The last arrays drawn are kept so a box
 * can redraw or flatten its curve.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using SysaVo.ChartFX;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
	// summary description for ResultGraphic.
	public class ResultGraphic : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chk9;
		private System.Windows.Forms.CheckBox chk8;
		private System.Windows.Forms.CheckBox chk2;
		private System.Windows.Forms.CheckBox chk6;
		private System.Windows.Forms.CheckBox chk1;
		private System.Windows.Forms.Label lbl9;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.CheckBox chk4;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.CheckBox chk10;
		private System.Windows.Forms.Label lbl8;
		private System.Windows.Forms.Label lbl6;
		private System.Windows.Forms.CheckBox chk3;
		private System.Windows.Forms.CheckBox chk5;
		private System.Windows.Forms.CheckBox chk7;
		/// <summary>
		/// Shows the cursor's X, Y and margin text written by ResultChart_MouseMove; the check box
		/// setup methods blank it.
		/// </summary>
		private System.Windows.Forms.Label lblPointData;
		/// <summary>
		/// Supplies translated texts and, for the certification report and DrawLimitLine, the
		/// result counts; it stays null with the parameterless constructor, and only
		/// DisplayUITextString checks for that.
		/// </summary>
		private IApplicationManager managerApplicationManager = null;
		/// <summary>
		/// Filled by Initialize with lbl0..lbl11 and chk0..chk11 in that order; a position in these
		/// lists is the index that the pair and AXT methods use.
		/// </summary>
		private System.Collections.ArrayList _LabelArray;
		private System.Collections.ArrayList _CheckBoxArray;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.Label lbl3;
		public SysaVo.ChartFX.Chart ResultChart;
		/// <summary>
		/// Pair descriptions from the last initializer; its Count sets how many series are drawn or
		/// cleared, and each entry's Visible flag follows its check box.
		/// </summary>
		private System.Collections.ArrayList _PairArray;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Axis midpoints and the clicked value stored by ZoomGraphic; AdjustGraphicPosition
		/// compares them to decide which way to pan. The focus values are truncated to whole axis
		/// units.
		/// </summary>
		private double _CenterX = 0;
		private double _CenterY = 0;
		private int _FocusPointX = 0;
		private int _FocusPointY = 0;
		/// <summary>
		/// Axis units removed or added per side by each zoom or pan step: one zoom in turns an X
		/// range of 1 to 100 into 5 to 96, and a Y range of 0 to 100 into 2 to 98.
		/// </summary>
		private int _ZoomStepX = 4;
		private int _ZoomStepY = 2;
		/// <summary>
		/// The Y range in positive-dB terms, saved whenever the zoom changes or the negative-dB
		/// view is switched on, and restored when that view is switched off.
		/// </summary>
		private float _CurrentYMin;
		private float _CurrentYMax;
		/// <summary>
		/// Number of frequency indices per curve; every drawing loop runs over it and the last
		/// index fixes the X maximum, so it must be set before an initializer runs.
		/// </summary>
		private int _NumberOfMeasurementFrequencyPoints = 0;
		/// <summary>
		/// Chart series numbers: the limit is always series 0; AXT adds the average limit at 1 and
		/// the average at 2, then places pair j at series 3 + j, which is why three extra series
		/// are opened.
		/// </summary>
		private const int LimitIndex = 0;
		private const int AverageLimitIndex = 1;
		private const int AverageIndex = 2;
		private const int AXTPairStartPoint = 3;
		private const int AXTExtraNumOfLines = 3; 

		/// <summary>
		/// Segment tables read by ConvertFrequencyIndexToFrequency: NumberOfPoints holds how many
		/// indices each segment spans, FrequencyStep the hertz spacing inside it, and
		/// FrequencyBoundary entries 1 to 7 the hertz base each segment adds. As the index grows,
		/// segments are taken from the last NumberOfPoints entry toward the first.
		/// </summary>
		public static uint[] FrequencyBoundary = {1000000000 + 1000000, 500000000 + 101000000, 500000000 + 51000000, 500000000 + 49350000, 250150000, 100550000, 32150000, 000000000 + 950000};//Fb1
		public static uint[] FrequencyStep = {2000000, 1600000, 1650000, 1600000, 800000, 400000, 200000};//FrSte
		public static short[] NumberOfPoints = { 200, 31, 1, 187, 187, 170, 157};//Np
		public static uint[] NumberOfBuffer = { 4, 4, 4, 8, 8};

		
		
		/// <summary>
		/// Map a pair name to a row of the data arrays: the single map has four rows, the double
		/// map six, and the Ex map twelve ordered pairs. PopulateGraphicData picks one of them by
		/// result type, while AXT uses only the single map.
		/// </summary>
		private Hashtable _GraphicDoublePairMap = new Hashtable();
		private Hashtable _GraphicSinglePairMap = new Hashtable();
		private Hashtable _GraphicDoublePairExMap = new Hashtable();
		
		/// <summary>
		/// Set by every InitializeControls variant. Until then the draw and hide routines return at
		/// once, the mouse readout does nothing, and the zoom bounds treat _OriginalXMax as already
		/// being in MHz.
		/// </summary>
		private bool _GraphicControlInitialized = false;
		/// <summary>
		/// Home range for the zoom-out clamps and ResetGraphic. Initialize copies the designer axis
		/// limits here; the initializers then set Y by result type and set the X maximum to the
		/// last index's frequency in hertz, which readers divide by 1,000,000.
		/// </summary>
		private float _OriginalXMin = 1;
		private float _OriginalXMax = 255;
		private float _OriginalYMin = -40;
		private float _OriginalYMax = 100;

		/// <summary>
		/// When _NegativedB is true, Y is shown mirrored: the axis limits become the negated
		/// originals in swapped order, and newly drawn limit and pair values are negated. When
		/// _LogFrequencyChecked is true, mouse and button zoom are ignored.
		/// </summary>
		private bool _NegativedB = false;
		private bool _LogFrequencyChecked = false;
		// after prepopulated data into array, we use _xxx_Pair_Graphic_Data to send to chartwinform
		private float [,] _PrimaryGraphicData = null;
		/// <summary>
		/// Arrays last passed to the populate methods. AddPairData and the Add*LineData helpers
		/// redraw from the _LastDisplay arrays; these are references to the caller's arrays, so
		/// UpdateAXTLimitLineData and DeleteAllPairGraphicData change the caller's data in place.
		/// </summary>
		private float [,] _SecondaryGraphicData = null;
		private float [] _LimitLineGraphicData = null;
		private float [,] _LastDisplayGraphicData = null;
		private float [] _LastDisplayLimitLineGraphicData = null;
		private float [] _LastDisplayAverageLimitLineGraphicData = null;
		private float [] _LastDisplayAverageLineGraphicData = null;
		private float [] _AverageData = null;
		private float [] _AverageLimitData = null;
		private System.Windows.Forms.Button btnZoomIn;
		private System.Windows.Forms.Button btnZoomOut;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblResultImage;
		private System.Windows.Forms.Label lblResultType;
		/// <summary>
		/// Result type string that steers the series layout and the check box mapping; the value
		/// "AXT" selects the layout with three extra series throughout.
		/// </summary>
		private string _ResultType = "NEXT";
		private System.Windows.Forms.CheckBox chk0;
		private System.Windows.Forms.Label lbl0;
		private System.Windows.Forms.Label lbl11;
		private System.Windows.Forms.CheckBox chk11;
		private Dalleno.Tornado.Common.ClassLibrary.GraphicTypeEnum _GraphicType;
		private System.Windows.Forms.CheckBox chkLimit;
		private System.Windows.Forms.Label lblLimit;
		private System.ComponentModel.IContainer components;

		public ResultGraphic()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Keeps the application manager for translations and result counts; the parameterless
		/// constructor leaves it null.
		/// </summary>
		public ResultGraphic(IApplicationManager AppManager)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			managerApplicationManager = AppManager;
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not when called from
			// a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultGraphic));
			SysaVo.ChartFX.TitleDockable titleDockable1 = new SysaVo.ChartFX.TitleDockable();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkLimit = new System.Windows.Forms.CheckBox();
			this.lblLimit = new System.Windows.Forms.Label();
			this.lbl11 = new System.Windows.Forms.Label();
			this.chk11 = new System.Windows.Forms.CheckBox();
			this.chk0 = new System.Windows.Forms.CheckBox();
			this.lbl0 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.btnZoomOut = new System.Windows.Forms.Button();
			this.btnZoomIn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPointData = new System.Windows.Forms.Label();
			this.chk9 = new System.Windows.Forms.CheckBox();
			this.chk8 = new System.Windows.Forms.CheckBox();
			this.chk2 = new System.Windows.Forms.CheckBox();
			this.chk6 = new System.Windows.Forms.CheckBox();
			this.chk1 = new System.Windows.Forms.CheckBox();
			this.lbl9 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.chk4 = new System.Windows.Forms.CheckBox();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lbl5 = new System.Windows.Forms.Label();
			this.chk10 = new System.Windows.Forms.CheckBox();
			this.lbl8 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.chk3 = new System.Windows.Forms.CheckBox();
			this.chk5 = new System.Windows.Forms.CheckBox();
			this.chk7 = new System.Windows.Forms.CheckBox();
			this.ResultChart = new SysaVo.ChartFX.Chart();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblResultImage = new System.Windows.Forms.Label();
			this.lblResultType = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = SystemColors.Control;
			this.groupBox1.Controls.Add(this.chkLimit);
			this.groupBox1.Controls.Add(this.lblLimit);
			this.groupBox1.Controls.Add(this.lbl11);
			this.groupBox1.Controls.Add(this.chk11);
			this.groupBox1.Controls.Add(this.chk0);
			this.groupBox1.Controls.Add(this.lbl0);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.chkAll);
			this.groupBox1.Controls.Add(this.btnZoomOut);
			this.groupBox1.Controls.Add(this.btnZoomIn);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblPointData);
			this.groupBox1.Controls.Add(this.chk9);
			this.groupBox1.Controls.Add(this.chk8);
			this.groupBox1.Controls.Add(this.chk2);
			this.groupBox1.Controls.Add(this.chk6);
			this.groupBox1.Controls.Add(this.chk1);
			this.groupBox1.Controls.Add(this.lbl9);
			this.groupBox1.Controls.Add(this.lbl2);
			this.groupBox1.Controls.Add(this.lbl4);
			this.groupBox1.Controls.Add(this.lbl10);
			this.groupBox1.Controls.Add(this.lbl7);
			this.groupBox1.Controls.Add(this.lbl3);
			this.groupBox1.Controls.Add(this.chk4);
			this.groupBox1.Controls.Add(this.lbl1);
			this.groupBox1.Controls.Add(this.lbl5);
			this.groupBox1.Controls.Add(this.chk10);
			this.groupBox1.Controls.Add(this.lbl8);
			this.groupBox1.Controls.Add(this.lbl6);
			this.groupBox1.Controls.Add(this.chk3);
			this.groupBox1.Controls.Add(this.chk5);
			this.groupBox1.Controls.Add(this.chk7);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox1.Location = new System.Drawing.Point(432, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(104, 456);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			// 
			// chkLimit
			// 
			this.chkLimit.BackColor = SystemColors.Control;
			this.chkLimit.Location = new System.Drawing.Point(16, 33);
			this.chkLimit.Name = "chkLimit";
			this.chkLimit.Size = new System.Drawing.Size(16, 21);
			this.chkLimit.TabIndex = 43;
			this.chkLimit.UseVisualStyleBackColor = false;
			this.chkLimit.Click += new System.EventHandler(this.chkLimit_Click);
			// 
			// lblLimit
			// 
			this.lblLimit.BackColor = System.Drawing.Color.Tan;
			this.lblLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLimit.Location = new System.Drawing.Point(40, 33);
			this.lblLimit.Name = "lblLimit";
			this.lblLimit.Size = new System.Drawing.Size(53, 16);
			this.lblLimit.TabIndex = 44;
			this.lblLimit.Text = "Limit";
			this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl11
			// 
			this.lbl11.BackColor = System.Drawing.Color.Tan;
			this.lbl11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl11.Location = new System.Drawing.Point(40, 326);
			this.lbl11.Name = "lbl11";
			this.lbl11.Size = new System.Drawing.Size(53, 16);
			this.lbl11.TabIndex = 42;
			this.lbl11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chk11
			// 
			this.chk11.Location = new System.Drawing.Point(16, 323);
			this.chk11.Name = "chk11";
			this.chk11.Size = new System.Drawing.Size(15, 24);
			this.chk11.TabIndex = 41;
			this.chk11.Click += new System.EventHandler(this.chk11_Click);
			// 
			// chk0
			// 
			this.chk0.BackColor = SystemColors.Control;
			this.chk0.Location = new System.Drawing.Point(16, 60);
			this.chk0.Name = "chk0";
			this.chk0.Size = new System.Drawing.Size(16, 21);
			this.chk0.TabIndex = 39;
			this.chk0.UseVisualStyleBackColor = false;
			this.chk0.Click += new System.EventHandler(this.chk0_Click);
			// 
			// lbl0
			// 
			this.lbl0.BackColor = System.Drawing.Color.Tan;
			this.lbl0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl0.Location = new System.Drawing.Point(40, 60);
			this.lbl0.Name = "lbl0";
			this.lbl0.Size = new System.Drawing.Size(53, 16);
			this.lbl0.TabIndex = 40;
			this.lbl0.Text = "Avg.Limit";
			this.lbl0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(42, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 3);
			this.label2.TabIndex = 38;
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(16, 10);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(24, 16);
			this.chkAll.TabIndex = 37;
			this.toolTip1.SetToolTip(this.chkAll, "Select all or none");
			this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
			// 
			// btnZoomOut
			// 
			this.btnZoomOut.BackColor = System.Drawing.Color.DarkGray;
			this.btnZoomOut.Image = ( (System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")) );
			this.btnZoomOut.Location = new System.Drawing.Point(56, 416);
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.Size = new System.Drawing.Size(40, 32);
			this.btnZoomOut.TabIndex = 36;
			this.toolTip1.SetToolTip(this.btnZoomOut, "Zoom out to see a small chart");
			this.btnZoomOut.UseVisualStyleBackColor = false;
			this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
			// 
			// btnZoomIn
			// 
			this.btnZoomIn.BackColor = System.Drawing.Color.DarkGray;
			this.btnZoomIn.Image = ( (System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")) );
			this.btnZoomIn.Location = new System.Drawing.Point(8, 416);
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.Size = new System.Drawing.Size(40, 32);
			this.btnZoomIn.TabIndex = 35;
			this.toolTip1.SetToolTip(this.btnZoomIn, "Zoom in to see enlarged chart");
			this.btnZoomIn.UseVisualStyleBackColor = false;
			this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(11, 352);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 2);
			this.label1.TabIndex = 34;
			// 
			// lblPointData
			// 
			this.lblPointData.BackColor = System.Drawing.Color.Tan;
			this.lblPointData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPointData.Location = new System.Drawing.Point(12, 360);
			this.lblPointData.Name = "lblPointData";
			this.lblPointData.Size = new System.Drawing.Size(80, 48);
			this.lblPointData.TabIndex = 32;
			// 
			// chk9
			// 
			this.chk9.Location = new System.Drawing.Point(16, 276);
			this.chk9.Name = "chk9";
			this.chk9.Size = new System.Drawing.Size(15, 24);
			this.chk9.TabIndex = 15;
			this.chk9.Click += new System.EventHandler(this.chk9_Click);
			// 
			// chk8
			// 
			this.chk8.Location = new System.Drawing.Point(16, 252);
			this.chk8.Name = "chk8";
			this.chk8.Size = new System.Drawing.Size(15, 24);
			this.chk8.TabIndex = 16;
			this.chk8.Click += new System.EventHandler(this.chk8_Click);
			// 
			// chk2
			// 
			this.chk2.Location = new System.Drawing.Point(16, 108);
			this.chk2.Name = "chk2";
			this.chk2.Size = new System.Drawing.Size(16, 20);
			this.chk2.TabIndex = 1;
			this.chk2.Click += new System.EventHandler(this.chk2_Click);
			// 
			// chk6
			// 
			this.chk6.Location = new System.Drawing.Point(16, 204);
			this.chk6.Name = "chk6";
			this.chk6.Size = new System.Drawing.Size(15, 24);
			this.chk6.TabIndex = 18;
			this.chk6.Click += new System.EventHandler(this.chk6_Click);
			// 
			// chk1
			// 
			this.chk1.BackColor = SystemColors.Control;
			this.chk1.Location = new System.Drawing.Point(16, 84);
			this.chk1.Name = "chk1";
			this.chk1.Size = new System.Drawing.Size(16, 21);
			this.chk1.TabIndex = 2;
			this.chk1.UseVisualStyleBackColor = false;
			this.chk1.Click += new System.EventHandler(this.chk1_Click);
			// 
			// lbl9
			// 
			this.lbl9.BackColor = System.Drawing.Color.Tan;
			this.lbl9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl9.Location = new System.Drawing.Point(40, 278);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(53, 16);
			this.lbl9.TabIndex = 28;
			this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl2
			// 
			this.lbl2.BackColor = System.Drawing.Color.Tan;
			this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl2.Location = new System.Drawing.Point(40, 108);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(53, 16);
			this.lbl2.TabIndex = 11;
			this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl4
			// 
			this.lbl4.BackColor = System.Drawing.Color.Tan;
			this.lbl4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl4.Location = new System.Drawing.Point(40, 158);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(53, 16);
			this.lbl4.TabIndex = 29;
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl10
			// 
			this.lbl10.BackColor = System.Drawing.Color.Tan;
			this.lbl10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl10.Location = new System.Drawing.Point(40, 302);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(53, 16);
			this.lbl10.TabIndex = 23;
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl7
			// 
			this.lbl7.BackColor = System.Drawing.Color.Tan;
			this.lbl7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl7.Location = new System.Drawing.Point(40, 230);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(53, 16);
			this.lbl7.TabIndex = 26;
			this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl3
			// 
			this.lbl3.BackColor = System.Drawing.Color.Tan;
			this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl3.Location = new System.Drawing.Point(40, 134);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(53, 16);
			this.lbl3.TabIndex = 12;
			this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chk4
			// 
			this.chk4.Location = new System.Drawing.Point(16, 156);
			this.chk4.Name = "chk4";
			this.chk4.Size = new System.Drawing.Size(15, 22);
			this.chk4.TabIndex = 20;
			this.chk4.Click += new System.EventHandler(this.chk4_Click);
			// 
			// lbl1
			// 
			this.lbl1.BackColor = System.Drawing.Color.Tan;
			this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl1.Location = new System.Drawing.Point(40, 84);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(53, 16);
			this.lbl1.TabIndex = 10;
			this.lbl1.Text = "Average";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl5
			// 
			this.lbl5.BackColor = System.Drawing.Color.Tan;
			this.lbl5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl5.Location = new System.Drawing.Point(40, 182);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(53, 16);
			this.lbl5.TabIndex = 27;
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chk10
			// 
			this.chk10.Location = new System.Drawing.Point(16, 300);
			this.chk10.Name = "chk10";
			this.chk10.Size = new System.Drawing.Size(15, 24);
			this.chk10.TabIndex = 14;
			this.chk10.Click += new System.EventHandler(this.chk10_Click);
			// 
			// lbl8
			// 
			this.lbl8.BackColor = System.Drawing.Color.Tan;
			this.lbl8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl8.Location = new System.Drawing.Point(40, 254);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(53, 16);
			this.lbl8.TabIndex = 22;
			this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl6
			// 
			this.lbl6.BackColor = System.Drawing.Color.Tan;
			this.lbl6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl6.Location = new System.Drawing.Point(40, 206);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(53, 16);
			this.lbl6.TabIndex = 24;
			this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chk3
			// 
			this.chk3.Location = new System.Drawing.Point(16, 132);
			this.chk3.Name = "chk3";
			this.chk3.Size = new System.Drawing.Size(15, 24);
			this.chk3.TabIndex = 3;
			this.chk3.Click += new System.EventHandler(this.chk3_Click);
			// 
			// chk5
			// 
			this.chk5.Location = new System.Drawing.Point(16, 180);
			this.chk5.Name = "chk5";
			this.chk5.Size = new System.Drawing.Size(15, 24);
			this.chk5.TabIndex = 19;
			this.chk5.Click += new System.EventHandler(this.chk5_Click);
			// 
			// chk7
			// 
			this.chk7.Location = new System.Drawing.Point(16, 228);
			this.chk7.Name = "chk7";
			this.chk7.Size = new System.Drawing.Size(15, 24);
			this.chk7.TabIndex = 17;
			this.chk7.Click += new System.EventHandler(this.chk7_Click);
			// 
			// ResultChart
			// 
			this.ResultChart.AxisX.Gridlines = true;
			this.ResultChart.AxisX.Max = 100;
			this.ResultChart.AxisX.Min = 0;
			this.ResultChart.AxisX.Title.Text = "Frequency";
			this.ResultChart.AxisY.Gridlines = true;
			this.ResultChart.AxisY.LabelsFormat.Decimals = 0;
			this.ResultChart.AxisY.Max = 50;
			this.ResultChart.AxisY.Min = 0;
			this.ResultChart.AxisY.Title.Text = "dB";
			this.ResultChart.BorderEffect = SysaVo.ChartFX.BorderEffect.None;
			this.ResultChart.ContextMenus = false;
			this.ResultChart.DesignTimeData = "C:\\Program Files\\ChartFX for .NET 6.2\\Wizard\\MulltiSeries.txt";
			this.ResultChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResultChart.Gallery = SysaVo.ChartFX.Gallery.Lines;
			this.ResultChart.Location = new System.Drawing.Point(0, 0);
			this.ResultChart.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
			this.ResultChart.MarkerSize = ((System.Int16)(4));
			this.ResultChart.Name = "ResultChart";
			this.ResultChart.NSeries = 3;
			this.ResultChart.NValues = 10;
			this.ResultChart.Palette = "ChartFX5.ChartFX5";
			this.ResultChart.Size = new System.Drawing.Size(432, 456);
			this.ResultChart.TabIndex = 32;
			titleDockable1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			titleDockable1.LineAlignment = System.Drawing.StringAlignment.Center;
			titleDockable1.Text = "NEXT";
			this.ResultChart.Titles.AddRange(new SysaVo.ChartFX.TitleDockable[] {
																						 titleDockable1});
			this.ResultChart.Load += new System.EventHandler(this.ResultChart_Load);
			this.ResultChart.SizeChanged += new System.EventHandler(this.ResultChart_SizeChanged);
			this.ResultChart.DoubleClick += new MouseEventHandlerX(this.ResultChart_DoubleClick);
			this.ResultChart.MouseMove += new MouseEventHandlerX(this.ResultChart_MouseMove);
			this.ResultChart.MouseDown += new MouseEventHandlerX(this.ResultChart_MouseDown);
			this.ResultChart.Resize += new System.EventHandler(this.ResultChart_Resize);
			// 
			// lblResultImage
			// 
			this.lblResultImage.Location = new System.Drawing.Point(16, 8);
			this.lblResultImage.Name = "lblResultImage";
			this.lblResultImage.Size = new System.Drawing.Size(40, 16);
			this.lblResultImage.TabIndex = 34;
			this.lblResultImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblResultImage.Visible = false;
			// 
			// lblResultType
			// 
			this.lblResultType.Location = new System.Drawing.Point(56, 8);
			this.lblResultType.Name = "lblResultType";
			this.lblResultType.Size = new System.Drawing.Size(87, 16);
			this.lblResultType.TabIndex = 33;
			this.lblResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultType.Visible = false;
			// 
			// ResultGraphic
			// 
			this.Controls.Add(this.lblResultImage);
			this.Controls.Add(this.lblResultType);
			this.Controls.Add(this.ResultChart);
			this.Controls.Add(this.groupBox1);
			this.Name = "ResultGraphic";
			this.Size = new System.Drawing.Size(536, 456);
			this.Load += new System.EventHandler(this.ResultGraphic_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs when the control loads; every method that reads the check box and label lists or
		/// the pair maps depends on this having happened.
		/// </summary>
		private void ResultGraphic_Load(object sender, System.EventArgs e)
		{
			Initialize();
		}

		/// <summary>
		/// Sets both ends of the home Y range and shows it fully zoomed out. In negative-dB mode
		/// the axis gets the mirrored range, so 0 and 100 become -100 to 0. The X axis is also
		/// re-zoomed to its current limits.
		/// </summary>
		public void SetRange(int AxisYMin, int AxisYMax)
		{
            _OriginalYMin = AxisYMin;
            _OriginalYMax = AxisYMax;
            if (_NegativedB)
            {
                ResultChart.AxisY.Min = (-1) * _OriginalYMax;
                ResultChart.AxisY.Max = (-1) * _OriginalYMin;
            }
            else
            {
                ResultChart.AxisY.Min = _OriginalYMin;
                ResultChart.AxisY.Max = _OriginalYMax;
            }
            ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
            ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);

            ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
            ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
            
		}

		/// <summary>
		/// Same as the two-argument overload, but only the upper end changes; the lower end keeps
		/// what the last initializer or SetRange stored.
		/// </summary>
		public void SetRange(int AxisYMax)
		{
			_OriginalYMax = AxisYMax;
            if (_NegativedB)
            {
                ResultChart.AxisY.Min = (-1) * _OriginalYMax;
                ResultChart.AxisY.Max = (-1) * _OriginalYMin;
            }
            else
            {
                ResultChart.AxisY.Min = _OriginalYMin;
                ResultChart.AxisY.Max = _OriginalYMax;
            }
            ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
            ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);

            ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
            ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
		}

		/// <summary>
		/// Sets up a non-AXT result with every box ticked and, when either data array is present,
		/// draws all pairs and the limit. The chart gets PairArray.Count + 1 series so the limit
		/// can take series 0 ahead of the pairs.
		/// </summary>
		public void InitializeControls(string ResultType, string DevType, ref float[,] PrimaryGraphicData, ref float[,] SecondardGraphicData, ref float[] LimitLineGraphicData, ref ArrayList PairArray)
		{
			_PairArray = PairArray;
			// ACR-N types can go below zero, so their range starts at -40; all other types start
			// at 0. Insertion and return loss stop at 60, the rest at 100, so "ACR-N" gets -40 to
			// 100 and "Return Loss" gets 0 to 60.
			if (ResultType == "ACR-N" || ResultType == "ACR-N @ Secondary" || ResultType == "PS ACR-N" || ResultType == "PS ACR-N @ Secondary") 
			{
				_OriginalYMin = -40;
			} 
			else 
			{
				_OriginalYMin = 0;
			}
			if (ResultType == "Insertion Loss" || ResultType == "Return Loss" || ResultType == "Return Loss @ Secondary") 
			{
				_OriginalYMax = 60;
			} 
			else 
			{
				_OriginalYMax = 100;
			}
			
			_ResultType = ResultType;
			_GraphicControlInitialized = true;
			//get frequency array

			ResultChart.ClearData(ClearDataFlag.Values | ClearDataFlag.XValues);
			// Values and X values are opened together because every point written below sets both;
			// all writes in this method sit between these calls and the CloseData calls at the
			// end.
			ResultChart.OpenData(COD.Values, PairArray.Count + 1, -1);
			ResultChart.OpenData(COD.XValues, PairArray.Count + 1, -1);

			// The last index gives the X maximum in hertz, and the axis shows MHz. With N = 933,
			// index 932 gives 200 × 2,000,000 + 601,000,000 = 1,001,000,000 Hz, so the axis
			// maximum becomes 1001.
			int index = _NumberOfMeasurementFrequencyPoints - 1;
			_OriginalXMax = ConvertFrequencyIndexToFrequency(ref index);

			ResultChart.AxisX.Max = _OriginalXMax / 1000000;
			ResultChart.AxisX.Min = _OriginalXMin;

            // Mirrored range for negative dB: originals 0 and 100 become an axis of -100 to 0.
            if (_NegativedB)
            {
                ResultChart.AxisY.Min = (-1) * _OriginalYMax;
                ResultChart.AxisY.Max = (-1) * _OriginalYMin;
            }
            else
            {
                ResultChart.AxisY.Min = _OriginalYMin;
                ResultChart.AxisY.Max = _OriginalYMax;
            }
            ResultChart.PerformAutoScale();
			// Ticks every used pair box and names its label before drawing, so the boxes match the
			// "AllPairs" curves drawn next.
			InitializeCheckBoxAndLabelControls(ref PairArray);

			if (PrimaryGraphicData != null || SecondardGraphicData != null)
			{
				//post data into overview graphic.
				PopulateGraphicData(ResultType, DevType, "AllPairs", ref PrimaryGraphicData, ref SecondardGraphicData, ref LimitLineGraphicData);
			}
			ResultChart.CloseData(COD.Values);
			ResultChart.CloseData(COD.XValues);
			DisplayUITextString();
		}

		/// <summary>
		/// Prepares a non-AXT result with every box cleared and nothing drawn. Curves appear later
		/// through the box handlers, which redraw from the _LastDisplay arrays that this method
		/// does not set. It opens PairArray.Count series and does not mirror Y for negative dB.
		/// </summary>
		public void InitializeControlsWithoutGraphic(string ResultType, string DevType, ref float[,] PrimaryGraphicData, ref float[,] SecondardGraphicData, ref float[] LimitLineGraphicData, ref ArrayList PairArray)
		{
			_PairArray = PairArray;
			if (ResultType == "ACR-N" || ResultType == "ACR-N @ Secondary" || ResultType == "PS ACR-N" || ResultType == "PS ACR-N @ Secondary") 
			{
				_OriginalYMin = -40;
			} 
			else 
			{
				_OriginalYMin = 0;
			}
			if (ResultType == "Insertion Loss" || ResultType == "Return Loss" || ResultType == "Return Loss @ Secondary") 
			{
				_OriginalYMax = 60;
			} 
			else 
			{
				_OriginalYMax = 100;
			}
			
			_ResultType = ResultType;
			_GraphicControlInitialized = true;
			//get frequency array

			ResultChart.ClearData(ClearDataFlag.Values | ClearDataFlag.XValues);
			ResultChart.OpenData(COD.Values, PairArray.Count, -1);
			ResultChart.OpenData(COD.XValues, PairArray.Count, -1);

			int index = _NumberOfMeasurementFrequencyPoints - 1;
			_OriginalXMax = ConvertFrequencyIndexToFrequency(ref index);

			ResultChart.AxisX.Max = _OriginalXMax / 1000000;
			ResultChart.AxisX.Min = _OriginalXMin;
			ResultChart.AxisY.Min = _OriginalYMin;
			ResultChart.AxisY.Max = _OriginalYMax;
			ResultChart.PerformAutoScale();
			InitializeCheckBoxAndLabelControls(ref PairArray);
			// Runs after the label setup, which ticks every box, so the boxes end up cleared.
			UncheckAllCheckBoxes(PairArray.Count);

			ResultChart.CloseData(COD.Values);
			ResultChart.CloseData(COD.XValues);
			DisplayUITextString();
		}

		/// <summary>
		/// Prepares an AXT result: it opens three extra series for the limit, average limit and
		/// average, names the pair boxes from list position 2 onward, and draws all four pairs with
		/// the three lines while every box starts cleared.
		/// </summary>
		public void InitializeControlsWithoutGraphicForAXT(string ResultType, ref float[,] PrimaryGraphData,  ref float[] dBGraphDataAvg, ref float[] LimitData, ref float[] AverageLimitData, ref ArrayList PairArray)
		{
			_PairArray = PairArray;
			if (ResultType == "ACR-N" || ResultType == "ACR-N @ Secondary" || ResultType == "PS ACR-N" || ResultType == "PS ACR-N @ Secondary") 
			{
				_OriginalYMin = -40;
			} 
			else 
			{
				_OriginalYMin = 0;
			}
			if (ResultType == "Insertion Loss" || ResultType == "Return Loss" || ResultType == "Return Loss @ Secondary") 
			{
				_OriginalYMax = 60;
			} 
			else 
			{
				_OriginalYMax = 100;
			}
			
			_ResultType = ResultType;
			_GraphicControlInitialized = true;
			//get frequency array

			ResultChart.ClearData(ClearDataFlag.Values | ClearDataFlag.XValues);
			ResultChart.OpenData(COD.Values, PairArray.Count + AXTExtraNumOfLines, -1);
			ResultChart.OpenData(COD.XValues, PairArray.Count + AXTExtraNumOfLines, -1);

			int index = _NumberOfMeasurementFrequencyPoints - 1;
			_OriginalXMax = ConvertFrequencyIndexToFrequency(ref index);

			ResultChart.AxisX.Max = _OriginalXMax / 1000000;
			ResultChart.AxisX.Min = _OriginalXMin;
			ResultChart.AxisY.Min = _OriginalYMin;
			ResultChart.AxisY.Max = _OriginalYMax;
			ResultChart.PerformAutoScale();
			InitializeCheckBoxAndLabelControlsForAXT(ref PairArray);
			PopulateGraphicDataForAXT("AllPairs", ref PrimaryGraphData,  ref dBGraphDataAvg, ref LimitData, ref AverageLimitData);

			ResultChart.CloseData(COD.Values);
			ResultChart.CloseData(COD.XValues);
            
			DisplayUITextString();
		}

		/// <summary>
		/// Draws a static AXT chart for a report: seven series (three lines plus four pairs), the
		/// home range fully zoomed out, and curves resampled to 283 points with no midpoints.
		/// </summary>
		public void InitializeControlsAndDrawGraphicForAXTReport(string ResultType, ref float[,] PrimaryGraphData,  ref float[] dBGraphDataAvg, ref float[] LimitData, ref float[] AverageLimitData)
		{
			if (ResultType == "ACR-N" || ResultType == "ACR-N @ Secondary" || ResultType == "PS ACR-N" || ResultType == "PS ACR-N @ Secondary") 
			{
				_OriginalYMin = -40;
			} 
			else 
			{
				_OriginalYMin = 0;
			}
			if (ResultType == "Insertion Loss" || ResultType == "Return Loss" || ResultType == "Return Loss @ Secondary") 
			{
				_OriginalYMax = 60;
			} 
			else 
			{
				_OriginalYMax = 100;
			}
			
			// Reset so that switching negative dB off later restores 0 to 100 rather than an older
			// range.
			_CurrentYMin = 0;
			_CurrentYMax = 100;

			_ResultType = ResultType;
			_GraphicControlInitialized = true;
			//get frequency array

			ResultChart.ClearData(ClearDataFlag.Values | ClearDataFlag.XValues);

			ResultChart.OpenData(COD.Values, 7, -1);
			ResultChart.OpenData(COD.XValues, 7, -1);

			int index = _NumberOfMeasurementFrequencyPoints - 1;
			_OriginalXMax = ConvertFrequencyIndexToFrequency(ref index);

			ResultChart.AxisX.Max = _OriginalXMax / 1000000;
			ResultChart.AxisX.Min = _OriginalXMin;
			ResultChart.AxisY.Min = _OriginalYMin;
			ResultChart.AxisY.Max = _OriginalYMax;

            ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
            ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
            ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
            ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);

            // Chart data is still open here, so the resampled points go into the seven series
            // opened above.
            PopulateGraphicDataForAXTReport(ref PrimaryGraphData, ref dBGraphDataAvg, ref LimitData, ref AverageLimitData);

            ResultChart.CloseData(COD.Values);
			ResultChart.CloseData(COD.XValues);
            
			DisplayUITextString();
		}

		/// <summary>
		/// Draws a certification-report chart. It reads the point count from the results manager,
		/// clears the Y title, uses a small font and resamples curves to 197 points, then titles
		/// the chart with a translated name for the listed types or the raw type otherwise.
		/// </summary>
		public void InitializeControlsAndDrawGraphicForCertificationReport(string ResultType, ref float[,] GraphData, ref float[] LimitData, ref ArrayList PairArray)
		{
			if (ResultType == "ACR-N" || ResultType == "ACR-N @ Secondary" || ResultType == "PS ACR-N" || ResultType == "PS ACR-N @ Secondary") 
			{
				_OriginalYMin = -40;
			} 
			else 
			{
				_OriginalYMin = 0;
			}
			if (ResultType == "Insertion Loss" || ResultType == "Return Loss" || ResultType == "Return Loss @ Secondary") 
			{
				_OriginalYMax = 60;
			} 
			else 
			{
				_OriginalYMax = 100;
			}
			
			_CurrentYMin = 0;
			_CurrentYMax = 100;

			_ResultType = ResultType;
			_GraphicControlInitialized = true;
			//get frequency array

			ResultChart.ClearData(ClearDataFlag.Values | ClearDataFlag.XValues);

			ResultChart.OpenData(COD.Values, PairArray.Count + 1, -1);
			ResultChart.OpenData(COD.XValues, PairArray.Count + 1, -1);

			// The only initializer that fetches the point count itself, so it needs
			// managerApplicationManager to be set.
			_NumberOfMeasurementFrequencyPoints = managerApplicationManager.ResultsManager.NumberOfMeasurementFrequencyPoints;

			int index = _NumberOfMeasurementFrequencyPoints - 1;
			_OriginalXMax = ConvertFrequencyIndexToFrequency(ref index);

			ResultChart.AxisX.Max = _OriginalXMax / 1000000;
			ResultChart.AxisX.Min = _OriginalXMin;
			ResultChart.AxisY.Min = _OriginalYMin;
			ResultChart.AxisY.Max = _OriginalYMax;

            ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
            ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
            ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
            ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);

			ResultChart.AxisY.Title.Text = "";

			ResultChart.Font = new Font("Arial", 6);

			PopulateGraphicDataForCertificationReport(ResultType, ref GraphData, ref LimitData);

			ResultChart.CloseData(COD.Values);
			ResultChart.CloseData(COD.XValues);

			// Only these six types get translated titles. The "@ Secondary" variants of NEXT,
			// ACR-F and ACR-N keep their prefix and translate only the suffix; any other type is
			// shown as passed.
			if (ResultType == "Insertion Loss") 
			{
				ResultChart.Titles[0].Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
			} 
			else if (ResultType == "Return Loss") 
			{
				ResultChart.Titles[0].Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
			} 
			else if (ResultType == "Return Loss @ Secondary") 
			{
				ResultChart.Titles[0].Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss") + " @ " +managerApplicationManager.LangTranslation.GetText("MegSecondary");
			} 
			else if (ResultType == "NEXT @ Secondary") 
			{
				ResultChart.Titles[0].Text = "NEXT @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			} 
			else if (ResultType == "ACR-F @ Secondary") 
			{
				ResultChart.Titles[0].Text = "ACR-F @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			} 
			else if (ResultType == "ACR-N @ Secondary") 
			{
				ResultChart.Titles[0].Text = "ACR-N @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			} 
			else 
			{
				ResultChart.Titles[0].Text = ResultType ;
			}

			DisplayUITextString();
		}

		/// <summary>
		/// Clears the limit, the two extra lines for AXT, and every pair: each box is unticked, the
		/// pair's Visible flag reset and its series flattened to zero. For AXT the pair boxes start
		/// at list position 2, since chk0 and chk1 hold the average limit and the average.
		/// </summary>
		public void ClearGraphicData()
		{
			chkAll.Checked = false;
			chkLimit.Checked = false;
			RemoveLimitLineData();
			CheckBox CurrentCheckBox;

			if (_ResultType == "AXT")
			{
				chk0.Checked = false;
				RemoveAverageLimitLineData();
				chk1.Checked = false;
				RemoveAverageLineData();
				int StartPoint = 2;
				for (int i=0; i<_PairArray.Count; i++)
				{
					CurrentCheckBox = (CheckBox)_CheckBoxArray[i + StartPoint];
					CurrentCheckBox.Checked = false;
					((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[i]).Visible = false;
					RemovePairData(i);
				}
			}
			else
			{
				for (int i=0; i<_PairArray.Count; i++)
				{
					CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
					CurrentCheckBox.Checked = false;
					((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[i]).Visible = false;
					RemovePairData(i);
				}
			}
		}

		/// <summary>
		/// Writes 283 samples per series straight into the chart, with no midpoints: sample d reads
		/// index round(d × (N−1)/282). With N = 565 the step is 2, so indices 0, 2, …, 564 are
		/// read. Negative average or pair values are not written, so that point keeps its previous
		/// content.
		/// </summary>
		public void PopulateGraphicDataForAXTReport(ref float[,] PrimaryGraphicData, ref float[] AverageData, ref float [] LimitLineGraphicData, ref float [] AverageLimitData)
		{
			int			DataIndex = 0;
			int			NumberPairsToDisplay = 4;
			float		Frequency = 0;
			int NumOfPoint = 283;      
			double      NumberOfPointsToNextFrequency;
			int LogicalIndex;

			// Step between sampled indices, chosen so that the first and last samples fall on
			// indices 0 and N−1.
			NumberOfPointsToNextFrequency = (double)(_NumberOfMeasurementFrequencyPoints-1) / (NumOfPoint-1);

			// Prepopulate Limit Line Graphic Data of Chart.
			for (LogicalIndex = 0; LogicalIndex < _NumberOfMeasurementFrequencyPoints; LogicalIndex++)
			{
				// The loop variable is replaced on each pass by the sampled index; once a sample
				// reaches N−1, the for increment makes it N and the loop ends, and the break
				// guards any index past the end.
				LogicalIndex = (int) Math.Round(NumberOfPointsToNextFrequency * DataIndex);
				// DataIndex is advanced before it is used, so samples fill chart points 1 to 283
				// and this method never writes point 0.
				DataIndex ++;
				if (LogicalIndex >= _NumberOfMeasurementFrequencyPoints) 
				{
					break;
				}
				//convert frequency to MHz
				Frequency = (float)ConvertFrequencyIndexToFrequency(ref LogicalIndex) /1000000;
				// RoundupData cuts the MHz value to one decimal, so 1.15 becomes 1.1.
				Frequency = Convert.ToSingle(RoundupData(Frequency.ToString()));
				ResultChart.XValue[LimitIndex, DataIndex] = Frequency;
				ResultChart.Value[LimitIndex, DataIndex] = LimitLineGraphicData[LogicalIndex];

				ResultChart.XValue[AverageLimitIndex, DataIndex] = Frequency;
				ResultChart.Value[AverageLimitIndex, DataIndex] = AverageLimitData[LogicalIndex];

				ResultChart.XValue[AverageIndex, DataIndex] = Frequency;
				if (AverageData[LogicalIndex] >= 0)
				{
					ResultChart.Value[AverageIndex, DataIndex] = AverageData[LogicalIndex];
				}

				SetColor(LimitIndex, DataIndex, 0);
				SetColor(AverageLimitIndex, DataIndex, 1);
				SetColor(AverageIndex, DataIndex, 2);

				// Prepopulate Pair Graphic Data of Chart.
				for (int j = 0; j < NumberPairsToDisplay; j ++)
				{
					ResultChart.XValue[AXTPairStartPoint + j, DataIndex] = Frequency;
					// Negative pair values are skipped here, the same rule the interactive AXT
					// drawing uses.
					if (PrimaryGraphicData[j, LogicalIndex] >= 0)
					{
						ResultChart.Value[AXTPairStartPoint + j, DataIndex] = PrimaryGraphicData[j, LogicalIndex];
					}
					SetColor(AXTPairStartPoint + j, DataIndex, AXTPairStartPoint + j);
				}
			}
			
			LogicalIndex = 0;
			
			// The X axis then runs from 1 MHz to the last index's frequency, cut to one decimal.
			ResultChart.AxisX.Min = 1;
			LogicalIndex = _NumberOfMeasurementFrequencyPoints-1;
			//convert to MHz
			Frequency = (float)ConvertFrequencyIndexToFrequency(ref LogicalIndex) /1000000;
			Frequency = Convert.ToSingle(RoundupData(Frequency.ToString()));
			ResultChart.AxisX.Max = Frequency;

			ResultChart.Refresh();
			ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency")+" (MHz)";
		}

		/// <summary>
		/// Stores the AXT arrays as the latest displayed data. It then draws all four pairs with
		/// the three lines, or looks up a single pair name in the single-pair map and draws that
		/// pair with the limit, average limit and average.
		/// </summary>
		public void PopulateGraphicDataForAXT(string PairType, ref float[,] PrimaryGraphicData, ref float[] AverageData, ref float [] LimitLineGraphicData, ref float [] AverageLimitData)
		{
			int			PairIndex = 0;
			int			NumberPairsToDisplay = 0;

			_PrimaryGraphicData = PrimaryGraphicData;
			_AverageData = AverageData;
			_LimitLineGraphicData = LimitLineGraphicData;
			_AverageLimitData = AverageLimitData;

			float[,] DisplayGraphicData;
			DisplayGraphicData = PrimaryGraphicData;

			// These references are what later check box toggles redraw from.
			_LastDisplayGraphicData = DisplayGraphicData;
			_LastDisplayLimitLineGraphicData = LimitLineGraphicData;
			_LastDisplayAverageLimitLineGraphicData = AverageLimitData;
			_LastDisplayAverageLineGraphicData = AverageData;
			if (PairType == "AllPairs")
			{
				NumberPairsToDisplay = 4;
				DisplayAllPairsGraphicForAXT(NumberPairsToDisplay, ref DisplayGraphicData, ref AverageData, ref LimitLineGraphicData, ref AverageLimitData);
			}
			else
			{
				// Unboxing the Hashtable entry throws when PairType is not a key, since the lookup
				// then returns null.
				PairIndex = (int)_GraphicSinglePairMap[PairType];
				DisplayPairGraphicForAXT(PairIndex, ref DisplayGraphicData);
				DisplayLimitLineGraphic(ref LimitLineGraphicData);
				DisplayAverageLimitLineGraphic(ref AverageLimitData);
				DisplayAverageLineGraphic(ref AverageData);
			}
			ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency")+" (MHz)";
		}

		/// <summary>
		/// Resamples GraphicData to 197 points per series, as the AXT report does; with N = 393 the
		/// step is 2 and indices 0, 2, …, 392 are read. Series 0 is the limit and pair j is series
		/// j + 1. The pair count comes from the result type, and an unlisted type draws only the
		/// limit.
		/// </summary>
		public void PopulateGraphicDataForCertificationReport(string ResultType, ref float[,] GraphicData, ref float [] LimitLineGraphicData)
		{
            int			NumberPairsToDisplay = 0;
            float		Frequency = 0;
            int NumOfPoint = 197;      
            double      NumberOfPointsToNextFrequency;
            int			DataIndex = 0;
            int			LimitIndex = 0;
            string		tResultType = ResultType;
            int			LogicalIndex = 0;

            switch (tResultType)
            {
                case "PS ACR-N":
                case "PS ACR-N @ Secondary":
                case "Insertion Loss":
                case "AXT":
                case "PS ACR-F":
                case "PS ACR-F @ Secondary":
                case "PS NEXT":
                case "PS NEXT @ Secondary":
                case "Return Loss":
                case "Return Loss @ Secondary":
                    NumberPairsToDisplay = 4;
                    break;
                case "ACR-N":
                case "ACR-N @ Secondary":
                case "NEXT":
                case "NEXT @ Secondary":
                    NumberPairsToDisplay = 6;
                    break;
                case "ACR-F":
                case "ACR-F @ Secondary":
                    NumberPairsToDisplay = 12;
                    break;
                default:
                    break;
            }


            ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency")+" (MHz)";

            // The axis title is set even before initialization; the data is not.
            if (!_GraphicControlInitialized) 
            {
                return;
            }

            NumberOfPointsToNextFrequency = (double)(_NumberOfMeasurementFrequencyPoints-1) / (NumOfPoint-1);

            DataIndex = 0;
            for (LogicalIndex = 0; LogicalIndex < _NumberOfMeasurementFrequencyPoints; LogicalIndex++)
            {
                // The post-increment reads DataIndex before adding one, so sample d is written at
                // chart point d + 1.
                LogicalIndex = (int) Math.Round(NumberOfPointsToNextFrequency * DataIndex++);
                if (LogicalIndex >= _NumberOfMeasurementFrequencyPoints) 
                {
                    break;
                }
                //convert frequency to MHz
                Frequency = (float)ConvertFrequencyIndexToFrequency(ref LogicalIndex) /1000000;
                Frequency = Convert.ToSingle(RoundupData(Frequency.ToString()));
                ResultChart.XValue[LimitIndex,DataIndex] = Frequency;
                // The limit is written unconditionally, including negative values, unlike the AXT
                // rule for pairs.
                ResultChart.Value[LimitIndex,DataIndex] = LimitLineGraphicData[LogicalIndex];
                SetColor(LimitIndex, DataIndex, 0);
                // Prepopulate Pair Graphic Data of Chart.
                for (int j = 0; j < NumberPairsToDisplay; j ++)
                {
                    ResultChart.XValue[j + 1,DataIndex] = Frequency;
                    ResultChart.Value[j + 1,DataIndex] = GraphicData[j,LogicalIndex];
                    SetColor(j + 1, DataIndex, j + 1);

                }

            }
            LogicalIndex = 0;
            ResultChart.AxisX.Min = 1;
            LogicalIndex = _NumberOfMeasurementFrequencyPoints-1;		//convert to MHz
            Frequency = (float)ConvertFrequencyIndexToFrequency(ref LogicalIndex) /1000000;
            Frequency = Convert.ToSingle(RoundupData(Frequency.ToString()));
            ResultChart.AxisX.Max = Frequency;
            ResultChart.Refresh();
		}

		/// <summary>
		/// Records the data and picks the primary or secondary array by DevType, where any value
		/// other than "Primary" means secondary. It then draws all pairs with the limit, or one
		/// named pair plus the limit. A type missing from both switches leaves the pair count or
		/// pair index at 0.
		/// </summary>
		public void PopulateGraphicData(string ResultType, string DevType, string PairType, ref float[,] PrimaryGraphicData, ref float[,] SecondaryGraphicData, ref float [] LimitLineGraphicData)
		{
			int			PairIndex = 0;
			int			NumberPairsToDisplay = 0;

			_PrimaryGraphicData = PrimaryGraphicData;
			_SecondaryGraphicData = SecondaryGraphicData;
			_LimitLineGraphicData = LimitLineGraphicData;

			_LastDisplayLimitLineGraphicData = _LimitLineGraphicData;

			float[,] DisplayGraphicData;

			if (DevType == "Primary")
			{
				DisplayGraphicData = _PrimaryGraphicData;
			}
			else
			{
				DisplayGraphicData = _SecondaryGraphicData;
			}
			_LastDisplayGraphicData = DisplayGraphicData;
			
			// Pair counts follow the result type: four for single-pair types, six for NEXT and
			// ACR-N, twelve for ACR-F.
			if (PairType == "AllPairs")
			{
				string r = ResultType;
				switch (r)
				{
					case "PS ACR-N":
					case "Insertion Loss":
					case "AXT":
					case "PS ACR-F":
					case "PS NEXT":
					case "Return Loss":
						NumberPairsToDisplay = 4;
						break;
					case "ACR-N":
					case "NEXT":
						NumberPairsToDisplay = 6;
						break;
					case "ACR-F":
						NumberPairsToDisplay = 12;
						break;
				}
				DisplayAllPairsGraphic(NumberPairsToDisplay, ref DisplayGraphicData, ref _LastDisplayLimitLineGraphicData);
			}
			else
			{
				string r = ResultType;
				// The map follows the result type: single names for the four-pair types, double
				// names for NEXT and ACR-N, and ordered double names for ACR-F; a name absent from
				// the chosen map makes the unboxing throw.
				switch (r)
				{
					case "PS ACR-N":
					case "Insertion Loss":
					case "PS ACR-F":
					case "PS NEXT":
					case "Return Loss":
						PairIndex = (int)_GraphicSinglePairMap[PairType];
						break;
					case "ACR-N":
					case "NEXT":
						PairIndex = (int)_GraphicDoublePairMap[PairType];						
						break;
					case "ACR-F":
						PairIndex = (int)_GraphicDoublePairExMap[PairType];						
						break;
				}
				DisplayPairGraphic(PairIndex, ref DisplayGraphicData, ref _LastDisplayLimitLineGraphicData);
				DisplayLimitLineGraphic(ref _LastDisplayLimitLineGraphicData);
			}
			ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";
		}
		
		/// <summary>
		/// Flattens data row PairIndex (series PairIndex + 1) to zero at every index and midpoint
		/// while keeping the X positions, so the curve lies on zero instead of being removed.
		/// </summary>
		private void HidePairGraphic(int PairIndex)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					// The odd point between index i−1 and index i sits at the midpoint frequency,
					// so for 1.1 and 1.3 MHz it lands at 1.2.
					ResultChart.XValue[PairIndex + 1, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[PairIndex + 1, 2 * (i-1) + 1] = 0;
				}
				ResultChart.XValue[PairIndex + 1, 2 * i] = CurrentFrequency;
				ResultChart.Value[PairIndex + 1, 2 * i] = 0;
				LastFrequency = CurrentFrequency;
				
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Same flattening for AXT, where pair j lives in series j + 3.
		/// </summary>
		private void HidePairGraphicForAXT(int PairIndex)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[PairIndex + AXTPairStartPoint, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[PairIndex + AXTPairStartPoint, 2 * (i-1) + 1] = 0;
				}
				ResultChart.XValue[PairIndex + AXTPairStartPoint, 2 * i] = CurrentFrequency;
				ResultChart.Value[PairIndex + AXTPairStartPoint, 2 * i] = 0;
				LastFrequency = CurrentFrequency;
				
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Draws series 0 from LimitLineGraphicData with a midpoint between each pair of
		/// neighbouring indices, so N indices fill points 0 to 2N−2: index i goes to point 2i and
		/// the midpoint before it to 2i−1. With limits 30 and 40 at 1.0 and 1.2 MHz, point 1 gets
		/// 35 at 1.1.
		/// </summary>
		private void DisplayLimitLineGraphic(ref float[] LimitLineGraphicData)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	LastLimit = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i <_NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
				if (Started) 
				{
					ResultChart.XValue[LimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[LimitIndex, 2 * (i-1) + 1] = LastLimit + (LimitLineGraphicData[i] - LastLimit)/2;
					SetColor(LimitIndex, 2 * (i-1) + 1, 0);
				}
				ResultChart.XValue[LimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[LimitIndex, 2 * i] = LimitLineGraphicData[i];
				SetColor(LimitIndex, 2 * i, 0);
				
				// In negative-dB mode both points just written are negated to match the mirrored
				// axis; the midpoint exists only once there is a previous index.
				if (_NegativedB) // for 2^k
				{
					if (Started) 
					{
						ResultChart.Value[LimitIndex, 2 * (i-1) + 1] = ResultChart.Value[LimitIndex, 2 * (i-1) + 1] * -1;
					}
					ResultChart.Value[LimitIndex, 2 * i] = ResultChart.Value[LimitIndex, 2 * i] * -1;
				}

				LastFrequency = CurrentFrequency;
				// LastLimit keeps the unnegated value, so the next midpoint is computed from the
				// raw data.
				LastLimit = LimitLineGraphicData[i];
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Same interleaved drawing for the average limit in series 1, without negative-dB
		/// handling.
		/// </summary>
		private void DisplayAverageLimitLineGraphic(ref float[] AverageLimitLineGraphicData)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	LastLimit = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i <_NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
				if (Started) 
				{
					ResultChart.XValue[AverageLimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[AverageLimitIndex, 2 * (i-1) + 1] = LastLimit + (AverageLimitLineGraphicData[i] - LastLimit)/2;
					SetColor(AverageLimitIndex, 2 * (i-1) + 1, 1);
				}
				ResultChart.XValue[AverageLimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[AverageLimitIndex, 2 * i] = AverageLimitLineGraphicData[i];
				SetColor(AverageLimitIndex, 2 * i, 1);
				
				LastFrequency = CurrentFrequency;
				LastLimit = AverageLimitLineGraphicData[i];
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Interleaved drawing of the average in series 2. A negative value or midpoint is not
		/// written, so that point keeps its previous content, while its X value and color are still
		/// set.
		/// </summary>
		private void DisplayAverageLineGraphic(ref float[] AverageLineGraphicData)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	LastLimit = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i <_NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
				if (Started) 
				{
					ResultChart.XValue[AverageIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;

					if (LastLimit + (AverageLineGraphicData[i] - LastLimit)/2 >= 0)
					{
						ResultChart.Value[AverageIndex, 2 * (i-1) + 1] = LastLimit + (AverageLineGraphicData[i] - LastLimit)/2;
					}
					SetColor(AverageIndex, 2 * (i-1) + 1, 2);
				}
				ResultChart.XValue[AverageIndex, 2 * i] = CurrentFrequency;
				if (AverageLineGraphicData[i] >= 0)
				{
					ResultChart.Value[AverageIndex, 2 * i] = AverageLineGraphicData[i];
				}
				
				SetColor(AverageIndex, 2 * i, 2);
				
				LastFrequency = CurrentFrequency;
				LastLimit = AverageLineGraphicData[i];
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Zeros the limit series at every index and midpoint, running without the initialization
		/// check that the draw methods make.
		/// </summary>
		private void HideLimitLineData()
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	CurrentFrequency = 0;

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
				
				if (Started) 
				{
					ResultChart.XValue[LimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[LimitIndex, 2 * (i-1) + 1] = 0;
				}
				ResultChart.XValue[LimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[LimitIndex, 2 * i] = 0;
				LastFrequency = CurrentFrequency;
				
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Same zeroing for the average limit in series 1.
		/// </summary>
		private void HideAverageLimitLineData()
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	CurrentFrequency = 0;

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[AverageLimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[AverageLimitIndex, 2 * (i-1) + 1] = 0;
				}
				ResultChart.XValue[AverageLimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[AverageLimitIndex, 2 * i] = 0;
				LastFrequency = CurrentFrequency;
				
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Same zeroing for the average in series 2.
		/// </summary>
		private void HideAverageLineData()
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	CurrentFrequency = 0;

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[AverageIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[AverageIndex, 2 * (i-1) + 1] = 0;
				}
				ResultChart.XValue[AverageIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[AverageIndex, 2 * i] = 0;
				LastFrequency = CurrentFrequency;
				
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Draws data row PairIndex into series PairIndex + 1 with interleaved midpoints and
		/// negative-dB negation; the limit itself is drawn by DisplayLimitLineGraphic.
		/// </summary>
		private void DisplayPairGraphic(int PairIndex, ref float[,] GraphicData, ref float [] LimitLineGraphicData)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	LastMargin = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[PairIndex + 1, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[PairIndex + 1, 2 * (i-1) + 1] = LastMargin + (GraphicData[PairIndex, i] - LastMargin)/2;
					SetColor(PairIndex + 1, 2 * (i-1) + 1, PairIndex + 1);
				}
				ResultChart.XValue[PairIndex + 1, 2 * i] = CurrentFrequency;
				ResultChart.Value[PairIndex + 1, 2 * i] = GraphicData[PairIndex, i];
				SetColor(PairIndex + 1, 2 * i, PairIndex + 1);

				if (_NegativedB) // for 2^k
				{
					if (Started) 
					{
						ResultChart.Value[PairIndex + 1, 2 * (i-1) + 1] = ResultChart.Value[PairIndex + 1, 2 * (i-1) + 1] * -1;
					}
					ResultChart.Value[PairIndex + 1, 2 * i] = ResultChart.Value[PairIndex + 1, 2 * i] * -1;
				}

				LastFrequency = CurrentFrequency;
				LastMargin = GraphicData[PairIndex, i];
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// In a single pass over the indices, draws series 0 from the limit and series 1 to
		/// NumberOfPairs from rows 0 to NumberOfPairs−1, each with midpoints and negative-dB
		/// negation. It then sets the X axis from 1 MHz to the last index's frequency.
		/// </summary>
		private void DisplayAllPairsGraphic(int NumberOfPairs, ref float[,] GraphicData, ref float [] LimitLineGraphicData)
		{
			float	CurrentFrequency = 0;

			float	LastFrequency = 0;
			float	LastLimit = 0;
			float[] LastMargin;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			// One previous value per pair, so each pair's midpoint is computed from its own last
			// value.
			LastMargin = new float[NumberOfPairs];

			bool	Started = false;

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[0, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[0, 2 * (i-1) + 1] = LastLimit + (LimitLineGraphicData[i] - LastLimit)/2;
					SetColor(0, 2 * (i-1) + 1, 0);
				}
				ResultChart.XValue[0, 2 * i] = CurrentFrequency;
				ResultChart.Value[0, 2 * i] = LimitLineGraphicData[i];
				SetColor(0, 2 * i, 0);
				
				if (_NegativedB) // for 2^k
				{
					if (Started) 
					{
						ResultChart.Value[0, 2 * (i-1) + 1] = ResultChart.Value[0, 2 * (i-1) + 1] * -1;
					}
					ResultChart.Value[0, 2 * i] = ResultChart.Value[0, 2 * i] * -1;
				}

				for (int j = 0; j < NumberOfPairs; j++)
				{
					if (Started) 
					{
						ResultChart.XValue[j + 1, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
						ResultChart.Value[j + 1, 2 * (i-1) + 1] = LastMargin[j] + (GraphicData[j, i] - LastMargin[j])/2;
						SetColor(j + 1, 2 * (i-1) + 1, j + 1);
					}
					ResultChart.XValue[j + 1, 2 * i] = CurrentFrequency;
					ResultChart.Value[j + 1, 2 * i] = GraphicData[j, i];
					SetColor(j + 1, 2 * i, j + 1);

					if (_NegativedB) // for 2^k
					{
						if (Started) 
						{
							ResultChart.Value[j + 1, 2 * (i-1) + 1] = ResultChart.Value[j + 1, 2 * (i-1) + 1] * -1;
						}
						ResultChart.Value[j + 1, 2 * i] = ResultChart.Value[j + 1, 2 * i] * -1;
					}
					LastMargin[j] = GraphicData[j, i];
				}
				LastFrequency = CurrentFrequency;
				LastLimit = LimitLineGraphicData[i];
				
				if (!Started) 
				{
					Started = true;
				}
			}
			
			int k=0;
			ResultChart.AxisX.Min = 1;
			k = _NumberOfMeasurementFrequencyPoints-1;		//convert to MHz
			CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref k) /1000000;
			CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
			ResultChart.AxisX.Max = CurrentFrequency;
			ResultChart.Refresh();
		}

		/// <summary>
		/// AXT counterpart: series 0, 1 and 2 take the limit, average limit and average, and pair j
		/// takes series 3 + j, all interleaved. Negative average and pair values or midpoints are
		/// skipped, limits are always written, and there is no negative-dB handling.
		/// </summary>
		private void DisplayAllPairsGraphicForAXT(int NumberOfPairs, ref float[,] GraphicData, ref float[] AverageData, ref float [] LimitLineGraphicData, ref float [] AverageLimitData)
		{
			float	CurrentFrequency = 0;

			float	LastFrequency = 0;
			float	LastLimit = 0;
			float[] LastMargin;
			float   LastAverageLimit = 0;
			float   LastAverage = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			LastMargin = new float[NumberOfPairs];

			bool	Started = false;

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				// Limit Line Chart
				if (Started) 
				{
					ResultChart.XValue[LimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[LimitIndex, 2 * (i-1) + 1] = LastLimit + (LimitLineGraphicData[i] - LastLimit)/2;
					ResultChart.XValue[AverageLimitIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					ResultChart.Value[AverageLimitIndex, 2 * (i-1) + 1] = LastAverageLimit + (AverageLimitData[i] - LastAverageLimit)/2;
					ResultChart.XValue[AverageIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					if (LastAverage + (AverageData[i] - LastAverage)/2 >= 0)
					{
						ResultChart.Value[AverageIndex, 2 * (i-1) + 1] = LastAverage + (AverageData[i] - LastAverage)/2;
					}
					
					SetColor(LimitIndex, 2 * (i-1) + 1, 0);
					SetColor(AverageLimitIndex, 2 * (i-1) + 1, 1);
					SetColor(AverageIndex, 2 * (i-1) + 1, 2);
				}
				ResultChart.XValue[LimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[LimitIndex, 2 * i] = LimitLineGraphicData[i];
				ResultChart.XValue[AverageLimitIndex, 2 * i] = CurrentFrequency;
				ResultChart.Value[AverageLimitIndex, 2 * i] = AverageLimitData[i];
				ResultChart.XValue[AverageIndex, 2 * i] = CurrentFrequency;
				if (AverageData[i] >= 0)
				{
					ResultChart.Value[AverageIndex, 2 * i] = AverageData[i];
				}
				
				// LimitIndex is 0, so this is the same black used for the limit midpoints.
				SetColor(LimitIndex, 2 * i, LimitIndex);
				SetColor(AverageLimitIndex, 2 * i, 1);
				SetColor(AverageIndex, 2 * i, 2);

				// PSAACR-F,PSANEXT Chart
				for (int j = 0; j < NumberOfPairs; j++)
				{
					if (Started) 
					{
						ResultChart.XValue[AXTPairStartPoint + j , 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
						if (LastMargin[j] + (GraphicData[j, i] - LastMargin[j])/2 >= 0)
						{
							ResultChart.Value[AXTPairStartPoint + j, 2 * (i-1) + 1] = LastMargin[j] + (GraphicData[j, i] - LastMargin[j])/2;
						}
						SetColor(AXTPairStartPoint + j, 2 * (i-1) + 1, AXTPairStartPoint + j);
					}
					ResultChart.XValue[AXTPairStartPoint + j, 2 * i] = CurrentFrequency;
					if (GraphicData[j, i] >= 0)
					{
						ResultChart.Value[AXTPairStartPoint + j, 2 * i] = GraphicData[j, i];
					}
					SetColor(AXTPairStartPoint + j, 2 * i, AXTPairStartPoint + j);
					LastMargin[j] = GraphicData[j, i];
				}
				LastFrequency = CurrentFrequency;
				LastLimit = LimitLineGraphicData[i];
				LastAverageLimit = AverageLimitData[i];
				LastAverage = AverageData[i];
				
				if (!Started) 
				{
					Started = true;
				}
			}
			
			int k=0;
			ResultChart.AxisX.Min = 1;
			k = _NumberOfMeasurementFrequencyPoints-1;		//convert to MHz
			CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref k) /1000000;
			CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));
			ResultChart.AxisX.Max = CurrentFrequency;
			ResultChart.Refresh();
		}

		/// <summary>
		/// Draws one AXT pair into series 3 + PairIndex, skipping negative values and midpoints as
		/// the other AXT routines do.
		/// </summary>
		private void DisplayPairGraphicForAXT(int PairIndex, ref float[,] GraphicData)
		{
			bool	Started = false;
			float	LastFrequency = 0;
			float	LastMargin = 0;
			float	CurrentFrequency = 0;

			if (!_GraphicControlInitialized) 
			{
				return;
			}

			for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
			{
				//convert to MHz
				CurrentFrequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				CurrentFrequency = Convert.ToSingle(RoundupData(CurrentFrequency.ToString()));

				if (Started) 
				{
					ResultChart.XValue[AXTPairStartPoint + PairIndex, 2 * (i-1) + 1] = LastFrequency + (CurrentFrequency - LastFrequency)/2;
					if (LastMargin + (GraphicData[PairIndex, i] - LastMargin)/2 >= 0)
					{
						ResultChart.Value[AXTPairStartPoint + PairIndex, 2 * (i-1) + 1] = LastMargin + (GraphicData[PairIndex, i] - LastMargin)/2;
					}
					SetColor(AXTPairStartPoint + PairIndex, 2 * (i-1) + 1, AXTPairStartPoint + PairIndex);
				}
				ResultChart.XValue[AXTPairStartPoint + PairIndex, 2 * i] = CurrentFrequency;
				if (GraphicData[PairIndex, i] >= 0)
				{
					ResultChart.Value[AXTPairStartPoint + PairIndex, 2 * i] = GraphicData[PairIndex, i];
				}
				
				SetColor(AXTPairStartPoint + PairIndex, 2 * i, AXTPairStartPoint + PairIndex);

				LastFrequency = CurrentFrequency;
				LastMargin = GraphicData[PairIndex, i];
				if (!Started) 
				{
					Started = true;
				}
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Redraws the limit and average limit from the PS ANEXT arrays when TestType is "PS
		/// ANEXT", and from the PS AACR-F arrays otherwise. It then copies them into the
		/// last-displayed buffers so later toggles show the new lines. Those buffers must already
		/// exist and be at least as long as the source, and they are overwritten in place.
		/// </summary>
		public void UpdateAXTLimitLineData(ref Dalleno.Tornado.Device.Measurement.LimitLineData AXTLimitLineData, string TestType)
		{
			if (TestType == "PS ANEXT")
			{
				DisplayLimitLineGraphic(ref AXTLimitLineData.LimitLinePSANEXT);
				DisplayAverageLimitLineGraphic(ref AXTLimitLineData.LimitLinePSANEXTAVG);
				Array.Copy(AXTLimitLineData.LimitLinePSANEXT, _LastDisplayLimitLineGraphicData, AXTLimitLineData.LimitLinePSANEXT.Length);
				Array.Copy(AXTLimitLineData.LimitLinePSANEXTAVG, _LastDisplayAverageLimitLineGraphicData, AXTLimitLineData.LimitLinePSANEXTAVG.Length);
			}
			else
			{
				DisplayLimitLineGraphic(ref AXTLimitLineData.LimitLinePSAACRF);
				DisplayAverageLimitLineGraphic(ref AXTLimitLineData.LimitLinePSAACRFAVG);
				Array.Copy(AXTLimitLineData.LimitLinePSAACRF, _LastDisplayLimitLineGraphicData, AXTLimitLineData.LimitLinePSAACRF.Length);
				Array.Copy(AXTLimitLineData.LimitLinePSAACRFAVG, _LastDisplayAverageLimitLineGraphicData, AXTLimitLineData.LimitLinePSAACRFAVG.Length);
			}
		}

		/// <summary>
		/// Colors one chart point by palette number: 0 is black for the limit, 1 and 2 are the AXT
		/// lines, and each number up to 12 has its own color. Any other number leaves the point's
		/// color unchanged. Callers pass the series number here, so each series keeps one color.
		/// </summary>
		private void SetColor(int Series, int PointIndex, int PairIndex)
		{
			switch (PairIndex)
			{
				default:
					return;
				case 0:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.Black;
					return;
				case 1:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkMagenta;
					return;
				case 2:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkGreen;
					return;
				case 3:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkOrange;
					return;
				case 4:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkSlateBlue;
					return;
				case 5:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkViolet;
					return;
				case 6:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DeepPink;
					return;
				case 7:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkGray;
					return;
				case 8:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkCyan;
					return;
				case 9:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkRed;
					return;
				case 10:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkSalmon;
					return;
				case 11:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkKhaki;
					return;
				case 12:
					ResultChart.Point[Series, PointIndex].Color = System.Drawing.Color.DarkTurquoise;
					return;
			}
		}

		/// <summary>
		/// Cuts a number string to one digit after its decimal separator and accepts '.' or ',' so
		/// comma cultures round-trip through Convert.ToSingle. "12.3456" gives "12.3", "12,38"
		/// gives "12,3", and "12" is returned unchanged. It truncates rather than rounds.
		/// </summary>
		private string RoundupData(string Data)
		{
			int k = -1;

			// we only show 1 digit after period
			if (Data.IndexOf('.') >= 0)
				k = Data.IndexOf(".");
			else if (Data.IndexOf(',') >= 0)
				k = Data.IndexOf(",");

			if (k >= 0)
				Data = Data.Substring(0, k+2);

			return Data;
		}

		/// <summary>
		/// Shows and ticks the first PairArray.Count boxes, names each label after its pair (box i
		/// goes with pair i), hides the rest and blanks the readout; Initialize must already have
		/// filled the lists.
		/// </summary>
		public void InitializeCheckBoxAndLabelControls(ref ArrayList PairArray)
		{
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo CurrentPair;
			CheckBox CurrentCheckBox;
			Label CurrentLabel;
			chkAll.Checked = true;
			chkLimit.Checked = true;
			for(int i = 0; i < PairArray.Count; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Visible = true;
				CurrentCheckBox.Checked = true;				
			}
			for(int i = PairArray.Count; i < _CheckBoxArray.Count; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Visible = false;				
			}

			for(int i = 0; i < PairArray.Count; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentPair = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)PairArray[i];
				CurrentLabel.Visible = true;
				CurrentLabel.Text = CurrentPair.PairName;
			}
			for(int i = PairArray.Count; i < _LabelArray.Count; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentLabel.Visible = false;
			}

			lblPointData.Text = "";
		}

		/// <summary>
		/// AXT layout: positions 0 and 1 are the average-limit and average boxes with translated
		/// labels, and pair k sits at position k + 2. Every box starts cleared, unlike in the
		/// non-AXT setup.
		/// </summary>
		public void InitializeCheckBoxAndLabelControlsForAXT(ref ArrayList PairArray)
		{
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo CurrentPair;
			CheckBox CurrentCheckBox;
			Label CurrentLabel;
			int Index = 2;
			chkAll.Checked = false;
			chkLimit.Checked = false;
			chk0.Checked = false;
			chk1.Checked = false;
			for(int i = Index; i < PairArray.Count + Index; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Visible = true;
				CurrentCheckBox.Checked = false;				
			}
			for(int i = PairArray.Count + Index; i < _CheckBoxArray.Count; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Visible = false;				
			}

			lbl0.Text = managerApplicationManager.LangTranslation.GetText("MegAvgLimit");
			lbl1.Text = managerApplicationManager.LangTranslation.GetText("MegAverage");
			for(int i = Index; i < PairArray.Count + Index; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentPair = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)PairArray[i-Index];
				CurrentLabel.Visible = true;
				CurrentLabel.Text = CurrentPair.PairName;
			}
			for(int i = PairArray.Count + Index; i < _LabelArray.Count; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentLabel.Visible = false;
			}

			lblPointData.Text = "";
		}

		/// <summary>
		/// Writes series 0 from the last limit buffer at consecutive points 0 to N−1, with no
		/// midpoints, negating values in negative-dB mode. N comes from the results manager's ACR
		/// result object rather than from the field.
		/// </summary>
		private void DrawLimitLine(int LimitIndex)
		{
			for (int i = 0; i < managerApplicationManager.ResultsManager.ACRResultObj.NumberOfMeasurementFrequencyPoints; i++)
			{
				//convert to MHz
				float Frequency = (float)ConvertFrequencyIndexToFrequency(ref i) /1000000;
				Frequency = Convert.ToSingle(RoundupData(Frequency.ToString()));
				ResultChart.XValue[0, i] = Frequency;
				ResultChart.Value[0, i] = _LastDisplayLimitLineGraphicData[i];
			
				if (_NegativedB) // for 2^k
				{
						ResultChart.Value[0, i] = ResultChart.Value[0, i] * (-1);
				}
			}
			ResultChart.Refresh();
		}

		private void AddLimitLineData()
		{
			// The Add helpers redraw a line from its last-displayed buffer, and the Remove helpers
			// below flatten it to zero; the check box handlers go through these.
			DisplayLimitLineGraphic(ref _LastDisplayLimitLineGraphicData);
		}

		private void AddAverageLimitLineData()
		{
			DisplayAverageLimitLineGraphic(ref _LastDisplayAverageLimitLineGraphicData);
		}

		private void AddAverageLineData()
		{
			DisplayAverageLineGraphic(ref _LastDisplayAverageLineGraphicData);
		}
		
		private void RemoveLimitLineData()
		{
			HideLimitLineData();
		}

		private void RemoveAverageLimitLineData()
		{
			HideAverageLimitLineData();
		}

		private void RemoveAverageLineData()
		{
			HideAverageLineData();
		}
		
		/// <summary>
		/// Re-ticks the first PairData.Count boxes and sets label texts from the strings in
		/// PairData, hiding boxes and labels beyond that; it does not make the first ones visible
		/// again.
		/// </summary>
		public void UpdatePairControls(ArrayList PairData)
		{
			CheckBox CurrentCheckBox;
			Label CurrentLabel;

			for(int i = 0; i < PairData.Count; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Checked = true;				
			}

			for(int i = PairData.Count; i < _CheckBoxArray.Count; i ++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i];
				CurrentCheckBox.Visible = false;				
			}

			for(int i = 0; i < PairData.Count; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentLabel.Text = (string)PairData[i];
			}

			for(int i = PairData.Count; i < _LabelArray.Count; i ++)
			{
				CurrentLabel = (Label)_LabelArray[i];
				CurrentLabel.Visible = false;
			}

		}
		
		/// <summary>
		/// Routes by result type: an AXT pair goes to series 3 + index and any other pair to series
		/// index + 1, both drawn from _LastDisplayGraphicData.
		/// </summary>
		private void AddPairData(int PairIndex)
		{
			if (_ResultType == "AXT")
			{
				DisplayPairGraphicForAXT(PairIndex, ref _LastDisplayGraphicData);
			}
			else
			{
				DisplayPairGraphic(PairIndex, ref _LastDisplayGraphicData, ref _LastDisplayLimitLineGraphicData);
			}
		}

		private void RemovePairData(int PairIndex)
		{
			if (_ResultType == "AXT")
			{
				HidePairGraphicForAXT(PairIndex);
			}
			else
			{
				HidePairGraphic(PairIndex);
			}
		}
		
        /// <summary>
        /// Narrows both axes by one step on each side and does nothing if either axis is already
        /// empty or inverted. A narrow range can end up inverted, for example X from 5 to 8 becomes
        /// 9 to 4, and the next call then returns at once.
        /// </summary>
        private void ZoomInGraphic()
        {
            if (ResultChart.AxisX.Min >= ResultChart.AxisX.Max)
            {
                return;
            }
            if (ResultChart.AxisY.Min >= ResultChart.AxisY.Max)
            {
                return;
            }
			ResultChart.AxisX.Min = ResultChart.AxisX.Min + _ZoomStepX;
			ResultChart.AxisX.Max = ResultChart.AxisX.Max - _ZoomStepX;
			ResultChart.AxisY.Min = ResultChart.AxisY.Min + _ZoomStepY;
			ResultChart.AxisY.Max = ResultChart.AxisY.Max - _ZoomStepY;
            // Stores the new Y range in positive-dB terms for the negative-dB switch.
            this.SetCurrentAxisYValue();
            
			ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
			ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
		}

        /// <summary>
        /// In negative-dB mode the axis shows −max to −min, so the positive range is recovered by
        /// negating and swapping: an axis from −90 to −10 stores 10 to 90.
        /// </summary>
        private void SetCurrentAxisYValue()
        {
            if (_NegativedB)
			{
                _CurrentYMin = (float)(-ResultChart.AxisY.Max);                
                _CurrentYMax = (float)(-ResultChart.AxisY.Min);
            }
            else
            {
                _CurrentYMin  = (float)ResultChart.AxisY.Min;                
                _CurrentYMax = (float)ResultChart.AxisY.Max;
            }
        }

		/// <summary>
		/// Widens both axes by one step per side, clamped to the home range, which is mirrored
		/// first in negative-dB mode. For example, X from 5 to 96 with a home range of 1 to 100
		/// returns to 1 to 100.
		/// </summary>
		private void ZoomOutGraphic()
		{
			double OriginalXMin = _OriginalXMin;
			// _OriginalXMax is in hertz once initialized, and in axis units before that.
			double OriginalXMax = _GraphicControlInitialized ? _OriginalXMax / 1000000 : _OriginalXMax;

			double OriginalYMin;
			double OriginalYMax;
            if (!_NegativedB)
            {
				OriginalYMin = _OriginalYMin;
				OriginalYMax = _OriginalYMax;
            }
            else
            {
				OriginalYMin = -_OriginalYMax;
				OriginalYMax = -_OriginalYMin;
            }
            
            ResultChart.AxisX.Min = ResultChart.AxisX.Min - _ZoomStepX;
			if (ResultChart.AxisX.Min < OriginalXMin)
			{
				ResultChart.AxisX.Min = OriginalXMin;
			}

			ResultChart.AxisX.Max = ResultChart.AxisX.Max + _ZoomStepX;
			if (ResultChart.AxisX.Max > OriginalXMax)
			{
                ResultChart.AxisX.Max = OriginalXMax;
			}

			ResultChart.AxisY.Min = ResultChart.AxisY.Min - _ZoomStepY;
			if (ResultChart.AxisY.Min < OriginalYMin)
			{
				ResultChart.AxisY.Min = OriginalYMin;
			}

			ResultChart.AxisY.Max = ResultChart.AxisY.Max + _ZoomStepY;
			if (ResultChart.AxisY.Max > OriginalYMax)
			{
				ResultChart.AxisY.Max = OriginalYMax;
			}
            
            this.SetCurrentAxisYValue();
            
			ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
			ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);					
			ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
			ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);					
		}

		/// <summary>
		/// Pans one step toward the clicked point: right of or above the center moves the window
		/// up, left or below moves it down, and each end is clamped to the home range. Clamping
		/// only one end leaves the window narrower at an edge.
		/// </summary>
		private void AdjustGraphicPosition()
		{
			double OriginalXMin = _OriginalXMin;
			double OriginalXMax = _GraphicControlInitialized ? _OriginalXMax / 1000000 : _OriginalXMax;

			double OriginalYMin;
			double OriginalYMax;
            if (!_NegativedB)
            {
                OriginalYMin = _OriginalYMin;
                OriginalYMax = _OriginalYMax;
            }
            else
            {
                OriginalYMin = -_OriginalYMax;
                OriginalYMax = -_OriginalYMin;
            }
			
			if (_FocusPointX > _CenterX)
			{
				ResultChart.AxisX.Min = ResultChart.AxisX.Min + _ZoomStepX;
				ResultChart.AxisX.Max = ResultChart.AxisX.Max + _ZoomStepX;
				if (ResultChart.AxisX.Max > OriginalXMax)
				{
					ResultChart.AxisX.Max = OriginalXMax;
				}
				if (ResultChart.AxisX.Min < OriginalXMin)
				{
					ResultChart.AxisX.Min = OriginalXMin;
				}
			}
			else if (_FocusPointX < _CenterX)
			{
				ResultChart.AxisX.Max = ResultChart.AxisX.Max - _ZoomStepX;
				ResultChart.AxisX.Min = ResultChart.AxisX.Min - _ZoomStepX;
				if (ResultChart.AxisX.Min < OriginalXMin)
				{
					ResultChart.AxisX.Min = OriginalXMin;
				}
				if (ResultChart.AxisX.Max > OriginalXMax)
				{
					ResultChart.AxisX.Max = OriginalXMax;
				}
			}

			if (_FocusPointY > _CenterY)
			{
				ResultChart.AxisY.Min = ResultChart.AxisY.Min + _ZoomStepY;
				ResultChart.AxisY.Max = ResultChart.AxisY.Max + _ZoomStepY;
				if (ResultChart.AxisY.Max > OriginalYMax)
				{
					ResultChart.AxisY.Max = OriginalYMax;
				}
				if (ResultChart.AxisY.Min < OriginalYMin)
				{
					ResultChart.AxisY.Min = OriginalYMin;
				}
			}
			else if (_FocusPointY < _CenterY)
			{
				ResultChart.AxisY.Max = ResultChart.AxisY.Max - _ZoomStepY;
				ResultChart.AxisY.Min = ResultChart.AxisY.Min - _ZoomStepY;
				if (ResultChart.AxisY.Min < OriginalYMin)
				{
					ResultChart.AxisY.Min = OriginalYMin;
				}
				if (ResultChart.AxisY.Max > OriginalYMax)
				{
					ResultChart.AxisY.Max = OriginalYMax;
				}
			}
					
			ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
			ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);					
		}
		
		/// <summary>
		/// The hit test decides between zoom and the context menu. On data, a bar or the X axis,
		/// menus are turned off and the click zooms unless the log-frequency view is on; elsewhere
		/// menus are turned back on.
		/// </summary>
		private void ResultChart_MouseDown(object sender, MouseEventArgsX e)
		{
			int iPt;
			int iSeries;
			object pTag;

			HitType mouseHitType = ((ChartWinForms) ResultChart).HitTest(e.X, e.Y, out iPt, out iSeries, out pTag);

			if (mouseHitType == HitType.Bar || mouseHitType == HitType.Data || mouseHitType == HitType.AxisX)
			{
				this.ResultChart.ContextMenus = false;
				if (!_LogFrequencyChecked)
				{
					ZoomGraphic(e);
				}
			}
			else
			{
				this.ResultChart.ContextMenus = true;
			}
		}

		/// <summary>
		/// Captures the clicked value and the current axis centers; then the left button zooms in
		/// and pans toward the click, the right button zooms out, and other buttons do nothing.
		/// </summary>
		private void ZoomGraphic(MouseEventArgsX e)
		{
			_FocusPointX = (int)this.ResultChart.AxisX.PixelToValue(e.X);
			_FocusPointY = (int)this.ResultChart.AxisY.PixelToValue(e.Y);

			_CenterX = (this.ResultChart.AxisX.Min + this.ResultChart.AxisX.Max) / 2;
			_CenterY = (this.ResultChart.AxisY.Min + this.ResultChart.AxisY.Max) / 2;

			
			if (e.Button.ToString() == "Left")
			{
				ZoomInGraphic();				
				AdjustGraphicPosition();
			}
			else if (e.Button.ToString() == "Right")
			{
				ZoomOutGraphic();
			}
		}

		/// <summary>
		/// For non-AXT results, shows the cursor's X and Y truncated to whole units and the margin
		/// above the limit. The limit is read from the first series-0 point whose X lies within one
		/// unit below the truncated X, or taken as 0 if none matches. At 45.7 MHz and 30.2 dB, a
		/// limit point at 44.5 with value 20 gives margin (int)(30.2 − 20) = 10.
		/// </summary>
		private void ResultChart_MouseMove(object sender, MouseEventArgsX e)
		{
			string szText;
			int iMargin;
			int xValue;
			int yValue; 
			double yVal = 0;
			int iNumberOfRows;

			if (!_GraphicControlInitialized) 
			{
				return;
			}
			// display nothing in case of AXT
			if (_ResultType == "AXT")
			{
				return;
			}
			xValue = (int)this.ResultChart.AxisX.PixelToValue(e.X);
			yValue = (int)this.ResultChart.AxisY.PixelToValue(e.Y);

			iNumberOfRows = this.ResultChart.NValues;
			for (int i=0 ; i<iNumberOfRows; i++)
			{
				// The cursor X is truncated, so with 45.7 the test accepts limit X values from 44
				// to 45.
				if ((ResultChart.XValue[0, i] + 1 >= (int)this.ResultChart.AxisX.PixelToValue(e.X)) &&
					(ResultChart.XValue[0, i] <= (int)this.ResultChart.AxisX.PixelToValue(e.X)))
				{
					yVal = (double)ResultChart.Value[0, i];
					break;
				}
			}

			iMargin = (int) (this.ResultChart.AxisY.PixelToValue(e.Y) - yVal);
			szText = " X         : " + xValue + " \r\n";
			szText += " Y         : " + yValue + " \r\n";
			szText += " " + managerApplicationManager.LangTranslation.GetText("MegMargin") + " : " + iMargin;				


			lblPointData.Text = szText;
		}

		public void PrintGraphic()
		{
			ResultChart.Printer.PrintDialog();
		}

		/// <summary>
		/// Returns both axes to the home range through Zoom, converting the X maximum to MHz once
		/// initialized and mirroring Y in negative-dB mode.
		/// </summary>
		private void ResetGraphicData()
		{
			ResultChart.AxisX.Zoom(_OriginalXMin, _GraphicControlInitialized ? _OriginalXMax / 1000000 : _OriginalXMax);
			if (_NegativedB)
			{
				ResultChart.AxisY.Zoom(-_OriginalYMax, -_OriginalYMin);
			}
			else
			{
				ResultChart.AxisY.Zoom(_OriginalYMin, _OriginalYMax);
			}
		}

		/// <summary>
		/// The buttons repeat the mouse actions; zoom in still pans using the focus point and
		/// center stored by the last chart click.
		/// </summary>
		private void btnZoomOut_Click(object sender, System.EventArgs e)
		{
			if (!_LogFrequencyChecked)
			{
				ZoomOutGraphic();
			}
		}

		private void btnZoomIn_Click(object sender, System.EventArgs e)
		{
			if (!_LogFrequencyChecked)
			{
				ZoomInGraphic();
				AdjustGraphicPosition();
			}
		}
		
		public void ResetGraphic()
		{
			ResetGraphicData();
		}

		/// <summary>
		/// Refreshes translated captions, and is skipped when no application manager is set.
		/// </summary>
		public void DisplayUITextString()
		{
			if (managerApplicationManager != null)
			{
				ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";
				lblLimit.Text = managerApplicationManager.LangTranslation.GetText("MegLimit");
			}
		}

		/// <summary>
		/// Enables chart zoom only while copying the designer axis limits as the home range, then
		/// turns it off. It builds the label and box lists in index order 0 to 11 and fills the
		/// three pair-name maps, clearing each first so a repeated call does not hit duplicate keys
		/// in Hashtable.Add.
		/// </summary>
		private void Initialize()
		{
			ResultChart.Zoom = true;

			DisplayUITextString();
			_LabelArray = new ArrayList();
			_CheckBoxArray = new ArrayList();

			_LabelArray.Add(lbl0);
			_LabelArray.Add(lbl1);
			_LabelArray.Add(lbl2);
			_LabelArray.Add(lbl3);
			_LabelArray.Add(lbl4);
			_LabelArray.Add(lbl5);
			_LabelArray.Add(lbl6);
			_LabelArray.Add(lbl7);
			_LabelArray.Add(lbl8);
			_LabelArray.Add(lbl9);
			_LabelArray.Add(lbl10);
			_LabelArray.Add(lbl11);

			_CheckBoxArray.Add(chk0);
			_CheckBoxArray.Add(chk1);
			_CheckBoxArray.Add(chk2);
			_CheckBoxArray.Add(chk3);
			_CheckBoxArray.Add(chk4);
			_CheckBoxArray.Add(chk5);
			_CheckBoxArray.Add(chk6);
			_CheckBoxArray.Add(chk7);
			_CheckBoxArray.Add(chk8);
			_CheckBoxArray.Add(chk9);
			_CheckBoxArray.Add(chk10);
			_CheckBoxArray.Add(chk11);

			_OriginalXMin = (float) ResultChart.AxisX.Min;
			_OriginalXMax = (float) ResultChart.AxisX.Max;
			_OriginalYMin = (float) ResultChart.AxisY.Min;
			_OriginalYMax = (float) ResultChart.AxisY.Max;
			ResultChart.Zoom = false;
			
			_GraphicDoublePairMap.Clear();
			_GraphicDoublePairMap.Add("12/45", 0);
			_GraphicDoublePairMap.Add("12/78", 1);
			_GraphicDoublePairMap.Add("12/36", 2);
			_GraphicDoublePairMap.Add("36/78", 3);
			_GraphicDoublePairMap.Add("36/45", 4);
			_GraphicDoublePairMap.Add("45/78", 5);

			_GraphicSinglePairMap.Clear();
			_GraphicSinglePairMap.Add("12", 0);
			_GraphicSinglePairMap.Add("36", 1);
			_GraphicSinglePairMap.Add("45", 2);
			_GraphicSinglePairMap.Add("78", 3);

			_GraphicDoublePairExMap.Clear();
			_GraphicDoublePairExMap.Add("12/36", 0);
			_GraphicDoublePairExMap.Add("12/45", 1);
			_GraphicDoublePairExMap.Add("12/78", 2);
			_GraphicDoublePairExMap.Add("36/12", 3);
			_GraphicDoublePairExMap.Add("36/45", 4);
			_GraphicDoublePairExMap.Add("36/78", 5);
			_GraphicDoublePairExMap.Add("45/12", 6);
			_GraphicDoublePairExMap.Add("45/36", 7);
			_GraphicDoublePairExMap.Add("45/78", 8);
			_GraphicDoublePairExMap.Add("78/12", 9);
			_GraphicDoublePairExMap.Add("78/36", 10);
			_GraphicDoublePairExMap.Add("78/45", 11);
		}
		
		/// <summary>
		/// Writes the chart as a bitmap into the stream the caller supplies.
		/// </summary>
		public void ExportChart(ref System.IO.MemoryStream Stream)
		{
			ResultChart.Export(FileFormat.Bitmap, Stream);
		}

		/// <summary>
		/// Sets the hidden type caption and image; ResultImage must be an Image or null, or the
		/// cast throws.
		/// </summary>
		public void SetResultInfo(string ResultType, object ResultImage)
		{
			lblResultType.Text = ResultType;
			lblResultImage.Image = (Image)ResultImage;
		}

		/// <summary>
		/// Zeros the last pair and average buffers in place, which are the caller's arrays, and
		/// redraws the four AXT pairs and the average from them. It then clears the All and Limit
		/// boxes and list positions 1 to 5, leaving chk0 and the limit lines as they were.
		/// </summary>
		public void DeleteAllPairGraphicData()
		{
			Array.Clear(_LastDisplayGraphicData, 0, _LastDisplayGraphicData.Length);
			DisplayPairGraphicForAXT(0, ref _LastDisplayGraphicData);
			DisplayPairGraphicForAXT(1, ref _LastDisplayGraphicData);
			DisplayPairGraphicForAXT(2, ref _LastDisplayGraphicData);
			DisplayPairGraphicForAXT(3, ref _LastDisplayGraphicData);
			Array.Clear(_LastDisplayAverageLineGraphicData, 0, _LastDisplayAverageLineGraphicData.Length);
			DisplayAverageLineGraphic(ref _LastDisplayAverageLineGraphicData);
			UncheckAllPairCheckBoxesForAXT();
		}


		/// <summary>
		/// Covers list positions 1 to 5, the average box and the four AXT pair boxes. The handlers
		/// are wired to Click, so setting Checked from code changes only the boxes and leaves the
		/// chart as it is.
		/// </summary>
		private void UncheckAllPairCheckBoxesForAXT()
		{
			chkAll.Checked = false;
			chkLimit.Checked = false;
			for (int i = 1; i < 6; i++)
			{
				CheckBox tempCheckBox = (CheckBox)_CheckBoxArray[i];
				tempCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Positions 0 to 5 cover both AXT line boxes and the four pair boxes.
		/// </summary>
		private void UncheckAllCheckBoxesForAXT()
		{
			chkAll.Checked = false;
			chkLimit.Checked = false;
			for (int i = 0; i < 6; i++)
			{
				CheckBox tempCheckBox = (CheckBox)_CheckBoxArray[i];
				tempCheckBox.Checked = false;
			}
		}

		private void UncheckAllCheckBoxes(int PairCount)
		{
			chkAll.Checked = false;
			chkLimit.Checked = false;
			for (int i = 0; i < PairCount; i++)
			{
				CheckBox tempCheckBox = (CheckBox)_CheckBoxArray[i];
				tempCheckBox.Checked = false;
			}
		}
		
		/// <summary>
		/// Ticks the boxes only; the curves are drawn elsewhere.
		/// </summary>
		public void CheckAllCheckBoxesForAXT()
		{
			chkAll.Checked = true;
			chkLimit.Checked = true;
			for (int i = 0; i < 6; i++)
			{
				CheckBox tempCheckBox = (CheckBox)_CheckBoxArray[i];
				tempCheckBox.Checked = true;
			}
		}

		/// <summary>
		/// Ticks chkLimit and chk0, which is the average-limit box in the AXT layout.
		/// </summary>
		public void CheckLimitCheckBoxesForAXT()
		{
			chkLimit.Checked = true;
			CheckBox tempCheckBox = (CheckBox)_CheckBoxArray[0];
			tempCheckBox.Checked = true;
		}
		/// <summary>
		/// Applies the All box to the limit, to the two AXT lines, and to every pair box, drawing
		/// or flattening each curve. Pair i uses box i + 2 for AXT and box i otherwise, and its
		/// data row is always i, without the NEXT/ACR-N reordering that the single-box handlers
		/// apply.
		/// </summary>
		private void chkAll_Click(object sender, System.EventArgs e)
		{
			int PlusIndex = 0;
			CheckBox CurrentCheckBox;

			chkAll.Refresh();

			if( chkAll.Checked )
			{
				chkLimit.Checked = true;
				AddLimitLineData();
				if (_ResultType == "AXT")
				{
					chk0.Checked = true;
					AddAverageLimitLineData();
					chk1.Checked = true;
					AddAverageLineData();
					PlusIndex = 2;
				}
			}
			else
			{
				chkLimit.Checked = false;
				RemoveLimitLineData();
				if (_ResultType == "AXT")
				{
					chk0.Checked = false;
					RemoveAverageLimitLineData();
					chk1.Checked = false;
					RemoveAverageLineData();
					PlusIndex = 2;
				}
			}
			
			for (int i=0; i<_PairArray.Count; i++)
			{
				CurrentCheckBox = (CheckBox)_CheckBoxArray[i + PlusIndex];
				if( chkAll.Checked )
				{
					CurrentCheckBox.Checked = true;
					((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[i]).Visible = true;
					AddPairData(i);
				}
				else
				{
					CurrentCheckBox.Checked = false;
					((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[i]).Visible = false;
					RemovePairData(i);
				}					
			}				
		}

		/// <summary>
		/// Shows the limit from the last limit buffer or flattens it to zero.
		/// </summary>
		private void chkLimit_Click(object sender, System.EventArgs e)
		{
			if( chkLimit.Checked )
			{
				AddLimitLineData();
			}
			else
			{
				RemoveLimitLineData();
			}
		}

		/// <summary>
		/// For AXT, chk0 controls the average limit. Otherwise it is the first pair box; for NEXT
		/// and ACR-N boxes 0 to 4 map to rows 2, 0, 1, 4 and 3, while other types map box k to row
		/// k. The Visible flag is always set on pair entry 0.
		/// </summary>
		private void chk0_Click(object sender, System.EventArgs e)
		{
			if (_ResultType == "AXT")
			{
				if( chk0.Checked )
				{
					AddAverageLimitLineData();
				}
				else
				{
					RemoveAverageLimitLineData();
				}
			}
			else
			{
				int iPairIndex;
				if(_ResultType == "NEXT" || _ResultType == "ACR-N")
				{
					iPairIndex = 2;
				}
				else
				{
					iPairIndex = 0;
				}
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[0]).Visible = chk0.Checked;
				if( chk0.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}			
			}
		}

		/// <summary>
		/// chk1 controls the AXT average; otherwise it draws row 0 for NEXT and ACR-N and row 1 for
		/// other types, setting Visible on pair entry 1.
		/// </summary>
		private void chk1_Click(object sender, System.EventArgs e)
		{
			if (_ResultType == "AXT")
			{
				if( chk1.Checked )
				{
					AddAverageLineData();
				}
				else
				{
					RemoveAverageLineData();
				}
			}
			else
			{
				int iPairIndex;
				if(_ResultType == "NEXT" || _ResultType == "ACR-N")
				{
					iPairIndex = 0;
				}
				else
				{
					iPairIndex = 1;
				}
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[1]).Visible = chk1.Checked;
				if( chk1.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}			
			}
		}

		/// <summary>
		/// For AXT, chk2 is pair 0; otherwise it draws row 1 for NEXT and ACR-N and row 2 for other
		/// types, with the Visible flag on pair entry 2.
		/// </summary>
		private void chk2_Click(object sender, System.EventArgs e)
		{
			int iPairIndex;
			if (_ResultType == "AXT")
			{
				iPairIndex = 0;
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk2.Checked;
				if( chk2.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
			else
			{
				if(_ResultType == "NEXT" || _ResultType == "ACR-N")
				{
					iPairIndex = 1;
				}
				else
				{
					iPairIndex = 2;
				}
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[2]).Visible = chk2.Checked;
				if( chk2.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}			
			}

		}

		/// <summary>
		/// For AXT, chk3 is pair 1; otherwise it draws row 4 for NEXT and ACR-N and row 3 for other
		/// types.
		/// </summary>
		private void chk3_Click(object sender, System.EventArgs e)
		{
			int iPairIndex;
			if (_ResultType == "AXT")
			{
				iPairIndex = 1;
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk3.Checked;
				if( chk3.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
			else
			{
				if(_ResultType == "NEXT" || _ResultType == "ACR-N")
				{
					iPairIndex = 4;
				}
				else
				{
					iPairIndex = 3;
				}
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[3]).Visible = chk3.Checked;
				if( chk3.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}			
			}
		}

		/// <summary>
		/// For AXT, chk4 is pair 2; otherwise it draws row 3 for NEXT and ACR-N and row 4 for other
		/// types.
		/// </summary>
		private void chk4_Click(object sender, System.EventArgs e)
		{
			int iPairIndex;
			if (_ResultType == "AXT")
			{
				iPairIndex = 2;
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk4.Checked;
				if( chk4.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
			else
			{
				if(_ResultType == "NEXT" || _ResultType == "ACR-N")
				{
					iPairIndex = 3;
				}
				else
				{
					iPairIndex = 4;
				}
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[4]).Visible = chk4.Checked;							
				if( chk4.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
		}

		/// <summary>
		/// For AXT, chk5 is pair 3; every other type draws row 5.
		/// </summary>
		private void chk5_Click(object sender, System.EventArgs e)
		{
			int iPairIndex;
			if (_ResultType == "AXT")
			{
				iPairIndex = 3;
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk5.Checked;							
				if( chk5.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
			else
			{
				iPairIndex = 5;
				((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk5.Checked;							
				if( chk5.Checked )
				{
					AddPairData(iPairIndex);
				}
				else
				{
					RemovePairData(iPairIndex);
				}
			}
		}

		/// <summary>
		/// Boxes 6 to 11 map straight to rows 6 to 11, which only the twelve-row ACR-F layout has;
		/// _PairArray needs that many entries.
		/// </summary>
		private void chk6_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 6;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk6.Checked;		
			if( chk6.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		private void chk7_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 7;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk7.Checked;							
			if( chk7.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		private void chk8_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 8;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk8.Checked;		
			if( chk8.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		private void chk9_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 9;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk9.Checked;		
			if( chk9.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		private void chk10_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 10;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk10.Checked;		
			if( chk10.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		private void chk11_Click(object sender, System.EventArgs e)
		{
			int iPairIndex = 11;
			((Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.PairInfo)_PairArray[iPairIndex]).Visible = chk11.Checked;		
			if( chk11.Checked )
			{
				AddPairData(iPairIndex);
			}
			else
			{
				RemovePairData(iPairIndex);
			}
		}

		/// <summary>
		/// Switches the mirrored Y view. Turning it on saves the current range and sets the axis to
		/// its negation in swapped order, so 0 to 100 becomes −100 to 0; turning it off restores
		/// the saved range. Either way every value in series 0 to PairArray.Count is negated,
		/// midpoints included, so the stored data flips sign on each call.
		/// </summary>
		public void RedrawGraphicNegativedB(bool NegativedBChecked)
		{
			bool	Started = false;

			if (NegativedBChecked) 
			{ 
				_CurrentYMin  = (float)ResultChart.AxisY.Min;
				_CurrentYMax = (float)ResultChart.AxisY.Max;

				ResultChart.AxisY.Min = -ResultChart.AxisY.Max;
				// Uses the saved minimum because AxisY.Min was overwritten on the line before.
				ResultChart.AxisY.Max = -_CurrentYMin;
				_NegativedB = true;
			}
			else
			{
				ResultChart.AxisY.Min = _CurrentYMin;
				ResultChart.AxisY.Max = _CurrentYMax;
				_NegativedB = false;
			}
			
			// Started is reset per series, so index 0 of each series has no midpoint before it.
			for (var j = 0; j < _PairArray.Count + 1; j++) 
			{
				for( int i = 0; i < _NumberOfMeasurementFrequencyPoints; i++ )
				{
					if (Started) 
					{
						ResultChart.Value[j, 2 * (i-1) + 1] = ResultChart.Value[j, 2*(i-1) + 1] * -1;
					}
					ResultChart.Value[j, 2 * i] = ResultChart.Value[j, 2*i] * -1;
						
					if (!Started) 
					{
						Started = true;
					}
				}
				Started = false;
			}
			ResultChart.Refresh();
		}

		/// <summary>
		/// Switches the X axis between log base 10 and linear (0), re-applies the current ranges,
		/// and records the flag that blocks mouse and button zoom while the log view is on.
		/// </summary>
		public void RedrawGraphicLogFrequency(bool LogFrequencyChecked)
		{
			if (LogFrequencyChecked) 
			{
				ResultChart.AxisX.LogBase = 10;
			}
			else
			{
				ResultChart.AxisX.LogBase = 0;
			}
			ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
			ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
			ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
			ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
			_LogFrequencyChecked= LogFrequencyChecked;
		}

		private void ResultChart_Load(object sender, System.EventArgs e)
		{
		}

		private void ResultChart_DoubleClick(object sender, MouseEventArgsX e)
		{
		}
		
		/// <summary>
		/// Maps a frequency index to hertz in consecutive segments, each a base plus a per-index
		/// step. Index 0 gives 1,000,000; indices 1 to 156 give index × 200,000 + 950,000 (index 1
		/// gives 1,150,000); indices 157 to 326 give (index − 156) × 400,000 + 32,150,000; and so
		/// on up to index 932. Each base equals the end of the segment before it, since index 156
		/// gives 32,150,000. Indices past 932 return 0, and FrequencyIndex is only read.
		/// </summary>
		public UInt64 ConvertFrequencyIndexToFrequency(ref int FrequencyIndex)
		{
			UInt64 Frequency = 0;

			if (FrequencyIndex == 0)
			{
				return 1000000;
			}
			else if (FrequencyIndex < NumberOfPoints[6])
			{
				Frequency = (UInt64)FrequencyIndex * FrequencyStep[6] + FrequencyBoundary[7];
			}
			else if (FrequencyIndex < NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - NumberOfPoints[6] + 1) * FrequencyStep[5] + FrequencyBoundary[6];
			}
			else if (FrequencyIndex < NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - (NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[4] + FrequencyBoundary[5];
			}
			else if (FrequencyIndex < NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - (NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[3] + FrequencyBoundary[4];
			}
			else if (FrequencyIndex < NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - (NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[2] + FrequencyBoundary[3];
			}
			else if (FrequencyIndex < NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - (NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[1] + FrequencyBoundary[2];
			}
			else if (FrequencyIndex < NumberOfPoints[0] + NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (UInt64)(FrequencyIndex - (NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[0] + FrequencyBoundary[1];
			}
			// Some segment ends are snapped to round figures: index 326 computes 100,150,000 and
			// returns 100,000,000, index 513 turns 250,150,000 into 250,000,000, index 670 turns
			// 501,350,000 into 500,000,000, and index 732 turns 600,600,000 into 600,000,000.
			if (Frequency == 100150000)
				Frequency = 100000000;
			else if (Frequency == 250150000)
				Frequency = 250000000;
			else if (Frequency == 501350000)
				Frequency = 500000000;
			else if (Frequency == 600600000)
				Frequency = 600000000;
			return Frequency;
		}

		private void ResultChart_Resize(object sender, System.EventArgs e)
		{
		}

		private void ResultChart_SizeChanged(object sender, System.EventArgs e)
		{
			// After initialization, a resize re-applies the current ranges as zoom and scroll
			// view.
			if (_GraphicControlInitialized)
			{
				ResultChart.AxisX.Zoom(ResultChart.AxisX.Min, ResultChart.AxisX.Max);
				ResultChart.AxisX.SetScrollView(ResultChart.AxisX.Min, ResultChart.AxisX.Max);					
				ResultChart.AxisY.Zoom(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
				ResultChart.AxisY.SetScrollView(ResultChart.AxisY.Min, ResultChart.AxisY.Max);
			}
		}

		/// <summary>
		/// Clears values, X values and initial values only; ClearAllData and Clear drop all chart
		/// data.
		/// </summary>
		public void ClearData()
		{
			ResultChart.ClearData(ClearDataFlag.Values |
				ClearDataFlag.XValues |
				ClearDataFlag.IniValues);
		}

		public void ClearAllData()
		{
			ResultChart.ClearData(ClearDataFlag.AllData);
		}

		/// <summary>
		/// Also empties the lists and maps that Initialize built, so handlers that index them need
		/// Initialize to run again.
		/// </summary>
		public void Clear()
		{
			ResultChart.ClearData(ClearDataFlag.AllData);
			_LabelArray.Clear();
			_CheckBoxArray.Clear();

			_GraphicDoublePairMap.Clear();
			_GraphicSinglePairMap.Clear();
			_GraphicDoublePairExMap.Clear();
		}

		/// <summary>
		/// Replacing this list changes which boxes the index-based methods tick, hide or read.
		/// </summary>
		public ArrayList CheckBoxArray
		{
			get 
			{
				return _CheckBoxArray;
			}

			set
			{
				_CheckBoxArray = value;
			}
		}

		public SysaVo.ChartFX.Chart Chart
		{
			get 
			{
				return ResultChart;
			}

			set
			{
				ResultChart = value;
			}
		}

		public GraphicTypeEnum GraphicType
		{
			get 
			{
				return _GraphicType;
			}

			set
			{
				_GraphicType = value;
			}
		}
		/// <summary>
		/// Must be set before the initializers, except the certification report, which reads the
		/// count from the results manager.
		/// </summary>
		public int NumberOfMeasurementFrequencyPoints
		{
			get 
			{
				return _NumberOfMeasurementFrequencyPoints;
			}

			set
			{
				_NumberOfMeasurementFrequencyPoints = value;
			}
		}

		public IApplicationManager ApplicationManager
		{
			get	
			{
				return managerApplicationManager;
			}
			
			set	
			{
				managerApplicationManager = value;
			}
		}

		/// <summary>
		/// Setting these replaces the buffers that the check box handlers redraw from, for example
		/// before InitializeControlsWithoutGraphic.
		/// </summary>
		public float[,] LastGraphicData
		{
			get 
			{
				return _LastDisplayGraphicData;
			}

			set
			{
				_LastDisplayGraphicData = value;
			}
		}

		public float[] LastLimitLineGraphicData
		{
			get 
			{
				return _LastDisplayLimitLineGraphicData;
			}

			set
			{
				_LastDisplayLimitLineGraphicData = value;
			}
		}

		public float[] LastAverageLimitLineGraphicData
		{
			get 
			{
				return _LastDisplayAverageLimitLineGraphicData;
			}

			set
			{
				_LastDisplayAverageLimitLineGraphicData = value;
			}
		}

		public float[] LastAverageLineGraphicData
		{
			get 
			{
				return _LastDisplayAverageLineGraphicData;
			}

			set
			{
				_LastDisplayAverageLineGraphicData = value;
			}
		}

	}//ResultGraphic
}
