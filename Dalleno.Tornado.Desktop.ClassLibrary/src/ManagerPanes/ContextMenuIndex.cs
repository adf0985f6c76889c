using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Context menus of the project/device tree nodes, passed to ContextMenuManager.SetContextMenu
	/// as the ManagerContextMenus value (the MenuEnum of DesktopSettings.xml).
	/// </summary>
	public sealed class ContextMenuIndex
	{
		public const int DatabaseNode	= (int)ManagerContextMenus.ProjectDeviceTreeDatabaseHome;		// 2
		public const int ProjectNode	= (int)ManagerContextMenus.ProjectDeviceTreeProjectSummary;		// 3
		public const int ResultNode		= (int)ManagerContextMenus.ProjectDeviceTreeTraceResults;		// 12
	}

	/// <summary>
	/// Context menus of the device removable media pane.
	/// </summary>
	public sealed class ContextMenuTypeEnum
	{
		public const int cmtDefault			= (int)ManagerContextMenus.NoContextMenu;
		public const int cmtDeviceMediaView	= (int)ManagerContextMenus.ImportProjectSingleSelect;
	}

	/// <summary>
	/// Context menus of the project summary pane.
	/// </summary>
	public enum ContextMenuType
	{
		Default		= (int)ManagerContextMenus.NoContextMenu,
		DataList	= (int)ManagerContextMenus.ProjectDeviceTreeProjectResults,
		View		= (int)ManagerContextMenus.NoContextMenu
	}

	/// <summary>
	/// Context menus of the AXT pane.
	/// </summary>
	public enum ContextMenuKeys
	{
		DisturberInList = (int)ManagerContextMenus.AXTDisturberSingleSelect
	}

	/// <summary>
	/// Right panes that the project summary pane switches to.
	/// </summary>
	public enum PaneType
	{
		ViewPane = (int)ManagerRightPanes.ViewReports
	}
}
