namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Summary description for ILeftPaneManager.
	/// </summary>
	public interface ILeftPaneManager: IPaneManager 
	{
		/// <summary>
		/// Method to hide the left pane.
		/// </summary>
		/// <returns>True is successful, False if an error occurs.</returns>
		bool HidePane();

		/// <summary>
		/// Method to show the left pane.
		/// </summary>
		/// <returns>True is successful, False if an error occurs.</returns>
		bool ShowPane();
	}
}
