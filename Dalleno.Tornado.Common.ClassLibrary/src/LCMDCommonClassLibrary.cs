/*
 * Declares two holders of public string constants and no run-time logic. The first holds keys for
 * user-visible text, grouped by menu, button, label, report, message, device-error and language
 * entries; for entries such as MegOK the value is the field's own name. The second holds five
 * result strings. Callers read every field through the type name. Because the fields are const,
 * the C# compiler copies each value into every assembly that references it, so an edited value
 * reaches only the callers that are rebuilt.
 */
using System;
using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// Holds only const string fields, so no instance is ever needed; callers write
    /// LCMDTranslateIdentifiers.MegOK and the compiler substitutes the literal. The value, not the
    /// field name, is what exists at run time. Renaming a field changes nothing a running program
    /// sees, while editing a value changes the key every rebuilt caller passes on. Two fields with
    /// equal values could not be told apart once compiled, and used as case labels in one switch
    /// they would fail to compile.
    /// </summary>
    public class LCMDTranslateIdentifiers
    {
        // Menu Items - Common to both Standard and Professional
        public const string MegReport = "MegReport";
        /// <summary>
        /// MegImport is a separate key from MegImportFile, MegImportProject and MegImportResult
        /// further down. A shared prefix means nothing to C# string equality, which is ordinal and
        /// case-sensitive, so "MegImport" equals neither "MegImportFile" nor "megimport".
        /// </summary>
        public const string MegImport = "MegImport";
        public const string MegFile = "MegFile";
        /// <summary>
        /// MegNew, MegClose and MegOpen are distinct from MegNewDatabase, MegCloseDatabase and
        /// MegOpenDatabase declared later, which carry their own values and must be chosen
        /// separately.
        /// </summary>
        public const string MegNew = "MegNew";
        public const string MegClose = "MegClose";
        public const string MegExit = "MegExit";
        /// <summary>
        /// MegBrowseForFile, MegBrowse and MegBrowseForDatabase are three keys; a caller wanting
        /// one of them cannot derive it from another by appending text at run time, since only
        /// declared values are guaranteed to exist.
        /// </summary>
        public const string MegBrowseForFile = "MegBrowseForFile";
        public const string MegOpen = "MegOpen";
        public const string MegHelp = "MegHelp";
        public const string MegAboutDallenoLCMD = "MegAboutDallenoLCMD";
        public const string MegOptions = "MegOptions";
        public const string MegLanguage = "MegLanguage";
        /// <summary>
        /// MegUpdate, MegUnits and MegSerialNumber sit beside MegLanguage under the same menu
        /// grouping; MegUnits is distinct from the unit-name keys MegFeet and MegMeter declared
        /// much later.
        /// </summary>
        public const string MegUpdate = "MegUpdate";
        public const string MegUnits = "MegUnits";
        public const string MegSerialNumber = "MegSerialNumber";
        /// <summary>
        /// The value of MegOpenAXT is its own name, as with its neighbours; MegCreateAXTReport and
        /// MegDoYouWantDeleteAXTData further down are independent keys despite the shared fragment.
        /// </summary>
        public const string MegOpenAXT = "MegOpenAXT";
        public const string MegFromSCT = "MegFromSCT";
        public const string MegFromMemoryCardOrPC = "MegFromMemoryCardOrPC";
        /// <summary>
        /// The three report-creation keys here are separate from MegCreateGraphicReport and
        /// MegCreateReport declared later, so code that lists report actions has to name each field
        /// it shows.
        /// </summary>
        public const string MegCreateCertificationReport = "MegCreateCertificationReport";
        public const string MegCreateSummaryReport = "MegCreateSummaryReport";
        public const string MegCreateAXTReport = "MegCreateAXTReport";
        /// <summary>
        /// MegFromLCMDV4 is independent of MegImportFileFromV4ToV5, MegV4Files and MegV5File in the
        /// label block; none of them is built from another.
        /// </summary>
        public const string MegFromLCMDV4 = "MegFromLCMDV4";

        // Variations for Standard and Professional
        public const string MegStandard = "MegStandard";
        /// <summary>
        /// MegStandard and MegProfessional hold their own names as values; MegStandard is a
        /// different string from MegStandardColon and MegTestStandard, so a comparison against one
        /// never matches the others.
        /// </summary>
        public const string MegProfessional = "MegProfessional";
        public const string MegView = "MegView";
        // Button or Labels
        public const string MegOK = "MegOK";
        public const string MegCancel = "MegCancel";
        public const string MegDelete = "MegDelete";
        public const string MegLogoView = "MegLogoView";
        public const string MegAsDefault = "MegAsDefault";
        public const string MegEnterSerialNumber = "MegEnterSerialNumber";
        /// <summary>
        /// MegCopyProject, MegSelectProjectToBeCopied and MegCopyingProject are three values; the
        /// last is declared with the language keys, not here.
        /// </summary>
        public const string MegCopyProject = "MegCopyProject";
        public const string MegSelectProjectToBeCopied = "MegSelectProjectToBeCopied";
        /// <summary>
        /// MegPrevious and MegNext form a pair for stepping through a sequence, and each holds its
        /// own name as value.
        /// </summary>
        public const string MegPrevious = "MegPrevious";
        public const string MegNext = "MegNext";
        public const string MegCopy = "MegCopy";
        public const string MegDone = "MegDone";
        /// <summary>
        /// MegSelectFileToReceiveProject has a database counterpart,
        /// MegSelectDatabaseToReceiveProject, declared later with a different value.
        /// </summary>
        public const string MegSelectFileToReceiveProject = "MegSelectFileToReceiveProject";
        public const string MegDestinationFile = "MegDestinationFile";
        public const string MegSourceFile = "MegSourceFile";
        // Labels
        public const string MegFileColon = "MegFileColon";
        /// <summary>
        /// MegOpenSourceFileFail and MegCreateTargetFileFail pair up with MegSourceFile and
        /// MegDestinationFile above; each failure key is its own string.
        /// </summary>
        public const string MegOpenSourceFileFail = "MegOpenSourceFileFail";
        public const string MegCreateTargetFileFail = "MegCreateTargetFileFail";
        public const string MegFileName = "MegFileName";
        /// <summary>
        /// MegAlreadyExistTryAgain, MegAlreadyExist, MegFileAlreadyExists and MegDatabaseExist are
        /// four different values; string equality between any two of them is false.
        /// </summary>
        public const string MegAlreadyExistTryAgain = "MegAlreadyExistTryAgain";
        public const string MegProjectColon = "MegProjectColon";
        /// <summary>
        /// The V4/V5 import keys hold their own names as values; the digits in them are plain
        /// characters of the key and are not parsed by anything in this file.
        /// </summary>
        public const string MegImportFileFromV4ToV5 = "MegImportFileFromV4ToV5";
        public const string MegV4Files = "MegV4Files";
        public const string MegV5File = "MegV5File";
        public const string MegPathColon = "MegPathColon";
        public const string MegImportFile = "MegImportFile";
        /// <summary>
        /// The merge keys here are separate from MegMergeProject in the report block;
        /// MegMergeProjects and MegMergeProject differ by one trailing character and so never
        /// compare equal.
        /// </summary>
        public const string MegMergeProjects = "MegMergeProjects";
        public const string MegSelectSourceForMerge = "MegSelectSourceForMerge";
        public const string MegSelectDestinationProject = "MegSelectDestinationProject";
        public const string MegSourceProject = "MegSourceProject";
        public const string MegDestinationProject = "MegDestinationProject";
        public const string MegMerge = "MegMerge";
        /// <summary>
        /// MegLimit is distinct from MegLimit1, MegLimitLibrary, MegLimitType, MegTestLimit and
        /// MegLossLimit; each caller names the exact field it needs.
        /// </summary>
        public const string MegLimit = "MegLimit";
        public const string MegCable = "MegCable";
        public const string MegBrowse = "MegBrowse";
        public const string MegStart = "MegStart";
        public const string MegDowloadLibrary = "MegDowloadLibrary";
        /// <summary>
        /// MegAttachSCTToPC, MegSelectProjectContainingResults and MegClickImportButton hold their
        /// own names as values, as do the instruction and continue keys that follow.
        /// </summary>
        public const string MegAttachSCTToPC = "MegAttachSCTToPC";
        public const string MegSelectProjectContainingResults = "MegSelectProjectContainingResults";
        public const string MegClickImportButton = "MegClickImportButton";
        public const string MegContinue = "MegContinue";
        public const string MegInstructionForImport = "MegInstructionForImport";
        public const string MegPrintOption = "MegPrintOption";
        /// <summary>
        /// MegSelectLogoForReport and MegLogoForAllReports sit with MegPrintOption; MegLogoView,
        /// MegPrintLogo and MegWantToDeleteLogo elsewhere are further separate logo keys.
        /// </summary>
        public const string MegSelectLogoForReport = "MegSelectLogoForReport";
        public const string MegLogoForAllReports = "MegLogoForAllReports";
        /// <summary>
        /// MegRankList and MegRanking differ in text and are compared as whole strings, so neither
        /// matches the other.
        /// </summary>
        public const string MegRankList = "MegRankList";
        public const string MegRanking = "MegRanking";
        /// <summary>
        /// MegSaveReport, MegFileAndLocation, MegLocation and MegName close the label block;
        /// MegName is shorter than MegFileName, but the shorter value is not treated as a prefix
        /// match by equality.
        /// </summary>
        public const string MegSaveReport = "MegSaveReport";
        public const string MegFileAndLocation = "MegFileAndLocation";
        public const string MegLocation = "MegLocation";
        public const string MegName = "MegName";


        // Report Items
        public const string MegSignificanceDetails = "MegSignificanceDetails";
        /// <summary>
        /// The report keys start here. MegSignificanceDetails and MegSigDetails later are different
        /// strings, as are MegGraphicCertificationResult and MegCertificationResult.
        /// </summary>
        public const string MegGraphicCertificationResult = "MegGraphicCertificationResult";
        public const string MegRange = "MegRange";
        public const string MegSummaryInfo = "MegSummaryInfo";
        public const string MegCertificationData = "MegCertificationData";
        /// <summary>
        /// MegReturnLoss, MegInsertionLoss and MegWiremap each hold their own name; MegLoss and
        /// MegLossMeasurementResults are separate keys.
        /// </summary>
        public const string MegReturnLoss = "MegReturnLoss";
        public const string MegInsertionLoss = "MegInsertionLoss";
        public const string MegWiremap = "MegWiremap";
        public const string MegPairData = "MegPairData";
        /// <summary>
        /// The Colon-suffixed device and adapter keys here have plain partners such as
        /// MegPrimaryDevice and MegPrimaryAdapter declared later; a caller switching between them
        /// must pick the field explicitly.
        /// </summary>
        public const string MegCircuitIDColon = "MegCircuitIDColon";
        public const string MegStandardColon = "MegStandardColon";
        public const string MegCableColon = "MegCableColon";
        public const string MegPrimaryDeviceColon = "MegPrimaryDeviceColon";
        public const string MegSecondaryDeviceColon = "MegSecondaryDeviceColon";
        public const string MegPrimaryAdapterColon = "MegPrimaryAdapterColon";
        public const string MegSecondaryAdapterColon = "MegSecondaryAdapterColon";

        public const string MegQuickSummary = "MegQuickSummary";
        /// <summary>
        /// MegSummaryInformation, MegSummaryInfo and MegSummaryResult are three distinct values;
        /// none of them can be substituted for another in an equality test.
        /// </summary>
        public const string MegMeasurementResults = "MegMeasurementResults";
        public const string MegSecondary = "MegSecondary";
        public const string MegSummaryInformation = "MegSummaryInformation";

        /// <summary>
        /// MegPrimary and MegSecondary are distinct from the short forms MegPri and MegSec declared
        /// with the language keys.
        /// </summary>
        public const string MegPrimary = "MegPrimary";
        public const string MegWorstCaseFrom = "MegWorstCaseFrom";
        public const string MegPairs = "MegPairs";
        public const string MegValue = "MegValue";
        public const string MegMargin = "MegMargin";
        public const string MegResult = "MegResult";
        public const string MegFrequency = "MegFrequency";
        /// <summary>
        /// The delay, length and loss result keys come as loopback, input and output sets, nine in
        /// all, and their values cannot be built by joining parts. "MegInput" + "Loss" + "Results"
        /// gives "MegInputLossResults", which matches none of them; the declared one is
        /// MegInputFiberLossResults.
        /// </summary>
        public const string MegLoopbckDelayResults = "MegLoopbckDelayResults";
        public const string MegInputDelayResults = "MegInputDelayResults";
        public const string MegOutputDelayResults = "MegOutputDelayResults";
        public const string MegLoopbackLengthResults = "MegLoopbackLengthResults";
        public const string MegInputLengthResults = "MegInputLengthResults";
        public const string MegOutputLengthResults = "MegOutputLengthResults";
        /// <summary>
        /// MegWaveLength, MegMeasurement, MegFiber and MegDevice are short general keys reused
        /// across report sections; each is one value no matter where it appears.
        /// </summary>
        public const string MegWaveLength = "MegWaveLength";
        public const string MegLoopbackLossResults = "MegLoopbackLossResults";
        public const string MegInputFiberLossResults = "MegInputFiberLossResults";
        public const string MegOutputFiberLossResults = "MegOutputFiberLossResults";
        /// <summary>
        /// MegMultiModeFiberSummary and MegSingleModeFiberSummary differ from MegMultiModeFiber and
        /// MegSingleModeFiber in the media block, which lack the Summary suffix.
        /// </summary>
        public const string MegMultiModeFiberSummary = "MegMultiModeFiberSummary";
        public const string MegSingleModeFiberSummary = "MegSingleModeFiberSummary";
        public const string MegMeasurement = "MegMeasurement";
        public const string MegFiber = "MegFiber";
        public const string MegDevice = "MegDevice";

        /// <summary>
        /// MegPass, MegFail and MegInformative are not equal to TestResultInfo.PASS, FAIL or INFO.
        /// For example, "MegPass" == "PASS" is false, so code holding a result string must map it
        /// to a key explicitly.
        /// </summary>
        public const string MegPass = "MegPass";
        public const string MegFail = "MegFail";
        public const string MegInformative = "MegInformative";
        public const string MegLoss = "MegLoss";
        public const string MegInput = "MegInput";
        public const string MegLength = "MegLength";
        public const string MegDelay = "MegDelay";
        public const string MegOutput = "MegOutput";
        /// <summary>
        /// MegDelaySkew is a different string from MegDelay; ordinal equality compares all
        /// characters, so the longer key never matches the shorter.
        /// </summary>
        public const string MegDelaySkew = "MegDelaySkew";
        /// <summary>
        /// The worst-case keys are five distinct values, including MegWorstCaseFrom above;
        /// MegWorstCaseMargin is unrelated to MegMargin or MegLossMargin by value.
        /// </summary>
        public const string MegWorstCaseResults = "MegWorstCaseResults";
        public const string MegResistance = "MegResistance";
        public const string MegWorstCasePair = "MegWorstCasePair";
        public const string MegWorstCaseMargin = "MegWorstCaseMargin";
        public const string MegWorstCaseValue = "MegWorstCaseValue";
        /// <summary>
        /// MegImportFromSCT and MegImportFromPC differ from MegFromSCT and MegFromMemoryCardOrPC in
        /// the menu block, so menu and report text are looked up separately.
        /// </summary>
        public const string MegImportFromSCT = "MegImportFromSCT";
        public const string MegImportFromPC = "MegImportFromPC";
        public const string MegProjectName = "MegProjectName";
        public const string MegComplete = "MegComplete";
        public const string MegImportResult = "MegImportResult";
        public const string MegGraphicResults = "MegGraphicResults";
        /// <summary>
        /// MegGraphicDataNoExist and MegSweepDataNotExist are separate messages, as are
        /// MegFileNotExist, MegDoesNotExist and MegLanguageFileNotExist.
        /// </summary>
        public const string MegGraphicDataNoExist = "MegGraphicDataNoExist";
        public const string MegAvgLimit = "MegAvgLimit";
        public const string MegAverage = "MegAverage";
        /// <summary>
        /// MegPleaseSelectADatabase and MegPleaseSelectAProjectFromList are the prompt keys for
        /// empty selections; each holds its own name.
        /// </summary>
        public const string MegPleaseSelectADatabase = "MegPleaseSelectADatabase";
        public const string MegPleaseSelectAProjectFromList = "MegPleaseSelectAProjectFromList";
        public const string MegSave = "MegSave";
        /// <summary>
        /// The certifier contact keys run from MegCertifierInfo to MegEmail; the client block
        /// reuses none of them, and MegClientInfo and MegClientName have their own values.
        /// </summary>
        public const string MegCertifierInfo = "MegCertifierInfo";
        public const string MegContactName = "MegContactName";
        public const string MegAddressLine = "MegAddressLine";
        public const string MegCity = "MegCity";
        public const string MegState = "MegState";
        public const string MegPostalCode = "MegPostalCode";
        public const string MegCountry = "MegCountry";
        public const string MegPhoneNumber = "MegPhoneNumber";
        public const string MegFaxNumber = "MegFaxNumber";
        public const string MegEmail = "MegEmail";
        /// <summary>
        /// MegYouAboutToDeleteAClient and MegConfirmDeletion form a prompt and its title, and each
        /// is a separate value.
        /// </summary>
        public const string MegYouAboutToDeleteAClient = "MegYouAboutToDeleteAClient";
        public const string MegConfirmDeletion = "MegConfirmDeletion";
        public const string MegCompany = "MegCompany";
        public const string MegType = "MegType";
        public const string MegTotal = "MegTotal";
        public const string MegLinks = "MegLinks";
        /// <summary>
        /// MegFilPath and MegFilePath, declared in the trace block, are different strings; equality
        /// between them is false.
        /// </summary>
        public const string MegFilPath = "MegFilPath";

        /// <summary>
        /// MegLossMeasurementResults and MegMeasurementResults are two keys; the first is not found
        /// by searching for the second with equality.
        /// </summary>
        public const string MegLossMeasurementResults = "MegLossMeasurementResults";
        public const string MegOpenFile = "MegOpenFile";
        public const string MegExistingFiles = "MegExistingFiles";
        public const string MegClientName = "MegClientName";
        public const string MegCertifierName = "MegCertifierName";
        public const string MegProjectSummary = "MegProjectSummary";
        public const string MegProjectResults = "MegProjectResults";
        public const string MegImportResults = "MegImportResults";
        public const string MegSummaryResult = "MegSummaryResult";
        public const string MegCertificationResult = "MegCertificationResult";
        public const string MegViewReport = "MegViewReport";
        public const string MegPrintReport = "MegPrintReport";
        public const string MegProject = "MegProject";
        public const string MegUtilities = "MegUtilities";
        /// <summary>
        /// MegPrimaryApplication and MegSecondaryApplication pair up the same way as the device and
        /// adapter keys; each side is a distinct string.
        /// </summary>
        public const string MegPrimaryApplication = "MegPrimaryApplication";
        public const string MegSecondaryApplication = "MegSecondaryApplication";
        public const string MegReportPrintSettings = "MegReportPrintSettings";
        public const string MegMergeProject = "MegMergeProject";
        public const string MegClientInfo = "MegClientInfo";
        public const string MegDatabase = "MegDatabase";
        public const string MegPrintDate = "MegPrintDate";
        /// <summary>
        /// MegTotalLength, MegTotalLengthPass and MegTotalLengthFail are three values; a pass or
        /// fail count is chosen by field, not by adding a suffix at run time.
        /// </summary>
        public const string MegTotalLength = "MegTotalLength";
        public const string MegTotalLengthPass = "MegTotalLengthPass";
        public const string MegTotalLengthFail = "MegTotalLengthFail";
        public const string MegCustomer = "MegCustomer";
        public const string MegPhone = "MegPhone";
        public const string MegAddress = "MegAddress";
        public const string MegCertifier = "MegCertifier";
        public const string MegContact = "MegContact";
        /// <summary>
        /// MegPage, MegForMoreInfoVisit, MegSummaryReport and MegDate belong to report page text
        /// and each holds its own name as value.
        /// </summary>
        public const string MegPage = "MegPage";
        public const string MegForMoreInfoVisit = "MegForMoreInfoVisit";
        public const string MegSummaryReport = "MegSummaryReport";
        public const string MegDate = "MegDate";
        public const string MegCircuitID = "MegCircuitID";
        public const string MegTestStandard = "MegTestStandard";
        public const string MegNumber = "MegNumber";
        public const string MegDateCertified = "MegDateCertified";
        public const string MegGraphic = "MegGraphic";
        /// <summary>
        /// MegNegative stands alone; nothing in this file relates it to a sign or number, so it is
        /// used only as a text key.
        /// </summary>
        public const string MegNegative = "MegNegative";
        public const string MegPrint = "MegPrint";
        public const string MegTestLimit = "MegTestLimit";
        public const string MegCableType = "MegCableType";
        public const string MegCertifiedDate = "MegCertifiedDate";
        public const string MegFirmware = "MegFirmware";
        public const string MegPrimaryAdapter = "MegPrimaryAdapter";
        public const string MegSecondaryAdapter = "MegSecondaryAdapter";
        public const string MegModel = "MegModel";
        /// <summary>
        /// The device serial-number keys here and the adapter serial-number keys below make four
        /// values, distinct from the plain device and adapter keys.
        /// </summary>
        public const string MegPrimaryDeviceSN = "MegPrimaryDeviceSN";
        public const string MegSecondaryDeviceSN = "MegSecondaryDeviceSN";
        public const string MegCertificationReport = "MegCertificationReport";

        /// <summary>
        /// MegPropagationDelay is distinct from MegDelay, MegInputDelayResults and the other delay
        /// keys.
        /// </summary>
        public const string MegPropagationDelay = "MegPropagationDelay";
        public const string MegDesignateMarginResult = "MegDesignateMarginResult";
        public const string MegOr = "MegOr";
        public const string MegSWVersion = "MegSWVersion";
        /// <summary>
        /// MegDisturbers, MegOverallStatus, MegPair and MegStatus are separate strings from
        /// MegDisturberList, MegOverall, MegPairs and MegResult.
        /// </summary>
        public const string MegDisturbers = "MegDisturbers";
        public const string MegOverallStatus = "MegOverallStatus";
        public const string MegPair = "MegPair";
        public const string MegStatus = "MegStatus";
        public const string MegPrimaryDevice = "MegPrimaryDevice";
        public const string MegSecondaryDevice = "MegSecondaryDevice";
        public const string MegPrimaryAdapterSN = "MegPrimaryAdapterSN";
        public const string MegSecondaryAdapterSN = "MegSecondaryAdapterSN";
        /// <summary>
        /// MegNumberOfAdapters and MegNumberOfSplices, with the patch and reference keys, hold
        /// their own names; MegReferenceDate is distinct from MegReference.
        /// </summary>
        public const string MegNumberOfAdapters = "MegNumberOfAdapters";
        public const string MegNumberOfSplices = "MegNumberOfSplices";
        public const string MegPatchType = "MegPatchType";
        public const string MegPatchLength = "MegPatchLength";
        public const string MegReferenceDate = "MegReferenceDate";

        /// <summary>
        /// MegMode, MegBiDirection and MegMethod begin the fiber measurement labels; the paired
        /// limit and margin keys below are one value each.
        /// </summary>
        public const string MegMode = "MegMode";
        public const string MegBiDirection = "MegBiDirection";
        public const string MegMethod = "MegMethod";
        public const string MegPrimaryInputFiber = "MegPrimaryInputFiber";
        public const string MegLossLimit = "MegLossLimit";
        public const string MegLossMargin = "MegLossMargin";
        public const string MegReference = "MegReference";
        /// <summary>
        /// MegLengthLimit and MegLengthMargin mirror MegLossLimit and MegLossMargin; the four are
        /// distinct and none is derived from another.
        /// </summary>
        public const string MegLengthLimit = "MegLengthLimit";
        public const string MegLengthMargin = "MegLengthMargin";
        public const string MegPrimaryOutputFiber = "MegPrimaryOutputFiber";

        /// <summary>
        /// MegTwistedPair, MegMultiModeFiber and MegSingleModeFiber, with MegCoaxial declared
        /// later, are four media keys; each holds its own name.
        /// </summary>
        public const string MegTwistedPair = "MegTwistedPair";
        public const string MegMultiModeFiber = "MegMultiModeFiber";
        public const string MegSingleModeFiber = "MegSingleModeFiber";
        //Report

        public const string MegConvert = "MegConvert";
        /// <summary>
        /// MegAvg is shorter than MegAverage and MegAvgLimit; they are separate values, so a caller
        /// cannot test for any of them by prefix with equality.
        /// </summary>
        public const string MegAvg = "MegAvg";
        public const string MegThereIsNoDataForConvert = "MegThereIsNoDataForConvert";

        // Graphical Report
        public const string MegCreateFile = "MegCreateFile";
        /// <summary>
        /// MegPrintLogo, MegSweepDataNotExist and MegDataFile follow MegCreateFile under the
        /// graphical report grouping; each holds its own name.
        /// </summary>
        public const string MegPrintLogo = "MegPrintLogo";
        public const string MegSweepDataNotExist = "MegSweepDataNotExist";
        public const string MegDataFile = "MegDataFile";

        /// <summary>
        /// MegAppRunningShutItDown and MegLanguageFileNotExist are standalone messages with their
        /// own values.
        /// </summary>
        public const string MegAppRunningShutItDown = "MegAppRunningShutItDown";
        public const string MegLanguageFileNotExist = "MegLanguageFileNotExist";
        //Result Message
        public const string MegUploadSCTResult = "MegUploadSCTResult";
        /// <summary>
        /// The SCT download and update keys here are five separate result messages;
        /// MegUploadSCTResult and MegUploadSCTProject are distinct from them.
        /// </summary>
        public const string MegDownloadSCTPrimaryFile = "MegDownloadSCTPrimaryFile";
        public const string MegDownloadSCTSecondaryFile = "MegDownloadSCTSecondaryFile";
        public const string MegDownloadSCTLimitFiles = "MegDownloadSCTLimitFiles";
        public const string MegUpdateSCTCableFiles = "MegUpdateSCTCableFiles";
        public const string MegDownloadSCTSerialNumber = "MegDownloadSCTSerialNumber";

        public const string MegUploadSCTProject = "MegUploadSCTProject";

        /// <summary>
        /// MegLimitLibrary and MegCableLibrary are separate from MegLimit and MegCable; equality is
        /// false across each pair.
        /// </summary>
        public const string MegLimitLibrary = "MegLimitLibrary";
        public const string MegCableLibrary = "MegCableLibrary";

        /// <summary>
        /// MegDisturbedLink and MegDisturberLink differ by two characters; being whole-string
        /// compared, they never match each other, and the same holds for their Select and NotValid
        /// forms.
        /// </summary>
        public const string MegDisturbedLink = "MegDisturbedLink";
        public const string MegDisturberLink = "MegDisturberLink";
        public const string MegDisturberList = "MegDisturberList";
        public const string MegSelectDisturbedLink = "MegSelectDisturbedLink";
        public const string MegSelectDisturberLink = "MegSelectDisturberLink";
        public const string MegRunTest = "MegRunTest";
        public const string MegViewResult = "MegViewResult";

        /// <summary>
        /// MegLimitType, MegTestType, MegEnd, MegCurrent, MegOverall, MegModule and MegSigDetails
        /// each hold their own name as value.
        /// </summary>
        public const string MegLimitType = "MegLimitType";
        public const string MegTestType = "MegTestType";
        public const string MegEnd = "MegEnd";
        public const string MegCurrent = "MegCurrent";
        public const string MegOverall = "MegOverall";
        public const string MegModule = "MegModule";
        public const string MegSigDetails = "MegSigDetails";

        /// <summary>
        /// The three delete prompts here are distinct; MegDoYouWanteleteResultWithSweepData is used
        /// as it stands, and callers must match its exact text.
        /// </summary>
        public const string MegDoYouWantDeleteResult = "MegDoYouWantDeleteResult";
        public const string MegDoYouWanteleteResultWithSweepData = "MegDoYouWanteleteResultWithSweepData";
        public const string MegDoYouWantDeleteAXTData = "MegDoYouWantDeleteAXTData";
        public const string MegWarning = "MegWarning";

        /// <summary>
        /// MegCopperResults through MegDetailsForResult are seven result-detail keys; MegOperator
        /// is a separate string from MegOperatorName and MegOperatorInfo.
        /// </summary>
        public const string MegCopperResults = "MegCopperResults";
        public const string MegResultDetail = "MegResultDetail";
        public const string MegOperator = "MegOperator";
        public const string MegDateTime = "MegDateTime";
        public const string MegMarginComputation = "MegMarginComputation";
        public const string MegAllPairsDataBelow = "MegAllPairsDataBelow";
        public const string MegDetailsForResult = "MegDetailsForResult";

        /// <summary>
        /// MegYes and MegNo are plain keys; nothing here ties them to a dialog result value, so any
        /// mapping lives with the caller.
        /// </summary>
        public const string MegLoopback = "MegLoopback";
        public const string MegYes = "MegYes";
        public const string MegNo = "MegNo";
        public const string MegProjectFile = "MegProjectFile";
        public const string MegVersion = "MegVersion";
        public const string MegCopyRight = "MegCopyRight";
        public const string MegAllRightsReserved = "MegAllRightsReserved";
        /// <summary>
        /// The validation messages from MegLogoNameCannotBeEmpty to MegSelectDifferentFolder are
        /// separate keys; MegFileNameCannotBeBlank and MegDirCannotBeBlank are distinct.
        /// </summary>
        public const string MegLogoNameCannotBeEmpty = "MegLogoNameCannotBeEmpty";
        public const string MegInvalidFileName = "MegInvalidFileName";
        public const string MegInvalidPath = "MegInvalidPath";
        public const string MegFileAlreadyExists = "MegFileAlreadyExists";
        public const string MegDirectoryIsNotValid = "MegDirectoryIsNotValid";
        public const string MegCableRelatedFolderNotSelected = "MegCableRelatedFolderNotSelected";
        public const string MegLimitRelatedFolderNotSelected = "MegLimitRelatedFolderNotSelected";
        public const string MegFileNameCannotBeBlank = "MegFileNameCannotBeBlank";
        public const string MegDisturbedLinkNotValid = "MegDisturbedLinkNotValid";
        public const string MegDisturberLinkNotValid = "MegDisturberLinkNotValid";
        public const string MegSelectDisturberLinkForSigDetails = "MegSelectDisturberLinkForSigDetails";
        public const string MegFileIsNotRightOneSelected = "MegFileIsNotRightOneSelected";
        public const string MegSelectDifferentFolder = "MegSelectDifferentFolder";
        /// <summary>
        /// The device and connection error keys run through MegLCMDAndSCTNoCommunicate; each is
        /// compared as a whole string, so two errors never share a key.
        /// </summary>
        public const string MegNoResponseFromDevice = "MegNoResponseFromDevice";
        public const string MegDriver = "MegDriver";
        public const string MegDoesNotExist = "MegDoesNotExist";
        public const string MegUSBNotConnected = "MegUSBNotConnected";
        public const string MegUSBLostConnect = "MsgUSBLostConnect";
        public const string MegAdapterNotPresent = "MegAdapterNotPresent";
        public const string MegAXTAdapterNotPresent = "MegAXTAdapterNotPresent";
        public const string MegAXTSCTReferenceError = "MegAXTSCTReferenceError";
        public const string MegAXTAdapterReferenceError = "MegAXTAdapterReferenceError";
        public const string MegAXTPrimaryTerminationMisMatch = "MegAXTPrimaryTerminationMisMatch";
        public const string MegAXTSecondaryTerminationMisMatch = "MegAXTSecondaryTerminationMisMatch";
        public const string MegSCT1500Unit = "MegSCT1500Unit";
        public const string MegNVPLengthError = "MegNVPLengthError";
        public const string MegLCMDAndSCTNoCommunicate = "MegLCMDAndSCTNoCommunicate";


        /// <summary>
        /// The ten language keys hold their own names as values. Their spelling is part of the key,
        /// so a lookup must use the field rather than retyping the text.
        /// </summary>
        public const string MegEnglish = "MegEnglish";
        public const string MegFrench = "MegFrench";
        public const string MegItalian = "MegItalian";
        public const string MegSpanish = "MegSpanish";
        public const string MegGerman = "MegGerman";
        public const string MegPortguese = "MegPortguese";
        public const string MegJapanese = "MegJapanese";
        public const string MegChineseSimplified = "MegChineseSimplified";
        public const string MegChineseTraditional = "MegChineseTraditional";
        public const string MegKorean = "MegKorean";
        /// <summary>
        /// MegCoaxial and the status keys that follow are independent; MegPri and MegSec are
        /// distinct from MegPrimary and MegSecondary.
        /// </summary>
        public const string MegCoaxial = "MegCoaxial";
        public const string MegFinished = "MegFinished";
        public const string MegCopyingProject = "MegCopyingProject";
        public const string MegError = "MegError";
        public const string MegPri = "MegPri";
        public const string MegSec = "MegSec";

        /// <summary>
        /// MegGraphicReport and MegCreateGraphicReport are separate, and MegFeet and MegMeter are
        /// separate from MegUnits.
        /// </summary>
        public const string MegGraphicReport = "MegGraphicReport";
        public const string MegCreateGraphicReport = "MegCreateGraphicReport";
        public const string MegSelectProjectAndClickImport = "MegSelectProjectAndClickImport";
        public const string MegFeet = "MegFeet";
        public const string MegMeter = "MegMeter";

        /// <summary>
        /// MegNoAquisition, MegAcquireSecondary and MegAXTTestError are used as they stand; their
        /// exact text is what callers must pass.
        /// </summary>
        public const string MegNoAquisition = "MegNoAquisition";
        public const string MegAcquireSecondary = "MegAcquireSecondary";
        public const string MegAXTTestError = "MegAXTTestError";

        /// <summary>
        /// MegProjectContainResults and MegProjectNotContainsResults are two values;
        /// MegProjectHasResults later is a third, distinct from both.
        /// </summary>
        public const string MegProjectContainResults = "MegProjectContainResults";
        public const string MegProjectNotContainsResults = "MegProjectNotContainsResults";
        public const string MegWantToDeleteResults = "MegWantToDeleteResults";
        public const string MegSelectReportType = "MegSelectReportType";
        public const string MegViewProjectResults = "MegViewProjectResults";

        /// <summary>
        /// The four delete keys here are separate from the delete prompts above; MegDeleteResult
        /// and MegDeleteResults differ by one trailing character.
        /// </summary>
        public const string MegDeleteProject = "MegDeleteProject";
        public const string MegDeleteResult = "MegDeleteResult";
        public const string MegDeleteResults = "MegDeleteResults";
        public const string MegDeleteDisturberTest = "MegDeleteDisturberTest";

        /// <summary>
        /// MegAllDataAboveSigCondition and MegAllDataAboveLimit are distinct from the single-word
        /// keys MegAllData, MegAbove and MegCondition that follow.
        /// </summary>
        public const string MegAllDataAboveSigCondition = "MegAllDataAboveSigCondition";
        public const string MegAllDataAboveLimit = "MegAllDataAboveLimit";

        public const string MegCaps = "MegCaps";
        public const string MegSignificance = "MegSignificance";
        public const string MegCondition = "MegCondition";
        public const string MegAbove = "MegAbove";
        public const string MegAllData = "MegAllData";
        /// <summary>
        /// MegLimit1 is not MegLimit; the trailing digit is part of the value.
        /// </summary>
        public const string MegLimit1 = "MegLimit1";

        /// <summary>
        /// The export and import keys for compressed files run through MegNotValidCompressedFile;
        /// MegExportFile and MegExportResultFile are distinct, as are MegImportFromZipFile and
        /// MegImportResultFile.
        /// </summary>
        public const string MegExport = "MegExport";
        public const string MegExportToZipFile = "MegExportToZipFile";
        public const string MegExportFile = "MegExportFile";
        public const string MegZipFile = "MegZipFile";
        public const string MegFiles = "MegFiles";
        public const string MegImportFromZipFile = "MegImportFromZipFile";
        public const string MegEditCircuitID = "MegEditCircuitID";
        public const string MegEditDateTime = "MegEditDateTime";
        public const string MegExportResultFile = "MegExportResultFile";
        public const string MegImportResultFile = "MegImportResultFile";
        public const string MegDestinationPath = "MegDestinationPath";
        public const string MegSelectCompressedFile = "MegSelectCompressedFile";
        public const string MegDirectory = "MegDirectory";
        public const string MegSelectNewDirectory = "MegSelectNewDirectory";
        public const string MegDirectoryNotCorrect = "MegDirectoryNotCorrect";
        public const string MegAlreadyExist = "MegAlreadyExist";
        public const string MegSelectZipFile = "MegSelectZipFile";
        public const string MegResultFiles = "MegResultFiles";
        public const string MegSelectResultFile = "MegSelectResultFile";
        public const string MegExportCompleted = "MegExportCompleted";
        public const string MegImportCompleted = "MegImportCompleted";
        public const string MegFileNotExist = "MegFileNotExist";
        public const string MegNotCompressedFile = "MegNotCompressedFile";
        public const string MegDirCannotBeBlank = "MegDirCannotBeBlank";
        public const string MegNotValidCompressedFile = "MegNotValidCompressedFile";

        /// <summary>
        /// The trace and TDR keys start here and continue through the database keys; MegConnected
        /// and MegDisconnected are separate from MegConnect and MegConnectTDR.
        /// </summary>
        public const string MegTrace = "MegTrace";
        public const string MegChangeVF = "MegChangeVF";
        public const string MegChangeGain = "MegChangeGain";
        public const string MegSelectedTraceReachMaximum = "MegSelectedTraceReachMaximum";
        public const string MegProjectAndTraceForDownload = "MegProjectAndTraceForDownload";
        public const string MegTraceAndMemoryForUpload = "MegTraceAndMemoryForUpload";
        public const string MegConnectTDR = "MegConnectTDR";
        public const string MegConnected = "MegConnected";
        public const string MegDisconnected = "MegDisconnected";
        public const string MegRetrieveStorage = "MegRetrieveStorage";
        public const string MegAssignGuid = "MegAssignGuid";
        public const string MegCompleted = "MegCompleted";
        public const string MegRestart = "MegRestart";


        /// <summary>
        /// MegSaveTraceToTraceXpert and MegSaveTraceToTDR are distinct from MegSaveToTraceXpert and
        /// MegSaveToTDR further down, which lack the word Trace.
        /// </summary>
        public const string MegSaveTraceToTraceXpert = "MegSaveTraceToTraceXpert";
        public const string MegSaveTraceToTDR = "MegSaveTraceToTDR";
        public const string MegSelectTraceForProject = "MegSelectTraceForProject";
        public const string MegSelectMemoryFromTDR = "MegSelectMemoryFromTDR";
        /// <summary>
        /// The CSV import and export keys here are distinct: MegExportToCSVFile and
        /// MegExportToCSVFiles differ by one character, as do MegImportCSVFile and
        /// MegImportFromCSVFile.
        /// </summary>
        public const string MegImportCSVFile = "MegImportCSVFile";
        public const string MegExportTrace = "MegExportTrace";
        public const string MegExportTraceToCSVFile = "MegExportTraceToCSVFile";
        public const string MegExportToCSVFile = "MegExportToCSVFile";
        public const string MegImportTraceFromCSVFile = "MegImportTraceFromCSVFile";
        public const string MegImportFromCSVFile = "MegImportFromCSVFile";
        public const string MegPasteTrace = "MegPasteTrace";
        public const string MegCopyTrace = "MegCopyTrace";
        /// <summary>
        /// MegRenameProject, MegCreateProject, MegRenameTrace and MegDeleteTrace hold their own
        /// names; MegDeleteTrace is distinct from MegWanttoDeleteTrace and MegWantToDeleteTraces.
        /// </summary>
        public const string MegRenameProject = "MegRenameProject";
        public const string MegExportToCSVFiles = "MegExportToCSVFiles";
        public const string MegCreateProject = "MegCreateProject";
        public const string MegRenameTrace = "MegRenameTrace";
        public const string MegDeleteTrace = "MegDeleteTrace";
        
        /// <summary>
        /// MegDownloadAndUpload, MegExportAndImport and MegImportProject are three separate keys;
        /// MegTraceDownloadAndUpload below is a fourth.
        /// </summary>
        public const string MegDownloadAndUpload = "MegDownloadAndUpload";
        public const string MegExportAndImport = "MegExportAndImport";
        public const string MegImportProject = "MegImportProject";
        
        /// <summary>
        /// MegMemory, MegCheckAll and MegLoadTrace each hold their own name; MegLoadTrace differs
        /// from MegLoadingTrace.
        /// </summary>
        public const string MegMemory = "MegMemory";
        public const string MegCheckAll = "MegCheckAll";
        public const string MegLoadTrace = "MegLoadTrace";
        
        public const string MegTraceDownloadAndUpload = "MegTraceDownloadAndUpload";
        /// <summary>
        /// MegDownload and MegUpload are short keys, distinct from the longer SCT download and
        /// upload messages.
        /// </summary>
        public const string MegDownload = "MegDownload";
        public const string MegUpload = "MegUpload";

        /// <summary>
        /// The two move-trace keys name opposite directions and are separate values; MegCleanMemory
        /// differs from MegWantCleanMemory and MegWantCleanMemories.
        /// </summary>
        public const string MegMoveTraceFromTDRToTraceXpert = "MegMoveTraceFromTDRToTraceXpert";
        public const string MegMoveTraceFromTraceXpertToTDR = "MegMoveTraceFromTraceXpertToTDR";
        public const string MegSaveToTraceXpert = "MegSaveToTraceXpert";
        public const string MegSaveToTDR = "MegSaveToTDR";
        public const string MegCleanMemory = "MegCleanMemory";
        public const string MegExportProject = "MegExportProject";
        /// <summary>
        /// The trace property keys from MegTraceName to MegOperatorName each hold their own name;
        /// MegTime is distinct from MegDateTime.
        /// </summary>
        public const string MegTraceName = "MegTraceName";
        public const string MegCableID = "MegCableID";
        public const string MegPulse = "MegPulse";
        public const string MegGain = "MegGain";
        public const string MegNote = "MegNote";
        public const string MegEditTrace = "MegEditTrace";
        public const string MegTime = "MegTime";
        public const string MegDistance = "MegDistance";
        public const string MegFilePath = "MegFilePath";
        public const string MegLoadingTrace = "MegLoadingTrace";
        public const string MegOperatorName = "MegOperatorName";
        
        /// <summary>
        /// The four CSV file keys are distinct from one another and from MegCSVFiles' near
        /// neighbours MegFiles and MegResultFiles.
        /// </summary>
        public const string MegCSVFiles = "MegCSVFiles";
        public const string MegOpenCSVFile = "MegOpenCSVFile";
        public const string MegCSVFileName = "MegCSVFileName";
        public const string MegCSVFilePath = "MegCSVFilePath";

        /// <summary>
        /// MegEnable, MegDual, MegZeroOffset and MegCursor are single-word display keys; MegDual is
        /// distinct from MegDualModeSelection.
        /// </summary>
        public const string MegEnable = "MegEnable";
        public const string MegDual = "MegDual";
        public const string MegZeroOffset = "MegZeroOffset";
        public const string MegCursor = "MegCursor";
        public const string MegProjectToImport = "MegProjectToImport";
        public const string MegImportProjectFromFile = "MegImportProjectFromFile";
        /// <summary>
        /// The selection prompts here are distinct keys; MegSelectProjectToImport and
        /// MegSelectProjectForImport differ in one word and never compare equal.
        /// </summary>
        public const string MegSelectProjectToImport = "MegSelectProjectToImport";
        public const string MegAboutDallenoTraceXpert = "MegAboutDallenoTraceXpert";
        public const string MegSelectTraceFromTDR = "MegSelectTraceFromTDR";
        public const string MegSelectProject = "MegSelectProject";
        public const string MegSelectTraceFromTraceXpert = "MegSelectTraceFromTraceXpert";
        public const string MegSelectMemoryToLoadTrace = "MegSelectMemoryToLoadTrace";
        public const string MegSelectMemoryToClean = "MegSelectMemoryToClean";
        public const string MegWantCleanMemory = "MegWantCleanMemory";
        public const string MegWantCleanMemories = "MegWantCleanMemories";
        public const string MegSelectTraceForExport = "MegSelectTraceForExport";
        public const string MegSelectProjectForImport = "MegSelectProjectForImport";
        public const string MegGiveCSVNameForExport = "MegGiveCSVNameForExport";
        public const string MegGiveCSVNameForImport = "MegGiveCSVNameForImport";
        /// <summary>
        /// MegCSVTemplateFileMissing and MegGiveTraceNameToSave are standalone messages, each with
        /// its own value.
        /// </summary>
        public const string MegCSVTemplateFileMissing = "MegCSVTemplateFileMissing";
        public const string MegGiveTraceNameToSave = "MegGiveTraceNameToSave";
        public const string MegExistProjects = "MegExistProjects";
        public const string MegTDRTraceReport = "MegTDRTraceReport";
        public const string MegProjectHasResults = "MegProjectHasResults";
        public const string MegProjectNotCollapsed = "MegProjectNotCollapsed";
        public const string MegWanttoDeleteTrace = "MegWanttoDeleteTrace";
        public const string MegCreateReport = "MegCreateReport";
        /// <summary>
        /// The database keys from MegNewDatabase to MegOpenDatabase are separate from MegDatabase
        /// and MegPleaseSelectADatabase.
        /// </summary>
        public const string MegNewDatabase = "MegNewDatabase";
        public const string MegCloseDatabase = "MegCloseDatabase";
        public const string MegBrowseForDatabase = "MegBrowseForDatabase";
        public const string MegExistingDatabases = "MegExistingDatabases";
        public const string MegSourceDatabase = "MegSourceDatabase";
        public const string MegDestinationDatabase = "MegDestinationDatabase";
        public const string MegSelectDatabaseToReceiveProject = "MegSelectDatabaseToReceiveProject";
        public const string MegSelectDatabaseToImportProject = "MegSelectDatabaseToImportProject";
        public const string MegCreateDatabase = "MegCreateDatabase";
        public const string MegOpenDatabase = "MegOpenDatabase";
        public const string MegWantToDeleteTraces = "MegWantToDeleteTraces";
        public const string MegWantToDeleteLogo = "MegWantToDeleteLogo";

        /// <summary>
        /// MegImpedance through MegTraceNotSelected cover trace linking and report selection;
        /// MegSelectFirstTrace and MegSelectSecondTrace are a pair of distinct keys.
        /// </summary>
        public const string MegImpedance = "MegImpedance";
        public const string MegOperatorInfo = "MegOperatorInfo";
        public const string MegZoom = "MegZoom";
        public const string MegLinkedTraceInfo = "MegLinkedTraceInfo";
        public const string MegDeleteLinkedTraces = "MegDeleteLinkedTraces";
        public const string MegLinkTo = "MegLinkTo";
        public const string MegCheckCheckBox = "MegCheckCheckBox";
        public const string MegCopyLinkedTraces = "MegCopyLinkedTraces";
        public const string MegSelectFirstTrace = "MegSelectFirstTrace";
        public const string MegSelectSecondTrace = "MegSelectSecondTrace";
        public const string MegDualModeSelection = "MegDualModeSelection";
        public const string MegDatabaseExist = "MegDatabaseExist";
        public const string MegProjectsAndTracesToBeSelected = "MegProjectsAndTracesToBeSelected";
        public const string MegSelectedProjectsAndTracesForReport = "MegSelectedProjectsAndTracesForReport";
        public const string MegTraceNotSelected = "MegTraceNotSelected";
        /// <summary>
        /// MegReleaseVersion is distinct from MegVersion and MegSWVersion.
        /// </summary>
        public const string MegReleaseVersion = "MegReleaseVersion";
        public const string MegConnect = "MegConnect";
        public const string MegCantLoadTo = "MegCantLoadTo";
        public const string MegTDRNotCompatible = "MegTDRNotCompatible";
        public const string MegSTEP = "MegSTEP";
        public const string MegTraceUploadIssue = "MegTraceUploadIssue";
        /// <summary>
        /// Meg140to125 and Meg125to140 contain the same digit groups in opposite order, so they are
        /// two separate keys; the direction is carried only by which field a caller chooses.
        /// </summary>
        public const string Meg140to125 = "Meg140to125";
        public const string Meg125to140 = "Meg125to140";

        /// <summary>
        /// The three NotCompatible keys and MegImportError are separate values; MegTDRNotCompatible
        /// above is a fourth compatibility key.
        /// </summary>
        public const string MegDDGNotCompatible = "MegDDGNotCompatible";
        public const string MegSTEPNotCompatible = "MegSTEPNotCompatible";
        public const string MegCSVNotCompatible = "MegCSVNotCompatible";
        public const string MegImportError = "MegImportError";
    }

    /// <summary>
    /// Holds five result strings as constants and, like the class above, needs no instance. The
    /// starred values differ from the plain ones by a leading asterisk: "*PASS" == PASS is false,
    /// but "*PASS".TrimStart('*') == PASS and "*PASS".EndsWith(PASS) are both true.
    /// </summary>
    public class TestResultInfo
    {
        /// <summary>
        /// PASS and STARPASS are two different strings; code that must treat both alike has to test
        /// for each or strip the asterisk first.
        /// </summary>
        public const String PASS = "PASS";
        public const String STARPASS = "*PASS";
        /// <summary>
        /// FAIL and STARFAIL are four and five characters long; equality with one never matches the
        /// other.
        /// </summary>
        public const String FAIL = "FAIL";
        public const String STARFAIL = "*FAIL";
        /// <summary>
        /// INFO has no starred partner here, so stripping a leading asterisk never turns another
        /// constant into it.
        /// </summary>
        public const String INFO = "INFO";
    }
}
