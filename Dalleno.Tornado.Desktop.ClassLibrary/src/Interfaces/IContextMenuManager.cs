using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// The interface of the manager of the context menus.
	/// </summary>
	public interface IContextMenuManager
	{
		/// <summary>
		/// Sets the context menu of a pane.
		/// </summary>
		/// <param name="UserControl">The pane.</param>
		/// <param name="ContextMenuEnum">The menu, a ManagerContextMenus value.</param>
		/// <returns>True is successful, False if an error occurs.</returns>
		bool SetContextMenu(UserControl UserControl, int ContextMenuEnum);
	}
}
