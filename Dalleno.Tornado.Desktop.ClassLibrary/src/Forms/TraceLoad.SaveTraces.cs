#region namespace

using System;
using System.Threading;
using System.Diagnostics;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

#endregion namespace
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    /// <summary>
    /// Summary description for TraceLoad.
    /// </summary>
    public partial class TraceLoad : System.Windows.Forms.Form
    {
        #region Load & Save

        /// <summary>
        /// Runs the progress bar to its end on the calling thread, stepping by 10 every 10 ms, then
        /// restores Step to PROGRESSSTEP and resets Value to 0 for the next run. If PROGRESSMAX
        /// were 100 and Value started at 0, that takes ten steps and about 100 ms.
        /// </summary>
        private void EndProgress()
        {
            ultraProgressBar2.Step = 10;

            while (true)
            {
                // The limit is tested before stepping, so a bar that is already full is reset at
                // once with no step.
                if (ultraProgressBar2.Value >= PROGRESSMAX)
                {
                    ultraProgressBar2.Step = PROGRESSSTEP;
                    ultraProgressBar2.Value = 0;
                    break;
                }
                Thread.Sleep(10);
                ultraProgressBar2.PerformStep();
            }
        }

        /// <summary>
        /// Public entry point that empties the grids and signals shutdown through Clear before
        /// closing.
        /// </summary>
        public void CloseWindow()
        {
            Clear();
            this.Close();
        }

        private void Clear()
        {
            // The wait cursor and the WAIT_TIME pause come before the DataSets are emptied.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);

            DataSet ds;

            // An unbound grid has a null DataSource and is skipped, so Clear also works before any
            // data is loaded.
            ds = (DataSet)m_grdProjectTraceList.DataSource;
            if (ds != null)
                ds.Clear();

            ds = (DataSet)m_grdTraceList.DataSource;
            if (ds != null)
                ds.Clear();

            ds = (DataSet)m_grdSelectedProjectTraceList.DataSource;
            if (ds != null)
                ds.Clear();

            ds = (DataSet)m_grdSelectedTraceToMemory.DataSource;
            if (ds != null)
                ds.Clear();

            // The exit flag is set before the event is signalled, so code woken by the event sees
            // the flag already set.
            m_bThreadExit = true;
            m_evtTraceEvent.Set();

            // Also empties the trace manager's display list, so no trace display entries remain
            // from this form.
            managerApplicationManager.TDRTraceMgr.TraceDisplayInfoList.Clear();

            this.Close();
        }

        private void btnClose_Click_1(object sender, System.EventArgs e)
        {
            Clear();
            this.Close();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);

            // The radio buttons pick the direction. If neither is checked, only the wait cursor
            // and pause take effect.
            if (radDownload.Checked)
                SaveTraceToTraceXpert();
            else if (radUpload.Checked)
                SaveTraceToTDR();
        }

        private void SaveTraceToTraceXpert()
        {
            // The monitor label is "btnDownload_Click" although this method is called from
            // btnSave_Click.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "btnDownload_Click", "Beginning of the function");

            Cursor.Current = Cursors.WaitCursor;

            // Hides the row selectors of band 1 (the child band) in the project grid.
            this.m_grdProjectTraceList.DisplayLayout.Bands[1].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

            DataSet dsTrace;
            DataSet dsProject;
            DataSet dsSelection;

            DataTable dtTrace;
            DataTable dtProject;
            DataTable dtMultTrace;
            DataTable dtTraceSnap;

            string strSelectedProjectKey = "";
            string strSelectedProjectName = "";

            dsTrace = (DataSet)m_grdTraceList.DataSource;
            dsProject = (DataSet)m_grdProjectTraceList.DataSource;
            dsSelection = (DataSet)m_grdSelectedProjectTraceList.DataSource;

            // DataTableCollection's string indexer returns null for a missing table name. Only the
            // Trace and Project tables are checked for null below.
            dtTrace = dsTrace.Tables["Trace"];
            dtProject = dsProject.Tables["Project"];
            dtMultTrace = dsProject.Tables["Trace"];
            dtTraceSnap = dsSelection.Tables["Trace"];

            if (dtTrace == null || dtProject == null)
                return;

            // The column named by two spaces is the row's check box. The first checked project
            // wins and any later checked projects are ignored.
            for (int indx = 0; indx < dtProject.Rows.Count; indx++)
            {
                if ((bool)dtProject.Rows[indx]["  "])
                {
                    strSelectedProjectKey = dtProject.Rows[indx]["ProjectKey"].ToString();
                    strSelectedProjectName = dtProject.Rows[indx][Column_ProjectName].ToString();
                    break;
                }
            }

            // An empty key means no project row is checked.
            if (strSelectedProjectKey == "")
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectProject"));
                return;
            }

            bool bTraceFound = false;

            // Every checked row in the selection grid must have a non-blank trace name. The first
            // blank name stops the save with a message.
            for (int indx = 0; indx < dtTraceSnap.Rows.Count; indx++)
            {
                if ((bool)dtTraceSnap.Rows[indx]["  "])
                {
                    string strTraceName = dtTraceSnap.Rows[indx][Column_TraceName].ToString();

                    if (strTraceName.Trim() == "")
                    {
                        MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegGiveTraceNameToSave"));
                        return;
                    }

                    bTraceFound = true;
                }
            }

            if (!bTraceFound)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectTraceForProject"));
                return;
            }

            // These fields carry the selection to ValidateLinkedTracesForDownload and to the work
            // started by the event below.
            m_dtTXTraceTable = dtMultTrace;
            m_dtSelTraceTable = dtTraceSnap;
            m_strSelectedProjectKey = strSelectedProjectKey;
            m_strSelectedProjectName = strSelectedProjectName;

            // A broken link pair stops the save before any status text, timer or action is set.
            if (!ValidateLinkedTracesForDownload())
                return;

            this.lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegSaveTraceToTraceXpert") + "...";
            this.timer1.Start();
            m_enTraceAction = TraceActionEnum.SaveTraceToTraceXpert;
            m_evtTraceEvent.Set();
        }

        /// <summary>
        /// Uses m_dtTDRTraceTable as the form already holds it; this method does not assign it, and
        /// a null value ends the method silently.
        /// </summary>
        private void SaveTraceToTDR()
        {
            Cursor.Current = Cursors.WaitCursor;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "btnUpload_Click", "Beginning of the function");

            DataSet dsTrace = (DataSet)m_grdTraceList.DataSource;
            DataSet dsProject = (DataSet)m_grdProjectTraceList.DataSource;
            DataSet dsSelection = (DataSet)m_grdSelectedTraceToMemory.DataSource;

            m_dtTXTraceTable = dsProject.Tables["Trace"];
            m_dtSelTraceTable = dsSelection.Tables["Trace"];

            // A missing table returns without a message.
            if (m_dtTDRTraceTable == null || m_dtTXTraceTable == null ||
                m_dtSelTraceTable == null)
                return;

            bool bTraceFound = false;

            // At least one checked row is needed in the project grid's Trace table.
            for (int indx = 0; indx < m_dtTXTraceTable.Rows.Count; indx++)
            {
                if ((bool)m_dtTXTraceTable.Rows[indx]["  "])
                {
                    bTraceFound = true;
                    break;
                }
            }

            if (!bTraceFound)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectTraceFromTraceXpert"));
                return;
            }

            bTraceFound = false;

            // At least one checked row is also needed in the TDR table. Each message tells the
            // user which side lacks a selection.
            for (int indx = 0; indx < m_dtTDRTraceTable.Rows.Count; indx++)
            {
                if ((bool)m_dtTDRTraceTable.Rows[indx]["  "])
                {
                    bTraceFound = true;
                    break;
                }
            }

            if (!bTraceFound)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectMemoryFromTDR"));
                return;
            }

            // Linked traces are checked only after both sides have a selection.
            if (!ValidateLinkedTracesForUpload())
                return;

            this.lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegSaveTraceToTDR") + "...";

            this.timer1.Start();
            m_enTraceAction = TraceActionEnum.SaveTraceToTDR;
            m_evtTraceEvent.Set();
        }

        /// <summary>
        /// This function checks whether the traces linked to each other are downloaded into trace xpert
        /// </summary>
        /// <returns></returns>
        private bool ValidateLinkedTracesForDownload()
        {
            for (int indx = 0; indx < m_dtSelTraceTable.Rows.Count; indx++)
            {
                if ((bool)m_dtSelTraceTable.Rows[indx]["  "])
                {
                    // The memory text comes from the column named by four spaces, while the
                    // partner lookup below compares against the "Memory" column.
                    string strMemory = m_dtSelTraceTable.Rows[indx]["    "].ToString();

                    if (strMemory.Contains("/"))
                    {
                        // For example "M1/2" gives strMemory1 "M1" and strMemory2 "M2". A checked
                        // row whose Memory is "M2" is then required, and the message asks the user
                        // to select "M2/1".
                        string[] strSplit = strMemory.Split('/');

                        if (strSplit.Length >= 2)
                        {
                            string strMemory1 = strSplit[0];
                            string strMemory2 = "M" + strSplit[1];

                            bool bFound = false;

                            // Only a row that both matches and is checked counts. A matching
                            // unchecked row leaves bFound false.
                            for (int innerIndex = 0; innerIndex < m_dtSelTraceTable.Rows.Count; innerIndex++)
                            {
                                if (strMemory2 == m_dtSelTraceTable.Rows[innerIndex]["Memory"].ToString())
                                {
                                    if ((bool)m_dtSelTraceTable.Rows[innerIndex]["  "])
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }
                            }

                            if (!bFound)
                            {
                                MessageBox.Show(strMemory1 + " links to " + strMemory2 +
                                    ". Please select " + strMemory2 + "/" + strMemory1.Substring(1));
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads m_dtSelTraceTable, set by SaveTraceToTDR. Every row is checked, not only checked
        /// rows. For each row with a linked trace, the partner must be in the same table, and both
        /// or neither must have a memory location.
        /// </summary>
        private bool ValidateLinkedTracesForUpload()
        {
            string strTraceKey;
            string strMemory;

            for (int indx = 0; indx < m_dtSelTraceTable.Rows.Count; indx++)
            {
                string strLinkedTraceKey;
                string strProjectName;
                string strTraceName;
                string strLinkedProjectName;
                string strLinkedTraceName;

                strTraceKey = m_dtSelTraceTable.Rows[indx]["TraceKey"].ToString();
                strMemory = m_dtSelTraceTable.Rows[indx]["    "].ToString();

                // An empty linked key means the trace has no partner, so the row is skipped.
                managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(strTraceKey, out strLinkedTraceKey);

                if (strLinkedTraceKey == "")
                    continue;

                // Project and trace names for both traces are fetched only to build the error
                // messages.
                managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strTraceKey,
                    out strProjectName, out strTraceName);
                // verify whether the selected trace is downloaded
                managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strLinkedTraceKey,
                    out strLinkedProjectName, out strLinkedTraceName);

                bool bFound = false;

                // verify whether the trace is present in from list
                for (int innerIndex = 0; innerIndex < m_dtSelTraceTable.Rows.Count; innerIndex++)
                {
                    string strLinkedTraceKeyTem;
                    string strLinkedMemoryTem;

                    strLinkedTraceKeyTem = m_dtSelTraceTable.Rows[innerIndex]["TraceKey"].ToString();
                    strLinkedMemoryTem = m_dtSelTraceTable.Rows[innerIndex]["    "].ToString();

                    // A matching key counts as present. If both memories are empty, the pair
                    // passes with no message.
                    if (strLinkedTraceKey == strLinkedTraceKeyTem)
                    {
                        bFound = true;
                        if (strMemory != "" || strLinkedMemoryTem != "")
                        {
                            // Both memories are set, so the pair is valid. The break leaves only
                            // the inner loop, and the outer loop goes on to the next row.
                            if (strMemory != "" && strLinkedMemoryTem != "")
                                break;

                            // Exactly one of the pair has a memory location. For example, this row
                            // has "M3" and the partner has none.
                            MessageBox.Show("[" + strProjectName + "/" + strTraceName + "] and [" +
                                strLinkedProjectName + "/" + strLinkedTraceName +
                                    "] are linked to each other. Please assign memory locations to both of them.");
                            return false;
                        }
                    }
                }

                if (!bFound)
                {
                    // A missing partner is an error only when this row has a memory location. An
                    // unassigned row may leave its partner out.
                    if (strMemory != "")
                    {
                        MessageBox.Show("[" + strProjectName + "/" + strTraceName + "] links to [" +
                            strLinkedProjectName + "/" + strLinkedTraceName + "]. Please add [" +
                            strLinkedProjectName + "/" + strLinkedTraceName + "]");
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion Load & Save


        #region connect to USB device
        private void btnDisconnect_Click(object sender, System.EventArgs e)
        {
            // Closes the port through the trace manager's USB manager.
            managerApplicationManager.TDRTraceMgr.TraceUSBMgr.CloseComPortEx();
        }

        private void btnConnect_Click_2(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(WAIT_TIME);
            // The completion flag is reset before MakeConnection starts.
            m_bProcessCompleted = false;
            MakeConnection();
        }
        #endregion
        #region Trace list picture panel

        /// <summary>
        /// Paint handler with no drawing, so the tab page uses its default painting.
        /// </summary>
        private void ultraTabPageControl4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
        #endregion

        private void m_grdProjectTraceList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string strTraceKey;

            // SelectRow returns the grid row under the mouse position in e, or null.
            UltraGridRow row = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdProjectTraceList, e);

            // With no row under the pointer, the previous tooltip stays in place.
            if (row == null)
                return;

            // Only rows with more than four cells are read for a TraceKey. Other rows clear the
            // tooltip.
            if (row.Cells.Count > 4)
            {
                strTraceKey = row.Cells["TraceKey"].Value.ToString();

                string strTemp;                
                managerApplicationManager.TDRTraceDataMgr.GetTraceDataDisplayString(strTraceKey,out strTemp);
                toolTip1.SetToolTip(m_grdProjectTraceList, strTemp);
            }
            else
            {
                toolTip1.SetToolTip(m_grdProjectTraceList, "");
            }
        }

        private void m_grdSelectedProjectTraceList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {                        
            UltraGridRow row = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdSelectedProjectTraceList, e);            
            string strDisplayMessage="";
            if (row == null)
            {
                toolTip1.SetToolTip(m_grdSelectedProjectTraceList, "");
                return;
            }
            // Rows with at least eight cells are looked up by their Memory value through
            // FindTraceData. If the lookup fails or the row is shorter, the tooltip is cleared.
            if (row.Cells.Count >= 8)
            {
                string strMemory = row.Cells["Memory"].Value.ToString();
                TDRTraceData trace = FindTraceData(strMemory);

                if (trace == null)
                {
                    toolTip1.SetToolTip(m_grdSelectedProjectTraceList, "");
                    return;
                }

                managerApplicationManager.TDRTraceDataMgr.GetTraceDataDisplayString(ref trace, out strDisplayMessage);
                toolTip1.SetToolTip(m_grdSelectedProjectTraceList, strDisplayMessage);
            }
            else
            {
                toolTip1.SetToolTip(m_grdSelectedProjectTraceList, "");
            }
        }

        private void m_grdSelectedTraceToMemory_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UltraGridRow row = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdSelectedTraceToMemory, e);
            string strDisPlayMessage="";
            // As in the project grid, a null row leaves the last tooltip unchanged.
            if (row == null)
                return;

            // Rows with more than four cells are treated as trace rows and described by TraceKey.
            if (row.Cells.Count > 4)
            {
                string strTraceKey = row.Cells["TraceKey"].Value.ToString();

                managerApplicationManager.TDRTraceDataMgr.GetTraceDataDisplayString(strTraceKey, out strDisPlayMessage);

                toolTip1.SetToolTip(m_grdSelectedTraceToMemory, strDisPlayMessage);
            }
            else
            {
                toolTip1.SetToolTip(m_grdSelectedTraceToMemory, "");
            }
        }

        /// <summary>
        /// Public wrapper so other code can enable or disable the form from any thread.
        /// </summary>
        public void EnableForm(bool enable)
        {
            SetEnable(enable);
        }

        private void SetEnable(bool enable)
        {
            // From a non-UI thread, the method calls itself again on the UI thread through Invoke,
            // which blocks until that call finishes.
            if (this.InvokeRequired)
            {
                SetEnableForm d = new SetEnableForm(SetEnable);

                this.Invoke(d, new object[] { enable });
            }
            else
            {
                this.Enabled = enable;
                // The main form is enabled or disabled together with this one.
                managerApplicationManager.MainForm.Enabled = enable;
                // On enabling, Activate brings focus back to this form.
                if (enable)
                    this.Activate();
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
