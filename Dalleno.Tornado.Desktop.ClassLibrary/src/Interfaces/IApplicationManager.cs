/*
 * Declares a contract for shared application state and services: database setup and record access,
 * transactions, loading of certification results, splash, status bar and menu control, and report,
 * language and unit settings. It holds no code itself, so an implementing class supplies the
 * storage behind every property and the work behind every method. Many loaders come in pairs. One
 * takes a ref argument that the implementer may fill or replace, and the other takes nothing, so
 * it can only work on state outside the call, such as the matching property declared further down.
 * Most operations return bool, and their real results flow back through ref and out parameters or
 * through the settable properties, so callers read those after the call.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinStatusBar;
using System.Drawing;
using System.IO;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Device.Measurement.ManagerObjects;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
    /// <summary>
    /// Summary description for ApplicationManager.
    /// </summary>
    public interface IApplicationManager
    {
        #region Startup/Shutdown methods
        /// <summary>
        /// These startup, shutdown and command hooks take no arguments, so any input they need has
        /// to come from state the implementer already holds.
        /// </summary>
        bool OnLoad();
        bool OnExit();
        bool SendCommand();
        #endregion
        #region First Party start
        int EchoTest(int EchoValue);
        #endregion
        #region Second Party Start
        #region Miscellaneous methods
        /// <summary>
        /// The hashtable is passed by ref, so the implementer may fill the caller's table or hand
        /// back a different instance; callers should re-read their variable after the call rather
        /// than keep an older reference.
        /// </summary>
        bool PassFailValues(ref PassFailHashtable PassFailHash);
        bool LoadPassFailValues();
        bool LoadCableMediaTypeValues();
        bool LoadOriginTypeValues();
        /// <summary>
        /// These Load overloads hand their table over by ref. LoadPassFailValues,
        /// LoadCableMediaTypeValues and LoadOriginTypeValues take nothing, and for those the
        /// PassFailHash, CableMediaTypeHash and OriginTypeHash properties below are where this
        /// contract lets callers find the loaded values.
        /// </summary>
        bool LoadMeasurementTypeValues(ref Hashtable MeasurementTypeHash);
        bool LoadStandardBodiesValues(ref Hashtable StandardBodiesHash);
        bool LoadPhysicalLinkTypeValues(ref Hashtable PhysicalLinkTypeHash);
        bool LoadGoverningBodiesValues(ref Hashtable GoverningBodiesHash);
        /// <summary>
        /// The Equipment is passed by ref and is also exposed as the settable equipment property.
        /// The parameterless overload has no output channel in its signature other than that kind
        /// of implementer state.
        /// </summary>
        bool RetrieveEquipment(ref Equipment equipment);
        bool RetrieveEquipment();
        #endregion
        #region Project methods
        bool RetrieveProject();
        /// <summary>
        /// The filter is a plain string, and matching projects go into the caller's ArrayList,
        /// which is passed by ref. RetrieveClient below has the same shape.
        /// </summary>
        bool RetrieveProjects(string WhereClause, ref ArrayList ProjectList);
        #endregion
        #region Cable methods
        /// <summary>
        /// Every cable operation takes the Cable by ref, so after any of them, even Delete and
        /// Retrieve, the caller's variable may point at a different Cable object than before.
        /// </summary>
        bool AddCable(ref Cable cable);
        bool UpdateCable(ref Cable cable);
        bool DeleteCable(ref Cable cable);
        bool RetrieveCable(ref Cable cable);
        bool RetrieveCables(ref ArrayList CableList);

        #endregion
        #region Project Cable methods
        /// <summary>
        /// These take the Project by value. The implementer can change that object's fields but
        /// cannot swap the caller's reference. Since the return is only a bool, what they load has
        /// to surface either inside the project object or in implementer state such as the
        /// CableList property.
        /// </summary>
        bool RetrieveCablesForProject(Project project);
        bool RetrieveCablesNotInProject(Project project);
        bool AddCableQuickPick(ref CableQuickPick quickPick);
        bool DeleteCableQuickPick(ref CableQuickPick quickPick);
        /// <summary>
        /// There are two overloads: one targets a single CableQuickPick passed by ref, and the
        /// other takes only a Project and so works from the project as a whole.
        /// </summary>
        bool DeleteCableQuickPick(Project project);
        #endregion
        #region TwistedPairLimit methods
        bool AddTwistedPairLimit(ref TwistedPairLimit limit);
        bool RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList);
        bool RetrieveTwistedPairLimit(ref TwistedPairLimit limit);
        #endregion
        #region Project TwistedPairAutotest methods
        bool RetrieveTwistedPairAutotestsForProject(Project project);
        #endregion
        #region Project TestConfiguration methods
        bool RetrieveTestConfigurationsForProject(Project project);
        bool RetrieveTestConfigurations();
        #endregion
        #region Client methods
        /// <summary>
        /// AddClient takes the Client by ref. DeleteClient and UpdateClient take it by value, so
        /// they cannot replace the caller's object, only change its fields.
        /// </summary>
        bool AddClient(ref Client client);
        bool RetrieveClient(string WhereClause, ref ArrayList ClientList);
        bool DeleteClient(Client client);
        bool UpdateClient(Client client);
        bool RetrieveClientByProject(Project project);

        #endregion
        #region Certification methods
        /// <summary>
        /// This takes only the Oid of one result. With a bool return, whatever it loads can reach
        /// callers only through implementer state such as CertResult and the per-measurement result
        /// properties.
        /// </summary>
        bool RetrieveAllDataForResult(Dalleno.Tornado.Common.KeyGenerator.Oid OidToLoad);
        bool RetrieveCertificationResult(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult certResult);
        bool RetrieveCertificationResult();
        bool RetrieveCertificationResultsByProject(ref ArrayList CertResultList, Project project);
        bool RetrieveTPCertificationResults(ref TwistedPairCertificationResult TpCertResults);
        bool RetrieveFOCertificationResults(ref FiberOpticalCertificationResult FOCertResults);
        bool RetrieveFOLossResults(ref FiberOpticalLossResult FOLossResults);
        bool RetrieveFOLengthResults(ref FiberOpticalLengthResult FOLengthResults);
        /// <summary>
        /// Each measurement loader comes in a pair. The ref overload works on the object the caller
        /// passes. The parameterless one has nothing but implementer state to read from and write
        /// to, and the properties such as NEXT, ACR and Wiremap are where this contract exposes
        /// that state.
        /// </summary>
        bool RetrieveNEXTResults(ref TwistedPairNEXTResult NEXT);
        bool RetrieveNEXTResults();
        bool RetrieveACRResults(ref TwistedPairACRResult ACR);
        bool RetrieveACRResults();
        bool RetrieveELFEXTResults(ref TwistedPairELFEXTResult ELFEXT);
        bool RetrieveELFEXTResults();
        bool RetrievePSACRResults(ref TwistedPairPSACRResult PSACR);
        bool RetrievePSACRResults();
        bool RetrievePSELFEXTResults(ref TwistedPairPSELFEXTResult PSELFEXT);
        bool RetrievePSELFEXTResults();
        bool RetrievePSNEXTResults(ref TwistedPairPSNEXTResult PSNEXT);
        bool RetrievePSNEXTResults();
        bool RetrieveDelayResults(ref TwistedPairDelayResult Delay);
        bool RetrieveDelayResults();
        bool RetrieveImpedanceResults(ref TwistedPairImpedanceResult Impedance);
        bool RetrieveImpedanceResults();
        bool RetrieveInsertionLossResults(ref TwistedPairInsertionLossResult InsertionLoss);
        bool RetrieveInsertionLossResults();
        bool RetrieveLengthResults(ref TwistedPairLengthResult Length);
        bool RetrieveLengthResults();
        bool RetrieveNoiseResults(ref TwistedPairNoiseResult Noise);
        bool RetrieveNoiseResults();
        bool RetrieveResistanceResults(ref TwistedPairResistenceResult Resistence);
        bool RetrieveResistanceResults();
        bool RetrieveReturnLossResults(ref TwistedPairReturnLossResult ReturnLoss);
        bool RetrieveReturnLossResults();
        bool RetrieveSkewResults(ref TwistedPairSkewResult Skew);
        bool RetrieveSkewResults();
        bool RetrieveWiremapResults(ref TwistedPairWiremapResult Wiremap);
        bool RetrieveWiremapResults();
        bool RetrieveAutoTestSummariesForProject(Project project);
        bool ReadXmlCertifierInfo();
        /// <summary>
        /// These worst-case finders take no input, so the data they search can come only from state
        /// outside the call, such as the NEXT, ACR or InsertionLoss properties. Every measurement
        /// here except insertion loss has both a primary and a secondary variant.
        /// </summary>
        SinglePoint FindNEXTPrimaryWorstCase();
        SinglePoint FindNEXTSecondaryWorstCase();
        SinglePoint FindACRPrimaryWorstCase();
        SinglePoint FindACRSecondaryWorstCase();
        SinglePoint FindPSNEXTPrimaryWorstCase();
        SinglePoint FindPSNEXTSecondaryWorstCase();
        SinglePoint FindPSACRPrimaryWorstCase();
        SinglePoint FindPSACRSecondaryWorstCase();
        SinglePoint FindPSELFEXTPrimaryWorstCase();
        SinglePoint FindPSELFEXTSecondaryWorstCase();
        SinglePoint FindInsertionLossWorstCase();
        SinglePoint FindELFEXTPrimaryWorstCase();
        SinglePoint FindELFEXTSecondaryWorstCase();
        #endregion
        #region Graphic methods
        /// <summary>
        /// Both the byte array and the Control are passed by ref, so the implementer may replace
        /// the caller's array or control, not just change their contents.
        /// </summary>
        bool BuildGraphicForAXTReport(ref byte[] OriginBytStream, ref Control Contrl);
		#endregion
        #endregion
        #region Properties
        /// <summary>
        /// These are get-only through this contract. Callers can use these managers but cannot swap
        /// them, so only the implementer can change which instance is returned.
        /// </summary>
        DataControlManager DataControlMgr { get; }
        XmlDataSourceManager XmlDataSourceMgr { get; }
        MonitorManager MonitorMgr { get; }
        OperationControlManager OperationControlMgr { get; }
        RightPaneManager RightPaneMgr { get; }
        LeftPaneManager LeftPaneMgr { get; }
        ContextMenuManager ContextMenuMgr { get; }
        ToolBarManager ToolBarMgr { get; }
        PopupPaneManager PopupPaneMgr { get; }
        UltraDockManager UltraDockMgr { get; }
        Logger logFile { get; }
        /// <summary>
        /// From here on most properties have both accessors, which makes them shared slots that any
        /// holder of the interface can overwrite. A value read now may have been replaced by
        /// another caller since it was set.
        /// </summary>
        ArrayList ResultOidList { get; set; }
        ArrayList ResultFOOidList { get; set; }
        ArrayList FiberOpticalLookbackBiDirectionResultInfoList { get; set; }
        ArrayList FiberOpticalLookbackNonBiDirectionResultInfoList { get; set; }
        ArrayList FiberOpticalSecondaryBiDirectionResultInfoList { get; set; }
        ArrayList FiberOpticalSecondaryNonBiDirectionResultInfoList { get; set; }
        ArrayList TwistedPairResultInfoList { get; set; }
        PassFailHashtable PassFailHash { get; set; }
        Hashtable OriginTypeHash { get; set; }
        Hashtable CableMediaTypeHash { get; set; }
        CertificationResult CertResult { get; set; }
        Equipment equipment { get; set; }
        TwistedPairCertificationResult TPCertResult { get; set; }
        TwistedPairNEXTResult NEXT { get; set; }
        TwistedPairACRResult ACR { get; set; }
        TwistedPairELFEXTResult ELFEXT { get; set; }
        TwistedPairPSNEXTResult PSNEXT { get; set; }
        TwistedPairPSACRResult PSACR { get; set; }
        TwistedPairPSELFEXTResult PSELFEXT { get; set; }
        TwistedPairDelayResult Delay { get; set; }
        TwistedPairImpedanceResult Impedance { get; set; }
        TwistedPairInsertionLossResult InsertionLoss { get; set; }
        TwistedPairLengthResult Length { get; set; }
        TwistedPairNoiseResult Noise { get; set; }
        TwistedPairResistenceResult Resistence { get; set; }
        TwistedPairReturnLossResult ReturnLoss { get; set; }
        TwistedPairSkewResult Skew { get; set; }
        TwistedPairWiremapResult Wiremap { get; set; }
        bool CoverPage { get; set; }
        bool SummaryReport { get; set; }
        bool GraphicalReport { get; set; }
        Project project { get; set; }
        ArrayList AutotestList { get; set; }
        ArrayList AutoTestSummaryList { get; set; }
        Client client { get; set; }
        Certifier Certifier { get; set; }
        ArrayList CableList { get; set; }
        bool ViewProjectCertificationResult { get; set; }

        #endregion
        #region public Database methods
        /// <summary>
        /// The database routines mostly take DbDataSourceInfo by ref, which lets the implementer
        /// update or replace the caller's connection description. DataSourceInfo and
        /// PrevDataSourceInfo below are the shared slots for that type.
        /// </summary>
        bool RunSQLServer();
        string GetDataSourceServer(); 
        string DefaultSQLDataPath();
        /// <summary>
        /// Each record operation has two overloads: one names the table type as a string, and the
        /// other relies on the info object alone. The info object is passed by ref in both.
        /// </summary>
        bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo);
        bool LoadRecord(ref DbSelectInfo SelectInfo);
        bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo);
        bool InsertRecord(ref DbInsertInfo InsertInfo);
        bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo);
        bool UpdateRecord(ref DbUpdateInfo UpdateInfo);
        bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo);
        bool DeleteRecord(ref DbDeleteInfo DeleteInfo);
        bool ReadXmlSchema(string XsdFilePath);
        /// <summary>
        /// By C# rules the implementer must assign OutDataSet on every normal return, although it
        /// may assign null. The bool result is reported separately from it.
        /// </summary>
        bool XmlToDataSet(string XmlData, out DataSet OutDataSet);
        bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo);
        bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool DBClose(ref DbDataSourceInfo DataSourceInfo);
        bool SetDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool IsSQLServerInstalled();
        bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo);
        /// <summary>
        /// The file, class and function names are plain strings the caller writes out by hand;
        /// nothing in the signature ties them to the actual call site.
        /// </summary>
        bool AddToLog(string File, string Class, string Function, string LogDat);
        /// <summary>
        /// Any holder of the interface can set LastErrorMessage, while LastErrorMessageSource is
        /// read-only here.
        /// </summary>
        string LastErrorMessage { get; set; }
        string LastErrorMessageSource { get; }
        void SetHelpInfo(Control objTarget, string Keyword);
        /// <summary>
        /// ShowSplashWindow accepts either a literal message or an int message ID, but
        /// RefreshSplashWindow only takes a string.
        /// </summary>
        void ShowSplashWindow(string Message);
        void ShowSplashWindow(int MsgID);
        void RefreshSplashWindow(string Message);
        void HideSplashWindow();
        void CloseSplashWindow();
        void ShowMessageWindow(string Msg);
        void HideMessageWindow();
        void CloseMessageWindow();
        void UpdateInfoInStatusBar(string Msg);
        /// <summary>
        /// This overload picks a status-bar panel by its number. The single-argument overload above
        /// leaves the choice of panel to the implementer.
        /// </summary>
        void UpdateInfoInStatusBar(int iPanel, string Msg);
        Image LogoImage { get; set; }
        bool LoadLogoImage();
        bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool CopyDatabase(string OriginalDatabase, string NewDatabase);
        bool SetupDatabase();
        /// <summary>
        /// This yields two bools: the return value and ChangedOrNotExist. C# out rules require
        /// ChangedOrNotExist to be assigned on every normal return, so callers must read both to
        /// tell the outcomes apart.
        /// </summary>
        bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist);
        bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo);
        #endregion

        #region public Transaction methods
        /// <summary>
        /// BeginTransaction accepts either DbTransactionInfo or DbTransactionInfoEx. Commit,
        /// Rollback and the EndTransaction overload that takes a parameter accept only the Ex form.
        /// So through this contract, the only ending call that needs no Ex object is the
        /// parameterless EndTransaction.
        /// </summary>
        bool BeginTransaction();
        bool BeginTransaction(ref DbTransactionInfo TransactionInfo);
        bool EndTransaction();
        bool EndTransaction(ref DbTransactionInfoEx TransactionInfo);
        bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo);
        bool Commit(ref DbTransactionInfoEx TransactionInfo);
        bool Rollback(ref DbTransactionInfoEx TransactionInfo);
        #endregion

        #region Data Properties
        DbDataSourceInfo DataSourceInfo { get; set; }
        DbDataSourceInfo PrevDataSourceInfo { get; set; }
        PreferenceManager PreferenceManager { get; }
        System.Data.DataSet DataSet { get; set; }
        DbProjectInfo ProjectInfo { get; set; }
        /// <summary>
        /// Each of these five takes the project info by ref and returns a DataTable through out,
        /// which the implementer must assign on every normal return.
        /// </summary>
        bool RetrieveProjectData(ref DbProjectInfo ProjectInfo, out DataTable Table);
        bool RetrieveClientData(ref DbProjectInfo ProjectInfo, out DataTable Table);
        bool RetrieveCertifierData(ref DbProjectInfo ProjectInfo, out DataTable Table);
        bool RetrieveCableData(ref DbProjectInfo ProjectInfo, out DataTable Table);
        bool RetrieveAutoTestData(ref DbProjectInfo ProjectInfo, out DataTable Table);
        #endregion

        #region Retreive Database info method

        bool RetrieveCertificationResultInfo(string ProjectKey, out DataTable Table);
        bool RetrieveEndPointTreeItemInfo(string ProjectKey, out DataTable Table);
        bool RetrieveProjectInfo(out DataTable Table);
        bool RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject);
        /// <summary>
        /// This receives only an Oid, so the loaded data can reach callers only through implementer
        /// state such as FOCertResult, FOLossResult and FOLengthResult.
        /// </summary>
        bool RetrieveFiberOpticalResultData(Oid ResultOid);
        #endregion

        #region Some properties need to remember
        void EnableProfessionalFeatures();
        void DisableProfessionalFeatures();
        void DisableReportMenu();
        /// <summary>
        /// This returns the toolbar StateButtonTool itself rather than a bool, so callers get the
        /// tool object chosen by the index.
        /// </summary>
        StateButtonTool SetLanguageSelection(int Index);
        DataSet ProjectDataSet { get; set; }
        DataSet CableDataSet { get; set; }
        DataSet ClientDataSet { get; set; }
        DataSet AutoTestDataSet { get; set; }
        DataSet CertResultDataSet { get; set; }
        Hashtable DataMapManager { get; set; }
        ImageList AppImageList { get; set; }

        CertResultInfoList CertResultInfoList { get; set; }
        DataTable CertResultTable { get; set; }
        string CurrentCircuitID { get; set; }
        ArrayList DataTableList { get; }
        ImageList ImageList2 { get; set; }
        bool LoadInitialPanes();
        bool LoadInitialPanesStandard();
		UltraStatusBar StatusBar { get; set; }
		void UpdateDatabaseInStatusBar(string Database);
        void AddDockableControlPane();
        void AddDatabaseOpenHistoryToFileMenu();
        /// <summary>
        /// This returns the WinForms DialogResult, so callers branch on the dialog outcome, such as
        /// OK or Cancel, rather than on a bool.
        /// </summary>
        DialogResult OpenInitialSelectInfo();
        /// <summary>
        /// This overload takes server and database names instead of a ref DbDataSourceInfo, so it
        /// gives callers no object to read the opened source back from; the DataSourceInfo property
        /// is the visible place for that.
        /// </summary>
        bool OpenDatabase(string SvrName, string DBName);
        bool InitiateDatabaseConnection();
        bool CloseSystem();
        /// <summary>
        /// ChartStream is a settable MemoryStream, and the contract says nothing about disposal.
        /// Whoever replaces it therefore decides what happens to the old stream.
        /// </summary>
        MemoryStream ChartStream { get; set; }
        DataTable ResultTable { get; set; }
        UltraGrid ResultGrid { get; set; }
        string ReportType { get; set; }
        ViewReportSelectionEnum ViewReportSelection { get; set; }
        #endregion

        #region TDR Trace Manager
        TDRTraceManager TDRTraceMgr { get; }
        TDRTraceDataManager TDRTraceDataMgr { get; }
        TDRTraceUSBManager TDRTraceUSBMgr { get; }
        #endregion

        #region public methods

        void EnableMenuItem(string Menu, string MenuItem, bool Enable);
        void EnableToolbarButton(string ToolbarButton, bool Enable);
        /// <summary>
        /// The statement is a plain string and the outcome comes back in the ref DbSQLResult. The
        /// execute type is passed alongside so the implementer can tell how to run the statement.
        /// </summary>
        bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult);
        bool ExportRecord(string TableName, ref DataTable Table);
        bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo);
        /// <summary>
        /// There are four IsRecordExist overloads. The first answers only through its return value.
        /// The other three also set an out RecordExist, so for them the return value and the
        /// existence answer are separate, and callers need to check both.
        /// </summary>
        bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value);
        bool IsRecordExist(string ConnectionKey, string TableName, string Column, string Value, out bool RecordExist);
        bool IsRecordExist(string TableName, string Column, string Value, out bool RecordExist);
        bool IsRecordExist(string TableName, string Column, string Value, string Column2, string Value2, out bool RecordExist);
        bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo);
        bool TransferRecord(ref DbTableInfo TableInfo);
        bool TransferRecord(string ConnectionKey, string TableName, ref DataTable Table);
        void EnablePrintReportMenuItems(bool EnableState);
        string GetTwistedPairProjectKey(string ProjectKey);
        bool GetCurrentProjectInfo(out DataTable Table);
        bool RetrieveAllTwistedPairProjectData(out DataTable TPProjTable);
        bool RetrieveManufacturerInfo(out DataTable Table);
        void UpdateDatabaseInfoInTreeView();
        void UpdateTreeViewAndRefreshDatabaseHome();
        bool SearchDevice(string ConnectionType);
        void ReleaseTransaction();
        void UpdateTimeInStatusBar(string Seconds);
        bool ReadGraphicDataFromFile();
        /// <summary>
        /// The index is passed by ref, so the implementer may change the caller's index as well as
        /// return the ulong frequency; callers that reuse the index afterwards should re-read it.
        /// </summary>
        ulong ConvertFrequencyIndexToFrequency(ref int FrequencyIndex);
        string RoundupData(string Data);
        bool UpdateTwistedPairAutoTestQuickPickTable(string ProjectKey);
        bool UpdateTwistedPairCableQuickPickTable(string ProjectKey);
        /// <summary>
        /// Unlike ConvertFrequencyIndexToFrequency, this takes the index as a double by value and
        /// returns a string, so it cannot change the caller's variable.
        /// </summary>
        string ConvertFrequencyIndexToMHzFrequency(double FreqIndex);
        void EnableAXTMenu(bool EnableState);
        void EnableCreateReportMenu(bool EnableState);
        void EnableLoadMenu(bool EnableState);
        string GetTranslatedResultString(int PassFailEnum);
        #endregion

        #region public Language translation methods
        /// <summary>
        /// The list is passed by ref, which lets the implementer add menu items to the caller's
        /// list or replace the list outright.
        /// </summary>
        void InsertLanguageMenuItems(ref ArrayList List, int LanguageIndexSelected);
        #endregion

        #region Some properties need to access in AXTRightPaneManager
        /// <summary>
        /// ComClient and ConnectionString are get-only, so holders of the interface can read them,
        /// but only the implementer sets them.
        /// </summary>
        TpComClient ComClient { get; }
        string ConnectionString { get; }
        bool DeviceVisible { get; set; }
        bool RemovableMediaVisible { get; set; }
        ArrayList DeviceList { get; set; }
        ProjectDeviceTree ProjectDeviceTree { get; set; }
        ArrayList DVProjectList { get; set; }
        ArrayList DVTestConfigurationList { get; set; }
        ArrayList DVCableList { get; set; }
        ArrayList DVLimitList { get; set; }
        DataTable CableItemTable { get; set; }
        string CableName { get; set; }
        DbCableInfo CableInfo { get; set; }
        DbAutoTestInfo AutoTestInfo { get; set; }
        ArrayList CableInfoList { get; set; }
        /// <summary>
        /// UnLoadPanes sits next to the settable PanesUnloaded flag. The contract does not keep the
        /// two in step, so a caller that sets PanesUnloaded directly can make it disagree with what
        /// UnLoadPanes did.
        /// </summary>
        void UnLoadPanes();
        string ClientName { get; set; }
        string CertifierName { get; set; }
        string ClientKey { get; set; }
        Form MainForm { get;  }
        string CableManufacturerKey { get; set; }
        string CableManufacturer { get; set; }
        DbProjectList ProjectList { get; set; }
        ArrayList ProjectDataArray { get; set; }
        UltraProgressBar ProgressBar { get; set; }
        Label ProgressDetailLabel { get; set; }
        Label ProjectNameLabel { get; set; }
        int PageCount { get; set; }
        bool PanesUnloaded { get; set; }
        #endregion
        #region Some properties were placed in DataMapManager
        /// <summary>
        /// These hashtables are untyped, so their keys and values are plain objects and callers
        /// must cast whatever they read.
        /// </summary>
        Hashtable DeviceMap { get; set; }
        Hashtable MediaMap { get; set; }
        Hashtable DeviceProjectMap { get; set; }
        Hashtable MediaProjectMap { get; set; }
        UserControl DeviceAndRemovableMedia { get; set; }
        UserControl AXTTalk { get; set; }
        UserControl ReportWindow { get; set; }
        bool ReflectMainDatabaseChangeNeeded { get; set; }
        DbDataSourceInfo SecondDataSourceInfo { get; set; }
        UserControl DatabaseHome { get; set; }
        MouseDragAction MouseDragAction { get; set; }
        ShowLevel ShowLevel { get; set; }
        DataTable AutoTestItemTable { get; set; }
        Hashtable ReportPlotHashTable { get; set; }
        ArrayList SelectedReportPlotArray { get; set; }
        bool TextReportOnly { get; set; }
        #endregion
        #region Some Data need to remember
        Form DVImportProject { get; set; }
        Form DVExportProject { get; set; }
        long StartTicks { get; set; }
        long EndTicks { get; set; }
        ArrayList ProjectResultList { get; set; }
        string CurrentCertificationResultKey { get; set; }
        ResultsManager ResultsManager { get; set; }
        string PreviousCircuitID { get; set; }
        int NumberOfMeasurementFrequencyPoints { get; set; }
        DeviceMediaEnum DeviceMediaType { get; set; }
        /// <summary>
        /// LastUsedSQL and MeterToFeetRatio are get-only, unlike most of their neighbours, so
        /// callers cannot override them through this contract.
        /// </summary>
        string LastUsedSQL { get; }
        UnitEnum UnitSelected { get; set; }
        /// <summary>
        /// As a float, the ratio carries about seven significant digits, so lengths converted with
        /// it pick up rounding at that level.
        /// </summary>
        float MeterToFeetRatio { get; }
        string CableMediaTypeName { get; set; }

        FiberOpticalCertificationResult FOCertResult { get; set; }
        FiberOpticalLossResult FOLossResult { get; set; }
        FiberOpticalLengthResult FOLengthResult { get; set; }
        bool ProjectNodeSelected { get; set; }
        AXTInfo AXTData { get; set; }
        string CurrentTestType { get; set; }
        string CurrentEndType { get; set; }
        bool USBConnected { get; set; }

        DBExportActionEnum DBExportAction { get; set; }

        TraceXpertViewTypeEnum TraceXpertViewType { get; set; }
        UltraToolbarsManager ToolbarsManager { get; set; }
        /// <summary>
        /// LangTranslation and LCMDConfig are get-only here, while LCMDMessageBox can be replaced
        /// by any holder of the interface.
        /// </summary>
        LanguageTranslation LangTranslation { get; }
        LCMDMessageBox LCMDMessageBox { get; set; }
        LCMDConfigSetting LCMDConfig { get; }
        bool GenerateReportInProgress { get; set; }
        #endregion

    }
}
