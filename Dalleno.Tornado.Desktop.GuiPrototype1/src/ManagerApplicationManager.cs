/*
 * Holds the desktop application's shared state: the sub-managers, the current project and
 * certification results, lookup tables, report flags and data-source details. Other components
 * reach all of this through the properties. The second constructor stores the host form, the
 * toolbar and dock managers, the remote client and the logger. OnLoad must run next: it builds the
 * pane, menu, toolbar, data, monitor and trace managers, handing most of them this instance, and
 * wires the COM client's splash and message-type events back into this class. LoadInitialPanes or
 * LoadInitialPanesStandard can then show the first panes. Three lookup tables are filled lazily
 * the first time they are read while empty.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;


using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Device.Measurement.ManagerObjects;

using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Infragistics.Win.UltraWinToolbars;    //For UltraToolbar
using Infragistics.Win.UltraWinDock;    //For UltraDockableWindow
using Infragistics.Win.UltraWinStatusBar;    //For UltraStatusBar



namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    public partial class ManagerApplicationManager : IApplicationManager
    {
        #region Fields
        private const int _InitRowsSize = 10;

        private const string _BlankString = " ";                                //added for group notes display
        /// <summary>
        /// Created with the instance; OnLoad points its HelpNamespace at the application's help
        /// file.
        /// </summary>
        private HelpProvider _HelpProvider = new HelpProvider();
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        private ArrayList _ResultOidList = new ArrayList();         //added for text report
        private ArrayList _ResultFOOidList = new ArrayList();         //added for FO text report
        private ArrayList _TwistedPairResultInfoList = new ArrayList();         //added for text report
        private ArrayList _FiberOpticalLookbackBiDirectionResultInfoList = new ArrayList();         //added for text report
        private ArrayList _FiberOpticalLookbackNonBiDirectionResultInfoList = new ArrayList();         //added for text report
        private ArrayList _FiberOpticalSecondaryBiDirectionResultInfoList = new ArrayList();         //added for text report
        private ArrayList _FiberOpticalSecondaryNonBiDirectionResultInfoList = new ArrayList();         //added for text report
        private int _NumberOfMeasurementFrequencyPoints;
        /// <summary>
        /// Starts as a fresh object, so the project property returns a non-null value until a
        /// caller assigns something else.
        /// </summary>
        private Project _Project = new Project();
        private ArrayList _TestConfigurationList = new ArrayList();
        private ArrayList _AutotestList = new ArrayList();
        private Client _Client = new Client();
        private Certifier _Certifier = new Certifier();
        private ArrayList _CableList = new ArrayList();
        /// <summary>
        /// Public field that the TPCertResult property also reads and writes, so both routes share
        /// the same object.
        /// </summary>
        public TwistedPairCertificationResult _TPCertResult = new TwistedPairCertificationResult();
        private UltraStatusBar _StatusBar;
        private Equipment _equipment = new Equipment();
        private CertificationResult _CertResult = new CertificationResult();
        /// <summary>
        /// Filled on demand by the PassFailHash getter whenever it is read while empty.
        /// </summary>
        private PassFailHashtable _PassFailHash = new PassFailHashtable();
        /// <summary>
        /// Filled on demand by the OriginTypeHash getter whenever it is read while empty.
        /// </summary>
        private Hashtable _OriginTypeHash = new Hashtable();
        /// <summary>
        /// Filled on demand by the CableMediaTypeHash getter whenever it is read while empty.
        /// </summary>
        private Hashtable _CableMediaTypeHash = new Hashtable();
        /// <summary>
        /// Exposed through DataSourceInfo; the PreferenceManager getter copies its DatabasePath
        /// into each preferences object it builds.
        /// </summary>
        private DbDataSourceInfo _DataSourceInfo = new DbDataSourceInfo();
        private ArrayList _AutoTestSummaryList = new ArrayList();
        private DataSet _DbDataSet = new DataSet("ProjectInfo");
        private Hashtable _DataMapManager = new Hashtable();
        private string _CurrentCircuitID = "";
        private string _PreviousCircuitID = "";
        private ArrayList _DataTableList = new ArrayList();
        private ArrayList _ToolbarButtonList = new ArrayList();
        private string _ReportType = "";

        private string _CurrentCertificationResultKey = "";
        /// <summary>
        /// OnLoad subscribes to this client's ShowSplashWindow, HideSplashWindow and GetSendMsgType
        /// events.
        /// </summary>
        private Dalleno.Tornado.Common.ComClient.TpComClient _ComClient = new TpComClient();

        Image _CurrLogoImage = null;            //added for logo
        private const int MaxPoints = 500;
        private bool _DeviceVisible = true;
        bool _RemovableMediaVisible = true;
        private Dalleno.Tornado.Desktop.ClassLibrary.Forms.MessageSplash _FrmSplash = null;
        private System.Xml.XmlDataDocument _TpXmlDataDoc = null;
        private bool _IsTornadoXmlSchemaRead = false;
        private bool _ViewProjectCertificationResult = false;
        private string _CableName = "";
        private string _ClientKey = "";
        private string _ClientName = "";
        private string _CertifierName = "";
        private string _CableManufacturer = "";
        private string _CableManufacturerKey = "";
        private DbProjectList _ProjectList = new DbProjectList();
        private Hashtable _DeviceMap = new Hashtable();
        private Hashtable _MediaMap = new Hashtable();
        private Hashtable _DeviceProjectMap = new Hashtable();
        private Hashtable _MediaProjectMap = new Hashtable();
        private MouseDragAction _MouseDragAction = MouseDragAction.MoveNone;
        private ArrayList _ProjectResultList = new ArrayList();
        private ArrayList _DeviceMenuItemList = new ArrayList();
        private ResultsManager _ResultsManager = new ResultsManager();
        private UnitEnum _UnitSelected = UnitEnum.Metric;
        /// <summary>
        /// Approximate meters-to-feet factor; for example, 100 m times 3.28 gives 328 ft.
        /// </summary>
        private float _MeterToFeetRatio = 3.28F;
        private bool _ProjectNodeSelected = false;
        private AXTInfo _AXTData = new AXTInfo();
        private string _CurrentTestType = "";
        private string _CurrentEndType = "";
        private bool _USBConnected = true;
        private DBExportActionEnum _DBExportAction = DBExportActionEnum.None;
        private ArrayList _PairArray = new ArrayList();
        /// <summary>
        /// Set only by the second constructor; with the parameterless constructor it stays null,
        /// and OnLoad then returns false.
        /// </summary>
        private System.Windows.Forms.Form ParentForm;
        /// <summary>
        /// This field and the other twisted-pair result fields below are public and are also
        /// wrapped by same-named properties, so both routes see the same reference; each stays null
        /// until something assigns it.
        /// </summary>
        public TwistedPairWiremapResult _Wiremap;
        public TwistedPairReturnLossResult _ReturnLoss;
        public TwistedPairResistenceResult _Resistence;
        public TwistedPairNoiseResult _Noise;
        public TwistedPairLengthResult _Length;
        public TwistedPairInsertionLossResult _InsertionLoss;
        public TwistedPairImpedanceResult _Impedance;
        public TwistedPairDelayResult _Delay;
        public TwistedPairSkewResult _Skew;
        public TwistedPairPSELFEXTResult _PSELFEXT;
        public TwistedPairPSACRResult _PSACR;
        public TwistedPairPSNEXTResult _PSNEXT;
        public TwistedPairELFEXTResult _ELFEXT;
        public TwistedPairACRResult _ACR;
        public TwistedPairNEXTResult _NEXT;
        private FiberOpticalCertificationResult _FOCertResult;
        private FiberOpticalLossResult _FOLossResult;
        private FiberOpticalLengthResult _FOLengthResult;
        private DbProjectInfo _ProjectInfo;
        private DataSet _ProjectDataSet;
        private DataSet _CertResultDataSet;
        private DataSet _AutoTestDataSet;
        private DataSet _ClientDataSet;
        private DataSet _CableDataSet;
        private ImageList _AppImageList;
        /// <summary>
        /// This field and the other manager fields that follow stay null until OnLoad creates them,
        /// so their accessor properties return null before then.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.DataControlManager dataControlManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.XmlDataSourceManager xmlDataSourceManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.OperationControlManager operationControlManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.RightPaneManager rightPaneManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.LeftPaneManager leftPaneManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.PopupPaneManager popupPaneManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.ContextMenuManager contextMenuManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.ToolBarManager toolbarManager;
        /// <summary>
        /// Supplied by the second constructor; OnLoad treats a null value as a failed load.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IRemoteClient remoteClient;
        private Dalleno.Tornado.Desktop.ClassLibrary.Logger LogFile;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.MonitorManager monitorManager;
        /// <summary>
        /// Built in OnLoad; the USB trace manager below is not built separately but is taken from
        /// this object's TraceUSBMgr.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.TDRTraceManager m_tdrTraceManager;
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.TDRTraceDataManager m_tdrTraceDataManager;
        /// <summary>
        /// Holds the same reference as m_tdrTraceManager.TraceUSBMgr at the moment OnLoad runs.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Managers.TDRTraceUSBManager m_tdrTraceUSBManager;
        private CertResultInfoList _CertResultInfoList;
        private UltraToolbarsManager ultraToolbarManager;
        private UltraDockManager ultraDockManager;
        private DataTable _CertResultTable;
        private DataTable _ResultTable;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ResultGrid;
        private ReportOptionInfo _ReportOptionInfo;
        private System.Collections.ArrayList _DeviceList;
        private Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ProjectDeviceTree _ProjectDeviceTree;
        private System.Windows.Forms.UserControl _DatabaseHome;
        private System.Collections.ArrayList _DVProjectList;
        private System.Collections.ArrayList _DVTestConfigurationList;
        private System.Collections.ArrayList _DVCableList;
        private System.Collections.ArrayList _DVLimitList;
        private DataTable _CableItemTable;
        private DbCableInfo _CableInfo;
        private DbAutoTestInfo _AutoTestInfo;
        private ArrayList _CableInfoList;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _ProgressBar;
        private System.Windows.Forms.Label _ProgressDetailLabel;
        private System.Windows.Forms.Label _ProjectNameLabel;
        private bool _PanesUnloaded;
        private System.Windows.Forms.UserControl _DeviceAndRemovableMedia;
        private System.Windows.Forms.UserControl _ReportWindow;
        private System.Windows.Forms.UserControl _AXTTalk;
        private bool _ReflectMainDatabaseChangeNeeded = false;
        private DbDataSourceInfo _SecondDataSourceInfo;
        private ShowLevel _ShowLevel = ShowLevel.None;
        private DataTable _AutoTestItemTable;
        private Hashtable _ReportPlotHashTable;
        private ArrayList _SelectedReportPlotArray;
        private bool _TextReportOnly = false;
        private System.Windows.Forms.Form _DVImportProject;
        private System.Windows.Forms.Form _DVExportProject;
        private long _StartTicks;
        private long _EndTicks;
        private DeviceMediaEnum _DeviceMediaType = DeviceMediaEnum.SCT;
        private string _CableMediaTypeName;
        private int _PageCount = 0;
        private TraceXpertViewTypeEnum _TraceXpertViewType = TraceXpertViewTypeEnum.Professional;
        private DbDataSourceInfo _PrevDataSourceInfo;
        private ArrayList _ProjectDataArray;
        private ViewReportSelectionEnum _ViewReportSelection = ViewReportSelectionEnum.None;      //20111213 - text reporttype
        #endregion

        // Added for display icon on left pane tree view node
        private ImageList _ImageList2;
       
        private LanguageTranslation _LangTranslation;
        private LCMDMessageBox _LCMDMessageBox;
        private bool _GenerateReportInProgress = false;
        private UltraToolbarsManager _ToolbarsManager;
        private LCMDConfigSetting _LCMDConfig;
        private bool _CoverPage;
        private bool _SummaryReport;
        private bool _GraphicalReport;
        private MemoryStream _ChartStream;

        #region Constructor
        /// <summary>
        /// Leaves the form, toolbar manager, dock manager, remote client and logger null, so a
        /// later OnLoad call reports failure.
        /// </summary>
        public ManagerApplicationManager()
        {
        }

        /// <summary>
        /// Only stores the references without checking them; OnLoad performs the null checks later.
        /// </summary>
        public ManagerApplicationManager(System.Windows.Forms.Form parParentForm, Infragistics.Win.UltraWinToolbars.UltraToolbarsManager parUltraToolbarManager,
            Infragistics.Win.UltraWinDock.UltraDockManager parUltraDockManager, IRemoteClient parRemoteClient, Dalleno.Tornado.Desktop.ClassLibrary.Logger parLogFile)
        {
            remoteClient = parRemoteClient;
            ParentForm = parParentForm;
            ultraToolbarManager = parUltraToolbarManager;
            ultraDockManager = parUltraDockManager;
            LogFile = parLogFile;
        }
        #endregion

        /// <summary>
        /// Builds the sub-managers and helper objects in order and subscribes the COM client
        /// events. It returns true only when the host form, the remote client, the toolbar manager
        /// and the listed managers are all non-null. The managers are created with new just above
        /// the check and so cannot be null there, which means the result depends in practice on the
        /// three references passed to the constructor.
        /// </summary>
        public bool OnLoad()
        {
            // The help file name is relative, so the file is looked up relative to the process's
            // current location.
            _HelpProvider.HelpNamespace = "Tornado.chm";
            bool loaded = true;

            // Created before the message box below because the message box is given this
            // translation object.
            _LangTranslation = new LanguageTranslation("LCMD");

            // Both pane managers receive the default PaneTypes value and this instance, so they
            // can reach every other manager through the properties.
            rightPaneManager = new RightPaneManager(ParentForm, default(PaneTypes), this);
            leftPaneManager = new LeftPaneManager(ParentForm, default(PaneTypes), this);
            popupPaneManager = new PopupPaneManager(ParentForm, this);
            contextMenuManager = new ContextMenuManager(ParentForm, ultraToolbarManager, this);
            toolbarManager = new ToolBarManager(ParentForm, ultraToolbarManager, this);
            operationControlManager = new OperationControlManager(this);
            dataControlManager = new DataControlManager(this);
            xmlDataSourceManager = new XmlDataSourceManager(this);
            monitorManager = new MonitorManager(this);
            m_tdrTraceManager = new TDRTraceManager(this);
            // Reads the USB manager from the trace manager, so this line must stay after the trace
            // manager is constructed.
            m_tdrTraceUSBManager = m_tdrTraceManager.TraceUSBMgr;
            m_tdrTraceDataManager = new TDRTraceDataManager(this);

            // The config and message box are created before the null check, so they exist even
            // when OnLoad returns false.
            _LCMDConfig = new LCMDConfigSetting();
            _LCMDMessageBox = new LCMDMessageBox();
            _LCMDMessageBox.LangTranslation = _LangTranslation;

            // The check runs after every manager has been built, so a false result does not undo
            // that work, and the event subscriptions below are still made.
            if (ParentForm == null || remoteClient == null || ultraToolbarManager == null || contextMenuManager == null
                || toolbarManager == null || popupPaneManager == null || leftPaneManager == null || rightPaneManager == null)
            {
                loaded = false;
            }

            // Each handler simply forwards to this class. GetSendMsgType relies on
            // operationControlManager, which was created earlier in this method.
            _ComClient.ShowSplashWindow += new TpComClient.ShowSplashWindowEvent(ShowSplashWindowEventHandler);
            _ComClient.HideSplashWindow += new TpComClient.HideSplashWindowEvent(HideSplashWindowEventHandler);
            _ComClient.GetSendMsgType += new TpComClient.GetMsgTypeEvent(GetSendMsgTypeEventHandler);

            return loaded;
        }

        /// <summary>
        /// Answers the COM client's query through an out parameter, using the current SendMsgType
        /// of the operation control manager; that manager must already exist, which holds once
        /// OnLoad has run.
        /// </summary>
        private void GetSendMsgTypeEventHandler(out string MsgType)
        {
            MsgType = operationControlManager.SendMsgType;
        }

        /// <summary>
        /// Passes the message text from the COM client straight to this class's ShowSplashWindow.
        /// </summary>
        private void ShowSplashWindowEventHandler(string Msg)
        {
            ShowSplashWindow(Msg);
        }

        /// <summary>
        /// Lets the COM client close the splash window through this class's HideSplashWindow.
        /// </summary>
        private void HideSplashWindowEventHandler()
        {
            HideSplashWindow();
        }

        /// <summary>
        /// Hides the device view, then switches the left pane to index 0. The right pane is
        /// switched to index 3 only if the left switch succeeded, so a left failure returns false
        /// without touching the right pane.
        /// </summary>
        public bool LoadInitialPanes()
        {
            DeviceVisible = false;
            bool loaded = leftPaneManager.SwitchPanes(0);
            if (loaded)
            {
                loaded = rightPaneManager.SwitchPanes(3);
            }
            return loaded;
        }

        /// <summary>
        /// Same sequence as LoadInitialPanes except that the right pane goes to index 14; for
        /// example, if the left switch returns true and the right returns false, the result is
        /// false.
        /// </summary>
        public bool LoadInitialPanesStandard()
        {
            DeviceVisible = false;
            bool loaded = leftPaneManager.SwitchPanes(0);
            if (loaded)
            {
                loaded = rightPaneManager.SwitchPanes(14);
            }
            return loaded;
        }

        /// <summary>
        /// These getters only expose the objects OnLoad created and return null if OnLoad has not
        /// run.
        /// </summary>
        public MonitorManager MonitorMgr
        {
            get { return monitorManager; }
        }

        public OperationControlManager OperationControlMgr
        {
            get { return operationControlManager; }
        }

        public TDRTraceManager TDRTraceMgr
        {
            get { return m_tdrTraceManager; }
        }

        public TDRTraceDataManager TDRTraceDataMgr
        {
            get { return m_tdrTraceDataManager; }
        }

        public TDRTraceUSBManager TDRTraceUSBMgr
        {
            get { return m_tdrTraceUSBManager; }
        }

        public DataControlManager DataControlMgr
        {
            get { return dataControlManager; }
        }

        public XmlDataSourceManager XmlDataSourceMgr
        {
            get { return xmlDataSourceManager; }
        }

        public RightPaneManager RightPaneMgr
        {
            get { return rightPaneManager; }
        }

        public LeftPaneManager LeftPaneMgr
        {
            get { return leftPaneManager; }
        }

        public PopupPaneManager PopupPaneMgr
        {
            get { return popupPaneManager; }
        }

        public ContextMenuManager ContextMenuMgr
        {
            get { return contextMenuManager; }
        }

        public ToolBarManager ToolBarMgr
        {
            get { return toolbarManager; }
        }

        public UltraDockManager UltraDockMgr
        {
            get { return ultraDockManager; }
        }

        public Dalleno.Tornado.Desktop.ClassLibrary.Logger logFile
        {
            get { return LogFile; }
        }

        /// <summary>
        /// Plain flag with no side effects; it starts false.
        /// </summary>
        public bool ViewProjectCertificationResult
        {
            get { return _ViewProjectCertificationResult; }
            set { _ViewProjectCertificationResult = value; }
        }

        public DbDataSourceInfo DataSourceInfo
        {
            get { return _DataSourceInfo; }
            set { _DataSourceInfo = value; }
        }

        /// <summary>
        /// The data folder is the open database's folder.
        /// </summary>
        public PreferenceManager PreferenceManager
        {
            // Builds a new PreferenceManager on every read, so changing DataPath on a returned
            // instance has no effect on the next read. When the data source or its DatabasePath is
            // null, DataPath keeps whatever value the PreferenceManager constructor gives it.
            get
            {
                PreferenceManager Preferences = new PreferenceManager();
                if (_DataSourceInfo != null && _DataSourceInfo.DatabasePath != null)
                {
                    Preferences.DataPath = _DataSourceInfo.DatabasePath;
                }
                return Preferences;
            }
        }

        /// <summary>
        /// The setter replaces the list reference, so a caller still holding the previous list will
        /// not see later changes; this holds for each list property below.
        /// </summary>
        public ArrayList ResultOidList
        {
            get { return _ResultOidList; }
            set { _ResultOidList = value; }
        }

        public ArrayList ResultFOOidList
        {
            get { return _ResultFOOidList; }
            set { _ResultFOOidList = value; }
        }

        /// <summary>
        /// The four fiber-optic result lists start empty and are kept apart by direction mode:
        /// loopback or secondary, and bi-directional or not.
        /// </summary>
        public ArrayList FiberOpticalLookbackBiDirectionResultInfoList
        {
            get { return _FiberOpticalLookbackBiDirectionResultInfoList; }
            set { _FiberOpticalLookbackBiDirectionResultInfoList = value; }
        }

        public ArrayList FiberOpticalLookbackNonBiDirectionResultInfoList
        {
            get { return _FiberOpticalLookbackNonBiDirectionResultInfoList; }
            set { _FiberOpticalLookbackNonBiDirectionResultInfoList = value; }
        }

        public ArrayList FiberOpticalSecondaryBiDirectionResultInfoList
        {
            get { return _FiberOpticalSecondaryBiDirectionResultInfoList; }
            set { _FiberOpticalSecondaryBiDirectionResultInfoList = value; }
        }

        public ArrayList FiberOpticalSecondaryNonBiDirectionResultInfoList
        {
            get { return _FiberOpticalSecondaryNonBiDirectionResultInfoList; }
            set { _FiberOpticalSecondaryNonBiDirectionResultInfoList = value; }
        }

        public ArrayList TwistedPairResultInfoList
        {
            get { return _TwistedPairResultInfoList; }
            set { _TwistedPairResultInfoList = value; }
        }

        /// <summary>
        /// Returns the form given to the constructor, which is null after the parameterless
        /// constructor.
        /// </summary>
        public Form MainForm
        {
            get { return ParentForm; }
        }

        public PassFailHashtable PassFailHash
        {
            // Loads the table the first time it is read while empty. If loading leaves it empty,
            // every later read tries again, and setting an empty table triggers a reload on the
            // next read. The getter reads Count, so the table must not be set to null.
            get
            {
                if (_PassFailHash.Count == 0)
                {
                    LoadPassFailValues();
                }
                return this._PassFailHash;
            }

            set
            {
                _PassFailHash = value;
            }
        }

        public Hashtable OriginTypeHash
        {
            // Same lazy rule as PassFailHash: an empty table is filled through
            // LoadOriginTypeValues before being returned, and a null value would fail at the Count
            // read.
            get
            {
                if (_OriginTypeHash.Count == 0)
                {
                    LoadOriginTypeValues();
                }
                return this._OriginTypeHash;
            }
            set
            {
                _OriginTypeHash = value;
            }
        }
        public Hashtable CableMediaTypeHash
        {
            // Same lazy rule: an empty table is filled through LoadCableMediaTypeValues on read,
            // so an empty table assigned through the setter is refilled on the next read.
            get
            {
                if (_CableMediaTypeHash.Count == 0)
                {
                    LoadCableMediaTypeValues();
                }
                return this._CableMediaTypeHash;
            }
            set
            {
                _CableMediaTypeHash = value;
            }
        }

        /// <summary>
        /// Starts as a new CertificationResult, so it is non-null until a caller sets it to
        /// something else.
        /// </summary>
        public Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult CertResult
        {
            get { return this._CertResult; }
            set { _CertResult = value; }
        }

        public Equipment equipment
        {
            get { return this._equipment; }
            set { _equipment = value; }
        }

        /// <summary>
        /// Shares its storage with the public _TPCertResult field, so an assignment through either
        /// one is visible through the other.
        /// </summary>
        public TwistedPairCertificationResult TPCertResult
        {
            get { return this._TPCertResult; }
            set { this._TPCertResult = value; }
        }

        /// <summary>
        /// This result property and the ones after it read and write the matching public field
        /// directly, with no copying and no checks.
        /// </summary>
        public TwistedPairNEXTResult NEXT
        {
            get { return this._NEXT; }
            set { this._NEXT = value; }
        }

        public TwistedPairACRResult ACR
        {
            get { return this._ACR; }
            set { this._ACR = value; }
        }

        public TwistedPairELFEXTResult ELFEXT
        {
            get { return this._ELFEXT; }
            set { this._ELFEXT = value; }
        }

        public TwistedPairPSNEXTResult PSNEXT
        {
            get { return this._PSNEXT; }
            set { this._PSNEXT = value; }
        }

        public TwistedPairPSACRResult PSACR
        {
            get { return this._PSACR; }
            set { this._PSACR = value; }
        }

        public TwistedPairPSELFEXTResult PSELFEXT
        {
            get { return this._PSELFEXT; }
            set { this._PSELFEXT = value; }
        }

        public TwistedPairDelayResult Delay
        {
            get { return this._Delay; }
            set { this._Delay = value; }
        }

        public TwistedPairImpedanceResult Impedance
        {
            get { return this._Impedance; }
            set { this._Impedance = value; }
        }

        public TwistedPairInsertionLossResult InsertionLoss
        {
            get { return this._InsertionLoss; }
            set { this._InsertionLoss = value; }
        }

        public TwistedPairLengthResult Length
        {
            get { return this._Length; }
            set { this._Length = value; }
        }

        public TwistedPairNoiseResult Noise
        {
            get { return this._Noise; }
            set { this._Noise = value; }
        }

        public TwistedPairResistenceResult Resistence
        {
            get { return this._Resistence; }
            set { this._Resistence = value; }
        }

        public TwistedPairReturnLossResult ReturnLoss
        {
            get { return this._ReturnLoss; }
            set { this._ReturnLoss = value; }
        }

        public TwistedPairSkewResult Skew
        {
            get { return this._Skew; }
            set { this._Skew = value; }
        }

        public TwistedPairWiremapResult Wiremap
        {
            get { return this._Wiremap; }
            set { this._Wiremap = value; }
        }
        /// <summary>
        /// The three report flags start false until a caller sets them.
        /// </summary>
        public bool CoverPage
        {
            get { return this._CoverPage; }
            set { this._CoverPage = value; }
        }
        public bool SummaryReport
        {
            get { return this._SummaryReport; }
            set { this._SummaryReport = value; }
        }

        public bool GraphicalReport
        {
            get { return this._GraphicalReport; }
            set { this._GraphicalReport = value; }
        }

        /// <summary>
        /// Returns the project object created with the instance, or whichever object a caller last
        /// assigned.
        /// </summary>
        public Project project
        {
            get { return this._Project; }
            set { _Project = value; }
        }

        public ArrayList AutoTestSummaryList
        {
            get { return _AutoTestSummaryList; }
            set { _AutoTestSummaryList = value; }
        }

        public ArrayList AutotestList
        {
            get { return _AutotestList; }
            set { _AutotestList = value; }
        }

        public ArrayList TestConfigurationList
        {
            get { return _TestConfigurationList; }
            set { _TestConfigurationList = value; }
        }

        /// <summary>
        /// Starts as a new Client and is replaced whole by the setter.
        /// </summary>
        public Client client
        {
            get { return _Client; }
            set { this._Client = value; }
        }

        public Certifier Certifier
        {
            get { return _Certifier; }
            set { this._Certifier = value; }
        }

        /// <summary>
        /// Starts as an empty list; the setter swaps in a different list object rather than copying
        /// items.
        /// </summary>
        public ArrayList CableList
        {
            get { return _CableList; }
            set { this._CableList = value; }
        }

        /// <summary>
        /// Starts as a new AXTInfo, so readers get a non-null object unless a caller assigns null.
        /// </summary>
        public AXTInfo AXTData
        {
            get { return _AXTData; }
            set { _AXTData = value; }
        }

        // Added for display icon on left pane tree view node
        public ImageList ImageList2
        {
            // Has no default value, so it returns null until a caller assigns an image list.
            get { return _ImageList2; }
            set { _ImageList2 = value; }
        }  
        

    }
}
