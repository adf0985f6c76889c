/*
 * Declares a pane contract that adds a LoadData step to the inherited grid event handlers. The
 * step takes a measurement location, the grid control, an FOResultDetails control and the
 * application manager.
 */
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
    /// <summary>
    /// Summary description for IFOResultDetailPanes.
    /// </summary>
    public interface IFOResultDetailPanes: IResultDetailPanes
    {

        /// <summary>
        /// gridUserControl is passed by ref, so an implementation may replace the caller's control
        /// instance.
        /// </summary>
        void LoadData(MeasurementLocation Location,
            ref GroupAndGrid gridUserControl,
            FOResultDetails resultUserControl,
            IApplicationManager managerApplicationManager);
    }



}
