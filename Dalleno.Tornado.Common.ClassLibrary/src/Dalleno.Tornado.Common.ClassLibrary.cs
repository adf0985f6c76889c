/*
 * Defines the shared vocabulary that the rest of the program passes around: numeric codes as
 * enumerations, callback signatures as delegates, two plain value structs, and interfaces for
 * handling communication messages, reaching device data storage and moving project data through
 * memory streams. Nothing here runs code; every member is a constant, a field or a signature. Many
 * enumerations give several names to one value, so a switch can list only one of those names per
 * value, and a value's ToString may come back under any of its aliases. Where an enumeration
 * starts at -1, the default value 0 is a real member rather than None, so a field that is never
 * assigned reads as that member.
 */
using System;
using System.IO;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
namespace Dalleno.Tornado.Common.ClassLibrary
{
#region DataService

/// <summary>
/// None is 0, so default(DataService) is None; the others count on implicitly, DeviceImport 1
/// through DatabaseExport 4.
/// </summary>
public enum DataService
{
    None = 0,
    DeviceImport,
    DeviceExport,
    DatabaseImport,
    DatabaseExport
}

#endregion

#region ProjectModeEnum

/// <summary>
/// None is -1, so an unassigned field of this type holds 0, which is CreateProject, not None.
/// </summary>
public enum ProjectModeEnum
{
    None = -1,
    CreateProject = 0,
    EditProject = 1,
    ViewProject = 2,
    DeleteProject = 3
}

#endregion

#region MouseDragAction

/// <summary>
/// Only three values exist, 0, 1 and 2; every other member is an alias of one of them, so mdaNone,
/// MouseDragFromDisableResultList and MoveNone cannot be told apart at run time.
/// </summary>
public enum MouseDragAction
{
    MoveNone = 0,
    MoveFrom = 1,
    MoveTo = 2,
    /// <summary>
    /// Other names the panes use: a drag that starts in the device tree moves a result from it,
    /// one that starts in the result list moves results to a file, and any other drag (the
    /// device and media list) is none of these.
    /// </summary>
    mdaNone = MoveNone,
    MouseDragFromDisableResultList = MoveNone,
    MouseDragFromResultInDeviceTree = MoveFrom,
    WholeProjectToFile = MoveTo
}

#endregion

#region DbServerTypeEnum

/// <summary>
/// Values are explicit, so reordering members keeps stored numbers; None is 0 and is the default.
/// </summary>
public enum DbServerTypeEnum
{
    None = 0,
    VistaDB = 1,
    SQLServer2005 = 2,
    SQLServer2000 = 3,
    /// <summary>
    /// A data source kept in an Access file; its list of recent sources is DbFile.XmlDataSource.
    /// </summary>
    MSAccess = 4
}

#endregion

#region UniqueKeyType

/// <summary>
/// Values after Number are implicit, Firmware 2 through AutotestSummaryKey 13, so inserting a
/// member anywhere but the end renumbers every later key type, and a number stored under the old
/// order would then name a different member.
/// </summary>
public enum UniqueKeyType
{
    UniqueIdentifier = 0,
    Number = 1,
    Firmware,
    ProductKey,
    ArchiveKey,
    AdaptorTestSummaryKey,
    TwistedPairAutotestKey,
    TwistPairAutotestMeasurementKey,
    TwistedPairFullSweepResult,
    ENDPOINTTREE_TABLE,
    EndpointTreeItemKey,
    EndpointTreeItemInformationKey,
    EquipmentKey,
    AutotestSummaryKey
}

#endregion

#region TestMethodEnum

/// <summary>
/// None is 0 and the default; MethodA to MethodC are 1 to 3.
/// </summary>
public enum TestMethodEnum
{
    None = 0,
    MethodA = 1,
    MethodB = 2,
    MethodC = 3
}

#endregion

#region SelectedLevelEnum

/// <summary>
/// ByProject is an alias of ProjectLevel (1), but ByTrace is 3, a value of its own and not equal to
/// TraceLevel (2), so a test for TraceLevel does not match ByTrace. None is -1, which leaves
/// DatabaseLevel as the default.
/// </summary>
public enum SelectedLevelEnum
{
    None = -1,
    DatabaseLevel = 0,
    ProjectLevel = 1,
    TraceLevel = 2,
    ByProject = ProjectLevel,
    ByTrace = 3
}

#endregion

#region ShowLevel

/// <summary>
/// None is 0 and the default; DatabaseHome to Device run 1 to 3.
/// </summary>
public enum ShowLevel
{
    None = 0,
    DatabaseHome = 1,
    Project = 2,
    Device = 3
}

#endregion

#region OriginTypeEnum

public enum OriginTypeEnum
{
    None = 0,
    Manufacturers = 1,
    IndustryStandard = 2,
    VendorSupplied = 3,
    UserSupplied = 4
}

#endregion

#region CertResultTypeOption

/// <summary>
/// The same names carry other numbers here than in ResultTypeEnum: NEXT is 0 here and 8 there,
/// Wiremap 8 here and 0 there, so a cast between the two types lands on the wrong member and a
/// conversion must go by name.
/// </summary>
public enum CertResultTypeOption
{
    NEXT = 0,
    PSNEXT = 1,
    ACR = 2,
    PSACR = 3,
    ELFEXT = 4,
    PSELFEXT = 5,
    ReturnLoss = 6,
    InsertionLoss = 7,
    Wiremap = 8
}

#endregion

#region AdapterNumber

/// <summary>
/// Backed by short. Adapter1 is 1 and the rest count on implicitly, so Adapter8 is 8, Adapter5cm 9
/// and Guarded20cm 15. No member has 0, so default(AdapterNumber) is an unnamed value that is
/// neither InvalidAdapter (-1) nor any adapter.
/// </summary>
public enum AdapterNumber : short
{
	InvalidAdapter = -1,
    Adapter1 = 1,
    Adapter2,
    Adapter3,
    Adapter4,
    Adapter5,
    Adapter6,
    Adapter7,
	Adapter8,
    Adapter5cm,
    Guardless5cm,
    Guarded5cm,
    Adapter7cm,
    Adapter20cm,
    Guardless20cm,
    Guarded20cm
}

#endregion

#region SocketTypeEnum

/// <summary>
/// None is -1, so Type568B (0) is the default.
/// </summary>
public enum SocketTypeEnum
{
    None = -1,
    Type568B = 0,
    Type568C = 1
}

#endregion

#region UnitEnum

/// <summary>
/// The type has five distinct values, None -1, Feet 0, Meter 1, US 2 and NanoSecond 3; every later
/// name aliases Feet, Meter or NanoSecond. Feet is the default.
/// </summary>
public enum UnitEnum
{
    None = -1,
    Feet = 0,
    Meter = 1,
    US = 2,
    /// <summary>
    /// Times in nanoseconds instead of a length (the third unit choice).
    /// </summary>
    NanoSecond = 3,
    /// <summary>
    /// Another name for Meter.
    /// </summary>
    Metric = Meter,
    /// <summary>
    /// English, UNIT_ENGLISH and DistanceUnit_Feet all equal Feet (0), so converting a stored 0
    /// back to a name may give any of them.
    /// </summary>
    English = Feet,
    UNIT_ENGLISH = Feet,
    UNIT_METRIC = Meter,
    DistanceUnit_Feet = Feet,
    DistanceUnit_Meter = Meter,
    TimeUnit_NS = NanoSecond
}

#endregion

#region CableMediaTypeValueEnum

/// <summary>
/// Values are explicit; None is -1, so TwistedPair (0) is the default.
/// </summary>
public enum CableMediaTypeValueEnum
{
    None = -1,
    TwistedPair = 0,
    TwistedPairLink = 1,
    MultiModeFiber = 2,
    SingleModeFiber = 3,
    AXT = 4,
    Coaxial = 5
}

#endregion

#region EndTypeEnum

/// <summary>
/// End1 is 1 and End2 is 2, and no member is 0, so the default value of this type names neither end
/// nor None (-1).
/// </summary>
public enum EndTypeEnum
{
    None = -1,
    End1 = 1,
    End2 = 2
}

#endregion

#region CableChangeTypeEnum

/// <summary>
/// BothCableNameAndCableMfgName is a value of its own (2), not a combination: the type has no Flags
/// attribute, and CableName | CableMfgName is 1, not 2.
/// </summary>
public enum CableChangeTypeEnum
{
    None = -1,
    CableName = 0,
    CableMfgName = 1,
    BothCableNameAndCableMfgName = 2
}

#endregion

#region ResultTypeEnum

/// <summary>
/// Values are explicit and consecutive from 0 to 16, so an int in that range casts straight to a
/// member, for example 6 to ReturnLoss and 8 to NEXT; -1 is None.
/// </summary>
public enum ResultTypeEnum
{
    None = -1,
    Wiremap = 0,
    Resistance = 1,
    Length = 2,
    Delay = 3,
    DelaySkew = 4,
    InsertionLoss = 5,
    ReturnLoss = 6,
    TDReturnLoss = 7,
    NEXT = 8,
    TDNEXT = 9,
    PSNEXT = 10,
    ACR = 11,
    PSACR = 12,
    ELFEXT = 13,
    PSELFEXT = 14,
    /// <summary>
    /// Results that the summary pane maps to pairs beside ReturnLoss and beside NEXT; they need
    /// values of their own because they stand as separate cases of the same switch.
    /// </summary>
    ResidualESD = 15,
    HELFEXT = 16
}

#endregion

#region DataStorageType

public enum DataStorageType
{
    FileSystem = 0,
    RelationalDatabase = 1
}

#endregion

#region DataFileStorageType

public enum DataFileStorageType
{
    CompressedXML = 0,
    UnCompressedXML = 1
}

#endregion

#region SweepDataEnum

/// <summary>
/// Open is 1 and the rest follow implicitly, Short 2 through headlo 8; 0 names nothing.
/// </summary>
public enum SweepDataEnum
{
    Open = 1,
    Short,
    Term,
    Loopback,
    TransmitHighgain,
    ReceiveHighgain,
    Resistance,
    headlo
}

#endregion

#region ResultType

/// <summary>
/// Pass is 0, so a result left unset reads as Pass; MarginalPass is 1, Fail 2 and MarginalFail 3.
/// </summary>
public enum ResultType
{
    Pass = 0,
    MarginalPass,
    Fail,
    MarginalFail
}

#endregion

#region GraphicTypeEnum

/// <summary>
/// AXTGraphic equals AXT (1), so the type has only three values.
/// </summary>
public enum GraphicTypeEnum
{
    None = -1,
    TwistedPair = 0,
    AXT = 1,
    AXTGraphic = AXT
}

#endregion

#region KeyActionEnum

/// <summary>
/// None is 0 and the default; UP to RIGHT run 1 to 4.
/// </summary>
public enum KeyActionEnum
{
    None = 0,
    UP,
    DOWN,
    LEFT,
    RIGHT
}

#endregion

#region CommMessages

#region CommProtocolID

/// <summary>
/// CommError is 0, so an unset or zero protocol id reads as the error code; the four retrieve
/// requests are 1 to 4.
/// </summary>
public enum CommProtocolID
{
    CommError = 0,
    RetrieveAllProjectGuids = 1,
    RetrieveProjectRecord = 2,
    RetrieveProjectCertificationResults = 3,
    RetrieveProjectFullSweepResults = 4
}

#endregion

#endregion

#region ErrMsgEnum

/// <summary>
/// None is -1 and the codes run from USBNotConnect at 0 to CalibrationDataNotMatch at 15.
/// SendAXTErrMsgEvent and SCTAXTTestError take the code as an int, so a zero sent there means
/// USBNotConnect, not None, and a code cast back from int may print under one of the Msg aliases.
/// </summary>
public enum ErrMsgEnum
{
    None = -1,
    USBNotConnect,
    USBLostConnect,
    AdapterNotPresent,
    AXTAdapterNotPresent,
    AXTSCTReferenceError,
    AXTAdapterReferenceError,
    AXTPrimaryTerminationMisMatch,
    AXTSecondaryTerminationMisMatch,
    AXTMeasurementChannelNotConnected,
    LinkOverLimit,
    SCT1500Unit,
    NVPLengthError,
    CalibrationAdapterNotPresent,
    CalibraionTestBeginError,
    CalibrationSweepTestFailed,
    CalibrationDataNotMatch,
    /// <summary>
    /// The names the AXT pane gives these codes when it picks the message to show.
    /// </summary>
    MsgSCTNotAvaliable = AdapterNotPresent,
    MsgAXTAdapterNotAvaliable = AXTAdapterNotPresent,
    MsgSCTReferenceError = AXTSCTReferenceError,
    MsgAXTAdapterReferenceError = AXTAdapterReferenceError,
    MsgAXTPrimaryAdapterDoesntMatchPrimaryTermination = AXTPrimaryTerminationMisMatch,
    MsgAXTSecondaryAdapterDoesntMatchSecondaryTermination = AXTSecondaryTerminationMisMatch,
    MsgSCT1500CannotRun = SCT1500Unit,
    MsgNVPLengthError = NVPLengthError
}

#endregion

#region Callbacks

/// <summary>
/// Project and TwistedPairProject are passed by ref, so a handler can replace the caller's objects,
/// not only change them. When several handlers are attached to a bool-returning delegate, invoking
/// it returns only the last handler's result.
/// </summary>
public delegate bool ProjectReadFileEvent(ref Project TheProject, ref TwistedPairProject TheTpProject);
public delegate bool ProjectWriteFileEvent(ref string ProjectName, ref Project TheProject, ref TwistedPairProject TheTpProject);
public delegate bool SaveProjectDataEvent(ref string OldProjectName, ref string OldProjectLocation, ref Project NewProject, ref TwistedPairProject NewTpProject);
public delegate string GetIdentifierEvent(string Text);
public delegate string GetTextEvent(string TextIdentifier);
public delegate bool LogFileEvent(string File, string Class, string Function, string LogData);
public delegate void ProjectSelectEvent(string ProjectKey, string ProjectName);
public delegate void EndDownloadDataEvent(bool Final);
public delegate void StartDownloadDataEvent(string Data);
/// <summary>
/// Device goes by ref, so the handler may swap the Device the caller holds; the bool travels by
/// value.
/// </summary>
public delegate void SecondaryInfoEvent(ref Device SecondaryDeviceInfo, bool RefMeasureDone);
public delegate void StartTestEvent();
public delegate void FinalUpdateEvent();
public delegate void ProjectDisplayEvent();
public delegate void USBConnectLostEvent();
public delegate void UpdateProjectDataInMeasurementManager(string CableMediaTypeName);
public delegate void UpdateProjectResultEvent(string MsgType, ref Project Data, int Count);
public delegate void AXTTestStartEvent();
public delegate bool SCTAXTTestProcess(string MsgType);
public delegate bool SendAXTErrMsgEvent(string MsgType, int ErrMsg);
/// <summary>
/// The data bytes come by ref, so a handler may replace the array the caller keeps; the four serial
/// number strings travel by value alongside it.
/// </summary>
public delegate bool SCTAXTTestDataUpload(string MsgType, ref byte[] AXTBytData,
string PrimaryDeviceSerialNumber, string SecondaryDeviceSerialNumber,
string PrimaryAdapterSerialNumber, string SecondaryAdapterSerialNumber);
/// <summary>
/// The error code travels as a plain int, so the handler must cast it to ErrMsgEnum itself; nothing
/// limits it to that enum's values.
/// </summary>
public delegate bool SCTAXTTestError(string MsgType, int ErrMsgEnum);
public delegate bool SCTCalibrationAdapterType(string MsgType, int AdapterType);
public delegate bool SCTCalibrationTestProcess(string MsgType);
public delegate bool SCTCalibrationOneAdapterFinished();
public delegate bool SCTCalibrationUploadSweepResult(string MsgType, ref byte[] BytSweepData);
public delegate bool SCTCalibrationTestError(string MsgType, int AdapterType);
public delegate bool SCTAquisition(int Aquisition);

/// <summary>
/// The monitor events return nothing, so anything a handler gives back must go through the ref
/// argument, MonitorInfo here and a byte array in MonitorCommunicationEvent.
/// </summary>
public delegate void LANViewMonitorOutputEvent(ref MonitorInfo Info);
public delegate void SCTMonitorOutputEvent(ref MonitorInfo Info);
public delegate void MonitorCommunicationEvent(ref byte[] BytData);

#endregion

#region SweepDataSetType

/// <summary>
/// Backed by short; LB is 1 and the rest count on implicitly up to CommonCal20cm at 7, with 0
/// unnamed.
/// </summary>
public enum SweepDataSetType : short
{
    LB = 1,
    RL,
    HG,
    LO,
    RL_PostPrecessing,
    CommonCalHigh,
    CommonCal20cm
}

#endregion

#region ResDataSetType

/// <summary>
/// Shunt is 1 up to Ohm95 at 5; Short here is 4 while SweepDataEnum.Short is 2, and Term is 3 here
/// but 3 there only by chance of order, so the two types must not be cast into each other.
/// </summary>
public enum ResDataSetType : short
{
    Shunt = 1,
    Open,
    Term,
    Short,
    Ohm95
}

#endregion

#region MeasurementUnitType

/// <summary>
/// Feet 0 and Meters 1 match UnitEnum.Feet and UnitEnum.Meter, so a cast between the two types
/// holds for those two values only; UnitEnum's None, US and NanoSecond have no member here.
/// </summary>
public enum MeasurementUnitType
{
    Feet = 0,
    Meters
}

#endregion

#region FOAcquisitionResultEnum

/// <summary>
/// Values are explicit and leave gaps, so a loop stepping by one or a range check between the
/// smallest and largest value passes numbers that name nothing; 0 is unnamed as well.
/// </summary>
public enum FOAcquisitionResultEnum
{
    Open_Unknown = 1,
    Connected_Open = 2,
    Connected_Connected = 3,
    LoopBack = 4,
    LSWaveLengthLowReq = 33,
    LSWaveLengthHighReq = 34,
    LSOff = 35,
    LSWaveLengthLow = 49,
    LSWaveLengthHigh = 50
}

#endregion

#region AXTTestType

public enum AXTTestType
{
    None = -1,
    AXTANEXT = 0,
    AXTAACRF = 1
}

#endregion

#region AXTTestLimitType

/// <summary>
/// Numbers after None are implicit: TIACat6AChannel 0, IEEE802_310GBASE_TCH55m 8,
/// CAT6_AXT_MARGIN_TIER_2 9 and ANSI110Ohms 20, so a member inserted in the middle renumbers
/// everything after it.
/// </summary>
public enum AXTTestLimitType
{
    None = -1,
    TIACat6AChannel = 0,
    TIACat6APermLink,
    TIATSB155Channel,
    TIATSB155PermLink,
    ISOTR24750Channel,
    IEEE802_310GBASE_TCH,
    ISOClassEaChannel,
    TIATSB155Channel55m,
    IEEE802_310GBASE_TCH55m,
    /// <summary>
    /// Limits that the AXT panes test for by number (the margin limits of the result details
    /// and the limit families of the margin calculation) but that LimitTypes gives no display
    /// string and the AXT processor no limit line, so no selection gives them yet.
    /// </summary>
    CAT6_AXT_MARGIN_TIER_2,
    CAT6_PLENUM_AXT_MARGIN_TIER_2,
    CAT6A_AXT_MARGIN_TIER_2,
    CAT7_AXT_MARGIN_TIER_2,
    CAT8_AXT_MARGIN_TIER_2,
    CAT8_1_AXT_MARGIN_TIER_2,
    ISO11801Old,
    EN5017311801Normative,
    EN5017311801,
    EN5017311801Amd1,
    AS3080Normative,
    ANSI110Ohms
}

#endregion

#region AXTSignificanceConditionIndication

/// <summary>
/// None is -1, so NoSignificance (0) is the default.
/// </summary>
public enum AXTSignificanceConditionIndication
{
    None = -1,
    NoSignificance = 0,
    SomeSignificance = 1,
    AllSignificance = 2
}

#endregion

#region DataTransferEnum

/// <summary>
/// The explicit values 0 to 6, 9 and 11 leave 7, 8 and 10 unnamed; every name after CalibrationTest
/// aliases an earlier value, so the type has ten distinct values counting None.
/// </summary>
public enum DataTransferEnum
{
    None = -1,
    UpdateloadProjectFromDevice = 0,
    UpdateloadProjectFromMedia = 1,
    DownloadPrimaryApplication = 2,
    DownloadSecondaryApplication = 3,
    DownloadCable = 4,
    DownloadLimit = 5,
    AXTTest = 6,    
    SerialNumber = 9,
    CalibrationTest = 11,
    /// <summary>
    /// The names the managers use: the project jobs, the two application cab files (the device
    /// GUI and the secondary GUI), the two library files (cable and limit) and the serial number.
    /// </summary>
    DeviceProject = UpdateloadProjectFromDevice,
    MediaProject = UpdateloadProjectFromMedia,
    PrimaryApplication = DownloadPrimaryApplication,
    DownloadCustomerDeviceFile = DownloadPrimaryApplication,
    SecondaryApplication = DownloadSecondaryApplication,
    DownloadSecondaryDevelopmentFile = DownloadSecondaryApplication,
    CabLibrary = DownloadCable,
    DownloadTraditionalBreakdownVoltageFile = DownloadCable,
    LimitLibrary = DownloadLimit,
    DownloadInductiveAndCoaxLimitFile = DownloadLimit,
    LCMDTest = AXTTest,
    UpdateSerialNumber = SerialNumber
}

#endregion

#region ImportType

/// <summary>
/// Only two values exist: None and NONE are -1, and ImportProjectFromDevice, DEVICE and
/// ImportHandheld are all 0, which is also the default; ImportProjectFromMemoryCardOrFolder (1)
/// makes the third.
/// </summary>
public enum ImportType
{
    None = -1,
    ImportProjectFromDevice = 0,
    ImportProjectFromMemoryCardOrFolder = 1,
    NONE = None,
    DEVICE = ImportProjectFromDevice,
    ImportHandheld = ImportProjectFromDevice
}

#endregion

#region DeviceMediaEnum

/// <summary>
/// SCT and advamtMeterType are 0 and the default; MemoryCardOrFolder, advamtMediaType and
/// MemoryCard all share 1.
/// </summary>
public enum DeviceMediaEnum
{
    None = -1,
    SCT = 0,
    MemoryCardOrFolder = 1,
    advamtMeterType = SCT,
    advamtMediaType = MemoryCardOrFolder,
    MemoryCard = MemoryCardOrFolder
}

#endregion

#region TimerAccessTypeEnum

/// <summary>
/// None is -1, so AcquiringSecondary (0) is the default; TestInProgress here is 1, while
/// TestStatusEnum.TestInProgress is 0.
/// </summary>
public enum TimerAccessTypeEnum
{
    None = -1,
    AcquiringSecondary,
    TestInProgress,
    TalkInProgress
}

#endregion

#region TestStatusEnum

/// <summary>
/// None is -1, so TestInProgress (0) is the default; TestComplete is 1 and TestError 2.
/// </summary>
public enum TestStatusEnum
{
    None = -1,
    TestInProgress = 0,
    TestComplete,
    TestError
}

#endregion

#region DiagnosticToolType

/// <summary>
/// Wiremap is 0 and the default; OfficeLocator is 5.
/// </summary>
public enum DiagnosticToolType
{
    Wiremap = 0,
    TDNXT,
    TDRL,
    ImpulseNoise,
    TracerToner,
    OfficeLocator
}

#endregion

#region TraceXpertViewTypeEnum

/// <summary>
/// Standard (0) is the default; ViewTwo and TraceXpertTreeView equal Professional (1).
/// </summary>
public enum TraceXpertViewTypeEnum
{
    None = -1,
    Standard = 0,
    Professional,
    /// <summary>
    /// The professional view is the second view, the one whose project tree shows the
    /// end point tree items.
    /// </summary>
    ViewTwo = Professional,
    TraceXpertTreeView = Professional
}

#endregion

#region MeasurementLocation

/// <summary>
/// MaxValue aliases PrimaryToSecondary (4), the highest value, so a check from NotSpecified up to
/// MaxValue covers every member; a higher member added later needs MaxValue moved with it.
/// PrimaryToSecondary is 4 here but 0 in TestDirection, so the two types must not be cast into each
/// other.
/// </summary>
public enum MeasurementLocation
{
    NotSpecified = -1,
    Primary,
    Remote,
    NA,
    SecondaryToPrimary,
    PrimaryToSecondary,
    MaxValue = PrimaryToSecondary,
    /// <summary>
    /// Other names the result panes use: the near end is the primary, the far end the remote
    /// (secondary) unit, and a summary grid belongs to neither end.
    /// </summary>
    Near = Primary,
    LOCATION_A = Primary,
    MeasureFromPrimary = Primary,
    Secondary = Remote,
    LOCATION_B = Remote,
    MeasureFromSecondary = Remote,
    /// <summary>
    /// Summary and Both are the same value as NA (2), so code cannot tell them apart.
    /// </summary>
    Summary = NA,
    Both = NA
}

#endregion

#region TestDirection

public enum TestDirection
{
    PrimaryToSecondary = 0,
    SecondaryToPrimary = 1
}

#endregion

#region RunTestEnum

/// <summary>
/// None is -1, so FullTest (0) is the default; DiagnosticWiremap is 5.
/// </summary>
public enum RunTestEnum
{
    None = -1,
    FullTest = 0,
    IndividualTest,
    Talk,
    DiagnosticOfficeLocater,
    DiagnosticResistance,
    DiagnosticTracerToner,
    DiagnosticWiremap
}

#endregion

#region VersionEnum

/// <summary>
/// Version1 is 1 up to Version5 at 5, so a member's number equals its version; None is 0 and the
/// default.
/// </summary>
public enum VersionEnum
{
    None = 0,
    Version1,
    Version2,
    Version3,
    Version4,
    Version5
}

#endregion

#region ExpandLevel

/// <summary>
/// ProjectLevel (3) is the only value with no alias; LevelExpandAll equals DeviceLevel (2), not
/// ProjectLevel.
/// </summary>
public enum ExpandLevel
{
    None = 0,
    DeviceRootLevel,
    DeviceLevel,
    ProjectLevel,
    /// <summary>
    /// The device and media list's names: collapsed, the top row open, and the device or media
    /// row open as well.
    /// </summary>
    LevelCollapse = None,
    LevelExpandHalf = DeviceRootLevel,
    LevelExpandAll = DeviceLevel
}

#endregion

#region PlugActionEnum

/// <summary>
/// NONE aliases None (-1), so PluggedIn (0) is the default and PluggedOut is 1.
/// </summary>
public enum PlugActionEnum
{
    None = -1,
    PluggedIn = 0,
    PluggedOut,
    NONE = None
}

#endregion

#region ManageResultEnum

public enum ManageResultEnum
{
    None = -1,
    ViewResult = 0,
    DeleteResult
}

#endregion

#region ReportOptionInfo

/// <summary>
/// A serializable value type of twelve flags: four report parts (graphic, certification, summary,
/// cover page), each with a view, a print and a save choice. A new instance has all twelve false,
/// and each assignment copies every flag.
/// </summary>
[Serializable]
public struct ReportOptionInfo
{
    public bool ViewGraphicReport;
    public bool ViewCertificationReport;
    public bool ViewSummaryReport;
    public bool ViewCoverPage;

    public bool PrintGraphicReport;
    public bool PrintCertificationReport;
    public bool PrintSummaryReport; 
    public bool PrintCoverPage;

    public bool SaveGraphicReport;
    public bool SaveCertificationReport;
    public bool SaveSummaryReport; 
    public bool SaveCoverPage;
}

#endregion

#region ViewReportSelectionEnum

/// <summary>
/// ProjectSelect (0) is the default; after the aliases the type still has only four values, -1 to
/// 2.
/// </summary>
public enum ViewReportSelectionEnum
{
    None = -1,
    ProjectSelect = 0,
    CircuitIDSelect,
    ResultSelect,
    /// <summary>
    /// The report pane's names: the rows selected in the result grid, every result listed for
    /// the selected circuit, and the whole project from the project summary.
    /// </summary>
    Result = ResultSelect,
    FromResultGridSelectedResults = ResultSelect,
    AllResults = CircuitIDSelect,
    FromProjectSummary = ProjectSelect
}

#endregion

#region ValidationParameters

/// <summary>
/// A serializable struct of five floats that all start at 0; as a value type it is copied on each
/// assignment or argument pass, so a change to a copy does not reach the original.
/// </summary>
[Serializable]
public struct ValidationParameters
{
    public float Pos_Neg_limit_Cap_Percent;
	public float Coeffa;
    public float Coeffb;
    public float Coeffc;
	public float Limit_Cap;
}

#endregion

#region Language

/// <summary>
/// English is 0 and the default.
/// </summary>
public enum Language
{
    English = 0,
    German,
	Spanish,
	French
}

#endregion

#region Specific Delegate For CFCardAction,Module Is SCT-C!

/// <summary>
/// Both card delegates carry the card state as one bool and return nothing, so a handler cannot
/// report back to the caller.
/// </summary>
public delegate void CFCardActionEvent(bool CFCardInserted);

#endregion

#region Specific Delegate For SDMMCardAction,Module Is SCT-S!

public delegate void SDMMCardActionEvent(bool SDMMCardInserted);

#endregion

#region

/// <summary>
/// One member, Wiremap at 0, which is also the default.
/// </summary>
public enum TestType
{
    Wiremap = 0
}
#endregion
}

namespace Dalleno.Tornado.Common.ClassLibrary.Interfaces
{
#region Structures

/// <summary>
/// CoreMemory is 0 and the default; SetCurrentDataStorageMediaType takes this type.
/// </summary>
public enum DataStorageMediaType
{
	CoreMemory = 0,
	FlashMemory,
	MMC
}
#endregion

#region Interfaces

/// <summary>
/// Message and Reply both go by ref, so the handler can write a reply into the caller's variable.
/// ReadRowRecord hands its row through an out parameter, so an implementation must assign
/// ResultRowData on every path, even when it has no row, and reports through its int return.
/// </summary>
public interface ICommMessageHandler
{
	bool OnHandleCommMessage(ref String Message, ref String Reply);

	bool StartRead(String TableName);
	bool EndRead();
	int ReadRowRecord(String TableName, out String ResultRowData);
}

public interface ICommServerNotificationReceiver
{
	bool OnSessionShutdown(int SessionID);
}
/// <summary>
/// Every method but GetLastError returns bool. The record methods come in eight groups, one per
/// record type, each with a call that loads all oids into a TpDataSet, one that fetches a single
/// record by Oid and one that deletes it.
/// </summary>
public interface ITpDataStorageRemoteClient
{
	int GetLastError();
	/// <summary>
	/// The string arrays here and in RetrieveAvailablePhysicalDeviceStorageMedia go by value, not
	/// by ref, so an implementation can only fill slots of the array the caller made and cannot
	/// resize or replace it; the caller must size it first.
	/// </summary>
	bool RetrieveAvailableNetworkDevices(String[] MachinesFound);
	bool InitializeRemoteDeviceDataStorageConnectivity(String MachineIp);
	bool RetrieveAvailablePhysicalDeviceStorageMedia(String[] PhysicalStoragesAvailable);
	/// <summary>
	/// Port is UInt32, so no negative number can be passed; the remote variant above takes only an
	/// address.
	/// </summary>
	bool InitializLocalDataStorageConnectivity(String MachineIp, UInt32 Port);
	bool UninitializeConnectivity();
	bool SetCurrentDataStorageMediaType(DataStorageMediaType dataStorageMediaType);
	/*
	 * Device Repository APIs
	 */
	bool RetrieveAllDeviceRecordOids(ref TpDataSet tpDataSet);
	/// <summary>
	/// The record goes by ref even for retrieval and deletion, so an implementation may replace the
	/// caller's object as well as fill it.
	/// </summary>
	bool RetrieveSingleDeviceRecordByOid(Oid oid, ref Device device);
	bool DeleteSingleDeviceRecordByOid(Oid oid, ref Device device);
	/*
	 * Firmware Repository APIs
	 */
	bool RetrieveAllFirmwareRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleFirmwareRecordByOid(Oid oid, ref Firmware Firmware);
	bool DeleteSingleFirmwareRecordByOid(Oid oid, ref Firmware Firmware);
	/*
	 * Autotest Repository APIs
	 */
	bool RetrieveAllAutotestRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleAutotestRecordByOid(Oid oid, ref TwistedPairAutotest TpAutotest);
	bool DeleteSingleAutotestRecordByOid(Oid oid, ref TwistedPairAutotest TpAutotest);
	/*
	 * Cable Repository APIs
	 */
	bool RetrieveAllCableRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleCableRecordByOid(Oid oid, ref Cable Cable);
	bool DeleteSingleCableRecordByOid(Oid oid, ref Cable Cable);
	/*
	 * Limits Repository APIs
	 */
	bool RetrieveAllTwistedPairLimitRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleTwistedPairLimitRecordByOid(Oid oid, ref TwistedPairLimit Limit);
	bool DeleteSingleTwistedPairLimitRecordByOid(Oid oid, ref TwistedPairLimit Limit);
	/*
	 * Project Repository APIs
	 */
	bool RetrieveAllProjectRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleProjectRecordByOid(Oid oid, ref Project Project);
	bool DeleteSingleProjectRecordByOid(Oid oid, ref Project Project);
	/*
	 * Certification Result Repository APIs
	 */
	bool RetrieveAllCertificationResultRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleCertificationResultRecordByOid(Oid oid, ref CertificationResult CertificationResult);
	bool DeleteSingleCertificationResultRecordByOid(Oid oid, ref CertificationResult CertificationResult);
	/*
	 * Certification Sweep Result Repository APIs
	 */
	bool RetrieveAllCertificationSweepResultRecordOids(ref TpDataSet tpDataSet);
	bool RetrieveSingleCertificationSweepResultRecordByOid(Oid oid, ref CertificationSweepResult CertificationSweepResult);
	bool DeleteSingleCertificationSweepResultRecordByOid(Oid oid, ref CertificationSweepResult CertificationSweepResult);
}

#endregion
}

namespace Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm
{
    /// <summary>
    /// Every method returns bool and takes its data by ref, most with a MemoryStream first; lists
    /// come back in an untyped ArrayList, so callers must cast each item themselves.
    /// </summary>
    public interface IDesktopDeviceCommImplementation
    {
        bool RunningOnDesktop();
        bool GetAllProjectNames(ref ArrayList ProjectList);
        bool GetSpecifiedProject(ref MemoryStream stream, ref Project project, ref TwistedPairProject TpProject);
        bool GetAllCablesForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList CableList);
        bool GetAllTestConfigurationsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList TestConfigurationList);
        bool GetAllCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList CertResultList);
        bool ResultsLoadCertResultFileNamesForProject(ref MemoryStream stream, ref Project project, ref ArrayList CertResultFileNames);
        bool GetAllSweptResultsForSpecifiedProject(ref MemoryStream stream, ref Project project);
        
        bool GetSpecificCableForSpecifiedProject(ref MemoryStream stream, ref Project project, ref Cable cable);
        bool GetSpecificTestConfigurationForSpecifiedProject(ref MemoryStream stream, ref Project project, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList);

        bool GetLibraryCable(ref MemoryStream stream,  ref Cable cable);
        bool GetLibraryTestConfiguration(ref MemoryStream stream, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList);

        bool PutProject(ref MemoryStream stream, ref Project project, ref TwistedPairProject TpProject);
        bool PutCableForSpecifiedProject(ref MemoryStream stream, ref Project project, ref Cable cable);
        bool PutTestConfigurationForSpecifiedProject(ref MemoryStream stream, ref Project project, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList);

        bool PutLibraryCable(ref MemoryStream stream, ref Cable cable);
        bool PutLibraryTestConfiguration(ref MemoryStream stream, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList);

        bool DeleteSpecificResultForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certificationResult);
        bool DeleteProject(ref MemoryStream stream, ref Project project);

        /// <summary>
        /// One call fills four fiber result objects at once; as ref arguments each must be assigned
        /// before the call, even if only to null.
        /// </summary>
        bool GetFiberOpticalCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, 
                                                                ref CertificationResult certResult, ref FiberOpticalCertificationResult FOCertificationResult,
                                                                ref FiberOpticalLossResult FOLossResult, ref FiberOpticalLengthResult FOLengthResult);

        /// <summary>
        /// One call fills the certification result and seventeen twisted-pair parts, from the full
        /// sweep to the wiremap; all are ref, so the caller must assign every variable before
        /// calling, even if only to null.
        /// </summary>
        bool GetTwistedPairCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certResult,
                                                                ref TwistedPairCertificationResult TpCertificationResult, ref TwistedPairFullSweepResult TpFullSweepResult,
                                                                ref TwistedPairACRResult TpACRResult,  ref TwistedPairNEXTResult TpNEXTResult,  ref TwistedPairPSACRResult TpPSACRResult,
                                                                ref TwistedPairPSELFEXTResult TpPSELFEXTResult, ref TwistedPairPSNEXTResult TpPSNEXTResult, 
                                                                ref TwistedPairELFEXTResult TpELFEXTResult, ref TwistedPairDelayResult TpDelayResult,  ref TwistedPairImpedanceResult TpImpedanceResult,
                                                                ref TwistedPairInsertionLossResult TpInsertionLossResult, ref TwistedPairLengthResult TpLengthResult,
							                                    ref TwistedPairNoiseResult TpNoiseResult, ref TwistedPairResistenceResult TpResistenceResult, 
                                                                ref TwistedPairReturnLossResult TpReturnLossResult, ref TwistedPairSkewResult TpSkewResult, 
                                                                ref TwistedPairWiremapResult WiremapResult);
        bool GetSpecificCertificationResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref CertificationResult certResult);
        /// <summary>
        /// Two overloads share this name: this one locates the result by FilePath, the next by
        /// project and hands the sweep bytes back through a ref array.
        /// </summary>
        bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref CertificationResult certResult);
        bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certResult, ref byte[] SweepData);
        bool ResultsLoadSweepResultFileNamesForProject(ref MemoryStream stream, ref Project project, ref ArrayList SweepResultFileNames);
    }
}
