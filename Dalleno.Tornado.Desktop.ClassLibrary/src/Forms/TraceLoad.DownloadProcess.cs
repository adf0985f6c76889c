/*
 * Moves traces between the form's data tables, the trace list m_lstTraceDataList and the device
 * memories, and handles the wizard buttons that start those moves. The Start methods work through
 * the USB manager to upload selected traces into memory rows, read storage status, assign guids
 * and download memories, and they report through m_bSucceeded and m_strLastErrorMessage. When
 * these methods finish normally they set the manager's MsgType to completed. Memory ids are
 * strings such as "M3"; the byte sent to the device is the text after the first character, so "M3"
 * becomes 3. Some button handlers call the manager directly; others store an action in
 * m_enTraceAction and signal m_evtTraceEvent, and btnNext then waits on m_evtProcess for the ping
 * result. A download reads the checked memories first, then pairs linked traces through
 * PostDownloadProcess, fetching any linked memory that has not been read yet.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Threading;
using System.Net.NetworkInformation;
using System.Diagnostics;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Access.Enums;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public partial class TraceLoad : Form
    {
        // Save the selected items from the first grid to the second grid.
        // For upload, save to TDR
        private bool StartSaveTraceToTDRProcess()
        {
            // The method makes two passes over m_dtSelTraceTable. The first pass checks each
            // selected trace against the device model and drops the ones the user chooses not to
            // send. The second pass uploads each remaining trace into the memory row that matches
            // its "Memory" value.
            string strTraceKey;
            string strTraceMemoryID;
            string strLinkedTraceMemoryID;
            string strLinkedTraceKey;

            bool bFound;
            Byte bMemoryID;
            Byte bCrossSectionID;

            TDRTraceData TraceData = null;

            // Every CanTraceUpload call in the first pass checks against this model id, which is
            // read once.
            int iModelID = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.ModelID;

            // CanTraceUpload fills this through ref with the reason a trace cannot be uploaded; it
            // is only read after CanTraceUpload returns false.
            int ncode = 0;
            // The answer to each conversion prompt is cached for the rest of the run: "" means not
            // asked yet, "O" means Yes (keep the trace) and "S" means No (drop it). Because of the
            // cache, ten traces with the same code raise the dialog once.
            string selectPrompt = "";
            string selectPrompt3 = "";
            // After the first incompatibility warning has been shown and accepted, these flags
            // stay true, so later traces with the same code are dropped without a second dialog.
            bool isDDGNotifyDisplay = false;
            bool isSTEPNotifyDisplay = false;
            // The form stays disabled while prompts may appear, and each early return below
            // re-enables it before leaving.
            EnableForm(false);

            // Walking from the end means deleting the current row does not move the lower-index
            // rows that are still to be visited.
            for (int iIndex = m_dtSelTraceTable.Rows.Count - 1; iIndex >= 0; iIndex--)
            {
                // Rows with an empty four-space column have no target memory and are skipped in
                // both passes.
                if (m_dtSelTraceTable.Rows[iIndex]["    "].ToString() == "")
                    continue;
                strTraceKey = m_dtSelTraceTable.Rows[iIndex]["TraceKey"].ToString();
                strTraceMemoryID = m_dtSelTraceTable.Rows[iIndex]["Memory"].ToString();

                // A false result with a code that none of the cases below handle leaves the trace
                // selected, so the second pass still uploads it.
                if (!managerApplicationManager.TDRTraceMgr.TraceUSBMgr.CanTraceUpload(strTraceKey, iModelID, ref ncode))
                {
                    Console.WriteLine("Cannot upload: " + strTraceKey + " code=" + ncode);
                    switch (ncode)
                    {
                        case (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.Meg140To125:
                            System.Windows.Forms.DialogResult iResult;
                            if (selectPrompt == "")
                            {
                                // Cancel is the default button, so pressing Enter aborts the whole
                                // save.
                                iResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("Meg140to125"), managerApplicationManager.LangTranslation.GetText("MegTraceUploadIssue"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly);
                                
                                if (iResult == DialogResult.Cancel)
                                {
                                    // Cancel ends the save. MsgType is marked completed so the
                                    // exchange is closed, and false is returned. Rows already
                                    // dropped earlier in this pass stay dropped because their
                                    // deletions were accepted.
                                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
                                    EnableForm(true);
                                    return false;
                                }
                                else if (iResult == DialogResult.Yes)
                                {
                                    // Yes keeps this trace and every later trace with the same
                                    // code in the upload.
                                    selectPrompt = "O";
                                    
                                }
                                else
                                {
                                    // A YesNoCancel dialog that was not cancelled and not answered
                                    // Yes was answered No, so the traces with this code are
                                    // dropped.
                                    selectPrompt = "S";
                                   
                                }
                            }
                            break;
                        // The opposite conversion keeps its own cached answer in selectPrompt3, so
                        // the two questions are answered independently.
                        case (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.Meg125To140:
                            if (selectPrompt3 == "")
                            {
                                iResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("Meg125to140"), managerApplicationManager.LangTranslation.GetText("MegTraceUploadIssue"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly);
                                if (iResult == DialogResult.Cancel)
                                {
                                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
                                    EnableForm(true);
                                    return false;
                                }
                                else if (iResult == DialogResult.Yes)
                                {
                                    selectPrompt3 = "O";

                                }
                                else
                                {
                                    selectPrompt3 = "S";

                                }
                            }
                            break;
                        // Incompatible traces get a warning with OK and Cancel only. OK drops them
                        // and continues; Cancel aborts the save.
                        case (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.DDGNotCompatible:
                            if (!isDDGNotifyDisplay)
                            {
                                isDDGNotifyDisplay = true;

                                iResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDDGNotCompatible"), managerApplicationManager.LangTranslation.GetText("MegTraceUploadIssue"), 
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly);                                
                                if (iResult == DialogResult.Cancel)
                                {
                                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
                                    EnableForm(true);
                                    return false;
                                }
                            }
                            break;
                        case (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.STEPNotCompatible:
                            if (!isSTEPNotifyDisplay)
                            {
                                isSTEPNotifyDisplay = true;

                                iResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSTEPNotCompatible"), managerApplicationManager.LangTranslation.GetText("MegTraceUploadIssue"),
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly);
                                if (iResult == DialogResult.Cancel)
                                {
                                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
                                    EnableForm(true);
                                    return false;
                                }
                            }
                            break;
                    }
                    // This test decides whether the trace is dropped. For a conversion code the
                    // trace is dropped only if the cached answer is "S". For an incompatibility
                    // code the flag is already true when this point is reached, because Cancel
                    // returned earlier. Example: three traces with the first conversion code and a
                    // No answer are all dropped after one dialog.
                    if ((ncode == (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.Meg140To125 && selectPrompt.CompareTo("S") == 0) ||                         
                         ncode == (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.Meg125To140 && selectPrompt3.CompareTo("S") == 0 ||
                        ncode == (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.DDGNotCompatible && isDDGNotifyDisplay != false ||
                        ncode == (int)Dalleno.Tornado.Common.ClassLibrary.UploadStatus.STEPNotCompatible && isSTEPNotifyDisplay != false)
                    {
                        // Set the Check mark to false
                        for (int j= 0; j < m_dtTXTraceTable.Rows.Count; j++)
                        {
                            // Everything that drops the trace happens inside this match, so a key
                            // with no row in m_dtTXTraceTable stays selected.
                            if (m_dtTXTraceTable.Rows[j]["TraceKey"].ToString() == strTraceKey)
                            {
                                m_dtTXTraceTable.Rows[j]["  "] = false;

                                // Remove the element in the grid
                                for (int j0 = 0; j0 < m_dtSelTraceTable.Rows.Count; j0++)
                                {
                                    // Each selected row with this key is deleted. AcceptChanges
                                    // removes the row from Rows at once, and j0-- then re-checks
                                    // the row that moved into the freed index.
                                    if (m_dtSelTraceTable.Rows[j0]["TraceKey"].ToString().CompareTo(strTraceKey) == 0)
                                    {
                                        m_dtSelTraceTable.Rows[j0].Delete();
                                        j0--;
                                        m_dtSelTraceTable.AcceptChanges();
                                    }
                                }

                                for (int j1 = 0; j1 < m_dtTDRTraceTable.Rows.Count; j1++)
                                {
                                    // The memory row that this trace targeted loses its check
                                    // mark, so it is no longer shown as awaiting an upload.
                                    if (m_dtTDRTraceTable.Rows[j1]["    "].ToString() == strTraceMemoryID)
                                    {
                                        m_dtTDRTraceTable.Rows[j1]["  "] = false;
                                    }
                                }
                                // Only the first row in m_dtTXTraceTable with this key is handled.
                                break;
                            }
                        }
                    }                
                }
            }
            // The form is re-enabled before any device transfer starts; the uploads below do not
            // disable it.
            EnableForm(true);

            // The model id is logged in hex, so a model id of 26 prints as "0x1A".
            Console.WriteLine("upload to: 0x" + managerApplicationManager.TDRTraceMgr.TraceUSBMgr.ModelID.ToString("X"));
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartSaveTraceToTDRProcess", "Beginning of the function");
                 
                // Write traces thru to TraceLoader
                for (int iIndex = 0; iIndex < m_dtSelTraceTable.Rows.Count; iIndex++)
                {
                    // Rows were removed in the first pass, so this loop sees only traces that
                    // passed the checks or whose code was not handled.
                    if (m_dtSelTraceTable.Rows[iIndex]["    "].ToString() == "")
                        continue;

                    strTraceKey = m_dtSelTraceTable.Rows[iIndex][Column_TraceName].ToString();
                    strTraceKey = m_dtSelTraceTable.Rows[iIndex]["TraceKey"].ToString();
                    strTraceMemoryID = m_dtSelTraceTable.Rows[iIndex]["Memory"].ToString();
                    // The linked memory and key are set only for traces that have a cross-section
                    // partner; an empty key means the trace has none.
                    strLinkedTraceMemoryID = m_dtSelTraceTable.Rows[iIndex]["LinkedMemory"].ToString();
                    strLinkedTraceKey = m_dtSelTraceTable.Rows[iIndex]["LinkedTraceKey"].ToString();
   
                    bFound = false;
                    // This finds the memory row whose four-space column equals the trace's target
                    // memory, for example "M4".
                    for (int j = 0; j < m_dtTDRTraceTable.Rows.Count; j++)
                    {
                        if (m_dtTDRTraceTable.Rows[j]["    "].ToString() == strTraceMemoryID)
                        {
                            // Convert.ToByte turns "M4" into 4. Text past 255 or containing
                            // non-digits makes it throw, and this method does not catch that.
                            bMemoryID = Convert.ToByte(strTraceMemoryID.Substring(1));
                            
                            // With no linked trace the cross-section id is sent as 0. Otherwise it
                            // is the linked memory number, for example 7 for "M7".
                            if (strLinkedTraceKey == "")
                            {
                                m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.RetrieveAndUploadTraceData(strTraceKey, bMemoryID, 0, out TraceData);
                            }
                            else
                            {
                                strLinkedTraceMemoryID = m_dtSelTraceTable.Rows[iIndex]["LinkedMemory"].ToString();
                                bCrossSectionID = Convert.ToByte(strLinkedTraceMemoryID.Substring(1));
                                m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.RetrieveAndUploadTraceData(strTraceKey, bMemoryID, bCrossSectionID, out TraceData);
                            }
                            
                            // The first failure stops the pass without marking MsgType completed.
                            // Traces uploaded before it have already left the selection; the rest
                            // stay selected.
                            if (!m_bSucceeded)
                            {
                                m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                                return false;
                            }
                            
                            // The uploaded data replaces the list entry for the same memory
                            // string, or is appended if there is none.
                            if (TraceData != null)
                                FindMemoryAndAddTraceData(ref TraceData);
                            
                            // The memory row now shows the uploaded trace: its key, the guid and
                            // trace images, device key "1", and no check mark.
                            m_dtTDRTraceTable.Rows[j]["TraceKey"] = strTraceKey; 
                            m_dtTDRTraceTable.Rows[j]["   "] = m_imgGuid;
                            m_dtTDRTraceTable.Rows[j][" "] = m_imgTrace; 
                            m_dtTDRTraceTable.Rows[j]["TDRDeviceKey"] = "1";
                            m_dtTDRTraceTable.Rows[j]["  "] = false;

                            bFound = true;
                            break;
                        }
                    }
                    // iIndex-- makes the loop re-visit the row that moved into the deleted row's
                    // place. The current-row reference moves to the new first row, or becomes null
                    // when the table is empty.
                    if (bFound)
                {
                    m_dtSelTraceTable.Rows[iIndex].Delete();
                    iIndex--;
                    m_dtSelTraceTable.AcceptChanges();
                    if (m_dtSelTraceTable.Rows.Count == 0)
                        m_drSelectedTraceToMemoryRow = null;
                    else
                        m_drSelectedTraceToMemoryRow = m_dtSelTraceTable.Rows[0];
                }

                // The check mark in m_dtTXTraceTable is cleared for this key even when no matching
                // memory row was found and the trace stays selected.
                for (int j = 0; j < m_dtTXTraceTable.Rows.Count; j++)
                    {
                        if (m_dtTXTraceTable.Rows[j]["TraceKey"].ToString() == strTraceKey)
                        {
                            m_dtTXTraceTable.Rows[j]["  "] = false;

                            break;
                        }
                    }
                }

            // MsgType is set to completed only on this normal exit; the failure return inside the
            // loop skips it.
            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartSaveTraceToTDRProcess", "The process completed.", "MsgType", "USBCommWrapper.Completed");
            // The current-row reference is set again here because the first pass can empty the
            // table without the second pass ever running its own update.
            if (m_dtSelTraceTable.Rows.Count == 0)
                m_drSelectedTraceToMemoryRow = null;
            else
                m_drSelectedTraceToMemoryRow = m_dtSelTraceTable.Rows[0];

            return true;
        }

        /// <summary>
        /// Asks the device for its storage status. The data stays in the USB manager and this
        /// method reports only success. On failure it copies the manager's error text and leaves
        /// MsgType unchanged.
        /// </summary>
        private bool RetrieveStorageStatus()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "RetrieveStorageStatus", "Beginning of the function");

            m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GetStorageStatus();
            if (!m_bSucceeded)
            {
                m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                return false;
            }


            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "RetrieveStorageStatus", "The process completed.", "MsgType", "USBCommWrapper.Completed");
            return true;
        }

        /// <summary>
        /// Gives a guid to each memory row that shows a trace image but no guid image, then shows
        /// the guid image on that row. The first device failure stops the loop; rows handled before
        /// it keep their new image.
        /// </summary>
        private bool StartAssignGuidProcess()
        {
            Byte bMemoryID;
            string strMemoryID;

            for(int j=0; j<m_dtTDRTraceTable.Rows.Count; j++)
            {
                if (m_dtTDRTraceTable.Rows[j][" "] != null)
                {
                    strMemoryID = m_dtTDRTraceTable.Rows[j]["    "].ToString();
                    // Dropping the first character turns "M5" into 5, the memory number sent to
                    // AssignGuid.
                    strMemoryID = strMemoryID.Substring(1);
                    bMemoryID = Convert.ToByte(strMemoryID);

                    // A DBNull cell reads as an empty string, so a row is sent only when its
                    // one-space column is filled and its three-space column is blank.
                    if (m_dtTDRTraceTable.Rows[j][" "].ToString() != "" && m_dtTDRTraceTable.Rows[j]["   "].ToString() == "")
                    {
                        m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.AssignGuid(bMemoryID);
                        if (!m_bSucceeded)
                        {
                            m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                            return false;
                        }
                        m_dtTDRTraceTable.Rows[j]["   "] = m_imgGuid;
                    }
                }            
            }

            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
            return true;
        }

        /// <summary>
        /// Downloads each checked memory row into m_lstTraceDataList and names each download
        /// "Import" followed by a sequence number. It posts LD_TRACE_DOWNLOAD for each memory and
        /// then resolves linked traces. Any exception, including a bad cast of a check cell, is
        /// caught and returns false with the exception's message.
        /// </summary>
        private bool StartDownloadProcess()
        {
            bool bReturn = false;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcess", "Beginning of the function");

            try
            {
                // The list is cleared first, so after the run it holds only this download's
                // traces.
                m_lstTraceDataList.Clear();
                // The default-name information is loaded once, before the sequence numbers are
                // requested inside the loop.
                managerApplicationManager.TDRTraceDataMgr.RetrieveDefaultTraceNameInfo();

                Byte bMemoryID;
                string strMemoryID;
                TDRTraceData TraceData;
                int iFileNameNo;
                for (int j = 0; j < m_dtTDRTraceTable.Rows.Count; j++)
                {
                    // The two-space column holds the check mark; a DBNull there fails the cast and
                    // lands in the catch.
                    if ((bool)m_dtTDRTraceTable.Rows[j]["  "] == true)
                    {
                        strMemoryID = m_dtTDRTraceTable.Rows[j]["    "].ToString();
                        strMemoryID = strMemoryID.Substring(1);
                        bMemoryID = Convert.ToByte(strMemoryID);

                        // LoadTrace and DestIndex are set again before each download, so every
                        // memory is read with the same settings.
                        managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LoadTrace = true;
                        managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DestIndex = 0;

                        // A failed download returns false before linked traces are resolved.
                        // Traces already read stay in the list, and their messages have already
                        // been posted.
                        m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DownloadTraceData(bMemoryID);
                        if (!m_bSucceeded)
                        {
                            m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                            return false;
                        }
                        
                        // The result is read from the manager's TraceData after the download and
                        // then renamed; a sequence number of 4 gives "Import4".
                        TraceData = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceData;
                        iFileNameNo = managerApplicationManager.TDRTraceDataMgr.FindAvailableDefaultTraceNameSequenceNumber();
                        TraceData.TraceName = "Import" + iFileNameNo.ToString();
                        FindMemoryAndAddTraceData(ref TraceData);

                        // The message carries zero as its first parameter and the memory number as
                        // its second, for example 6 for "M6".
                        IntPtr ModelID = System.IntPtr.Zero ;
                        IntPtr TraceMemoryID = new System.IntPtr((Int32)TraceData.MemoryID);
                        managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage((int)MonitorWndMsgs.LD_TRACE_DOWNLOAD, ModelID, TraceMemoryID);
                    }
                }

                // Links are resolved only after every checked memory has been read, so a partner
                // that was also checked is found in the list rather than downloaded again.
                PostDownloadProcess();

            }
            catch (Exception ex)
            {
                // The download has failed: the message is kept and the caller sees false.
                m_strLastErrorMessage = ex.Message;
                return false;
            }
            bReturn = true;
            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
            return bReturn;
        }

        /// <summary>
        /// Pairs traces that point at each other through IntermittentLink and writes each one's key
        /// into the other's LinkedTraceKey. A partner missing from the list is downloaded, named
        /// like the others, appended and announced with LD_TRACE_DOWNLOAD. The loop bound is
        /// re-read on each pass, so appended partners are visited too.
        /// </summary>
        private bool PostDownloadProcess()
        {
            try
            {
                TDRTraceData TraceData;
                TDRTraceData LinkedTraceData;
                int iFileNameNo;
                Byte bLinkedMemoryID;
                bool bFound;
                for (int j = 0; j < m_lstTraceDataList.Count; j++)
                {
                    TraceData = (TDRTraceData)m_lstTraceDataList[j];
                    // A link of 0 means the trace has no partner.
                    bLinkedMemoryID = TraceData.IntermittentLink;

                    if (bLinkedMemoryID != 0)
                    {
                        bFound = false;
                        for (int k = 0; k < m_lstTraceDataList.Count; k++)
                        {
                            LinkedTraceData = (TDRTraceData)m_lstTraceDataList[k];

                            // The partner is the first entry whose MemoryID equals the link byte.
                            if (LinkedTraceData.MemoryID == bLinkedMemoryID)
                            {
                                bFound = true;                                
                                TraceData.LinkedTraceKey = LinkedTraceData.TraceKey;
                                // Both traces get the other's key, so either one can be used to
                                // find its pair.
                                LinkedTraceData.LinkedTraceKey = TraceData.TraceKey;
                                break;
                            }
                        }

                        if (bFound == false)
                        {
                            // These settings match the ones StartDownloadProcess uses, so the
                            // partner is read the same way as a checked memory.
                            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LoadTrace = true;
                            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DestIndex = 0;

                            // A failed partner download ends the pairing with false. Pairs made
                            // before it keep their keys.
                            m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DownloadTraceData(bLinkedMemoryID);
                            if (!m_bSucceeded)
                            {
                                m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                                return false;
                            }

                            LinkedTraceData = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceData;
                            iFileNameNo = managerApplicationManager.TDRTraceDataMgr.FindAvailableDefaultTraceNameSequenceNumber();
                            LinkedTraceData.TraceName = "Import" + iFileNameNo.ToString();

                            TraceData.LinkedTraceKey = LinkedTraceData.TraceKey;
                            LinkedTraceData.LinkedTraceKey = TraceData.TraceKey;

                            // The partner is appended directly because the search above has
                            // already shown that no entry has its memory id.
                            m_lstTraceDataList.Add(LinkedTraceData);
                            IntPtr ModelID = System.IntPtr.Zero;
                            IntPtr TraceMemoryID = new System.IntPtr((Int32)bLinkedMemoryID);
                            // For a partner downloaded here, the message's second parameter is the
                            // link byte, which is the partner's memory number.
                            managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage((int)MonitorWndMsgs.LD_TRACE_DOWNLOAD, ModelID, TraceMemoryID);

                        }
                            
                    }
 
                }
            }
            catch (Exception ex)
            {
                m_strLastErrorMessage = ex.Message;
                return false;
            }
         

            return true;
        }

        /// <summary>
        /// Shows which memory is being loaded; memory 3 shows the LoadingTrace text followed by "
        /// M3".
        /// </summary>
        public void ShowLoadTraceProgress(int iMemoryID)
        {
            lblCOMStatus.Text = LoadingTrace + " M" + iMemoryID.ToString();
        }

        /// <summary>
        /// Rebuilds m_lstTraceDataList from the device before an upload, with one entry per storage
        /// slot. Slot j is memory j+1. First every Used slot is given a guid. Then each non-Empty
        /// slot is downloaded. Empty slots and failed downloads become placeholders with an empty
        /// key and the memory string.
        /// </summary>
        private bool StartDownloadProcessForUpload()
        {
            byte[] arrStorageData;
            byte traceState;

            bool bRet = false;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcessForUpload", "Beginning of the function");

            m_bSucceeded = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GetStorageStatus();
            if (!m_bSucceeded)
            {
                m_strLastErrorMessage = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage;
                return false;
            }

            arrStorageData = managerApplicationManager.TDRTraceMgr.TraceUSBMgr.StorageData;

            // Storage data that is missing or shorter than PROGRESSMAX returns false at once, with
            // no error message and no MsgType change.
            if (arrStorageData == null || arrStorageData.Length < PROGRESSMAX)
                return false;
            try
            {
                byte memoryId;
                for (int j = 0; j < arrStorageData.Length; j++)
                {
                    // The slot index starts at 0 while memory numbers start at 1, so slot 0 is
                    // memory 1.
                    memoryId = (byte)(j + 1);
                    traceState = arrStorageData[j];
                    // Only Used slots get a guid. Empty, Unused and any other state are passed
                    // over in this loop, and the AssignGuid result is not checked.
                    switch (traceState)
                    {
                        case (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Empty:
                            break;
                        case (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Unused:
                            break;
                        case (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Used:
                            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.AssignGuid(memoryId);
                            break;
                    }
                }

                m_lstTraceDataList.Clear();
                for (int j = 0; j < arrStorageData.Length; j++)
                {
                    memoryId = (byte)(j + 1);
                    traceState = arrStorageData[j];

                    // Only Empty slots skip the download; Unused and any other state are read from
                    // the device.
                    if (traceState == (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Empty)
                    {
                        TDRTraceData TraceData = new TDRTraceData();
                        TraceData.TraceKey = "";
                        TraceData.MemoryIDStr = "M" + memoryId.ToString();
                        m_lstTraceDataList.Add(TraceData);
                    }
                    else
                    {
                        // A failed download does not stop the loop; the placeholder keeps the list
                        // position in step with the memory number.
                        if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DownloadTraceData(memoryId) == false)
                        {
                            TDRTraceData TraceData = new TDRTraceData();
                            TraceData.TraceKey = "";
                            TraceData.MemoryIDStr = "M" + memoryId.ToString();
                            m_lstTraceDataList.Add(TraceData);
                        }
                        else
                        {
                            // The list takes the manager's TraceData object as returned after this
                            // download.
                            m_lstTraceDataList.Add(managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceData);
                        }
                    }
                }

               
                bRet = true;
            }
            catch (Exception ex)
            {
                m_strLastErrorMessage = ex.Message;
                bRet = false;
            }

            // MsgType is set to completed after both success and a caught exception, so the
            // exchange is closed either way.
            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.MsgType = (int)USBCommWrapperMessages_Recieve.USBCommWrapper_Completed;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcessForUpload", "The process completed.", "MsgType", "USBCommWrapper.Completed");

            return bRet;
        }

        /// <summary>
        /// Puts a trace into m_lstTraceDataList at the position of the first entry with the same
        /// MemoryIDStr, or appends it if there is none. It returns true only when an entry was
        /// replaced. Example: with placeholders for M1, M2 and M3, data for M2 replaces the entry
        /// at index 1 and true is returned.
        /// </summary>
        private bool FindMemoryAndAddTraceData(ref TDRTraceData TraceData)
        {
            TDRTraceData TDRTraceDataTmp;
            bool bRet = false;

            for (int i = 0; i < m_lstTraceDataList.Count; i++)
            {
                TDRTraceDataTmp = (TDRTraceData)m_lstTraceDataList[i];
                if (TDRTraceDataTmp.MemoryIDStr == TraceData.MemoryIDStr)
                {
                    m_lstTraceDataList.RemoveAt(i);
                    m_lstTraceDataList.Insert(i, TraceData);
                    bRet = true;
                    break;
                }
            }

            if (bRet == false)
                m_lstTraceDataList.Add(TraceData);

            return bRet;
        }

        /// <summary>
        /// Returns the first entry whose MemoryIDStr equals the given string, such as "M2", or null
        /// if none matches.
        /// </summary>
        private TDRTraceData FindTraceData(string strMemoryID)
        {
            TDRTraceData TDRTraceDataTmp;

            for (int i = 0; i < m_lstTraceDataList.Count; i++)
            {
                TDRTraceDataTmp = (TDRTraceData)m_lstTraceDataList[i];
                if (TDRTraceDataTmp.MemoryIDStr == strMemoryID)
                    return TDRTraceDataTmp;
            }

            return null;
        }

        /// <summary>
        /// The click handler reads Checked after the box has toggled, so the new state decides
        /// whether all device traces are checked or unchecked.
        /// </summary>
        private void chkCheckAll_Click(object sender, EventArgs e)
        {
            if (chkCheckAll.Checked)
                CheckAllTDRDeviceTraces();
            else
                UncheckAllTDRDeviceTraces();
        }

        /// <summary>
        /// Does the same for the selected-traces grid, using that grid's own check-all box.
        /// </summary>
        private void chkSelectedCheckAll_Click(object sender, EventArgs e)
        {
            if (chkSelectedCheckAll.Checked)
                CheckAllSelectedTraces();
            else
                UncheckAllSelectedTraces();
        }

        /// <summary>
        /// Counts the checked rows in the "Trace" table behind m_grdTraceList and asks for
        /// confirmation. It uses the singular message for one row and the plural for more. On
        /// confirmation it hands CleanStorage to the trace action handler.
        /// </summary>
        private void btnCleanMemory_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "btnCleanMemory_Click", "Beginning of the function");
            
            DataSet dsGrid;
            DataTable dtGrid;
            bool bExist;
            int iNoOfMemorySelected=0;
            
            dsGrid = (DataSet)m_grdTraceList.DataSource;
            dtGrid = dsGrid.Tables["Trace"];
            if (dtGrid == null)
                return;

            bExist = false;
            for (int j = 0; j < dtGrid.Rows.Count; j++)
            {
                // The two-space column holds each row's check mark.
                if ((bool)dtGrid.Rows[j]["  "] == true)
                {
                    bExist = true;
                    iNoOfMemorySelected++;
                }
            }

            if (bExist == false)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectMemoryToClean"));
                return;
            }

            if (iNoOfMemorySelected == 1)
            {
                // No is the default button, so pressing Enter cancels the clean.
                if (MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWantCleanMemory"), 
                    "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
            }
            else
            {
                if (MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWantCleanMemories"),
                    "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
            }
            
            // The action is stored before the event is set, so whatever wakes on m_evtTraceEvent
            // sees CleanStorage.
            lblCOMStatus.Text = "";
            timer1.Start();
            m_enTraceAction = TraceActionEnum.CleanStorage;
            m_evtTraceEvent.Set();

            return;
        }
        
        /// <summary>
        /// Steps back one tab and resets Next to its "Next" state. Next then enables and Prev
        /// disables until another step forward.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Go to the First Tab.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            btnNext.Enabled = true;
            btnPrev.Enabled = false;
            btnNext.Text = managerApplicationManager.LangTranslation.GetText("MegNext");
            btnNext.Tag = "Next";

            lblLoadTraceIndicator.Visible = false;
            lblCOMStatus.Text = "";

            int iActiveTab = TabControl.ActiveTab.Index;

            switch(iActiveTab)
            {
                case 0: // FIRST Tab
                    break;
                case 1:
                    break;
            }
            // The tab index is decreased without a lower bound; going below the first tab depends
            // on Prev being disabled there.
            iActiveTab--;

            TabControl.Tabs[iActiveTab].Selected = true;
        }

        /// <summary>
        /// Moves forward one tab when Next is tagged "Next". It then pings the device and waits for
        /// the result. If the upload/download choice has changed, it rebuilds the grids for the new
        /// direction and starts a storage status read.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Go to the next tab, starts the transaction.

            btnPrev.Enabled = true;
            btnNext.Enabled = false;

            if (btnNext.Tag.ToString() == "Next")
            {
                // Go to the second tab; on it (after a change of direction there) Next reads the
                // memories again.
                int iActiveTab = TabControl.ActiveTab.Index;
                // The index is clamped to the last tab: from tab 0 of two tabs it goes to tab 1,
                // and on the last tab it stays there.
                iActiveTab = Math.Min(iActiveTab + 1, TabControl.Tabs.Count - 1);
                TabControl.Tabs[iActiveTab].Selected = true;
            }
            else if (btnNext.Tag.ToString() == "Restart")
            {
            }
            

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcess", "Before start TraceActionEnum.Ping");
            // The ping action and its time value are stored before the event is signalled.
            m_iMilliSeconds = 2500;
            m_enTraceAction = TraceActionEnum.Ping;
            m_evtTraceEvent.Set();
                       
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcess", "Before  m_evtProcess.WaitOne(2500)");
            m_evtProcess.Reset();
            // This waits up to 3500 ms for m_evtProcess and then reads m_bSucceeded.
            m_evtProcess.WaitOne(3500);
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "StartDownloadProcess", "After  m_evtProcess.WaitOne(2500)", "m_bSucceeded", m_bSucceeded.ToString()); 
            // If the ping did not succeed, the handler shows the disconnected text and returns
            // with Next still disabled.
            if (m_bSucceeded == false)
            {
                lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegDisconnected");
                return;
            }
          

            Thread.Sleep(WAIT_TIME);
            // m_iMilliSeconds is set back to 0 after the ping; only the ping set it to 2500.
            m_iMilliSeconds = 0;
            
            if (radDownload.Checked == true)
            {

                // A change is recorded only when the chosen direction differs from the previous
                // one. The first Next with download chosen counts as a change, because both
                // previous flags start false.
                if (m_bPrevDownloadSelected != radDownload.Checked)
                {
                    m_bDownloadAndUploadSwitched = true;
                    m_bPrevDownloadSelected = true;
                    m_bPrevUploadSelected = false;
                }
            }
            else if (radUpload.Checked == true)
            {

                if (m_bPrevUploadSelected != radUpload.Checked)
                {
                    m_bDownloadAndUploadSwitched = true;
                    m_bPrevDownloadSelected = false;
                    m_bPrevUploadSelected = true;
                }
            }


            // The grids are rebuilt only after a direction change; otherwise the current lists are
            // kept and the indicator is shown.
            if (m_bDownloadAndUploadSwitched == true)
            {
                m_bDownloadAndUploadSwitched = false;
                lblLoadTraceIndicator.Text = "";
                lblLoadTraceIndicator.BringToFront();
                lblLoadTraceIndicator.Visible = true;
                btnCleanMemory.Enabled = false;
                btnSave.Enabled = false;

                chkCheckAll.Enabled = false;
                chkCheckAll.Checked = false;
                chkSelectedCheckAll.Enabled = false;
                chkSelectedCheckAll.Checked = false;

                DataSet dsGrid = (DataSet)m_grdTraceList.DataSource;
                DataTable dtTable;
                dtTable = dsGrid.Tables["Trace"];
                // Clearing the "Trace" table empties the device list before the storage status
                // read fills it again.
                dtTable.Clear();

                if (radDownload.Checked == true)
                {
                    BuildTraceXpertProjectListForDownload();
                    m_grdSelectedProjectTraceList.BringToFront();
                    dsGrid = (DataSet)m_grdSelectedProjectTraceList.DataSource;
                    if (dsGrid != null)
                        dsGrid.Clear();
                    // The grid is unbound before the build method sets up its data source again.
                    m_grdSelectedProjectTraceList.DataSource = null;
                    BuildSelectedProjectAndTraceListForDownload("", "");

                    btnLoadTrace.Enabled = true;
                    // Traces from an earlier download or upload are dropped from the list when
                    // download is chosen.
                    m_lstTraceDataList.Clear();
                    lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegProjectAndTraceForDownload");                    
                    btnSave.Enabled = false;
                    btnSave.Text = "<< " + managerApplicationManager.LangTranslation.GetText("MegSaveToTraceXpert");
                    btnCreateProject.Enabled = true;

                }
                else // Upload
                {
                    BuildTraceXpertProjectAndTraceListForUpload();
                    grpUpload.BringToFront();
                    dsGrid = (DataSet)m_grdSelectedTraceToMemory.DataSource;
                    if (dsGrid != null)
                        dsGrid.Clear();
                    m_grdSelectedTraceToMemory.DataSource = null;

                    // The selection table for upload is rebuilt empty, so earlier choices of
                    // traces and memories are not carried over.
                    BuildSelectedTraceToMemoryDataTableForUpload();
                    m_grdSelectedProjectTraceList.SendToBack();
                    btnLoadTrace.Enabled = false;
                    lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegTraceAndMemoryForUpload");                    
                    btnSave.Enabled = false;
                    btnSave.Text = managerApplicationManager.LangTranslation.GetText("MegSaveToTDR") + " >>";
                    btnCreateProject.Enabled = false;

                }

                // The device list for the new direction is filled by the RetrieveStorageStatus
                // action, which is triggered here.
                m_enTraceAction = TraceActionEnum.RetrieveStorageStatus;
                timer1.Start();
                m_evtTraceEvent.Set();

            }
            else
            {
                lblLoadTraceIndicator.Visible = true;
            }      

        }

        /// <summary>
        /// Resets the check-all boxes and the selected-trace table, then starts loading the traces.
        /// </summary>
        private void btnLoadTrace_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);          
            lblLoadTraceIndicator.Text = "";
            lblLoadTraceIndicator.SendToBack();
            
            chkCheckAll.Enabled = false;
            chkCheckAll.Checked = false;
            chkSelectedCheckAll.Enabled = false;
            chkSelectedCheckAll.Checked = false;
            lblCOMStatus.Text = LoadingTrace;
            ClearSelectedTraces();
            StartLoadTraceProcess();
        }

        /// <summary>
        /// Empties the "Trace" table of the selected-project grid and does nothing when the grid
        /// has no data set or no such table.
        /// </summary>
        private void ClearSelectedTraces()
        {
            DataSet dsGrid;
            DataTable dtTable;

            dsGrid = (DataSet)m_grdSelectedProjectTraceList.DataSource;
            if (dsGrid != null)
            {                
                dtTable = dsGrid.Tables["Trace"];
                if (dtTable != null)
                    dtTable.Clear();
            }
        }

        private void btnConnect_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);
            MakeConnection();
        }

        /// <summary>
        /// Assigns a guid to the memory of the first checked row only; row index j maps to memory
        /// j+1. On success the row gets TraceKey "1" and the first image of imageList1. On failure
        /// the manager's error text is shown.
        /// </summary>
        private void btnAssignGuid_Click(object sender, EventArgs e)
        {
            DataSet dsGrid;
            DataTable dtTable;

            dsGrid = (DataSet)m_grdTraceList.DataSource;
            dtTable = dsGrid.Tables["Trace"];

            if (dtTable == null)
                return;

            Byte bDestAddress = 0;

            int j = 0;
            for (; j < dtTable.Rows.Count; j++)
            {
                if ((bool)dtTable.Rows[j]["  "] == true)
                {
                    // Row 2 maps to memory 3. Adding 1 keeps 0 free to mean "no row checked".
                    bDestAddress = (Byte)(j + 1);
                    break;
                }
            }

            // A value of 0 means no row was checked, because the loop ran without finding one.
            if (bDestAddress == 0)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectTraceFromTDR"));
                return;
            }

            if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.AssignGuid(bDestAddress) == true)
            {
                dtTable.Rows[j]["TraceKey"] = "1";
                dtTable.Rows[j]["   "] = imageList1.Images[0];
            }
            else
            {
                MessageBox.Show(managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LastErrorMessage);
            }
        }

        /// <summary>
        /// Advances the progress bar one step every 10 ms until its value reaches 10, and blocks
        /// the calling thread while it does.
        /// </summary>
        private void StartProgress()
        {
            while (ultraProgressBar2.Value < 10)
            {
                Thread.Sleep(10);
                ultraProgressBar2.PerformStep();
            }
        }

    }
}
