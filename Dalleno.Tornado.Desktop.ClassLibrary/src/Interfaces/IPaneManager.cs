using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
    /// <summary>
    /// The interface for the IPaneManager, which will be implemented by all 
    /// classes that handle a managers or panes
    /// </summary>
    public interface IPaneManager
    {
        /// <summary>
        /// Event fired when an item on the ActiveX control is double-clicked.
        /// Switch the panes displayed to show the wiremap and the selected
        /// measurement.
        /// </summary>
        /// <returns></returns>
        bool OnCommand();

        /// <summary>
        /// Get the user control to be displayed on the Pane.
        /// </summary>
        /// <returns></returns>
        UserControl GetUserControl();


        /// <summary>
        /// Switch panes from external calls.  This method will allow 
        /// a programmer to toggle through panes with javascripting.
        /// </summary>
        /// <param name="NewPaneEnum"></param>
        /// <returns></returns>
        bool SwitchPanes(int NewPaneEnum);

        /// <summary>
        /// Invokes an event inside a pane from the interface.  This 
        /// method is called from object.Invoke(Jscript).
        /// </summary>
        /// <param name="EventName"></param>
        /// <returns></returns>
        bool InvokeEvent(string EventName);
    }
}
