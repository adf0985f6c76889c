using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Preliminary Class Information
	/// 
	/// Object Location:
	/// Dalleno.Tornado.ClassLibrary.Remote_HandlerClasses/Enums/ManagerPanes.cs(Left Pane Section)
	/// 
	/// Object Description:
	/// These paneenums are used to numerically identify the panes (windows) that are used in
	/// our program.  A pane can basically be anything inside a window that controls
	/// what you are seeing on your form (this can be a user control, radio buttons, text boxes,
	/// etc...).  This enumeration is used to identify the left pane that is displayed.
	/// 
	/// Special Notes:
	/// 
	/// </summary>
	public enum ManagerLeftPanes
	{
		/// <summary>
		/// The Project Device tree submenu...mostly an explorer bar control and a treeview
		/// control.
		/// </summary>
		ProjectDeviceTree		= 0,

		/// <summary>
		/// used for leftpanes._NumberOfButtons
		/// </summary>
		MaxNumberOfPanes		= 0
	}
}
