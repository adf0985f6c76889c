/*
 * Keeps one pane shown inside the GBoxRight group box and swaps it for another on request.
 * SwitchPanes first loads the new pane through Load, which reuses the cached device-and-media
 * control or else creates the type listed in DesktopSettings.xml. It then lets UnLoad dispose the
 * old pane, hide it, or hand it back to the application manager for reuse. HideCurrentPane sets a
 * flag that makes the next UnLoad hide the old pane instead of disposing it, and ShowHiddenPane
 * later brings that pane back. Load failures are recorded in LastErrorMessage and
 * LastErrorMessageSource; most other failures are swallowed and reported as false.
 */
using System;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Configuration;
using System.Collections;
using System.Reflection;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public class RightPaneManager : IRightPaneManager
    {

        #region Variaables
        private string _LastErrorMessage;
        private string _LastErrorMessageSource;
        /// <summary>
        /// -1 means no pane has been loaded into, or shifted to, that slot yet.
        /// </summary>
        private int VisiblePaneEnum = -1;
        private int HiddenPaneEnum = -1;
        private PaneTypes PaneType;
        private IApplicationManager managerApplicationManager;
        private UserControl VisiblePane;
        private UserControl HiddenPane;
        /// <summary>
        /// Set by HideCurrentPane and cleared by ShowHiddenPane. UnLoad reads it to decide between
        /// Hide and Dispose for the pane being switched away from.
        /// </summary>
        private Boolean _HidePane = false;
        private System.Windows.Forms.GroupBox m_GBoxRight;
        private System.Windows.Forms.Form ParentForm;
        #endregion

        #region Constructor and Load

        public RightPaneManager()
        {
        }

        /// <summary>
        /// GBoxRight is not set here. It must be assigned before the first SwitchPanes, because
        /// Load parents each new pane to it.
        /// </summary>
        public RightPaneManager(System.Windows.Forms.Form parParentForm, PaneTypes parPaneType, IApplicationManager parManagerApplicationManager)
        {
            this.ParentForm = parParentForm;
            PaneType = parPaneType;
            this.managerApplicationManager = parManagerApplicationManager;
        }
        #region Load
        private bool Load(int PaneEnum)
        {
            try
            {
                UserControl InitializedUC;
                // The device-and-media control is reused only while the application manager still
                // holds one. UnLoad stores it there instead of disposing it.
                if (PaneEnum == (int)PaneEnums.eDeviceAndMedia && managerApplicationManager.DeviceAndRemovableMedia != null)
                    InitializedUC = managerApplicationManager.DeviceAndRemovableMedia;
                else
                {
                    IDictionary ApplicationHash = (System.Collections.IDictionary)ConfigurationManager.GetSection("AppType");
                    DesktopDataSet DesktopDataset;
                    DesktopDataset = new DesktopDataSet ("GUIObjectSettingsDataset.xsd");
                    // The settings file is read again on every load that does not reuse the cached
                    // control. The relative file name is resolved against the current directory.
                    DesktopDataset.ReadXml("DesktopSettings.xml");
                    string AppEnum = (string)ApplicationHash["AppEnum"];
                    string SQLSelect = "App = " ;
                    SQLSelect += AppEnum.ToString();
                    string TableName = "PaneKey = ";
                    // Two DataTable.Select filters are built here. Example: AppEnum "2", a
                    // matching Panes row with PaneKey 5, and PaneEnum 3 give "PaneKey = 5 AND
                    // Enumeration = 3 AND Location = 1". Taking [0] uses the first match, and no
                    // match throws into the outer catch.
                    TableName = TableName + DesktopDataset.Tables["Panes"].Select(SQLSelect)[0]["PaneKey"].ToString();
                    TableName += " AND Enumeration = ";
                    TableName = TableName + PaneEnum;
                    TableName += " AND Location = ";
                    TableName = TableName + 1;
                    // If the type name cannot be resolved, or the type has no public constructor
                    // taking IApplicationManager, t or cInfo is null and the call fails into the
                    // outer catch.
                    System.Type t = System.Type.GetType(DesktopDataset.Tables["PaneItems"].Select(TableName)[0]["Type"].ToString());
                    System.Type[] argTypes = {typeof(IApplicationManager)};	
                    ConstructorInfo cInfo = t.GetConstructor(argTypes);
                    InitializedUC = (UserControl) cInfo.Invoke(new object[] {managerApplicationManager});
                }
                // Failures while showing the control are swallowed and Load still returns true. In
                // that case the visible/hidden bookkeeping below is skipped if the exception comes
                // first.
                try
                {
                    InitializedUC.Parent = GBoxRight;
                    InitializedUC.Dock = System.Windows.Forms.DockStyle.Fill;
                    InitializedUC.Show();
                    InitializedUC.BringToFront();
                    InitializedUC.Refresh();
                    InitializedUC.Enabled = true;
                    // The previously visible pane moves to HiddenPane, where UnLoad picks it up.
                    HiddenPane = VisiblePane;
                    HiddenPaneEnum = VisiblePaneEnum;
                    VisiblePane = InitializedUC;
                    VisiblePaneEnum = PaneEnum;
                }
                catch (Exception ex)
                {
                    string temp = ex.Message;
                }
			}
			catch (Exception ex)
			{
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "RightPaneManager.Load";
				return (false);
			}
            return (true);
        }
        #endregion 
        #endregion
        #region IRightPaneManager and IPaneManager members

        public string LastErrorMessage
        {
			get { return (_LastErrorMessage); }
        }

        public string LastErrorMessageSource
        {
			get { return (_LastErrorMessageSource); }
        }


        /// <summary>
        /// Takes effect at the next SwitchPanes: the pane switched away from is hidden and kept
        /// instead of disposed.
        /// </summary>
        public void HideCurrentPane()
        {
            this._HidePane = true;
        }

        public System.Windows.Forms.GroupBox GBoxRight
        {

            set
            {
                this.m_GBoxRight =value; 
            }
            get
            {
                return this.m_GBoxRight; 
            }
        }
        
        public void ShowHiddenPane()
        {
            this._HidePane = false;
            // The restored pane is brought to front over the current one. HiddenPane is cleared so
            // it cannot be restored twice.
            if (this.HiddenPane !=null)
            {
                this.HiddenPane.Dock = System.Windows.Forms.DockStyle.Fill;
                this.HiddenPane.Visible = true;
                this.HiddenPane.Enabled = true;
                this.HiddenPane.Show();
                this.HiddenPane.BringToFront();
                this.HiddenPane.Refresh();
                this.VisiblePane = this.HiddenPane;
                this.HiddenPane = null;

            }
        }

        public void UnLoadCurrentPane()  
        {
            UnLoadPane();
        }

        public System.Windows.Forms.UserControl CurrentPane
        {
            get
            {
                return this.VisiblePane;
            }
        }

        /// <summary>
        /// Disposes the visible pane and returns false only if hiding or disposing throws.
        /// </summary>
        public bool UnLoadPane()
        {
            try
            {
                // dispose of the panes we don’t need any more
                if (VisiblePane !=null)
                {
                    VisiblePane.Visible = false;
                    VisiblePane.Enabled = false;
                    VisiblePane.SendToBack();
                    VisiblePane.Dispose();
                    System.GC.Collect();
                    
                }

            }
            catch
            {
                return (false);
            }
            return (true);
        }

        private bool UnLoad()
        {
            try
            {
                // dispose of the panes we don’t need any more
                if (HiddenPane != null)
                {
                    // A pane named DeviceRemovableMedia is never disposed. It is parked on the
                    // application manager, which is where Load looks to reuse it.
                    if (HiddenPane.Name != "DeviceRemovableMedia")
                    {
                        HiddenPane.Visible = false;
                        HiddenPane.Enabled = false;
                        HiddenPane.SendToBack();
                        // AXTTalk is cleared before it is hidden or disposed.
                        if (HiddenPane.Name == "AXTTalk")
                            ((Desktop.ClassLibrary.ManagerPanes.AXTTalk)HiddenPane).Clear();
                        if (_HidePane == false)
                        {
                            HiddenPane.Dispose();
                            System.GC.Collect();
                        }
                        else
                            HiddenPane.Hide();
                    }
                    else
                    {
                        managerApplicationManager.DeviceAndRemovableMedia = HiddenPane;
                        managerApplicationManager.DeviceAndRemovableMedia.Hide();
                    }
                }

            }
            catch
            {
                return (false);
            }
            return (true);
        }


        public bool OnCommand()
        {
            return (false);
        }


        public UserControl GetUserControl()
        {
            return (VisiblePane);
        }

        public bool SwitchPanes(Int32 NewPaneEnum)
        {
            // The order matters. The new pane is shown before the old one is released, UnLoad acts
            // on the HiddenPane that Load just set, and a failed Load leaves the old pane visible
            // without calling UnLoad.
            if (Load(NewPaneEnum))
            {
                if (UnLoad())
                    return (true);
            }
            return (false);
        }

        /// <summary>
        /// The panes and operations name the pane by its ManagerRightPanes or PaneLocationEnum value.
        /// </summary>
        public bool SwitchPanes(ManagerRightPanes NewPane)
        {
            return SwitchPanes((Int32)NewPane);
        }

        public bool SwitchPanes(PaneLocationEnum NewPane)
        {
            return SwitchPanes((Int32)NewPane);
        }

        /// <summary>
        /// Calls a public method named DispatchEvent on the visible pane through reflection and
        /// returns its result cast to bool. A null pane, a missing or overloaded method, or a
        /// non-bool result all end in the catch and return false.
        /// </summary>
        public bool InvokeEvent(string EventName)
        {
            try
            {
                System.Type Type = VisiblePane.GetType();
                System.Reflection.MethodInfo Method = Type.GetMethod("DispatchEvent");
                return (bool)Method.Invoke(VisiblePane, new object[] {EventName});
            }
            catch(Exception ex)
            {
                string sss = ex.Message;
                return (false);
            }
        }
        #endregion IRightPaneManager and IPaneManager members
    }
}
