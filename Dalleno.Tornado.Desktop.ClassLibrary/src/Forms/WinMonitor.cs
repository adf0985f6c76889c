/*
 * Displays device monitor records in two list boxes, one per channel, and lets the user cap,
 * clear, save and log each list. The manager's MonitorMgr holds two record lists per channel,
 * which are used in turn. Windows Forms timers drain them on the UI thread into
 * SCTMonitorOutputEventHandler or LANViewMonitorOutputEventHandler, which pad each key/value pair
 * into a row, recycle the list at its cap and pass the record to the matching log writer. A
 * foreground thread started on Load sleeps on _SCTMonitorEvent until the SCT monitor is checked,
 * then keeps sending enable requests to the device through OperationControlMgr until monitoring is
 * switched off or the form closes. Plain bool flags and the manager's enable properties are the
 * state shared with the threads, and WinMonitor_Closing sets them before signalling the event so
 * the notify thread can leave.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Common.ClassLibrary;
using DesktopDocking = Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Shows monitor output from two device channels side by side. The form caps, clears, saves and
	/// logs each list, and runs a thread that asks the device to send monitor output while the SCT
	/// monitor is on.
	/// </summary>
	public class WinMonitor : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.CheckBox chkSCT;
        private System.Windows.Forms.CheckBox chkLANView;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set once in the constructor and used by every handler and both worker threads to reach
        /// MonitorMgr (enable flags and record queues) and OperationControlMgr (SendMessage and
        /// TransferEvent).
        /// </summary>
        private IApplicationManager managerApplicationManager = null;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListBox lstSCT;
        private System.Windows.Forms.ListBox lstLANView;
        private System.Windows.Forms.Button btnSCTClear;
        private System.Windows.Forms.Button btnLANViewClear;
        private System.Windows.Forms.Button btnLANViewSave;
        private System.Windows.Forms.Button btnSCTSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox chkSCTLogging;
        private System.Windows.Forms.CheckBox chkLANViewLogging;
        private Label lblSCTCount;
        private Label lblLANViewCount;

        //+++ Logging Data
        private StreamWriter _SCTLogWriter                         = null;
        /// <summary>
        /// OpenSCTLogFile or OpenLANViewLogFile creates each writer, and the matching Close method
        /// sets it back to null. The logging methods write only when the writer is non-null and its
        /// opened flag is true, and the click handlers set that flag only after a successful open.
        /// </summary>
        private StreamWriter _LANViewLogWriter                     = null;
        private bool _SCTLogFileOpened                             = false;
        private bool _LANViewLogFileOpened                         = false;

        /// <summary>
        /// Width in characters that "key:" is padded to before the value is appended.
        /// </summary>
        private const int TOTALLENGTH                              = 40;
        /// <summary>
        /// These are file names only. The two log names are joined to the Log folder under the
        /// current directory, and the two monitor names are suggested in the save dialog.
        /// SaveMonitorFile also compares its argument with SCTMonitorFile to pick which list it
        /// writes.
        /// </summary>
        private const string SCTLogFile                            = @"SCTLogFile.txt";
        private const string SCTMonitorFile                        = @"SCTMonitorFile.txt";
        private const string LANViewLogFile                        = @"LANViewLogFile.txt";
        private const string LANViewMonitorFile                    = @"TraceXpertMonitorFile.txt";

        //+++ Monitor
        private const int DefaultMaxSize                           = 500;
        private const int ItemRemoveCount                          = 10;
        /// <summary>
        /// Row cap for the LANView list; the list is recycled once it reaches this count. Kept in
        /// step with nudLANView.
        /// </summary>
        private int LANViewMaxLineSize                             = 10000;
        /// <summary>
        /// SCT counterpart of LANViewMaxLineSize, updated by nudSCT_ValueChanged; nudSCT limits it
        /// to 500 to 10000, so the SCT buffering threshold runs from 200 to 9700.
        /// </summary>
        private int SCTMaxLineSize                                 = 10000;
        /// <summary>
        /// Exclusive upper bound for the random payload length in MonitorCommunicationThreadProc;
        /// nudSize_ValueChanged replaces it with the nudSize value.
        /// </summary>
        private int MaxDataByteSize                                = 1495;
        /// <summary>
        /// Joins buffered rows in the string builders; recycling splits on it to rebuild the list.
        /// </summary>
        private const char SEPERATOR                               = '|';
        /// <summary>
        /// Number of rows before the cap at which rows start being buffered for recycling; this is
        /// about how many rows survive a recycle.
        /// </summary>
        private const int MIN_ROWS                                 = 300;
        /// <summary>
        /// Auto-reset, so each Set releases MonitorNotifyThreadProc from one WaitOne.
        /// </summary>
        private AutoResetEvent _SCTMonitorEvent = new AutoResetEvent(false);

        /// <summary>
        /// Exit flags polled by the two worker threads: WinMonitor_Closing sets both, and
        /// StartOrStopMonitorCommunicationThreadProc sets or clears the communication one.
        /// </summary>
        private bool _MonitorNotifyThreadExitSignaled              = false;
        private bool _MonitorCommunicationThreadExitSignaled       = false;
        /// <summary>
        /// True from the moment a communication thread is started until a stop request, so a second
        /// start request does not create another thread.
        /// </summary>
        private bool _MonitorCommunicationThreadStarted            = false;
        /// <summary>
        /// Set only in WinMonitor_Closing and never cleared; it makes
        /// LANViewMonitorOutputEventHandler drop records and makes the notify thread's polling loop
        /// stop.
        /// </summary>
        private bool _SCTMonitorExit                               = false;
        /// <summary>
        /// Each catch block in the class stores the latest exception message here instead of
        /// rethrowing, so every new failure overwrites the last message.
        /// </summary>
        private string _LastErrorMessage                           = "";

        /// <summary>
        /// Rows buffered for recycling, joined by SEPERATOR. The capacity of 8000 characters is
        /// only a starting size, and each builder grows as rows are appended between recycles.
        /// </summary>
        private StringBuilder _SCTStringBuilder                    = new StringBuilder(8000);
        private StringBuilder _LANViewStringBuilder                = new StringBuilder(8000);

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudLANView;
        private System.Windows.Forms.Label lblLANViewLoggingFile;
        private System.Windows.Forms.Label lblSCTLoggingFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudSCT;
        private System.Windows.Forms.CheckBox chkCommTest;
        private NumericUpDown nudSize;
        private Label label5;
        private Splitter splitter3;
        private System.Windows.Forms.Timer timerLANView1;
        /// <summary>
        /// Drains the SCT record queues and is started and stopped by chkSCT_Click. No Interval is
        /// set, so it ticks at the Windows Forms default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerSCT1;
        /// <summary>
        /// Drains the LANView record queues and is started and stopped by chkLANView_Click, also at
        /// the default 100 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timerLANView;

		/// <summary>
		/// InitializeComponent wires every control event to the handlers below. The manager is
		/// stored afterwards, and WinMonitor_Load, the first handler that uses it, runs only when
		/// the form is first shown.
		/// </summary>
		public WinMonitor( IApplicationManager parManagerApplicationManager)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            managerApplicationManager = parManagerApplicationManager;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // components holds the three timers, which were created with it, so they are disposed
            // here together with the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinMonitor));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstLANView = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudLANView = new System.Windows.Forms.NumericUpDown();
            this.lblLANViewLoggingFile = new System.Windows.Forms.Label();
            this.lblLANViewCount = new System.Windows.Forms.Label();
            this.chkLANViewLogging = new System.Windows.Forms.CheckBox();
            this.btnLANViewSave = new System.Windows.Forms.Button();
            this.btnLANViewClear = new System.Windows.Forms.Button();
            this.chkLANView = new System.Windows.Forms.CheckBox();
            this.chkCommTest = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lstSCT = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudSCT = new System.Windows.Forms.NumericUpDown();
            this.lblSCTLoggingFile = new System.Windows.Forms.Label();
            this.lblSCTCount = new System.Windows.Forms.Label();
            this.chkSCTLogging = new System.Windows.Forms.CheckBox();
            this.btnSCTSave = new System.Windows.Forms.Button();
            this.btnSCTClear = new System.Windows.Forms.Button();
            this.chkSCT = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timerLANView1 = new System.Windows.Forms.Timer(this.components);
            this.timerSCT1 = new System.Windows.Forms.Timer(this.components);
            this.timerLANView = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLANView)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSCT)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(417, 624);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstLANView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 461);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // lstLANView
            // 
            this.lstLANView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLANView.HorizontalScrollbar = true;
            this.lstLANView.Location = new System.Drawing.Point(3, 16);
            this.lstLANView.Name = "lstLANView";
            this.lstLANView.Size = new System.Drawing.Size(405, 433);
            this.lstLANView.TabIndex = 0;
            this.lstLANView.SelectedIndexChanged += new System.EventHandler(this.lstLANView_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.nudSize);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.nudLANView);
            this.groupBox6.Controls.Add(this.lblLANViewLoggingFile);
            this.groupBox6.Controls.Add(this.lblLANViewCount);
            this.groupBox6.Controls.Add(this.chkLANViewLogging);
            this.groupBox6.Controls.Add(this.btnLANViewSave);
            this.groupBox6.Controls.Add(this.btnLANViewClear);
            this.groupBox6.Controls.Add(this.chkLANView);
            this.groupBox6.Controls.Add(this.chkCommTest);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(3, 509);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(411, 112);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            // 
            // label5
            // 
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(480, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 16);
            this.label5.TabIndex = 16;
            this.label5.Text = "Max Size:";
            this.label5.Visible = false;
            // 
            // nudSize
            // 
            this.nudSize.Enabled = false;
            this.nudSize.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudSize.Location = new System.Drawing.Point(552, 16);
            this.nudSize.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSize.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(48, 20);
            this.nudSize.TabIndex = 15;
            this.nudSize.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSize.Visible = false;
            this.nudSize.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(268, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Max Lines:";
            // 
            // nudLANView
            // 
            this.nudLANView.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudLANView.Location = new System.Drawing.Point(329, 19);
            this.nudLANView.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudLANView.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudLANView.Name = "nudLANView";
            this.nudLANView.Size = new System.Drawing.Size(59, 20);
            this.nudLANView.TabIndex = 10;
            this.nudLANView.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudLANView.ValueChanged += new System.EventHandler(this.nudLANView_ValueChanged);
            // 
            // lblLANViewLoggingFile
            // 
            this.lblLANViewLoggingFile.Location = new System.Drawing.Point(16, 77);
            this.lblLANViewLoggingFile.Name = "lblLANViewLoggingFile";
            this.lblLANViewLoggingFile.Size = new System.Drawing.Size(370, 32);
            this.lblLANViewLoggingFile.TabIndex = 9;
            // 
            // lblLANViewCount
            // 
            this.lblLANViewCount.Location = new System.Drawing.Point(340, 40);
            this.lblLANViewCount.Name = "lblLANViewCount";
            this.lblLANViewCount.Size = new System.Drawing.Size(48, 24);
            this.lblLANViewCount.TabIndex = 8;
            // 
            // chkLANViewLogging
            // 
            this.chkLANViewLogging.Location = new System.Drawing.Point(11, 46);
            this.chkLANViewLogging.Name = "chkLANViewLogging";
            this.chkLANViewLogging.Size = new System.Drawing.Size(161, 24);
            this.chkLANViewLogging.TabIndex = 7;
            this.chkLANViewLogging.Text = "Enable Logging";
            this.chkLANViewLogging.Click += new System.EventHandler(this.chkLANViewLogging_Click);
            // 
            // btnLANViewSave
            // 
            this.btnLANViewSave.Location = new System.Drawing.Point(178, 43);
            this.btnLANViewSave.Name = "btnLANViewSave";
            this.btnLANViewSave.Size = new System.Drawing.Size(75, 23);
            this.btnLANViewSave.TabIndex = 4;
            this.btnLANViewSave.Text = "Save";
            this.btnLANViewSave.Click += new System.EventHandler(this.btnLANViewSave_Click);
            // 
            // btnLANViewClear
            // 
            this.btnLANViewClear.Location = new System.Drawing.Point(178, 15);
            this.btnLANViewClear.Name = "btnLANViewClear";
            this.btnLANViewClear.Size = new System.Drawing.Size(75, 23);
            this.btnLANViewClear.TabIndex = 3;
            this.btnLANViewClear.Text = "Clear";
            this.btnLANViewClear.Click += new System.EventHandler(this.btnLANViewClear_Click);
            // 
            // chkLANView
            // 
            this.chkLANView.Location = new System.Drawing.Point(11, 15);
            this.chkLANView.Name = "chkLANView";
            this.chkLANView.Size = new System.Drawing.Size(152, 24);
            this.chkLANView.TabIndex = 0;
            this.chkLANView.Text = "Enable Monitor";
            this.chkLANView.Click += new System.EventHandler(this.chkLANView_Click);
            this.chkLANView.CheckedChanged += new System.EventHandler(this.chkLANView_CheckedChanged);
            // 
            // chkCommTest
            // 
            this.chkCommTest.Enabled = false;
            this.chkCommTest.Location = new System.Drawing.Point(483, 48);
            this.chkCommTest.Name = "chkCommTest";
            this.chkCommTest.Size = new System.Drawing.Size(104, 24);
            this.chkCommTest.TabIndex = 14;
            this.chkCommTest.Text = "Comm Test";
            this.chkCommTest.Visible = false;
            this.chkCommTest.Click += new System.EventHandler(this.chkCommTest_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Highlight;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(411, 32);
            this.label1.TabIndex = 1;
            this.label1.Text = "TraceXpert";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(420, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(427, 624);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lstSCT);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.groupBox7.Location = new System.Drawing.Point(3, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(421, 461);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            // 
            // lstSCT
            // 
            this.lstSCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSCT.HorizontalScrollbar = true;
            this.lstSCT.Location = new System.Drawing.Point(3, 16);
            this.lstSCT.Name = "lstSCT";
            this.lstSCT.Size = new System.Drawing.Size(415, 433);
            this.lstSCT.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Green;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(421, 32);
            this.label2.TabIndex = 3;
            this.label2.Text = "TDR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.nudSCT);
            this.groupBox5.Controls.Add(this.lblSCTLoggingFile);
            this.groupBox5.Controls.Add(this.lblSCTCount);
            this.groupBox5.Controls.Add(this.chkSCTLogging);
            this.groupBox5.Controls.Add(this.btnSCTSave);
            this.groupBox5.Controls.Add(this.btnSCTClear);
            this.groupBox5.Controls.Add(this.chkSCT);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 509);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(421, 112);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(287, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "Max Lines:";
            // 
            // nudSCT
            // 
            this.nudSCT.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudSCT.Location = new System.Drawing.Point(354, 17);
            this.nudSCT.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudSCT.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudSCT.Name = "nudSCT";
            this.nudSCT.Size = new System.Drawing.Size(56, 20);
            this.nudSCT.TabIndex = 12;
            this.nudSCT.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudSCT.ValueChanged += new System.EventHandler(this.nudSCT_ValueChanged);
            // 
            // lblSCTLoggingFile
            // 
            this.lblSCTLoggingFile.Location = new System.Drawing.Point(11, 74);
            this.lblSCTLoggingFile.Name = "lblSCTLoggingFile";
            this.lblSCTLoggingFile.Size = new System.Drawing.Size(367, 32);
            this.lblSCTLoggingFile.TabIndex = 10;
            // 
            // lblSCTCount
            // 
            this.lblSCTCount.Location = new System.Drawing.Point(351, 40);
            this.lblSCTCount.Name = "lblSCTCount";
            this.lblSCTCount.Size = new System.Drawing.Size(49, 23);
            this.lblSCTCount.TabIndex = 7;
            // 
            // chkSCTLogging
            // 
            this.chkSCTLogging.Location = new System.Drawing.Point(14, 43);
            this.chkSCTLogging.Name = "chkSCTLogging";
            this.chkSCTLogging.Size = new System.Drawing.Size(144, 24);
            this.chkSCTLogging.TabIndex = 6;
            this.chkSCTLogging.Text = "Enable Logging";
            this.chkSCTLogging.Click += new System.EventHandler(this.chkSCTLogging_Click);
            // 
            // btnSCTSave
            // 
            this.btnSCTSave.Location = new System.Drawing.Point(179, 44);
            this.btnSCTSave.Name = "btnSCTSave";
            this.btnSCTSave.Size = new System.Drawing.Size(75, 23);
            this.btnSCTSave.TabIndex = 5;
            this.btnSCTSave.Text = "Save";
            this.btnSCTSave.Click += new System.EventHandler(this.btnSCTSave_Click);
            // 
            // btnSCTClear
            // 
            this.btnSCTClear.Location = new System.Drawing.Point(179, 16);
            this.btnSCTClear.Name = "btnSCTClear";
            this.btnSCTClear.Size = new System.Drawing.Size(75, 23);
            this.btnSCTClear.TabIndex = 2;
            this.btnSCTClear.Text = "Clear";
            this.btnSCTClear.Click += new System.EventHandler(this.btnSCTClear_Click);
            // 
            // chkSCT
            // 
            this.chkSCT.Location = new System.Drawing.Point(14, 12);
            this.chkSCT.Name = "chkSCT";
            this.chkSCT.Size = new System.Drawing.Size(128, 24);
            this.chkSCT.TabIndex = 1;
            this.chkSCT.Text = "Enable Monitor";
            this.chkSCT.Click += new System.EventHandler(this.chkSCT_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.splitter3);
            this.groupBox4.Controls.Add(this.splitter1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(850, 643);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(410, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 624);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(3, 16);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 624);
            this.splitter3.TabIndex = 6;
            this.splitter3.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 640);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(850, 3);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // timerSCT1
            // 
            this.timerSCT1.Tick += new System.EventHandler(this.timerSCT1_Tick);
            // 
            // timerLANView
            // 
            this.timerLANView.Tick += new System.EventHandler(this.timerLANView_Tick);
            // 
            // WinMonitor
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(850, 643);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "WinMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Windonw Monitor";
            this.Load += new System.EventHandler(this.WinMonitor_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.WinMonitor_Closing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLANView)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSCT)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion		

        /// <summary>
        /// Runs when the form is first shown. From here on the notify thread exists and waits on
        /// _SCTMonitorEvent, so nothing is sent to the device until chkSCT is checked.
        /// </summary>
        private void WinMonitor_Load(object sender, System.EventArgs e)
        {
            // Marks the monitor as open before the notify thread starts; WinMonitor_Closing clears
            // it again.
            managerApplicationManager.MonitorMgr.MonitorOpened = true;

            BuildListViewColumns();
            BuildEventHandler();
            // Load fires once per form instance, so each WinMonitor gets one notify thread, and
            // WinMonitor_Closing ends it.
            StartMonitorNotifyThreadProc();
        }

        private void BuildEventHandler()
        {

        }

        private void BuildListViewColumns()
        {
        }

        /// <summary>
        /// Called for each queued LANView record by timerLANView_Tick on the UI thread, and by the
        /// two Open…LogFile methods to report an open failure. The record is shown only while
        /// chkLANView is checked, but it goes to LoggingLANViewMonitorData in either case.
        /// </summary>
        public void LANViewMonitorOutputEventHandler(ref MonitorInfo Info)
        {
            // _SCTMonitorExit is set first when the form closes, so rows that arrive during
            // shutdown are dropped for this channel too.
            if (_SCTMonitorExit == true || Info == null)
            {
                return;
            }

            // Within this class only this method takes the lock, so it keeps two calls of this
            // handler from interleaving their rows and buffer appends.
            lock (this)
            {
                if (chkLANView.Checked == true)
                {
                    try
                    {
                        #region Recycle
                        // When the list reaches its cap it is cleared and refilled from
                        // _LANViewStringBuilder, which only holds the rows added once the count
                        // had reached LANViewMaxLineSize - MIN_ROWS. With the cap at 10000, rows
                        // are buffered from item 9700 on, so after recycling roughly the last 300
                        // rows stay visible.
                        if (lstLANView.Items.Count >= LANViewMaxLineSize)
                        {
                            lstLANView.Items.Clear();

                            string strLinesResult = _LANViewStringBuilder.ToString();
                            // Every buffered row is appended with a leading SEPERATOR, so the
                            // first element of the split is always an empty string and shows as a
                            // blank first row. A value that itself contains '|' comes back as two
                            // rows after recycling.
                            string[] itemList = strLinesResult.Split(SEPERATOR);
                            // AddRange puts all split rows back in one call, and Refresh and
                            // Update then repaint the cleared and refilled list at once.
                            lstLANView.Items.AddRange(itemList);
                            lstLANView.Refresh();
                            lstLANView.Update();

                            Array.Clear(itemList, 0, itemList.Length);
                            strLinesResult = string.Empty;
                            // Emptying the builder here restarts buffering; nothing more is
                            // buffered until the reloaded list grows back to the MaxLineSize -
                            // MIN_ROWS threshold.
                            _LANViewStringBuilder.Remove(0, _LANViewStringBuilder.Length);

                        }
                        #endregion

                        // Selecting each newly added row keeps the list scrolled to the newest
                        // line.
                        lstLANView.SelectedIndex = lstLANView.Items.Add(" ");
                        lstLANView.SelectedIndex = lstLANView.Items.Add("==================================================================");
                        #region Save to ListBox
                        // The threshold is checked after the two separator rows are added, so they
                        // are buffered only when the count including them has reached it.
                        if (lstLANView.Items.Count >= LANViewMaxLineSize - MIN_ROWS)
                        {
                            _LANViewStringBuilder.Append(SEPERATOR);
                            _LANViewStringBuilder.Append(" ");
                            _LANViewStringBuilder.Append(SEPERATOR);
                            _LANViewStringBuilder.Append("==================================================================");
                        }
                        #endregion

                        // KeyArray and ValueArray are read in parallel by index, so ValueArray
                        // needs at least as many entries as KeyArray. A shorter array or a
                        // non-string element throws, the catch below records it, and the rows
                        // already added for this record stay in the list.
                        for (int jj = 0; jj < Info.KeyArray.Count; jj++)
                        {
                            // Only this channel's display skips entries with an empty value; the
                            // SCT display and both log writers write every key.
                            if ((string)Info.ValueArray[jj] != "")
                            {
                                string strTemp = (string)Info.KeyArray[jj] + ":";
                                // Pads "key:" to TOTALLENGTH so values line up in one column. For
                                // example, "Time:" is 5 characters, gets 35 spaces, and its value
                                // starts at column 41. A key of 40 characters or more gets no
                                // padding and pushes its value right.
                                int blankCount = TOTALLENGTH - strTemp.Length;
                                if (blankCount > 0)
                                {
                                    strTemp += new String(' ', blankCount);
                                }

                                strTemp += (string)Info.ValueArray[jj];
                                #region Save to ListBox
                                if (lstLANView.Items.Count >= LANViewMaxLineSize - MIN_ROWS)
                                {
                                    _LANViewStringBuilder.Append(SEPERATOR);
                                    _LANViewStringBuilder.Append(strTemp);
                                }
                                #endregion

                                // Past the threshold, each row goes into the buffer and then into
                                // the list, so the buffer and the list hold the same text for
                                // those rows.
                                lstLANView.SelectedIndex = lstLANView.Items.Add(strTemp);
                            }
                        }
 
                    }
                    catch (Exception e)
                    {
                        // On an exception the rest of the record is skipped, but the count label
                        // below is still refreshed.
                        _LastErrorMessage = e.Message;
                    }
                    lblLANViewCount.Text = lstLANView.Items.Count.ToString();
                }
            }//lock
            // Logging runs outside the lock and whether or not chkLANView is checked, but it
            // returns at once when no LANView log file is open.
            LoggingLANViewMonitorData(ref Info);
        }

        /// <summary>
        /// Shows one raw text message per call in the LANView list, with the same cap, separator
        /// rows and recycling as LANViewMonitorOutputEventHandler. It neither takes the lock nor
        /// checks _SCTMonitorExit, and nothing is logged.
        /// </summary>
        public void OnMonitorCommunicationEventEventHandler(ref byte[] BytData)
        {
            if (BytData == null)
            {
                return;
            }
            if (chkLANView.Checked == true)
            {
                try
                {
                    #region Text Format
                    // A byte array shorter than its length prefix makes ReadString throw. The
                    // catch then records the message, no rows are added, and the count label is
                    // still updated.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(BytData);
                    System.IO.BinaryReader r = new System.IO.BinaryReader(ms, System.Text.Encoding.Unicode);
                    // BytData must hold a string as BinaryReader.ReadString expects it: a
                    // 7-bit-encoded byte length followed by the text, decoded here as UTF-16.
                    string Msg = r.ReadString();
                    ms.Close();
                    r.Close();
                    #endregion

                    #region Recycle
                    // Recycles exactly as LANViewMonitorOutputEventHandler does and shares its
                    // buffer, so rows buffered by either method come back together.
                    if (lstLANView.Items.Count >= LANViewMaxLineSize)
                    {
                        lstLANView.Items.Clear();

                        string strLinesResult = _LANViewStringBuilder.ToString();
                        string[] itemList = strLinesResult.Split(SEPERATOR);
                        lstLANView.Items.AddRange(itemList);
                        lstLANView.Refresh();
                        lstLANView.Update();
                        
                        Array.Clear(itemList, 0, itemList.Length);
                        strLinesResult = string.Empty;
                        _LANViewStringBuilder.Remove(0, _LANViewStringBuilder.Length);

                    }
                    #endregion

                    lstLANView.SelectedIndex = lstLANView.Items.Add(" ");
                    lstLANView.SelectedIndex = lstLANView.Items.Add("==================================================================");

                    #region Save to ListBox
                    if (lstLANView.Items.Count >= LANViewMaxLineSize - MIN_ROWS)
                    {
                        _LANViewStringBuilder.Append(SEPERATOR);
                        _LANViewStringBuilder.Append(" ");
                        _LANViewStringBuilder.Append(SEPERATOR);
                        _LANViewStringBuilder.Append("==================================================================");
                    }
                    #endregion

                    // The message row is not added to _LANViewStringBuilder, so after a recycle
                    // only the separator rows of these messages survive.
                    lstLANView.SelectedIndex = lstLANView.Items.Add(Msg);
                }
                catch (Exception e)
                {
                    _LastErrorMessage = e.Message;
                }
                lblLANViewCount.Text = lstLANView.Items.Count.ToString();
            }
        }

        /// <summary>
        /// Called for each queued SCT record by timerSCT1_Tick on the UI thread. The record is
        /// shown only while chkSCT is checked and is then passed to LoggingSCTMonitorData, which
        /// writes only when an SCT log file is open.
        /// </summary>
        public void SCTMonitorOutputEventHandler(ref MonitorInfo Info)
        {
            if (chkSCT.Checked == true)
            {
                if (Info == null)
                {
                    return;
                }

                #region Recycle
                // Worked example with nudSCT at its minimum of 500: rows are buffered once the
                // list holds 200 items. When a record arrives with 500 or more items, the list is
                // cleared and refilled from the buffer with about 300 rows plus a leading blank
                // row.
                if (lstSCT.Items.Count >= SCTMaxLineSize)
                {
                    lstSCT.Items.Clear();

                    string strLinesResult = _SCTStringBuilder.ToString();
                    string[] itemList = strLinesResult.Split(SEPERATOR);
                    lstSCT.Items.AddRange(itemList);
                    lstSCT.Refresh();
                    lstSCT.Update();
                    
                    Array.Clear(itemList, 0, itemList.Length);
                    strLinesResult = string.Empty;
                    _SCTStringBuilder.Remove(0, _SCTStringBuilder.Length);

                }
                #endregion

                // The separator rows are added before the try block, so a record whose keys fail
                // still leaves its separator rows in the list.
                lstSCT.SelectedIndex = lstSCT.Items.Add(" ");
                lstSCT.SelectedIndex = lstSCT.Items.Add("==================================================================");
                #region Save to ListBox
                if (lstSCT.Items.Count >= SCTMaxLineSize - MIN_ROWS)
                {
                    _SCTStringBuilder.Append(SEPERATOR);
                    _SCTStringBuilder.Append(" ");
                    _SCTStringBuilder.Append(SEPERATOR);
                    _SCTStringBuilder.Append("==================================================================");
                }
                #endregion

                try
                {
                    // Unlike the LANView display, this loop also shows keys whose value is empty.
                    for (int jj = 0; jj < Info.KeyArray.Count; jj++)
                    {
                        string strTemp = (string)Info.KeyArray[jj] + ":";
                        int blankCount = TOTALLENGTH - strTemp.Length;
                        if (blankCount > 0)
                        {
                            strTemp += new String(' ', blankCount);
                        }
                        // A null value casts to a null string, and appending it adds nothing, so
                        // the row is then just the padded key.
                        strTemp += (string)Info.ValueArray[jj];
                        #region Save to ListBox
                        if (lstSCT.Items.Count >= SCTMaxLineSize - MIN_ROWS)
                        {
                            _SCTStringBuilder.Append(SEPERATOR);
                            _SCTStringBuilder.Append(strTemp);
                        }
                        #endregion

                        lstSCT.SelectedIndex = lstSCT.Items.Add(strTemp);
                    }
                }
                catch (Exception e)
                {
                    _LastErrorMessage = e.Message;
                }
                // Updated even when the loop above failed part way.
                lblSCTCount.Text = lstSCT.Items.Count.ToString();
            }

            LoggingSCTMonitorData(ref Info);
        }

        /// <summary>
        /// Called once per SCT record from SCTMonitorOutputEventHandler, whether or not the SCT
        /// list is being shown.
        /// </summary>
        public void LoggingSCTMonitorData(ref MonitorInfo Info)
        {
            // Nothing is written unless a log file was opened; each record gets a blank line and a
            // separator row first, then one padded row per key, and is flushed so the file stays
            // current.
            if (_SCTLogFileOpened && _SCTLogWriter != null)
            {
                _SCTLogWriter.WriteLine(" ");
                _SCTLogWriter.WriteLine("==================================================================");
                try
                {
                    for (int jj = 0; jj < Info.KeyArray.Count; jj++)
                    {
                        string strTemp = (string)Info.KeyArray[jj] + ":";
                        int blankCount = TOTALLENGTH - strTemp.Length;
                        if (blankCount > 0)
                        {
                            strTemp += new String(' ', blankCount);
                        }
                        strTemp += (string)Info.ValueArray[jj];
                        _SCTLogWriter.WriteLine(strTemp);
                    }
                }
                catch (Exception e)
                {
                    // A failure part way through leaves a partial record in the file; the flush
                    // below still runs.
                    _LastErrorMessage = e.Message;
                }
                _SCTLogWriter.Flush();
            }

        }

        /// <summary>
        /// Called once per LANView record from LANViewMonitorOutputEventHandler. It has no try
        /// block, so an exception from a cast or a write goes to the caller, outside that handler's
        /// own try.
        /// </summary>
        public void LoggingLANViewMonitorData(ref MonitorInfo Info)
        {
            if (_LANViewLogFileOpened && _LANViewLogWriter != null)
            {
                // Writes every key, including those with empty values, which the on-screen LANView
                // list skips.
                _LANViewLogWriter.WriteLine(" ");
                _LANViewLogWriter.WriteLine("==================================================================");
                for (int jj = 0; jj < Info.KeyArray.Count; jj++)
                {
                    string strTemp = (string)Info.KeyArray[jj] + ":";
                    int blankCount = TOTALLENGTH - strTemp.Length;
                    if (blankCount > 0)
                    {
                        strTemp += new String(' ', blankCount);
                    }
                    strTemp += (string)Info.ValueArray[jj];
                    _LANViewLogWriter.WriteLine(strTemp);
                }

                _LANViewLogWriter.Flush();
            }
        }

        /// <summary>
        /// Runs on a user click and also directly from chkSCTLogging_Click with null arguments. For
        /// a click, CheckBox toggles Checked before raising Click, so Checked already holds the new
        /// state here.
        /// </summary>
        private void chkSCT_Click(object sender, System.EventArgs e)
        {
            if (chkSCT.Checked == true)
            {
                // The notify thread's polling loop reads SCTMonitorEnabled on every round, so this
                // flag starts the device polling, and clearing it ends the polling.
                managerApplicationManager.MonitorMgr.SCTMonitorEnabled = true;
                timerSCT1.Start();
                // Releases the notify thread so it starts polling the device for monitor output.
                _SCTMonitorEvent.Set();
                // Only one channel can be monitored at a time, so the other channel's monitor and
                // logging checkboxes are disabled while this one runs.
                chkLANView.Enabled = false;
                chkLANViewLogging.Enabled = false;
            }
            else
            {
                // Clearing the flag lets the polling loop leave on its next check. The thread then
                // goes back to waiting for the next Set of _SCTMonitorEvent.
                managerApplicationManager.MonitorMgr.SCTMonitorEnabled = false;
                // Stopping the timer stops draining the SCT queues until the monitor is switched
                // on again.
                timerSCT1.Stop();
                chkLANView.Enabled = true;
                chkLANViewLogging.Enabled = true;
            }
        }

        /// <summary>
        /// LANView monitoring only sets the manager flag and runs the timer. Unlike chkSCT_Click it
        /// does not wake the notify thread, so no device requests are sent from here.
        /// </summary>
        private void chkLANView_Click(object sender, System.EventArgs e)
        {
            if (chkLANView.Checked == true)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorEnabled = true;
                timerLANView.Start();
                chkSCT.Enabled = false;
                chkSCTLogging.Enabled = false;
            }
            else
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorEnabled = false;
                timerLANView.Stop();
                chkSCT.Enabled = true;
                chkSCTLogging.Enabled = true;
            }
        }

        /// <summary>
        /// e.Cancel is not touched here. The flags below are set before the event is signalled, so
        /// both threads see an exit request when they are woken or next check.
        /// </summary>
        private void WinMonitor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _SCTMonitorExit = true;
            // Gives a handler already running on another thread a moment to see _SCTMonitorExit
            // before the device is told to stop.
            Thread.Sleep(200);

            _MonitorCommunicationThreadExitSignaled             = true;
            _MonitorNotifyThreadExitSignaled                    = true;
            // Wakes the notify thread if it is blocked in WaitOne, so it can see the exit flag and
            // leave its loop.
            _SCTMonitorEvent.Set();

            // If the notify thread is in its polling loop rather than in WaitOne, the Set above
            // stays pending. The loop sees _SCTMonitorExit and sends its enable/disable pair, then
            // the next WaitOne returns at once, sees the exit flag, and the thread ends.
            managerApplicationManager.MonitorMgr.SCTMonitorEnabled = false;
            managerApplicationManager.MonitorMgr.LANViewMonitorEnabled = false;
            // Reverses the MonitorOpened flag set in WinMonitor_Load.
            managerApplicationManager.MonitorMgr.MonitorOpened = false;
        }

        /// <summary>
        /// Runs on the thread started by StartMonitorNotifyThreadProc. The outer loop sleeps on
        /// _SCTMonitorEvent, and each wake-up either ends the thread on the exit flag or enters the
        /// inner polling loop. That loop keeps asking the device for monitor output until the SCT
        /// monitor is switched off or the form closes.
        /// </summary>
        private void MonitorNotifyThreadProc()
        {
            try
            {
                while (true)
                {
                    // Progress text is sent to MonitorMgr.LANViewMonitorOutput along with this
                    // file and method name.
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "Before _SCTMonitorEvent.WaitOne() is called;");
                    // Blocks until chkSCT_Click or WinMonitor_Closing sets the AutoResetEvent;
                    // each Set releases this wait once.
                    _SCTMonitorEvent.WaitOne();
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "After _SCTMonitorEvent.WaitOne() is called;");

                    // On close the event is set after the exit flags, so a wake-up here sees the
                    // flag, tells the device to stop monitor output and ends the thread.
                    if (_MonitorNotifyThreadExitSignaled == true)
                    {
                        // This disable request is sent without waiting on TransferEvent, since the
                        // thread ends right after it.
                        DeviceMonitorOutputNotify(false);
                        break;
                    }

                    while (true)
                    {
                        // Leaving the polling loop sends an enable request and then a disable
                        // request, each followed by a wait of up to 5 s for TransferEvent. The
                        // loop then returns to the outer WaitOne until monitoring is switched on
                        // again.
                        if (_SCTMonitorExit == true || managerApplicationManager.MonitorMgr.SCTMonitorEnabled == false)
                        {
                            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "Exit Monitor");

                            DeviceMonitorOutputNotify(true);
                            managerApplicationManager.OperationControlMgr.TransferEvent.Reset();
                            managerApplicationManager.OperationControlMgr.TransferEvent.WaitOne(5000, true);
                            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "After 1 TransferEvent.WaitOne()(inside managerApplicationManager.MonitorMgr.SCTMonitorEnabled == false)");

                            DeviceMonitorOutputNotify(false);
                            managerApplicationManager.OperationControlMgr.TransferEvent.Reset();
                            managerApplicationManager.OperationControlMgr.TransferEvent.WaitOne(5000, true);
                            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "After 2 TransferEvent.WaitOne()(inside managerApplicationManager.MonitorMgr.SCTMonitorEnabled == false)");
                            break;
                        }

                        // Each round sends one enable request, and the SendMessage result decides
                        // whether to wait on TransferEvent before the next round.
                        bool CommResult = DeviceMonitorOutputNotify(true);
                        if (CommResult == true)
                        {
                            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "Before TransferEvent.WaitOne();");
                            // TransferEvent is reset before waiting so an earlier signal cannot
                            // end this wait early. The 5000 ms timeout keeps a missing reply from
                            // blocking the loop for good.
                            managerApplicationManager.OperationControlMgr.TransferEvent.Reset();
                            managerApplicationManager.OperationControlMgr.TransferEvent.WaitOne(5000, true);
                            // Polls the device about every half second when it does not answer.
                            // When it does answer, the poll waits for TransferEvent and then 500
                            // ms more.
                            Thread.Sleep(500);
                            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("WinMonitor.cs", "MonitorNotifyThreadProc", "After TransferEvent.WaitOne();");
                        }
                        else
                        {
                            // When sending failed there is no reply to wait for, so only the
                            // half-second pause paces the retries.
                            Thread.Sleep(500);
                        }
                    }

                }

            }
            catch(Exception e)
            {
                // Any exception from the manager or device calls ends up here, and the thread
                // finishes. Within this class only WinMonitor_Load starts a notify thread, so none
                // runs for the rest of this form's life.
                _LastErrorMessage = e.Message;
            }
        }



        /// <summary>
        /// Test loop started through chkCommTest. Each round builds a text payload of random
        /// length, sends it with a "MonitorCommunication" request and, when the send succeeds,
        /// waits up to 5 s for TransferEvent. It stops once _MonitorCommunicationThreadExitSignaled
        /// is set.
        /// </summary>
        private void MonitorCommunicationThreadProc()
        {
            byte[] BytData;
            string Str;
            Random rand = new Random();
            int jj;
            StringBuilder sb;
            System.IO.MemoryStream ms;
            System.IO.BinaryWriter w;
            char c = 'A';
            char lastOne;

            _MonitorCommunicationThreadStarted = true;
            try
            {
                while (true)
                {
                    if (_MonitorCommunicationThreadExitSignaled == true)
                    {
                        break;
                    }

                    managerApplicationManager.OperationControlMgr.SendMsgType = "MonitorCommunication";
                    // Random.Next(MaxDataByteSize) yields 0 to MaxDataByteSize - 1, so with 1495
                    // the payload holds 0 to 1494 copies of the current letter, prefixed with
                    // "Size: n - ".
                    jj = rand.Next(MaxDataByteSize);
                    // Example: with c = 'A' and jj = 3 the string is "Size: 3 - AAA"; with jj = 0
                    // it is "Size: 0 - ".
                    sb = new StringBuilder(jj);
                    sb.Append(c, jj);
                    Str = sb.ToString();
                    Str = "Size: " + jj.ToString() + " - " + Str;

                    ms = new System.IO.MemoryStream();
                    w = new System.IO.BinaryWriter(ms);
                    // BinaryWriter writes the string with a 7-bit length prefix, encoded as UTF-8
                    // by default.
                    w.Write(Str);
                    // ToArray copies the written bytes, length prefix included, into the array
                    // that is passed by reference to the send.
                    BytData = ms.ToArray();

                    bool Result = MonitorCommunicationBetweenDeviceAndLANView(ref BytData);
                    if (Result == true)
                    {
                        managerApplicationManager.OperationControlMgr.TransferEvent.Reset();
                        managerApplicationManager.OperationControlMgr.TransferEvent.WaitOne(5000, true);
                    }

                    // Each round uses the next letter, cycling from A to Z and back to A.
                    IncreaseLetter(c, out lastOne);
                    c = lastOne;

                    // Each round creates and closes its own stream pair.
                    ms.Close();
                    w.Close();
                }
            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Maps 'A'..'Y' to the following letter and 'Z' to 'A'; any other character comes back
        /// unchanged.
        /// </summary>
        private void IncreaseLetter(char OriginLetter, out char NewLetter)
        {
            char strReturn;

            // Example: 'C' becomes 'D' and 'Z' wraps to 'A'. MonitorCommunicationThreadProc starts
            // at 'A' and only feeds back this method's results, so it never reaches the default
            // case.
            switch (OriginLetter)
            {
                case 'A':
                    {
                        strReturn = 'B';
                        break;
                    }
                case 'B':
                    {
                        strReturn = 'C';
                        break;
                    }
                case 'C':
                    {
                        strReturn = 'D';
                        break;
                    }
                case 'D':
                    {
                        strReturn = 'E';
                        break;
                    }
                case 'E':
                    {
                        strReturn = 'F';
                        break;
                    }
                case 'F':
                    {
                        strReturn = 'G';
                        break;
                    }
                case 'G':
                    {
                        strReturn = 'H';
                        break;
                    }
                case 'H':
                    {
                        strReturn = 'I';
                        break;
                    }
                case 'I':
                    {
                        strReturn = 'J';
                        break;
                    }
                case 'J':
                    {
                        strReturn = 'K';
                        break;
                    }
                case 'K':
                    {
                        strReturn = 'L';
                        break;
                    }
                case 'L':
                    {
                        strReturn = 'M';
                        break;
                    }
                case 'M':
                    {
                        strReturn = 'N';
                        break;
                    }
                case 'N':
                    {
                        strReturn = 'O';
                        break;
                    }
                case 'O':
                    {
                        strReturn = 'P';
                        break;
                    }
                case 'P':
                    {
                        strReturn = 'Q';
                        break;
                    }
                case 'Q':
                    {
                        strReturn = 'R';
                        break;
                    }
                case 'R':
                    {
                        strReturn = 'S';
                        break;
                    }
                case 'S':
                    {
                        strReturn = 'T';
                        break;
                    }
                case 'T':
                    {
                        strReturn = 'U';
                        break;
                    }
                case 'U':
                    {
                        strReturn = 'V';
                        break;
                    }
                case 'V':
                    {
                        strReturn = 'W';
                        break;
                    }
                case 'W':
                    {
                        strReturn = 'X';
                        break;
                    }
                case 'X':
                    {
                        strReturn = 'Y';
                        break;
                    }
                case 'Y':
                    {
                        strReturn = 'Z';
                        break;
                    }
                case 'Z':
                    {
                        strReturn = 'A';
                        break;
                    }
                default:
                    {
                        strReturn = OriginLetter;
                        break;
                    }
            }
            NewLetter = strReturn;
        }

        /// <summary>
        /// Called with chkCommTest.Checked from chkCommTest_Click. True starts the test thread, or
        /// keeps a running one going; false asks it to stop.
        /// </summary>
        private void StartOrStopMonitorCommunicationThreadProc(bool StartThread)
        {
            if (StartThread == true)
            {
                _MonitorCommunicationThreadExitSignaled = false;
                // A new thread is started only when none is recorded as started; otherwise
                // clearing the exit flag is enough to keep the running loop going.
                if (_MonitorCommunicationThreadStarted == false)
                {
                    ThreadStart threadFunction = new ThreadStart(MonitorCommunicationThreadProc);
                    Thread thread = new Thread(threadFunction);
                    thread.Priority = ThreadPriority.Normal;
                    thread.Start();
                    _MonitorCommunicationThreadStarted = true;
                }
            }
            else
            {
                // Stopping only signals the loop; the running thread ends at its next check of
                // _MonitorCommunicationThreadExitSignaled, after any pending wait of up to 5 s.
                _MonitorCommunicationThreadExitSignaled = true;
                _MonitorCommunicationThreadStarted = false;
            }

        }

        /// <summary>
        /// Click fires after CheckBox has toggled Checked, so the new state decides between start
        /// and stop.
        /// </summary>
        private void chkCommTest_Click(object sender, System.EventArgs e)
        {
            StartOrStopMonitorCommunicationThreadProc(chkCommTest.Checked);
        }

        /// <summary>
        /// Called once from WinMonitor_Load. The Thread object is not kept, so the thread can be
        /// stopped only through the exit flag and _SCTMonitorEvent.
        /// </summary>
        private void StartMonitorNotifyThreadProc()
        {
            ThreadStart threadFunction = new ThreadStart(MonitorNotifyThreadProc);
            // IsBackground is not set, so this is a foreground thread and keeps the process alive
            // until its loop ends. WinMonitor_Closing sets the exit flags and the event for that
            // reason.
            Thread thread = new Thread(threadFunction);
            thread.Priority = ThreadPriority.Normal;
            thread.Start();
        }

        /// <summary>
        /// Sends one "MonitorOutput" request built by DeviceMessage with the given on/off flag and
        /// returns SendMessage's result. The notify thread passes true to ask for output and false
        /// to stop it.
        /// </summary>
        private bool DeviceMonitorOutputNotify(bool SCTMonitorEnabled)
        {
            string Str;
            byte[] BytData = null;
            // SCTMonitorRequestSent is true only for the duration of this SendMessage call.
            managerApplicationManager.OperationControlMgr.SCTMonitorRequestSent = true;
            Str = DeviceMessage.BuildDeviceStringGetMonitorInfo("MonitorOutput", SCTMonitorEnabled);
            // BytData starts as null; this method returns the result of the call, not BytData.
            bool CommResult = managerApplicationManager.OperationControlMgr.SendMessage(ref BytData, Str);
            managerApplicationManager.OperationControlMgr.SCTMonitorRequestSent = false;

            return CommResult;
        }

        /// <summary>
        /// Sends the generated test payload with a "MonitorCommunication" request and returns
        /// whether SendMessage succeeded.
        /// </summary>
        private bool MonitorCommunicationBetweenDeviceAndLANView(ref byte[] BytData)
        {
            string Str;
            Str = DeviceMessage.BuildDeviceString("MonitorCommunication");
            return managerApplicationManager.OperationControlMgr.SendMessage(ref BytData, Str);
        }

        private void lvwSCT_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void chkLANView_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread, as does timerSCT1_Tick, which fills this list, so the clear does
        /// not interleave with adding SCT rows.
        /// </summary>
        private void btnSCTClear_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            lstSCT.Items.Clear();
            // The count label is blanked rather than set to 0. _SCTStringBuilder is not emptied,
            // so its buffered rows can reappear at the next recycle.
            lblSCTCount.Text = "";
        }

        private void btnLANViewClear_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lstLANView.Items.Clear();
            // Like the SCT clear, this leaves _LANViewStringBuilder untouched.
            lblLANViewCount.Text = "";
        }

        /// <summary>
        /// Both save buttons share SaveMonitorFile; the constant passed in is the suggested name
        /// and also picks the list.
        /// </summary>
        private void btnLANViewSave_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SaveMonitorFile(LANViewMonitorFile);
        }

        private void btnSCTSave_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SaveMonitorFile(SCTMonitorFile);
        }

        /// <summary>
        /// Writes one list, one item per line, to a file chosen in a save dialog that opens in the
        /// current directory with FileName suggested.
        /// </summary>
        private void SaveMonitorFile(string FileName)
        {
            string CurrentDirectory = Directory.GetCurrentDirectory();
            // The filter string pairs a description with a pattern, separated by '|'.
            saveFileDialog1.Filter = "Text File (*.txt)|*.txt";
            saveFileDialog1.FileName = FileName;
            saveFileDialog1.InitialDirectory = CurrentDirectory;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Example: for C:\Data\x.txt the last backslash is at index 7, so Path is C:\Data.
                int LastSeperatorIndex = saveFileDialog1.FileName.LastIndexOf("\\");
                // Everything before the last backslash of the chosen name is the target folder,
                // which is created if it does not exist.
                string Path = saveFileDialog1.FileName.Substring(0, LastSeperatorIndex);
                if (Directory.Exists(Path) == false)
                {
                    System.IO.Directory.CreateDirectory(Path);
                }
                // StreamWriter given a path creates the file or overwrites an existing one,
                // writing UTF-8.
                StreamWriter SHistoryWriter = new StreamWriter(saveFileDialog1.FileName);

                // FileName is both the suggested file name and the selector: only SCTMonitorFile
                // saves the SCT list; any other name saves the LANView list.
                if (FileName == SCTMonitorFile)
                {
                    for (int jj = 0; jj < lstSCT.Items.Count; jj++)
                    {
                        // WriteLine(object) writes the ToString text of each item.
                        SHistoryWriter.WriteLine(lstSCT.Items[jj]);
                    }
                }
                else
                {
                    for (int jj = 0; jj < lstLANView.Items.Count; jj++)
                    {
                        SHistoryWriter.WriteLine(lstLANView.Items[jj]);
                    }
                }

                SHistoryWriter.Flush();
                SHistoryWriter.Close();
            }

            // The dialog can change the process current directory; restoring it keeps later log
            // files under the same "Log" folder, which OpenSCTLogFile and OpenLANViewLogFile build
            // from the current directory.
            System.IO.Directory.SetCurrentDirectory(CurrentDirectory);
        }

        /// <summary>
        /// Checking the logging box opens the SCT log and turns on the SCT monitor; unchecking it
        /// closes the log and turns the monitor off, so logging and monitoring switch together.
        /// </summary>
        private void chkSCTLogging_Click(object sender, System.EventArgs e)
        {
            if (chkSCTLogging.Checked == true)
            {
                if (OpenSCTLogFile() == true)
                {
                    _SCTLogFileOpened = true;
                }
                // Setting Checked in code does not raise the Click event, so chkSCT_Click is
                // called directly below to start or stop the SCT monitor. Monitoring is switched
                // on even when the log file failed to open.
                chkSCT.Checked = true;
            }
            else
            {
                // CloseSCTLogFile nulls the writer before the flag is cleared, and
                // LoggingSCTMonitorData checks both, so no write reaches a closed writer from this
                // path.
                CloseSCTLogFile();
                _SCTLogFileOpened = false;
                chkSCT.Checked = false;
            }
            chkSCT_Click(null, null);
        }

        /// <summary>
        /// LANView counterpart of chkSCTLogging_Click: the LANView log file and the LANView monitor
        /// are switched on or off together.
        /// </summary>
        private void chkLANViewLogging_Click(object sender, System.EventArgs e)
        {
            if (chkLANViewLogging.Checked == true)
            {
                if (OpenLANViewLogFile() == true)
                {
                    _LANViewLogFileOpened = true;
                }
                // As with the SCT side, the monitor is switched on even when the log file could
                // not be opened; chkLANView_Click is invoked directly because setting Checked does
                // not raise Click.
                chkLANView.Checked = true;
            }
            else
            {
                CloseLANViewLogFile();
                _LANViewLogFileOpened = false;
                chkLANView.Checked = false;
            }
            chkLANView_Click(null, null);
        }

        /// <summary>
        /// Accepts a null writer, so it can run when no log was opened; it also blanks the file
        /// label.
        /// </summary>
        private void CloseSCTLogFile()
        {
            if (_SCTLogWriter != null)
            {
                _SCTLogWriter.Close();
            }
            lblSCTLoggingFile.Text = "";

            // Clearing the reference makes LoggingSCTMonitorData skip writes even before
            // _SCTLogFileOpened is reset.
            _SCTLogWriter = null;
        }

        private void CloseLANViewLogFile()
        {
            if (_LANViewLogWriter != null)
            {
                _LANViewLogWriter.Close();
            }
            lblLANViewLoggingFile.Text = "";

            _LANViewLogWriter = null;
        }

        /// <summary>
        /// Opens Log\SCTLogFile.txt under the current directory for appending, creating it if
        /// needed. For a current directory of D:\App the file is D:\App\Log\SCTLogFile.txt. Returns
        /// false only when creating the folder or opening the file throws.
        /// </summary>
        private bool OpenSCTLogFile()
        {
            string CurrentDirectory;
            string LogFolder;
            string sFile;
            FileStream stream;
            bool Result = true;

            // Returns true without reopening when the file is already open, so a second call keeps
            // the existing writer.
            if (_SCTLogFileOpened == true)
            {
                return true;
            }

            try
            {
                CurrentDirectory = System.IO.Directory.GetCurrentDirectory();
                LogFolder = CurrentDirectory + "\\Log\\";
                if (Directory.Exists(LogFolder) == false)
                {
                    System.IO.Directory.CreateDirectory(LogFolder);
                }

                sFile = CurrentDirectory + "\\Log\\" + SCTLogFile;
                // FileMode.Append creates the file if needed and adds to the end, so logs collect
                // across sessions.
                stream = new FileStream(sFile, FileMode.Append, FileAccess.Write);
                // Closing this writer in CloseSCTLogFile also closes the FileStream beneath it.
                _SCTLogWriter = new StreamWriter(stream);
                lblSCTLoggingFile.Text = sFile;
            }
            catch (Exception e)
            {
                // Open failures are reported as a row in the LANView list, which only shows while
                // the LANView monitor is checked.
                MonitorInfo Info = new MonitorInfo();

                Info.File = "WinMonitor.cs";
                Info.Function = "OpenSCTLogFile()";
                Info.Description = "Exception: " + e.Message;
                Info.DateTime = System.DateTime.Now.ToLongTimeString();
                LANViewMonitorOutputEventHandler(ref Info);

                // The caller then leaves _SCTLogFileOpened false, so LoggingSCTMonitorData writes
                // nothing.
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Follows the same steps as OpenSCTLogFile for Log\LANViewLogFile.txt, and an open failure
        /// is reported through LANViewMonitorOutputEventHandler in the same way.
        /// </summary>
        private bool OpenLANViewLogFile()
        {
            string CurrentDirectory;
            string LogFolder;
            string sFile;
            FileStream stream;
            bool Result = true;

            if (_LANViewLogFileOpened == true)
            {
                return true;
            }

            try
            {
                CurrentDirectory = System.IO.Directory.GetCurrentDirectory();
                LogFolder = CurrentDirectory + "\\Log\\";
                if (Directory.Exists(LogFolder) == false)
                {
                    System.IO.Directory.CreateDirectory(LogFolder);
                }
                sFile = CurrentDirectory + "\\Log\\" + LANViewLogFile;
                // Same layout as the SCT log: "Log" under the current directory, opened for
                // appending.
                stream = new FileStream(sFile, FileMode.Append, FileAccess.Write);
                _LANViewLogWriter = new StreamWriter(stream);
                lblLANViewLoggingFile.Text = sFile;
            }
            catch (Exception e)
            {
                MonitorInfo Info = new MonitorInfo();

                Info.File = "WinMonitor.cs";
                Info.Function = "OpenLANViewLogFile()";
                Info.Description = "Exception: " + e.Message;
                Info.DateTime = System.DateTime.Now.ToLongTimeString();
                LANViewMonitorOutputEventHandler(ref Info);

                Result = false;
            }
            return Result;
        }

        private void nudLANView_ValueChanged(object sender, EventArgs e)
        {
            // The control keeps the value between 500 and 100000, so the recycle threshold
            // LANViewMaxLineSize - MIN_ROWS is never below 200.
            LANViewMaxLineSize = Convert.ToInt32(nudLANView.Value);
        }

        /// <summary>
        /// The new cap applies from the next SCT record. If the list already holds at least the new
        /// cap, that record triggers a recycle, and the buffer may then hold few or no rows.
        /// </summary>
        private void nudSCT_ValueChanged(object sender, EventArgs e)
        {
            // The control keeps the value between 500 and 10000.
            SCTMaxLineSize = Convert.ToInt32(nudSCT.Value);
        }

        /// <summary>
        /// nudSize keeps the value between 500 and 1000000, so a generated test payload holds at
        /// most one letter fewer than that value.
        /// </summary>
        private void nudSize_ValueChanged(object sender, EventArgs e)
        {
            MaxDataByteSize = Convert.ToInt32(nudSize.Value);
        }

        /// <summary>
        /// Each tick drains one of the two SCT lists, so with the default 100 ms interval each list
        /// is emptied about every 200 ms.
        /// </summary>
        private void timerSCT1_Tick(object sender, EventArgs e)
        {
            // The two lists are drained in turn: each tick empties the list the flag points to,
            // then flips the flag so the next tick takes the other list.
            if (managerApplicationManager.MonitorMgr.SCTInfoListFlag == true)
            {
                // Count is read again on every pass, so items added to the list while the loop
                // runs are also handled before Clear.
                for (int jj = 0; jj < managerApplicationManager.MonitorMgr.SCTInfoList1.Count; jj++)
                {
                    MonitorInfo Info = (MonitorInfo)managerApplicationManager.MonitorMgr.SCTInfoList1[jj];
                    SCTMonitorOutputEventHandler(ref Info);
                }
                managerApplicationManager.MonitorMgr.SCTInfoList1.Clear();
                managerApplicationManager.MonitorMgr.SCTInfoListFlag = false;
            }
            else
            {
                for (int jj = 0; jj < managerApplicationManager.MonitorMgr.SCTInfoList2.Count; jj++)
                {
                    MonitorInfo Info = (MonitorInfo)managerApplicationManager.MonitorMgr.SCTInfoList2[jj];
                    SCTMonitorOutputEventHandler(ref Info);
                }
                managerApplicationManager.MonitorMgr.SCTInfoList2.Clear();
                managerApplicationManager.MonitorMgr.SCTInfoListFlag = true;
            }
        }

        private void timerLANView_Tick(object sender, EventArgs e)
        {
            // Same alternation as timerSCT1_Tick. The handlers run on the UI thread because these
            // are Windows Forms timers.
            if (managerApplicationManager.MonitorMgr.LANViewInfoListFlag == true)
            {
                for (int jj = 0; jj < managerApplicationManager.MonitorMgr.LANViewInfoList1.Count; jj++)
                {
                    MonitorInfo Info = (MonitorInfo)managerApplicationManager.MonitorMgr.LANViewInfoList1[jj];
                    LANViewMonitorOutputEventHandler(ref Info);
                 }
                managerApplicationManager.MonitorMgr.LANViewInfoList1.Clear();
                managerApplicationManager.MonitorMgr.LANViewInfoListFlag = false;
            }
            else
            {
                for (int jj = 0; jj < managerApplicationManager.MonitorMgr.LANViewInfoList2.Count; jj++)
                {
                    MonitorInfo Info = (MonitorInfo)managerApplicationManager.MonitorMgr.LANViewInfoList2[jj];
                    LANViewMonitorOutputEventHandler(ref Info);
                }
                managerApplicationManager.MonitorMgr.LANViewInfoList2.Clear();
                managerApplicationManager.MonitorMgr.LANViewInfoListFlag = true;
            }
        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void lstLANView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
	}
}
