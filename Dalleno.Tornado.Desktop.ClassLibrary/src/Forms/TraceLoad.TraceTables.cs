/*
 * Builds the ADO.NET DataSets that feed the form's Infragistics grids, and flips their check-box
 * column in bulk. A project grid shows a Project table with a related Trace table. A
 * single-project selection grid is filled through `AddProjectToSelectedProjectTraceList` or
 * `BuildSelectedProjectAndTraceListForDownload`. Rows come from queries run through
 * `managerApplicationManager.LoadRecord` with a `DbSelectInfo`, are copied into new tables with a
 * Boolean column named by two spaces, and are linked by a relation named "ProjectAndTrace" before
 * binding. The Project table must be added to a DataSet before any Trace builder runs, since those
 * builders look it up by name. The relation can only be added once both tables exist. The
 * InitializeLayout handlers hide and colour columns by the same names, so a column renamed here
 * must be renamed there too.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public partial class TraceLoad : System.Windows.Forms.Form
	{
		#region On TraceXpert Project, Check/Uncheck Control function
		/// <summary>
		/// Sets the two-space check column to true on every row of the Trace table bound to the
		/// selected grid. The DataSource cast and the table lookup are used unchecked, so this
		/// requires a bound DataSet that holds a "Trace" table.
		/// </summary>
		private void CheckAllSelectedTraces()
		{
			DataSet		dsTempDataSet;
			DataTable	dsTempTable;
			int			i;
			dsTempDataSet = (DataSet)m_grdSelectedProjectTraceList.DataSource;

			dsTempTable = dsTempDataSet.Tables["Trace"];
			for(i = 0; i < dsTempTable.Rows.Count; i++)
			{	
				dsTempTable.Rows[i]["  "]=true;
			}
		}

		/// <summary>
		/// Clears the check column on every Trace row of the selected grid, with the same
		/// precondition as `CheckAllSelectedTraces`.
		/// </summary>
		private void UncheckAllSelectedTraces()
		{
			DataSet		dsTempDataSet;
			DataTable	dsTempTable;
			int			i;
			dsTempDataSet = (DataSet)m_grdSelectedProjectTraceList.DataSource;

			dsTempTable = dsTempDataSet.Tables["Trace"];
			for(i = 0; i < dsTempTable.Rows.Count; i++)
			{	
				dsTempTable.Rows[i]["  "]=false;
			}
		}

		/// <summary>
		/// Checks only those rows of the trace list whose three-space column holds text, and leaves
		/// the other rows as they are. The download and upload branches do the same work on
		/// `m_grdTraceList`. If neither radio button is checked, nothing changes.
		/// </summary>
		private void CheckAllTDRDeviceTraces()
		{
			DataSet		dsTempDataSet;
			DataTable	dsTempTable;

            if (radDownload.Checked)
            {
                dsTempDataSet = (DataSet)m_grdTraceList.DataSource;

                dsTempTable = dsTempDataSet.Tables["Trace"];
                // A DataSet without a "Trace" table gives null here, and the method then stops
                // without touching any row.
                if (dsTempTable == null)
                    return;

                for (int i = 0; i < dsTempTable.Rows.Count; i++)
                {
                    // The three-space column and the two-space check column are different columns,
                    // because the spaces in the names count. ToString of DBNull is the empty
                    // string, so this test skips empty cells.
                    if (dsTempTable.Rows[i]["   "].ToString() != "")
                    {
                        dsTempTable.Rows[i]["  "] = true;
                    }
                }
            }
            else if (radUpload.Checked)
            {
                dsTempDataSet = (DataSet)m_grdTraceList.DataSource;
                dsTempTable = dsTempDataSet.Tables["Trace"];
                if (dsTempTable == null)
                    return;

                for (int i = 0; i < dsTempTable.Rows.Count; i++)
                {
                    if (dsTempTable.Rows[i]["   "].ToString() != "")
                    {
                        dsTempTable.Rows[i]["  "] = true;
                    }
                }
            }
		}

        /// <summary>
        /// Unchecks the rows of the trace list whose three-space column holds text. The table is
        /// fetched before the radio test, so a missing Trace table ends the method in either mode.
        /// If neither radio button is checked, no row changes.
        /// </summary>
        private void UncheckAllTDRDeviceTraces()
        {
            DataSet dsTempDataSet;
            DataTable dsTempTable;
            dsTempDataSet = (DataSet)m_grdTraceList.DataSource;

            dsTempTable = dsTempDataSet.Tables["Trace"];
            if (dsTempTable == null)
                return;
         
            if (radDownload.Checked)
            {
                for (int i = 0; i < dsTempTable.Rows.Count; i++)
                {
                    if (dsTempTable.Rows[i]["   "].ToString() != "")
                    {
                        dsTempTable.Rows[i]["  "] = false;
                    }
                }
            }
            else if (radUpload.Checked)
            {
                for (int i = 0; i < dsTempTable.Rows.Count; i++)
                {
                    if (dsTempTable.Rows[i]["   "].ToString() != "")
                    {
                        dsTempTable.Rows[i]["  "] = false;
                    }
                }
            }
        }
		#endregion On TraceXpert Project, Check/Uncheck Control function

		#region On TraceXpert - Project, build TraceXpert list function

		/// <summary>
		/// Rebuilds the project grid for upload, showing only projects that have traces, each with
		/// its trace rows beneath it. If either builder fails, the method returns before rebinding,
		/// and the grid keeps its old DataSource, already emptied by the Clear below.
		/// </summary>
		private void BuildTraceXpertProjectAndTraceListForUpload()
		{
            // Forgets the cells remembered from the previous binding, because every row they
            // belonged to is replaced below.
            m_PrevTXTraceCell = null;
            m_PrevTXProjectCell = null;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "BuildTraceXpertProjectAndTraceListForUpload", "Beginning of the function");
			if(m_grdProjectTraceList.DataSource!=null)
			{
				((DataSet)m_grdProjectTraceList.DataSource).Clear();
			}
			// The project table has to be built first, because `CreateTraceListDataTable` reads it
			// by name to know which projects to query.
			DataSet dsDataSet=new DataSet("TraceDataSet");
            if (!CreateProjectListDataTableWithTraces(ref dsDataSet))
                return;
			if (!CreateTraceListDataTable(ref dsDataSet))
				return;
			
			// The relation is added only after both tables exist. Its name becomes the band key
			// used two lines below.
			BuildTableRelation(ref dsDataSet);
			m_grdProjectTraceList.DataSource=dsDataSet;
			// Band 0 holds the project rows and band 1 holds the trace rows reached through the
			// relation.
			m_grdProjectTraceList.DisplayLayout.Bands[0].Override.RowSelectors=DefaultableBoolean.False;
			m_grdProjectTraceList.DisplayLayout.Bands["ProjectAndTrace"].Expandable=true;
			m_grdProjectTraceList.DisplayLayout.Bands[1].Override.RowSelectors=DefaultableBoolean.False;
			m_grdProjectTraceList.DataBind();
            // Expands every top-level project row, so each project's traces are visible at once.
            for (int i = 0; i < m_grdProjectTraceList.Rows.Count; i++)
            {
                m_grdProjectTraceList.Rows[i].Expanded = true;
            }
		}

        /// <summary>
        /// Rebuilds the project grid for download. It lists every project, including those without
        /// traces, and adds a Trace table that has columns but no rows. The result of
        /// `CreateTraceListDataTableWithoutData` is not checked, so the relation is always
        /// attempted.
        /// </summary>
        private void BuildTraceXpertProjectListForDownload()
        {
            m_PrevTXTraceCell = null;
            m_PrevTXProjectCell = null;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "BuildTraceXpertProjectListForDownload", "Beginning of the function");

            if (m_grdProjectTraceList.DataSource != null)
            {
                ((DataSet)m_grdProjectTraceList.DataSource).Clear();
            }
            DataSet dsDataSet = new DataSet("TraceDataSet");
            if (!CreateProjectListDataTable(ref dsDataSet))
                return;
            CreateTraceListDataTableWithoutData(ref dsDataSet);

            BuildTableRelation(ref dsDataSet);
            m_grdProjectTraceList.DataSource = dsDataSet;
            m_grdProjectTraceList.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;
            m_grdProjectTraceList.DisplayLayout.Bands["ProjectAndTrace"].Expandable = true;
            for (int i = 0; i < m_grdProjectTraceList.Rows.Count; i++)
            {
                m_grdProjectTraceList.Rows[i].Expanded = true;
            }
            m_grdProjectTraceList.DataBind();
        }

		/// <summary>
		/// Runs two queries: projects ordered by LastModified, and the ProjectKey values found in
		/// Trace. It then drops every project whose key is not among those values and copies the
		/// rest into a new "Project" table with the check column set to false. It returns false if
		/// either query fails, and only the second failure is logged.
		/// </summary>
		private bool CreateProjectListDataTableWithTraces(ref DataSet TraceDataSet)
		{
			DbSelectInfo dbSelOutParam;
			
			DataTable dtDataTable;
			DataColumn dataColumn;
			DataRow dataRow;
			bool blStatus;
			string strProjectKey;
			DataTable dtDataTable1;
			DataTable dtProjectAndTraceDataTable;
			bool blRecExists;
			int i, j, k;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CreateProjectListDataTableWithTraces", "Beginning of the function");

			dbSelOutParam = new DbSelectInfo();
			dbSelOutParam.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Select);
			dbSelOutParam.AddFromTables(new object[]{"Project"});
			dbSelOutParam.AddSelectColumn("Project","ProjectKey");
			dbSelOutParam.AddSelectColumn("Project","Name");	
			dbSelOutParam.AddOrderByTableColumn("Project","LastModified");	
			blStatus = managerApplicationManager.LoadRecord(ref dbSelOutParam);
			
			if (blStatus== false)
			{
				return false;
			}
			
			// Copy detaches the project rows from `dbSelOutParam`, which is cleared and reused for
			// the second query.
			dtDataTable=dbSelOutParam.DbDataSet.Tables[0].Copy();
			
			dbSelOutParam.Clear();
			dbSelOutParam.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Select);
			dbSelOutParam.AddFromTables(new object[]{"Trace"});
			dbSelOutParam.AddSelectColumn("Distinct Trace","ProjectKey");
		
			blStatus = managerApplicationManager.LoadRecord(ref dbSelOutParam);
			
			if (blStatus== false)
			{
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CreateProjectListDataTableWithTraces"
					, "after LoadRecord() is called.", "LastErrorMessage", managerApplicationManager.LastErrorMessage);

				return false;
			}
			
			dtDataTable1=dbSelOutParam.DbDataSet.Tables[0].Copy();
			
			dbSelOutParam.Clear();
			// Compares every project against every trace key, as strings. For example, projects
			// [A, B, C] with trace keys [A, C] leave [A, C].
			for(i=0;i<dtDataTable.Rows.Count;i++)
			{
				strProjectKey = dtDataTable.Rows[i]["ProjectKey"].ToString();
				blRecExists = false;
				for(j=0;j<dtDataTable1.Rows.Count;j++)
				{
					if(strProjectKey == dtDataTable1.Rows[j]["ProjectKey"].ToString())
					{
						blRecExists = true;
						break;
					}
				}
				if(blRecExists == false)
				{	
					// AcceptChanges removes the deleted row for good, so the next row moves down
					// into index i. `i--` makes the loop look at that index again. In the example,
					// deleting B at i=1 leaves [A, C], and C is then tested at i=1. Without
					// AcceptChanges, the row would stay in `Rows` as Deleted, and reading its
					// ProjectKey would throw.
					dtDataTable.Rows[i].Delete();
					dtDataTable.AcceptChanges();
					i--;
				}
			}
			
			// The table is named "Project" because `CreateTraceListDataTable` and
			// `BuildTableRelation` find it by that name.
			dtProjectAndTraceDataTable = new DataTable("Project");
			dataColumn = new DataColumn("ProjectKey",Type.GetType("System.String"));
			dtProjectAndTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn(Column_ProjectName,Type.GetType("System.String"));
			dtProjectAndTraceDataTable.Columns.Add(dataColumn);
			
			// Boolean check column whose name is two spaces. The check and reset methods write to
			// it by that exact name.
			dataColumn = new DataColumn("  ",Type.GetType("System.Boolean"));
			dtProjectAndTraceDataTable.Columns.Add(dataColumn);
			
			for(k=0;k<dtDataTable.Rows.Count;k++)
			{
				dataRow=dtProjectAndTraceDataTable.NewRow();
				dtDataTable.Rows[k]["Name"].ToString();
				dataRow["ProjectKey"] = dtDataTable.Rows[k]["ProjectKey"].ToString();
				dataRow[Column_ProjectName] = dtDataTable.Rows[k]["Name"].ToString();
				dataRow["  "]=false;
				dtProjectAndTraceDataTable.Rows.Add(dataRow);
			}
			TraceDataSet.Tables.Add(dtProjectAndTraceDataTable);	
			// Empties the working copies. Their values have already been written into the new
			// table, so its rows are unaffected.
			dtDataTable1.Clear();
			dtDataTable.Clear();
			return true;
		}

        /// <summary>
        /// Lists every project, ordered by LastModified, in a new "Project" table whose check value
        /// starts as false. It returns false only when the query fails, in which case nothing is
        /// added to the DataSet.
        /// </summary>
        private bool CreateProjectListDataTable(ref DataSet TraceDataSet)
        {
            DbSelectInfo dbSelOutParam;

            DataTable dtDataTable;
            DataColumn dataColumn;
            DataRow dataRow;
            bool blStatus;
            int i;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CreateProjectListDataTable", "Beginning of the function");

            dbSelOutParam = new DbSelectInfo();
            dbSelOutParam.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Select);
            dbSelOutParam.AddFromTables(new object[] { "Project" });
            dbSelOutParam.AddSelectColumn("Project", "ProjectKey");
            dbSelOutParam.AddSelectColumn("Project", "Name");
            dbSelOutParam.AddOrderByTableColumn("Project", "LastModified");
            blStatus = managerApplicationManager.LoadRecord(ref dbSelOutParam);

            if (blStatus == false)
            {
                return false;
            }

            dtDataTable = new DataTable("Project");
            dataColumn = new DataColumn("ProjectKey", Type.GetType("System.String"));
            dtDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn(Column_ProjectName, Type.GetType("System.String"));
            dtDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("  ", Type.GetType("System.Boolean"));
            dtDataTable.Columns.Add(dataColumn);

            for (i = 0; i < dbSelOutParam.DbDataSet.Tables[0].Rows.Count; i++)
            {
                dataRow = dtDataTable.NewRow();
                dataRow["ProjectKey"] = dbSelOutParam.DbDataSet.Tables[0].Rows[i]["ProjectKey"].ToString();
                dataRow[Column_ProjectName] = dbSelOutParam.DbDataSet.Tables[0].Rows[i]["Name"].ToString();
                dataRow["  "] = false;
                dtDataTable.Rows.Add(dataRow);
            }
            TraceDataSet.Tables.Add(dtDataTable);
            return true;
        }

		/// <summary>
		/// Adds a Trace table with the same columns as `CreateTraceListDataTable`, but no rows, so
		/// the relation and the layout handler find the same columns in download mode. It returns
		/// false without adding anything when the Project table is absent.
		/// </summary>
		private bool CreateTraceListDataTableWithoutData(ref DataSet TraceDataSet)
		{
			DataTable dtTempDataTable;
			DataColumn dataColumn;
			
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CreateTraceListDataTableWithoutData", "Beginning of the function");

			dtTempDataTable=TraceDataSet.Tables["Project"];
			if(dtTempDataTable==null)
			{
				return false;
			}
			
			DataTable TraceDataTable = new DataTable("Trace");
            
            dataColumn = new DataColumn("ProjectKey", Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn(Column_ProjectName, Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn("TraceKey", Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("LinkedTraceKey", Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn(Column_TraceName, Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            
            dataColumn = new DataColumn("  ", Type.GetType("System.Boolean"));
			TraceDataTable.Columns.Add(dataColumn);

            TraceDataSet.Tables.Add(TraceDataTable);

			return true;
		}

		/// <summary>
		/// Runs one Trace query per project row and copies TraceKey, LinkedTraceKey and TraceName
		/// into new rows that also carry the parent's key and name. If any query fails, it returns
		/// false before the Trace table is added, so the DataSet holds only the Project table.
		/// </summary>
		private bool CreateTraceListDataTable(ref DataSet TraceDataSet)
		{
            DbSelectInfo dbSelOutParam;

			DataTable dtProjectDataTable;
			DataColumn dataColumn;
			DataRow dataRow;
			bool blStatus;

			string strProjectKey;
			string strProjectName;

			int k;
			
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "CreateTraceListDataTable", "Beginning of the function");

			dtProjectDataTable=TraceDataSet.Tables["Project"];
			if(dtProjectDataTable==null)
			{
				return false;
			}
			
			DataTable TraceDataTable = new DataTable("Trace");

            dataColumn = new DataColumn("ProjectKey", Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn(Column_ProjectName, Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn("TraceKey", Type.GetType("System.String"));
			TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("LinkedTraceKey", Type.GetType("System.String"));
            TraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn(Column_TraceName, Type.GetType("System.String"));
			TraceDataTable.Columns.Add(dataColumn);
			
            dataColumn = new DataColumn("  ", Type.GetType("System.Boolean"));
			TraceDataTable.Columns.Add(dataColumn);
		
			// A single `DbSelectInfo` serves every project. The Clear at the end of each pass
			// resets it before the next SetQueryInfo.
			dbSelOutParam=new DbSelectInfo();
			for(k=0; k<dtProjectDataTable.Rows.Count; k++)
			{
				strProjectKey = dtProjectDataTable.Rows[k]["ProjectKey"].ToString();
				strProjectName = dtProjectDataTable.Rows[k][Column_ProjectName].ToString();
				
				dbSelOutParam.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Select);
				dbSelOutParam.AddFromTables(new object[]{"Trace"});
				// The key is embedded as a quoted literal with every apostrophe doubled, so a key
				// O'X is sent as 'O''X'.
				dbSelOutParam.AddCriteria("Trace","ProjectKey","'" + strProjectKey.Replace("'", "''") + "'","=");
		
				blStatus = managerApplicationManager.LoadRecord(ref dbSelOutParam);
			
				if (blStatus== false)
				{
					dbSelOutParam.Clear();
					return false;
				}
			
				for(int j=0;j<dbSelOutParam.DbDataSet.Tables[0].Rows.Count;j++)
				{
					dataRow=TraceDataTable.NewRow();
					dataRow["ProjectKey"] = strProjectKey;
					dataRow[Column_ProjectName] = strProjectName;
                    dataRow["TraceKey"] = dbSelOutParam.DbDataSet.Tables[0].Rows[j]["TraceKey"].ToString();
                    dataRow["LinkedTraceKey"] = dbSelOutParam.DbDataSet.Tables[0].Rows[j]["LinkedTraceKey"].ToString();
                    dataRow[Column_TraceName] = dbSelOutParam.DbDataSet.Tables[0].Rows[j]["TraceName"].ToString();
					dataRow["  "]=false;
					TraceDataTable.Rows.Add(dataRow);
				}
				dbSelOutParam.Clear();
			}
			TraceDataSet.Tables.Add(TraceDataTable);
			return true;
		}

		/// <summary>
		/// Links Project.ProjectKey as parent to Trace.ProjectKey as child. By default, adding a
		/// DataRelation also adds a unique constraint on the parent column and a foreign key on the
		/// child. A duplicate project key, or a trace row whose key matches no project, therefore
		/// makes this call throw.
		/// </summary>
		private void BuildTableRelation(ref DataSet TraceDataSet)
		{
			DataTable dtDataTable1 = TraceDataSet.Tables["Project"];
			DataTable dtDataTable2 = TraceDataSet.Tables["Trace"];

			string strTableRelation="ProjectAndTrace";
			TraceDataSet.Relations.Add(strTableRelation, dtDataTable1.Columns["ProjectKey"],dtDataTable2.Columns["ProjectKey"]);	
		}

		/// <summary>
		/// If the selected grid already holds a DataSet with a Project table, this overwrites the
		/// key and name in its first project row. It also moves every trace row that has a name to
		/// the new key. Otherwise, it binds a new DataSet holding only a one-row Project table.
		/// </summary>
		private void AddProjectToSelectedProjectTraceList(string strProjectKey, string strProjectName)
		{
			DataSet		dsSelectedTraceDSet = null;
			DataTable	dsProjectTable=null;
			DataTable	dsTraceTable;

			dsSelectedTraceDSet = (DataSet)m_grdSelectedProjectTraceList.DataSource;
			if(dsSelectedTraceDSet!=null)
			{
				dsProjectTable = dsSelectedTraceDSet.Tables["Project"];
				if(dsProjectTable!=null)
				{
					// Only row 0 is written, since `CreateSelectedProjectDataTable` builds the
					// selected Project table with exactly one row. The selected relation is on
					// ProjectID, not ProjectKey, so rewriting ProjectKey leaves the parent and
					// child links as they were.
					dsProjectTable.Rows[0]["ProjectKey"] = strProjectKey;
					dsProjectTable.Rows[0][Column_ProjectName] = strProjectName;
				}
				dsTraceTable = dsSelectedTraceDSet.Tables["Trace"];
				if(dsTraceTable!=null)
				{
					for(int i=0;i<dsTraceTable.Rows.Count;i++)
					{
						// Rows with an empty trace name keep their old ProjectKey. A DBNull name
						// also reads as "" here.
						if(dsTraceTable.Rows[i][Column_TraceName].ToString() != "")
						{
							dsTraceTable.Rows[i]["ProjectKey"] = strProjectKey;
						}
					}
				}
			}
			
			// This covers two cases: no DataSet at all, and a DataSet without a Project table. In
			// the second case, the old DataSet and its Trace table are replaced rather than
			// extended.
			if((dsSelectedTraceDSet ==null)||(dsProjectTable ==null))
			{
				dsSelectedTraceDSet = new DataSet();
				CreateSelectedProjectDataTable(ref dsSelectedTraceDSet, strProjectKey, strProjectName);
				m_grdSelectedProjectTraceList.DataSource=dsSelectedTraceDSet;
				m_grdSelectedProjectTraceList.DataBind();
			}
		}

		#endregion TraceXpert - Project Build TraceXpert list function

		#region TraceXpert Project, Build Trace Download list function
		/// <summary>
		/// Replaces the selected grid's contents with a single project row and an empty Trace
		/// table, linked by ProjectID, then keeps the new DataSet in `m_dsSelectedTraceDSet`. If
		/// any step throws, the rest is skipped and `m_dsSelectedTraceDSet` keeps its earlier
		/// value.
		/// </summary>
		private void BuildSelectedProjectAndTraceListForDownload( string strProjectKey, string strProjectName)
		{
			DataSet	dsSelectedTraceDSet=null;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TraceLoad.cs", "BuildSelectedProjectAndTraceListForDownload", "Beginning of the function");

			if(m_grdSelectedProjectTraceList.DataSource!=null)
			{
				((DataSet)m_grdSelectedProjectTraceList.DataSource).Clear();
			}

			try
			{
				dsSelectedTraceDSet=new DataSet();

				CreateSelectedProjectDataTable(ref dsSelectedTraceDSet, strProjectKey, strProjectName);
				CreateSelectedTraceListDataTable(ref dsSelectedTraceDSet);
			
				BuildSelectedProjectAndTraceRelation(ref dsSelectedTraceDSet);
				m_grdSelectedProjectTraceList.DataSource=dsSelectedTraceDSet;
				m_grdSelectedProjectTraceList.DisplayLayout.Bands[0].Override.RowSelectors=DefaultableBoolean.False;
				m_grdSelectedProjectTraceList.DisplayLayout.Bands["ProjectAndTrace"].Expandable=true;
				m_grdSelectedProjectTraceList.DisplayLayout.Bands[1].Override.RowSelectors=DefaultableBoolean.False;
				m_grdSelectedProjectTraceList.DataBind(); 
				// Row 0 is the only project row, and expanding it shows the trace band beneath it.
				m_grdSelectedProjectTraceList.Rows[0].Expanded=true;
				m_dsSelectedTraceDSet = dsSelectedTraceDSet;
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The selected tables are linked on ProjectID, which both tables carry. A trace row
		/// appears under the project only when its ProjectID equals the project row's ProjectID.
		/// </summary>
		private void BuildSelectedProjectAndTraceRelation(ref DataSet TraceDataSet)
		{
			DataTable dtDataTable1 = TraceDataSet.Tables["Project"];
			DataTable dtDataTable2 = TraceDataSet.Tables["Trace"];
						
			string strTableRelation="ProjectAndTrace";
			TraceDataSet.Relations.Add(strTableRelation, dtDataTable1.Columns["ProjectID"],dtDataTable2.Columns["ProjectID"]);	
		}

		/// <summary>
		/// Creates a "Project" table with exactly one row. Its ProjectID comes from the form's
		/// `ProjectID` value, which all trace rows must share to show under this project.
		/// </summary>
		private void CreateSelectedProjectDataTable(ref DataSet TraceDataSet, string strProjectKey, string strProjectName)
		{
			DataTable dtProjectDataTable;
			DataColumn dataColumn;
			DataRow dataRow;
			
			dtProjectDataTable = new DataTable("Project");
			dataColumn = new DataColumn("ProjectKey",Type.GetType("System.String"));
			dtProjectDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn(Column_ProjectName,Type.GetType("System.String"));
			dtProjectDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("ProjectID",Type.GetType("System.String"));
			dtProjectDataTable.Columns.Add(dataColumn);
		
			dataRow=dtProjectDataTable.NewRow();
			dataRow["ProjectKey"]= strProjectKey;
			dataRow[Column_ProjectName] = strProjectName;
			dataRow["ProjectID"] = ProjectID;
			
			dtProjectDataTable.Rows.Add(dataRow);
			TraceDataSet.Tables.Add(dtProjectDataTable);
		}

		/// <summary>
		/// Creates the selected Trace table with columns only. It includes a four-space string
		/// column, Memory, the note column, LinkedTraceKey, ProjectID and ProjectKey, plus the
		/// two-space check column. Several of these are hidden by
		/// `m_grdSelectedProjectTraceList_InitializeLayout`.
		/// </summary>
		private void CreateSelectedTraceListDataTable(ref DataSet TraceDataSet)
		{
			DataTable dtTraceDataTable;
			DataColumn dataColumn;
			
			dtTraceDataTable = new DataTable("Trace");
			dataColumn = new DataColumn("TraceKey",Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn(Column_TraceName,Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("    ",Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("Memory",Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn(Column_Note,Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
			dataColumn = new DataColumn("LinkedTraceKey",Type.GetType("System.String"));
			dtTraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ProjectID", Type.GetType("System.String"));
            dtTraceDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ProjectKey", Type.GetType("System.String"));
            dtTraceDataTable.Columns.Add(dataColumn);
						
			dataColumn = new DataColumn("  ",Type.GetType("System.Boolean"));
			dtTraceDataTable.Columns.Add(dataColumn);

			TraceDataSet.Tables.Add(dtTraceDataTable);
		}
		#endregion TraceXpert Project, Build Trace Download list function

		#region On Grid display data function

		/// <summary>
		/// Styles the project grid using the column names created by the Project and Trace builders
		/// above. It hides the key columns and colours the visible name and check cells.
		/// </summary>
		private void m_grdProjectTraceList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if(e.Layout.Bands.Count>=1)
			{
				//Project Level
				e.Layout.Bands[0].Columns["ProjectKey"].Hidden=true;
				
				// Project Name
				e.Layout.Bands[0].Columns[Column_ProjectName].CellAppearance.BackColor=Color.BurlyWood;
                e.Layout.Bands[0].Columns[Column_ProjectName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                e.Layout.Bands[0].Columns["  "].CellAppearance.BackColor = Color.BurlyWood;
			}

			if(e.Layout.Bands.Count>=2)
			{
				//Trace Level
                e.Layout.Bands[1].Columns["ProjectKey"].Hidden = true;
                // The project name is repeated in every trace row, so it is hidden at trace level
                // and shown only on the parent row.
                e.Layout.Bands[1].Columns[Column_ProjectName].Hidden = true;
                e.Layout.Bands[1].Columns["TraceKey"].Hidden = true;
                e.Layout.Bands[1].Columns["LinkedTraceKey"].Hidden = true;
				// Trace Name
				e.Layout.Bands[1].Columns[Column_TraceName].CellAppearance.BackColor=Color.BurlyWood;
                e.Layout.Bands[1].Columns[Column_TraceName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				// Check box
				e.Layout.Bands[1].Columns["  "].CellAppearance.BackColor=Color.BurlyWood;
			}
		}

		/// <summary>
		/// Expects a top band with TraceKey, TraceID and a six-space column, and a second band with
		/// TraceKey, TraceID, Memory, LinkedTraceKey, LinkedMemory, the trace name and the two- and
		/// four-space columns. The band-1 widths are 25 for the check column and 70 for the
		/// four-space column.
		/// </summary>
		private void m_grdSelectedTraceToMemory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if(e.Layout.Bands.Count>=1)
			{
				// Trace Level
				e.Layout.Bands[0].Columns["TraceKey"].Hidden=true;
				e.Layout.Bands[0].Columns["TraceID"].Hidden=true;
				e.Layout.Bands[0].Columns["      "].CellAppearance.BackColor=Color.DarkSeaGreen;
                e.Layout.Bands[0].Columns["      "].Width = 120;
                e.Layout.Bands[0].Columns["      "].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			}
			if(e.Layout.Bands.Count>=2)
			{
				// Segment Level
				e.Layout.Bands[1].Columns["TraceKey"].Hidden=true;
				e.Layout.Bands[1].Columns["TraceID"].Hidden=true;
				e.Layout.Bands[1].Columns["Memory"].Hidden=true;
				e.Layout.Bands[1].Columns["LinkedTraceKey"].Hidden=true;
				e.Layout.Bands[1].Columns["LinkedMemory"].Hidden=true;
				e.Layout.Bands[1].Columns[Column_TraceName].CellAppearance.BackColor=Color.DarkSeaGreen;
				e.Layout.Bands[1].Columns[Column_TraceName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				e.Layout.Bands[1].Columns["  "].CellAppearance.BackColor=Color.DarkSeaGreen;
				e.Layout.Bands[1].Columns["  "].Width=25;

                e.Layout.Bands[1].Columns["  "].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				e.Layout.Bands[1].Columns["    "].CellAppearance.BackColor=Color.DarkSeaGreen;
				e.Layout.Bands[1].Columns["    "].Width=70;
				e.Layout.Bands[1].Columns["    "].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			}
		}

		/// <summary>
		/// Styles the TDR trace list. Band 0 hides TDRDeviceKey and colours TDR. Band 1 hides its
		/// keys and sizes the one-, three- and four-space columns. If any column lookup throws, the
		/// message is kept in `m_strLastErrorMessage` and the remaining settings are skipped.
		/// </summary>
		private void m_grdTraceList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            try
            {
                if (e.Layout.Bands.Count >= 1)
                {
                    e.Layout.Bands[0].Columns["TDRDeviceKey"].Hidden = true;
                    e.Layout.Bands[0].Columns["TDR"].CellAppearance.BackColor = Color.DarkKhaki;
                }
                if (e.Layout.Bands.Count >= 2)
                {
                    e.Layout.Bands[1].Columns["TDRDeviceKey"].Hidden = true;
                    e.Layout.Bands[1].Columns["TraceKey"].Hidden = true;

                    e.Layout.Bands[1].Columns["    "].CellAppearance.BackColor = Color.DarkKhaki;
                    e.Layout.Bands[1].Columns["    "].Width = 60;
                    e.Layout.Bands[1].Columns["   "].CellAppearance.BackColor = Color.DarkKhaki;
                    e.Layout.Bands[1].Columns["   "].Width = 18;
                    e.Layout.Bands[1].Columns[" "].CellAppearance.BackColor = Color.DarkKhaki;
                    e.Layout.Bands[1].Columns[" "].Width = 18;
                    e.Layout.Bands[1].Columns["  "].CellAppearance.BackColor = Color.DarkKhaki;
                }
            }
            catch (Exception ex)
            {
                m_strLastErrorMessage = ex.Message;
            }
        }

		/// <summary>
		/// Styles the selected grid. The trace-band settings apply only when band 1 has a ProjectID
		/// column, as the table from `CreateSelectedTraceListDataTable` does.
		/// </summary>
		private void m_grdSelectedProjectTraceList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if(e.Layout.Bands.Count>=1)
			{
				//Project Level
				e.Layout.Bands[0].Columns["ProjectKey"].Hidden=true;
				
				// Project Name
				e.Layout.Bands[0].Columns[Column_ProjectName].CellAppearance.BackColor=Color.DarkSeaGreen;
				e.Layout.Bands[0].Columns["ProjectID"].Hidden=true;
			}
			if(e.Layout.Bands.Count>=2)
			{
				if(e.Layout.Bands[1].Columns["ProjectID"]!=null)
				{
					//Trace Level
					e.Layout.Bands[1].Columns["TraceKey"].Hidden=true;
                    e.Layout.Bands[1].Columns["ProjectID"].Hidden = true;
                    e.Layout.Bands[1].Columns["ProjectKey"].Hidden = true;
                    e.Layout.Bands[1].Columns["Memory"].Hidden = true;
                    e.Layout.Bands[1].Columns["LinkedTraceKey"].Hidden = true;

					e.Layout.Bands[1].Columns["    "].CellAppearance.BackColor=Color.DarkSeaGreen;
					e.Layout.Bands[1].Columns["    "].Width=60;
					e.Layout.Bands[1].Columns[Column_TraceName].CellAppearance.BackColor=Color.DarkSeaGreen;
					e.Layout.Bands[1].Columns[Column_Note].CellAppearance.BackColor=Color.DarkSeaGreen;
					e.Layout.Bands[1].Columns["  "].CellAppearance.BackColor=Color.DarkSeaGreen;
				}
			}
		}
		#endregion On Grid display data function

		#region Utility function

		/// <summary>
		/// Sets the check column to false in the project grid's Project and Trace tables, then in
		/// the Trace table of `m_grdTraceList`. Each step returns early when its DataSet or table
		/// is missing, and that also skips every later step.
		/// </summary>
		private void ResetAllCells()
		{
			DataSet	dsTempDataSet;
			if(this.m_grdProjectTraceList.DataSource== null)
				return;

			dsTempDataSet=(DataSet)m_grdProjectTraceList.DataSource;
			if(dsTempDataSet == null)
				return;
			DataTable	dsTempTable;
			dsTempTable = dsTempDataSet.Tables["Project"];
			if(dsTempTable == null)
				return;
			
			for(int i = 0; i < dsTempTable.Rows.Count; i++)
			{	
				dsTempTable.Rows[i]["  "]=false;
			}

			dsTempTable = dsTempDataSet.Tables["Trace"];
			if(dsTempTable == null)
				return;
			
			for(int i = 0; i < dsTempTable.Rows.Count; i++)
			{	
				dsTempTable.Rows[i]["  "]=false;
			}

			// This point is reached only when the project grid had both a Project and a Trace
			// table, so the trace list is reset only in that case.
			dsTempDataSet=(DataSet)m_grdTraceList.DataSource;
			if(dsTempDataSet == null)
				return;

			dsTempTable = dsTempDataSet.Tables["Trace"];
			if(dsTempTable == null)
				return;

			for(int i = 0; i < dsTempTable.Rows.Count; i++)
			{	
				dsTempTable.Rows[i]["  "]=false;
			}
		}
		#endregion Utility function
	}
}
