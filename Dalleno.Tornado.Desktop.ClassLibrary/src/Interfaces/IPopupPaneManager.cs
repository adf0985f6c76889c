namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	/// <summary>
	/// Summary description for IPopupPaneManager.
	/// </summary>
	public interface IPopupPaneManager
	{
        /// <summary>
        /// Invokes an event inside a pane from the interface.  This 
        /// method is called from object.Invoke(Jscript).
        /// </summary>
        /// <param name="EventName"></param>
        /// <returns></returns>
        bool InvokeEvent(string EventName);
	}
}
