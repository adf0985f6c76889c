/*
 * Runs device-trace jobs on a worker thread while a WinForms timer on the UI thread reports their
 * progress and applies their results to the form. Initialize sets up the progress bar and the
 * timer interval, creates m_evtTraceEvent unsignalled and starts TraceThreadProc. That thread
 * sleeps until the event is set, then runs the step chosen by m_enTraceAction. Each step writes
 * its stage into TraceUSBMgr.MsgType. timer1_Tick polls that stage through DisplayProcessStatus,
 * which updates the status label, the progress bar and the grids. The two threads share MsgType,
 * m_lstTraceDataList and the m_bProcessInProgress and m_bProcessCompleted flags, and the timer
 * uses the completed flag to stop itself on the tick after a job finishes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDock;

using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

using TornadoUS.TDRWinFormClassLibrary.Data;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public partial class TraceLoad : System.Windows.Forms.Form
	{
		/// <summary>
		/// DisplayProcessStatus -
		/// </summary>
		private void DisplayProcessStatus()
		{
			//-----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.RetrieveStorageStatus)
			{
				// Runs on the UI thread on every timer tick while a storage-status read is
				// pending; each branch below handles one MsgType value and returns, so only the
				// first matching stage is acted on per tick.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
					(
					 "TraceLoad.cs",
					 "DisplayProcessStatus",
					 "Check MsgType",
					 "MsgType",
					 "USBCommWrapper.PCRequestStorageStatus",
					 "m_bStorageStatusProgressStarted",
					 m_bStorageStatusProgressStarted.ToString()
					);

				// The per-stage started flags are cleared by TraceThreadProc at the start of each
				// job, so the progress animation starts once per job and not on every tick.
				if (m_bStorageStatusProgressStarted == false)
				{
					StartProgress();
					m_bStorageStatusProgressStarted = true;
				}

				// The label is set again on every tick while this stage lasts; it is not set only
				// once.
				lblCOMStatus.Text
				= managerApplicationManager.LangTranslation.GetText(TDRUserMessages.MegRetrieveStorage)
				+ "...";

				// Every in-progress stage ends with this call. DeviceResponse and Complete do not
				// call it because they end the job.
				CheckTimeRunningStatus();
				return;
			}

			//---AssignGUID----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.AssignGUID)
			{
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
					(
					 "TraceLoad.cs",
					 "DisplayProcessStatus",
					 "Check MsgType",
					 "MsgType",
					 "USBCommWrapper.PCAssignGUID",
					 "m_bAssignGUIDProgressStarted",
					 m_bAssignGUIDProgressStarted.ToString()
					);

				// Unlike the storage-status and ping stages, the identifier stage ends the running
				// animation before starting a new one. It can follow a storage-status read in the
				// same job, and that read leaves a progress animation already running.
				if (m_bAssignGUIDProgressStarted == false)
				{
					EndProgress();
					StartProgress();
					m_bAssignGUIDProgressStarted = true;
				}

				lblCOMStatus.Text
					= managerApplicationManager.LangTranslation.GetText(TDRUserMessages.MegAssignGuid)
					+ "...";

				CheckTimeRunningStatus();
				return;
			}

			//----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.DownloadOneTrace)
			{
				// Download shows no text of its own; it only restarts the progress animation once
				// and keeps the time check running.
				if (m_bDownloadProgressStarted == false)
				{
					EndProgress();
					StartProgress();
					m_bDownloadProgressStarted = true;
				}

				CheckTimeRunningStatus();
				return;
			}

			//-----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.SaveTrace)
			{
				// Saving and uploading only log and run the time check; their label and progress
				// animation are left as the earlier stage set them.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                    ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.PCSaveTraceToDatabase");

				CheckTimeRunningStatus();
				return;
			}

			//------
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.UploadTrace)
			{
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                    ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.PCDoUpload");

				CheckTimeRunningStatus();
				return;
			}

			//-----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.PingRequest)
			{
				// The ping counter is only logged here; StartPingProcess resets it to zero when a
				// ping starts.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
					(
                    "TraceLoad.cs",
					"DisplayProcessStatus",
					"Check MsgType",
					"MsgType",
					"USBCommWrapper.PCDoPing",
					"m_bPingProgressStarted",
					m_bPingProgressStarted.ToString(),
					"m_iPingCount",
					m_iPingCount.ToString()
					);

				// The ping stage is the first stage StartPingProcess sets, so the progress
				// animation is started without ending an earlier one.
				if (m_bPingProgressStarted == false)
				{
					StartProgress();
					m_bPingProgressStarted = true;
				}

				lblCOMStatus.Text
				= managerApplicationManager.LangTranslation.GetText(TDRUserMessages.MegConnectTDR);

				CheckTimeRunningStatus();
				return;
			}

			//-----
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.DeviceResponse)
			{
				// A device answer ends a ping job; the grids are not touched here.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
					(
                    "TraceLoad.cs",
					"DisplayProcessStatus",
					"Check MsgType",
					"MsgType",
					"USBCommWrapper.TDRPingAnswer",
					"m_bDownloadProgressStarted",
					m_bDownloadProgressStarted.ToString()
					);

				// Setting MsgType to -1 matches none of the branches, so the next tick does not
				// handle this answer a second time.
				managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = -1;

				lblCOMStatus.Text
				= managerApplicationManager.LangTranslation.GetText(TDRUserMessages.MegConnected);

				// Hiding Connect and enabling Next lets the user move on once the device has
				// answered.
				btnConnect.Visible = false;
				btnNext.Enabled = true;
				// The next timer tick sees this flag, stops the timer, clears both flags and ends
				// the progress animation.
				m_bProcessCompleted = true;

                managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                    (
                    "TraceLoad.cs",
                    "DisplayProcessStatus",
                    "After StartDownloadOrUploadProcess() is called."
                    );

				return;
            }

            //-----
            if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType == (int)EnmMessageType.Complete)
            {
                // Complete is set by the worker when a step has finished; what it does depends on
                // which action was running.
                lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText(TDRUserMessages.MegCompleted);

                // Stays false except after a finished storage-status read in download mode, where
                // the job goes on to identifier assignment instead of ending.
                bool bStartAssignGuid = false;
                try
                {
                    //-----
                    if (m_enTraceAction == TraceActionEnum.SaveTraceToTraceXpert)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                            ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.Completed", "m_enTraceAction", "TraceActionEnum.SaveTraceToDatabase");

                        // After a database save, the project list is shown fully expanded and
                        // rebound with row selectors hidden on its first two bands. The window
                        // message is posted with its literal number as it stands.
                        chkSelectedCheckAll.Checked = false;
                        managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage(1030);

                        for (int iIndex = 0; iIndex < m_grdProjectTraceList.Rows.Count; iIndex++)
                        {
                            m_grdProjectTraceList.Rows[iIndex].Expanded = true;
                        }

                        m_grdProjectTraceList.DisplayLayout.Bands[1].Override.RowSelectors = DefaultableBoolean.False;
                        m_grdProjectTraceList.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;
                        m_grdProjectTraceList.DataBind();
                        m_grdProjectTraceList.Refresh();
                    }
                    else if (m_enTraceAction == TraceActionEnum.SaveTraceToTDR)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                            ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.Completed", "m_enTraceAction", "TraceActionEnum.Upload");

                        // After writing traces to the device, the memory controls are re-enabled
                        // and the first selected trace becomes the current row.
                        chkCheckAll.Enabled = true;
                        chkCheckAll.Checked = false;
                        btnCleanMemory.Enabled = true;

                        // The grid row selection assumes that the first grid row has a child row
                        // whenever the selected-trace table has rows.
                        if (m_dtSelTraceTable.Rows.Count > 0)
                        {
                            m_drSelectedTraceToMemoryRow = m_dtSelTraceTable.Rows[0];
                            m_grdSelectedTraceToMemory.Rows[0].ChildBands[0].Rows[0].Selected = true;
                        }
                    }
                    else if (m_enTraceAction == TraceActionEnum.LoadTrace)
                    {
                        // After a download, each trace in m_lstTraceDataList is merged into the
                        // table under the selected-trace grid, keyed by its memory label. A trace
                        // whose slot already has a row updates that row in place; any other trace
                        // gets a new row placed in memory order.
                        bool bFound = false;
                        //Trace Data Transaction Packet
                        TDRTraceData traceData;
                        DataRow dataRow;

                        DataTable dtMemory = this.m_dsSelectedTraceDSet.Tables["Trace"];
                        for (int iIndex = 0; iIndex < m_lstTraceDataList.Count; iIndex++)
                        {
                            traceData = (TDRTraceData)m_lstTraceDataList[iIndex];
                            bFound = false;

                            dataRow = dtMemory.NewRow();

                            // A row matches when its memory label text equals the trace's
                            // MemoryIDStr. Only the first matching row is updated.
                            for (int iRowIndex = 0; iRowIndex < dtMemory.Rows.Count; iRowIndex++)
                            {
                                if (dtMemory.Rows[iRowIndex]["Memory"].ToString() == traceData.MemoryIDStr)
                                {
                                    //----record                              
                                    dtMemory.Rows[iRowIndex]["TraceKey"] = traceData.TraceKey;
                                    dtMemory.Rows[iRowIndex]["LinkedTraceKey"] = traceData.LinkedTraceKey;
                                    dtMemory.Rows[iRowIndex][this.Column_TraceName] = traceData.TraceName;
                                    dtMemory.Rows[iRowIndex][this.Column_Note] = "";
                                    dtMemory.Rows[iRowIndex]["ProjectID"] = ProjectID;
                                    dtMemory.Rows[iRowIndex]["ProjectKey"] = "";
                                    dtMemory.Rows[iRowIndex]["  "] = false;

                                    bFound = true;
                                    break;
                                }
                            }//for

                            // -1 means no slot was found, and the new row is then added at the
                            // end.
                            int iInsertIndex = -1;
                            if (!bFound)
                            {
                                string strMemoryIDCompare;
                                int iMemoryIDCompare;
                                int iMemoryIDCompare1;

                                // Labels are parsed after their first character, so "M7" gives 7.
                                // For rows M2, M5 and M9 and a new MemoryID of 6: at i=0, 2<6 but
                                // 5 is not greater than 6; at i=1, 5<6 and 9>6, so the row is
                                // inserted at index 2. For an empty table the loop does not run
                                // and the row is appended.
                                for (int i = 0; i < dtMemory.Rows.Count; i++)
                                {
                                    strMemoryIDCompare = dtMemory.Rows[i]["Memory"].ToString();
                                    iMemoryIDCompare = int.Parse(strMemoryIDCompare.Substring(1));

                                    // With a single row, or on the last row, the new row goes
                                    // after that row if that row's number is lower. The continue
                                    // skips the neighbour read below, which would otherwise go one
                                    // past the end of the rows.
                                    if (dtMemory.Rows.Count == 1)
                                    {
                                        if (iMemoryIDCompare < traceData.MemoryID)
                                        {
                                            iInsertIndex = i + 1;
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (i == dtMemory.Rows.Count - 1)
                                        {
                                            if (iMemoryIDCompare < traceData.MemoryID)
                                            {
                                                iInsertIndex = i + 1;
                                                break;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                    }

                                    strMemoryIDCompare = dtMemory.Rows[i + 1]["Memory"].ToString();
                                    iMemoryIDCompare1 = int.Parse(strMemoryIDCompare.Substring(1));

                                    // A trace goes between two neighbours only when it lies
                                    // strictly between their numbers. When no gap matches, for
                                    // example when the new number is below the first row's,
                                    // iInsertIndex stays -1.
                                    if ((iMemoryIDCompare < traceData.MemoryID) && (iMemoryIDCompare1 > traceData.MemoryID))
                                    {
                                        iInsertIndex = i + 1;
                                        break;
                                    }
                                }
                                //----
                                dataRow = dtMemory.NewRow();
                                dataRow["TraceKey"] = traceData.TraceKey;
                                dataRow["LinkedTraceKey"] = traceData.LinkedTraceKey;
                                // A linked intermittent trace shows both memory slots in its label
                                // column, such as "M3/4". An unlinked trace shows only its own
                                // slot.
                                if (traceData.IntermittentLink == 0)
                                {
                                    //Non-Linked Intermittent trace.
                                    dataRow["    "] = traceData.MemoryIDStr;
                                }
                                else
                                {
                                    //Linked Intermittent trace.
                                    dataRow["    "] = traceData.MemoryIDStr + "/" + traceData.LinkedMemoryID;
                                }
                                dataRow["Memory"] = traceData.MemoryIDStr;
                                dataRow[this.Column_TraceName] = traceData.TraceName;
                                dataRow[this.Column_Note] = "";
                                dataRow["ProjectID"] = ProjectID;
                                dataRow["ProjectKey"] = "";
                                dataRow["  "] = false;

                                if (iInsertIndex == -1)
                                {
                                    dtMemory.Rows.Add(dataRow);
                                }
                                else
                                {
                                    dtMemory.Rows.InsertAt(dataRow, iInsertIndex);
                                }

                                // Changes are accepted after each insert, so the table holds no
                                // pending added rows.
                                dtMemory.AcceptChanges();
                            }

                        }//for

                        //---Uncheck all selected boxes---
                        for (int iIndex = 0; iIndex < m_dtTDRTraceTable.Rows.Count; iIndex++)
                        {
                            // Clears the selection flag on every row of the device trace table
                            // once the download has been merged.
                            m_dtTDRTraceTable.Rows[iIndex]["  "] = false;
                        }

                        //---
                        btnSave.Enabled = true;
                        btnCleanMemory.Enabled = true;
                        chkCheckAll.Enabled = true;
                        chkCheckAll.Checked = false;
                        chkSelectedCheckAll.Enabled = true;
                        chkSelectedCheckAll.Checked = false;
                    }
                    else if (m_enTraceAction == TraceActionEnum.LoadTraceForUpload)
                    {
                        // Rebuilds the device trace table from the downloaded list, one row per
                        // trace. Rows for traces with an empty TraceKey get no identifier image.
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                            ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.Completed", "m_enTraceAction", "TraceActionEnum.DownloadForUpload");

                        m_dtTDRTraceTable.Clear();
                        chkCheckAll.Enabled = true;
                        chkCheckAll.Checked = false;

                        TDRTraceData traceData;
                        DataRow dataRow;
                        for (int iIndex = 0; iIndex < m_lstTraceDataList.Count; iIndex++)
                        {
                            traceData = (TDRTraceData)m_lstTraceDataList[iIndex];

                            dataRow = m_dtTDRTraceTable.NewRow();
                            dataRow["TraceKey"] = traceData.TraceKey;
                            dataRow["    "] = traceData.MemoryIDStr;
                            dataRow["TDRDeviceKey"] = "1";
                            dataRow["  "] = false;
                            if (traceData.TraceKey == "")
                            {
                                dataRow["   "] = null;
                            }
                            else
                            {
                                dataRow["   "] = m_imgGuid;
                            }
                            m_dtTDRTraceTable.Rows.Add(dataRow);
                        }

                        // The grid is rebound and redrawn here so that it shows the rebuilt table.
                        m_grdTraceList.DataBind();
                        m_grdTraceList.Refresh();

                        btnSave.Enabled = true;
                        btnCleanMemory.Enabled = true;
                    }
                    else if (m_enTraceAction == TraceActionEnum.CleanStorage)
                    {
                        // After slots are cleaned, each selected row is handled by mode. In upload
                        // mode the row stays as an empty slot with its key blanked. Otherwise the
                        // row is removed, along with its entry in the project trace list.
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                            ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.Completed", "m_enTraceAction", "TraceActionEnum.CleanStorage");

                        chkCheckAll.Checked = false;

                        DataSet dset = (DataSet)m_grdTraceList.DataSource;
                        DataTable dt = dset.Tables["Trace"];
                        // The branch ends here, before MsgType is reset, when the grid's data set
                        // has no table named "Trace".
                        if (dt == null)
                            return;

                        string strTraceKey;
                        string strMemory;
                        for (int iIndex = 0; iIndex < dt.Rows.Count; iIndex++)
                        {
                            // The flag column is cast straight to bool, so a DBNull value in it
                            // would throw; the catch below would then record the error.
                            if ((bool)dt.Rows[iIndex]["  "])
                            {
                                strTraceKey = dt.Rows[iIndex]["TraceKey"].ToString();
                                strMemory = dt.Rows[iIndex]["    "].ToString();

                                if (radUpload.Checked)
                                {
                                    RemoveTraceFromSelectedTraceToMemoryList(strTraceKey, strMemory);
                                    dt.Rows[iIndex]["TraceKey"] = "";
                                    dt.Rows[iIndex]["  "] = false;
                                }
                                else
                                {
                                    RemoveTraceFromSelectedProjectTraceList(strTraceKey, strMemory);
                                    dt.Rows[iIndex].Delete();
                                    // AcceptChanges removes the deleted row at once, so the next
                                    // row moves into this index. Stepping the index back keeps
                                    // that row from being skipped.
                                    iIndex--;
                                    dt.AcceptChanges();
                                }

                                chkCheckAll.Checked = false;
                            }
                        }
                    }
                    else if (m_enTraceAction == TraceActionEnum.RetrieveStorageStatus)
                    {
                        // Rebuilds the device trace grid from StorageData, with one byte per
                        // memory slot. The byte at index 0 is slot M1.
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                            ("TraceLoad.cs", "DisplayProcessStatus", "Check MsgType", "MsgType", "USBCommWrapper.Completed", "m_enTraceAction", "TraceActionEnum.RetrieveStorageStatus");

                        chkCheckAll.Checked = false;

                        DataSet dset = (DataSet)m_grdTraceList.DataSource;
                        DataTable dt = dset.Tables["Trace"];
                        dt.Clear();

                        DataRow dataRow;
                        // For example, bytes {0, 1, 2} give: M1, listed only in upload mode as an
                        // empty slot; M2, with the trace image only; and M3, with both the trace
                        // and the identifier images. Any non-zero value other than 1 is shown as
                        // both.
                        byte[] storageData = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.StorageData;
                        for (int iIndex = 0; iIndex < storageData.Length; iIndex++)
                        {
                            int iMemoryNumber = iIndex + 1;

                            // Empty slots are listed only in upload mode, where they are targets
                            // for writing traces.
                            if (storageData[iIndex] == 0)
                            {
                                //---empty memory slot---
                                if (radUpload.Checked)
                                {
                                    dataRow = dt.NewRow();
                                    dataRow["TraceKey"] = "";
                                    dataRow[" "] = null;
                                    dataRow["   "] = null;
                                    dataRow["    "] = "M" + iMemoryNumber.ToString();
                                    dataRow["TDRDeviceKey"] = "1";
                                    dataRow["  "] = false;
                                    dt.Rows.Add(dataRow);
                                }
                            }
                            else
                            {
                                dataRow = dt.NewRow();
                                dataRow["TraceKey"] = "";
                                if (storageData[iIndex] == 1)
                                {
                                    dataRow[" "] = m_imgTrace;
                                    dataRow["   "] = null;
                                }
                                else
                                {
                                    dataRow[" "] = m_imgTrace;
                                    dataRow["   "] = m_imgGuid;
                                }
                                dataRow["    "] = "M" + iMemoryNumber.ToString();
                                dataRow["TDRDeviceKey"] = "1";
                                dataRow["  "] = false;
                                dt.Rows.Add(dataRow);
                            }
                        }

						// Save stays disabled in download mode because the job carries on with
						// identifier assignment.
						btnCleanMemory.Enabled = true;
						chkCheckAll.Enabled = true;
						chkCheckAll.Checked = false;

						if (radDownload.Checked == true)
						{
							btnSave.Enabled = false;
						}
						else
						{
							btnSave.Enabled = true;
						}
						chkSelectedCheckAll.Checked = false;

						// In download mode a finished status read then starts the identifier
						// assignment: the action is switched here, and once this result is cleared
						// the polling timer restarts and the worker is woken.
						if (radDownload.Checked == true)
						{
							m_enTraceAction = TraceActionEnum.AssignGuid;
							bStartAssignGuid = true;
						}
					}

					// When identifier assignment follows, the completed flag stays false, so the
					// timer does not stop between the two steps.
					if (!bStartAssignGuid)
						m_bProcessCompleted = true;
				}
				catch (Exception ex)
				{
					// Only the message is kept for display elsewhere. MsgType is still reset
					// below.
					m_strLastErrorMessage = ex.Message;
				}

                // MsgType is reset after every completed action, so the next tick does not apply
                // the result a second time.
                managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = -1;

                if (bStartAssignGuid)
                {
                    // The worker has already set the progress flags again and chosen the
                    // identifier step by the time the next tick reads them; signalling the event
                    // wakes it on m_enTraceAction, which is now AssignGuid.
                    timer1.Start();
                    m_evtTraceEvent.Set();
                }
            }
		}

		/// <summary>
		/// timer1_Tick -
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// When TraceUSBMgr reports an incompatible device, the form is closed through its
			// Close button and polling stops.
			if (!managerApplicationManager.TDRTraceMgr.TraceUSBMgr.compatibleTDR)
			{
				this.btnClose.PerformClick();
				this.timer1.Stop();
				return;
			}

			//---
			if (m_bProcessCompleted)
			{
				// Completion is checked before progress, so the tick after a job finishes only
				// stops the timer and clears the state; DisplayProcessStatus is not called again
				// for that job.
				timer1.Stop();
				m_bProcessCompleted = false;
				m_bProcessInProgress = false;
				EndProgress();
				return;
			}

			//---
			if (m_bProcessInProgress)
			{
				// The bar steps on every tick and wraps to zero at PROGRESSMAX, so it shows
				// activity, not a share of the work done.
				DisplayProcessStatus();

				ultraProgressBar2.PerformStep();
				if (ultraProgressBar2.Value >= PROGRESSMAX)
					ultraProgressBar2.Value = 0;
			}
		}

		/// <summary>
		/// Initialize -
		/// </summary>
		private void Initialize()
		{
			// Must run before any job is signalled, because the event and the worker thread are
			// created here.
			ultraProgressBar2.Minimum = 0;
			ultraProgressBar2.Maximum = PROGRESSMAX;
			ultraProgressBar2.Step = PROGRESSSTEP;
			ultraProgressBar2.Value = 0;

			//-----
			m_evtTraceEvent = new ManualResetEvent(false);// create event

			// TIMER_INTERVAL sets how often the UI thread polls MsgType; the timer is not started
			// here.
			this.timer1.Interval = TIMER_INTERVAL;

			//----
			System.Threading.ThreadStart threadStart = null;
			System.Threading.Thread thread = null;

			// A new Thread is a foreground thread by default. This loop returns only when
			// m_bThreadExit is true after the event has been signalled.
			threadStart = new System.Threading.ThreadStart(TraceThreadProc);
			thread = new System.Threading.Thread(threadStart);
			thread.Start();
		}

		/// <summary>
		/// TraceThread -
		/// </summary>
		private void TraceThreadProc()
		{
			while (true)
			{
				// Clearing the event before waiting makes each pass block until the next Set; a
				// Set that came before this Reset is lost.
				m_evtTraceEvent.Reset();
				m_evtTraceEvent.WaitOne();

				// The exit flag is checked right after waking, so setting it and then signalling
				// the event ends the thread without running a job.
				if (m_bThreadExit)
					return;

				//---
				m_bProcessInProgress = true;
				// Resets the per-job state read by timer1_Tick and DisplayProcessStatus. This
				// makes each started flag give one StartProgress per job, and it begins the second
				// count at zero.
				m_bProcessCompleted = false;
				m_bStorageStatusProgressStarted = false;
				m_bAssignGUIDProgressStarted = false;
				m_bDownloadProgressStarted = false;
				m_bPingProgressStarted = false;

				m_iSecondCount = 0;
				m_bSucceeded = true;

				// The USB manager is told the current action before any step runs.
				managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceAction = m_enTraceAction;

                // Each case runs one step on this thread and keeps its result in m_bSucceeded.
                // Actions with no case leave only the flags set above.
                switch (m_enTraceAction)
                {
                    case TraceActionEnum.Ping:
                        m_bSucceeded = StartPingProcess();
                        // Only the ping step signals m_evtProcess, once StartPingProcess has
                        // returned.
                        m_evtProcess.Set();
                        break;
					case TraceActionEnum.LoadTrace:
						m_bSucceeded = StartDownloadProcess();
						break;
					case TraceActionEnum.SaveTraceToTraceXpert:
						m_bSucceeded = StartSaveTraceToTraceXpertProcess();
						break;
					case TraceActionEnum.LoadTraceForUpload:
						m_bSucceeded = StartDownloadProcessForUpload();
						break;
					case TraceActionEnum.SaveTraceToTDR:
						m_bSucceeded = StartSaveTraceToTDRProcess();
						break;
					case TraceActionEnum.CleanStorage:
						m_bSucceeded = CleanTDRDeviceStorage();
						break;
					case TraceActionEnum.RetrieveStorageStatus:
						m_bSucceeded = RetrieveStorageStatus();
						break;
					case TraceActionEnum.AssignGuid:
						m_bSucceeded = StartAssignGuidProcess();
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// StartPingProcess -
		/// </summary>
		/// <returns></returns>
		private bool StartPingProcess()
		{
			try
			{
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartPingProcess", "Beginning of the function");

				// Setting PingRequest first lets the timer show the connecting text while the ping
				// runs. The device answer is later reported as DeviceResponse, which
				// DisplayProcessStatus handles.
				managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)EnmMessageType.PingRequest;
				m_iPingCount = 0;

				// A zero m_iMilliSeconds uses the StartPing overload without an argument; any
				// other value is passed through.
				if (m_iMilliSeconds == 0)
				{
					m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.StartPing();
				}
				else
				{
					m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.StartPing(m_iMilliSeconds);
				}
			}
			catch (System.Exception ex)
			{
				m_bSucceeded = false;
				m_strLastErrorMessage = ex.Message;
			}

			// The result is returned and also kept in the shared m_bSucceeded field; an exception
			// gives false, with its message in m_strLastErrorMessage.
			return m_bSucceeded;
		}

		/// <summary>
		/// StartSaveTraceToTraceXpertProcess -
		/// </summary>
		/// <returns></returns>
		private bool StartSaveTraceToTraceXpertProcess()
		{
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartSaveTraceToTraceXpertProcess", "Beginning of the function");

			// SaveTrace is set first so the timer keeps its time check running during the database
			// writes.
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)EnmMessageType.SaveTrace;

			try
			{
				//----
				string strTraceName;
				string strTraceKey;
				string strLinkedTraceKey;
				string strMemoryID;
				TDRTraceData traceData;

				// Holds the index of the m_dtTXTraceTable row whose TraceKey matches; it is only
				// read when a match is found.
				int iFoundRow = 0;

				//----
				for (int iIndex = 0; iIndex < m_dtSelTraceTable.Rows.Count; iIndex++)
				{
					// Only rows whose selection flag is set are saved. Each one is looked up by
					// memory label and written to the database under m_strSelectedProjectKey.
					if ((bool)m_dtSelTraceTable.Rows[iIndex]["  "])
					{
						strTraceName = m_dtSelTraceTable.Rows[iIndex][this.Column_TraceName].ToString();
						strTraceKey = m_dtSelTraceTable.Rows[iIndex]["TraceKey"].ToString();
						strMemoryID = m_dtSelTraceTable.Rows[iIndex]["Memory"].ToString();
						strLinkedTraceKey = m_dtSelTraceTable.Rows[iIndex]["LinkedTraceKey"].ToString();

						//----
						traceData = FindTraceData(strMemoryID);
						// On the first failed save the method returns false with the manager's
						// error message. Rows after it are not saved, and MsgType stays SaveTrace.
						m_bSucceeded = managerApplicationManager.TDRTraceDataMgr.SaveTraceDataInDatabase(m_strSelectedProjectKey, strTraceKey, strTraceName, ref traceData);
						if (!m_bSucceeded)
						{
							m_strLastErrorMessage = managerApplicationManager.TDRTraceDataMgr.LastErrorMessage;
							return false;
						}

						//---update display---
						string strDateTime;
						// The trace's date is turned into display text and sent with its name,
						// cable and note to the display copy kept by TDRTraceDataMgr.
						managerApplicationManager.TDRTraceMgr.DateTimeToString(ref traceData.DateTime, out strDateTime);
						managerApplicationManager.TDRTraceDataMgr.UpdateTraceDataForDisplay(strTraceKey, strTraceName, traceData.CableID, strDateTime, traceData.Note);

						//---save in grid for display value---
						bool bFound = false;
						// Searches m_dtTXTraceTable by TraceKey. A trace that is already listed is
						// deleted and added again with the current project and name, so it ends up
						// as the last row.
						for (int i = 0; i < m_dtTXTraceTable.Rows.Count; i++)
						{
							if (m_dtTXTraceTable.Rows[i]["TraceKey"].ToString() == strTraceKey)
							{
								bFound = true;
								iFoundRow = i;
								break;
							}
						}
						if (!bFound)
						{
							DataRow newTraceRow = m_dtTXTraceTable.NewRow();
							newTraceRow["ProjectKey"] = m_strSelectedProjectKey;
							newTraceRow[this.Column_ProjectName] = m_strSelectedProjectName;
							newTraceRow["TraceKey"] = strTraceKey;
							newTraceRow[this.Column_TraceName] = strTraceName;
							newTraceRow["  "] = false;
							m_dtTXTraceTable.Rows.Add(newTraceRow);
						}
						else
						{
							m_dtTXTraceTable.Rows[iFoundRow].Delete();
							m_dtTXTraceTable.AcceptChanges();

							DataRow newTraceRow = m_dtTXTraceTable.NewRow();
							newTraceRow["ProjectKey"] = m_strSelectedProjectKey;
							newTraceRow[this.Column_ProjectName] = m_strSelectedProjectName;
							newTraceRow["TraceKey"] = strTraceKey;
							newTraceRow[this.Column_TraceName] = strTraceName;
							newTraceRow["  "] = false;
							m_dtTXTraceTable.Rows.Add(newTraceRow);
						}

						// The saved row is unchecked so that a later save does not write it again.
						m_dtSelTraceTable.Rows[iIndex]["  "] = false;
					}
				}

				// Complete is set only after every selected row saved, so the timer then runs the
				// SaveTraceToTraceXpert branch of DisplayProcessStatus.
				managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)EnmMessageType.Complete;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput
					(
					 "TraceLoad.cs",
					 "StartSaveTraceToTraceXpertProcess",
					 "The process completed.",
					 "MsgType",
					 "USBCommWrapper.Completed"
					);
			}
			catch (System.Exception ex)
			{
				m_bSucceeded = false;
				m_strLastErrorMessage = ex.Message;
			}

			return m_bSucceeded;
		}

		/// <summary>
		/// CleanTDRDeviceStorage -
		/// </summary>
		/// <returns></returns>
		private bool CleanTDRDeviceStorage()
		{
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CleanTDRDeviceStorage", "Beginning of the function");

			string strMemory;
			byte byMemory;
			bool bClean = false;

			// Cleans each selected slot on the device, one call per slot. A failed slot keeps its
			// images and the loop goes on.
			for (int iIndex = 0; iIndex < m_dtTDRTraceTable.Rows.Count; iIndex++)
			{
                var dataRow = m_dtTDRTraceTable.Rows[iIndex];
                if ((bool)dataRow["  "])
				{
					strMemory = dataRow["    "].ToString();
					// The label is parsed after its first character, so "M7" gives slot 7;
					// Convert.ToByte throws for text that is not a number from 0 to 255.
					byMemory = Convert.ToByte(strMemory.Substring(1));
					if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.CleanStorage(byMemory))
					{
						dataRow["   "] = null;
						dataRow[" "] = null;
						bClean = true;
					}
				}
			}

			// Complete is set whether or not any slot was cleaned, so the timer applies the
			// CleanStorage branch in every case.
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)EnmMessageType.Complete;
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput
                ("TraceLoad.cs", "CleanTDRDeviceStorage", "The process completed.", "MsgType", "USBCommWrapper.Completed");

			// Returns true when at least one slot was cleaned.
			return bClean;
		}
	}
}
