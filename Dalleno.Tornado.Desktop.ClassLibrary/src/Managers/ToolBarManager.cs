/*
 * Picks a toolbar handler once at construction and later forwards toolbar events to it by
 * reflection. The parameterised constructor stores its arguments and runs Load, which reads
 * AppEnum from the "AppType" config section, finds the matching Toolbars row in
 * DesktopSettings.xml and builds that row's type with the application manager. InvokeEvent then
 * passes event names to that object's DispatchEvent. Both steps return false on any exception
 * instead of throwing.
 */
#region USING
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Collections;

using Infragistics.Win.UltraWinToolbars;

using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public class ToolBarManager : IToolBarManager
    {
        private UltraToolbarsManager ultraToolbarManager;
        private ManagerToolbarManager managerToolbarObject;
        private IApplicationManager managerApplicationManager;

        private string AppEnum;
        
        private Form ParentForm;

        public UltraToolbarsManager UltraToolbarMgr
        {
            get { return ultraToolbarManager; }
        }

        #region Constructor(s)
        /// <summary>
        /// Leaves the handler null, so every InvokeEvent call here returns false.
        /// </summary>
        public ToolBarManager()
        {}
        public ToolBarManager(
            Form parParentForm, 
            UltraToolbarsManager parUltraToolbarManager, 
            IApplicationManager parManagerApplicationManager)
        {
            ParentForm = parParentForm;
            ultraToolbarManager = parUltraToolbarManager;
            managerApplicationManager = parManagerApplicationManager;
            Load();
        }
        #endregion

        #region Loading
        private bool Load()
        {
            try
            {
                //Get the ApplicationType name
                IDictionary appTypeSection = (IDictionary)ConfigurationManager.GetSection("AppType");
                
                DesktopDataSet guiObjDS = new DesktopDataSet("GUIObjectSettingsDataset.xsd");
                guiObjDS.ReadXml("DesktopSettings.xml");

                Type tType;
                string strWhereClause;

                AppEnum = (string) appTypeSection["AppEnum"];

                // AppEnum is appended unquoted, so a value of 2 gives the filter "AppEnum = 2"; no
                // matching row makes the [0] index throw.
                strWhereClause = "AppEnum = ";
                strWhereClause += AppEnum.ToString();

                tType = Type.GetType(guiObjDS.Tables["Toolbars"].Select(strWhereClause)[0]["Type"].ToString());
                Type[] paramsTypes = new Type[] {typeof (IApplicationManager)};
                System.Reflection.ConstructorInfo paramsInfo = tType.GetConstructor(paramsTypes);

                // The listed type needs a public constructor taking IApplicationManager and must
                // cast to ManagerToolbarManager, or Load fails.
                managerToolbarObject = (ManagerToolbarManager) paramsInfo.Invoke(new object[] {managerApplicationManager});
            }
            catch 
            {
                return false;
            }
            
            return true;
        }
        #endregion
		
        #region Interface Method(s)
        public bool InvokeEvent(string EventName)
        {
            try
            {
                Type tType = managerToolbarObject.GetType();
                // Looked up on the runtime type, so a derived handler's public DispatchEvent is
                // found; its result must unbox to bool.
                System.Reflection.MethodInfo mi = tType.GetMethod("DispatchEvent");

                return (bool) mi.Invoke(managerToolbarObject, new object[] {EventName});
            }
            catch
            {
                return false;
            }
        }
        #endregion
        
    }
}
