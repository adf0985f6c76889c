namespace Dalleno.Tornado.Desktop.ClassLibrary.Images
{
	/// <summary>
	/// The table and column names of the trace grids that TraceLoad builds: "    " holds the memory
	/// text, "  " the check box, "Memory" the bare slot name of the upload list.
	/// </summary>
	public sealed class TDRTrace
	{
		public const string TABLE_NAME = "Trace";
		public const string COLUMN_TraceKey = "TraceKey";
		public const string COLUMN_TraceMemory = "    ";
		public const string COLUMN_SELECT = "  ";
		public const string COLUMN_ProjectID = "ProjectID";
		public const string COLUMN_ProjectKey = "ProjectKey";
		public const string COLUMN_SELECTEDTRACETOMEMORY_SELECTEDMEMORY = "Memory";

		private TDRTrace()
		{
		}
	}

	/// <summary>
	/// The instrument model names that the trace dialog tells apart.
	/// </summary>
	public sealed class TDRModel
	{
		/// <summary>Traces of this model can't be loaded into a newer instrument.</summary>
		public const string MODEL_NAME_TDR2000_2 = Dalleno.Tornado.Common.ClassLibrary.TpDefines.MODEL_TDR2000_2;

		private TDRModel()
		{
		}
	}

	/// <summary>
	/// The status bar panes the trace dialog writes to (panel index of the main window's status bar).
	/// </summary>
	public enum ApplicationStatusBarPaneType
	{
		DataMeasTDR = 1
	}
}

namespace Dalleno.Tornado.Desktop.ClassLibrary.Access.Enums
{
	/// <summary>
	/// The main window's own messages that the trace dialog posts (WM_USER + n).
	/// </summary>
	public enum MonitorWndMsgs
	{
		/// <summary>WM_USER+9: trace download progress, lParam the memory/block number.</summary>
		LD_TRACE_DOWNLOAD = 0x0400 + 9
	}
}

namespace Dalleno.Tornado.Desktop.ClassLibrary.Classes
{
	/// <summary>
	/// How many projects a cable is linked to, as CableDelete reads it.
	/// </summary>
	public enum ProjectCableRelation
	{
		NoRelation = 0,
		OneProjectRelation = 1,
		MoreThanOneProjectRelation = 2
	}
}

namespace TornadoUS.TDRWinFormClassLibrary.Data
{
	/// <summary>
	/// The language-file keys of the messages the trace dialog shows while it talks to the instrument.
	/// </summary>
	public sealed class TDRUserMessages
	{
		public const string MegRetrieveStorage = "MegRetrieveStorage";
		public const string MegAssignGuid = "MegAssignGuid";
		public const string MegConnectTDR = "MegConnectTDR";
		public const string MegConnected = "MegConnected";
		public const string MegCompleted = "MegCompleted";

		private TDRUserMessages()
		{
		}
	}
}
