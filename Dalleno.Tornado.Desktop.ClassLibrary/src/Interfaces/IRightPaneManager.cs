namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// The interface of the manager of the right pane.
	/// </summary>
	public interface IRightPaneManager: IPaneManager 
	{
		/// <summary>
		/// Method to hide the pane that is shown.
		/// </summary>
		void HideCurrentPane();

		/// <summary>
		/// Method to show the pane that was hidden.
		/// </summary>
		void ShowHiddenPane();
	}
}
