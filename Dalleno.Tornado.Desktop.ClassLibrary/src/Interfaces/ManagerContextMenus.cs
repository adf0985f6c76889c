/*
 * Numbers the context menus by where the selection is made, such as the result list, the project
 * device tree, or the import and saved-result lists.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Identifies the context menu shown for the current selection.
	/// </summary>
	public enum ManagerContextMenus
	{
		/// <summary>
		/// -1 lies below the zero-based menu values.
		/// </summary>
		NoContextMenu							= -1,
		ResultListMultiSelect					= 0,
		ResultListSingleSelect					= 1,
		ProjectDeviceTreeDatabaseHome			= 2,
		ProjectDeviceTreeProjectSummary			= 3,
		ProjectDeviceTreeProjectResults			= 4,
		ProjectDeviceTreeDeviceResults			= 5,
		ProjectDeviceTreeRemovableMedia			= 6,
		ProjectDeviceTreeDeviceResultHome		= 7,
		ProjectDeviceTreeDeviceProjectResults	= 8,
		ImportProjectSingleSelect				= 9,
		AXTDisturberSingleSelect				= 10,
		AXTSavedResultSingleSelect				= 11,
		ProjectDeviceTreeTraceResults			= 12,
		/// <summary>
		/// Holds 11, the same value as AXTSavedResultSingleSelect, so the two compare equal.
		/// </summary>
		MaxNumberOfPanes						= 11
	}
}
