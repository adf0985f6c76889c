/*
 * Declares one class of public string constants, and each constant's value is exactly its own
 * identifier. Callers can then name a key through a compile-checked member instead of typing the
 * literal, and a mistyped member name fails at build time. The class has no fields, methods or
 * state, so the keys have no order and need no setup. Because every member is const, the C#
 * compiler copies each value into every assembly that references it. An edited value therefore
 * reaches other assemblies only after they are rebuilt, and until then they keep the old text.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// The class is neither static nor sealed, but that changes nothing for its members: in C# a
	/// const is static, so callers reach each key as SCTTranslateIdentifiers.MegDevice and never
	/// through an instance. Creating or deriving from the class gives no per-object copy of any
	/// key. Every constant is public, so any referencing code can read every key, and no member can
	/// be reassigned at run time.
	/// </summary>
	public class SCTTranslateIdentifiers
	{
		/// <summary>
		/// Every constant below keeps one rule: its value repeats its name character for character,
		/// so MegDevice holds "MegDevice" and MegSpace holds "MegSpace". Member names must be
		/// unique within a class, so no two constants share a value. Keep this rule when adding a
		/// key. If a value drifted from its name, then nameof(SCTTranslateIdentifiers.MegX) and
		/// SCTTranslateIdentifiers.MegX would no longer give the same string.
		/// </summary>
		public const string MegSpaceAlreadyExistMsg= "MegSpaceAlreadyExistMsg";
		/// <summary>
		/// MegDeleteResults, MegDeleteAllResults, MegDeleteResult and MegDelete are four separate
		/// keys with four different values. Choosing one in place of another changes the exact
		/// string a caller receives, even where the names look alike.
		/// </summary>
		public const string MegDeleteResults="MegDeleteResults";
		public const string MegDevice="MegDevice";
		public const string MegIndividualTest="MegIndividualTest";
		/// <summary>
		/// The extra space after the type keyword has no effect on the constant. The value is still
		/// "MegLocale", like every other member that carries the same spacing.
		/// </summary>
		public const string  MegLocale="MegLocale";
		public const string MegOperator="MegOperator";
		public const string MegOptions="MegOptions";
		public const string MegSystem="MegSystem";
		public const string  MegTimeDate="MegTimeDate";
		public const string MegViewResults="MegViewResults";
		/// <summary>
		/// MegStarFAIL and MegStarFail differ only in letter case, and so do MegStarPASS and
		/// MegStarPass. C# string equality and the default string-keyed Dictionary comparer are
		/// ordinal and case-sensitive, so they keep these four apart. A case-insensitive comparison
		/// would merge each pair into one key.
		/// </summary>
		public const string MegStarFAIL="MegStarFAIL";
		public const string MegStarFail="MegStarFail";
		public const string MegStarPASS="MegStarPASS";
		public const string MegStarPass="MegStarPass";
		/// <summary>
		/// This value is kept exactly as written, abbreviation included. Any key matching must use
		/// the same letters and casing, since "MegAcquireFOAMsg" shares no alternate spelling with
		/// any other member.
		/// </summary>
		public const string MegAcquireFOAMsg="MegAcquireFOAMsg";
		public const string  MegAcquireSecondaryMsg="MegAcquireSecondaryMsg";
		/// <summary>
		/// MegAcquireSecondaryMsg, MegAcquireSecondaryDeviceMsg and, further down,
		/// MegAcquireSeondaryDeviceNowMsg are three distinct values. Their names overlap, but an
		/// exact-match lookup treats them as unrelated keys.
		/// </summary>
		public const string  MegAcquireSecondaryDeviceMsg="MegAcquireSecondaryDeviceMsg";
		public const string MegAcquisitionCancelExitMsg="MegAcquisitionCancelExitMsg";
		public const string MegAcquisitionESCExitMsg="MegAcquisitionESCExitMsg";
		public const string MegAdjustNVPMsg="MegAdjustNVPMsg";
		public const string MegAlert="MegAlert";
		/// <summary>
		/// The twelve month keys run in calendar order from here to MegDecember. That order exists
		/// only in the source text: constants carry no index, so code that needs a month number
		/// must map it itself. Each value is spelled exactly as its member name, for example
		/// "MegFeburary".
		/// </summary>
		public const string MegJanuary="MegJanuary";
		public const string MegFeburary="MegFeburary";
		public const string MegMarch="MegMarch";
		public const string MegApril="MegApril";
		public const string MegMay="MegMay";
		public const string MegJune="MegJune";
		public const string MegJuly="MegJuly";
		public const string MegAugust="MegAugust";
		public const string MegSeptember="MegSeptember";
		public const string MegOctober="MegOctober";
		public const string MegNovember="MegNovember";
		public const string MegDecember="MegDecember";
		/// <summary>
		/// From here on, the constants are not grouped by any rule the code enforces. Their
		/// position in the class has no meaning to the compiler, so a new key can go anywhere as
		/// long as its name is unique and its value equals its name.
		/// </summary>
		public const string MegAllPairs="MegAllPairs";
		public const string MegAutoIncrementStart="MegAutoIncrementStart";
		public const string MegAutoIncrementStartStop="MegAutoIncrementStartStop";
		public const string MegAutoPowerOff="MegAutoPowerOff";
		public const string MegAutotest="MegAutotest";
		/// <summary>
		/// Members ending in Colon, such as MegBackboneColon and MegCableColon, carry that suffix
		/// in their value too. So MegCable-style names and their Colon forms, like MegCircuitID and
		/// MegCircuitIDColon, are always two different strings.
		/// </summary>
		public const string MegBackboneColon="MegBackboneColon";
		public const string MegBattaryStatus="MegBattaryStatus";
		public const string MegCableKeyNotValidMsg="MegCableKeyNotValidMsg";
		public const string MegCableLengthColon="MegCableLengthColon";
		public const string MegCableManufacturerCableName="MegCableManufacturerCableName";
		public const string MegCableNameColon="MegCableNameColon";
		public const string MegCableVersion="MegCableVersion";
		public const string MegCableColon="MegCableColon";
		public const string MegCables="MegCables";
		public const string MegCalibrationDate="MegCalibrationDate";
		public const string MegCampusColon="MegCampusColon";
		public const string MegCertKeyNotValidMsg="MegCertKeyNotValidMsg";
		public const string MegChangeCommentColon="MegChangeCommentColon";
		public const string MegCheckAcquisitionMsg="MegCheckAcquisitionMsg";
		public const string MegCircuitIDFormColon="MegCircuitIDFormColon";
		public const string MegCircuitIDTypeColon="MegCircuitIDTypeColon";
		public const string MegCircuitIDColon="MegCircuitIDColon";
		/// <summary>
		/// MegCircuitIDInvalidMsg, MegInvalidCircuitIDMsg, MegCircuitIDNotValidMsg and
		/// MegCircuitIDNotValidReenterMsg are four separate keys. Swapping one for another compiles
		/// without complaint but changes the string a caller gets.
		/// </summary>
		public const string MegCircuitIDInvalidMsg="MegCircuitIDInvalidMsg";
		public const string MegCommandStatus="MegCommandStatus";
		public const string MegCommunicationFailMsg="MegCommunicationFailMsg";
		public const string MegCompactFlash="MegCompactFlash";
		/// <summary>
		/// MegCompactFlashNotExistMsg, MegCompactFlashCardNotExist and MegFlashCardNotExistMsg each
		/// hold their own value. A caller depends on the exact member it picks, not on the meaning
		/// the names suggest.
		/// </summary>
		public const string MegCompactFlashNotExistMsg="MegCompactFlashNotExistMsg";
		public const string MegConfirm="MegConfirm";
		public const string MegConnectMininum30MCableMsg="MegConnectMininum30MCableMsg";
		public const string MegConnectAXTAdapterMsg="MegConnectAXTAdapterMsg";
		public const string MegConnectPatchCordsMsg="MegConnectPatchCordsMsg";
		public const string MegConnectSCTWithPermanentLinkMsg="MegConnectSCTWithPermanentLinkMsg";
		public const string MegContinue="MegContinue";
		public const string MegCreateNewCableManufacturerColon="MegCreateNewCableManufacturerColon";
		public const string MegCreateANewProjectColon="MegCreateANewProjectColon";
		public const string MegCreateCable="MegCreateCable";
		public const string MegCreateNewCableColon="MegCreateNewCableColon";
		public const string MegCreateNewProjectColon="MegCreateNewProjectColon";
		public const string MegCreateEditCableNameColon="MegCreateEditCableNameColon";
		/// <summary>
		/// MegCreatProject and the later MegCreateProject differ by one letter, so their values
		/// differ too: "MegCreatProject" against "MegCreateProject". Both compile, so picking
		/// between them is up to each caller.
		/// </summary>
		public const string MegCreatProject="MegCreatProject";
		public const string MegCustom="MegCustom";
		public const string MegData="MegData";
		public const string MegDataFormatColon="MegDataFormatColon";
		public const string MegDay="MegDay";
		public const string MegDays="MegDays";
		/// <summary>
		/// MegDecemberSpare is a separate key from MegDecember, and its value carries the Spare
		/// suffix. Code walking the twelve months would not reach it unless it is named explicitly.
		/// </summary>
		public const string MegDecemberSpare="MegDecemberSpare";
		public const string MegDefault="MegDefault";
		public const string MegDelay="MegDelay";
		public const string MegDelayFail="MegDelayFail";
		public const string MegDelayns="MegDelayns";
		public const string MegDelaySkew="MegDelaySkew";
		public const string MegDeleteAllResults="MegDeleteAllResults";
		public const string MegDeleteCable="MegDeleteCable";
		public const string MegDeleteProject="MegDeleteProject";
		public const string MegDeleteResult="MegDeleteResult";
		public const string MegDeleteSelectedCableMsg="MegDeleteSelectedCableMsg";
		public const string MegDeleteSelectedProjectMsg="MegDeleteSelectedProjectMsg";
		public const string MegDeleteSelectedResultMsg="MegDeleteSelectedResultMsg";
		public const string MegDetails="MegDetails";
		public const string MegDeviceKey="MegDeviceKey";
		public const string MegDist="MegDist";
		/// <summary>
		/// Because every member is a compile-time constant, these keys can appear where C# requires
		/// constants, such as switch case labels and attribute arguments. A static readonly field
		/// could not be used in those places.
		/// </summary>
		public const string MegWantOverwriteMsg="MegWantOverwriteMsg";
		public const string MegSaveAutoTestResultMsg="MegSaveAutoTestResultMsg";
		public const string MegEditProjectColon="MegEditProjectColon";
		public const string MegEditCable="MegEditCable";
		public const string MegEditCircuitID="MegEditCircuitID";
		public const string MegEditLimit="MegEditLimit";
		public const string MegEditPatchCord1Colon="MegEditPatchCord1Colon";
		public const string MegEditPatchCord2Colon="MegEditPatchCord2Colon";
		public const string MegEditPatchCord3Colon="MegEditPatchCord3Colon";
		public const string MegEditProject="MegEditProject";
		public const string MegEditRefIndexForWL1="MegEditRefIndexForWL1";
		public const string MegEditRefIndexForWL2="MegEditRefIndexForWL2";
		public const string MegEnterCableName="MegEnterCableName";
		public const string MegEnterCableNameHere="MegEnterCableNameHere";
		public const string MegEnterCircuitID="MegEnterCircuitID";
		public const string MegEnterComment="MegEnterComment";
		public const string MegEnterDiagnostics="MegEnterDiagnostics";
		public const string MegEnterProjectName="MegEnterProjectName";
		/// <summary>
		/// MegEnterProjectNameSpare and MegEnterProjectName, like MegDecemberSpare, are separate
		/// keys whose values differ only by the Spare suffix.
		/// </summary>
		public const string MegEnterProjectNameSpare="MegEnterProjectNameSpare";
		public const string MegError="MegError";
		/// <summary>
		/// MegFAIL and MegFail, and further down MegPASS and MegPass, are again pairs that differ
		/// only in case. They are distinct under ordinal comparison and would clash under any
		/// case-insensitive key lookup.
		/// </summary>
		public const string MegFAIL="MegFAIL";
		public const string MegFail="MegFail";
		public const string MegFeet="MegFeet";
		public const string MegFiber="MegFiber";
		public const string MegFirmwareVersion="MegFirmwareVersion";
		public const string MegFlashCardMsg="MegFlashCardMsg";
		public const string MegFreeForm="MegFreeForm";
		public const string MegFreq="MegFreq";
		public const string MegGotoSleepColon="MegGotoSleepColon";
		public const string MegHardwareVersion="MegHardwareVersion";
		public const string MegHidden="MegHidden";
		public const string MegHigh="MegHigh";
		public const string MegHighest="MegHighest";
		public const string MegHome="MegHome";
		public const string MegHorizontalLinkColon="MegHorizontalLinkColon";
		public const string MegHSCommTestFailed="MegHSCommTestFailed";
		public const string MegImpedanceColon="MegImpedanceColon";
		public const string MegInf="MegInf";
		public const string MegInfo="MegInfo";
		public const string MegInput="MegInput";
		public const string MegInputLess="MegInputLess";
		public const string MegInputMore="MegInputMore";
		/// <summary>
		/// Digits in a name are part of the value, so MegInput1300 is "MegInput1300" and
		/// MegInput850 is "MegInput850". The same holds for MegOutput1300, MegOutput850 and
		/// MegWaveLength2.
		/// </summary>
		public const string MegInput1300="MegInput1300";
		public const string MegInput850="MegInput850";
		public const string MegInsertionLoss="MegInsertionLoss";
		public const string MegInternalFlash="MegInternalFlash";
		public const string MegInvalidCableNameMsg="MegInvalidCableNameMsg";
		public const string MegInvalidCircuitIDMsg="MegInvalidCircuitIDMsg";
		public const string MegInvalidCommentMsg="MegInvalidCommentMsg";
		/// <summary>
		/// MegProjectNameMsg sits among the MegInvalid keys, but its value has no Invalid prefix.
		/// It is "MegProjectNameMsg" exactly.
		/// </summary>
		public const string MegProjectNameMsg="MegProjectNameMsg";
		public const string MegInvalidStopCiruitIDMsg="MegInvalidStopCiruitIDMsg";
		public const string MegInvalidTestLimitMsg="MegInvalidTestLimitMsg";
		public const string MegLanguageColon="MegLanguageColon";
		public const string MegLeavingCordsAndAdaptersMsg="MegLeavingCordsAndAdaptersMsg";
		public const string MegLength="MegLength";
		public const string MegLengthFeet="MegLengthFeet";
		public const string MegLengthMeter="MegLengthMeter";
		public const string MegLimit="MegLimit";
		public const string MegLimitVersion="MegLimitVersion";
		public const string MegCheckLinkMsg="MegCheckLinkMsg";
		public const string MegLocationColon="MegLocationColon";
		public const string MegLoopback="MegLoopback";
		public const string MegLoss="MegLoss";
		public const string MegLossdB="MegLossdB";
		public const string MegLow="MegLow";
		public const string MegLowest="MegLowest";
		public const string MegManageAutotests="MegManageAutotests";
		public const string MegManageCables="MegManageCables";
		public const string MegManageLimits="MegManageLimits";
		public const string MegManageProjects="MegManageProjects";
		public const string MegManageResults="MegManageResults";
		public const string MegManage="MegManage";
		public const string MegManagerCableType="MegManagerCableType";
		public const string MegManufactureNVPColon="MegManufactureNVPColon";
		public const string MegManufacturerColon="MegManufacturerColon";
		public const string MegMargin="MegMargin";
		public const string MegMasterClockMsg="MegMasterClockMsg";
		public const string MegMeasurementColon="MegMeasurementColon";
		public const string MegMediaTypeColon="MegMediaTypeColon";
		public const string MegMediaColon="MegMediaColon";
		public const string MegMeter="MegMeter";
		public const string MegMethodColon="MegMethodColon";
		public const string MegMinute="MegMinute";
		public const string MegMinutes="MegMinutes";
		public const string MegModeColon="MegModeColon";
		public const string MegName="MegName";
		public const string MegNewLocationColon="MegNewLocationColon";
		public const string MegNo="MegNo";
		public const string MegNormal="MegNormal";
		public const string MegNVPCalculator="MegNVPCalculator";
		public const string MegOff="MegOff";
		public const string MegOpenNode="MegOpenNode";
		public const string MegOpticalSource="MegOpticalSource";
		public const string MegOptionsLocale="MegOptionsLocale";
		public const string MegOptionsPowerManagement="MegOptionsPowerManagement";
		public const string MegOptionsPrimaryDev="MegOptionsPrimaryDev";
		public const string MegOptionsSecondaryDev="MegOptionsSecondaryDev";
		public const string MegOptionsSetDateAndTime="MegOptionsSetDateAndTime";
		public const string MegOptionsStorage="MegOptionsStorage";
		public const string MegOSVersion="MegOSVersion";
		public const string MegOther="MegOther";
		public const string MegOutput="MegOutput";
		public const string MegOutput1300="MegOutput1300";
		public const string MegOutput850="MegOutput850";
		/// <summary>
		/// The page keys are split across the class: MegPage1Of2 and MegPage1Of3 are here, and
		/// MegPage2Of3 and MegPage3Of3 come later. Where they sit has no effect on their values.
		/// </summary>
		public const string MegPage1Of2="MegPage1Of2";
		public const string MegPage1Of3="MegPage1Of3";
		public const string MegPairData="MegPairData";
		public const string MegPairs="MegPairs";
		public const string MegPASS="MegPASS";
		public const string MegPass="MegPass";
		public const string MegPleaseEditPatchCordLengthMsg="MegPleaseEditPatchCordLengthMsg";
		public const string MegEditRefIndexMsg="MegEditRefIndexMsg";
		public const string MegEnterNewCableManufacturerNameMsg="MegEnterNewCableManufacturerNameMsg";
		public const string MegEnterNewCableNameMsg="MegEnterNewCableNameMsg";
		public const string MegEnterNewCommentMsg="MegEnterNewCommentMsg";
		public const string MegEnterNewDiagnosticMsg="MegEnterNewDiagnosticMsg";
		public const string MegEnterNewProjectNameMsg="MegEnterNewProjectNameMsg";
		public const string MegEnterCableNameMsg="MegEnterCableNameMsg";
		public const string MegSelectCableMsg="MegSelectCableMsg";
		public const string MegSelectProjectNameMsg="MegSelectProjectNameMsg";
		public const string MegSelectATestLimitMsg="MegSelectATestLimitMsg";
		/// <summary>
		/// MegSetReference and the later MegSetReferenceExtra are two keys, and the second value
		/// adds the Extra suffix to the first.
		/// </summary>
		public const string MegSetReference="MegSetReference";
		public const string MegPleaseWait="MegPleaseWait";
		public const string MegPower="MegPower";
		public const string MegPowerMeter="MegPowerMeter";
		public const string MegPowerColon="MegPowerColon";
		public const string MegPreviewCircuitID="MegPreviewCircuitID";
		public const string MegPrimary="MegPrimary";
		public const string MegPrimaryAdapter="MegPrimaryAdapter";
		public const string MegPrimaryDevice="MegPrimaryDevice";
		public const string MegPrimaryInputFiber="MegPrimaryInputFiber";
		public const string MegPrimaryOutputFiber="MegPrimaryOutputFiber";
		public const string MegPrimaryUID="MegPrimaryUID";
		public const string MegCheckFlashCardMsg="MegCheckFlashCardMsg";
		public const string MegCheckSDCardMsg="MegCheckSDCardMsg";
		public const string MegSelectProjectAgainMsg="MegSelectProjectAgainMsg";
		public const string MegProjectName="MegProjectName";
		public const string MegProjectColon="MegProjectColon";
		public const string MegProjectKeyNotValidMsg="MegProjectKeyNotValidMsg";
		public const string MegProjects="MegProjects";
		public const string MegPSAACRFTest="MegPSAACRFTest";
		public const string MegANEXTTest="MegANEXTTest";
		public const string MegPSAXTMarginComputation="MegPSAXTMarginComputation";
		public const string MegReferenceMeasurementMsg="MegReferenceMeasurementMsg";
		public const string MegReferenceMeasurement="MegReferenceMeasurement";
		public const string MegReferenceTestCompleteMsg="MegReferenceTestCompleteMsg";
		public const string MegReferenceTestErrorMsg="MegReferenceTestErrorMsg";
		public const string MegReferenceMeasurementResult="MegReferenceMeasurementResult";
		public const string MegRemoveReturnLoss="MegRemoveReturnLoss";
		public const string MegRemoteDevice="MegRemoteDevice";
		public const string MegResistance="MegResistance";
		public const string MegResistanceFailedMsg="MegResistanceFailedMsg";
		public const string MegResult="MegResult";
		public const string MegResults="MegResults";
		public const string MegReturnLoss="MegReturnLoss";
		public const string MegReviewCircuitID="MegReviewCircuitID";
		public const string MegRun="MegRun";
		public const string MegSave="MegSave";
		/// <summary>
		/// The extra spacing here is formatting only, and the value remains "MegSaveCable".
		/// </summary>
		public const string  MegSaveCable="MegSaveCable";
		public const string MegLabelSaveResults="MegLabelSaveResults";
		public const string MegLabelSaveResultAndGraphic="MegLabelSaveResultAndGraphic";
		public const string MegSavingCircuitIDDataMsg="MegSavingCircuitIDDataMsg";
		public const string MegSavingProjectDataMsg="MegSavingProjectDataMsg";
		public const string MegSavingResultsMsg="MegSavingResultsMsg";
		public const string MegSavingChangedCableDataMsg="MegSavingChangedCableDataMsg";
		public const string MegSavingCreatedCableDataMsg="MegSavingCreatedCableDataMsg";
		public const string MegInsertSDCardMsg="MegInsertSDCardMsg";
		public const string MegSecondary="MegSecondary";
		public const string MegSecondaryLightSource="MegSecondaryLightSource";
		public const string MegSecondaryUID="MegSecondaryUID";
		public const string MegSecureSDOrMMC="MegSecureSDOrMMC";
		public const string MegSelectAutotestColon="MegSelectAutotestColon";
		public const string MegSelectACable="MegSelectACable";
		public const string MegSelectACableToDelete="MegSelectACableToDelete";
		public const string MegSelectACableColon="MegSelectACableColon";
		public const string MegSelectProjectToDeleteResult="MegSelectProjectToDeleteResult";
		public const string MegSelectCable="MegSelectCable";
		public const string MegSelectCircuitID="MegSelectCircuitID";
		public const string MegSelectMeasurement="MegSelectMeasurement";
		public const string MegSelectProject="MegSelectProject";
		public const string MegSelectTestLimit="MegSelectTestLimit";
		public const string MegSelectingCircuitIDMsg="MegSelectingCircuitIDMsg";
		public const string MegSerialNumber="MegSerialNumber";
		public const string MegSetReferenceExtra="MegSetReferenceExtra";
		public const string MegSingleModeFiber="MegSingleModeFiber";
		public const string MegStandardTestLimit="MegStandardTestLimit";
		/// <summary>
		/// The start and stop circuit ID keys come in several near-matching forms.
		/// MegStartCircuitIDNotSameLengthAsStopCircuitIDMsg here and
		/// MegStartStopCircuitIDNotHaveSameLengthMsg further down are different values, so an exact
		/// comparison never treats them as the same key.
		/// </summary>
		public const string MegChangeStartCircuitIDMsg="MegChangeStartCircuitIDMsg";
		public const string MegEnterStartCircuitIDMsg="MegEnterStartCircuitIDMsg";
		public const string MegStartCircuitIDNotMatchStopCircuitIDMsg="MegStartCircuitIDNotMatchStopCircuitIDMsg";
		public const string MegStartCircuitIDNotSameLengthAsStopCircuitIDMsg="MegStartCircuitIDNotSameLengthAsStopCircuitIDMsg";
		public const string MegStartCircuitIDColon="MegStartCircuitIDColon";
		public const string MegEnterStopCircuitIDMsg="MegEnterStopCircuitIDMsg";
		public const string MegStopCircuitIDColon="MegStopCircuitIDColon";
		public const string MegStorageLocation="MegStorageLocation";
		public const string MegSweepFailed="MegSweepFailed";
		public const string MegTalk="MegTalk";
		public const string MegTalkModeOff="MegTalkModeOff";
		public const string MegTalkModeOn="MegTalkModeOn";
		public const string MegTDReturnLoss="MegTDReturnLoss";
		public const string MegTest="MegTest";
		public const string MegTestLimit="MegTestLimit";
		public const string MegSelectTestLimitMsg="MegSelectTestLimitMsg";
		public const string MegTestLimitColon="MegTestLimitColon";
		public const string MegCableOverLimitMsg="MegCableOverLimitMsg";
		public const string MegCannotDeleteFromCardMsg="MegCannotDeleteFromCardMsg";
		public const string MegCannotWriteToCardMsg="MegCannotWriteToCardMsg";
		public const string MegFileWithCircuitID="MegFileWithCircuitID";
		public const string MegCableLengthOverLimitMsg="MegCableLengthOverLimitMsg";
		public const string  MegProjectAlreayExistsMsg="MegProjectAlreayExistsMsg";
		/// <summary>
		/// MegExceedSCT1500Msg and the later MegExceedSCT1500350MHz are separate keys, and the
		/// second value includes the extra digits and unit letters in its name.
		/// </summary>
		public const string  MegExceedSCT1500Msg="MegExceedSCT1500Msg";
		public const string MegNoExistAdapterMsg="MegNoExistAdapterMsg";
		public const string MegNotLimitFileFoundMsg="MegNotLimitFileFoundMsg";
		public const string MegTIA606Backbone="MegTIA606Backbone";
		public const string MegTIA606Campus="MegTIA606Campus";
		public const string MegTIA606HorizontalLink="MegTIA606HorizontalLink";
		public const string MegSwapInputAndOutputMsg="MegSwapInputAndOutputMsg";
		public const string  MegTwistePair="MegTwistePair";
		public const string MegUnitColon="MegUnitColon";
		public const string MegUnitLengthColon="MegUnitLengthColon";
		public const string MegUnknowEditColon="MegUnknowEditColon";
		public const string MegUserDefined="MegUserDefined";
		/// <summary>
		/// MegUserSuppliedList and the final MegUserSupplied are different values, and the shorter
		/// string is a prefix of the longer. Code that matches keys by prefix instead of equality
		/// would link the two.
		/// </summary>
		public const string MegUserSuppliedList="MegUserSuppliedList";
		public const string MegValue="MegValue";
		public const string MegViewCable="MegViewCable";
		public const string MegViewLimit="MegViewLimit";
		public const string MegLabelViewDiagnostic="MegLabelViewDiagnostic";
		public const string MegViewPatchCord="MegViewPatchCord";
		public const string MegViewProject="MegViewProject";
		public const string MegLabelViewResult="MegLabelViewResult";
		public const string MegResultDetails="MegResultDetails";
		public const string MegViewTestLimit="MegViewTestLimit";
		public const string MegWarning="MegWarning";
		public const string MegWaveLength="MegWaveLength";
		public const string MegWaveLengthColon="MegWaveLengthColon";
		public const string MegWaveLength2="MegWaveLength2";
		public const string MegWeek="MegWeek";
		public const string MegWeeks="MegWeeks";
		public const string MegWiremap="MegWiremap";
		public const string MegWiremapFailedMsg="MegWiremapFailedMsg";
		public const string MegWorstCaseMarginColon="MegWorstCaseMarginColon";
		public const string MegYear="MegYear";
		public const string MegYes="MegYes";
		public const string MegAboutToDeleteCableMsg="MegAboutToDeleteCableMsg";
		/// <summary>
		/// The spaces around the equals sign from here onward only change formatting, and each
		/// value still equals its member name.
		/// </summary>
		public const string MegAboutToDeleteAllResultsMsg = "MegAboutToDeleteAllResultsMsg";
		public const string MegAboutToDeleteThisResultMsg = "MegAboutToDeleteThisResultMsg";
		public const string MegSocketColon = "MegSocketColon";
		public const string MegNVPColon = "MegNVPColon";
		public const string MegMultiModeFiber = "MegMultiModeFiber";
		public const string MegCreateLimit = "MegCreateLimit";
		public const string MegDeleteLimit = "MegDeleteLimit";
		public const string MegMeasureConnection = "MegMeasureConnection";
		public const string MegOK = "MegOK";
		public const string MegCancel = "MegCancel";
		public const string MegOptionsDeviceAndMedia = "MegOptionsDeviceAndMedia";
		public const string MegVolume = "MegVolume";
		public const string MegSecondaryDevice = "MegSecondaryDevice";
		public const string MegSecondaryAdapter = "MegSecondaryAdapter";
		public const string MegOptionsSystem = "MegOptionsSystem";
		public const string MegSoftwareVersion = "MegSoftwareVersion";
		public const string MegMonth = "MegMonth";
		public const string MegHour = "MegHour";
		public const string MegAMPM = "MegAMPM";
		/// <summary>
		/// These complete the page keys begun with MegPage1Of2 and MegPage1Of3. Each is an
		/// independent constant, so nothing links the pages together beyond their names.
		/// </summary>
		public const string MegPage2Of3="MegPage2Of3";
		public const string MegPage3Of3="MegPage3Of3";
		public const string MegFiberMap="MegFiberMap";
		public const string MegCommentColon="MegCommentColon";
		public const string MegSecondarySetupColon="MegSecondarySetupColon";
		public const string MegRefractionIndexColon="MegRefractionIndexColon";
		public const string MegReferenceTest="MegReferenceTest";
		public const string MegTestMethodColon="MegTestMethodColon";
		public const string MegConnectTypeColon="MegConnectTypeColon";
		public const string MegNumOfSplicesColon="MegNumOfSplicesColon";
		public const string MegNumOfAdaptersColon="MegNumOfAdaptersColon";
		public const string MegBiDirectFiberColon="MegBiDirectFiberColon";
		public const string MegProjectCircuitID="MegProjectCircuitID";
		public const string MegCircuitID="MegCircuitID";
		/// <summary>
		/// MegCreateProject is distinct from MegCreatProject above, and both stay in the class.
		/// </summary>
		public const string MegCreateProject="MegCreateProject";
		public const string MegTestLimits="MegTestLimits";
		public const string  MegContrastAutosetMsg="MegContrastAutosetMsg";
		public const string  MegAttachAdapterMsg="MegAttachAdapterMsg";
		public const string  MegDiskOutofSpaceMsg="MegDiskOutofSpaceMsg";
		public const string MegSpaceMediaNotExistMsg="MegSpaceMediaNotExistMsg";
		public const string MegCircuitIDNotValidReenterMsg="MegCircuitIDNotValidReenterMsg";
		public const string MegTestLimitKeyNotValidMsg="MegTestLimitKeyNotValidMsg";
		/// <summary>
		/// The name and value match exactly as written. A lookup built from the spelling of
		/// MegAcquireSecondaryDeviceMsg would not find this key.
		/// </summary>
		public const string MegAcquireSeondaryDeviceNowMsg="MegAcquireSeondaryDeviceNowMsg";
		public const string MegCableIsManufacturerSuppliedMsg="MegCableIsManufacturerSuppliedMsg";
		public const string MegStartCircuitIDCantBeBlankMsg="MegStartCircuitIDCantBeBlankMsg";
		public const string MegStopCircuitIDCantBeBlankMsg="MegStopCircuitIDCantBeBlankMsg";
		public const string MegStartStopCircuitIDNotHaveSameLengthMsg="MegStartStopCircuitIDNotHaveSameLengthMsg";
		public const string MegStartStopCircuitIDNotHaveSameFormatMsg="MegStartStopCircuitIDNotHaveSameFormatMsg";
		public const string MegStartCircuitIDCantBeBiggerThanStopCircuitIDMsg="MegStartCircuitIDCantBeBiggerThanStopCircuitIDMsg";
		public const string MegStopCircuitIDNotValidMsg="MegStopCircuitIDNotValidMsg";
		public const string MegNotFindGraphicFileMsg="MegNotFindGraphicFileMsg";
		/// <summary>
		/// MegCircuitIDNotValidMsg repeats the same pattern as the earlier circuit ID keys: a name
		/// alone cannot show which one a caller needs, so that choice stays with each caller.
		/// </summary>
		public const string MegCircuitIDNotValidMsg="MegCircuitIDNotValidMsg";
		public const string MegDeleteFolderAndResultMsg = "MegDeleteFolderAndResultMsg";
		public const string MegProjectContainResultsMsg = "MegProjectContainResultsMsg";
		public const string MegSDCardNotExistMsg = "MegSDCardNotExistMsg";
		public const string MegFlashCardNotExistMsg = "MegFlashCardNotExistMsg";
		public const string MegCableKeyNotValidAndSelectAgainMsg = "MegCableKeyNotValidAndSelectAgainMsg";
		public const string MegProjectNameAlreadyExistMsg = "MegProjectNameAlreadyExistMsg";
		public const string MegInvalidSecondarySetupMsg = "MegInvalidSecondarySetupMsg";
		public const string MegInvalidBiDirFiberMsg = "MegInvalidBiDirFiberMsg";
		public const string MegInvalidNumOfAdaptersMsg = "MegInvalidNumOfAdaptersMsg";
		public const string MegInvalidNumOfSplicesMsg = "MegInvalidNumOfSplicesMsg";
		public const string MegInvalidConnectorTypeMsg = "MegInvalidConnectorTypeMsg";
		public const string MegInvalidIndexOfRetractionMsg = "MegInvalidIndexOfRetractionMsg";
		public const string MegInvalidWaveLength1IndexOfRetractionMsg = "MegInvalidWaveLength1IndexOfRetractionMsg";
		public const string MegInvalidWaveLength2IndexOfRetractionMsg = "MegInvalidWaveLength2IndexOfRetractionMsg";
		/// <summary>
		/// These keys have no Msg suffix, unlike most message-like names above. Their values still
		/// follow the rule that value equals name.
		/// </summary>
		public const string MegCardLockedNoDataWritten = "MegCardLockedNoDataWritten";
		public const string MegCardLockedNoProjectWritten = "MegCardLockedNoProjectWritten";
		public const string MegDoYouSaveTestResultBeforeExit = "MegDoYouSaveTestResultBeforeExit";
		public const string MegDoYouSaveChangeBeforeExit = "MegDoYouSaveChangeBeforeExit";
		public const string MegDoYouSaveLastAutotestResults = "MegDoYouSaveLastAutotestResults";
		public const string MegExceedSCT1500350MHz = "MegExceedSCT1500350MHz";
		/// <summary>
		/// MegYouAboutToDeleteCable, MegAboutToDeleteCableMsg and MegDeleteSelectedCableMsg are
		/// three separate values. The same holds for the folder, result and project delete keys
		/// around here.
		/// </summary>
		public const string MegYouAboutToDeleteCable = "MegYouAboutToDeleteCable";
		public const string MegSelectedProjectInvalidForThisFunction = "MegSelectedProjectInvalidForThisFunction";
		public const string MegYouAboutToDeleteFolderAndResults = "MegYouAboutToDeleteFolderAndResults";
		public const string MegYouAboutDeleteThisResult = "MegYouAboutDeleteThisResult";
		public const string MegCardLockedNoDataDeleted = "MegCardLockedNoDataDeleted";
		public const string MegYouAboutDeleteAllResults = "MegYouAboutDeleteAllResults";
		public const string MegYouAboutDeleteThisProject = "MegYouAboutDeleteThisProject";
		/// <summary>
		/// MegCompactFlashCardNotExist is the third compact-flash absence key, alongside
		/// MegCompactFlashNotExistMsg and MegFlashCardNotExistMsg, and it has its own value.
		/// </summary>
		public const string MegCompactFlashCardNotExist = "MegCompactFlashCardNotExist";

		/// <summary>
		/// The blank line above has no meaning to the compiler. These constants belong to the same
		/// class and follow the same value-equals-name rule as everything before them.
		/// </summary>
		public const string MegDone="MegDone";
		public const string MegSpace="MegSpace";
		public const string MegDelete="MegDelete";
		/// <summary>
		/// MegOptionsVolume, MegVolume and MegSpeakerVolumeColon are three different values, as are
		/// MegMeasurement and MegMeasurementColon.
		/// </summary>
		public const string MegOptionsVolume="MegOptionsVolume";
		public const string MegSpeakerVolumeColon="MegSpeakerVolumeColon";
		public const string MegMeasurement="MegMeasurement";
		public const string MegManufacturers="MegManufacturers";
		/// <summary>
		/// MegUserSupplied is the last key, and its value "MegUserSupplied" is the shorter partner
		/// of MegUserSuppliedList.
		/// </summary>
		public const string MegUserSupplied="MegUserSupplied";
	}
}
