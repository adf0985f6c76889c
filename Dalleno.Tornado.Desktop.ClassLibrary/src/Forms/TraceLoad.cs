/*
 * Runs a dialog that moves traces between a device reached through TDRTraceMgr.TraceUSBMgr and the
 * application's projects, in the download or upload direction chosen from TDRTraceMgr.TraceAction
 * when the form loads. Each grid is bound to a DataSet built in code. In each one, a single parent
 * row (the device, or an upload header) is joined by a relation to a child "Trace" table, so every
 * trace row shows under that parent. Device work is requested rather than done inline: a method
 * stores a TraceActionEnum in m_enTraceAction, starts timer1 and sets m_evtTraceEvent. For upload,
 * the selected-trace-to-memory table pairs traces with memory slots, and
 * m_drSelectedTraceToMemoryRow marks the row that the next memory choice is written to.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Dalleno.Tornado.Device;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public partial class TraceLoad : System.Windows.Forms.Form
	{
		#region Member variables
		private const string KeyExist						= "1";

		private const string ProjectID					= "1";
		/// <summary>
		/// Key of the one device row built by CreateTDRDeviceDataTable; a trace row appears under
		/// the device only when its TDRDeviceKey equals this value.
		/// </summary>
		private const string DeviceKey					= "1";
		/// <summary>
		/// Text placed in the two-space column of each row added to the selected-trace-to-memory
		/// table.
		/// </summary>
		private const string RightArrow					= ">>";

        /// <summary>
        /// TraceID given to every trace in the upload table; it equals the TraceID "1" of the
        /// single header row, so the TraceAndMemory relation puts every trace under that row.
        /// </summary>
        private const string SelectTraceID = "1";

        private const int PROGRESSSTEP = 1;
        private const int PROGRESSMAX = 100;
        private const int TIMER_INTERVAL = 500;     // millisecond
        
        private const string SaveToTraceXpert = "<< Save to TraceXpert";
        private const string SaveToTDR2000    = "Save to TDR >>";

        private const int WAIT_TIME = 200;          // Millisecond
        private const int MAX_WAIT_HALF_SECONDS = 30; // Max waiting time (15 seconds)

		/// <summary>
		/// Supplies translation, logging and the trace and USB managers; set once in the
		/// constructor and used by the load handler and by the connection, translation and logging
		/// helpers.
		/// </summary>
		private IApplicationManager				managerApplicationManager;
		private UltraGridCell					m_PrevTXTraceCell;
		private UltraGridCell					m_PrevTDRTraceCell;
		private UltraGridCell					m_PrevTXProjectCell;
		private int								m_iPingCount;
		private UltraGridRow					m_grdSelectedRow;
		private UltraGridRow					m_grdSelectedTraceToMemoryRow;
        private string                          m_strSelectedTraceKey = "";
        private string                          m_strSelectedTraceName = "";
        private string                          m_strSelectedTraceNote = "";
		/// <summary>
		/// Created unsignalled, so no device action is requested until the first Set; it is set
		/// only after m_enTraceAction has been assigned.
		/// </summary>
		private System.Threading.ManualResetEvent m_evtTraceEvent = new ManualResetEvent(false);
		private System.Threading.ManualResetEvent m_evtProcess = new ManualResetEvent(false);
		/// <summary>
		/// Action requested by the latest Set of m_evtTraceEvent; stays None until MakeConnection,
		/// ConnectingTDRDevice or StartLoadTraceProcess assigns Ping or LoadTrace.
		/// </summary>
		private TraceActionEnum					m_enTraceAction = TraceActionEnum.None;

		private bool							m_bThreadExit;
		private bool							m_bProcessCompleted;
		private bool							m_bProcessInProgress;
		private bool							m_bPingProgressStarted;
		private bool							m_bStorageStatusProgressStarted;
		private bool							m_bAssignGUIDProgressStarted;
		private bool							m_bDownloadProgressStarted;

		private System.Drawing.Image			m_imgGuid;
		private System.Drawing.Image			m_imgTrace;
		private string							m_strLastErrorMessage = "";
        private DataSet							m_dsTDRDSet;
        private DataSet							m_dsSelectedTraceDSet;
		private DataTable						m_dtTDRTraceTable;
		private DataTable						m_dtTXTraceTable;
		private DataTable						m_dtSelTraceTable;
		private string							m_strSelectedProjectKey;
		private string							m_strSelectedProjectName;
        private string                          m_strSelectedMemoryID = "";
		private string							ClickLoadTraceButton;
		/// <summary>
		/// Row of the upload Trace table that AddMemoryNameToSelectedTrace writes a chosen memory
		/// into; it is null after the table is rebuilt or emptied, and a memory choice is then
		/// ignored.
		/// </summary>
		private System.Data.DataRow m_drSelectedTraceToMemoryRow;
		/// <summary>
		/// Emptied together with both Trace tables by RemoveTraceData.
		/// </summary>
		private ArrayList						m_lstTraceDataList = new ArrayList();
		private bool							m_bSucceeded;
		private bool							m_bPrevDownloadSelected;
		private bool							m_bPrevUploadSelected;
		private bool							m_bDownloadAndUploadSwitched = true;
        private int                             m_iSecondCount;
        private int                             m_iMilliSeconds;

        // Column names in the grids
        private string      Column_ProjectName;
        /// <summary>
        /// Filled from translations in DisplayUITextString and used as a real column name, so it
        /// must be set before the upload table is built or rows are written through it.
        /// </summary>
        private string      Column_TraceName;
        private string      Column_Note;
        private string		LoadingTrace;
        private System.Windows.Forms.Label label8;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid m_grdTraceList;
		private Infragistics.Win.UltraWinGrid.UltraGrid m_grdProjectTraceList;
		private System.Windows.Forms.Button btnCreateProject;
		public System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox chkCheckAll;
		private System.Windows.Forms.GroupBox groupBox7;
		private Infragistics.Win.UltraWinGrid.UltraGrid m_grdSelectedProjectTraceList;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label lblDUIndicator;
		private System.Windows.Forms.GroupBox grpUpload;
		private Infragistics.Win.UltraWinGrid.UltraGrid m_grdSelectedTraceToMemory;
		private System.Windows.Forms.CheckBox chkSelectedCheckAll;
		private System.Windows.Forms.Button btnCleanMemory;
		private System.Windows.Forms.ToolTip toolTip1;
		private UltraTabControl TabControl;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label lblCOMStatus;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private System.Windows.Forms.Label lblUSBStatus;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radDownload;
		private System.Windows.Forms.RadioButton radUpload;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnLoadTrace;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblLoadTraceIndicator;
		private System.Windows.Forms.Label lblConnectStatus;
		private System.Windows.Forms.Button btnConnect;
		#endregion

		/// <summary>
		/// Only keeps the manager reference; the texts, grids and USB link are all set up later by
		/// TraceLoad_Load.
		/// </summary>
		public TraceLoad(IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		#region Event handlers
		/// <summary>
		/// Sets up the screen in a fixed order: translated texts first, because they supply column
		/// names, then the grids for the chosen direction, the device trace list, and last the USB
		/// link and a first connection attempt.
		/// </summary>
		private void TraceLoad_Load(object sender, System.EventArgs e)
		{
            lblDUIndicator.BackColor = System.Drawing.Color.DarkSeaGreen;
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "TraceLoad_Load", "Beginning of the function");
			// Translate Display Texts on start screen
			DisplayUITextString();
			
			// Initialize variables needed in this screen
			m_imgGuid = imageList1.Images[0];
			// Image 0 marks a trace that has a GUID (AssignGuidsToTraces uses the same image) and
			// image 1 a plain trace, so the image list must hold at least two images.
			m_imgTrace = imageList1.Images[1];

			// Remove all data in grid
			Initialize();

			btnConnect.Visible = false;
			btnNext.Enabled    = true;
            // Replaces the Next text with its arrow suffix, set by DisplayUITextString, because
            // this line runs afterwards.
            btnNext.Text = managerApplicationManager.LangTranslation.GetText("MegNext");
			// There is no earlier step when the dialog opens, so Prev starts disabled.
			btnPrev.Enabled    = false;
            btnPrev.Text = managerApplicationManager.LangTranslation.GetText("MegPrevious");

			// Decide whether download or upload
            if (managerApplicationManager.TDRTraceMgr.TraceAction == TraceActionEnum.SaveTraceToTraceXpert)
            {
                // Download path, taken only for the save-to-projects action; every other
                // TraceAction value, None included, goes to the upload path.
                radDownload.Checked = true;
                radUpload.Checked = false;

                // Special display
                chkCheckAll.Checked = true;
                chkSelectedCheckAll.Checked = true;

                m_bPrevDownloadSelected = true;
                m_bPrevUploadSelected = false;

                // List of TDR traces and TraceXpert projects
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "TraceLoad_Load", "Download: before BuildTraceXpertProjectListForDownload()");
                BuildTraceXpertProjectListForDownload();

                lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegProjectAndTraceForDownload");
                // Save starts disabled in both directions.
                btnSave.Enabled = false;
                btnSave.Text = "<< " + managerApplicationManager.LangTranslation.GetText("MegSaveToTraceXpert");
                btnCleanMemory.Enabled = false;
                btnCreateProject.Enabled = true;
            }
            else // Upload
            {
                // Upload path: the check-all boxes are disabled instead of checked, and grpUpload
                // is raised above the controls it overlaps.
                radDownload.Checked = false;
                radUpload.Checked = true;

                // Special display
                chkCheckAll.Enabled = false;
                chkSelectedCheckAll.Enabled = false;

                m_bPrevDownloadSelected = false;
                m_bPrevUploadSelected = true;

                // List of TDR traces and TraceXpert projects
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "TraceLoad_Load", "Upload: before BuildTraceXpertProjectAndTraceListForUpload()");
                BuildTraceXpertProjectAndTraceListForUpload();

                grpUpload.BringToFront();
            
                lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegTraceAndMemoryForUpload");
                btnSave.Enabled = false;
                btnSave.Text = managerApplicationManager.LangTranslation.GetText("MegSaveToTDR") + " >>";
                btnCleanMemory.Enabled = false;
                btnCreateProject.Enabled = false;
            }

			// Build TDR device and trace list
			BuildTDRDeviceTraceList();

			/*
			 * Initialize USB  
			 */ 
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LBUSBStatus = lblUSBStatus;
			// The USB manager gets the status label, and the trace manager gets references to this
			// form, before Initialize runs, so status output has a label to write to from the
			// start.
			managerApplicationManager.TDRTraceMgr.TraceLoadScreen			= this;
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.Initialize();
			managerApplicationManager.TDRTraceMgr.TraceLoadObj = this;

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "TraceLoad_Load", "Before OpenComPortEx() is called.");

            // Before calling OpenComPortEx(), we assume there is no error.
            // If error happens, OpenComPortEx() will set compatibleTDR to false.
            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.compatibleTDR = true;

			// compatibleTDR was forced to true just above, so a false value after this call was
			// set during the connection attempt itself.
			MakeConnection();

			// An incompatible device still starts the timer, but no action is requested and the
			// event is not set.
			if (!managerApplicationManager.TDRTraceMgr.TraceUSBMgr.compatibleTDR)
			{
				timer1.Start();
			}
		}

		#endregion //Event handlers

		#region Helper methods
		/// <summary>
		/// Display text string on this screen
		/// </summary>
		private void DisplayUITextString()
		{
			// Must run before any grid is built. Besides the control captions, it fills
			// Column_ProjectName, Column_Note, Column_TraceName, LoadingTrace and
			// ClickLoadTraceButton, and Column_TraceName becomes a column name in the upload
			// table.
			btnCreateProject.Text = managerApplicationManager.LangTranslation.GetText("MegCreateProject");
			chkSelectedCheckAll.Text = managerApplicationManager.LangTranslation.GetText("MegCheckAll");
			chkCheckAll.Text = managerApplicationManager.LangTranslation.GetText("MegCheckAll");
			btnLoadTrace.Text = managerApplicationManager.LangTranslation.GetText("MegLoadTrace");
			btnCleanMemory.Text = managerApplicationManager.LangTranslation.GetText("MegCleanMemory");
			btnClose.Text = managerApplicationManager.LangTranslation.GetText("MegClose");

			label8.Text = managerApplicationManager.LangTranslation.GetText("MegTraceDownloadAndUpload");
			radDownload.Text = "<< " + managerApplicationManager.LangTranslation.GetText("MegDownload");
			radUpload.Text   = ">> " + managerApplicationManager.LangTranslation.GetText("MegUpload");
			label3.Text = managerApplicationManager.LangTranslation.GetText("MegMoveTraceFromTDRToTraceXpert");
			label4.Text = managerApplicationManager.LangTranslation.GetText("MegMoveTraceFromTraceXpertToTDR");
            Column_ProjectName = managerApplicationManager.LangTranslation.GetText("MegProjectName");
            Column_Note = managerApplicationManager.LangTranslation.GetText("MegNote");
            Column_TraceName = managerApplicationManager.LangTranslation.GetText("MegTraceName");
			LoadingTrace = managerApplicationManager.LangTranslation.GetText("MegLoadingTrace") + "...";
			ClickLoadTraceButton = managerApplicationManager.LangTranslation.GetText("MegSelectMemoryToLoadTrace");
			btnNext.Text = managerApplicationManager.LangTranslation.GetText("MegNext") + " >>";
			btnConnect.Text = managerApplicationManager.LangTranslation.GetText("MegConnect");

		}

		/// <summary>
		/// There are three outcomes. If the port opens now, the status shows connecting and a ping
		/// is requested. If a port is already open on a compatible device, a ping is requested and
		/// the status text is left as it is. Otherwise the manager's last error is shown, the
		/// Connect button appears and Next is disabled.
		/// </summary>
		public void MakeConnection()
		{
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.OpenComPortEx())
			{
				lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegConnectTDR") + "...";
				// After USB cable is connected, ping the device to check status.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "MakeConnection", "USB cable connected. Start to ping to TDR device.");

				// The action field is written before the event is set, so a waiter woken by
				// m_evtTraceEvent already sees Ping; reversing the two lines could let it wake on
				// the previous action.
				timer1.Start();
				m_enTraceAction = TraceActionEnum.Ping;
				m_evtTraceEvent.Set();
			}
			else
			{
                // SerialPort is tested for null before IsOpen, so a port that was never created
                // goes to the error branch instead of throwing.
                if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.SerialPort != null &&
                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.SerialPort.IsOpen &&
                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.compatibleTDR)
                {
                    timer1.Start();
                    m_enTraceAction = TraceActionEnum.Ping;
                    m_evtTraceEvent.Set();
                }
                else
                {
                    lblCOMStatus.Text = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                    btnConnect.Visible = true;
                    btnNext.Enabled = false;
                }
			}
		}

		/// <summary>
		/// Shows the connecting status and runs MakeConnection; then, whichever branch
		/// MakeConnection took, it starts the timer again and requests another ping.
		/// </summary>
		public void ConnectingTDRDevice()
		{
			lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegConnectTDR") + "...";

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "ConnectingTDRDevice", "Start to ping to TDR device.");

			MakeConnection();
			timer1.Start();
			m_enTraceAction = TraceActionEnum.Ping;
			m_evtTraceEvent.Set();
		}

		/// <summary>
		/// Asks for a LoadTrace action after switching the visible area from grpUpload to the
		/// selected project trace grid. An exception from the steps inside the try is stored in
		/// m_strLastErrorMessage and is not rethrown.
		/// </summary>
		private void StartLoadTraceProcess()
		{
			System.Data.DataSet dstTrace = ((System.Data.DataSet)m_grdTraceList.DataSource);
			System.Data.DataTable dtTrace = dstTrace.Tables["Trace"];

			try
			{
				// grpUpload and the selected project grid share screen space, so z-order alone
				// decides which of them shows.
				grpUpload.SendToBack();
				m_grdSelectedProjectTraceList.BringToFront();
				timer1.Start();
				m_enTraceAction = TraceActionEnum.LoadTrace;
				m_evtTraceEvent.Set();
			}
			catch (Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
			}
		}

		/// <summary>
        /// Remove all trace data in data table and trace list
		/// </summary>
		public void RemoveTraceData()
		{
            // Both grids must already be bound to DataSets that contain a Trace table, because
            // every cast and lookup here runs with no null check. Clear removes rows only, so the
            // columns and relations stay and the grids remain bound.
            System.Data.DataSet dstTrace = ((System.Data.DataSet)m_grdTraceList.DataSource);
            System.Data.DataSet dstSelTrace = ((System.Data.DataSet)m_grdSelectedProjectTraceList.DataSource);

            System.Data.DataTable dtTrace = dstTrace.Tables["Trace"];
            System.Data.DataTable dtSelTrace = dstSelTrace.Tables["Trace"];

            dtTrace.Clear();
            dtSelTrace.Clear();
            m_lstTraceDataList.Clear();

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "RemoveTraceData", "Clear all trace data in data table and trace list.");
		}

		/// <summary>
		/// Builds the two-level DataSet for the upload grid. A header table named by four spaces
		/// holds one row with TraceID "1", and a Trace table joins to it through TraceAndMemory.
		/// Trace rows keep the trace in TraceKey, the chosen memory in Memory, the displayed memory
		/// text in the four-space column, and the link data in LinkedTraceKey and LinkedMemory.
		/// </summary>
		private void BuildSelectedTraceToMemoryDataTableForUpload()
		{
			DataTable		dtTrace;
			DataColumn		dcDataColumn;
			DataSet			dsTraceDataSet = new DataSet();

			// Header Table
			dtTrace = new DataTable("    ");
			dcDataColumn = new DataColumn("TraceKey", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("TraceID", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("      ", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			// The single header row. Its TraceID must equal SelectTraceID; otherwise the
			// relation's foreign-key constraint would reject each trace row when it is added.
			DataRow	drTTrace = dtTrace.NewRow();
			drTTrace["TraceKey"] = "";
			drTTrace["TraceID"] = "1";

			string strTrace = "";
			strTrace = managerApplicationManager.LangTranslation.GetText("MegTrace") + " >> ";
			strTrace += managerApplicationManager.LangTranslation.GetText("MegMemory");
			drTTrace["      "] = strTrace;

			dtTrace.Rows.Add(drTTrace);
			dsTraceDataSet.Tables.Add(dtTrace);
			
			// Trace Table
			dtTrace = new DataTable("Trace");
			dcDataColumn = new DataColumn("TraceKey", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn(Column_TraceName, System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("  ", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("    ", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("Memory", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("LinkedTraceKey", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("LinkedMemory", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);

			dcDataColumn = new DataColumn("TraceID", System.Type.GetType("System.String"));
			dtTrace.Columns.Add(dcDataColumn);
			dsTraceDataSet.Tables.Add(dtTrace);

			// Added after both tables are in the DataSet. The relation also puts a unique
			// constraint on the header TraceID, so only one header row can carry "1".
			dsTraceDataSet.Relations.Add("TraceAndMemory",
				dsTraceDataSet.Tables["    "].Columns["TraceID"], dsTraceDataSet.Tables["Trace"].Columns["TraceID"]);

			this.m_grdSelectedTraceToMemory.DataSource = dsTraceDataSet;
			m_grdSelectedTraceToMemory.DataBind();

			// Band 0 is the header and band 1 the trace rows; the child band can be looked up by
			// the relation name TraceAndMemory.
			this.m_grdSelectedTraceToMemory.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;
			this.m_grdSelectedTraceToMemory.DisplayLayout.Bands["TraceAndMemory"].Expandable = true;
			this.m_grdSelectedTraceToMemory.DisplayLayout.Bands[1].Override.RowSelectors = DefaultableBoolean.False;
			
			// Expands the header row so the trace rows show; Rows[0] exists because the header row
			// was added above.
			this.m_grdSelectedTraceToMemory.Rows[0].Expanded = true;
			// The previous current row belonged to the replaced DataSet, so it is dropped, and
			// memory choices do nothing until a trace is added.
			m_drSelectedTraceToMemoryRow = null;
		}

		private void RemoveMemoryNameInSelectedTraceTMemoryList(string strTraceMemory)
		{

		}

		/// <summary>
		/// Uncheck check box of memory with strTraceMemory name
		/// </summary>
		/// <param name="strTraceMemory"></param>
		private void UncheckMemoryInTDRTraceList(string strTraceMemory)
		{
			// Clears the Boolean two-space check value of the first device-trace row whose
			// four-space slot text equals strTraceMemory exactly. Later matches are left
			// unchanged, and with no match nothing changes.
			System.Data.DataSet dstTDRTrace = ((System.Data.DataSet)m_grdTraceList.DataSource);
			System.Data.DataTable dtTDRTrace = dstTDRTrace.Tables["Trace"];

			for (int i=0; i < dtTDRTrace.Rows.Count; i++)
			{
				if (dtTDRTrace.Rows[i]["    "].ToString() == strTraceMemory)
				{
					dtTDRTrace.Rows[i]["  "] = false;
					break;
				}
			}
		}
		/// <summary>
		/// Clear the memory name of the selected trace that uses strTraceMemory
		/// </summary>
		/// <param name="strTraceMemory"></param>
		private void RemoveMemoryNameFromSelectedTrace(string strTraceMemory)
		{
			// Blanks only the displayed four-space text of the first matching row; Memory and
			// LinkedMemory keep their values. The match is exact, so a combined display such as
			// "M1/3" does not match "M1".
			System.Data.DataSet dstSelTraceToMemory = ((System.Data.DataSet)m_grdSelectedTraceToMemory.DataSource);
			System.Data.DataTable dtSelectedTraceToMemory = dstSelTraceToMemory.Tables["Trace"];
			for (int i=0; i < dtSelectedTraceToMemory.Rows.Count; i++)
			{
				if (dtSelectedTraceToMemory.Rows[i]["    "].ToString() == strTraceMemory)
				{
                    dtSelectedTraceToMemory.Rows[i]["    "] = "";
					break;
				}
			}
		}

		/// <summary>
		/// Assign memory strTraceMemory to the trace of the DataRow m_drSelectedTraceToMemoryRow
		/// </summary>
		/// <param name="strTraceMemory"></param>
		private void AddMemoryNameToSelectedTrace(string strTraceMemory)
		{
            string strTraceKey;

            // With no current row the call does nothing. Otherwise it moves strTraceMemory onto
            // the current row so that only one trace holds it, builds combined display text when
            // the row is linked, and at the end unchecks the row's former memory in the device
            // list.
            if (m_drSelectedTraceToMemoryRow != null)
            {
                // The former memory is read before anything is overwritten; it is the value passed
                // to UncheckMemoryInTDRTraceList at the end.
                string strMemory = m_drSelectedTraceToMemoryRow["Memory"].ToString();
                System.Data.DataSet dstSelTraceToMemory = ((System.Data.DataSet)m_grdSelectedTraceToMemory.DataSource);
                System.Data.DataTable dtSelectedTraceToMemory = dstSelTraceToMemory.Tables["Trace"];

                // The purpose of the following procedure is to remove the memory from
                // previously selected trace and linked trace.
                // This only happens when more than one trace uses same memory.
                // If trace A and trace A-Link both use memory A, trace A and A-Link are linked to each other.
                // The code below will remove "A" in both traces.
                // At this point, A and A-Link become independent.
                for (int i = 0; i < dtSelectedTraceToMemory.Rows.Count; i++)
                {
                    
                    // Every row holding this memory is cleared, not just the first. That includes
                    // the current row itself, which is given the memory again just below.
                    if (dtSelectedTraceToMemory.Rows[i]["Memory"].ToString() == strTraceMemory)
                    {
                        dtSelectedTraceToMemory.Rows[i]["    "] = "";
                        dtSelectedTraceToMemory.Rows[i]["Memory"] = "";
                    }
                }

                m_drSelectedTraceToMemoryRow["Memory"] = strTraceMemory;
                m_drSelectedTraceToMemoryRow["    "] = strTraceMemory;

                // Link expression: e.g. (A/A-Link)
                // If (TraceMemory != NULL && LinkedTraceKey != NULL)
                // TraceMemory/(LinkedMemory field from LinkedTrace)
                strTraceKey = m_drSelectedTraceToMemoryRow["LinkedTraceKey"].ToString();
                string strMemoryA = "";

                // Worked example: the current row gets M3, and its LinkedTraceKey finds a row
                // whose Memory is M1. The linked row gets LinkedMemory M3 and display "M1/3"; the
                // current row gets LinkedMemory M1 and display "M3/1". Substring(1) drops the
                // first character, so an empty memory name would throw here.
                if (strTraceKey != "")
                {
                    for (int j=0; j < dtSelectedTraceToMemory.Rows.Count; j++)
                    {
                        if (dtSelectedTraceToMemory.Rows[j]["TraceKey"].ToString() == strTraceKey)
                        {
                            strMemoryA = dtSelectedTraceToMemory.Rows[j]["Memory"].ToString();

                            // A linked row that has no memory is passed over without a break, so
                            // the search continues through the remaining rows.
                            if (strMemoryA != "")
                            {
                                dtSelectedTraceToMemory.Rows[j]["LinkedMemory"] = strTraceMemory;
                                dtSelectedTraceToMemory.Rows[j]["    "] = strMemoryA + "/" + strTraceMemory.Substring(1);   // e.g. A/A-Link
                                break;
                            }
                        }
                    }

                    // If no linked row with a memory was found, the current row shows only its own
                    // memory and its LinkedMemory is cleared.
                    if (strMemoryA == "")
                    {
                        m_drSelectedTraceToMemoryRow["LinkedMemory"] = "";
                        m_drSelectedTraceToMemoryRow["    "] = strTraceMemory;            // e.g. A
                    }
                    else
                    {
                        m_drSelectedTraceToMemoryRow["LinkedMemory"] = strMemoryA;
                        m_drSelectedTraceToMemoryRow["    "] = strTraceMemory + "/" + strMemoryA.Substring(1);   // e.g. A/A-Link
                    }
                }

                // A row that had no memory before leaves the device list unchanged.
                if (strMemory == "")
                    return;

                // Only need to uncheck the memory
                UncheckMemoryInTDRTraceList(strMemory);
            }
		}

		/// <summary>
        /// Remove a trace from TDR SelectedTraceToMemory for upload
		/// </summary>
		private void RemoveTraceFromSelectedTraceToMemoryListForUpdate(string strTraceKey, out string strTraceMemory, out int iSelectedTraceCount)
		{
			// These are the returned values when the key is not found: empty memory text and a
			// count of -1. The count becomes 0 only when the removed row was the current row and
			// no rows remain.
			strTraceMemory = "";
			iSelectedTraceCount = -1;

			System.Data.DataSet dstTrace = ((System.Data.DataSet)m_grdSelectedTraceToMemory.DataSource);
			System.Data.DataTable dtTrace = dstTrace.Tables["Trace"];
			for (int i=0; i < dtTrace.Rows.Count; i++)
			{
				if (dtTrace.Rows[i]["TraceKey"].ToString() == strTraceKey)
				{
                    string strGridTraceKey;
					// Read before Delete: if the removed row is the current row, it is detached
					// after AcceptChanges, and its fields could no longer be read.
					strGridTraceKey = m_drSelectedTraceToMemoryRow["TraceKey"].ToString();

					// Returns the displayed text, which for a linked trace can be the combined
					// form such as "M3/1" rather than the bare memory.
					strTraceMemory = dtTrace.Rows[i]["    "].ToString();

					dtTrace.Rows[i].Delete();
					// AcceptChanges makes the deletion final, so Rows.Count and Rows[0] below see
					// only the remaining rows.
					dtTrace.AcceptChanges();

					// Removing some other trace leaves the current row and the grid selection as
					// they were.
					if (strGridTraceKey != strTraceKey)
						break;

					if (dtTrace.Rows.Count == 0)
					{
                        m_drSelectedTraceToMemoryRow = null;
						iSelectedTraceCount = 0;
						break;
					}

					// The current row was the one removed, so the first remaining row becomes
					// current.
					m_drSelectedTraceToMemoryRow = dtTrace.Rows[0];
					// Select the first row, so the memory dropdown in the second grid is active (enabled).
					m_grdSelectedTraceToMemory.Rows[0].ChildBands[0].Rows[0].Selected = true;

					break;
				}
			}

			// Clean Memory is enabled here whenever the table ends empty, whether or not a row
			// matched.
			if (dtTrace.Rows.Count == 0)
				btnCleanMemory.Enabled = true;
		}

        /// <summary>
        /// Add new trace in SelectedTraceToMemory DataTable
        /// </summary>
        private void AddTraceToSelectedTraceToMemoryListForUpload(string strTraceKey, string strTraceName, string strLinkedTraceKey)
        {
            System.Data.DataTable dtTrace;
            System.Data.DataSet dstTrace = ((System.Data.DataSet)m_grdSelectedTraceToMemory.DataSource);
            if (dstTrace == null)
                return;

            dtTrace = dstTrace.Tables["Trace"];
            if (dtTrace == null)
                return;

            // Adding to an empty table first unchecks every row of the device trace list.
            if (dtTrace.Rows.Count == 0)
            {
                System.Data.DataTable dtTDRTrace;
                System.Data.DataSet dstTDRTrace = ((System.Data.DataSet)m_grdTraceList.DataSource);
                dtTDRTrace = dstTDRTrace.Tables["Trace"];
                for (int i = 0; i < dtTDRTrace.Rows.Count; i++)
                {
                    dtTDRTrace.Rows[i]["  "] = false;
                }
            }

            // Evaluate for extra trace
            for (int i = 0; i < dtTrace.Rows.Count; i++)
            {
                // A trace that is already listed is not added twice; the call returns with no
                // change.
                if (dtTrace.Rows[i]["TraceKey"].ToString() == strTraceKey)
                    return;
            }

            // Find row with empty TraceKey
            for (int i = 0; i < dtTrace.Rows.Count; i++)
            {
                // A row with an empty TraceKey is reused in place; this path neither sets the
                // current row nor expands the grid rows.
                if (dtTrace.Rows[i]["TraceKey"].ToString() == "")
                {
                    dtTrace.Rows[i]["TraceKey"] = strTraceKey;
                    dtTrace.Rows[i][Column_TraceName] = strTraceName;
                    dtTrace.Rows[i]["  "] = RightArrow;
                    dtTrace.Rows[i]["    "] = "";
                    dtTrace.Rows[i]["Memory"] = "";
                    dtTrace.Rows[i]["LinkedMemory"] = "";
                    dtTrace.Rows[i]["LinkedTraceKey"] = strLinkedTraceKey;
                    dtTrace.Rows[i]["TraceID"] = SelectTraceID;
                    return;
                }
            }

            System.Data.DataRow drTrace;

            
            drTrace = dtTrace.NewRow();
            drTrace["TraceKey"] = strTraceKey;
            drTrace[Column_TraceName] = strTraceName;
            drTrace["  "] = RightArrow;
            drTrace["    "] = "";
            drTrace["Memory"] = "";
            drTrace["LinkedMemory"] = "";
            drTrace["LinkedTraceKey"] = strLinkedTraceKey;

            // SelectTraceID ties the new row to the single header row through TraceAndMemory.
            drTrace["TraceID"] = SelectTraceID;
   
            dtTrace.Rows.Add(drTrace);
            // The first trace added becomes the current row, so the next memory choice has a
            // target, and Clean Memory is disabled while the list is not empty.
            if (dtTrace.Rows.Count == 1)
            {
                m_drSelectedTraceToMemoryRow = dtTrace.Rows[0];
                // Select the first row, so the memory dropdown in the second grid is active (enabled).
                m_grdSelectedTraceToMemory.Rows[0].ChildBands[0].Rows[0].Selected = true;

                btnCleanMemory.Enabled = false;
            }
            // Every header row is expanded so the new trace is visible.
            for (int i = 0; i < m_grdSelectedTraceToMemory.Rows.Count; i++)
                m_grdSelectedTraceToMemory.Rows[i].Expanded = true;
        }

        /// <summary>
        /// Create gui for trace build
        /// </summary>
        private void BuildTDRDeviceTraceList()
        {
            // Builds the device grid's DataSet in the order the relation needs: device table, then
            // trace table, then DeviceAndTrace joining their TDRDeviceKey columns. The trace table
            // starts with no rows.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "BuildTDRDeviceTraceList", "Beginning of the function");

            // Cleared because the grid is rebound to a new DataSet below.
            m_PrevTDRTraceCell = null;

            // Create dataset
            DataSet TraceDataSet = new DataSet();

            // Create Device DataTable
            CreateTDRDeviceDataTable(ref TraceDataSet);

            // Create TDR device Trace DataTable
            CreateTDRDeviceTraceListDataTable(ref TraceDataSet);

            // Create relationship
            BuildTDRDeviceTableRelation(ref TraceDataSet);

            // Bind to grid
            this.m_grdTraceList.DataSource = TraceDataSet;
            this.m_grdTraceList.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;
            this.m_grdTraceList.DisplayLayout.Bands["DeviceAndTrace"].Expandable = true;
            this.m_grdTraceList.DisplayLayout.Bands[1].Override.RowSelectors = DefaultableBoolean.False;
            
            this.m_grdTraceList.DataBind();

            // Row 0 is the single device row; it is expanded so its trace rows show.
            this.m_grdTraceList.Rows[0].Expanded = true;

            // The fields point at the same DataSet and Trace table that the grid is bound to, not
            // at copies.
            m_dsTDRDSet = TraceDataSet;
            m_dtTDRTraceTable = TraceDataSet.Tables["Trace"];
        }


        /// <summary>
        /// Create relationship between TDR device and TDR trace list
        /// </summary>
        private void BuildTDRDeviceTableRelation(ref DataSet TraceDataSet)
        {
            // Both tables must already be in the DataSet. The relation adds a unique constraint on
            // the device key and a foreign-key constraint on traces, so a trace whose non-null
            // TDRDeviceKey differs from DeviceKey is rejected when added.
            System.Data.DataTable dtDevice = TraceDataSet.Tables["TableTDRDevice"];
            System.Data.DataTable dtTrace = TraceDataSet.Tables["Trace"];

            string relation = "DeviceAndTrace";

            TraceDataSet.Relations.Add(relation, dtDevice.Columns["TDRDeviceKey"],
                dtTrace.Columns["TDRDeviceKey"]);
        }

        /// <summary>
        /// Create tdr device DataTable
        /// </summary>
        private void CreateTDRDeviceDataTable(ref DataSet TraceDataSet)
        {
            // Holds exactly one row, keyed by DeviceKey, with fixed display text in the TDR
            // column.
            DataTable dtDevice;
            DataRow dr;
            DataColumn dcDataColumn;

            // Create DataTable
            dtDevice = new DataTable("TableTDRDevice");

            // Set TDRDeviceKey column
            dcDataColumn = new DataColumn("TDRDeviceKey", System.Type.GetType("System.String"));
            dtDevice.Columns.Add(dcDataColumn);

            // Set TDR column
            dcDataColumn = new DataColumn("TDR", System.Type.GetType("System.String"));
            dtDevice.Columns.Add(dcDataColumn);

            dr = dtDevice.NewRow();
            dr["TDRDeviceKey"] = DeviceKey;
            dr["TDR"] = "TDR 2xxx";

            dtDevice.Rows.Add(dr);

            TraceDataSet.Tables.Add(dtDevice);
        }

        /// <summary>
        /// Create TDR device trace list DataTable
        /// </summary>
        private void CreateTDRDeviceTraceListDataTable(ref DataSet TraceDataSet)
        {
            // Column roles as used in this class: the four-space column holds the memory slot
            // text, and a non-empty one-space value means the slot holds a trace. The three-space
            // column stays null until a GUID is assigned and then holds an image. The Boolean
            // two-space column is the row's check box.
            DataTable dtTrace;
            DataColumn dcDataColumn;

            // Trace Table
            dtTrace = new DataTable("Trace");

            // Set Column: TraceKey
            dcDataColumn = new DataColumn("TraceKey", System.Type.GetType("System.String"));
            dtTrace.Columns.Add(dcDataColumn);

            // Set Column: TDRDeviceKey
            dcDataColumn = new DataColumn("TDRDeviceKey", System.Type.GetType("System.String"));
            dtTrace.Columns.Add(dcDataColumn);

            dcDataColumn = new DataColumn("    ", System.Type.GetType("System.String"));
            dtTrace.Columns.Add(dcDataColumn);

            dcDataColumn = new DataColumn(" ", System.Type.GetType("System.Object"));
            dtTrace.Columns.Add(dcDataColumn);

            dcDataColumn = new DataColumn("   ", System.Type.GetType("System.Object"));
            dtTrace.Columns.Add(dcDataColumn);

            dcDataColumn = new DataColumn("  ", System.Type.GetType("System.Boolean"));
            dtTrace.Columns.Add(dcDataColumn);

            TraceDataSet.Tables.Add(dtTrace);
        }

        /// <summary>
        /// Assign GUID to trace if check box is marked
        /// </summary>
        private void AssignGuidsToTraces()
        {
            // Only rows that show a trace and have a null three-space value are processed. Each
            // gets a new GUID, whose bytes are written to its slot on the device. Only when that
            // write reports success is the short key stored in TraceKey and the GUID image set. A
            // failed write leaves the row unchanged, so a later call tries it again.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "AssignGuidsToTraces", "Beginning of the function");

            int i;
            System.Data.DataSet dstTrace = ((System.Data.DataSet)m_grdTraceList.DataSource);
            System.Data.DataTable dtTrace = dstTrace.Tables["Trace"];
            string strTraceKey;
            byte bMemoryIndex;
            Guid guid;
            byte[] guidArray;

            if (dtTrace == null)
                return;

            // Assign new Guids to traces
            for (i = 0; i < dtTrace.Rows.Count; i++)
            {
                // Holds a trace (trace icon) and Guid has not been assigned. 
                if (dtTrace.Rows[i][" "].ToString() != "" &&
                    dtTrace.Rows[i].IsNull("   "))
                {
                    // One GUID supplies both the key kept in the table and the bytes sent to the
                    // device, so the two match.
                    guid = Guid.NewGuid();
                    strTraceKey = (new Oid(guid)).OidToShortString();
                    guidArray = guid.ToByteArray();
                    // The memory slot index is read from the string "    " column ("M" and the
                    // slot number).
                    bMemoryIndex = Convert.ToByte(dtTrace.Rows[i]["    "].ToString().Substring(1));
                    // Example: slot text "M12" gives index 12. The text after the first character
                    // must be a number from 0 to 255; "M" alone or a larger number makes
                    // Convert.ToByte throw and ends the loop. guidArray is passed by ref, but the
                    // stored key comes from guid, not from the array.
                    if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.AssignNewGuids(bMemoryIndex, ref guidArray))
                    {
                        // After writing new Guid to TDR, also writes Guid key to DataTable.
                        dtTrace.Rows[i]["TraceKey"] = strTraceKey;
                        // Sets trace icon to green after Guid is assigned.
                        dtTrace.Rows[i]["   "] = imageList1.Images[0];

                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "AssignGuidsToTraces", "Assigning is successful");
                    }
                }
            }
            m_grdProjectTraceList.Refresh();
        }

        /// <summary>
        /// Set select all check box in upload dialog
        /// </summary>
        /// <param name="bChecked"></param>
        /// <param name="strTraceKey"></param>
        private void SetSelectedCheckAllBox(bool bChecked, string strTraceKey)
        {
            // Checks chkSelectedCheckAll when every row's Boolean two-space value in the selected
            // project trace table is true; an empty table counts as all checked. The box is never
            // unchecked here, and a null in that column makes the bool cast throw.
            int i;
            System.Data.DataSet dstSelectedTrace = ((System.Data.DataSet)m_grdSelectedProjectTraceList.DataSource);
            System.Data.DataTable dtSelectedTrace = dstSelectedTrace.Tables["Trace"];
            bool bAllChecked = true;

            if (dtSelectedTrace == null)
                return;

            for (i = 0; i < dtSelectedTrace.Rows.Count; i++)
            {
                if (((bool)dtSelectedTrace.Rows[i]["  "]) == false)
                    bAllChecked = false;
            }

            if (bAllChecked)
                chkSelectedCheckAll.Checked = true;

        }
		#endregion
    }
}
