using System;
namespace Dalleno.Tornado.Common.ClassLibrary
{
	#region ApplicationForms
	/// <summary>
	/// This is a class that represents telecom application form names.
	/// Anyone who needs to reference a form name will use these values.
	/// Also, each form is to know where it is in the logical order of 
	/// forms;  thus, the logical order forms become thier own linked list.
	/// So, each prefinxed form links appropriately through the use of 
	/// these same from names.
	/// <example>
	///	Forms that will be prefixed by "frmOptions.." are to establish 
	/// where they are in the order of the options forms.  Others
	/// acting as starting points are prefixed with "frmManageWhatever"
	/// Others, already starting points are not prefixed at all.
	/// 
	/// Hey, it works and it's kind of clear and needs only one 
	/// place be maintained. 
	/// 
	/// 
	/// </example>
	/// </summary>
	public class ApplicationForms
	{
		/// <summary>
		/// No place to retun to, don't even bother to ask. 
		/// Or this is a logical user control form, not to go back to
		/// Like and AXT Talk program
		/// </summary>
		public const string None = "";

		/// <summary>
		/// frmAltReady2
		/// </summary>
		public const string frmAltReady2 = "frmAltReady2";

        /// <summary>
		/// frmAutotestEdit
		/// </summary>
		public const string frmAutotestEdit = "frmAutotestEdit";

        /// <summary>
		/// frmAutotestList
		/// </summary>
		public const string frmAutotestList = "frmAutotestList";

		/// <summary>
		/// frmCableView
		/// </summary>
		public const string frmCableView = "frmCableView";

		/// <summary>
		/// frmCableEdit
		/// </summary>
		public const string frmCableEdit = "frmCableEdit";
		
		/// <summary>
		/// frmCableCreate
		/// </summary>
		public const string frmCableCreate = "frmCableCreate";
		
		/// <summary>
		/// frmCableList
		/// </summary>
		public const string frmCableList = "frmCableList";
		
		/// <summary>
		/// frmTestLimitList
		/// </summary>
		public const string frmTestLimitList = "frmTestLimitList";
		
		/// <summary>
		/// frmCableWizardScreen1
		/// </summary>
		public const string frmCableWizardScreen1 = "frmCableWizardScreen1";
		
		/// <summary>
		/// frmCableWizardScreen2
		/// </summary>
		public const string frmCableWizardScreen2 = "frmCableWizardScreen2";
		
		/// <summary>
		/// frmCableWizardScreen3
		/// </summary>
		public const string frmCableWizardScreen3 = "frmCableWizardScreen3";

		/// <summary>
		/// frmCalibrate
		/// </summary>
		public const string frmCalibrate = "frmCalibrate";
		
		/// <summary>
		/// frmCircuitIDEdit
		/// </summary>
		public const string frmCircuitIDEdit = "frmCircuitIdEdit";
		
		/// <summary>
		/// frmCircuitIDList
		/// </summary>
		public const string frmCircuitIDList = "frmCircuitIdList";
		
		/// <summary>
		/// frmEditString
		/// </summary>
		public const string frmEditString = "frmEditString";

		/// <summary>
		/// frmHome
		/// </summary>
		public const string frmHome = "frmHome";
		
		/// <summary>
		/// frmManageAutotests
		/// </summary>
		public const string frmManageAutotests = "frmManageAutotests";

		/// <summary>
		/// frmManageCables
		/// </summary>
		public const string frmManageCables = "frmManageCables";
		
		/// <summary>
		/// frmManageProjects
		/// </summary>
		public const string frmManageProjects = "frmManageProjects";
		
		/// <summary>
		/// frmManageResults
		/// </summary>
		public const string frmManageResults = "frmManageResults";

		/// <summary>
		/// frmManageResultsList
		/// </summary>
		public const string frmManageResultsList = "frmManageResultsList";
		
		/// <summary>
		/// frmMessageBox
		/// </summary>
		public const string frmMessageBox = "frmMessageBox";
		
		/// <summary>
		/// frmOptions
		/// </summary>
		public const string frmOptions = "frmOptions";
		
		/// <summary>
		/// frmOptionsDeviceMediaOptions
		/// </summary>
		public const string frmOptionsDeviceMediaOptions = "frmOptionsDeviceMediaOptions";
		
		/// <summary>
		/// frmOptionsDeviceMediaOptionsFormatRemovableMedia
		/// </summary>
		public const string frmOptionsDeviceMediaOptionsFormatRemovableMedia = "frmOptionsDeviceMediaOptionsFormatRemovableMedia";
		
		/// <summary>
		/// frmOptionsDeviceMediaOptionsPowerManagement
		/// </summary>
		public const string frmOptionsDeviceMediaOptionsPowerManagement = "frmOptionsDeviceMediaOptionsPowerManagement";
		
		/// <summary>
		/// frmOptionsDeviceMediaOptionsVolume
		/// </summary>
		public const string frmOptionsDeviceMediaOptionsVolume = "frmOptionsDeviceMediaOptionsVolume";
		
		/// <summary>
		/// frmOptionsLocaleOptions
		/// </summary>
		public const string frmOptionsLocaleOptions = "frmOptionsLocaleOptions";
		
		/// <summary>
		/// frmOptionsOperatorOptions
		/// </summary>
		public const string frmOptionsOperatorOptions = "frmOptionsOperatorOptions";

		/// <summary>
		/// frmOptionsOperatorOptionsOwner
		/// </summary>
		public const string frmOptionsOperatorOptionsOwner = "frmOptionsOperatorOptionsOwner";

		/// <summary>
		/// frmOptionsOperatorOptionsUsersList
		/// </summary>
		public const string frmOptionsOperatorOptionsUsersList = "frmOptionsOperatorOptionsUsersList";
		
		/// <summary>
		/// frmOptionsResultStorageSaveOptions
		/// </summary>
		public const string frmOptionsResultStorageSaveOptions= "frmOptionsResultStorageSaveOptions";
		
		/// <summary>
		/// frmOptionsResultStorageSaveOptionsChangeSaveLoc
		/// </summary>
		public const string frmOptionsResultStorageSaveOptionsChangeSaveLoc= "frmOptionsResultStorageSaveOptionsChangeSaveLoc";
		
		/// <summary>
		/// frmOptionsResultStorageSaveOptionsMoveProjectToAnotherLoc
		/// </summary>
		public const string frmOptionsResultStorageSaveOptionsMoveProjectToAnotherLoc= "frmOptionsResultStorageSaveOptionsMoveProjectToAnotherLoc";
		
		/// <summary>
		/// frmOptionsResultStorageSaveOptionsSaveSelectedGraphicalData
		/// </summary>
		public const string frmOptionsResultStorageSaveOptionsSaveSelectedGraphicalData = "frmOptionsResultStorageSaveOptionsSaveSelectedGraphicalData";
		
		/// <summary>
		/// frmOptionsSystemInfo
		/// </summary>
		public const string frmOptionsSystemInfo = "frmOptionsSystemInfo";

		/// <summary>
		/// frmOptionsSystemInfoAdapterInfo
		/// </summary>
		public const string frmOptionsSystemInfoAdapterInfo = "frmOptionsSystemInfoAdapterInfo";

		/// <summary>
		/// frmOptionsSystemInfoEventLog
		/// </summary>
		public const string frmOptionsSystemInfoEventLog = "frmOptionsSystemInfoEventLog";
		
		/// <summary>
		/// frmOptionsSystemInfoPrimaryRemoteDeviceInfo
		/// </summary>
		public const string frmOptionsSystemInfoPrimaryRemoteDeviceInfo = "frmOptionsSystemInfoPrimaryRemoteDeviceInfo";
		
		/// <summary>
		/// frmOptionsTestOptions
		/// </summary>
		public const string frmOptionsTestOptions = "frmOptionsTestOptions";
		
		/// <summary>
		/// frmOptionsTimeAndDate
		/// </summary>
		public const string frmOptionsTimeAndDate = "frmOptionsTimeAndDate";
		
		/// <summary>
		/// frmProjectCreate
		/// </summary>
		public const string frmProjectCreate = "frmProjectCreate";
		
		/// <summary>
		/// frmProjectEdit
		/// </summary>
		public const string frmProjectEdit = "frmProjectEdit";
		
		/// <summary>
		/// frmProjectList
		/// </summary>
		public const string frmProjectList = "frmProjectList";
		
		/// <summary>
		/// frmProjectView
		/// </summary>
		public const string frmProjectView = "frmProjectView";
		
		/// <summary>
		/// frmProjectWizardScreen1
		/// </summary>
		public const string frmProjectWizardScreen1 = "frmProjectWizardScreen1";
		
		/// <summary>
		/// frmProjectWizardScreen2
		/// </summary>
		public const string frmProjectWizardScreen2 = "frmProjectWizardScreen2";
		
		/// <summary>
		/// frmProjectWizardScreen3
		/// </summary>
		public const string frmProjectWizardScreen3 = "frmProjectWizardScreen3";
		
		/// <summary>
		/// frmProjectWizardScreen4
		/// </summary>
		public const string frmProjectWizardScreen4 = "frmProjectWizardScreen4";
		
		/// <summary>
		/// frmProjectWizardScreen5
		/// </summary>
		public const string frmProjectWizardScreen5 = "frmProjectWizardScreen5";
		
		/// <summary>
		/// frmProjectWizardScreen6
		/// </summary>
		public const string frmProjectWizardScreen6 = "frmProjectWizardScreen6";
		
		/// <summary>
		/// frmResultDetails
		/// </summary>
		public const string frmResultDetails = "frmResultDetails";
		
		/// <summary>
		/// frmResultDetailsGraph
		/// </summary>
		public const string frmResultDetailsGraph = "frmResultDetailsGraph";
		
		/// <summary>
		/// frmResultSummary
		/// </summary>
		public const string frmResultSummary = "frmResultSummary";

		/// <summary>
		/// frmTabularResult
		/// </summary>
		public const string frmTabularResult = "frmTabularResult";

		/// <summary>
		/// frmWiremap
		/// </summary>
		public const string frmWiremap = "frmWiremap";
		
		/// <summary>
		/// frmMeasurementList
		/// </summary>
		public const string frmMeasurementList = "frmMeasurementList";
		
		/// <summary>
		/// frmSetReference
		/// </summary>
		public const string frmSetReference = "frmSetReference";

		/// <summary>
		/// frmTalk
		/// </summary>
		public const string frmTalk = "frmTalk";
		
		/// <summary>
		/// frmProjectPage2
		/// </summary>
		public const string frmProjectPage2 = "frmProjectPage2";
		
		/// <summary>
		/// frmProjectPage3
		/// </summary>
		public const string frmProjectPage3 = "frmProjectPage3";
		
		/// <summary>
		/// frmViewConnection
		/// </summary>
		public const string frmViewConnection = "frmViewConnection";

		/// <summary>
		/// frmManageCableType
		/// </summary>
		public const string frmManageCableType = "frmManageCableType";

		/// <summary>
		/// frmEditDigit
		/// </summary>
		public const string frmEditDigit = "frmEditDigit";

		/// <summary>
		/// frmFiberMeasurementList
		/// </summary>
		public const string frmFiberMeasurementList = "frmFiberMeasurementList";

		/// <summary>
		/// frmFOResultSummary
		/// </summary>
		public const string frmFOResultSummary = "frmFOResultSummary";
		
		/// <summary>
		/// frmFOResultDetails
		/// </summary>
		public const string frmFOResultDetails = "frmFOResultDetails";

        /// <summary>
        /// frmPowerMeter
        /// </summary>
        public const string frmPowerMeter = "frmPowerMeter";

        /// <summary>
        /// frmLightSource
        /// </summary>
        public const string frmLightSource = "frmLightSource";

        /// <summary>
        /// frmManageTestLimits
        /// </summary>
        public const string frmManageTestLimits = "frmManageTestLimits";

        /// <summary>
        /// frmTestLimitCreate
        /// </summary>
        public const string frmTestLimitCreate = "frmTestLimitCreate";

        /// <summary>
        /// frmTestLimitEdit
        /// </summary>
        public const string frmTestLimitEdit = "frmTestLimitEdit";

        /// <summary>
        /// frmTestLimitView
        /// </summary>
        public const string frmTestLimitView = "frmTestLimitView";

        /// <summary>
        /// frmReferenceResult
        /// </summary>
        public const string frmReferenceResult = "frmReferenceResult";

        /// <summary>
        /// frmMeasureConnection
        /// </summary>
        public const string frmMeasureConnection = "frmMeasureConnection";

        /// <summary>
        /// frmPatchCord
        /// </summary>
        public const string frmPatchCord = "frmPatchCord";

        /// <summary>
        /// frmAXTTest
        /// </summary>
        public const string frmAXTTest = "frmAXTTest";

        /// <summary>
        /// frmNVP
        /// </summary>
        public const string frmNVP = "frmNVP";
	}
	#endregion

	#region SocketType
	/// <summary>
	/// This class defines of type 568A and 568B enum
	/// </summary>
	public class SocketType 
	{
		/// <summary>
		/// These values are compared as exact strings, so their spelling and case must stay as they
		/// are.
		/// </summary>
		public const string Socket568A = "568A";
		public const string Socket568B = "568B";
	}
	#endregion

	#region StorageLocation
	/// <summary>
	/// This class defines of storage locations
	/// </summary>
	public class StorageLocation 
	{
        /// <summary>
        /// IPSM
        /// </summary>
        public const string IPSM = "IPSM";
		/// <summary>
		/// SDMMC
		/// </summary>
        public const string SDMMC = "SDMMC";
		/// <summary>
		/// Storage Card
		/// </summary>
		public const string StorageCard = "Storage Card";
	}
    /// <summary>
    /// This class defines data storage location
    /// </summary>
    public class StorageDisplayName
    {
        /// <summary>
        /// Internal
        /// </summary>
        public const string Internal = "Internal";
        /// <summary>
        /// SDMMC
        /// </summary>
        public const string SDMMC = "SDMMC";
        /// <summary>
        /// Compact Flash
        /// </summary>
        public const string CF = "CF";
        /// <summary>
        /// PC Card or My Storage Card
        /// </summary>
        public const string PCCardOrFolder = "Memory Card or Folder";
    }
	#endregion

	#region CircuitIDType
	/// <summary>
	/// This class defines Circut ID types
	/// </summary>
	public class CircuitIDType 
	{
		/// <summary>
		/// Auto Increment Start/Stop
		/// </summary>
		public const string AutoIncrementStartAndStop = "Auto Increment Start/Stop";
		/// <summary>
		/// Auto Increment Start
		/// </summary>
		public const string AutoIncrementStart = "Auto Increment Start";
		/// <summary>
		/// User Supplied List
		/// </summary>
		public const string UserSuppliedList = "User Supplied List";
		/// <summary>
		/// Free Form
		/// </summary>
		public const string FreeForm = "Free Form";
	}
	#endregion

	#region CircuitIDForm
	/// <summary>
	/// This class defines Circut ID format types
	/// </summary>
	public class CircuitIDForm 
	{
		/// <summary>
		/// TIA 606 Horizontal Link
		/// </summary>
		public const string TIA606HorizontalLink = "TIA 606 Horizontal Link";
		/// <summary>
		/// TIA 606 Backbone
		/// </summary>
		public const string TIA606Backbone = "TIA 606 Backbone";
		/// <summary>
		/// TIA 606 Campus
		/// </summary>
		public const string TIA606Campus = "TIA 606 Campus";
	}
	#endregion

	#region ApplicationFormsAndControls
	/// <summary>
	/// This class defines the names of controls and "names" of pseudo forms
	/// </summary>
	public class ApplicationFormsAndControls 
	{
		//******************************** controls *************************
		/// <summary>
		/// DeviceRemovableMedia
		/// </summary>
		public const string DeviceRemovableMedia = "DeviceRemovableMedia";

		//******************************** forms ****************************
		/// <summary>
		/// AXTTalk
		/// </summary>
		public const string AXTTalk = "AXTTalk";
		/// <summary>
		/// ResultProcessor
		/// </summary>
		public const string ResultProcessor = "ResultProcessor";
	}
	#endregion

	#region StandardType
	/// <summary>
	/// This class defines cable standards
	/// </summary>
	public class StandardType 
	{
		/// <summary>
		/// TIA
		/// </summary>
		public const string TIA = "TIA";
		/// <summary>
		/// ISO
		/// </summary>
		public const string ISO = "ISO";
		/// <summary>
		/// ANSI
		/// </summary>
		public const string ANSI = "ANSI";
		/// <summary>
		/// IEEE
		/// </summary>
		public const string IEEE = "IEEE";
		/// <summary>
		/// ATM
		/// </summary>
		public const string ATM = "ATM";
        /// <summary>
        /// AS
        /// </summary>
        public const string AS = "AS";
		/// <summary>
		/// None
		/// </summary>
		public const string None = "None";
	}
	#endregion

	#region CableOrigin
	/// <summary>
	/// This class defines cable origins
	/// </summary>
	public class CableOrigin 
	{
		/// <summary>
		/// Manufacturers
		/// </summary>
		public const string Manufacturers = "Manufacturers";
		/// <summary>
		/// Industry Standard
		/// </summary>
		public const string IndustryStandard = "Industry Standard";
		/// <summary>
		/// Vendor Supplied
		/// </summary>
		public const string VendorSupplied = "Vendor Supplied";
		/// <summary>
		/// User Supplied
		/// </summary>
		public const string UserSupplied = "User Supplied";
	}
	#endregion

	#region CableMediaTypeNames
	/// <summary>
	/// This class defines cable media
	/// </summary>
	public class CableMediaTypeNames 
	{
		/// <summary>
		/// Twisted Pair
		/// </summary>
		public const string TwistedPair = "Twisted Pair";
		/// <summary>
		/// MMFiberOptical
		/// </summary>
		public const string MMFiberOptical = "Multi-Mode Fiber";
		/// <summary>
		/// SMFiberOptical
		/// </summary>
		public const string SMFiberOptical = "Single-Mode Fiber";
        /// <summary>
        /// AXT
        /// </summary>
        public const string AXT = "AXT";
        /// <summary>
        /// Coax
        /// </summary>
        public const string Coax = "Coax";
        /// <summary>
        /// FiberOptical
        /// </summary>
        public const string FiberOptical = "Fiber Optical";
		/// <summary>
		/// All
		/// </summary>
		public const string All = "All";
	}
    /// <summary>
    /// This class defines cable media
    /// </summary>
    public class CableMediaTypeNames2
    {
        /// <summary>
        /// MMFiberOptical
        /// </summary>
        public const string MultiModeFiber = "Multimode Fiber";
        /// <summary>
        /// SMFiberOptical
        /// </summary>
        public const string SingleModeFiber = "Singlemode Fiber";
    }
	#endregion

	#region CableMediaIndexes
	/// <summary>
	/// This class defines cable media indexes
	/// </summary>
	public class CableMediaIndexes 
	{
		/// <summary>
		/// TwistedPair
		/// </summary>
		public const int TwistedPair = 0;
		/// <summary>
		/// MMFiberOptical
		/// </summary>
		public const int MMFiberOptical = 1;
		/// <summary>
		/// SMFiberOptical
		/// </summary>
		public const int SMFiberOptical = 2;
        /// <summary>
        /// Coax
        /// </summary>
        public const int Coax = 3;
	}
	#endregion
	
	#region CableMediaTypeNumericStr
	/// <summary>
	/// This class defines cable media with numerical values
	/// </summary>
	public class CableMediaTypeNumericStr 
	{
		/// <summary>
		/// TwistedPair
		/// </summary>
		public const string TwistedPair = "1";
		/// <summary>
		/// MMFiberOptical
		/// </summary>
		public const string MMFiberOptical = "2";
		/// <summary>
		/// SMFiberOptical
		/// </summary>
		public const string SMFiberOptical = "3";
        /// <summary>
        /// AXT
        /// </summary>
        public const string AXT = "4";
        /// <summary>
        /// Coax
        /// </summary>
        public const string Coax = "5";
        /// <summary>
        /// FiberOptical
        /// </summary>
        public const string FiberOptical = "Fiber Optical";
        /// <summary>
        /// All
        /// </summary>
        public const string All = "All";
    }
	#endregion

	#region InitialText
	/// <summary>
	/// This class defines initial texts in TextBox
	/// </summary>
	public class InitialText 
	{
		/// <summary>
		/// ProjectInitialText
		/// </summary>
		public const string ProjectInitialText = "Enter Project Name";
		/// <summary>
		/// TestLimitInitialText
		/// </summary>
		public const string TestLimitInitialText = "Select Test Limit";
		/// <summary>
		/// CableInitialText
		/// </summary>
		public const string CableInitialText = "Select Cable";
		/// <summary>
		/// CircuitIDInitialText
		/// </summary>
		public const string CircuitIDInitialText = "Enter Circuit ID";
		/// <summary>
		/// CommentInitialText
		/// </summary>
		public const string CommentInitialText = "Enter Comment";
	}
	#endregion

	#region SecondaryModeNames
	/// <summary>
	/// This class defines secondary mode
	/// </summary>
	public class SecondaryModeNames 
	{
		/// <summary>
		/// Loopback
		/// </summary>
		public const string Loopback = "Loopback";
		/// <summary>
		/// Secondary
		/// </summary>
		public const string Secondary = "Secondary";
		/// <summary>
		/// Secondary Light Source
		/// </summary>
		public const string SecondaryLightSource = "Secondary Light Source";
	}
	#endregion

    #region TestMethod
    /// <summary>
    /// This class defines test methods
    /// </summary>
    public class TestMethod
    {
        /// <summary>
        /// Method A
        /// </summary>
        public const string MethodA = "Method A";
        /// <summary>
        /// Method B
        /// </summary>
        public const string MethodB = "Method B";
        /// <summary>
        /// Method C
        /// </summary>
        public const string MethodC = "Method C";
    }
    #endregion

    #region BiDirectionalFiber
    /// <summary>
    /// This class defines if BiDirectional fiber is supported or not
    /// </summary>
    public class BiDirectionalFiber
    {
        /// <summary>
        /// Yes
        /// </summary>
        public const string Yes = "Yes";
        /// <summary>
        /// No
        /// </summary>
        public const string No = "No";
    }
    #endregion

    #region ModelNumbers
    /// <summary>
    /// This class defines model numbers
    /// </summary>
    public class ModelNumbers
    {
        /// <summary>
        /// SCT2000
        /// </summary>
        public const string SCT2000 = "SCT2000";
        /// <summary>
        /// SCT1500
        /// </summary>
        public const string SCT1500 = "SCT1500";
    }
    #endregion


    #region ConnectType
    /// <summary>
    /// This class defines connectors
    /// </summary>
    public class ConnectType
    {
        /// <summary>
        /// SC
        /// </summary>
        public const string SC = "SC";
    }
    #endregion

    #region RefractionIndexUserDefined
    /// <summary>
    /// Yes/No text marks whether a user-defined refraction index is used.
    /// </summary>
    public class RefractionIndexUserDefined
    {
        public const string Yes = "Yes";
        public const string No = "No";
    }
    #endregion

    #region RefIndexSelection
    /// <summary>
    /// Display text for the refraction index choice; "User Defined" contains a space.
    /// </summary>
    public class RefIndexSelection
    {
        public const string Default = "Default";
        public const string UserDefined = "User Defined";
    }
    #endregion

    #region WaveLengthForFiberMode
    /// <summary>
    /// Wavelength labels are stored with their unit, so callers that need the number must strip "
    /// nm" first.
    /// </summary>
    public class WaveLengthForFiberMode
    {
        public const string WaveLength1ForMultiMode = "850 nm";
        public const string WaveLength2ForMultiMode = "1300 nm";
        public const string WaveLength1ForSingleMode = "1310 nm";
        public const string WaveLength2ForSingleMode = "1550 nm";
    }
    #endregion

	#region Units
	/// <summary>
	/// This class defines measure units
	/// </summary>
	public class Units
	{
		/// <summary>
		/// dBm
		/// </summary>
		public const string dBm = "dBm";
		/// <summary>
		/// micro watt
		/// </summary>
		public const string uw = "uw";
        /// <summary>
        /// Meter
        /// </summary>
        public const string Meter = "Meter";
        /// <summary>
        /// Feet
        /// </summary>
        public const string Feet = "Feet";
	}

    #endregion

	#region DeviceDisplay
	/// <summary>
	/// This class defines primary and second device displays.
	/// </summary>
	public class DeviceDisplay 
	{
		/// <summary>
		/// Primary
		/// </summary>
		public const string Primary = "Pri";
		/// <summary>
		/// Secondary
		/// </summary>
		public const string Secondary = "Sec";
	}
	#endregion

	#region ResultInfo
	/// <summary>
	/// Plain data record for one result; AXTResult starts as an empty string rather than null,
	/// while the other strings start as null.
	/// </summary>
	public class ResultInfo
		{
			public string ResultKey;
			public string CircuitID;
			public string CableMediaTypeName;
			/// <summary>
			/// Holds a numeric mode. ConvertSecondaryModeEnumValueToSecondaryModeName maps 3, 4 and
			/// 5 to names.
			/// </summary>
			public int SecondaryMode;
            public bool IsBiDirection;
            public bool CertGraphic;
            public string AXTResult = string.Empty;
		}
		#endregion

    #region TestTypes
    /// <summary>
    /// This class defines AXT test types
    /// </summary>
    public class TestTypes
    {
        /// <summary>
        /// PS ANEXT
        /// </summary>
        public const string PSANEXT = "PS ANEXT";
        /// <summary>
        /// PS AACRF
        /// </summary>
        public const string PSAFEXT = "PS AACRF";
        /// <summary>
        /// PS AXT Margin Computation
        /// </summary>
        public const string PSAXTMC = "PS AXT Margin Computation";

        /// <summary>
        /// This method converts a test type name to its enum value
        /// </summary>
        public static AXTTestType GetTestTypeEnum(string TestType)
        {
            // Any name other than the two listed, including PSAXTMC, returns AXTTestType.None.
            AXTTestType TestTypeEnum = AXTTestType.None;
            switch (TestType)
            {
                // Case labels must be constants, which is why the class constants are used here
                // and not literals.
                case PSANEXT:
                    TestTypeEnum = AXTTestType.AXTANEXT;
                    break;
                // PSAFEXT holds the text "PS AACRF", so that text maps to AXTAACRF.
                case PSAFEXT:
                    TestTypeEnum = AXTTestType.AXTAACRF;
                    break;
            }
            return TestTypeEnum;
        }

        /// <summary>
        /// This method converts a test type enum value to its name
        /// </summary>
        public static string GetTestTypeString(AXTTestType TestTypeEnum)
        {
            // Enum values without a case return an empty string, not null.
            string TestType = "";
            switch (TestTypeEnum)
            {
                case AXTTestType.AXTANEXT:
                    TestType = PSANEXT;
                    break;
                case AXTTestType.AXTAACRF:
                    TestType = PSAFEXT;
                    break;
            }
            return TestType;
        }
    }
    #endregion

    #region EndTypes
    /// <summary>
    /// This class defines cable ends
    /// </summary>
    public class EndTypes
    {
        /// <summary>
        /// End1
        /// </summary>
        public const string End1 = "End1";
        /// <summary>
        /// End2
        /// </summary>
        public const string End2 = "End2";

        /// <summary>
        /// This method converts an end type name to its enum value
        /// </summary>
        public static EndTypeEnum GetEndTypeEnum(string EndType)
        {
            // Matching is exact and case-sensitive; "end1" gives EndTypeEnum.None.
            EndTypeEnum EndTypeValue = EndTypeEnum.None;
            switch (EndType)
            {
                case End1:
                    EndTypeValue = EndTypeEnum.End1;
                    break;
                case End2:
                    EndTypeValue = EndTypeEnum.End2;
                    break;
            }
            return EndTypeValue;
        }
    }
    #endregion
}
