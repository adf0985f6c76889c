#region USING
using System;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// Toolbar event handler named by the Toolbars row of DesktopSettings.xml. ToolBarManager
    /// creates it by reflection and hands it the tool keys that the main form does not handle
    /// itself.
    /// </summary>
    public class ManagerToolbarManager
    {
        private IApplicationManager managerApplicationManager;
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";

        #region Constructor(s)
        public ManagerToolbarManager(IApplicationManager parManagerApplicationManager)
        {
            managerApplicationManager = parManagerApplicationManager;
        }
        #endregion

        #region Properties
        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
        }

        public string LastErrorMessageSource
        {
            get { return _LastErrorMessageSource; }
        }
        #endregion

        #region Event dispatch
        /// <summary>
        /// Runs the action of one toolbar or menu tool key. Returns false for a key with no action
        /// here or when the action throws.
        /// </summary>
        public bool DispatchEvent(string EventName)
        {
            try
            {
                switch (EventName)
                {
                    case "FileExit":
                        // Closing the main form runs its shutdown.
                        managerApplicationManager.MainForm.Close();
                        return true;
                    case "TornadoImport":
                        managerApplicationManager.PopupPaneMgr.ShowImportProject();
                        return true;
                    case "TornadoExport":
                        managerApplicationManager.PopupPaneMgr.ShowExportProject(DBExportActionEnum.ExportOneOfProjectsInDatabase);
                        return true;
                    case "DatabaseMenuBackupDatabase":
                        managerApplicationManager.PopupPaneMgr.ShowBackupDatabase();
                        return true;
                    case "DeviceSearch":
                    case "TornadoSearchForNewDevices":
                        return managerApplicationManager.SearchDevice("Ethernet");
                    case "FileImportFromSCTMenu":
                        managerApplicationManager.OperationControlMgr.DisplayAllProjectsFromDevice();
                        return true;
                    case "FileImportFromCardOrFolderMenu":
                        managerApplicationManager.PopupPaneMgr.ShowProjectSelection();
                        return true;
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ManagerToolbarManager.DispatchEvent()";
                return false;
            }
        }
        #endregion
    }
}
