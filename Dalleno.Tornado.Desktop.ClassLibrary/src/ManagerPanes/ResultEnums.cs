using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Stored PassFailEnum values of a result (TpDefines.ResultPass ... ResultStarFail).
	/// </summary>
	public enum MeasurementResultEnum
	{
		Pass		= TpDefines.ResultPass,
		Fail		= TpDefines.ResultFail,
		Informative	= TpDefines.ResultInformative,
		StarPass	= TpDefines.ResultStarPass,
		StarFail	= TpDefines.ResultStarFail
	}

	/// <summary>
	/// Positions of the result images in the application image list.
	/// </summary>
	public enum AppImageIndexEnum
	{
		Pass		= TpDefines.ResultPass,
		Fail		= TpDefines.ResultFail,
		Informative	= TpDefines.ResultInformative,
		StarPass	= TpDefines.ResultStarPass,
		StarFail	= TpDefines.ResultStarFail
	}

	/// <summary>
	/// Wiremap result values; the certified-length-exceeded ones are the starred results.
	/// </summary>
	public enum WiremapPassFail
	{
		Pass						= TpDefines.ResultPass,
		Fail						= TpDefines.ResultFail,
		PassNoLimitApplied			= TpDefines.ResultInformative,
		PassCertifiedLengthExceeded	= TpDefines.ResultStarPass,
		FailCertifiedLengthExceeded	= TpDefines.ResultStarFail
	}

	/// <summary>
	/// Stored AXTResult values.
	/// </summary>
	public enum AxtTestResult
	{
		Pass		= TpDefines.ResultPass,
		Fail		= TpDefines.ResultFail,
		Informative	= TpDefines.ResultInformative
	}

	/// <summary>
	/// Stored AXTResult values as the result processor reads them.
	/// </summary>
	public enum DiagnosisResult
	{
		Pass	= TpDefines.ResultPass,
		Fail	= TpDefines.ResultFail
	}

	/// <summary>
	/// Pass value of a fiber length result.
	/// </summary>
	public sealed class PassFailAdviseEnum
	{
		public const int PassEnum = TpDefines.ResultPass;
	}

	/// <summary>
	/// Explorer bar groups of the fiber result details pane.
	/// </summary>
	public enum GroupIndex
	{
		SummaryInfoGroup	= 0,
		CertificationData	= 1
	}

	/// <summary>
	/// Items of the summary group of the fiber result details pane.
	/// </summary>
	public enum SummaryInfoItemIndex
	{
		SummaryInfoItem = 0
	}

	/// <summary>
	/// The acquisition mode the tester reports: 0 is idle and -1 unknown (no answer); any other
	/// mode means the tester is acquiring, so the alien crosstalk test can go on.
	/// </summary>
	public enum SCTAquisition
	{
		ContinueToTestAXT = 1
	}

	/// <summary>
	/// Fiber secondary modes (SecondaryModeEnum values): carrier sense is the loopback test with
	/// primary readings only, transmit the test with a secondary.
	/// </summary>
	public enum FiberOpticalSecondaryMode
	{
		Transmit		= (int)SecondaryModeEnum.Secondary,
		CarrierSense	= (int)SecondaryModeEnum.Loopback
	}

	/// <summary>
	/// Fiber secondary modes as the reports sort them (SecondaryModeEnum values).
	/// </summary>
	public enum CableSecondaryMode
	{
		SecondaryEnabled	= (int)SecondaryModeEnum.Secondary,
		LookbackEnabled		= (int)SecondaryModeEnum.Loopback
	}

	/// <summary>
	/// Fiber secondary modes as the result processor sorts them (SecondaryModeEnum values).
	/// </summary>
	public enum SecondaryMode
	{
		PrimarySecondary			= (int)SecondaryModeEnum.Secondary,
		PrimarySecondaryLookback	= (int)SecondaryModeEnum.Loopback
	}

	/// <summary>
	/// Test modes of the remote test set (SecondaryModeEnum values).
	/// </summary>
	public sealed class RemoteTestSet
	{
		public enum TestMode
		{
			TestMode_SingleEnded	= (int)SecondaryModeEnum.Secondary,
			TestMode_Loopback		= (int)SecondaryModeEnum.Loopback
		}
	}

	/// <summary>
	/// AXT test and end names.
	/// </summary>
	public sealed class GlobalConst
	{
		public const string cEnd1		= EndTypes.End1;
		public const string cEnd2		= EndTypes.End2;
		public const string cPSANEXT	= TestTypes.PSANEXT;
	}
}

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Result strings that the panes ask the application manager to translate
	/// (IApplicationManager.GetTranslatedResultString).
	/// </summary>
	public sealed class ApplicationManager
	{
		public enum ResultStringValues
		{
			WarningInformation = Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultInformative
		}
	}
}

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
	/// <summary>
	/// Worst-case pass/fail value of a result that has no limit.
	/// </summary>
	public sealed class PassFailEnum
	{
		public const int NA = Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultInformative;
	}
}

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm
{
	/// <summary>
	/// Test case of the result details pane.
	/// </summary>
	public sealed class TestCase
	{
		/// <summary>
		/// Stored PassFailEnum of a certification result (TpDefines.ResultPass ... ResultStarFail):
		/// PassNoClear = 0, Fail = 1, PassClearing = 2, FailClearing = 3 (shown as *Pass), StarFail = 4.
		/// </summary>
		public enum StatusEnum
		{
			PassNoClear		= Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultPass,
			Fail			= Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultFail,
			PassClearing	= Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultInformative,
			FailClearing	= Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultStarPass,
			StarFail		= Dalleno.Tornado.Common.ClassLibrary.TpDefines.ResultStarFail
		}
	}
}

namespace Dalleno.Tornado.Common
{
	/// <summary>
	/// Describes the fiber test modes by their SecondaryMode value.
	/// </summary>
	public sealed class Descriptor
	{
		public enum FiberMode
		{
			/// <summary>Secondary at the far end: loss and length from secondary to primary.</summary>
			Loss			= (int)Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SecondaryModeEnum.Secondary,
			/// <summary>Loopback: loss, length and delay from primary to primary.</summary>
			LossWithDelay	= (int)Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SecondaryModeEnum.Loopback
		}
	}
}
