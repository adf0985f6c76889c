/*
 * Keeps device and measurement error texts as string constants, and GetErrMsgStr maps an
 * ErrMsgEnum value to its text. The switch covers eight enum members; every other value gets a
 * generic measurement-failure text.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used to maintain all the error messages displayed in
	/// the tester's message Box.
	/// </summary>
	public class ErrMsgs
	{
        /// <summary>
        /// USBNotConnect, USBLostConnect, LCMDAndSCTNoCommunicate,
        /// AXTMeasurementChannelNotConnected and LinkOverLimit have no case in GetErrMsgStr and are
        /// reached only by name.
        /// </summary>
        public const string USBNotConnect = "USB is not connected to SCT or the communication is lost, please check connection or reboot SCT.";
        public const string USBLostConnect = "USB connection to SCT lost, please check connection";
        public const string AdapterNotPresent = "SCT adapter not present, please insert adapter";
        public const string AXTAdapterNotPresent = "SCT-AXT adapter not present, please check adapter";
        public const string LCMDAndSCTNoCommunicate = "LCMD and SCT are not communicating. Please unplug and plug in USB cable and try again.";
        public const string AXTSCTReferenceError = "SCT reference is invalid.  Perform a pair to pair reference using the permanent link and channel adapter";
        public const string AXTAdapterReferenceError = "AXT reference is invalid.  Perform a AXT reference using the AXT adapters";
        public const string AXTPrimaryTerminationMisMatch = "AXT primary link termination mismatch";
        public const string AXTSecondaryTerminationMisMatch = "AXT secondary link termination mismatch";
        public const string AXTMeasurementChannelNotConnected = "AXT measurement channel not connected";
        public const string LinkOverLimit = "Link length is over the limit";
        public const string SCT1500Unit = "AXT testing frequency range exceeds the frequency range of the attached device.";
        public const string NVPLengthError = "The cable length is less than required 30 m/100 feet for accurate NVP calculation.";
		/// <summary>
		/// Static, so no instance is needed. The argument is an enum value type, so it can never be
		/// null.
		/// </summary>
		public static string GetErrMsgStr(ErrMsgEnum ErrMsg)
		{
			// This default stays for any member without a case, so a new enum member with no case
			// silently gets this text.
			string ErrMsgStr = "Measurement failure - test aborted.";

			// For example, ErrMsgEnum.SCT1500Unit returns the frequency-range text, while any
			// member with no case leaves the default in place.
			switch (ErrMsg)
			{
				case ErrMsgEnum.AdapterNotPresent:
					ErrMsgStr = AdapterNotPresent;
					break;
                case ErrMsgEnum.AXTAdapterNotPresent:
                    ErrMsgStr = AXTAdapterNotPresent;
                    break;
                case ErrMsgEnum.AXTSCTReferenceError:
                    ErrMsgStr = AXTSCTReferenceError;
                    break;
                case ErrMsgEnum.AXTAdapterReferenceError:
                    ErrMsgStr = AXTAdapterReferenceError;
                    break;
                case ErrMsgEnum.AXTPrimaryTerminationMisMatch:
                    ErrMsgStr = AXTPrimaryTerminationMisMatch;
                    break;
                case ErrMsgEnum.AXTSecondaryTerminationMisMatch:
                    ErrMsgStr = AXTSecondaryTerminationMisMatch;
                    break;
                case ErrMsgEnum.SCT1500Unit:
                    ErrMsgStr = SCT1500Unit;
                    break;
                case ErrMsgEnum.NVPLengthError:
                    ErrMsgStr = NVPLengthError;
                    break;
			}

			return ErrMsgStr;
        }
    }
}
