/*
 * Creates, swaps and hides the user controls docked on the left of a parent form, picking each
 * control's type at run time. The AppEnum entry of the AppType config section selects a Panes row
 * in DesktopSettings.xml. That row's PaneKey, with the requested enumeration and Location 0,
 * selects a PaneItems row whose Type is built by reflection with the application manager.
 * SwitchPanes loads the new pane first, and Load moves the previous one into the hidden slot; only
 * then is that pane disposed or hidden. InvokeEvent forwards named events to the visible control's
 * DispatchEvent method.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinDock;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public class LeftPaneManager
	{
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.PaneTypes PaneType;
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		private UserControl VisiblePane = null;
		private UserControl HiddenPane = null;
		private int VisiblePaneEnum = -1;
		private int HiddenPaneEnum = -1;
		private bool _HidePane = false;

		private GroupBox m_GBoxLeft = null;
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";
		private Form ParentForm = null;

		public LeftPaneManager() {}

		public LeftPaneManager(Form parParentForm,Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.PaneTypes parPaneType,Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			ParentForm = parParentForm;
			PaneType = parPaneType;
			managerApplicationManager = parManagerApplicationManager;
		}

		/// <summary>
		/// Any failure shows a message box and returns false. Failures include an empty Select
		/// result (indexing [0] throws), a type name Type.GetType cannot resolve, or no constructor
		/// taking IApplicationManager. The pane fields are assigned last, so a failed load leaves
		/// them unchanged.
		/// </summary>
		private bool Load(int PaneEnum)
		{
			try
			{
				IDictionary idictAppTypeParametersSection = null;
				idictAppTypeParametersSection = (IDictionary) ConfigurationManager.GetSection("AppType");

				DesktopDataSet MyDataSet = new DesktopDataSet("GUIObjectSettingsDataset.xsd");
				MyDataSet.ReadXml("DesktopSettings.xml");

				//Get the form that is calling.
				String AppEnum = (String) idictAppTypeParametersSection["AppEnum"];
                
				String AppFilter = "App = ";
				AppFilter += AppEnum.ToString();

                String PaneFilter = "PaneKey = ";
                // For example, AppEnum "3" gives "App = 3"; if that row's PaneKey is 7 and
                // PaneEnum is 2, the next filter becomes "PaneKey = 7 AND Enumeration = 2 AND
                // Location = 0".
                PaneFilter += MyDataSet.Tables["Panes"].Select(AppFilter)[0]["PaneKey"].ToString();
                PaneFilter += " AND Enumeration = ";
                PaneFilter += PaneEnum;
                PaneFilter += " AND Location = ";
                PaneFilter += 0;

				//Get the type for the selected pane.
				Type PaneType = Type.GetType(MyDataSet.Tables["PaneItems"].Select(PaneFilter)[0]["Type"].ToString());

				//Create the UserControl we are going to display.
				Type[] types = { typeof(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager) };
				ConstructorInfo ci = PaneType.GetConstructor(types);
				UserControl NewPane = (UserControl) ci.Invoke(new object[] { managerApplicationManager });

				//Position the new user control.
				NewPane.Parent = ParentForm;
				NewPane.Dock = DockStyle.Left;
				NewPane.Show();
				NewPane.BringToFront();
				NewPane.Enabled = true;
                
				//Remember at what index the current control is.
				if (VisiblePane != null)
				{
					HiddenPane = VisiblePane;
					HiddenPaneEnum = VisiblePaneEnum;
				}
				VisiblePane = NewPane;
				VisiblePaneEnum = PaneEnum;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The field keeps referring to the disposed control afterwards, so GetUserControl and
		/// LeftVisiblePane still return it until another pane is loaded.
		/// </summary>
		public bool UnLoadPane()
		{
			try
			{
				if (VisiblePane != null)
				{
					VisiblePane.Enabled = false;
					VisiblePane.Visible = false;
					VisiblePane.SendToBack();
					VisiblePane.Dispose();
					System.GC.Collect();
				}
			}
			catch
			{
				return false;
			}

			return true;
		}

		private bool UnLoad()
		{
			try
			{
				//We are not storing the 'Hidden' pane so we kill it.
				if (HiddenPane != null)
				{
					HiddenPane.Enabled = false;
					HiddenPane.Visible = false;
					HiddenPane.SendToBack();
					// _HidePane is set by HideCurrentPane and cleared by ShowHiddenPane; while it
					// is set, the replaced pane is kept hidden rather than disposed.
					if(_HidePane == false)
					{
						HiddenPane.Dispose();
						System.GC.Collect();
					}
					else
					{
						HiddenPane.Hide();
					}
				}

			}
			catch
			{
				return false;
			}
			return true;
		}

		public bool OnCommand()
		{
			return false;
		}

		public UserControl GetUserControl()
		{
			return VisiblePane;
		}

		/// <summary>
		/// Loading before unloading keeps the old pane in place when the new one cannot be created;
		/// true means both steps succeeded.
		/// </summary>
		public bool SwitchPanes(int NewPaneEnum)
		{

			if (Load(NewPaneEnum) == true)
			{
				if(UnLoad() == true)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Finds the dock manager pane that hosts the visible control and closes it; the result is
		/// true whenever no exception is thrown.
		/// </summary>
		public bool HidePane()
		{
			//close the single pane
			DockableControlPane pane = managerApplicationManager.UltraDockMgr.PaneFromControl(VisiblePane);
			pane.Close();
			return true;
		}

		public bool ShowPane()
		{
			//show the single pane
			DockableControlPane pane = managerApplicationManager.UltraDockMgr.PaneFromControl(VisiblePane);
			pane.Show();
			return true;
		}

		public string LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
		}

		public string LastErrorMessageSource
		{
			get
			{
				return _LastErrorMessageSource;
			}
		}

		public UserControl LeftVisiblePane
		{
			get {return VisiblePane;}
		}

		public GroupBox GBoxLeft
		{
			get{return m_GBoxLeft;}
			set{m_GBoxLeft = value;}
		}

		/// <summary>
		/// Leaves no visible pane, and the enumeration fields are not updated, so VisiblePaneEnum
		/// still names the hidden control.
		/// </summary>
		public void HideCurrentPane()
		{
			_HidePane = true;
			if (VisiblePane != null)
			{
				VisiblePane.Enabled = false;
				VisiblePane.Visible = false;
				VisiblePane.SendToBack();
				VisiblePane.Hide();
				//Remember at what index the current control is.
				HiddenPane = VisiblePane;
				VisiblePane = null;
			}

		}

		public void ShowHiddenPane()
		{
			_HidePane = false;
			if(HiddenPane != null)
			{
				// The restored pane is docked Fill, whereas Load docks new panes Left.
				HiddenPane.Dock = DockStyle.Fill;
				HiddenPane.Visible = true;
				HiddenPane.Enabled = true;
				HiddenPane.Show();
				HiddenPane.BringToFront();
				HiddenPane.Refresh();
				VisiblePane = HiddenPane;
				HiddenPane = null;
			}
		}
		public void UnLoadCurrentPane()
		{
			this.UnLoadPane();
		}



		/// <summary>
		/// A null visible pane or a control without a public DispatchEvent method throws inside the
		/// try; the message and source are stored for LastErrorMessage and LastErrorMessageSource
		/// and false is returned.
		/// </summary>
		public bool InvokeEvent(string EventName)
		{
			try
			{
	
				//Get the current user control.
				Type defaultUserControlType = VisiblePane.GetType();
				MethodInfo methodInvokeEvent = defaultUserControlType.GetMethod("DispatchEvent");
				return (bool) methodInvokeEvent.Invoke(VisiblePane, new object[]{EventName});
			}
			catch(Exception ex)
			{
				_LastErrorMessage = ex.Message;

				_LastErrorMessageSource = "LeftPaneManager.InvokeEvent()";
				return false;
			}
		}

	}
}
