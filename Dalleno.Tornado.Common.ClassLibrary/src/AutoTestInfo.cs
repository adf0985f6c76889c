/*
 * Holds the shared session state for the auto-test screens: temporary edit fields, navigation and
 * key flags, and several SCTAppData sets for twisted-pair and fiber media. Edits go into the Tmp
 * fields, ValidateData checks them, and ClearTmpData or InitializeFOATmpData resets them.
 * GetLatestSCTAppData reads a DataSet with project, TP and FO tables. It fills the TP and FO sets
 * with the latest record for the media chosen by TmpCableMediaTypeEnum and with the matching
 * record for the other media, makes one of them current, then empties the DataSet. Diagnostic
 * messages go out through SCTMonitorOutput to any OnSCTMonitorOutputEvent subscriber.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.ClassLibrary
{

  public partial class AutoTestInfo
  {
    #region Public Constants
    /// <summary>
    /// Sentinel for DisplayMode: it is the initial value and the value ResetDisplayMode restores.
    /// </summary>
    const int INVALIDMODE = -1;
    const string IPSM_Project_SCTAppDataFile         = @"\IPSM\Project\SCTAppData.xml";
    public const string InvalidGUID                  = @"00000000-0000-0000-0000-000000000000";
    const string LOCAL_SCTAPPDATA_FILENAME           = @"SCTAppData.xml";
    const string SUCCESS                             = "Success";

    /// <summary>
    /// Column names used both in DataTable.Select filter strings and as DataRow indexers, so they
    /// must match the DataSet's column names exactly; an unknown name throws ArgumentException when
    /// a row is indexed.
    /// </summary>
    public const string Col_ProjectName = "ProjectName";
    public const string Col_ProjectKey  = "ProjectKey";
    public const string Col_ProjectLocation  = "ProjectLocation";
    const string Col_CircuitIDType = "CircuitIDType";
    const string Col_CircuitIDForm = "CircuitIDForm";
    const string Col_CircuitID = "CircuitID";
    const string Col_StartCircuitID = "StartCircuitID";
    const string Col_StopCircuitID = "StopCircuitID";
    const string Col_CableKey = "CableKey";
    const string Col_CableName = "CableName";
    const string Col_CableManufacturerKey = "CableManufacturerKey";
    const string Col_CableManufacturerName = "CableManufacturerName";
    const string Col_CablePath                       = "CablePath";
    const string Col_NVP = "NVP";
    const string Col_IsShielded = "IsShielded";
    const string Col_CableMediaTypeEnum = "CableMediaTypeEnum";
    const string Col_OriginTypeValue = "OriginTypeValue";
    const string Col_TestConfigurationKey = "TestConfigurationKey";
    const string Col_TestConfigurationName = "TestConfigurationName";
    const string Col_TestConfigurationFolderName = "TestConfigurationFolderName";
    const string Col_TestCFGOriginTypeValue = "TestCFGOriginTypeValue";
    const string Col_TestConfigurationPath           = "TestConfigurationPath";
    const string Col_LimitPath                       = "LimitPath";
    const string Col_SocketType = "SocketType";
    const string Col_Comment = "Comment";
    const string Col_LastUsedDateTime = "LastUsedDateTime";
    
    //Fiber Only Columns
    const string Col_SecondaryMode                   = "SecondaryMode";
    /// <summary>
    /// Fiber-only columns, read from the FO table into _SCTAppDataFO by ReadFOSCTAppData.
    /// </summary>
    const string Col_IsBiDirection                   = "IsBiDirection";
    const string Col_NumberOfAdapters                = "NumberOfAdapters";
    const string Col_NumberOfSplices                 = "NumberOfSplices";
    const string Col_ConnectorType                   = "ConnectorType";
    const string Col_TestMethod                      = "TestMethod";
    const string Col_RefIndexSelection               = "RefIndexSelection";
    const string Col_WaveLength1RefIndex             = "WaveLength1RefIndex";
    const string Col_WaveLength2RefIndex             = "WaveLength2RefIndex";

    /// <summary>
    /// Table names used as keys into DbDataSet.Tables; the string indexer returns null for a
    /// missing table, so the following Select call would throw.
    /// </summary>
    public const string ProjectDataTable = "ProjectTable";
    public const string TPDataTable = "TPTable";
    public const string FODataTable = "FOTable";
    const string ProjectAndTP = "ProjectAndTP";
    const string ProjectAndFO = "ProjectAndFO";

    const string Col_TestLimitFileName = "TestLimitFileName";
    const string Col_LimitFileName = "LimitFileName";
    public const string LimitParentTable = "LimitParentTable";
    public const string LimitChildTable = "LimitChildTable";
    public const string ProjectAndTestLimitRelation = "ProjectAndTestLimitRelation";

    public const string LimitFileData                = @"\IPSM\LimitFileData.xml";
    public const string ManufacturersTwistedPairCablePathBase       = @"\IPSM\Cable\Manufacturers\TP\";
    public const string UserSuppliedTwistedPairCablePathBase        = @"\IPSM\Cable\User Supplied\TP\";
    public const string ManufacturersMultiModeFiberCablePathBase    = @"\IPSM\Cable\Manufacturers\MM\";
    public const string UserSuppliedMultiModeFiberCablePathBase     = @"\IPSM\Cable\User Supplied\MM\";
    public const string ManufacturersSingleModeFiberCablePathBase   = @"\IPSM\Cable\Manufacturers\SM\";
    public const string UserSuppliedSingleModeFiberCablePathBase    = @"\IPSM\Cable\User Supplied\SM\";

    const int NumberOfTables = 3;
    #endregion

    #region Properties
    public string ProjectPath;
    public bool ProjectExist;
    public string OldProjectKey;
    public string OldProjectName;
    /// <summary>
    /// ValidateData checks that a project name is unique only when this is CreateProject.
    /// </summary>
    public ProjectModeEnum ProjectMode = ProjectModeEnum.None;
    public string CertificationResultKey;
    public TpDataTypes.TestConfiguration TheTestConfiguration;
    public TpDataTypes.CertificationResult TheCertificationResult;

    /// <summary>
    /// Edit buffer for the current screen, kept as strings even for numeric values such as NVP or
    /// adapter counts; an empty string means "not set", and ValidateData treats it as missing.
    /// </summary>
    public string TmpExistProjectKey = "";
    public string TmpExistProjectName = "";
    public string TmpExistProjectLocation = "";

    public string TmpProjectKey = "";
    public string TmpProjectName = "";
    public string TmpProjectLocation = "";
    public string TmpCircuitIDType = "";
    public string TmpCircuitIDForm = "";
    public string TmpCircuitID = "";
    public string TmpStartCircuitID = "";
    public string TmpStopCircuitID = "";
    public string TmpTestConfigurationKey = "";
    public string TmpTestConfigurationName = "";
    public string TmpTestConfigurationFolderName = "";
    public string TmpTestConfigurationPath = "";
    public string TmpTestCFGOriginTypeValue = "";
    public string TmpLimitPath = "";
    public string TmpCableMediaTypeName = "";
    public string TmpCableKey = "";
    public string TmpCableName = "";
    public string TmpCableManufacturerKey = "";
    public string TmpCableManufacturerName = "";
    public string TmpTwistedPairCableKey = "";
    public string TmpFiberOpticalCableKey = "";
    public string TmpNVP = "";
    public string TmpIsShielded = "";
    public string TmpCableMediaTypeEnum = "";
    public string TmpOriginTypeValue = "";
    public string TmpComment = "";
    public string TmpSocketType = "";
    public string TmpSecondaryMode = "";
    public string TmpIsBiDirection = "";
    public string TmpNumberOfAdapters = "";
    public string TmpNumberOfSplices = "";
    public string TmpConnectorType = "";
    public string TmpTestMethod = "";
    public string TmpRefIndexSelection = "";
    public string TmpWaveLength1RefIndex = "";
    public string TmpWaveLength2RefIndex = "";

    /// <summary>
    /// Cleared by ClearTmpData like the others, but InitializeFOATmpData leaves these two
    /// untouched.
    /// </summary>
    public string TmpCablePath = "";
    public string TmpDisplayProjectLocation = "";

    public string AutoTestStandard;
    public string ResultType;
    public string DeviceType;
    public string PairType;
    public string PassOrFail;
    /// <summary>
    /// When present, KeyJustPressed sets its interval to SleepTime and enables it.
    /// </summary>
    public System.Windows.Forms.Timer KeyPressTimer;
    public bool TestResultInCache;
    public bool ViewResultFromFile;

    bool applicationInitiated = true;
    public Control PreviousControl;
    public Control CurrentControl;
    /// <summary>
    /// KeyJustPressed sets this flag to true; the shown code clears it only through the
    /// FormPopupKeyJustPressed setter.
    /// </summary>
    bool formPopupKeyJustPressed = false;
    public Control CurrFormSelectedControl;
    public Control PreFormSelectedControl;
    public ArrayList SelectedControlList = new ArrayList();
    public bool BackFlag;
    public int ImageType;
    public bool ReadGraphicDataCompleted;
    public bool EscapeKeyPressed;
    public bool IsUpdateStatusInProgress;
    public bool HomeScreenButtonClicked;
    public bool ViewResultAndDiagnostic;
    public bool BackButtonClicked;
    public bool SaveMade;
    public int PassFailType;
    public bool InitialReadSCTAppData;
    /// <summary>
    /// GetLatestSCTAppData and ReadFOSCTAppData take a ref parameter with this same name, which
    /// hides this field inside them, so they work on whatever DataSet the caller passes.
    /// </summary>
    public DataSet DbDataSet;
    bool _XMLApplicationDataRead;
    /// <summary>
    /// Null until assigned through CheckCommEvent; nothing here creates it.
    /// </summary>
    AutoResetEvent _CheckCommEvent;
    public bool IsAutoTestInProgress;
    public bool IsTalkInProgress;
    public bool BackFromEditScreen;
    public bool ChangedMade;
    public System.Windows.Forms.Form CurrentForm;
    /// <summary>
    /// Milliseconds, because KeyJustPressed copies it into Timer.Interval; it starts at 300 and
    /// becomes 100 after the first KeyJustPressed call.
    /// </summary>
    public int SleepTime = 300;

    public bool LastAutotestResultSaved = true;
    public string CurrentDisplayScreen = "";
    public string LastDisplayScreen = "";
    public string SecondLastDisplayScreen = "";
    public bool CardActionDisplayEnabled;
    public bool SDMMCardInserted;
    public bool CFCardInserted;
    public bool CheckAcquisitionInProcess;
    public bool ContrastKeyPressed = false;
    public int DisplayMode = INVALIDMODE;
    public bool SaveResultMsgBoxPopup;

    public bool ReferenceMeasurementDone = true;

    public ManageResultEnum ManageResultSelect = ManageResultEnum.None;

    /// <summary>
    /// Starts unsignaled; SetEventSignal signals it and WaitEvent resets it.
    /// </summary>
    AutoResetEvent _ActionEvent = new AutoResetEvent( false );
    public DateTime LastModified;
    public string SelectedMeasurementType = "";
    public string SelectedMeasurementTypeEx = "";
    public string SelectedMeasurementKey = "";
    public string SelectedMeasurementExKey = "";
    public string PrimaryLimitFileName = "";
    public string SecondaryLimitFileName = "";
    public string LimitPath = "";
    public string DisplayMeasurementType = "";
    public MeasurementTypeEnum SelectedPrimaryMeasurementType = MeasurementTypeEnum.NEXT;
    public MeasurementTypeEnum SelectedSecondaryMeasurementType = MeasurementTypeEnum.PSNEXT;

    public RunTestEnum RunTestType = RunTestEnum.None;

    public string _LastErrorMessage = "";
    public string _LastErrorMessageSource = "";
    /// <summary>
    /// Every set is created up front, so Clear() and field writes never meet a null reference
    /// before the first load. _SCTAppDataTP and _SCTAppDataFO receive the records read by
    /// GetLatestSCTAppData and its readers, and one of them is then passed to SetCurrentSCTAppData.
    /// </summary>
    SCTAppData _EditSCTAppData = new SCTAppData();
    SCTAppData _SCTAppData = new SCTAppData();
    SCTAppData _SCTAppDataTP = new SCTAppData();
    SCTAppData _SCTAppDataSM = new SCTAppData();
    SCTAppData _SCTAppDataMM = new SCTAppData();
    SCTAppData _SCTAppDataFO = new SCTAppData();
    SCTAppData _TmpSCTAppDataTP = new SCTAppData();
    SCTAppData _TmpSCTAppDataFO = new SCTAppData();
    string _TestLimitFileName = "";
    ArrayList _LimitFileNameList = new ArrayList();
    string _CableFileName = "";
    bool _TestCompleteSucceeded = true;
    /// <summary>
    /// Set to true by ReadFOSCTAppData when it finds an FO row, and by GetLatestSCTAppData when it
    /// finds a project row.
    /// </summary>
    bool _SCTAppDataAvailable;
    public bool FirstAdapterEventTriggered = true;
    public CableChangeTypeEnum CableChangeType = CableChangeTypeEnum.None;
    #endregion // Properties

    #region Events
    string Empty = "";
    public event UpdateProjectDataInMeasurementManager OnUpdateProjectDataInMeasurementManager;

    public event SCTMonitorOutputEvent OnSCTMonitorOutputEvent;
    /// <summary>
    /// Builds a MonitorInfo only when someone subscribes and raises the event by ref, so handlers
    /// see and may change the same instance. The time stamp is the local time of day as a long time
    /// string, without a date.
    /// </summary>
    public void SCTMonitorOutput( string File,string Function,string Description )
    {
      if ( OnSCTMonitorOutputEvent != null )
      {
        MonitorInfo monitorInfo = new MonitorInfo();
        monitorInfo.File = File;
        monitorInfo.Function = Function;
        monitorInfo.Description = Description;
        monitorInfo.DateTime = System.DateTime.Now.ToLongTimeString();
        OnSCTMonitorOutputEvent( ref monitorInfo );
      }
    }

    /// <summary>
    /// Same as the plain overload, plus variable/value pairs added through SetVariableAndValue in
    /// argument order; the overloads below differ only in taking two, three or four pairs.
    /// </summary>
    public void SCTMonitorOutput(string File,string Function,string Description,string Variable,string Value)
    {
      if ( OnSCTMonitorOutputEvent != null )
      {
        MonitorInfo monitorInfo = new MonitorInfo();
        monitorInfo.File = File;
        monitorInfo.Function = Function;
        monitorInfo.Description = Description;
        monitorInfo.SetVariableAndValue(Variable,Value);
        monitorInfo.DateTime = System.DateTime.Now.ToLongTimeString();
        OnSCTMonitorOutputEvent( ref monitorInfo );
      }
    }

    public void SCTMonitorOutput(string File,string Function,string Description,string Variable1,string Value1,string Variable2,string Value2)
    {
      if ( OnSCTMonitorOutputEvent != null )
      {
        MonitorInfo monitorInfo = new MonitorInfo();
        monitorInfo.File = File;
        monitorInfo.Function = Function;
        monitorInfo.Description = Description;
        monitorInfo.SetVariableAndValue(Variable1,Value1);
        monitorInfo.SetVariableAndValue(Variable2,Value2);
        monitorInfo.DateTime = System.DateTime.Now.ToLongTimeString();
        OnSCTMonitorOutputEvent( ref monitorInfo );
      }
    }

    public void SCTMonitorOutput(string File,string Function,string Description,string Variable1,string Value1,string Variable2,string Value2,string Variable3,string Value3)
    {
      if ( OnSCTMonitorOutputEvent != null )
      {
        MonitorInfo monitorInfo = new MonitorInfo();
        monitorInfo.File = File;
        monitorInfo.Function = Function;
        monitorInfo.Description = Description;
        monitorInfo.SetVariableAndValue(Variable1,Value1);
        monitorInfo.SetVariableAndValue(Variable2,Value2);
        monitorInfo.SetVariableAndValue(Variable3,Value3);
        monitorInfo.DateTime = System.DateTime.Now.ToLongTimeString();
        OnSCTMonitorOutputEvent( ref monitorInfo );
      }
    }
    public void SCTMonitorOutput(string File,string Function,string Description,string Variable1,string Value1,string Variable2,string Value2,string Variable3,string Value3,string Variable4,string Value4)
    {
      if ( OnSCTMonitorOutputEvent != null )
      {
        MonitorInfo monitorInfo = new MonitorInfo();
        monitorInfo.File = File;
        monitorInfo.Function = Function;
        monitorInfo.Description = Description;
        monitorInfo.SetVariableAndValue(Variable1,Value1);
        monitorInfo.SetVariableAndValue(Variable2,Value2);
        monitorInfo.SetVariableAndValue(Variable3,Value3);
        monitorInfo.SetVariableAndValue(Variable4,Value4);
        monitorInfo.DateTime = System.DateTime.Now.ToLongTimeString();
        OnSCTMonitorOutputEvent( ref monitorInfo );
      }
    }


    public event SaveProjectDataEvent OnSaveProjectData;
    public event ProjectReadFileEvent OnProjectReadFile;
    public event ProjectWriteFileEvent OnProjectWriteFile;

    public event GetTextEvent OnGetText;
    #endregion // Events
    /// <summary>
    /// Restores the -1 sentinel that DisplayMode starts with.
    /// </summary>
    public void ResetDisplayMode()
    {
      DisplayMode = INVALIDMODE;
    }

    #region Methods
    /// <summary>
    /// Sets nine fiber fields. Eight of them are exactly the ones ValidateData requires for fiber
    /// media; TmpTestMethod is set but not checked there. Calling this after ClearTmpData therefore
    /// lets the fiber part of validation pass.
    /// </summary>
    public void InitializeFOATmpData()
    {
      /* Initialize the values below
      Secondary Setup: Loopback
      Bi-Directional Fiber: No
      Number of Adapters: 0
      Number of Splices: 0
      Connector Type	SC
      Test Method	Method: A
      Index of Refraction: Default
      Wavelength1 Retraction: 1.45
      Wavelength2 Retraction: 1.65
      */
      TmpSecondaryMode = "Loopback";
      TmpIsBiDirection = "No";
      TmpNumberOfAdapters = "0";
      TmpNumberOfSplices = "0";
      TmpConnectorType = "SC";
      TmpTestMethod = "Method A";
      TmpRefIndexSelection = "Default";
      TmpWaveLength1RefIndex = "1.45";
      TmpWaveLength2RefIndex = "1.65";
    }
    /// <summary>
    /// Resets every Tmp-prefixed string field to an empty string, including the fiber fields.
    /// Afterwards ValidateData fails at the project-name check, and fiber validation fails until
    /// InitializeFOATmpData runs. The TmpSCTAppData objects are not touched.
    /// </summary>
    public void ClearTmpData()
    {                        
      TmpExistProjectKey = "";
      TmpExistProjectName = "";
      TmpExistProjectLocation = "";

      TmpProjectKey = "";
      TmpProjectName = "";
      TmpProjectLocation = "";
      TmpCircuitIDType = "";
      TmpCircuitIDForm = "";
      TmpCircuitID = "";
      TmpStartCircuitID = "";
      TmpStopCircuitID = "";
      TmpTestConfigurationKey = "";
      TmpTestConfigurationName = "";
      TmpTestConfigurationFolderName = "";
      TmpTestCFGOriginTypeValue = "";
      TmpTestConfigurationPath = "";
      TmpLimitPath = "";
      TmpCableMediaTypeName = "";
      TmpCableKey = "";
      TmpCableName = "";
      TmpCableManufacturerKey = "";
      TmpCableManufacturerName = "";
      TmpTwistedPairCableKey = "";
      TmpFiberOpticalCableKey = "";
      TmpNVP = "";
      TmpIsShielded = "";
      TmpCableMediaTypeEnum = "";
      TmpOriginTypeValue = "";
      TmpCablePath = "";
      TmpSocketType = "";
      TmpComment = "";
      TmpSecondaryMode = "";
      TmpIsBiDirection = "";
      TmpNumberOfAdapters = "";
      TmpNumberOfSplices = "";
      TmpConnectorType = "";
      TmpTestMethod = "";
      TmpRefIndexSelection = "";
      TmpWaveLength1RefIndex = "";
      TmpWaveLength2RefIndex = "";
      TmpDisplayProjectLocation = "";
    }

    /// <summary>
    /// Checks the fields in a fixed order and returns at the first failure, so InvalidMsg holds one
    /// identifier, such as MegInvalidCableNameMsg, naming only the first problem. All comparisons
    /// use string ==, which is ordinal and case-sensitive, so a name of "   " or "enter project
    /// name" passes. Example: with CreateProject mode and a name already in use, the result is
    /// MegProjectNameAlreadyExistMsg, and the test limit is never looked at.
    /// </summary>
    public bool ValidateData(out string InvalidMsg)
    {
      InvalidMsg = "";
      // The prompt text the input shows before the user types is rejected the same way as an empty
      // value.
      if (TmpProjectName == "Enter Project Name" || (TmpProjectName == "")) {
        InvalidMsg = "MegProjectNameMsg";
        return false;
      }
      // In any other mode, such as editing, the existing name may be kept, so the uniqueness check
      // is skipped.
      if (ProjectMode == ProjectModeEnum.CreateProject)
      {
        if( IsProjectNameUsedUnderProject(TmpProjectName))
        {
          InvalidMsg = "MegProjectNameAlreadyExistMsg";
          return false;
        }
      }
      if (TmpTestConfigurationName == "Select Test Limit" || (TmpTestConfigurationName == "")) {
        InvalidMsg = "MegInvalidTestLimitMsg";
        return false;
      }
      if (TmpCableName == "Select Cable" || (TmpCableName == "")) {
        InvalidMsg = "MegInvalidCableNameMsg";
        return false;
      }
      if (TmpCircuitID == "Enter Circuit ID" || (TmpCircuitID == "")) {
        InvalidMsg = "MegInvalidCircuitIDMsg";
        return false;
      }
      // Fiber checks apply only for these two exact media names; "Twisted Pair" or any other value
      // skips them entirely.
      if ((TmpCableMediaTypeName == "Multi-Mode Fiber") || (TmpCableMediaTypeName == "Single-Mode Fiber"))
      {
        if (TmpSecondaryMode == "") {
          InvalidMsg = "MegInvalidSecondarySetupMsg";
          return false;
        }
        if (TmpIsBiDirection == "") {
          InvalidMsg = "MegInvalidBiDirFiberMsg";
          return false;
        }
        if (TmpNumberOfAdapters == "") {
          InvalidMsg = "MegInvalidNumOfAdaptersMsg";
          return false;
        }
        if (TmpNumberOfSplices == "") {
          InvalidMsg = "MegInvalidNumOfSplicesMsg";
          return false;
        }
        if (TmpConnectorType == "") {
          InvalidMsg = "MegInvalidConnectorTypeMsg";
          return false;
        }
        if (TmpRefIndexSelection == "") {
          InvalidMsg = "MegInvalidIndexOfRetractionMsg";
          return false;
        }
        if (TmpWaveLength1RefIndex == "") {
          InvalidMsg = "MegInvalidWaveLength1IndexOfRetractionMsg";
          return false;
        }
        if (TmpWaveLength2RefIndex == "") {
          InvalidMsg = "MegInvalidWaveLength2IndexOfRetractionMsg";
          return false;
        }
      }
      // Reached only when every check passed, with InvalidMsg still set to the empty value
      // assigned at the start.
      return true;
    }
    #endregion //Methods
    #region Properties
    public AutoResetEvent CheckCommEvent
    {
      get
      {
        return _CheckCommEvent;
      }
      set
      {
        _CheckCommEvent = value;
      }
    }

    public bool WaitEvent( int Timeout )
    {
      bool ret = false;
      _ActionEvent.Reset();
      return ret;
    }

    /// <summary>
    /// As an AutoResetEvent, it releases one waiting thread, if any, and then returns to
    /// unsignaled.
    /// </summary>
    public void SetEventSignal()
    {
      _ActionEvent.Set();
    }
    /// <summary>
    /// Acts as a key debounce. The first call sets the flag, drops SleepTime to 100 ms, starts
    /// KeyPressTimer if there is one, and returns false. Every later call returns true until
    /// someone clears the flag through FormPopupKeyJustPressed. Example: two presses 50 ms apart
    /// give false, then true.
    /// </summary>
    public bool KeyJustPressed()
    {
      if (formPopupKeyJustPressed)
      {
        SleepTime = 100;
        return true;
      }
      formPopupKeyJustPressed = true;
      SleepTime = 100;
      if (KeyPressTimer != null)
      {
        // Interval is set before Enabled, so the timer's first tick comes after the new 100 ms.
        KeyPressTimer.Interval = SleepTime;
        KeyPressTimer.Enabled = true;
      }
      return false;
    }
    
    public bool TestCompleteSucceeded
    {
      get
      {
        return _TestCompleteSucceeded;
      }
      set
      {
        _TestCompleteSucceeded = value;
      }
    }
    public string CableFileName
    {
      get
      {
        return _CableFileName;
      }
    }
    public string TestLimitFileName
    {
      get
      {
        return _TestLimitFileName;
      }
    }
    /// <summary>
    /// Returns the class's own list instance, so changes a caller makes to it change this object's
    /// state.
    /// </summary>
    public ArrayList LimitFileNameList
    {
      get
      {
        return _LimitFileNameList;
      }
    }
    public bool XMLApplicationDataRead
    {
      get
      {
        return _XMLApplicationDataRead;
      }
      set
      {
        _XMLApplicationDataRead=value;
      }
    }
    #region TestConfiguration
    /// <summary>
    /// Wraps the public field TheTestConfiguration; the property and the field are the same
    /// storage.
    /// </summary>
    public TpDataTypes.TestConfiguration TestConfiguration
    {
      get
      {
        return TheTestConfiguration;
      }

      set
      {
        TheTestConfiguration = value;
      }

    }

    public TpDataTypes.CertificationResult CertificationResult
    {
      get
      {
        return TheCertificationResult;
      }

      set
      {
        TheCertificationResult = value;
      }

    }

    #endregion

    public bool FormPopupKeyJustPressed
    {
      get
      {
        return formPopupKeyJustPressed;
      }
      set
      {
        formPopupKeyJustPressed = value;
      }
    }

    public bool ApplicationInitiated
    {
      get
      {
        return applicationInitiated;
      }
      set
      {
        applicationInitiated = value;
      }
    }

    /// <summary>
    /// The setter replaces the reference and does not copy, so the caller and this object then
    /// share one SCTAppData instance.
    /// </summary>
    public SCTAppData SCTAppData
    {
      get
      {
        return _SCTAppData;
      }
      set
      {
        _SCTAppData = value;
      }
    }

    public SCTAppData SCTAppDataTP
    {
      get
      {
        return _SCTAppDataTP;
      }
      set
      {
        _SCTAppDataTP = value;
      }
    }
    public SCTAppData TmpSCTAppDataTP
    {
      get
      {
        return _TmpSCTAppDataTP;
      }
      set
      {
        _TmpSCTAppDataTP = value;
      }
    }
    public SCTAppData TmpSCTAppDataFO
    {
      get
      {
        return _TmpSCTAppDataFO;
      }
      set
      {
        _TmpSCTAppDataFO = value;
      }
    }
    public SCTAppData SCTAppDataSM
    {
      get
      {
        return _SCTAppDataSM;
      }
      set
      {
        _SCTAppDataSM = value;
      }
    }

    public SCTAppData SCTAppDataMM
    {
      get
      {
        return _SCTAppDataMM;
      }
      set
      {
        _SCTAppDataMM = value;
      }
    }

    public SCTAppData SCTAppDataFO
    {
      get
      {
        return _SCTAppDataFO;
      }
      set
      {
        _SCTAppDataFO = value;
      }
    }
    public string LastErrorMessage
    {
      get
      {
        return _LastErrorMessage;
      }
      set
      {
        _LastErrorMessage=value;
      }
    }
    public string LastErrorMessageSource
    {
      get
      {
        return _LastErrorMessageSource;
      }
    }
    /// <summary>
    /// Converts TmpCableMediaTypeEnum to a media name to pick the reading order. For "Twisted Pair"
    /// the latest TP record supplies the project key and the FO record is read for that key; for
    /// either fiber name it is the reverse. It then copies the project name and location into both
    /// sets, makes the TP or FO set current, and empties the DataSet. DataSet.Clear removes the
    /// rows of every table but keeps the tables and columns. Returns false on a null or table-less
    /// DataSet, an unknown media name, a missing project row, or any exception.
    /// </summary>
    public bool GetLatestSCTAppData(ref DataSet DbDataSet)
    {
      bool ret = true;

      string CablMediaTypeName = ConvertCableMediaTypeEnumValueToCableMediaTypeName( TmpCableMediaTypeEnum );
      SCTMonitorOutput("TpDefines.cs", "GetLatestSCTAppData()", "Begining of the function.",
        "CableMediaTypeName", CablMediaTypeName);
      // This guard returns before the final DbDataSet.Clear, so the caller's DataSet is left
      // unchanged; a DataSet that has tables but lacks one of the named ones fails inside the try
      // instead and is caught there.
      if ((DbDataSet == null) || (DbDataSet.Tables.Count == 0))
      {
        return false;
      }

      try
      {
        // Filled through the out parameter of the ReadLatest reader, then passed by ref to the
        // reader for the other media, so both sets describe the same project.
        string ProjectKey;

        if(CablMediaTypeName == "Twisted Pair")
        {
          // The order matters: the latest TP record decides which project is loaded, and the FO
          // read must follow so it can use that key.
          ReadLatestTPSCTAppData(ref DbDataSet, out ProjectKey);
          ReadFOSCTAppData(ref DbDataSet, ref ProjectKey);
        }
        else if((CablMediaTypeName == "Multi-Mode Fiber")
                || (CablMediaTypeName == "Single-Mode Fiber"))
        {
          ReadLatestFOSCTAppData(ref DbDataSet, CablMediaTypeName, out ProjectKey);
          ReadTPSCTAppData(ref DbDataSet,ref ProjectKey);
        }
        else
        {
          // This return is inside the try and there is no finally, so the DataSet is not cleared
          // on this path.
          _SCTAppData.Clear();
          return false;
        }

        // The filter is built by concatenation; for key abc it reads "ProjectKey ='abc'". A key
        // containing a single quote makes the expression unparsable, and the exception is caught
        // below, giving false.
        DataRow[] Rows = DbDataSet.Tables[ProjectDataTable].Select(Col_ProjectKey + " " + "='" + ProjectKey + "'");
        SCTMonitorOutput("TpDefines.cs", "GetLatestSCTAppData()", "After DbDataSet.Tables[ProjectDataTable].Select()", 
          Col_ProjectKey, ProjectKey, "Rows.Length", Rows.Length.ToString());
        // Only the first matching row is used, and any further matches are ignored. The project
        // fields go into both sets so that whichever one becomes current carries the project
        // identity.
        if (Rows.Length > 0)
        {
          _SCTAppDataTP.ProjectKey = Rows[0][Col_ProjectKey].ToString();
          _SCTAppDataTP.ProjectName = Rows[0][Col_ProjectName].ToString();
          _SCTAppDataTP.ProjectLocation = Rows[0][Col_ProjectLocation].ToString();

          _SCTAppDataFO.ProjectKey = Rows[0][Col_ProjectKey].ToString();
          _SCTAppDataFO.ProjectName = Rows[0][Col_ProjectName].ToString();
          _SCTAppDataFO.ProjectLocation = Rows[0][Col_ProjectLocation].ToString();
          _SCTAppDataAvailable = true;
          SCTMonitorOutput("TpDefines.cs", "GetLatestSCTAppData()", "Check variables", 
            "_SCTAppDataTP.ProjectName", _SCTAppDataTP.ProjectName,
            "_SCTAppDataFO.ProjectName", _SCTAppDataFO.ProjectName);
        }
        else
        {
          // Even without a project row, the media record read above is still made current below;
          // only the return value reports the failure.
          ret = false;
          SCTMonitorOutput("TpDefines.cs","GetLatestSCTAppData()","There is no data in SCTAppData.xml");
        }

        if(CablMediaTypeName == "Twisted Pair")
        {        
          // Twisted-pair media make the TP set current; fiber media make the FO set current.
          SetCurrentSCTAppData(ref _SCTAppDataTP);  
        }
        else if((CablMediaTypeName == "Multi-Mode Fiber")
              || (CablMediaTypeName == "Single-Mode Fiber"))
        {
          SetCurrentSCTAppData(ref _SCTAppDataFO);
        }
        else
        {
          _SCTAppData.Clear();
        }   
      }
      catch( Exception ex)
      {
        // Covers any failure from the readers, Select or column lookups. Execution falls through
        // to the DataSet clear, so the DataSet is emptied even on this path.
        ret=false;
        SCTMonitorOutput("TpDefines.cs","GetLatestSCTAppData()","Exception: " + ex.Message);
      }
      // this deletes any locally saved setting about project
      // we have made this call because when early morning
      // application opens the project settings in the background
      // this opening triggers an event in the MeasurmentManager
      // this event may be processed alter after the new project
      // is read to memory
      DbDataSet.Clear();
      return ret;
    }

    /// <summary>
    /// Looks up the FO row for the given key and copies the first match into _SCTAppDataFO, or
    /// clears that set when none matches. Returns true only on a match. It catches nothing, so a
    /// missing column or table throws to the caller; GetLatestSCTAppData catches such exceptions.
    /// ProjectKey is passed by ref but is not changed here.
    /// </summary>
    public bool ReadFOSCTAppData(ref DataSet DbDataSet, ref string ProjectKey)
    {
      bool RetCode = false;

      if((DbDataSet == null) || (DbDataSet.Tables.Count == 0))
      {
        return false;
      }

      // Concatenating a null key gives "ProjectKey=''", which matches only rows whose key is
      // empty.
      DataRow[] Rows=DbDataSet.Tables[FODataTable].Select(Col_ProjectKey+"="+"'"+ProjectKey+"'");
      SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppData()", "Aftr DbDataSet.Tables[FODataTable].Select() is called."
        , "Rows.Length", Rows.Length.ToString());
      if (Rows.Length > 0)
      {
        // The key comes from the argument, not from the row. Each column value is converted with
        // ToString, so a DBNull cell becomes an empty string.
        _SCTAppDataFO.ProjectKey = ProjectKey;
        _SCTAppDataFO.CircuitID = Rows[0][Col_CircuitID].ToString();
        _SCTAppDataFO.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
        _SCTAppDataFO.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
        _SCTAppDataFO.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
        _SCTAppDataFO.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
        _SCTAppDataFO.CableKey = Rows[0][Col_CableKey].ToString();
        _SCTAppDataFO.CableName = Rows[0][Col_CableName].ToString();
        _SCTAppDataFO.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
        _SCTAppDataFO.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
        _SCTAppDataFO.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
        _SCTAppDataFO.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
        _SCTAppDataFO.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
        _SCTAppDataFO.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
        _SCTAppDataFO.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
        _SCTAppDataFO.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();
        _SCTAppDataFO.SocketType = Rows[0][Col_SocketType].ToString();
        _SCTAppDataFO.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();
        _SCTAppDataFO.SecondaryMode = Rows[0][Col_SecondaryMode].ToString();
        _SCTAppDataFO.IsBiDirection = Rows[0][Col_IsBiDirection].ToString();
        _SCTAppDataFO.NumberOfAdapters = Rows[0][Col_NumberOfAdapters].ToString();
        _SCTAppDataFO.NumberOfSplices = Rows[0][Col_NumberOfSplices].ToString();
        _SCTAppDataFO.ConnectorType = Rows[0][Col_ConnectorType].ToString();
        _SCTAppDataFO.TestMethod = Rows[0][Col_TestMethod].ToString();
        _SCTAppDataFO.RefIndexSelection = Rows[0][Col_RefIndexSelection].ToString();
        _SCTAppDataFO.WaveLength1RefIndex = Rows[0][Col_WaveLength1RefIndex].ToString();
        _SCTAppDataFO.WaveLength2RefIndex = Rows[0][Col_WaveLength2RefIndex].ToString();

        _SCTAppDataAvailable=true;
        RetCode = true;
      }
      else
      {
        // Clearing on a miss keeps fiber values from an earlier project from staying in the FO
        // set.
        _SCTAppDataFO.Clear();
      }

      SCTMonitorOutput("TpDefines.cs", "ReadLatestTPSCTAppData()", "End of the function.", 
        "RetCode", RetCode.ToString());
      return RetCode;
    }
    #endregion // Properties
  }
}
