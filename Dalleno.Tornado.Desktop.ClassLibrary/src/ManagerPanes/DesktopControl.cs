using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Context menus of the result list, as ManagerContextMenus values.
	/// </summary>
	public enum DesktopControl
	{
		ResultListNoSelected	= (int)ManagerContextMenus.ResultListMultiSelect,
		ResultListRowSelected	= (int)ManagerContextMenus.ResultListSingleSelect
	}
}

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Window messages that the panes post through LCMDWindowMessage.
	/// </summary>
	public enum ProcessMessage
	{
		/// <summary>The data changed: the main form refreshes the project view.</summary>
		SyncData = LCMDWindowMessage.WM_REFRESH_PROJECTVIEW
	}
}
