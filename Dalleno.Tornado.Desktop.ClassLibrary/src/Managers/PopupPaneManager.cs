/*
 * Opens the application's modal popups: most methods build a panel by reflection from a class name
 * under the ManagerPanes namespace, pass the shared IApplicationManager and any item to its
 * constructor, and dock it into a new Form, while others construct a dedicated form directly. That
 * manager, set by the two-argument constructor and null with the parameterless one, supplies
 * translated text, the main window icon, data source details and sub-managers. Most bool-returning
 * methods catch exceptions and record a message and a source label for LastErrorMessage and
 * LastErrorMessageSource. File dialogs split chosen paths into folder and name for
 * OperationControlMgr, and ShowUpdate routes device transfers.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
    using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
    using Dalleno.Tornado.Common.DataAccess;
    using ICSharpCode.SharpZipLib;
    using ICSharpCode.SharpZipLib.Zip;

    ///<summary>
    ///The popup pane manager class 
    ///</summary>
    public class PopupPaneManager : IPopupPaneManager
    {
        private const string TransparentIconPath = "transparent.ico";
        /// <summary>
        /// Message of the most recent exception caught by a Show method. It is assigned only inside
        /// catch blocks and is never cleared after a success, so it can still hold a message from
        /// an earlier call; read it only right after a method has reported failure.
        /// </summary>
        private string _LastErrorMessage;
        /// <summary>
        /// Label of the method whose catch block last ran, set alongside _LastErrorMessage in the
        /// bool-returning methods. ShowImportProject, ShowImportDatabase, ShowExportProject and
        /// ShowMergeProject store only the message, so after one of them fails this label still
        /// names whichever earlier method failed, or is null if none did.
        /// </summary>
        private string _LastErrorMessageSource;
        /// <summary>
        /// The application manager shared with every popup: it is handed to each panel or form
        /// constructor and read here for translations, the main form icon, CurrentCircuitID,
        /// DataSourceInfo, ReportWindow and the operation, XML and TDR sub-managers. The
        /// parameterless constructor leaves it null, and each method that reads it would then
        /// throw, which the try-wrapped methods turn into a false return.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        private Form ParentForm;
        
        /// <summary>Initializes a new instance of the PopupPaneManager class.</summary>
        public PopupPaneManager()
        {
        }

        /// <summary>Initializes a new instance of the PopupPaneManager class.</summary>
        /// <param name="parParentForm">The par Parent Form to be set</param>
        /// <param name="parManagerApplicationManager">The par Manager Application Manager to be set</param>
        public PopupPaneManager(Form parParentForm, IApplicationManager parManagerApplicationManager)
        {
            // Both references are kept exactly as passed, with no null checks, so a null manager
            // only surfaces when a Show method first dereferences it.
            ParentForm = parParentForm;
            managerApplicationManager = parManagerApplicationManager;
        }

        /// <summary>
        /// This function outputs the result details.
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool ShowResultDetails()
        {
            // Everything from the type lookup to the dialog closing runs inside this try, so a
            // pane class that cannot be found, a constructor that cannot be matched, a failing
            // constructor or an error while the dialog is open all end in the catch and a false
            // return instead of an exception reaching the caller.
            try
            {
                // Type.GetType with an assembly-qualified name returns null when the type or its
                // assembly cannot be found, so the following GetConstructor call would throw a
                // NullReferenceException and land in the catch.
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetails, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[1];
                constructorParameters[0] = typeof(IApplicationManager);
                // GetConstructor looks for a public instance constructor whose parameter list is
                // exactly one IApplicationManager; a pane with only other constructors yields null
                // here, and the Invoke below then throws.
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                // Invoking the constructor runs the pane's own setup with the shared manager; the
                // cast throws InvalidCastException if the resolved type is not a UserControl,
                // which the catch also turns into false.
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

                // A new host form is created on every call, so each details popup is independent
                // of any shown earlier.
                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(835, 550);
                // The caption joins the translated text for the key and the manager's current
                // circuit ID with a colon and a space; for example, if GetText returns "T" and
                // CurrentCircuitID is 7, the caption reads "T: 7". The ID is read once here, so
                // the caption does not follow later changes to it.
                PopupForm.Text = managerApplicationManager.LangTranslation.GetText("MegDetailsForResult") + ": " + managerApplicationManager.CurrentCircuitID;
                // A sizable border with both maximize and minimize buttons lets the user enlarge
                // the 835 by 550 window; the docked pane then grows with it.
                PopupForm.FormBorderStyle = FormBorderStyle.Sizable;
                PopupForm.MaximizeBox = true;
                PopupForm.MinimizeBox = true;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                // Kept out of the taskbar so only the main window appears there while this modal
                // popup is open.
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                // The pane is added to the form before being docked; with DockStyle.Fill it covers
                // the whole client area, including after the user resizes the window.
                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                // ShowDialog blocks until the popup closes; its DialogResult is discarded, so the
                // method returns true whether the user pressed OK, Cancel or the close button.
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowResultDetails";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function outputs the result details.
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool ShowFOResultDetails()
        {
            try
            {
                // Same steps, size and caption as ShowResultDetails; only the pane type differs,
                // so the two popups look alike but host different panes.
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.FOResultDetails, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[1];
                constructorParameters[0] = typeof(IApplicationManager);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(835, 550);
                PopupForm.Text = managerApplicationManager.LangTranslation.GetText("MegDetailsForResult") + ": " + managerApplicationManager.CurrentCircuitID;
                PopupForm.FormBorderStyle = FormBorderStyle.Sizable;
                PopupForm.MaximizeBox = true;
                PopupForm.MinimizeBox = true;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                 PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowResultDetails";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function outputs the certifier information.
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool ShowCertifierInfo()
        {
            // Certifier information is shown in a fixed-size 559 by 400 dialog with an empty
            // caption; failures are reported through the catch as false.
            try
            {
                // Get the information about the constructor of the Certifier class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.CertifierInfo, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[1];
                constructorParameters[0] = typeof(IApplicationManager);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 400);
                // An empty caption with ControlBox true still leaves the close button on the title
                // bar.
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                // FixedDialog together with disabled maximize and minimize keeps the popup at
                // exactly the size set above.
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                // The dialog result is ignored here as well, so any normal close counts as
                // success.
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowCertifierInfo";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <returns>The Last Error Message</returns>
        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        /// <summary>
        /// Gets the last error message source.
        /// </summary>
        /// <returns>The Last Error Message Source</returns>
        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        /// <summary>
        /// This function outputs the client information.
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool ShowClientInfo()
        {
            // Client information uses the same fixed-dialog pattern as ShowCertifierInfo but a
            // larger 700 by 500 window.
            try
            {
                // Get the information about the constructor of the ClientInfo class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ClientInfo, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[1];
                constructorParameters[0] = typeof(IApplicationManager);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(700, 500);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowClientInfo";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Show the Manufacturer edit or add screen
        /// </summary>
        /// <param name="AddEdit">Is this add or edit</param>
        /// <param name="Manufacturer">Manufacturer to edit</param>
        /// <returns>True if success</returns>
        public bool ShowManufacturerEditOrAdd(ItemAddEdit AddEdit, CableManufacturer Manufacturer)
        {
            // Starts false so that only a dialog that actually closed without Cancel can turn the
            // result true.
            bool retval = false;
            try
            {
                // Get the information about the constructor of the Manufacturer class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.Manufacturer, Dalleno.Tornado.Desktop.ClassLibrary");
                // Constructor lookup is by exact declared types, so the order IApplicationManager,
                // CableManufacturer, ItemAddEdit must match both the pane's constructor and the
                // argument array below; this order differs from the method's own parameter order,
                // which puts AddEdit first.
                Type[] constructorParameters = new Type[3];
                constructorParameters[0] = typeof(IApplicationManager);
                constructorParameters[1] = typeof(CableManufacturer);
                constructorParameters[2] = typeof(ItemAddEdit);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                // Because the constructor was chosen by declared types, a null Manufacturer still
                // reaches the pane unchanged; the array order mirrors the type array above.
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, Manufacturer, AddEdit });

                Form PopupForm = new Form();
                // At 464 by 224 this is the smallest popup size used in the class.
                PopupForm.Size = new System.Drawing.Size(464, 224);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                // Only DialogResult.Cancel counts as failure here; closing with the title-bar
                // button also yields Cancel, while any other result, such as OK, Yes or Abort,
                // returns true. ShowCableEditOrAdd uses the stricter rule of requiring OK.
                if (PopupForm.ShowDialog() == DialogResult.Cancel)
                {
                    retval = false;
                }
                else
                {
                    retval = true;
                }
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowClientEditOrAdd";
                // The catch also forces false, so a caller cannot tell a cancelled edit from a
                // failure without comparing LastErrorMessage, which changes only on failure.
                retval = false;
            }

            return retval;
        }
        /// <summary>
        /// Show the edit or add screen
        /// </summary>
        /// <param name="AddEdit">Is this add or edit</param>
        /// <param name="client">Client to edit</param>
        /// <returns>True if success</returns>
        public bool ShowClientEditOrAdd(ItemAddEdit AddEdit, Client client)
        {
            // Same Cancel-only rule as the manufacturer popup, written with early returns: Cancel
            // or an exception gives false, and every other dialog result falls through to true.
            try
            {
                // Get the information about the constructor of the ClientEdit class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ClientEdit, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[3];
                constructorParameters[0] = typeof(IApplicationManager);
                // Declared types must match the ClientEdit constructor exactly, and the argument
                // array below follows the same order: manager, client, then mode.
                constructorParameters[1] = typeof(Client);
                constructorParameters[2] = typeof(ItemAddEdit);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, client, AddEdit });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 400);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                if (PopupForm.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowClientEditOrAdd";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Show the edit or add screen
        /// </summary>
        /// <param name="AddEdit">Is this add or edit</param>
        /// <param name="CableData">Cable type data</param>
        /// <returns>True if success</returns>
        public bool ShowCableEditOrAdd(ItemAddEdit AddEdit, Cable CableData)
        {
            // The wait cursor is set before the reflection and pane construction so the user sees
            // activity while the pane loads.
            Cursor.Current = Cursors.WaitCursor;
            DialogResult parent;
            bool retval;
            try
            {
                // Get the information about the constructor of the CableItem class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.CableItem, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[3];
                constructorParameters[0] = typeof(IApplicationManager);
                constructorParameters[1] = typeof(Cable);
                constructorParameters[2] = typeof(ItemAddEdit);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, CableData, AddEdit });

                Form PopupForm = new Form();

                // Cable items share the 559 by 340 fixed size also used by the limit line and
                // wizard popups.
                PopupForm.Size = new System.Drawing.Size(559, 340);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                parent = PopupForm.ShowDialog();
                // Unlike the manufacturer and client popups, only an explicit OK counts as
                // success; Cancel, the close button or any other result returns false.
                if (parent == DialogResult.OK)
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowCableEditOrAdd";
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Show the edit or add screen
        /// </summary>
        /// <param name="AutoTestItemTable">AutoTest graph items table</param>
        /// <param name="AddOrEdit">Is this add or edit</param>
        /// <param name="AutoTestToLoad">Which AutoTests to load</param>
        /// <returns>True if success</returns>
        public bool ShowAutoTestEditOrAdd(ref DataTable AutoTestItemTable, ItemAddEdit AddOrEdit, ListAllOr AutoTestToLoad)
        {
            // The AutoTest editor is a dedicated form rather than a reflected pane, so it is
            // constructed directly and its size comes from the form itself.
            Cursor.Current = Cursors.WaitCursor;
            bool retVal;
            try
            {
                // AutoTestItemTable is passed by reference only to the form's constructor, so the
                // caller's variable can be replaced only while that constructor runs; any later
                // edits reach the caller only by changing the same DataTable object.
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.AutoTestItem AutoTestItem = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.AutoTestItem(managerApplicationManager, ref AutoTestItemTable, AddOrEdit, AutoTestToLoad);

                AutoTestItem.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dia = AutoTestItem.ShowDialog();
                // Only OK counts as success, the same rule as ShowCableEditOrAdd.
                if (dia == DialogResult.OK)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowCableEditOrAdd";
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// This function loads the AutoTest List.
        /// </summary>
        /// <param name="HowMuchToLoad">this is an enum that states how much AutoTest Item record to load.</param>
        /// <returns>True if success</returns>
        public bool ShowAutoTestList(ListAllOr HowMuchToLoad)
        {
            try
            {
                // The AutoTest list is likewise a dedicated form, taking the manager and the
                // ListAllOr choice of how many records to load.
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.AutoTestList AutoTestList = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.AutoTestList(managerApplicationManager, HowMuchToLoad);

                AutoTestList.StartPosition = FormStartPosition.CenterScreen;
                // Its dialog result is ignored, so any normal close returns true.
                AutoTestList.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowAutoTestList";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function loads the cable list.
        /// </summary>
        /// <param name="HowMuchToLoad">this is an enum that states how much cable record to load.</param>
        /// <returns>True if success</returns>
        public bool ShowCableList(ListAllOr HowMuchToLoad)
        {
            try
            {
                // Get the information about the constructor of the CableList class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.CableList, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[2];
                constructorParameters[0] = typeof(IApplicationManager);
                constructorParameters[1] = typeof(ListAllOr);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, HowMuchToLoad });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 340);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                // Unlike the other list popup, ShowLimitLinesList, the cable list is resizable and
                // can be maximized, while minimizing stays disabled.
                PopupForm.FormBorderStyle = FormBorderStyle.Sizable;
                PopupForm.MaximizeBox = true;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowCableList";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function loads the tp limit line list.
        /// </summary>
        /// <param name="HowMuchToLoad">this is an enum that states how much to load.</param>
        /// <returns>True if success</returns>
        public bool ShowLimitLinesList(ListAllOr HowMuchToLoad)
        {
            try
            {
                // Get the information about the constructor of the LimitLinelist class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.LimitLineList, Dalleno.Tornado.Desktop.ClassLibrary");
                // The limit line list uses the same constructor shape as the cable list, manager
                // plus ListAllOr, but a fixed-size dialog.
                Type[] constructorParameters = new Type[2];
                constructorParameters[0] = typeof(IApplicationManager);
                constructorParameters[1] = typeof(ListAllOr);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, HowMuchToLoad });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 340);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowLimitLinesList";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function displays the tp limit line information
        /// </summary>
        /// <param name="LimitLine">An instance of TwistedPairLimit</param>
        /// <returns>True if Successful</returns>
        public bool ShowLimitLineItem(TwistedPairLimit LimitLine)
        {
            try
            {
                // Get the information about the constructor of the LimitLineItem class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.LimitLineItem, Dalleno.Tornado.Desktop.ClassLibrary");
                // The pane is built around the given TwistedPairLimit; a null argument is passed
                // through unchanged because the constructor was matched on declared types, not on
                // the argument.
                Type[] constructorParameters = new Type[2];
                constructorParameters[0] = typeof(IApplicationManager);
                constructorParameters[1] = typeof(TwistedPairLimit);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager, LimitLine });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 340);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowLimitLineItem";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function displays the report window
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool ShowReport()
        {
            try
            {
                // The manager holds a single report pane reference: when none is stored a new
                // report window is opened, otherwise the stored pane is refreshed instead of
                // opening a second window.
                if (managerApplicationManager.ReportWindow == null)
                {
                    Dalleno.Tornado.Desktop.ClassLibrary.Forms.DisplayReport PopupForm = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DisplayReport(managerApplicationManager);
                    PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                    PopupForm.StartPosition = FormStartPosition.CenterScreen;
                    // Show is modeless, so it returns at once and the report window stays open
                    // alongside the main window after this method returns true.
                    PopupForm.Show();
                    // The pane is stored on the manager before ReportInitialize runs, so even if
                    // initialization throws and the method returns false, later calls take the
                    // refresh branch for this window. Nothing in this class sets ReportWindow back
                    // to null.
                    managerApplicationManager.ReportWindow = PopupForm.ViewReport;
                    PopupForm.ViewReport.ReportInitialize();
                }
                else
                {
                    // The cast goes through object so it compiles whatever ReportWindow's declared
                    // type is; at run time it throws InvalidCastException unless the stored pane
                    // is a ViewReports, and the catch then returns false.
                    Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ViewReports ViewReport = (Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ViewReports)(object)managerApplicationManager.ReportWindow;
                    ViewReport.UpdateWindow();
                }
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.ShowLimitLineItem";
                return false;
            }
            
            return true;

        }

        /// <summary>
        /// This function create a new limit line
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool CreateNewLimitLine()
        {
            // The limit line wizard pane is shown modally in the common 559 by 340 fixed dialog;
            // the wizard's outcome is not read, so the method returns true whenever the dialog
            // closes normally.
            try
            {
                // Get the information about the constructor of the LimitLineWizard class
                Type modifyType = Type.GetType("Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.LimitLineWizard, Dalleno.Tornado.Desktop.ClassLibrary");
                Type[] constructorParameters = new Type[1];
                constructorParameters[0] = typeof(IApplicationManager);
                System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

                // Invoke that constructor to get the instance
                System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
                UserControl oPopupPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

                Form PopupForm = new Form();
                PopupForm.Size = new System.Drawing.Size(559, 340);
                PopupForm.Text = "";
                PopupForm.ControlBox = true;
                PopupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PopupForm.MaximizeBox = false;
                PopupForm.MinimizeBox = false;
                PopupForm.Icon = managerApplicationManager.MainForm.Icon;
                PopupForm.ShowInTaskbar = false;
                PopupForm.StartPosition = FormStartPosition.CenterScreen;

                PopupForm.Controls.Add(oPopupPane);
                oPopupPane.Dock = DockStyle.Fill;
                PopupForm.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
                _LastErrorMessageSource = "PopupPaneManager.CreateNewLimitLine";
                return false;
            }

            return true;
        }

        /// <summary>
        /// This function creates a new project
        /// </summary>
        /// <returns>True if Successful</returns>
        public bool CreateNewProject()
        {
            // Starts and stays true: the CreateNewProject form's dialog result is ignored, and
            // with no try block any exception from building or showing the form reaches the caller
            // rather than LastErrorMessage.
            bool retval = true;
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateNewProject CreateNewProject = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateNewProject(managerApplicationManager);
            CreateNewProject.StartPosition = FormStartPosition.CenterScreen;
            CreateNewProject.ShowDialog();
            return retval;
        }

        /// <summary>
        /// This function brings up the form to show results to be uploaded from the handheld
        /// </summary>
        public void ShowUploadSCTResult()
        {
            //show the upload dialog
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.UploadSCTResult oUploadSCTResult = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.UploadSCTResult(managerApplicationManager);

            // The same upload form is also built directly by ShowLoadTDRResult, and
            // ShowProjectSelection reaches this method through the manager's PopupPaneMgr after
            // reading project names.
            oUploadSCTResult.StartPosition = FormStartPosition.CenterScreen;
            oUploadSCTResult.ShowDialog();
        }

        /// <summary>
        /// This function loads the TDR traces result from the instrument
        /// </summary>
        public void ShowLoadTDRResult()
        {
            // The whole sequence depends on the USB port opening; if OpenComPortEx returns false
            // the method returns without any message or error record.
            if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.OpenComPortEx() == true)
            {
                // After initialization the data event is reset, so a signal left over from an
                // earlier exchange cannot end the wait below early.
                managerApplicationManager.TDRTraceMgr.TraceUSBMgr.Initialize();

                managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceDataEvent.Reset();
                // Waits at most 5000 milliseconds, that is five seconds; the return value is
                // ignored, so a timeout and a signal are told apart only by the TDRResponded flag
                // checked next.
                managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TraceDataEvent.WaitOne(5000);

                if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TDRResponded == true)
                {
                    // The flag is cleared as soon as it is seen, so the next call starts from
                    // false and needs a fresh response.
                    managerApplicationManager.TDRTraceMgr.TraceUSBMgr.TDRResponded = false;

                    // The upload form opens only when the device both responded and finished GUID
                    // assignment; in any other case the method ends silently.
                    if (managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GUIDAssignmentFinished == true)
                    {
                        // Cleared before use for the same reason as TDRResponded, so each load
                        // needs a fresh completion.
                        managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GUIDAssignmentFinished = false;
                        //collect TDR USB data
                        managerApplicationManager.TDRTraceMgr.TraceUSBMgr.GetMemoryLocationsOfTraces();

                        //show the upload dialog
                        Dalleno.Tornado.Desktop.ClassLibrary.Forms.UploadSCTResult oUploadSCTResult = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.UploadSCTResult(managerApplicationManager);

                        // Shown only after GetMemoryLocationsOfTraces has returned, so the form
                        // opens once trace collection has run.
                        oUploadSCTResult.StartPosition = FormStartPosition.CenterScreen;
                        oUploadSCTResult.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Show the open database dialog for Version 4.0
        /// </summary>
        public void ShowOpenDatabaseDialog()
        {
            string dbName;
            string dbPath;
            string strFile;
            string strName;
            OpenFileDialog oFrm = new OpenFileDialog();
            // The dialog starts at the C drive root and lists only .vdb4 files; RestoreDirectory
            // puts the process working directory back after it closes.
            oFrm.InitialDirectory = @"C:\";
            oFrm.Filter = "Files (*.vdb4)|*.vdb4";
            oFrm.RestoreDirectory = true;
            oFrm.Title = managerApplicationManager.LangTranslation.GetText("MegOpen");
            if (oFrm.ShowDialog() == DialogResult.OK)
            {
                strFile = oFrm.FileName;
                // The chosen path is split at the last separator into folder and file name, then
                // the name at its last dot. For example, C:\Data\Site.vdb4 gives index 7, dbPath
                // C:\Data and strName Site.vdb4, then index 4 and dbName Site. A file at the drive
                // root, C:\Site.vdb4, yields dbPath C: with no trailing separator.
                int index = strFile.LastIndexOf(Path.DirectorySeparatorChar);
                dbPath = strFile.Substring(0, index);
                strName = strFile.Substring(index + 1);
                // Using the last dot keeps earlier dots in the name, so Site.v2.vdb4 gives dbName
                // Site.v2. A name with no dot would give index -1, and the Substring below would
                // throw, with no catch in this method.
                index = strName.LastIndexOf(".");
                dbName = strName.Substring(0, index);
                // the same database is selected again
                if (dbName == managerApplicationManager.DataSourceInfo.Database && dbPath == managerApplicationManager.DataSourceInfo.DatabasePath)
                    return;
                // The same-database check above compares strings case-sensitively, so choosing the
                // current database with different letter case still reopens it; otherwise the
                // folder and bare name go to OpenDatabase.
                managerApplicationManager.OperationControlMgr.OpenDatabase(dbPath, dbName);
            }
        }

        /// <summary>
        /// Show the create new database dialog for database version 4.0
        /// </summary>
        /// <returns>The dialog result</returns>
        public DialogResult ShowCreateDatabase()
        {
            string dataPath;
            string dbName;
            string dbFolder;
            string[] strFiles;
            int index;
            DialogResult rc;

            SaveFileDialog oFormCreate = new SaveFileDialog();
            oFormCreate.Title = managerApplicationManager.LangTranslation.GetText("MegCreateDatabase");
            oFormCreate.InitialDirectory = managerApplicationManager.DefaultSQLDataPath();
            // Overwrite prompting is off because existence is checked by hand below, against the
            // typed name plus .vdb4 rather than the exact name the dialog returns.
            oFormCreate.OverwritePrompt = false;
            oFormCreate.RestoreDirectory = true;

            // The dialog reopens until the user either cancels, which returns that result at once
            // without creating anything, or picks a name with no matching .vdb4 file in the chosen
            // folder.
            do
            {
                rc = oFormCreate.ShowDialog();
                if (rc != DialogResult.OK)
                    return rc;
                index = oFormCreate.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                // The typed name is used whole as the database name. For example, C:\Data\Site
                // gives dbName Site, dataPath C:\Data and a search for Site.vdb4 in C:\Data.
                dbName = oFormCreate.FileName.Substring(index + 1);
                dataPath = oFormCreate.FileName.Substring(0, index);
                strFiles = Directory.GetFiles(dataPath, dbName + ".vdb4");

                // Any match counts as a clash: the user is told to choose another folder and the
                // file name box is cleared before the dialog reopens.
                if (strFiles.Length <= 0)
                    break;
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectDifferentFolder"));
                oFormCreate.FileName = "";
            } while (true);

            // Makes the data path end in a folder named after the database. With dataPath C:\Data
            // and dbName Site the last segment Data differs, so dataPath becomes the full choice
            // C:\Data\Site; with dataPath C:\Data\Site the segment already equals Site and the
            // path is kept.
            index = dataPath.LastIndexOf(Path.DirectorySeparatorChar);
            dbFolder = dataPath.Substring(index + 1);
            if (dbFolder != dbName)
                dataPath = oFormCreate.FileName;
            // Only the folder and bare name are passed on; the creation itself happens in
            // OperationControlMgr.CreateNewFile.
            managerApplicationManager.OperationControlMgr.CreateNewFile(dataPath, dbName);
            // Always DialogResult.OK at this point, since every other result returned inside the
            // loop.
            return rc;
        }

        /// <summary>
        /// Show the create new database dialog for Version 4.0 and up
        /// </summary>
        /// <returns>The dialog result</returns>
        public DialogResult ShowCreateDatabase2()
        {
            // Same dialog loop, clash check and folder rule as ShowCreateDatabase; the two methods
            // differ only in the creation call at the end.
            string dataPath;
            string dbName;
            string dbFolder;
            string[] strFiles;
            int index;
            DialogResult rc;

            SaveFileDialog oFormCreate = new SaveFileDialog();
            oFormCreate.Title = managerApplicationManager.LangTranslation.GetText("MegCreateDatabase");
            oFormCreate.InitialDirectory = managerApplicationManager.DefaultSQLDataPath();
            oFormCreate.OverwritePrompt = false;
            oFormCreate.RestoreDirectory = true;

            do
            {
                rc = oFormCreate.ShowDialog();
                if (rc != DialogResult.OK)
                    return rc;
                index = oFormCreate.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                dbName = oFormCreate.FileName.Substring(index + 1);
                dataPath = oFormCreate.FileName.Substring(0, index);
                strFiles = Directory.GetFiles(dataPath, dbName + ".vdb4");

                if (strFiles.Length <= 0)
                    break;
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSelectDifferentFolder"));
                oFormCreate.FileName = "";
            } while (true);

            index = dataPath.LastIndexOf(Path.DirectorySeparatorChar);
            dbFolder = dataPath.Substring(index + 1);
            if (dbFolder != dbName)
                dataPath = oFormCreate.FileName;
            // CreateNewFile2 is the only call that differs from ShowCreateDatabase, so any change
            // to the path handling above has to be made in both methods.
            managerApplicationManager.OperationControlMgr.CreateNewFile2(dataPath, dbName);
            return rc;
        }

        /// <summary>
        /// Show the open database dialog for Version 4.X
        /// </summary>
        /// <returns>The dialog result</returns>
        public DialogResult ShowOpenDatabase()
        {
            // The OpenDatabase pane is hosted through ShowDatabaseDialog at 520 by 470; with no
            // try block, any failure to find or construct it reaches the caller as an exception.
            return ShowDatabaseDialog("OpenDatabase", "Open Database", 520, 470);
        }

        /// <summary>
        /// Set up the form
        /// </summary>
        /// <param name="TheForm">Reference to a form</param>
        /// <param name="Title">Title for the form</param>
        /// <param name="Width">Width of the form</param>
        /// <param name="Height">Height of the form</param>
        private void SetupForm(ref System.Windows.Forms.Form TheForm, string Title, int Width, int Height)
        {
            // Applies the fixed-dialog settings that the inline popups set by hand: given size,
            // close button only, no resizing, the main form's icon, no taskbar entry and
            // screen-centred placement.
            TheForm.Size = new System.Drawing.Size(Width, Height);
            TheForm.ControlBox = true;
            TheForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            TheForm.MaximizeBox = false;
            TheForm.MinimizeBox = false;
            TheForm.Icon = managerApplicationManager.MainForm.Icon;
            TheForm.ShowInTaskbar = false;
            TheForm.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Show a user control in a dialog
        /// </summary>
        /// <param name="ClassName">The class name of the dialog</param>
        /// <param name="Title">The dialog title</param>
        /// <param name="Width">The dialog width in pixels</param>
        /// <param name="Height">The dilaog height in pixels</param>
        /// <returns>The dialog result</returns>
        private DialogResult ShowDialog(string ClassName, string Title, int Width, int Height)
        {
            // The initial OK is always overwritten by the real dialog result below. There is no
            // try block, so unlike the bool-returning methods a type or constructor that cannot be
            // found surfaces to the caller as an exception.
            DialogResult retVal = DialogResult.OK;

            // The class name is joined into an assembly-qualified name. For example,
            // "UserControls.ResultGraphic" becomes
            // "Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.ResultGraphic,
            // Dalleno.Tornado.Desktop.ClassLibrary".
            string popupType = "Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes." + ClassName + ", Dalleno.Tornado.Desktop.ClassLibrary";
            // Returns null for an unknown class name, which makes the GetConstructor call below
            // throw NullReferenceException.
            Type modifyType = Type.GetType(popupType);
            Type[] constructorParameters = new Type[1];
            constructorParameters[0] = typeof(IApplicationManager);
            System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

            // Invoke that constructor to get the instance
            System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
            UserControl popUpPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

            Form oPopUpForm = new Form();
            // SetupForm applies the shared size, border, icon and placement before the pane is
            // added.
            SetupForm(ref oPopUpForm, Title, Width, Height);

            oPopUpForm.Controls.Add(popUpPane);
            popUpPane.Dock = DockStyle.Fill;

            // Returns whatever result the popup closed with, so the caller decides how to treat
            // OK, Cancel or the close button.
            retVal = oPopUpForm.ShowDialog();
            return retVal;
        }

        /// <summary>
        /// Show a user control in a dialog
        /// </summary>
        /// <param name="ClassName">The class name of the dialog</param>
        /// <param name="Title">The dialog title</param>
        /// <param name="Width">The dialog width in pixels</param>
        /// <param name="Height">The dilaog height in pixels</param>
        /// <returns>The dialog result</returns>
        private DialogResult ShowDatabaseDialog(string ClassName, string Title, int Width, int Height)
        {
            // Builds the pane name, constructor and host form exactly as ShowDialog does; the
            // database popups go through this copy and the result graphic through ShowDialog.
            DialogResult retVal = DialogResult.OK;

            string popupType = "Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes." + ClassName + ", Dalleno.Tornado.Desktop.ClassLibrary";
            Type modifyType = Type.GetType(popupType);
            Type[] constructorParameters = new Type[1];
            constructorParameters[0] = typeof(IApplicationManager);
            System.Reflection.ConstructorInfo theConstructor = modifyType.GetConstructor(constructorParameters);

            // Invoke that constructor to get the instance
            System.Reflection.ConstructorInfo oPopupPaneConstructor = theConstructor;
            UserControl popUpPane = (UserControl)oPopupPaneConstructor.Invoke(new object[] { managerApplicationManager });

            Form oPopUpForm = new Form();
            SetupForm(ref oPopUpForm, Title, Width, Height);

            oPopUpForm.Controls.Add(popUpPane);
            popUpPane.Dock = DockStyle.Fill;

            retVal = oPopUpForm.ShowDialog();
            return retVal;
        }

        /// <summary>
        /// Show the welcome dialog
        /// </summary>
        /// <returns>The dilaog result</returns>
        public DialogResult ShowInitialSelectInfo()
        {
            // The initial selection pane is shown at 575 by 540, and its dialog result is returned
            // for the caller to act on.
            return ShowDatabaseDialog("InitialSelectInfo", "", 575, 540);
        }

        /// <summary>
        /// Show the Create Project dialog
        /// </summary>
        /// <returns>The dialog result</returns>
        public DialogResult ShowCreateProject()
        {
            DialogResult retVal;

            // CreateProject is a dedicated form, and unlike CreateNewProject its dialog result is
            // handed back to the caller.
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateProject createProject = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateProject(managerApplicationManager);

            createProject.StartPosition = FormStartPosition.CenterScreen;
            retVal = createProject.ShowDialog();
            return retVal;
        }

        /// <summary>
        /// Show the result graphic
        /// </summary>
        /// <returns>The dialog result</returns>
        public DialogResult ShowResultGraphic()
        {
            // Shows the ResultGraphic pane from the nested UserControls namespace at 550 by 500
            // and returns its dialog result; exceptions propagate because ShowDialog has no catch.
            return ShowDialog("UserControls.ResultGraphic", "", 550, 500);
        }

        /// <summary>
        /// Launch the event
        /// </summary>
        /// <param name="EventName">Event url</param>
        /// <returns>Always true</returns>
        public bool InvokeEvent(string EventName)
        {
            return true;
        }

        /// <summary>
        /// Show the print setting dialog.
        /// </summary>
        public void ShowReportPrintSetting()
        {
            // The print settings form is modal, and this method reads nothing back from it after
            // it closes.
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.PrintingOptions form = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.PrintingOptions(managerApplicationManager);

            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
        }

        /// <summary>
        /// Show the import project window
        /// </summary>
        public void ShowImportProject()
        {
            // Any exception while building or showing the import form is swallowed after its
            // message is stored; the method returns nothing, so the only sign of failure is a
            // changed LastErrorMessage.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBImportProject DBProject = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBImportProject(managerApplicationManager);
                DBProject.StartPosition = FormStartPosition.CenterScreen;
                DBProject.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
            }
        }

        /// <summary>
        /// Show the import database form
        /// </summary>
        public void ShowImportDatabase()
        {
            // Same pattern as ShowImportProject: wait cursor, modal import form, and failures
            // recorded only as a message.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBImport database = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBImport(managerApplicationManager);
                database.StartPosition = FormStartPosition.CenterScreen;
                database.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
            }
        }

        /// <summary>
        /// Show the monitor form
        /// </summary>
        public void ShowMonitor()
        {
            // The monitor is opened with Show, not ShowDialog, so the method returns immediately;
            // each call creates a new WinMonitor, so repeated calls open additional windows.
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.WinMonitor monitor = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.WinMonitor(managerApplicationManager);
            monitor.StartPosition = FormStartPosition.CenterScreen;
            monitor.Show();
        }

        /// <summary>
        /// Show the export project window
        /// </summary>
        public void ShowExportProject(DBExportActionEnum DBExportAction)
        {
            // Follows the import pattern: wait cursor, modal export form, and any exception
            // reduced to a stored message.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBExportProject DBProject = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBExportProject(managerApplicationManager, DBExportActionEnum.ExportOneOfProjectsInDatabase);
                DBProject.StartPosition = FormStartPosition.CenterScreen;
                DBProject.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
            }
        }

        /// <summary>
        /// Show the user login dialog
        /// </summary>
        /// <param name="DataSourceInfo">Current status of data source</param>
        public void ShowUserLoginDialog(ref DbDataSourceInfo DataSourceInfo)
        {
            // Shorthand for the overload below with validation turned on; the ref passes the
            // caller's variable through so updates made after login reach it.
            ShowUserLoginDialog(ref DataSourceInfo, true);
        }

        /// <summary>
        /// Shows the login form for the given data source and, only when it closes with OK,
        /// completes the data source details, makes them the manager's current source and saves
        /// them in the XML store. Because DataSourceInfo is passed by ref down to the XML manager
        /// calls, any replacement they make is visible to the caller too. Cancel leaves both the
        /// manager and the store unchanged.
        /// </summary>
        public void ShowUserLoginDialog(ref DbDataSourceInfo DataSourceInfo, bool bValidation)
        {
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.UserLogin loginscreen = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.UserLogin(managerApplicationManager);
            loginscreen.StartPosition = FormStartPosition.CenterScreen;
            // The form is given the server, the data source and the validation flag before it
            // opens.
            loginscreen.Server = DataSourceInfo.Server;
            loginscreen.DataSourceInfo = DataSourceInfo;
            loginscreen.mValidation = bValidation;
            if (loginscreen.ShowDialog() == DialogResult.OK)
            {
                //@MX9000-1419 : before change DataSourceInfo after login
                managerApplicationManager.XmlDataSourceMgr.GetAdditionalDataSourceInfo(ref DataSourceInfo);

                // Assigned only after GetAdditionalDataSourceInfo, so the manager receives the
                // completed details rather than those the login started with.
                managerApplicationManager.DataSourceInfo = DataSourceInfo;

                // When the store holds no data source records at all, this one is written as a new
                // record; otherwise only the last-used time is updated with it.
                if (!managerApplicationManager.XmlDataSourceMgr.AnyDataSourceInfoExist())
                {
                    managerApplicationManager.XmlDataSourceMgr.WriteXmlDataSourceInfo(ref DataSourceInfo);
                }
                else
                {
                    managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref DataSourceInfo);
                }
            }
        }

        /// <summary>
        /// Show the merge project window
        /// </summary>
        public void ShowMergeProject(ListAllOr Selection)
        {
            // Same import pattern as above; the ListAllOr selection is passed straight to the
            // merge form.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBMergeProject DBProject = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DBMergeProject(managerApplicationManager, Selection);
                DBProject.StartPosition = FormStartPosition.CenterScreen;
                DBProject.ShowDialog();
            }
            catch (Exception error)
            {
                _LastErrorMessage = error.Message;
            }
        }

        /// <summary>
        /// Show the project selection tree
        /// </summary>
        public void ShowProjectSelection()
        {
            // @MX9000-1532: make sure the current drive won't be changed by later open operation
            managerApplicationManager.OperationControlMgr.Drive = "";

            OpenFileDialog oFrm;
            string strFile;

            string currentDirectory;
            // The working directory is saved before the file dialog, which may change it because
            // RestoreDirectory is not set here, and both branches below put it back.
            currentDirectory = Directory.GetCurrentDirectory();
            oFrm = new OpenFileDialog();
            oFrm.Filter = " XML Files (*.xml) | *.xml";
            oFrm.Title = managerApplicationManager.LangTranslation.GetText("MegOpen");
            // GetDirectoryRoot of C:\ is C:\ itself, so the dialog starts at the drive root with
            // SCTAppData.xml already filled in as the file name.
            oFrm.InitialDirectory = Directory.GetDirectoryRoot(@"C:\");
            oFrm.FileName = "SCTAppData.xml";
            if (oFrm.ShowDialog() == DialogResult.OK)
            {
                Directory.SetCurrentDirectory(currentDirectory);
                strFile = oFrm.FileName;

                string strDrive;
                // The folder holding the chosen XML file becomes the drive setting.
                // E:\SCTAppData.xml gives index 2 and strDrive E:, while E:\Backup\SCTAppData.xml
                // gives E:\Backup.
                int index = strFile.LastIndexOf(Path.DirectorySeparatorChar);
                strDrive = strFile.Substring(0, index);

                // Drive and ImportType are set before the project names are read, and the names
                // are read before the upload form opens; that form is reached through the
                // manager's PopupPaneMgr rather than this instance directly.
                managerApplicationManager.OperationControlMgr.Drive = strDrive;
                managerApplicationManager.OperationControlMgr.ImportType = Dalleno.Tornado.Common.ClassLibrary.ImportType.ImportHandheld;
                managerApplicationManager.OperationControlMgr.GetAllProjectNamesFromMemoryCardOrFolder(strFile);
                managerApplicationManager.PopupPaneMgr.ShowUploadSCTResult();
            }
            else
            {
                // On cancel only the directory is restored; Drive keeps the empty value set at the
                // start.
                Directory.SetCurrentDirectory(currentDirectory);
            }
        }

        /// <summary>
        /// Show the Unit Setup dialog box
        /// </summary>
        public void ShowUnits()
        {
            // The unit dialog starts from the manager's current unit selection; nothing is read
            // back here after it closes.
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.UnitDialog testform = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.UnitDialog(managerApplicationManager);
            testform.StartPosition = FormStartPosition.CenterScreen;
            testform.UnitSelected = managerApplicationManager.UnitSelected;
            testform.ShowDialog();
        }

        /// <summary>
        /// Show popup form for backup database file
        /// </summary>
        public void ShowBackupDatabase()
        {
            // Backup, import from zip and export to zip each open their own modal form under a
            // wait cursor; none of the three has a catch, so exceptions reach the caller.
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.DatabaseBackup database = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DatabaseBackup(managerApplicationManager);
            database.StartPosition = FormStartPosition.CenterScreen;
            database.ShowDialog();
        }

        /// <summary>
        /// Show popup to allow importing of a database from a zip file
        /// </summary>
        public void ShowImportDatabaseFromZipFile()
        {
            // Unlike ShowImportDatabase, this zip import has no try block, so a failure propagates
            // instead of being stored.
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.ImportDatabase database = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.ImportDatabase(managerApplicationManager);
            database.StartPosition = FormStartPosition.CenterScreen;
            database.ShowDialog();
        }

        /// <summary>
        /// Show popup to export a database to a zip file
        /// </summary>
        public void ShowExportDatabaseToZipFile()
        {
            Cursor.Current = Cursors.WaitCursor;
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.ExportDatabase database = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.ExportDatabase(managerApplicationManager);
            database.StartPosition = FormStartPosition.CenterScreen;
            database.ShowDialog();
        }

        /// <summary>
        /// Merge database; only sets the wait cursor
        /// </summary>
        public void ShowMergeDatabase()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Show popup form ConfigurationSetting
        /// </summary>
        public void ShowConfigurationSetting()
        {
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.ConfigurationSetting ConfigurationSetting = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.ConfigurationSetting(managerApplicationManager);
            ConfigurationSetting.StartPosition = FormStartPosition.CenterScreen;
            // The dialog starts from the current connection type, and only on OK is the choice
            // written back; Cancel leaves the connection type unchanged.
            ConfigurationSetting.ConnectionType = managerApplicationManager.ComClient.ConnectionType;
            if (ConfigurationSetting.ShowDialog() == DialogResult.OK)
            {
                // The form is hidden and the wait cursor shown before the connection type setter
                // runs.
                ConfigurationSetting.Hide();
                Cursor.Current = Cursors.WaitCursor;
                // The choice is binary: a checked Ethernet option stores "Ethernet", anything else
                // stores "USB".
                if (ConfigurationSetting.EthernetChecked)
                {
                    managerApplicationManager.ComClient.ConnectionType = "Ethernet";
                }
                else
                {
                    managerApplicationManager.ComClient.ConnectionType = "USB";
                }
            }
        }

        /// <summary>
        /// Process downloading of file
        /// </summary>
        /// <param name="DataTransferType">Type of transfer</param>
        public void ProcessDownloadCabFile(DataTransferEnum DataTransferType)
        {
            OpenFileDialog oFrm;
            string strFile;
            string strName;
            string currentDirectory;

            // The working directory is saved because the file dialog may change it;
            // RestoreDirectory is not set here.
            currentDirectory = Directory.GetCurrentDirectory();
            oFrm = new OpenFileDialog();
            oFrm.InitialDirectory = @"C:\";
            oFrm.Filter = " Cab Files (*.Cab) | *.Cab";
            // Pre-fills the file name expected for the transfer type; other transfer values leave
            // it empty.
            switch (DataTransferType)
            {
                case Dalleno.Tornado.Common.ClassLibrary.DataTransferEnum.DownloadCustomerDeviceFile:
                    oFrm.FileName = "DeviceGUI_WCE4.ARMV4.CAB";
                    break;
                case DataTransferEnum.DownloadSecondaryDevelopmentFile:
                    oFrm.FileName = "SecondaryDevelopmentGUI_WCE4.ARMV4.CAB";
                    break;
            }

            if (oFrm.ShowDialog() == DialogResult.OK)
            {
                int index;
                strFile = oFrm.FileName;

                // Only the file name after the last separator is compared, while the full path
                // stays in strFile for the download. The comparison is case-sensitive, so a
                // differently cased name such as devicegui_wce4.armv4.cab is refused.
                index = strFile.LastIndexOf(Path.DirectorySeparatorChar);
                strName = strFile.Substring(index + 1);

                switch (DataTransferType)
                {
                    case Dalleno.Tornado.Common.ClassLibrary.DataTransferEnum.DownloadCustomerDeviceFile:
                        if (strName != "DeviceGUI_WCE4.ARMV4.CAB")
                        {
                            // The message names the chosen file, the translated notice and the
                            // required name, and the method returns without starting any transfer.
                            MessageBox.Show(strName + " " + managerApplicationManager.LangTranslation.GetText("MegFileIsNotRightOneSelected") + " : DeviceGUI_WCE4.ARMV4.CAB");
                            return;
                        }
                        break;

                    case DataTransferEnum.DownloadSecondaryDevelopmentFile:
                        if (strName != "SecondaryDevelopmentGUI_WCE4.ARMV4.CAB")
                        {
                            MessageBox.Show(strName + " " + managerApplicationManager.LangTranslation.GetText("MegFileIsNotRightOneSelected") + " : SecondaryDevelopmentGUI_WCE4.ARMV4.CAB");
                            return;
                        }
                        break;
                }

                // The USB broadcast must start before any download; if it fails the directory is
                // restored and nothing is sent.
                if (!managerApplicationManager.OperationControlMgr.StartBroadcastByUSB())
                {
                    Directory.SetCurrentDirectory(currentDirectory);
                    return;
                }

                // The full path, not just the name, goes to the download together with the
                // transfer type.
                managerApplicationManager.OperationControlMgr.StartDownloadCabFile(strFile, DataTransferType);
            }
            // Reached after a download has been started or when the dialog was cancelled.
            Directory.SetCurrentDirectory(currentDirectory);
        }

        /// <summary>
        /// Process downloading of file
        /// </summary>
        /// <param name="DataTransferType">Type of transfer</param>
        public void ProcessDownloadLibraryFile(DataTransferEnum DataTransferType)
        {
            // Library downloads use their own form, which receives the transfer type through a
            // property before it opens.
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.DownloadLibrary DownloadCustomerDeviceFile = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.DownloadLibrary(managerApplicationManager);
            DownloadCustomerDeviceFile.DataTransferType = DataTransferType;
            DownloadCustomerDeviceFile.StartPosition = FormStartPosition.CenterScreen;
            DownloadCustomerDeviceFile.ShowDialog();
        }

        /// <summary>
        /// Process the calibration test
        /// </summary>
        public void ProcessCalibrationTest()
        {
            // Calibration is a modal form built with the shared manager; its result is not read
            // here.
            Dalleno.Tornado.Desktop.ClassLibrary.Forms.Calibration Calibration = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.Calibration(managerApplicationManager);
            Calibration.StartPosition = FormStartPosition.CenterScreen;
            Calibration.ShowDialog();
        }

        /// <summary>
        /// Process update serial number file
        /// </summary>
        /// <param name="DataTransferType">Type of transfer</param>
        public void ShowUpdate(DataTransferEnum DataTransferType)
        {
            // Serial number updates are handled first: the user enters a number, then a USB
            // broadcast must start before the number is downloaded with this transfer type. Any
            // result other than OK from the form, or a failed broadcast, ends the call without a
            // transfer.
            if (DataTransferType == DataTransferEnum.UpdateSerialNumber)
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateSerialNumber SerialNumberForm = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateSerialNumber(managerApplicationManager);
                SerialNumberForm.StartPosition = FormStartPosition.CenterScreen;
                if (SerialNumberForm.ShowDialog() != DialogResult.OK)
                    return;

                if (!managerApplicationManager.OperationControlMgr.StartBroadcastByUSB())
                {
                    return;
                }

                // The serial number entered in the form is the data sent, and the return keeps the
                // switch below from running.
                managerApplicationManager.OperationControlMgr.StartDownloadData(SerialNumberForm.SerialNumber, DataTransferType);
                return;
            }

            // Routes the remaining transfer types: the two cab downloads go to the file-picking
            // path, the breakdown voltage and inductive and coax limit downloads to the library
            // form, and CalibrationTest to calibration. Any other value does nothing.
            switch (DataTransferType)
            {
                case DataTransferEnum.DownloadCustomerDeviceFile:
                case Dalleno.Tornado.Common.ClassLibrary.DataTransferEnum.DownloadSecondaryDevelopmentFile:
                    ProcessDownloadCabFile(DataTransferType);
                    break;

                case Dalleno.Tornado.Common.ClassLibrary.DataTransferEnum.DownloadTraditionalBreakdownVoltageFile:
                case Dalleno.Tornado.Common.ClassLibrary.DataTransferEnum.DownloadInductiveAndCoaxLimitFile:
                    ProcessDownloadLibraryFile(DataTransferType);
                    break;

                case DataTransferEnum.CalibrationTest:
                    ProcessCalibrationTest();
                    break;
            }
        }
    }
}
