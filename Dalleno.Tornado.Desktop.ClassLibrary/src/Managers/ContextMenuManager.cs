/*
 * Builds Infragistics popup context menus for user controls from the menu tables in
 * DesktopSettings.xml, which the constructor loads once, and gives each menu item a translated
 * caption. GetTreeViewPopupMenuTranslationStrings must run before SetContextMenu, or the cached
 * captions stay empty strings. SetContextMenu finds the menu's MenuKey from the "Menus" table by
 * application type and menu number. On the first call for a menu it registers the popup and its
 * button tools with the toolbar manager, and on later calls it reuses the registered buttons. It
 * then attaches the menu to the control and returns false when the settings failed to load or a
 * lookup throws.
 */
using System;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Configuration;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
	/// Builds the context menus of user controls from the menu settings stored in DesktopSettings.xml
	/// and sets the translated captions of the menu items.
	/// </summary>

    public class ContextMenuManager : IContextMenuManager
    {
        /// <summary>
        /// Shared registry of tools: popup menus and button tools are stored and looked up here by
        /// string key.
        /// </summary>
        private UltraToolbarsManager toolbarManager;
        private Form ParentForm;
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Application type from the "AppType" config section, read on the first SetContextMenu
        /// call that needs it and then reused; it is placed unquoted into the DataTable filter.
        /// </summary>
        private string AppEnum;

        #region Fields

        private bool _CircuitIDSelected;
        /// <summary>
        /// Null whenever loading the settings failed; SetContextMenu checks this before anything
        /// else.
        /// </summary>
        private DesktopDataSet m_dsDesktopSetting;
        /// <summary>
        /// Holds the message of the last load failure, or the "not opened" text set by
        /// SetContextMenu.
        /// </summary>
        private string m_strLastErrorMessage = "";

        #endregion // Fields

        #region Default Constructor

        /// <summary>
        /// Leaves the settings dataset null, so every SetContextMenu call on such an instance
        /// returns false.
        /// </summary>
        public ContextMenuManager()
        {
        }
        #endregion


        #region Constructor
        public ContextMenuManager(Form parParentForm, UltraToolbarsManager parToolbarManager, IApplicationManager parManagerApplicationManager)
        {
            this.ParentForm = parParentForm;
            this.toolbarManager = parToolbarManager;
            this.managerApplicationManager = parManagerApplicationManager;
			try
			{
				// The file name is relative, so it resolves against the process's current
				// directory, not the assembly's folder.
				this.m_dsDesktopSetting = new DesktopDataSet("GUIObjectSettingsDataset.xsd");
				this.m_dsDesktopSetting.ReadXml("DesktopSettings.xml");
			}
			catch (Exception exp)
			{
				// Load errors are recorded instead of thrown, so the manager is still constructed,
				// just with no settings.
				this.m_strLastErrorMessage = exp.Message;
				this.m_dsDesktopSetting = null;
			}
        }
        #endregion

        /// <summary>
        /// Cached captions, empty until GetTreeViewPopupMenuTranslationStrings fills them.
        /// </summary>
        private string m_strEditTrace = "";
        private string m_strPasteTrace = "";
        private string m_strCopyTrace = "";
        private string m_strRenameProject = "";
        private string m_strExportToCSVFile = "";
        private string m_stCreateProject = "";
        private string m_strRenameTrace = "";
        private string m_strDeleteTrace = "";
        private string m_strDeleteProject = "";
        private string m_strViewResult = "";
        private string m_strDeleteResult = "";
        private string m_strDeleteResults = "";
        private string m_strCreateReport = "";

    	public void GetTreeViewPopupMenuTranslationStrings()
        {
            // Initialize some variables

            m_strEditTrace = managerApplicationManager.LangTranslation.GetText("MegEditTrace");
            m_strPasteTrace = managerApplicationManager.LangTranslation.GetText("MegPasteTrace");
            m_strCopyTrace = managerApplicationManager.LangTranslation.GetText("MegCopyTrace");
            m_strRenameProject = managerApplicationManager.LangTranslation.GetText("MegRenameProject");
            m_strExportToCSVFile = managerApplicationManager.LangTranslation.GetText("MegExportToCSVFile");
            m_stCreateProject = managerApplicationManager.LangTranslation.GetText("MegCreateProject");
            m_strRenameTrace = managerApplicationManager.LangTranslation.GetText("MegRenameTrace");
            m_strDeleteTrace = managerApplicationManager.LangTranslation.GetText("MegDeleteTrace");
            m_strDeleteProject = managerApplicationManager.LangTranslation.GetText("MegDeleteProject");
            m_strViewResult = managerApplicationManager.LangTranslation.GetText("MegViewResult");
            m_strDeleteResult = managerApplicationManager.LangTranslation.GetText("MegDeleteResult");
            m_strDeleteResults = managerApplicationManager.LangTranslation.GetText("MegDeleteResults");
            m_strCreateReport = managerApplicationManager.LangTranslation.GetText("MegCreateReport");
        }

        /// <summary>
        /// Returns true when the menu was attached or detached, and false on missing settings or
        /// any exception outside the item loop.
        /// </summary>
        public bool SetContextMenu(UserControl UserControl, int ContextMenuEnum)
        {
        	if (m_dsDesktopSetting == null)
            {
                m_strLastErrorMessage = "DesktopSetting.xml was not opened successfully";
                return false;
            }

            try
			{
				// A menu number of -1 detaches any context menu by assigning an empty key.
				if (ContextMenuEnum == -1)
				{
					toolbarManager.SetContextMenuUltra(UserControl, "");
					return true;
				}

                // Retrieve App enumeration
                if (AppEnum == null)
                {
                    // If the section or its "AppEnum" entry is missing, the lookup or the later
                    // AppEnum.ToString() throws, and the outer catch returns false.
                    System.Collections.IDictionary tmpConfigTable = (System.Collections.IDictionary)ConfigurationManager.GetSection("AppType");

                    AppEnum  = (string)tmpConfigTable["AppEnum"];
                }

                string MenuKey;
                string Key;
                string strFilter;
                // For example, AppEnum "3" and ContextMenuEnum 5 give the filter "AppEnum = 3 and
                // MenuEnum = 5".
                strFilter = "AppEnum = ";
                strFilter += AppEnum.ToString();
                strFilter += " and MenuEnum = ";
                strFilter += ContextMenuEnum.ToString();
                // Only the first matching row is used; if none matches, indexing [0] throws and
                // the method returns false.
                MenuKey = m_dsDesktopSetting.Tables["Menus"].Select(strFilter)[0]["MenuKey"].ToString();

                // Same example gives "Key-3-5", one popup tool per application and menu pair.
                Key = "Key-";
                Key += AppEnum.ToString();
                Key += "-";
                Key += ContextMenuEnum.ToString();

				PopupMenuTool contextMenu = new PopupMenuTool(Key);
				bool  bCreated = false;
				// The button tools are created only when the popup key is new; otherwise the
				// existing ones are looked up instead.
				if (!toolbarManager.Tools.Exists(Key))
				{
					toolbarManager.Tools.Add(contextMenu);
					bCreated = true;
				}

                string strFilter2;

                // MenuKey is inserted unquoted, so the filter compares it as written in the
                // settings row.
                strFilter2 = "MenuKey = ";
                strFilter2 += MenuKey;

                DataRow[] rowArray;

                try
                {
                    rowArray = m_dsDesktopSetting.Tables["MenuItems"].Select(strFilter2);
                    ButtonTool buttonTool;
                    string strKeyName;
                    string strGUIName;

                    foreach(DataRow row in rowArray)
                    {
        					if (bCreated)
				    		{
            				    // Each row's InfragisticsKeyName becomes the button tool's key in
            				    // the toolbar manager.
            				    buttonTool = new ButtonTool(row["InfragisticsKeyName"].ToString());
            					toolbarManager.Tools.Add(buttonTool);
				    		}
							else
							{
				        		strKeyName = row["InfragisticsKeyName"].ToString();
				        		// Relies on the button having been registered under this key by an
				        		// earlier call; the cast throws if the tool there is not a
				        		// ButtonTool.
				        		buttonTool = (ButtonTool)toolbarManager.Tools[strKeyName];
							}


                        contextMenu.Tools.Add(buttonTool);
                        strGUIName = row["GUIName"].ToString();
                        // The untranslated GUIName is kept in the Tag and selects the caption
                        // below; a GUIName matching none of the cases keeps its current caption.
                        buttonTool.SharedProps.Tag = strGUIName;

                        if ((string)buttonTool.SharedProps.Tag == "Edit Trace")
                        	buttonTool.SharedProps.Caption = m_strEditTrace;
                        else if ((string)buttonTool.SharedProps.Tag == "Paste Trace")
                        {
                            buttonTool.SharedProps.Caption = m_strPasteTrace;

                            // Paste is enabled only while the trace manager holds a non-empty
                            // copied trace key, so it is re-evaluated on every SetContextMenu
                            // call.
                            if (managerApplicationManager.TDRTraceMgr.CopiedTraceKey == "")
                                buttonTool.SharedProps.Enabled = false;
                            else
                                buttonTool.SharedProps.Enabled = true;
                        }
                        else if ((string)buttonTool.SharedProps.Tag == "Copy Trace")
                            buttonTool.SharedProps.Caption = m_strCopyTrace;
                        else if ((string)buttonTool.SharedProps.Tag == "Rename Project")
                            buttonTool.SharedProps.Caption = m_strRenameProject;
                        else if ((string)buttonTool.SharedProps.Tag == "Export To CSV File" || (string)buttonTool.SharedProps.Tag == "Export To CSV Files")
                            buttonTool.SharedProps.Caption = m_strExportToCSVFile;
                        else if ((string)buttonTool.SharedProps.Tag == "Create Project")
                            buttonTool.SharedProps.Caption = m_stCreateProject;
                        else if ((string)buttonTool.SharedProps.Tag == "Rename Trace")
                            buttonTool.SharedProps.Caption = m_strRenameTrace;
                        else if ((string)buttonTool.SharedProps.Tag == "Delete Trace")
                            buttonTool.SharedProps.Caption = m_strDeleteTrace;
                        else if ((string)buttonTool.SharedProps.Tag == "View Project Results")
                            buttonTool.SharedProps.Caption = managerApplicationManager.LangTranslation.GetText("MegViewProjectResults");
                        else if ((string)buttonTool.SharedProps.Tag == "Delete Project")
                            buttonTool.SharedProps.Caption = m_strDeleteProject;
                        else if ((string)buttonTool.SharedProps.Tag == "View Result")
                            buttonTool.SharedProps.Caption = m_strViewResult;
                        else if ((string)buttonTool.SharedProps.Tag == "Delete Result")
                            buttonTool.SharedProps.Caption = m_strDeleteResult;
                        else if ((string)buttonTool.SharedProps.Tag == "Delete Results")
                            buttonTool.SharedProps.Caption = m_strDeleteResults;
                        else if ((string)buttonTool.SharedProps.Tag == "Create Report")
                            buttonTool.SharedProps.Caption = m_strCreateReport;
                    }
                }
                catch(Exception exp)
                {
                    // A failure while filling items is absorbed here, so the menu is still
                    // attached below with whatever items were added.
                    string strMessage;

                    strMessage = exp.Message;
                }

                toolbarManager.SetContextMenuUltra(UserControl, Key);
            }
            catch (Exception exp)
            {
                string strMessage;

                strMessage = exp.Message;
                // Errors here are not copied to the last error message.
                return false;
            }

            return true;
		}


        #region Circuit IDs


        public bool CircuitIDSelected
        {
            get
            {
                return _CircuitIDSelected;
            }
            set
            {
                _CircuitIDSelected = value;
            }
        }
        #endregion // Circuit IDs


    }
}
