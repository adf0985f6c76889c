/*
 * Opens data sources and reads project-related tables for the application manager, and drives its
 * status bar and File Menu tools. The Retrieve methods build a DbSelectInfo query, run it through
 * remoteClient.LoadRecord, and hand back a copied DataTable; on failure they keep the remote
 * client's error text in _LastErrorMessage. The two quick-pick update methods find the project's
 * TwistedPairProjectKey, list distinct keys from CertificationResults with raw SQL through
 * ExecuteSQL, and insert each missing link row. OpenDatabase switches DataSourceInfo to a new
 * server and database, may reopen the previous one depending on the version prompt, then loads
 * panes or refreshes the tree and writes the database name to the status bar. Values quoted into
 * SQL text pass through EscapeSqlLiteral first.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;

using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.RemoteClient;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    #region class ManagerApplicationManager

    public partial class ManagerApplicationManager : IApplicationManager
    {
        #region IApplicationManager 接口实现

        #region ManagerApplicationManager
        /// <summary>
        /// Retrieve ProjectInfo
        /// </summary>
        /// <param name="Table"></param>
        /// <returns></returns>
        public bool RetrieveProjectInfo(out DataTable Table)
        {
            // Table starts null, so the caller gets null both on failure and when the query
            // succeeds but yields no table.
            Table = null;

            DbSelectInfo SelectInfo = new DbSelectInfo();

            // The result of this query type is read below from SelectInfo.DbDataSet.
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "Project" });

            SelectInfo.AddSelectColumn("Project", "ProjectKey");
            SelectInfo.AddSelectColumn("Project", "Name");
            // Only ProjectKey and Name are selected, and rows come back ordered by
            // Project.LastModified.
            SelectInfo.AddOrderByTableColumn("Project", "LastModified");
            
            // LoadRecord takes SelectInfo by ref and fills its DbDataSet; its bool is also this
            // method's return value.
            bool ret = remoteClient.LoadRecord(ref SelectInfo);
            if (ret)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                {
                    // DataTable.Copy gives the caller its own rows, detached from SelectInfo's
                    // DataSet, before SelectInfo.Clear runs below.
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                // The remote client's message and source are kept in this manager's fields so a
                // caller can read them after a false return.
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }

            // Clear runs on both the success and the failure path.
            SelectInfo.Clear();

            return ret;
        }

        /// <summary>
        /// Retrieve AutoTest Data
        /// </summary>
        /// <param name="ProjectInfo"></param>
        /// <param name="Table"></param>
        /// <returns></returns>
        public bool RetrieveAutoTestData(
            ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            Table = null;

            DbSelectInfo SelectInfo = new DbSelectInfo();

            SelectInfo.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet",
                ExecuteType.DataAdapter);

            // The four tables are chained by the three column-to-column equalities below, so only
            // auto tests linked through the project's quick-pick rows come back.
            SelectInfo.AddFromTables(new object[] { "TestConfiguration", "TwistedPairAutoTest",
                                    "TwistedPairAutoTestQuickPick", "TwistedPairProject"});

            SelectInfo.AddCriteria2("TestConfiguration", "TestConfigurationKey",
                                    "TwistedPairAutoTest", "TestConfigurationKey",
                                    "=", "And");
            SelectInfo.AddCriteria2("TwistedPairAutoTest", "TwistedPairAutotestKey",
                                    "TwistedPairAutoTestQuickPick", "TwistedPairAutotestKey",
                                    "=", "And");
            SelectInfo.AddCriteria2("TwistedPairAutoTestQuickPick", "TwistedPairProjectKey",
                                    "TwistedPairProject", "TwistedPairProjectKey",
                                    "=", "And");
            // The single literal filter. A key O'Neil is sent as 'O''Neil'. ProjectInfo is passed
            // by ref but only read.
            SelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlLiteral(ProjectInfo.ProjectKey) + "'",
                                    "=");

            bool ret = remoteClient.LoadRecord(ref SelectInfo);
            if (ret)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                {
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }

            SelectInfo.Clear();

            return ret;
        }

        /// <summary>
        /// Adds a TwistedPairAutoTestQuickPick row for each TwistedPairAutoTest whose
        /// TestConfigurationKey appears in the project's CertificationResults and is not yet linked
        /// to the project's TwistedPairProject row.
        /// </summary>
        public bool UpdateTwistedPairAutoTestQuickPickTable(string ProjectKey)
        {
            DbSelectInfo SelectInfo = new DbSelectInfo();

            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                                        ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "TwistedPairProject" });

            SelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlLiteral(ProjectKey) + "'", "=");

            bool ret = remoteClient.LoadRecord(ref SelectInfo);
            if (ret == false)
            {
                // Only the message is copied here, not _LastErrorMessageSource.
                _LastErrorMessage = remoteClient.LastErrorMessage;
                return false;
            }

            // A project with no TwistedPairProject row ends the method with false and a message
            // naming the ProjectKey.
            if (SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
            {
                _LastErrorMessage = "There is no row data in " + "TwistedPairProject" + " table for ProjectKey that equals to " + ProjectKey;
                return false;
            }

            // Only the first matching row's key is used.
            string twistedPairProjectKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairProjectKey"].ToString();

            DbInsertInfo InsertInfo = new DbInsertInfo();
            InsertInfo.InsertTable = "TwistedPairAutoTestQuickPick";
            // Two result objects are used. DbResult holds the list of distinct keys that the loop
            // walks, and DbSQLResult is reused for each count query, so the scalar queries never
            // replace the loop's rows.
            DbSQLResult DbSQLResult = new DbSQLResult();
            DbSQLResult.ConnectionKey = _DataSourceInfo.ConnectionKey;

            DbSQLResult DbResult = new DbSQLResult();
            DbResult.ConnectionKey = _DataSourceInfo.ConnectionKey;

            string SQL = "Select Distinct(TestConfigurationKey) From CertificationResults Where ProjectKey='" + EscapeSqlLiteral(ProjectKey) + "'";

            // The DataAdapter type makes the distinct keys available as rows in
            // DbResult.DbDataSet.
            ret = ExecuteSQL(SQL, DbSQLExecuteType.DataAdapter, ref DbResult);

            if (ret == true)
            {
                for (int i = 0; i < DbResult.DbDataSet.Tables[0].Rows.Count; i++)
                {
                    string testConfigurationKey = DbResult.DbDataSet.Tables[0].Rows[i]["TestConfigurationKey"].ToString();

                    // SelectInfo is reused. It is cleared and reconfigured on every pass so the
                    // project lookup's criteria do not carry into the TwistedPairAutoTest query.
                    SelectInfo.Clear();
                    SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                                                ExecuteType.DataAdapter);
                    SelectInfo.AddFromTables(new object[] { "TwistedPairAutoTest" });
                    SelectInfo.AddCriteria("TwistedPairAutoTest", "TestConfigurationKey", "'" + EscapeSqlLiteral(testConfigurationKey) + "'", "=");
                    // This LoadRecord overload also takes the table name.
                    ret = remoteClient.LoadRecord("TwistedPairAutoTest", ref SelectInfo);

                    // A key with no TwistedPairAutoTest row is skipped without any message.
                    if (ret == true && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        string twistedPairAutotestKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairAutotestKey"].ToString();

                        SQL = "Select Count(*) From TwistedPairAutoTestQuickPick Where TwistedPairProjectKey='" +
                                EscapeSqlLiteral(twistedPairProjectKey) + "' And TwistedPairAutotestKey='" + EscapeSqlLiteral(twistedPairAutotestKey) + "'";
                        // The ExecuteScalar result is read from DbSQLResult.NumValue.
                        ret = ExecuteSQL(SQL, DbSQLExecuteType.ExecuteScalar, ref DbSQLResult);

                        // A row is inserted only when the count is 0. On the first run, pair P1/A1
                        // counts 0 and is inserted; on a later run it counts 1 and is skipped.
                        if (ret == true && DbSQLResult.NumValue == 0)
                        {
                            InsertInfo.InsertTable = "TwistedPairAutoTestQuickPick";
                            InsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + EscapeSqlLiteral(twistedPairProjectKey) + "'", ColumnType.String);
                            InsertInfo.AddColumnValue("TwistedPairAutotestKey", "'" + EscapeSqlLiteral(twistedPairAutotestKey) + "'", ColumnType.String);
                            ret = remoteClient.InsertRecord(ref InsertInfo);

                            // InsertInfo is reused across passes, and Clear runs after each insert
                            // before the next pair's columns are added.
                            InsertInfo.Clear();
                        }
                    }
                }
            }

            // ret holds whatever the last call returned. A failed lookup, count or insert on the
            // final key sets the result even when earlier keys succeeded, and with no distinct
            // keys it is ExecuteSQL's result.
            return ret;
        }

        /// <summary>
        /// Same steps as the auto-test version, but for cables: distinct CableKey values from
        /// CertificationResults map to TwistedPairCable rows, and missing TwistedPairCableQuickPick
        /// links are inserted.
        /// </summary>
        public bool UpdateTwistedPairCableQuickPickTable(string ProjectKey)
        {

            DbSelectInfo SelectInfo = new DbSelectInfo();

            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                                        ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "TwistedPairProject" });

            SelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlLiteral(ProjectKey) + "'", "=");

            bool ret = remoteClient.LoadRecord(ref SelectInfo);
            if (ret == false)
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                return false;
            }

            if (SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
            {
                _LastErrorMessage = "There is no row data in " + "TwistedPairProject" + " table for ProjectKey that equals to " + ProjectKey;
                return false;
            }

            string twistedPairProjectKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairProjectKey"].ToString();

            DbInsertInfo InsertInfo = new DbInsertInfo();
            // The table that takes effect is the one set just before each insert below.
            InsertInfo.InsertTable = "TwistedPairAutoTestQuickPick";
            DbSQLResult DbSQLResult = new DbSQLResult();
            DbSQLResult.ConnectionKey = _DataSourceInfo.ConnectionKey;

            DbSQLResult DbResult = new DbSQLResult();
            DbResult.ConnectionKey = _DataSourceInfo.ConnectionKey;

            string SQL = "Select Distinct(CableKey) From CertificationResults Where ProjectKey='" + EscapeSqlLiteral(ProjectKey) + "'";

            ret = ExecuteSQL(SQL, DbSQLExecuteType.DataAdapter, ref DbResult);

            if (ret == true)
            {
                for (int i = 0; i < DbResult.DbDataSet.Tables[0].Rows.Count; i++)
                {
                    string cableKey = DbResult.DbDataSet.Tables[0].Rows[i]["CableKey"].ToString();

                    SelectInfo.Clear();
                    SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                                                ExecuteType.DataAdapter);
                    SelectInfo.AddFromTables(new object[] { "TwistedPairCable" });
                    // Each distinct CableKey is looked up in TwistedPairCable to get its
                    // TwistedPairCableKey.
                    SelectInfo.AddCriteria("TwistedPairCable", "CableKey", "'" + EscapeSqlLiteral(cableKey) + "'", "=");
                    ret = remoteClient.LoadRecord(ref SelectInfo);

                    if (ret == true && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        // If several TwistedPairCable rows share the CableKey, only the first is
                        // linked.
                        string twistedPairCableKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairCableKey"].ToString();

                        SQL = "Select Count(*) From TwistedPairCableQuickPick Where TwistedPairProjectKey='" +
                                EscapeSqlLiteral(twistedPairProjectKey) + "' And TwistedPairCableKey='" + EscapeSqlLiteral(twistedPairCableKey) + "'";
                        // Counts existing links for this project/cable pair so a rerun does not
                        // insert duplicates.
                        ret = ExecuteSQL(SQL, DbSQLExecuteType.ExecuteScalar, ref DbSQLResult);

                        if (ret == true && DbSQLResult.NumValue == 0)
                        {
                            InsertInfo.InsertTable = "TwistedPairCableQuickPick";
                            InsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + EscapeSqlLiteral(twistedPairProjectKey) + "'", ColumnType.String);
                            InsertInfo.AddColumnValue("TwistedPairCableKey", "'" + EscapeSqlLiteral(twistedPairCableKey) + "'", ColumnType.String);
                            ret = remoteClient.InsertRecord(ref InsertInfo);

                            InsertInfo.Clear();
                        }
                    }
                }
            }

            // As in the auto-test version, the outcome of the last call made in the loop decides
            // the result.
            return ret;
        }

        public bool RetrieveCableData(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            bool ret;
            // The key is read into a local once and used for the filter below.
            string projectKey = ProjectInfo.ProjectKey;

            Table = null;

            DbSelectInfo SelectInfo = new DbSelectInfo();

            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                ExecuteType.DataAdapter);

            // The five tables are tied together by the four equalities below: quick pick to cable,
            // cable to Cable, cable to manufacturer, and quick pick to project.
            SelectInfo.AddFromTables(new object[] { "Cable", "TwistedPairCable", "TwistedPairCableQuickPick",
                                    "TwistedPairCableManufacturer", "TwistedPairProject"});

            SelectInfo.AddCriteria2("TwistedPairCable", "TwistedPairCableKey",
                                    "TwistedPairCableQuickPick", "TwistedPairCableKey",
                                    "=", "And");
            SelectInfo.AddCriteria2("TwistedPairCable", "CableKey",
                                    "Cable", "CableKey",
                                    "=", "And");
            SelectInfo.AddCriteria2("TwistedPairCable", "TwistedPairCableManufacturerKey",
                                    "TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey",
                                    "=", "And");
            SelectInfo.AddCriteria2("TwistedPairCableQuickPick", "TwistedPairProjectKey",
                                    "TwistedPairProject", "TwistedPairProjectKey",
                                    "=", "And");
            // This is the one AddCriteria call in the file that passes "And" explicitly.
            SelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlLiteral(projectKey) + "'",
                                    "=", "And");

            SelectInfo.AddSelectColumn("Cable", "CableKey");
            SelectInfo.AddSelectColumn("Cable", "LastModified");
            SelectInfo.AddSelectColumn("Cable", "CableMediaTypeEnum");
            SelectInfo.AddSelectColumn("Cable", "OriginTypeEnum");

            // The alias gives the manufacturer's name its own column name, because Cable.Name is
            // also selected below and would otherwise clash with it.
            SelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "Name As ManufacturerName ");

            SelectInfo.AddSelectColumn("Cable", "Name");
            SelectInfo.AddSelectColumn("TwistedPairCable", "TwistedPairCableManufacturerKey");
            SelectInfo.AddSelectColumn("TwistedPairCable", "NVPValue");
            SelectInfo.AddSelectColumn("TwistedPairCable", "Impedance");
            SelectInfo.AddSelectColumn("TwistedPairCable", "IsShielded");
            SelectInfo.AddSelectColumn("TwistedPairCable", "Obsolete");

            // The returned table has exactly the columns added above, and its rows are limited to
            // cables on this project's quick-pick list.
            ret = remoteClient.LoadRecord(ref SelectInfo);

            if (ret)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                {
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }
            SelectInfo.Clear();

            return ret;
        }

        /// <summary>
        /// Two lookups are made: the Project row supplies a ClientKey, then that key selects the
        /// Client row that is returned.
        /// </summary>
        public bool RetrieveClientData(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            Table = null;

            DbSelectInfo SelectInfo = new DbSelectInfo();
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "Project" });
            SelectInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlLiteral(ProjectInfo.ProjectKey) + "'", "=");
            bool ret = remoteClient.LoadRecord(ref SelectInfo);

            if (!ret)
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
                return false;
            }

            // A missing project returns true with Table still null, so callers must check Table as
            // well as the result.
            if (SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
                return true; //quietly fail here

            // Only the first project row's ClientKey is used.
            string clientKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["ClientKey"].ToString();

            SelectInfo.Clear();

            // A fresh DbSelectInfo replaces the cleared one for the Client query.
            SelectInfo = new DbSelectInfo();
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "Client" });
            SelectInfo.AddCriteria("Client", "ClientKey", "'" + EscapeSqlLiteral(clientKey) + "'", "=");
            ret = remoteClient.LoadRecord(ref SelectInfo);

            if (ret)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                {
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }

            return ret;

        }

        /// <summary>
        /// Same two-step lookup as RetrieveClientData, reading CertifierKey from the Project row
        /// and then the Certifier row. Here SelectInfo is cleared and reused instead of replaced.
        /// </summary>
        public bool RetrieveCertifierData(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            Table = null;

            DbSelectInfo SelectInfo = new DbSelectInfo();
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "Project" });
            SelectInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlLiteral(ProjectInfo.ProjectKey) + "'", "=");
            bool ret = remoteClient.LoadRecord(ref SelectInfo);

            if (!ret)
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
                return false;
            }

            // No project row gives true and a null Table.
            if (SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
                return true; // loose fail here

            string certifierKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["CertifierKey"].ToString();

            SelectInfo.Clear();
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            SelectInfo.AddFromTables(new object[] { "Certifier" });
            SelectInfo.AddCriteria("Certifier", "CertifierKey", "'" + EscapeSqlLiteral(certifierKey) + "'", "=");
            ret = remoteClient.LoadRecord(ref SelectInfo);

            if (ret)
            {
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                {
                    Table = SelectInfo.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                _LastErrorMessage = remoteClient.LastErrorMessage;
                _LastErrorMessageSource = remoteClient.LastErrorMessageSource;
            }

            SelectInfo.Clear();

            return ret;
        }

        public ImageList AppImageList
        {
            get { return _AppImageList; }
            set { _AppImageList = value; }
        }

        public CertResultInfoList CertResultInfoList
        {
            get
            {
                return _CertResultInfoList;
            }

            set
            {
                _CertResultInfoList = value;
            }
        }

        public DataTable CertResultTable
        {
            get { return _CertResultTable; }
            set { _CertResultTable = value; }
        }

        public string CurrentCircuitID
        {
            get
            {
                return _CurrentCircuitID;
            }

            set
            {
                _CurrentCircuitID = value;
            }
        }

        /// <summary>
        /// Read-only property, but it returns the list itself, so callers can still change its
        /// contents.
        /// </summary>
        public ArrayList DataTableList
        {
            get { return _DataTableList; }
        }

        /// <summary>
        /// May stay null, and every status-bar update below checks for null before writing.
        /// </summary>
        public UltraStatusBar StatusBar
        {
            get { return _StatusBar; }
            set { _StatusBar = value; }
        }

        /// <summary>
        /// Writes the open database's name to the first panel. Nothing happens when no status bar
        /// is set.
        /// </summary>
        public void UpdateDatabaseInStatusBar(string Database)
        {
            if (_StatusBar != null)
                _StatusBar.Panels[0].Text = Database;
        }

        /// <summary>
        /// Panel 1 takes general messages, and panel 0 shows the database name.
        /// </summary>
        public void UpdateInfoInStatusBar(string Msg)
        {
            if (_StatusBar != null)
                _StatusBar.Panels[1].Text = Msg;
        }

        /// <summary>
        /// Writes to any panel by index, skipping the write when the bar or that panel is null.
        /// </summary>
        public void UpdateInfoInStatusBar(int iPanel, string Msg)
        {
            if (_StatusBar != null)
                if (_StatusBar.Panels[iPanel] != null)
                    _StatusBar.Panels[iPanel].Text = Msg;
        }

        public void UpdateTimeInStatusBar(string Seconds)
        {
        }

        /// <summary>
        /// Check if database name exists in the toolbar
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        private bool CheckIfDatabaseNameExist(string Key)
        {
            // Linear scan of _ToolbarButtonList. Each element is cast to ButtonTool, so any other
            // element type throws InvalidCastException.
            ButtonTool btn;

            for (int i = 0; i < _ToolbarButtonList.Count; i++)
            {
                btn = (ButtonTool)_ToolbarButtonList[i];
                // Keys are compared with ordinal, case-sensitive string equality.
                if (btn.Key == Key)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Double the single quotes of a value placed inside a quoted SQL literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Each quote is doubled, so O'Brien becomes O''Brien and stays one literal inside the
            // surrounding quotes. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion ManagerApplicationManager

        #region DesignForm.cs

        /// <summary>
        /// Enable or disable Menus under Print Report
        /// </summary>
        /// <param name="EnableState"></param>
        public void EnablePrintReportMenuItems(bool EnableState)
        {
            UltraToolbar toolBar = ultraToolbarManager.Toolbars["File Menu"];

            PopupMenuTool fileOperationMenu = (PopupMenuTool)toolBar.Tools["FileMenu"];
        }

        /// <summary>
        /// Enable or disable AXT menu
        /// </summary>
        /// <param name="EnableState"></param>
        public void EnableAXTMenu(bool EnableState)
        {
            UltraToolbar toolBar = ultraToolbarManager.Toolbars["File Menu"];
            // The AXT tool is looked up by key on the "File Menu" toolbar and cast to
            // PopupMenuTool.
            PopupMenuTool axtMenu = (PopupMenuTool)toolBar.Tools["AXT"];

            // SharedProps holds settings shared by every instance of the tool, so all copies of
            // the menu change together.
            axtMenu.SharedProps.Enabled = EnableState;
        }

        /// <summary>
        /// Enable or disable Create Report Menu
        /// </summary>
        /// <param name="EnableState"></param>
        public void EnableCreateReportMenu(bool EnableState)
        {
            UltraToolbar toolBar = ultraToolbarManager.Toolbars["File Menu"];
            PopupMenuTool createReportMenu = (PopupMenuTool)toolBar.Tools["CreateReportMenu"];
            createReportMenu.SharedProps.Enabled = EnableState;
        }

        /// <summary>
        /// Enable or disable Load Menu
        /// </summary>
        /// <param name="EnableState"></param>
        public void EnableLoadMenu(bool EnableState)
        {
            UltraToolbar toolBar = ultraToolbarManager.Toolbars["File Menu"];
            // The tool fetched here is LoadMenu, even though the local is named createReportMenu.
            PopupMenuTool createReportMenu = (PopupMenuTool)toolBar.Tools["LoadMenu"];
            createReportMenu.SharedProps.Enabled = EnableState;
        }

        #endregion DesignForm

        #region DatabaseManageDialog

        /// <summary>
        /// Add the left DockableControlPane to the dock manager
        /// </summary>
        public void AddDockableControlPane()
        {
            DockableControlPane controlPane;

            // Builds a left-docked area that holds a single pane, both sized 250 by 250.
            DockAreaPane documentAreaPane = new DockAreaPane(DockedLocation.DockedLeft, new Guid("BBC05908-DD28-41f2-9881-EC5A881D23BE"));
            controlPane = new DockableControlPane(new Guid("C97D125F-2F0B-4dd0-8767-C7A2F225B196"),
                new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("2db381a6-286f-42fa-831e-460fd5c8676b"), -1);

            // The pane's content is the user control supplied by LeftPaneMgr.
            controlPane.Control = LeftPaneMgr.GetUserControl();
            controlPane.OriginalControlBounds = new Rectangle(0, 0, 250, 250);
            controlPane.Size = new Size(250, 250);
            controlPane.Text = "";
            documentAreaPane.Panes.AddRange(new DockablePaneBase[] { controlPane });
            documentAreaPane.Size = new Size(250, 250);
            ultraDockManager.DockAreas.AddRange(new DockAreaPane[] { documentAreaPane });
            // ParentForm hosts the dock area. With the close and pin buttons hidden, the user
            // cannot close or unpin the pane from its caption.
            ultraDockManager.HostControl = ParentForm;
            ultraDockManager.ShowCloseButton = false;
            ultraDockManager.ShowPinButton = false;
        }
        #endregion DatabaseManageDialog

        public DialogResult OpenInitialSelectInfo()
        {
            // The popup pane manager's DialogResult is passed straight back to the caller.
            DialogResult ret = popupPaneManager.ShowInitialSelectInfo();

            return ret;
        }

        public bool OpenDatabase(string SvrName, string DBName)
        {
            bool ret;
            bool convertDB = true;

            // The device view is hidden and a wait cursor shown before the connection work starts.
            DeviceVisible = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // oldDbSourceInfo keeps the current source so it can be reopened if the conversion
            // branch below backs out.
            DbDataSourceInfo tmpInfo , oldDbSourceInfo = DataSourceInfo;

            tmpInfo = new DbDataSourceInfo();
            tmpInfo.Server = SvrName;

            tmpInfo.Database = DBName;
            
            // The path comes from XmlDataSourceMgr's record for this server and database name.
            tmpInfo.DatabasePath = XmlDataSourceMgr.FindExistDatabasePath(SvrName, DBName);

            // If the same database and path are already open, true is returned at once, skipping
            // the pane, history and status-bar updates below.
            if (tmpInfo.Database == DataSourceInfo.Database && tmpInfo.DatabasePath == DataSourceInfo.DatabasePath)
                return true;

            // The ref overload makes the connection. tmpInfo.Version is read from tmpInfo after
            // this call.
            ret = OpenDatabase(ref tmpInfo);

            if (ret)
            {
                // DataSourceInfo points at the new source before the version prompt runs.
                DataSourceInfo = tmpInfo;
                // This call returns a bool and sets convertDB through its out parameter, and the
                // two values pick the branch below.
                bool result = DataControlMgr.PromptUserToExportDataIfVersionNotMatch(tmpInfo.Version, out convertDB);

                if (result)
                {
                    DBExportAction = DBExportActionEnum.None;

                    // When convertDB comes back false, ConvertDatabase(false) runs on the newly
                    // opened database.
                    if (convertDB == false)
                    {
                        this.DataControlMgr.ConvertDatabase(false);
                    }
                    else
                    {
                        // When convertDB is true, the new database is closed and detached, the
                        // previous source is reopened, and DataSourceInfo is restored to it. ret
                        // then reports that reopen.
                        this.CloseDatabase(ref tmpInfo);
                        this.DetachDatabase(ref tmpInfo);

                        ret = this.OpenDatabase(ref oldDbSourceInfo);

                        DataSourceInfo = oldDbSourceInfo;
                    }
                }
                else
                {
                    // A false result records the last-used time for the new source in
                    // XmlDataSourceMgr.
                    XmlDataSourceMgr.UpdateLastUsedDateTime(ref tmpInfo);
                }

                if (!result)
                {
                    // On a false result the new source gets its extra details from
                    // XmlDataSourceMgr and becomes DataSourceInfo again.
                    XmlDataSourceMgr.GetAdditionalDataSourceInfo(ref tmpInfo);
                    DataSourceInfo = tmpInfo;

                    RefreshSplashWindow("Database has been connected successfully.");

                    // The one-second pause keeps the success message on the splash window before
                    // it closes.
                    System.Threading.Thread.Sleep(1000);
                    CloseSplashWindow();
                }
            }
            else
            {
                HideSplashWindow();

                // Connection details and LastErrorMessage go to the monitor output, then the error
                // is shown to the user.
                MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "OpenDatabase",
                                            "OpenDatabase() return false", "LastErrorMessage", LastErrorMessage,
                                            "Database", tmpInfo.Database, "Database", tmpInfo.Server,
                                            "DatabasePath", tmpInfo.DatabasePath,
                                            "MainDBConnection", tmpInfo.MainDBConnection.ToString(),
                                            "Server", tmpInfo.Server, "Version", tmpInfo.Version.ToString());

                MessageBox.Show(_LastErrorMessage);
            }

            // Runs on every path past the early return, including after the close a few lines up.
            CloseSplashWindow();

            if (ret)
            {
                // The first successful open after panes were unloaded builds them: Professional
                // view, or Standard otherwise, then the left dock pane. PanesUnloaded is then
                // cleared so later opens only refresh the tree.
                if (PanesUnloaded)
                {
                    if (TraceXpertViewType == TraceXpertViewTypeEnum.Professional)
                        LoadInitialPanes();
                    else
                        LoadInitialPanesStandard();

                    AddDockableControlPane();
                    PanesUnloaded = false;

                }
                else
                {
                    this.UpdateTreeViewAndRefreshDatabaseHome();
                }

                // History and status bar are updated from DataSourceInfo, which names the previous
                // database if the conversion branch reopened it.
                AddDatabaseOpenHistoryToFileMenu();

                UpdateDatabaseInStatusBar(DataSourceInfo.Database);
            }
            return ret;
        }

        #endregion endof IApplicationManager
    }

    #endregion class ManagerApplicationManager
}
