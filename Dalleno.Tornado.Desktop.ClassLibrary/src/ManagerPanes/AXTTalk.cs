/*
 * A Windows Forms user control for running and viewing AXT crosstalk tests. It holds test status
 * flags, data tables for the disturber, disturbed and result lists, and per-end PSANEXT and
 * PSAACRF float arrays sized from LimitLineData.AXTFREQUENCYPOINTS. The constructor keeps the
 * application manager, builds the child controls, passes the manager to the result graphic and
 * subscribes to four OperationControlMgr events: test process, data upload, test error and USB
 * connection lost. Dispose releases the designer component container.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using AXTDataProcessing;

using ICSharpCode.SharpZipLib.Zip;

using Infragistics.Win.UltraWinGrid;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	public partial class AXTTalk : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Progress bar step and maximum, and the timer interval value; these are compile-time
		/// constants shared by the whole control.
		/// </summary>
		const int PROGRESSSTEP = 1;
		const int PROGRESSMAX = 100;
		const int TIMER_INTERVAL = 500;
		/// <summary>
		/// Fixed UI text, kept as constants so each status label or button caption reads the same
		/// everywhere it is set.
		/// </summary>
		const string AcquireSecondary = "Acquiring Secondary...";
		const string Wait = "Wait...";
		const string ExitTest = "Exit Test";
		const string RunTest = "Run Test";

		private System.Windows.Forms.Label lblPageHeader;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button btnAXTTest;
		private System.Windows.Forms.RadioButton radEnd1;
		private System.Windows.Forms.RadioButton radEnd2;
		private System.Windows.Forms.RadioButton radPSANEXT;
		private System.Windows.Forms.RadioButton radPSAFEXT;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblDisplay;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button btnViewResult;

		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		/// <summary>
		/// Test lifecycle flags; all start false by default.
		/// </summary>
		bool _TestComplete;
		bool _TestInProgress;
		bool _TestSucceeded;

		/// <summary>
		/// Data tables for the disturber, disturbed and result lists; they are null until assigned.
		/// </summary>
		DataTable _DisturberList;
		DataTable _DisturbedList;
		DataTable _ResultList;
		string _TestType = "";
		string _EndType = "";

		byte[] _BytDisturberPairData;
		object _ImageObj;
		string _MsgType;
		// Circuit Result for tested Disturbed
		string _SelectedDisturbedCertificationResultKey;
		// Circuit ID for tested Disturbed
		string _SelectedDisturbedCircuitID;
		
		/// <summary>
		/// Keys and circuit ID for the disturber that was selected and the one that was tested,
		/// kept apart from the disturbed keys above.
		/// </summary>
		string _SelectedDisturberCertificationResultKey;
		string _TestedDisturberCertificationResultKey;
		string _TestedDisturberCircuitID;
		int _TestedDisturbedNumOfFreqPoints;
		float _RankingValuePSANEXTEnd1;
		float _RankingValuePSANEXTEnd2;
		float _RankingValuePSAACRFEnd1;
		float _RankingValuePSAACRFEnd2;
		int _TimerCount;

		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnRanking;

		/// <summary>
		/// These flag arrays have no initializer, so they stay null until assigned and must not be
		/// indexed before then.
		/// </summary>
		bool[] AllDataAboveLimitCapPSANEXTEnd1;
		bool[] AllDataAboveLimitCapPSANEXTEnd2;
		bool[] AllDataAboveLimitCapPSAACRFEnd1;
		bool[] AllDataAboveLimitCapPSAACRFEnd2;
		private System.Windows.Forms.Button btnSigDetails;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtDisturbedLink;
		private System.Windows.Forms.TextBox txtDisturberLink;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDisturberList;
		private System.Windows.Forms.ComboBox cmbLimitType;


		private float _DisturbedIL250avg;
		private float _DisturbedIL100avg;
		private float _IL100avg;
		private float _IL250avg;

		private float _MiniPowerBOF;

		private bool _ProgressBarFlag;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Label lblOverallResult;
		
		private System.Windows.Forms.GroupBox groupBox9;

		private Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.ResultGraphic gphAXTGraphic;

		private bool _LimitLineChangedEnd1;
		private bool _LimitLineChangedEnd2;

		/// <summary>
		/// Starts at -1, the same value ComboBox.SelectedIndex holds when nothing is selected.
		/// </summary>
		int _PrevLimitType = -1;
		/// <summary>
		/// Each per-end, per-test first flag starts true, as does the acquire flag.
		/// </summary>
		private bool _FirstPSANEXTFlagEnd1 = true;
		private bool _FirstPSAACRFFlagEnd1 = true;
		private bool _FirstPSANEXTFlagEnd2 = true;
		private bool _FirstPSAACRFFlagEnd2 = true;
		private bool _AcquireFlag = true;

		int _ErrMsgEnum;

		private string _PrimaryDeviceSerialNumber;
		private string _SecondaryDeviceSerialNumber;
		private string _PrimaryAdapterSerialNumber;
		private string _SecondaryAdapterSerialNumber;
		/// <summary>
		/// Set once, to local time, when the control is constructed.
		/// </summary>
		private DateTime _TestPerformed = DateTime.Now;

		/// <summary>
		/// One processor instance is created per control and lives as long as the control does.
		/// </summary>
		AXTDataProcessing.AXTDataProcessor _AXTDataProcessor = new AXTDataProcessing.AXTDataProcessor();
		private System.Windows.Forms.ProgressBar ultraProgressBar1;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Splitter splitter1;

		/// <summary>
		/// Sizes are multiples of N = AXTFREQUENCYPOINTS: the 4*N arrays hold four runs of N
		/// values, each Avg array holds one run, each LimitCapValue array holds five runs, and each
		/// SigCondition array is fixed at 16 entries whatever N is.
		/// </summary>
		float[] _VictimPairIL = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _dBGraphDataPSANEXTEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _dBGraphDataAvgPSANEXTEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSANEXTEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _SigConditionPSANEXTEnd1 = new float[16];
		float[] _LimitCapValuePSANEXTEnd1 = new float[5*LimitLineData.AXTFREQUENCYPOINTS];

		float[] _dBGraphDataPSANEXTEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _dBGraphDataAvgPSANEXTEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSANEXTEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _SigConditionPSANEXTEnd2 = new float[16];
		float[] _LimitCapValuePSANEXTEnd2 = new float[5*LimitLineData.AXTFREQUENCYPOINTS];

		float[] _dBGraphDataPSAACRFEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _dBGraphDataAvgPSAACRFEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSAACRFEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _SigConditionPSAACRFEnd1 = new float[16];
		float[] _LimitCapValuePSAACRFEnd1 = new float[5*LimitLineData.AXTFREQUENCYPOINTS];
		
		float[] _dBGraphDataPSAACRFEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _dBGraphDataAvgPSAACRFEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSAACRFEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _SigConditionPSAACRFEnd2 = new float[16];
		float[] _LimitCapValuePSAACRFEnd2 = new float[5*LimitLineData.AXTFREQUENCYPOINTS];

		float[] _GraphDataPSANEXTBofEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSANEXTBofEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSAACRFBofEnd1 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];
		float[] _GraphDataPSAACRFBofEnd2 = new float[4*LimitLineData.AXTFREQUENCYPOINTS];

		/// <summary>
		/// Untyped Hashtables: keys and values are plain objects, so reads need casts, and a
		/// missing key returns null rather than throwing.
		/// </summary>
		Hashtable _DisturberAndSigConditionMap = new Hashtable();
		Hashtable _IndexAndPairMap = new Hashtable();
		Hashtable _CertResultKeyAndInsertLossMap = new Hashtable();
		Hashtable _CertResultKeyAndMinPowerBackoffMap = new Hashtable();
		
		/// <summary>
		/// Public field, so code outside this control can read or replace the selected disturber
		/// pair bytes directly.
		/// </summary>
		public byte[] _SelectedDisturberPairData;

		
		/// <summary>
		/// Untyped list; its elements must be cast when read.
		/// </summary>
		ArrayList _TPResultArray = new ArrayList();

		/// <summary>
		/// Starts true; the circuit ID column name starts as an empty string.
		/// </summary>
		bool _LimitTypeFlag = true;
		string ColumnCircuitID = "";

		#region Basic Function

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="IAppManager">IApplicationManager object</param>
		public AXTTalk(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager IAppManager)
		{
			// The manager is stored before anything else because the graphic assignment and the
			// event subscriptions below both read it.
			managerApplicationManager = IAppManager;
			InitializeComponent();
			// gphAXTGraphic has no field initializer, so this assignment has to follow
			// InitializeComponent.
			gphAXTGraphic.ApplicationManager = managerApplicationManager;

			// Dereferences OperationControlMgr, so a null IAppManager throws
			// NullReferenceException here, after the child controls have already been built.
			managerApplicationManager.OperationControlMgr.OnSCTAXTTestProcess += new SCTAXTTestProcess(SCTAXTTestProcessHandler);
			managerApplicationManager.OperationControlMgr.OnSCTAXTTestDataUpload += new SCTAXTTestDataUpload(SCTAXTTestDataUploadHandler);
			managerApplicationManager.OperationControlMgr.OnSCTAXTTestError += new SCTAXTTestError(SCTAXTTestErrorHandler);
			managerApplicationManager.OperationControlMgr.OnUSBConnectLost += new USBConnectLostEvent (USBConnectLostHandler);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true; the base class is
			// disposed in either case.
			if( disposing )
			{
				// The components container may be null, so it is checked before Dispose is called.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
