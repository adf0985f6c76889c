namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Panes that a manager handles apart from the others; each value is the pane's
	/// ManagerRightPanes number.
	/// </summary>
	public enum PaneEnums
	{
		eDeviceAndMedia = (int)ManagerRightPanes.DeviceRemovableMedia
	}
}
