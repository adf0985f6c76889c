/*
 * Runs the trace transfer form's grids and buttons in two modes set by radDownload and radUpload.
 * In download mode, checking a row in m_grdTraceList inserts it, in memory order, into the table
 * behind m_grdSelectedProjectTraceList. In upload mode, checking traces under a project in
 * m_grdProjectTraceList queues them, and a click in m_grdSelectedTraceToMemory picks the row that
 * the next memory check in m_grdTraceList fills. Mouse-down handlers store the clicked key, memory
 * ID, row and name in fields that later handlers read. Switching mode clears all three tables,
 * sets the action to Ping and signals m_evtTraceEvent; closing sets m_bThreadExit and signals it
 * again.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Timers;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Images;
using Dalleno.Tornado.Device.Measurement;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public partial class TraceLoad : Form
	{
		private void m_grdSelectedTraceToMemory_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			/// Purpose: this function is called when mouse down on the grid.

			/// Local variables.
			UltraGridRow grdSelectedRow;

			/// Main function.
			m_strSelectedTraceKey = "";
			// Both fields are reset before the hit test, so a click that misses a row or lands on
			// a short row leaves no stale selection for the double-click or memory handlers.
			m_strSelectedMemoryID = "";

			// SelectRow resolves the row under the mouse point in e; null means the click hit no
			// row and the handler ends with the fields already cleared.
			grdSelectedRow = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdSelectedTraceToMemory, e);
			if (grdSelectedRow == null)
				return;

            // Rows with four or fewer cells are not treated as trace rows here, so no key or
            // memory ID is read from them.
            if (grdSelectedRow.Cells.Count <= 4)
			{
				m_strSelectedTraceKey = "";
				return;
			}

			// The grid's DataSource is read as a DataSet whose TDRTrace.TABLE_NAME table holds the
			// same rows, so the matching DataRow can be kept and later written to directly.
			DataSet grdDataSetTemp = (DataSet)m_grdSelectedTraceToMemory.DataSource;
			DataTable dt = grdDataSetTemp.Tables[TDRTrace.TABLE_NAME];
			
			m_strSelectedTraceKey = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
			m_strSelectedMemoryID = grdSelectedRow.Cells[TDRTrace.COLUMN_SELECTEDTRACETOMEMORY_SELECTEDMEMORY].Value.ToString();
			// Linear search for the first DataRow whose trace key equals the clicked one;
			// m_grdTraceList_MouseDown later reads and writes this row. If no row matches,
			// m_drSelectedTraceToMemoryRow keeps whatever row it held before.
			for (int index = 0; index < dt.Rows.Count; index++)
			{
				if (m_strSelectedTraceKey == dt.Rows[index][TDRTrace.COLUMN_TraceKey].ToString())
				{
					m_drSelectedTraceToMemoryRow = dt.Rows[index];
					break;
				}
			}
		}

		/// <summary>
		/// Deletes the first row in the selected trace-to-memory table whose trace key matches.
		/// strTraceMemory only gates the call: an empty key or empty memory makes it a no-op, and
		/// it plays no part in the match.
		/// </summary>
		private void RemoveTraceFromSelectedTraceToMemoryList(string strTraceKey, string strTraceMemory)
		{
			/// Purpose: this function removes trace from Selected Trace-to-Memory list.

			/// Local variables.     
			DataSet dsGridRecord;
			DataTable dtTrace;

			/// Main function.
			if (strTraceMemory == "" || strTraceKey == "")
				return;

			//Assign window3["Trace"] to a dataset object
			dsGridRecord = (DataSet)this.m_grdSelectedTraceToMemory.DataSource;
			// A grid with no bound DataSet, or a DataSet without the trace table, is treated as
			// nothing to remove.
			if (dsGridRecord == null)
			{
				return;
			}

			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			if (dtTrace == null)
			{
				return;
			}

			for (int index = 0; index < dtTrace.Rows.Count; ++index)
			{
				if (dtTrace.Rows[index][TDRTrace.COLUMN_TraceKey].ToString() == strTraceKey)
				{
					// Delete followed at once by AcceptChanges removes the row from the collection
					// instead of leaving it marked Deleted. The break stops after the first match,
					// so a duplicate key further down stays.
					dtTrace.Rows[index].Delete();
					dtTrace.AcceptChanges();
					break;
				}
			}
		}

		/// <summary>
		/// Same removal as RemoveTraceFromSelectedTraceToMemoryList, but against
		/// m_grdSelectedProjectTraceList; it is the download-mode undo of
		/// AddTraceToSelectedProjectTraceList.
		/// </summary>
		private void RemoveTraceFromSelectedProjectTraceList(string strTraceKey, string strTraceMemory)
		{
			/// Purpose: this function removes trace from SelectedProjectTraceList.

			/// Local variables.     
			DataSet dsGridRecord;
			DataTable dtTrace;

			/// Main function.
			if (strTraceMemory == "" || strTraceKey == "")
				return;

			//Assign window3["Trace"] to a dataset object
			dsGridRecord = (DataSet)this.m_grdSelectedProjectTraceList.DataSource;
			if (dsGridRecord == null)
			{
				return;
			}

			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			if (dtTrace == null)
			{
				return;
			}

			for (int index = 0; index < dtTrace.Rows.Count; ++index)
			{
				if (dtTrace.Rows[index][TDRTrace.COLUMN_TraceKey].ToString() == strTraceKey)
				{
					dtTrace.Rows[index].Delete();
					dtTrace.AcceptChanges();
					break;
				}
			}
		}

		/// <summary>
		/// Adds a device trace to the download list in ascending memory order, or re-selects the
		/// row already holding that memory. Memory strings are parsed by dropping their first
		/// character and converting the rest to an int, so both the argument and every existing
		/// TraceMemory value must have that form or Convert.ToInt32 throws.
		/// </summary>
		private void AddTraceToSelectedProjectTraceList(string strTraceKey, string strTraceMemory)
		{
			/// Purpose: this function adds select trace to SelectedProjectTraceList.

			/// Local variables.      
			DataSet dsGridRecord; 
			DataTable dtTrace;
			DataRow drTrace;
			string strMemory;
			int iMemory, iInsertPos;
			bool bFoundMemory = false;
			bool bChangeAllCheckBox = true;       

			/// Main function.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "AddTraceToSelectedProjectTraceList", "Beginning of the function");
			if (strTraceMemory == "" || strTraceKey == "")
				return;

			// Before touching the target list, scans every row of m_grdTraceList; only when all
			// SELECT values are true is chkCheckAll ticked, so checking the last unchecked trace
			// makes the header box follow.
			dsGridRecord = (DataSet)this.m_grdTraceList.DataSource;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			for (int index = 0; index < dtTrace.Rows.Count; ++index)
			{
				if (!(bool)dtTrace.Rows[index][TDRTrace.COLUMN_SELECT])
				{
					bChangeAllCheckBox = false;
					break;
				}
			}
			if (bChangeAllCheckBox)
				chkCheckAll.Checked = true;

			iMemory = Convert.ToInt32(strTraceMemory.Substring(1)); 
			dsGridRecord = (DataSet)this.m_grdSelectedProjectTraceList.DataSource;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			// If a row for this memory already exists, setting its SELECT flag is all that is
			// done; no second row is added for the same memory.
			for (int index = 0; index < dtTrace.Rows.Count; ++index)
			{
				if (dtTrace.Rows[index][TDRTrace.COLUMN_TraceMemory].ToString() == strTraceMemory)
				{
					dtTrace.Rows[index][TDRTrace.COLUMN_SELECT] = true;
					bFoundMemory = true;
					break;
				}
			}

			if (bFoundMemory)
				return;

			// Determine where to inert the row
			iInsertPos = 0;
			int iTDRTraceMemoryCounter = 0;
			// Walks the rows until one has a larger memory number. Example with existing memories
			// numbered 1, 3, 7 and a new 5: the loop stops at index 2 because 7 > 5, so the new
			// row goes in at position 2, between 3 and 7.
			for (iTDRTraceMemoryCounter = 0; iTDRTraceMemoryCounter < dtTrace.Rows.Count; ++iTDRTraceMemoryCounter)
			{
				strMemory = dtTrace.Rows[iTDRTraceMemoryCounter][TDRTrace.COLUMN_TraceMemory].ToString();
				int currentTDRMemoryValue = Convert.ToInt32(strMemory.Substring(1));
				int selectTDRMemoryValue = Convert.ToInt32(strTraceMemory.Substring(1));
				if (currentTDRMemoryValue > selectTDRMemoryValue)
					break;
			}
			iInsertPos = iTDRTraceMemoryCounter;
			// When no larger number was found the counter equals Rows.Count, and one is added to
			// it. For 1, 3, 7 and a new 9 the position becomes 4, past the end, and
			// DataRowCollection.InsertAt then appends the row at the end.
			if (iTDRTraceMemoryCounter == dtTrace.Rows.Count)
				++ iInsertPos;
			// The new row starts with empty name, notes and project key and is tied to the form's
			// ProjectID. It is inserted already selected, and the grid is rebound so the new
			// position shows.
			drTrace = dtTrace.NewRow();
			drTrace[TDRTrace.COLUMN_TraceKey] = strTraceKey;
			drTrace[TDRTrace.COLUMN_TraceMemory] = strTraceMemory;
			drTrace[Column_TraceName] = "";
			drTrace["Notes"] = "";
			drTrace[TDRTrace.COLUMN_ProjectID] = ProjectID;
			drTrace[TDRTrace.COLUMN_ProjectKey] = "";
			drTrace[TDRTrace.COLUMN_SELECT] = true;
			dtTrace.Rows.InsertAt(drTrace, iInsertPos);
			dtTrace.AcceptChanges();
			m_grdSelectedProjectTraceList.DataBind();
		}

		/// <summary>
		/// Unlike the remove helpers, this loop has no break, so every row with the given trace key
		/// is updated. Selecting fills TraceMemory only when it is empty and never overwrites an
		/// existing memory. Deselecting clears both memory and trace name.
		/// </summary>
		private void UpdateSelectedTraceList(bool bSelected, string strTraceKey, string strTraceMemory)
		{
			/// Purpose: this function updates selection state.

			/// Local variables.      
			DataSet dsGridRecord; 
			DataTable dtTrace;
			int iMemory;

			dsGridRecord = (DataSet)this.m_grdSelectedProjectTraceList.DataSource;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			for (int index = 0; index < dtTrace.Rows.Count; ++index)
			{
				if (dtTrace.Rows[index][TDRTrace.COLUMN_TraceKey].ToString() == strTraceKey)
				{
					if (bSelected)
					{
						if (dtTrace.Rows[index][TDRTrace.COLUMN_TraceMemory].ToString() == "")
						{
							dtTrace.Rows[index][TDRTrace.COLUMN_TraceMemory] = strTraceMemory;
							iMemory = Convert.ToInt32(strTraceMemory.Substring(1));
                            dtTrace.Rows[index][Column_TraceName] = "";
						}
					}
					else
					{
						dtTrace.Rows[index][TDRTrace.COLUMN_TraceMemory] = "";
                        dtTrace.Rows[index][Column_TraceName] = "";
					}
				}
			}
		}
		
		/// <summary>
		/// Relies on m_grdSelectedProjectTraceList_MouseDown, which runs before the double-click,
		/// to set m_strSelectedTraceKey, m_strSelectedMemoryID and m_strSelectedTraceName; an empty
		/// key means the last click hit no trace row.
		/// </summary>
		private void m_grdSelectedProjectTraceList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.toolTip1.SetToolTip(m_grdSelectedProjectTraceList, "");

			if (m_strSelectedTraceKey == "")
				return;

			/// Local variables.
			EditTraceInfo dlg;
			string strTracemName, strCableID, strNote, strDate;
			DateTime dateTime;

			// Existing TDRTraceData for the memory seeds the dialog. Without it the dialog starts
			// with the current time and empty cable ID and note, while the trace name still comes
			// from the clicked row.
			TDRTraceData data = FindTraceData(m_strSelectedMemoryID);
			if (data != null)
			{
				dlg = new EditTraceInfo(managerApplicationManager);
				dlg.Trace = m_strSelectedTraceName;
				dlg.CableID = data.CableID;
				dlg.DateTime = data.DateTime;
				dlg.Date = data.DateTime.ToShortDateString();
				dlg.Hour = data.DateTime.Hour;
				dlg.Minute = data.DateTime.Minute;
				dlg.Second = data.DateTime.Second;
				dlg.Note = data.Note;
			}
			else
			{
				dlg = new EditTraceInfo(managerApplicationManager);
				dlg.Trace = m_strSelectedTraceName;
				dlg.CableID = "";
				dateTime = DateTime.Now;
				dlg.DateTime = dateTime;
				dlg.Date = dateTime.ToShortDateString();
				dlg.Hour = dateTime.Hour;
				dlg.Minute = dateTime.Minute;
				dlg.Second = dateTime.Second;
				dlg.Note = "";
			}
			dlg.StartPosition = FormStartPosition.CenterScreen;
			DialogResult dr = dlg.ShowDialog();

			if (dr == DialogResult.OK)
			{
				strTracemName = dlg.Trace;
				strCableID = dlg.CableID;
				strNote = dlg.Note;
				strDate = dlg.Date;
				dateTime = dlg.DateTime;
				// The date text read from dlg.Date is replaced by DateTimeToString's formatting of
				// dlg.DateTime, so the stored string always follows the dialog's DateTime value.
				managerApplicationManager.TDRTraceMgr.DateTimeToString(ref dateTime, out strDate);
				// m_grdSelectedRow is set only when the last mouse-down landed outside a checkbox.
				// It is cleared after use, so a second edit needs a new click before the grid
				// cells are updated.
				if (m_grdSelectedRow != null)
				{
					m_grdSelectedRow.Cells[Column_TraceName].Value = strTracemName;
					m_grdSelectedRow.Cells[Column_Note].Value = strNote;
					m_grdSelectedRow = null;
				}

				// When no record exists, one is created under the clicked memory ID and added to
				// m_lstTraceDataList, so the next double-click on that memory finds it through
				// FindTraceData.
				if (data == null)
				{
					data = new TDRTraceData();
					data.MemoryIDStr = m_strSelectedMemoryID;
					m_lstTraceDataList.Add(data);
				}
				data.TraceName = strTracemName;
				data.CableID = strCableID;
				data.Note = strNote;
				data.DateTimeString = strDate;
				data.DateTime = dateTime;
			}
		}
		
		/// <summary>
		/// Handles clicks in the download list: a click on the checkbox toggles it, and a click
		/// elsewhere stores the row, its name and its note for the double-click editor.
		/// </summary>
		private void m_grdSelectedProjectTraceList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			/// Purpose: this function is called when mouse down on the grid.

			/// Local variables.
			UltraGridRow grdSelectedRow;
			UltraGridCell cellCheckBox;
			string strSelectedTraceKey = "";
			string strTraceName = "";
			string strNoteName = "";

			/// Main function.
			m_strSelectedTraceKey = "";
			m_strSelectedMemoryID = "";

			grdSelectedRow = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdSelectedProjectTraceList, e);
			if (grdSelectedRow == null)
				return;

			// For a short row only the selected name is cleared; key and memory ID were already
			// reset above.
			if (grdSelectedRow.Cells.Count <= 4)
			{
				m_strSelectedTraceName = "";
				return;
			}
			
			strSelectedTraceKey = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
			m_strSelectedTraceKey = strSelectedTraceKey;
			// The memory ID comes from the "Memory" column, the key that FindTraceData and the
			// double-click editor use.
			m_strSelectedMemoryID = grdSelectedRow.Cells["Memory"].Value.ToString();

			cellCheckBox = managerApplicationManager.TDRTraceMgr.GetCheckBoxCell(ref m_grdSelectedProjectTraceList, e);
			if (cellCheckBox != null)
			{
				// Checking also calls SetSelectedCheckAllBox with the trace key, while unchecking
				// always clears chkSelectedCheckAll because at least one row is now unselected.
				if (!(bool)cellCheckBox.Value)
				{
					cellCheckBox.Value = true;
					SetSelectedCheckAllBox(true, strSelectedTraceKey);
				}
				else
				{
					cellCheckBox.Value = false;
                    chkSelectedCheckAll.Checked = false;
				}
			}
			else
			{
				m_grdSelectedRow = grdSelectedRow;
				strTraceName = grdSelectedRow.Cells[Column_TraceName].Value.ToString();
				strNoteName = grdSelectedRow.Cells[Column_Note].Value.ToString();
				m_strSelectedTraceName = strTraceName;
				m_strSelectedTraceNote = strNoteName;
			}
		}

		/// <summary>
		/// Handles clicks in the project tree. Rows with four or fewer cells are projects and rows
		/// with more are their traces; trace rows are acted on only in upload mode.
		/// </summary>
		private void m_grdProjectTraceList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			/// Purpose: this function is called when mouse down on the grid.

			/// Local variables.
			UltraGridRow grdSelectedRow;
			UltraGridCell cellCheckBox0, cellCheckBox;
			string strTraceKey, strTraceName, strLinkedTraceKey, strProjectKey, strProjectName, strMemory;
			string strModel;
			int iSelectedTraceToMemoryRows;

			ArrayList lstDC2 = new ArrayList();
			// Message prefix naming the model whose traces are refused; trace names and translated
			// texts are appended to it below.
			string strText = "TDR2000/2 ";

			/// Main function.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdProjectTraceList_MouseDown", "Beginning of the function");

			m_strSelectedTraceKey = "";

			grdSelectedRow = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdProjectTraceList, e);
			if (grdSelectedRow == null)
			{
				return;
			}

			if (grdSelectedRow.Cells.Count <= 4)
			{
				// A project is selected
				cellCheckBox0 = managerApplicationManager.TDRTraceMgr.GetCheckBoxCell(ref m_grdProjectTraceList, e);
				if (cellCheckBox0 == null)
					return;

				// Checking a project unchecks the previously checked project cell, so at most one
				// project box is ticked through this path; m_PrevTXProjectCell tracks it.
				if (!(bool)cellCheckBox0.Value)
				{
					cellCheckBox0.Value = true;
					if (cellCheckBox0 != m_PrevTXProjectCell && m_PrevTXProjectCell != null)
						m_PrevTXProjectCell.Value = false;
					m_PrevTXProjectCell = cellCheckBox0;

					strProjectKey = grdSelectedRow.Cells["ProjectKey"].Value.ToString();
					strProjectName = grdSelectedRow.Cells[Column_ProjectName].Value.ToString();

					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdProjectTraceList_MouseDown", "Before AddProjectToSelectedProjectTraceList() is called.", "strProjectKey", strProjectKey, "strProjectName", strProjectName);

					// In download mode only the project key and name are passed on. In upload mode
					// each child trace is handled one by one.
					if (radDownload.Checked)
						AddProjectToSelectedProjectTraceList(strProjectKey, strProjectName);
					else
					{
						for (int index = 0; index < cellCheckBox0.Row.ChildBands[0].Rows.Count; ++index)
						{
							strTraceKey = cellCheckBox0.Row.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
							strTraceName = cellCheckBox0.Row.ChildBands[0].Rows[index].Cells[Column_TraceName].Value.ToString();

							strLinkedTraceKey = cellCheckBox0.Row.ChildBands[0].Rows[index].Cells["LinkedTraceKey"].Value.ToString();

							managerApplicationManager.TDRTraceDataMgr.RetrieveTDRModel(strTraceKey, out strModel);

							// Traces whose model is TDR2000_2 are skipped and collected for the
							// message. Every other child is checked, queued for upload and
							// disables chkCheckAll.
							if (strModel == TDRModel.MODEL_NAME_TDR2000_2)
							{
								lstDC2.Add(strTraceName);
								continue;
							}

							cellCheckBox0.Row.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_SELECT].Value = true;
							AddTraceToSelectedTraceToMemoryListForUpload(strTraceKey, strTraceName, strLinkedTraceKey);
							chkCheckAll.Enabled = false;
						}

						// If any trace was refused, the project box is unchecked again and one
						// message lists the refused names. The traces that were accepted stay
						// queued and checked.
						if (lstDC2.Count > 0)
						{
							cellCheckBox0.Value = false;
							strText += managerApplicationManager.LangTranslation.GetText("MegTrace") + ": ";
							for (int index = 0; index < lstDC2.Count; index++)
							{
								strText += (string)lstDC2[index] + " ";
							}
							strText += managerApplicationManager.LangTranslation.GetText("MegCantLoadTo") + " TDR2000/3";
							MessageBox.Show(strText);
						}
					}

				}
				else
				{
					cellCheckBox0.Value = false;
					if (radDownload.Checked)
					{
						// Unchecking in download mode passes empty strings to
						// AddProjectToSelectedProjectTraceList.
						AddProjectToSelectedProjectTraceList("", "");
					}
					else
					{
						for (int index = 0; index < cellCheckBox0.Row.ChildBands[0].Rows.Count; ++index)
						{
							cellCheckBox0.Row.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_SELECT].Value = false;

							strTraceKey = cellCheckBox0.Row.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
							// Each child is removed from the upload queue. The out count of
							// remaining queued rows re-enables chkCheckAll when it reaches zero,
							// and a memory the trace held is unticked in the trace list.
							RemoveTraceFromSelectedTraceToMemoryListForUpdate(strTraceKey, out strMemory, out iSelectedTraceToMemoryRows);
							if (iSelectedTraceToMemoryRows == 0)
								chkCheckAll.Enabled = true;
							if (strMemory != "")
								UncheckMemoryInTDRTraceList(strMemory);
						}
					}
				}
			}
			else
			{
				// A single trace row is acted on only in upload mode and only when the click hit
				// its checkbox.
				if (radUpload.Checked)
				{
					cellCheckBox = managerApplicationManager.TDRTraceMgr.GetCheckBoxCell(ref m_grdProjectTraceList, e);
					if (cellCheckBox == null)
						return;

					strTraceKey = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
					strTraceName = grdSelectedRow.Cells[Column_TraceName].Value.ToString();
					strLinkedTraceKey = grdSelectedRow.Cells["LinkedTraceKey"].Value.ToString();
					strProjectKey = grdSelectedRow.Cells["ProjectKey"].Value.ToString();
					strProjectName = grdSelectedRow.Cells[Column_ProjectName].Value.ToString();

					m_strSelectedTraceKey = strTraceKey;

					if (!(bool)cellCheckBox.Value)
					{
						managerApplicationManager.TDRTraceDataMgr.RetrieveTDRModel(strTraceKey, out strModel);

						// A single TDR2000_2 trace is refused with a message and its box stays
						// unchecked.
						if (strModel == TDRModel.MODEL_NAME_TDR2000_2)
						{
							strText += managerApplicationManager.LangTranslation.GetText("MegTrace") + ": " + strTraceName + " ";
							strText += managerApplicationManager.LangTranslation.GetText("MegCantLoadTo") + " TDR2000/3";
							MessageBox.Show(strText);
							return;
						}

						cellCheckBox.Value = true;
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdProjectTraceList_MouseDown", "Before AddTraceToSelectedTraceToMemoryListForUpload() is called.", "strTraceKey", strTraceKey, "strTraceName", strTraceName);
						AddTraceToSelectedTraceToMemoryListForUpload(strTraceKey, strTraceName, strLinkedTraceKey);
						chkCheckAll.Enabled = false;

						// After a trace is added, the parent project box is ticked only when every
						// sibling trace is selected.
						bool bChangeCheckAll = true;
						for (int index = 0; index < grdSelectedRow.ParentRow.ChildBands[0].Rows.Count; ++index)
						{
							if (!(bool)grdSelectedRow.ParentRow.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_SELECT].Value)
							{
								bChangeCheckAll = false;
								break;
							}
						}
						if (bChangeCheckAll)
							grdSelectedRow.ParentRow.Cells[TDRTrace.COLUMN_SELECT].Value = true;
					}
					else
					{
						cellCheckBox.Value = false;
						RemoveTraceFromSelectedTraceToMemoryListForUpdate(strTraceKey, out strMemory, out iSelectedTraceToMemoryRows);
						if (iSelectedTraceToMemoryRows == 0)
						{
							chkCheckAll.Enabled = true;
						}
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdProjectTraceList_MouseDown", "After RemoveTraceFromSelectedTraceToMemoryListForUpdate() is called.", "strTraceKey", strTraceKey, "strTraceMemory", strMemory);
						if (strMemory != "")
							UncheckMemoryInTDRTraceList(strMemory);

						// After removal the parent box is cleared as soon as any sibling,
						// including the trace just unchecked, is unselected.
						bool bChangeCheckAll = true;
						for (int index = 0; index < grdSelectedRow.ParentRow.ChildBands[0].Rows.Count; ++index)
						{
							if (!(bool)grdSelectedRow.ParentRow.ChildBands[0].Rows[index].Cells[TDRTrace.COLUMN_SELECT].Value)
							{
								bChangeCheckAll = false;
								break;
							}
						}
						if (!bChangeCheckAll)
							grdSelectedRow.ParentRow.Cells[TDRTrace.COLUMN_SELECT].Value = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Handles checkbox clicks in the device trace list. In download mode it adds or removes
		/// the trace in the download list. In upload mode it assigns or frees this memory for the
		/// row chosen in m_grdSelectedTraceToMemory.
		/// </summary>
		private void m_grdTraceList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			/// Purpose: this function is called when mouse down on the grid.

			/// Local variables.
			UltraGridRow grdSelectedRow;
			UltraGridCell cellCheckBox;
			DataSet grdDataSetTemp;
			DataTable dt;
			string strTraceKey, strTraceMemory, strSelectedMemory;

			/// Main function.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdTraceList_MouseDown", "Beginning of the function");
			grdSelectedRow = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdTraceList, e);
			if (grdSelectedRow == null)
				return;

			cellCheckBox = managerApplicationManager.TDRTraceMgr.GetCheckBoxCell(ref m_grdTraceList, e);
			if (cellCheckBox == null)
				return;

			if (radDownload.Checked)
			{
				strTraceKey = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
				strTraceMemory = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceMemory].Value.ToString();
				if (!(bool)cellCheckBox.Value)
				{
					cellCheckBox.Value = true; 
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdTraceList_MouseDown", "Before AddTraceToSelectedProjectTraceList() is called.", "strTraceKey", strTraceKey, "strTraceMemory", strTraceMemory);
					AddTraceToSelectedProjectTraceList(strTraceKey, strTraceMemory);
				}
				else
				{
					cellCheckBox.Value = false; 
					// Unchecking any trace clears chkCheckAll, since the list is no longer fully
					// selected.
					chkCheckAll.Checked = false;
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdTraceList_MouseDown", "Before RemoveTraceFromSelectedProjectTraceList() is called.", "strTraceKey", strTraceKey, "strTraceMemory", strTraceMemory);
					RemoveTraceFromSelectedProjectTraceList(strTraceKey, strTraceMemory);
				}
			}
			else 
			{
				if (!(bool)cellCheckBox.Value)
				{
					grdDataSetTemp = (DataSet)m_grdSelectedTraceToMemory.DataSource;
					dt = grdDataSetTemp.Tables[TDRTrace.TABLE_NAME];

					strSelectedMemory = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceMemory].Value.ToString();
					// With nothing queued for upload and no memory on the clicked row, the click
					// is ignored and the box stays unchecked.
					if (dt.Rows.Count == 0 && strSelectedMemory == "")
						return;

					// The memory is assigned only if a queued row was picked earlier in
					// m_grdSelectedTraceToMemory; otherwise the box is still ticked below without
					// any assignment.
					if (m_drSelectedTraceToMemoryRow != null)
					{
						strTraceMemory = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceMemory].Value.ToString();
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdTraceList_MouseDown", "Before AddMemoryNameToSelectedTrace() is called.", "strTraceMemory", strTraceMemory);
						AddMemoryNameToSelectedTrace(strTraceMemory);
					}

					cellCheckBox.Value = true; 
				}				
				else
				{
					// Frees the memory recorded on the picked queued row, unticking it in this
					// list, and blanks that row's TraceMemory before removing the clicked memory's
					// name.
					if (m_drSelectedTraceToMemoryRow != null)
					{
						strTraceMemory = m_drSelectedTraceToMemoryRow[TDRTrace.COLUMN_SELECTEDTRACETOMEMORY_SELECTEDMEMORY].ToString();
						UncheckMemoryInTDRTraceList(strTraceMemory);
						m_drSelectedTraceToMemoryRow[TDRTrace.COLUMN_TraceMemory] = "";
					}
					strTraceMemory = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceMemory].Value.ToString();
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "m_grdTraceList_MouseDown", "Before RemoveMemoryNameFromSelectedTrace() is called.", "strTraceMemory", strTraceMemory);
					RemoveMemoryNameFromSelectedTrace(strTraceMemory);
					cellCheckBox.Value = false; 
					chkCheckAll.Checked = false;
				}
			}
		}
		
		/// <summary>
		/// Clears the grid tooltip while the pointer is over a checkbox or over a row with an empty
		/// trace key. Rows with exactly three cells are skipped.
		/// </summary>
		private void m_grdTraceList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			/// Purpose: this function is called when mouse moves on the grid.

			/// Local variables.
			UltraGridRow grdSelectedRow;
			UltraGridCell cellCheckBox;

			/// Main function.
			grdSelectedRow = managerApplicationManager.TDRTraceMgr.SelectRow(ref m_grdTraceList, e);
			if (grdSelectedRow == null)
				return;

			if (grdSelectedRow.Cells.Count == 3)
				return;
			
			cellCheckBox = managerApplicationManager.TDRTraceMgr.GetCheckBoxCell(ref m_grdTraceList, e);
			if (cellCheckBox != null)
			{
				this.toolTip1.SetToolTip(m_grdTraceList, "");
			}
			else
			{
				string strTraceKey;
				strTraceKey = grdSelectedRow.Cells[TDRTrace.COLUMN_TraceKey].Value.ToString();
				if (strTraceKey == "")
					this.toolTip1.SetToolTip(m_grdTraceList, "");
			}
		}

		/// <summary>
		/// Empties the trace table behind each of the three grids in order, keeping the table
		/// schemas. A grid without a DataSource ends the method, so the grids after it are left as
		/// they were.
		/// </summary>
		private void ClearData()
		{
			DataSet dsGridRecord; ;
			DataTable dtTrace;

			dsGridRecord = (DataSet)this.m_grdTraceList.DataSource;
			if (dsGridRecord == null)
				return;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			if (dtTrace != null)
				dtTrace.Clear();

			dsGridRecord = (DataSet)this.m_grdSelectedProjectTraceList.DataSource;
			if (dsGridRecord == null)
				return;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			if (dtTrace != null)
				dtTrace.Clear();

			dsGridRecord = (DataSet)this.m_grdSelectedTraceToMemory.DataSource;
			if (dsGridRecord == null)
				return;
			dtTrace = dsGridRecord.Tables[TDRTrace.TABLE_NAME];
			if (dtTrace != null)
				dtTrace.Clear();
		}

		/// <summary>
		/// Order matters: tables are cleared and the project list is rebuilt before the connection
		/// attempt, and m_enTraceAction is set to Ping before m_evtTraceEvent is signalled, so
		/// whatever waits on the event sees the new action.
		/// </summary>
		private void radDownload_Click(object sender, System.EventArgs e)
		{
			ClearData();
			btnCleanMemory.Enabled = true;

			radDownload.Checked = true;
			radUpload.Checked = false;
			chkCheckAll.Checked = true;
			chkCheckAll.Enabled = true;

			grpUpload.SendToBack();
			m_grdSelectedProjectTraceList.BringToFront();
			lblCOMStatus.Text = "";
			lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegProjectAndTraceForDownload");
			m_strSelectedTraceName = "";
			m_strSelectedTraceNote = "";
			btnCreateProject.Enabled = true;

			BuildTraceXpertProjectListForDownload();
			lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegConnectTDR") + "...";
						
			m_bProcessCompleted = false;
			this.StartProgress();

			// The ping counter is reset for each new connection attempt; timer1 is started before
			// the event is signalled.
			m_iPingCount = 0;
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "radDownload_Click", "Start to ping to TDR Device");
						
			timer1.Start();
			m_enTraceAction = TraceActionEnum.Ping;
			m_evtTraceEvent.Set();
		}

		/// <summary>
		/// Upload counterpart of radDownload_Click. It disables chkCheckAll and project creation,
		/// and brings grpUpload to the front with fill docking in place of the download list.
		/// </summary>
		private void radUpload_Click(object sender, System.EventArgs e)
		{
			ClearData();
			btnCleanMemory.Enabled = true;

			radUpload.Checked = true;
			radDownload.Checked = false;
			chkCheckAll.Enabled = false;
			chkCheckAll.Checked = false;

			grpUpload.Dock = DockStyle.Fill;
			grpUpload.BringToFront();
			this.m_grdSelectedProjectTraceList.SendToBack();
			lblCOMStatus.Text = "";
			lblDUIndicator.Text = managerApplicationManager.LangTranslation.GetText("MegTraceAndMemoryForUpload");
			m_strSelectedTraceName = "";
			m_strSelectedTraceNote = "";
			btnCreateProject.Enabled = false;

			BuildTraceXpertProjectAndTraceListForUpload();
			lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegConnectTDR") + "...";
						
			m_bProcessCompleted = false;
			this.StartProgress();

			m_iPingCount = 0;
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "radUpload_Click", "Start to ping to TDR Device");
						
			timer1.Start();
			m_enTraceAction = TraceActionEnum.Ping;
			m_evtTraceEvent.Set();
		}

		private void m_grdProjectTraceList_DoubleClick(object sender, System.EventArgs e)
		{
			return;
		}

		/// <summary>
		/// The wait cursor and Thread.Sleep(WAIT_TIME) run on the UI thread before the dialog
		/// opens. After a project is created, the list for the current mode is rebuilt so it
		/// appears.
		/// </summary>
		private void btnCreateProject_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Thread.Sleep(WAIT_TIME);			
			if (managerApplicationManager.PopupPaneMgr.ShowCreateProject() == DialogResult.OK)
			{
				if (radUpload.Checked)
					BuildTraceXpertProjectAndTraceListForUpload();
				else if (radDownload.Checked)
					BuildTraceXpertProjectListForDownload();
			}
		}

		/// <summary>
		/// m_bThreadExit is set before m_evtTraceEvent is signalled, so a waiter woken by the event
		/// sees the exit request. Application.DoEvents lets pending messages run before the COM
		/// port is closed.
		/// </summary>
		private void TraceLoad_FormClosing(object sender, FormClosingEventArgs e)
		{
			MakeConnection();
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.Uninitialize();
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.LBUSBStatus = null;
			managerApplicationManager.TDRTraceMgr.TraceLoadScreen = null;
			m_bThreadExit = true;
			m_evtTraceEvent.Set();
			managerApplicationManager.TDRTraceMgr.TraceLoadScreenCreated = false;
			Application.DoEvents();
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.CloseComPortEx();
		}

		private void btnConnect_Click(object sender, System.EventArgs e)
		{
			// The status bar reports "Connected" only when OpenComPortEx returns true; a failure
			// leaves it unchanged.
			if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.OpenComPortEx())
				managerApplicationManager.UpdateInfoInStatusBar((int)ApplicationStatusBarPaneType.DataMeasTDR, "Connected");
		}

		void btnPing_Click(object sender, System.EventArgs e)
		{
			// Each of these diagnostic buttons calls the matching TraceUSBMgr method directly and
			// ignores any result.
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.StartPing();
		}

		void btnGetVersionNumber_Click(object sender, System.EventArgs e)
		{
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GetVersionNumber();
		}

		void btnGetNumOfTraces_Click(object sender, System.EventArgs e)
		{
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GetNumOfTraces();
		}

		void btnDownLoadTest_Click(object sender, System.EventArgs e)
		{
			string strTrace = "";
			byte iTrace;
			if (strTrace == "")
				return;
			try
			{
				iTrace = Convert.ToByte(strTrace);
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				return;
			}
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.DownloadTraceData(iTrace);
		}

		void btnUploadTest_Click(object sender, System.EventArgs e)
		{
			string strTrace = "";
			byte iTrace;
			if (strTrace == "")
				return;
			try
			{
				iTrace = Convert.ToByte(strTrace);
			}
			catch(Exception ex)
			{
				m_strLastErrorMessage = ex.Message;
				return;
			}
			managerApplicationManager.TDRTraceMgr.TraceUSBMgr.UploadTraceData(iTrace);
		}

		/// <summary>
		/// Each call adds one to m_iSecondCount. Once it reaches MAX_WAIT_HALF_SECONDS while
		/// m_bSucceeded is still false, the process is marked complete, the status shows
		/// disconnected, Connect becomes visible and Next is disabled. Later calls keep counting
		/// and apply the same state again.
		/// </summary>
		private void CheckTimeRunningStatus()
		{
			m_iSecondCount++;

			if (m_iSecondCount >= MAX_WAIT_HALF_SECONDS && m_bSucceeded == false)
			{
				m_bProcessCompleted = true;
				lblLoadTraceIndicator.Text = "";
				lblLoadTraceIndicator.SendToBack();
				lblCOMStatus.Text = managerApplicationManager.LangTranslation.GetText("MegDisconnected");
				btnConnect.Visible = true;
				btnNext.Enabled = false;
			}
		}
	}
}
