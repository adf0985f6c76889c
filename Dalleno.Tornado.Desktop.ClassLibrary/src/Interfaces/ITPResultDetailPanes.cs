/*
 * Adds the same LoadData step as IFOResultDetailPanes, but it takes a ResultDetails control.
 */
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	public interface ITPResultDetailPanes: IResultDetailPanes
	{

		/// <summary>
		/// Because gridUserControl is ref, the caller's control may be replaced.
		/// </summary>
		void LoadData(MeasurementLocation Location,
			ref GroupAndGrid gridUserControl, 
			ResultDetails resultUserControl,
			IApplicationManager managerApplicationManager);
	}

   
  
}
