namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// The interface of the manager of the tool bar.
	/// </summary>
	public interface IToolBarManager
	{
		/// <summary>
		/// Invokes the event of a tool bar item by its key.
		/// </summary>
		/// <param name="EventName"></param>
		/// <returns>True is successful, False if an error occurs.</returns>
		bool InvokeEvent(string EventName);
	}
}
