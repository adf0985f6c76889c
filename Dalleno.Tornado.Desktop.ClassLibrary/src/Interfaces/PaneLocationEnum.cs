namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Right panes that the operations switch to; each value is the pane's ManagerRightPanes
	/// number.
	/// </summary>
	public enum PaneLocationEnum
	{
		DeviceRemovableMedia = (int)ManagerRightPanes.DeviceRemovableMedia,
		AXTTalk = (int)ManagerRightPanes.AXTTalk
	}
}
