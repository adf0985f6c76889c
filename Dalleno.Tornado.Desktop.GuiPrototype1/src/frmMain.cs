/*
 * Main window of the desktop client. It builds the Infragistics menus, toolbars, dock areas and
 * status bar, then hands them and its window handle to a ManagerApplicationManager that does the
 * actual work. Form1_Load runs start-up in a fixed order: single-instance mutex, logger, remote
 * client, manager, database, config, language file and menu captions. Menu clicks arrive in
 * ultraToolbarsManager1_ToolClick, which maps fixed tool keys to manager calls and routes keys
 * built at run time by the '+', ':' or '-' they contain. WndProc turns device-change events and
 * the form's own WM_USER+n messages into trace window actions and progress updates, and also feeds
 * the idle counter that timer1_Tick uses to close the data source. Closing the form or choosing
 * Exit runs ShutDown once, which releases the mutex, stops device work, saves the view type and
 * flushes the log.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Collections.Generic;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;


using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.RemoteClient;
using System.Runtime.InteropServices.ComTypes;


namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// Counted in timer1 ticks of 1000 ms, so 3600 is one hour.
		/// </summary>
		private const int MAX_IDLE_SECONDS = 3600;
		/// <summary>
		/// Name given to the named mutex in CreateMutex. Any process that opens a mutex with this
		/// same name in the session makes CheckIfSameApplicationIsRunning report a running copy.
		/// </summary>
		private const string TraceXpertMutex = "TraceXpertMutex";

		/// <summary>
		/// 0x0219 is the standard Windows device-change message. WndProc sends it to
		/// OnDeviceChange, which reads the event type from WParam.
		/// </summary>
		public const int WM_DEVICECHANGE = 0x0219;
		/// <summary>
		/// WndProc matches this id but does nothing with it. Its value 0x03E0 is 992, which lies
		/// inside the 1 to 1000 range, so it still restarts the idle count.
		/// </summary>
		public const int WM_EXTERNAL_CARD_INSERT = 0x03E0;
		/// <summary>
		/// OnDeviceChange compares WParam with this value to detect an arrival, then opens or
		/// connects the trace window.
		/// </summary>
		public const int DBT_DEVICEARRIVAL = 0x8000;
		public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
		public const int USB_DEVICEARRIVAL = 7;
		public const int USB_DEVICEREMOVECOMPLETE = 0x8004;
		/// <summary>
		/// CheckAndRunServer looks for this second process name only when no process named
		/// "MggrServer" is found.
		/// </summary>
		private const string SERVERNAME = "MggrServer.vshost";
		/// <summary>
		/// The form's custom messages are WM_USER+1 to WM_USER+11, which is 1025 to 1035.
		/// </summary>
		private const int WM_USER = 0x0400;


		/// <summary>
		/// _LastErrorMessage and _LastErrorMessageSource hold only the most recent caught exception
		/// text and the place it was caught. Each catch in Form1_Load, CheckAndRunServer and
		/// ToolClick overwrites both.
		/// </summary>
		private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
		private const int AXTMainScreenSizeWidth = 980;
		private const int AXTMainScreenSizeHeight = 700; 
		private const int AXTSizeWidth = 712;
		private const int AXTSizeHeight = 592;

        /// <summary>
        /// WndProc resets this count and timer1_Tick increments it.
        /// </summary>
        private int _TimeSecondCount = 0;
        /// <summary>
        /// The two header and body pairs go unchanged to DisplayInfo from the Help menu cases. They
        /// never pass through LangTranslation, so they keep the same text whichever language is
        /// selected.
        /// </summary>
        private string PrivacyStatementHeader = "Dalleno Privacy Statement";
        private string PrivacyStatementBody = "Dalleno - Privacy Policy \n\nDalleno takes the privacy of its Customers and users of its on-line facilities seriously. We are committed to safeguarding the privacy of our Customers and users while providing a valuable service. This Privacy Policy Statement explains the data processing practices of Dalleno. If you have any requests concerning your personal information or any queries with regard to these practices please contact our Data Protection Officer by e-mail at data.protection@vendor.example \n\nInformation collected \n\nWe collect personal information from you through the use of enquiry and registration forms and every time you e-mail us your details. \n\nWe do not use 'cookies' to identify you and collect information when you visit the Dalleno website. \n\nCredit Card details provided to Dalleno during the online purchase of products and services on the Dalleno website are not visible or stored by Dalleno, either on the Dalleno website, or any other system managed by Dalleno. All credit card transactions processed through the Dalleno website are done so using secure encryption and at no point during the transactions is sensitive information available to Dalleno. \n\nUse and Disclosure of Personal Information \n\nWe process personal information collected via vendor.example for the purposes of: \n\n- Providing a personalised service \n\n- Conducting market research surveys \n\n- Providing you with information about products and services we offer. \n\nIf you do not wish to receive further information about our products or services, please tick the appropriate box on the registration form. \n\nInformation collected via vendor.example is used solely by Dalleno and is not passed to organizations or companies outside of the Dalleno group except in accordance with a properly executed court order. \n\nWe also use information in aggregate form: \n\n- to build up marketing profiles \n\n- to aid strategic development \n\n- to audit usage of the site.  \n\nInternet-based transfers \n\nGiven that the Internet is a global environment, using the Internet to collect and process personal data necessarily involves the transmission of data on an international basis. Therefore, by browsing the vendor.example site and communicating electronically with us you acknowledge and agree to our processing of personal data in this way. \n\n";
        private string ELUAHeader = "Dalleno End User License Agreement (EULA)";
        private string ELUABody = "Disclaimer of warranty \n\nThe services, information or data made available (collectively, \"Information\") are provided \"AS IS\", without warranties of any kind. Dalleno expressly disclaims any representations and warranties, including without limitation, the implied warranties of merchantability and fitness for a particular purpose. Dalleno shall have absolutely no liability in connection with the services including without limitation, any liability for damage to your computer hardware, data, information, materials and business resulting from the Information or the lack of Information available. Dalleno shall have no liability for: \n\nAny loss or injury caused, in whole or in part, by its actions, omissions, or negligence, or for contingencies beyond its control, in procuring, compiling, or delivering the Information; \n\nAny errors, omissions, or inaccuracies in the Information regardless of how caused, or delays or interruptions in delivery of the Information; or \n\nAny decision made or action taken or not taken in reliance upon the Information furnished hereunder. \n\nDalleno makes no warranty, representation or guaranty as to the content, sequence, accuracy, timeliness or completeness of the Information or that the Information may be relied upon for any reason. Dalleno makes no warranty, representation or guarantee that the Information will be uninterrupted or error free or that any defects can be corrected. \n\nLimitation of liability \n\nUnder no circumstances shall Dalleno be liable for any losses or damages whatsoever, whether in contract, tort or otherwise, from the use of, or reliance on, the Information, or from the use of the Internet generally. \n\nCopyright and trademark notices \n\nCopyright (c) Dalleno Group Limited. and/or its licensors, 2002, all rights reserved. \n\nAVO, Biddle, BITE, DLRO, Ducter, Evershed and Vignoles, Foster, Dalleno, Metrosonics, Multi-AMP, States and the Dalleno logotype are the trademarks or registered trademarks of Dalleno Group Limited. Before using any Dalleno logotype or trademark, please review Dalleno's Trademark Usage Policy. \n\nCopyright infringement notification procedure \n\nRefer issues relating to claims for possible copyright infringement to \n\nDalleno Group Limited 1 Sample Road Exampletown AB1 2CD \n\nT +44 (0) 1632 960100 \nF +44 (0) 1632 960101 \nE legal@vendor.example \n\nA notification of claimed infringement related to any of the Dalleno Properties must be a written communication addressed as set forth above, and must include substantially all of the following: \n\nA physical or electronic signature of the owner (or person authorized to act on behalf of the owner) of an exclusive right that is allegedly infringed; \n\nSpecific identification of the copyrighted work claimed to have been infringed, or if multiple copyrighted works are covered by a single notification, a list of each copyrighted work claimed to have been infringed; \n\nInformation related to the work(s) reasonably sufficient for Dalleno to promptly locate the work (e.g. title of work, location within the Dalleno Properties, etc.); \n\nInformation reasonably sufficient to permit Dalleno to directly contact the complaining party, such as a complete name and address, telephone number, and an email address; \n\nA statement that the complaining party has a good faith belief that use of the work(s) in the manner complained of is not authorized by the copyright owner, its agent, or the law; \n\nA statement requesting that Dalleno take a specific act with respect to the alleged infringement (e.g., removal, access restricted or disabled); and \n\nA statement that the information in the notification is accurate, and under penalty of perjury, that the complaining party is authorized to act on behalf of the owner of an exclusive right that is allegedly infringed. \n\nIf you have any questions or any queries with regard to this legal notice please contact Dalleno by e-mail at legal@vendor.example. \n\n";
        /// <summary>
        /// CreateMutex creates this and keeps it for the whole run, so the name stays held while
        /// this process lives. ReleaseMutex releases and closes it during ShutDown.
        /// </summary>
        private System.Threading.Mutex _AppMutex = null;

		/// <summary>
		/// This stays true until Form1_Load finishes its try block. While it is true, language
		/// clicks are ignored.
		/// </summary>
		private bool _ApplicationInitiated = true;
		/// <summary>
		/// This guards against the ToolClick raised when the previous language button is unchecked.
		/// </summary>
		private bool _PrevSelectedLanguageButtonChecked = true;

		/// <summary>
		/// Every handler in this form calls into this object. Form1_Load creates it only after
		/// RemoteClient.Initialize succeeds, so it stays null if that call fails. ShutDown and the
		/// finally block of Form1_Load test it for null before use.
		/// </summary>
		private ManagerApplicationManager managerApplicationManager;
		/// <summary>
		/// Logger shared with the manager. LogFileTimer calls its DumpLogToFile at intervals, and
		/// ShutDown calls it one last time.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Logger LogFile;
		/// <summary>
		/// This is a System.Threading.Timer, so DumpLogToFile runs on a thread-pool thread rather
		/// than the UI thread. ShutDown disposes it before the final dump.
		/// </summary>
		private System.Threading.Timer LogFileTimer;
		/// <summary>
		/// Created only after the static RemoteClient.Initialize succeeds, then passed to the
		/// manager's constructor. ShutDown calls the static Deinitialize.
		/// </summary>
		private Dalleno.Tornado.Desktop.RemoteClient.RemoteClient remoteClient;

		
		/// <summary>
		/// These tool fields get no objects of their own. The block after ResumeLayout in
		/// InitializeComponent points each one at a designer local, and DisplayUITextString uses
		/// them to set translated captions.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool15;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool42;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool9;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool12;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool13;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool14;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool17;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool28;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool44;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool92;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool13;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool14;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool16;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool17;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool24;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool98;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool93;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool95;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool99;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool25;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool26;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool71;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool97;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool102;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool105;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool37;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool33;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool38;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool34;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool8;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool75;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool76;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool78;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool84;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool85;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool86;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool69;
		private Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenuTool41;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool56;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool63;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool112;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool113;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool20;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool117;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool114;
		private Infragistics.Win.UltraWinToolbars.ButtonTool _buttonTool74;
		/// <summary>
		/// The language state button that is currently checked. Form1_Load sets it from
		/// SetLanguageSelection and the language case replaces it. It is briefly null while the old
		/// button is being unchecked.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.StateButtonTool _PrevSelectedLanguageButton;

		/// <summary>
		/// Form1_Load points this at GBoxRight, so both names refer to the same group box.
		/// </summary>
		private System.Windows.Forms.GroupBox m_GBox;
		/// <summary>
		/// ultraDockManager1 and ultraToolbarsManager1 are both passed to the manager's
		/// constructor. The toolbars manager is also assigned again through ToolbarsManager in
		/// Form1_Load.
		/// </summary>
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		/// <summary>
		/// InitializeComponent gives this bar three panels: a text panel of automatic width, a
		/// spring panel that takes the spare width, and a Num Lock key-state panel. Form1_Load
		/// hands the bar to the manager.
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _frmMainAutoHideControl;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// The images are loaded from the form's resource stream. Form1_Load gives the list to the
		/// manager.
		/// </summary>
		private System.Windows.Forms.ImageList AppImageList;

		/// <summary>
		/// Set from outside through the SplashScreen property. It is closed either by the instance
		/// check or in Form1_Load, which then sets it to null.
		/// </summary>
		private frmSplashScreen _SplashScreen = null;
		/// <summary>
		/// InitializeComponent gives this timer a 1000 ms interval and attaches timer1_Tick, which
		/// adds one to the idle count on each tick.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Docked to fill panel1. Form1_Load gives it to RightPaneMgr as the right-hand content
		/// area.
		/// </summary>
		private System.Windows.Forms.GroupBox GBoxRight;
		/// <summary>
		/// Dark gray panel that fills the space left by the docked toolbar and status areas, and
		/// hosts GBoxRight.
		/// </summary>
		private Panel panel1;

		/// <summary>
		/// The dock manager, image list, timer and toolbars manager are added to this container,
		/// and Dispose disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This holds the handle from RegisterDeviceNotification. ShutDown passes it to
		/// UnregisterDeviceNotification.
		/// </summary>
		private IntPtr _hRegister = IntPtr.Zero;
		/// <summary>
		/// Set when ShutDown starts: its Application.Exit raises Closing again, which would run
		/// ShutDown a second time.
		/// </summary>
		private bool _ShutDownStarted = false;

        /// <summary>
        /// No start-up work happens here. Everything beyond building the controls waits for the
        /// Load event.
        /// </summary>
        public frmMain()
        {
			// InitializeComponent also binds the tool fields that DisplayUITextString needs, so it
			// must run before Form1_Load.
			InitializeComponent();
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Tornado");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("File Menu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LoadMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ProjectMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DatabaseMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CreateReportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UtilitiesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OptionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Popup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupPopupMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoReports");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoImport");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoExport");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoPrintGraphicReport");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoOpenDatabase");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoUpdate");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoSearchForNewDevices");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileCreateDatabase");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileOpenDatabaseMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileCloseDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileCreateDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileCloseDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileReports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileBrowseDatabase");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileOpenDatabaseMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExistingDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileBrowseDatabase");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OptionsMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsUnits");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsReportPrintSettings");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OptionsLanguageMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsCertifierInfo");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OptionsLanguageMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageEnglish", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageFrench", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageItalian", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageSpanish", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageGerman", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguagePortuguese", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageJapanese", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageChineseSimplified", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageChineseTraditional", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageKorean", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrintSummaryReport");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceMenu");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceImportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceExportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceUpdateMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceSearch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceImportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceDeviceMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceMMCMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceExportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceDeviceMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceMMCMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceUpdateMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceSearch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceDeviceMenu");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceSearch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DeviceMMCMenu");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceSearch");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceUpdateFirmware");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeviceUpdateLibrary");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditFind");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditFindNext");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditReplace");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSelectAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditFind");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditFindNext");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditReplace");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditSelectAll");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SptionsToolbarsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsTornado", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsDSL", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsFiber", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpProductRegistration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UtilitiesMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuImportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuExportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPrivacyStatement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpEULA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsClient");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesCreateNewLimitLine");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesCreateNewAutotest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesCreateNewCable");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoPrintCertificationReport");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageEnglish", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageItalian", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageSpanish", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageFrench", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageGerman", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguagePortuguese", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageJapanese", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageChineseSimplified", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageChineseTraditional", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageKorean", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsTornado", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsDSL", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsToolbarsFiber", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsCheckForUpdates");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupPopupMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesViewCables");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesViewAutotests");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesViewLimitLines");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoPrintSummaryReport");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrintCertificationReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateGraphicReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesCreateNewProject");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DatabaseMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseMenuMergeDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuExportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuImportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseMenuMergeDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoProjectImportScreen");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoSwitchToEthernet");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsReportPrintSettings");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseMenuBackupDatabase");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ProjectMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuCreateProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuExportProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuImportProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuMergeProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuImportProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuExportProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuMergeProject");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoMonitor");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdatePrimaryApplication");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UtilitiesUpdate");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdatePrimaryApplication");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateSecondaryApplication");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateCable");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateSerialNumber");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateCalibration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateSecondaryApplication");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateCable");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateLimit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileImportFromSCTMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileImportFromCardOrFolderMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileImportFromMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileImportFromSCTMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileImportFromCardOrFolderMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileBackupDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsUnits");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateSerialNumber");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AXT");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AXTOpenAXT");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UploadSCT");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UploadMemoryCardOrFolder");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UploadMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UploadSCT");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UploadMemoryCardOrFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExistingDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GroupButton");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateCertificationReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateSummaryReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateAXTReportMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CreateReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateGraphicReportMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseMenuImport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewMenuStandard");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewMenuProfesional");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewMenuStandard");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewMenuProfesional");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TornadoMonitor");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UtilitiesConvert");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesConvertLCMDV4ToV5");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesConvertLCMDV4ToV5");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageEnglishUS", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool28 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageEnglishUK", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuExportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesMenuImportDatabase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UtilitiesUpdateCalibration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProjectMenuCreateProject");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LoadMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuDownload");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuUpload");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuGenerateCSV");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuDownload");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuUpload");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadMenuGenerateCSV");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool29 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageDutch", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool30 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OptionsLanguageSwedish", "");
			ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(components);
			_frmMainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			_frmMainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			_frmMainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			_frmMainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			_frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_frmMainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			helpProvider1 = new HelpProvider();
			AppImageList = new ImageList(components);
			timer1 = new System.Windows.Forms.Timer(components);
			GBoxRight = new GroupBox();
			panel1 = new Panel();
			ultraToolbarsManager1 = new UltraToolbarsManager(components);
			((System.ComponentModel.ISupportInitialize)(ultraDockManager1)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ultraToolbarsManager1)).BeginInit();
			SuspendLayout();
			// 
			// ultraDockManager1
			// 
			ultraDockManager1.HostControl = this;
			ultraDockManager1.ShowCloseButton = false;
			ultraDockManager1.ShowPinButton = false;
			// 
			// _frmMainUnpinnedTabAreaLeft
			// 
			_frmMainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			_frmMainUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_frmMainUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 36);
			_frmMainUnpinnedTabAreaLeft.Name = "_frmMainUnpinnedTabAreaLeft";
			_frmMainUnpinnedTabAreaLeft.Owner = ultraDockManager1;
			_frmMainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 577);
			_frmMainUnpinnedTabAreaLeft.TabIndex = 0;
			// 
			// _frmMainUnpinnedTabAreaRight
			// 
			_frmMainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			_frmMainUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_frmMainUnpinnedTabAreaRight.Location = new System.Drawing.Point(902, 36);
			_frmMainUnpinnedTabAreaRight.Name = "_frmMainUnpinnedTabAreaRight";
			_frmMainUnpinnedTabAreaRight.Owner = ultraDockManager1;
			_frmMainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 577);
			_frmMainUnpinnedTabAreaRight.TabIndex = 1;
			// 
			// _frmMainUnpinnedTabAreaTop
			// 
			_frmMainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			_frmMainUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_frmMainUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 36);
			_frmMainUnpinnedTabAreaTop.Name = "_frmMainUnpinnedTabAreaTop";
			_frmMainUnpinnedTabAreaTop.Owner = ultraDockManager1;
			_frmMainUnpinnedTabAreaTop.Size = new System.Drawing.Size(902, 0);
			_frmMainUnpinnedTabAreaTop.TabIndex = 2;
			// 
			// _frmMainUnpinnedTabAreaBottom
			// 
			_frmMainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			_frmMainUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_frmMainUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 613);
			_frmMainUnpinnedTabAreaBottom.Name = "_frmMainUnpinnedTabAreaBottom";
			_frmMainUnpinnedTabAreaBottom.Owner = ultraDockManager1;
			_frmMainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(902, 0);
			_frmMainUnpinnedTabAreaBottom.TabIndex = 3;
			// 
			// ultraStatusBar
			// 
			ultraToolbarsManager1.SetContextMenuUltra(ultraStatusBar, "PopupPopupMenu");
			ultraStatusBar.Location = new System.Drawing.Point(0, 613);
			ultraStatusBar.Name = "ultraStatusBar";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
			ultraStatusPanel1.ToolTipText = "Currently connected database.";
			ultraStatusPanel1.Width = 250;
			ultraStatusPanel1.WrapText = Infragistics.Win.DefaultableBoolean.False;
			ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel2.Width = 10000;
			ultraStatusPanel2.WrapText = Infragistics.Win.DefaultableBoolean.False;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState;
			ultraStatusPanel3.ToolTipText = "Status of Num Lock";
			ultraStatusPanel3.Width = 40;
			ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
			ultraStatusBar.Size = new System.Drawing.Size(902, 23);
			ultraStatusBar.TabIndex = 10;
			ultraStatusBar.Text = "ultraStatusBar";
			// 
			// _frmMain_Toolbars_Dock_Area_Left
			// 
			_frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_frmMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 36);
			_frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
			_frmMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 577);
			_frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = ultraToolbarsManager1;
			// 
			// _frmMain_Toolbars_Dock_Area_Right
			// 
			_frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_frmMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(902, 36);
			_frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
			_frmMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 577);
			_frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = ultraToolbarsManager1;
			// 
			// _frmMain_Toolbars_Dock_Area_Top
			// 
			_frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_frmMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
			_frmMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(902, 36);
			_frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = ultraToolbarsManager1;
			// 
			// _frmMain_Toolbars_Dock_Area_Bottom
			// 
			_frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_frmMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 613);
			_frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
			_frmMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(902, 0);
			_frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = ultraToolbarsManager1;
			// 
			// _frmMainAutoHideControl
			// 
			_frmMainAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_frmMainAutoHideControl.Location = new System.Drawing.Point(0, 0);
			_frmMainAutoHideControl.Name = "_frmMainAutoHideControl";
			_frmMainAutoHideControl.Owner = ultraDockManager1;
			_frmMainAutoHideControl.Size = new System.Drawing.Size(0, 0);
			_frmMainAutoHideControl.TabIndex = 4;
			// 
			// AppImageList
			// 
			AppImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("AppImageList.ImageStream")));
			AppImageList.TransparentColor = Color.Transparent;
			AppImageList.Images.SetKeyName(0, "");
			AppImageList.Images.SetKeyName(1, "");
			AppImageList.Images.SetKeyName(2, "");
			AppImageList.Images.SetKeyName(3, "");
			AppImageList.Images.SetKeyName(4, "");
			AppImageList.Images.SetKeyName(5, "");
			AppImageList.Images.SetKeyName(6, "");
			// 
			// timer1
			// 
			timer1.Interval = 1000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			// 
			// GBoxRight
			// 
			GBoxRight.BackColor = System.Drawing.SystemColors.Control;
			GBoxRight.Dock = System.Windows.Forms.DockStyle.Fill;
			GBoxRight.Location = new System.Drawing.Point(0, 0);
			GBoxRight.Name = "GBoxRight";
			GBoxRight.Size = new System.Drawing.Size(902, 577);
			GBoxRight.TabIndex = 0;
			GBoxRight.TabStop = false;
			// 
			// panel1
			// 
			panel1.BackColor = System.Drawing.Color.DarkGray;
			panel1.Controls.Add(GBoxRight);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 36);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(902, 577);
			panel1.TabIndex = 11;
			// 
			// ultraToolbarsManager1
			// 
			ultraToolbarsManager1.DesignerFlags = 1;
			ultraToolbarsManager1.DockWithinContainer = this;
			ultraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
			ultraToolbarsManager1.LockToolbars = true;
			ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			ultraToolbarsManager1.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
			ultraToolbarsManager1.ShowFullMenusDelay = 500;
			ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			ultraToolbarsManager1.ShowShortcutsInToolTips = true;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingLocation = new System.Drawing.Point(277, 353);
			ultraToolbar1.FloatingSize = new System.Drawing.Size(154, 44);
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.ShowInToolbarList = false;
			ultraToolbar1.Text = "Tornado";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingLocation = new System.Drawing.Point(510, 179);
			ultraToolbar2.FloatingSize = new System.Drawing.Size(236, 40);
			ultraToolbar2.IsMainMenuBar = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.ShowInToolbarList = false;
			ultraToolbar2.Text = "File Menu";
			ultraToolbar3.DockedColumn = 0;
			ultraToolbar3.DockedRow = 0;
			ultraToolbar3.FloatingLocation = new System.Drawing.Point(502, 494);
			ultraToolbar3.FloatingSize = new System.Drawing.Size(81, 22);
			ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool11});
			ultraToolbar3.ShowInToolbarList = false;
			ultraToolbar3.Text = "Popup";
			ultraToolbar3.Visible = false;
			ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			appearance1.Image = resources.GetObject("appearance1.Image");
			buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool1.SharedPropsInternal.Caption = "Reports";
			buttonTool1.SharedPropsInternal.Category = "Tornado";
			appearance2.Image = resources.GetObject("appearance2.Image");
			buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool2.SharedPropsInternal.Caption = "Import";
			buttonTool2.SharedPropsInternal.Category = "Tornado";
			appearance3.Image = resources.GetObject("appearance3.Image");
			buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool3.SharedPropsInternal.Caption = "Export";
			buttonTool3.SharedPropsInternal.Category = "Tornado";
			appearance4.Image = resources.GetObject("appearance4.Image");
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool4.SharedPropsInternal.Caption = "Print Graphic Report";
			buttonTool4.SharedPropsInternal.Category = "Tornado";
			appearance5.Image = resources.GetObject("appearance5.Image");
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool5.SharedPropsInternal.Caption = "Open Database";
			buttonTool5.SharedPropsInternal.Category = "Tornado";
			buttonTool5.SharedPropsInternal.Visible = false;
			appearance6.Image = resources.GetObject("appearance6.Image");
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool6.SharedPropsInternal.Caption = "Check For Updates";
			buttonTool6.SharedPropsInternal.Category = "Tornado";
			buttonTool6.SharedPropsInternal.Enabled = false;
			buttonTool6.SharedPropsInternal.Visible = false;
			appearance7.Image = resources.GetObject("appearance7.Image");
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool7.SharedPropsInternal.Caption = "Search For New Devices";
			buttonTool7.SharedPropsInternal.Category = "Tornado";
			buttonTool7.SharedPropsInternal.Enabled = false;
			popupMenuTool12.SharedPropsInternal.Caption = "&File";
			popupMenuTool12.SharedPropsInternal.Category = "File Menu";
			buttonTool8.InstanceProps.IsFirstInGroup = true;
			popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            popupMenuTool13,
            buttonTool9});
			buttonTool10.SharedPropsInternal.Caption = "&New Database";
			buttonTool10.SharedPropsInternal.Category = "File Menu";
			buttonTool11.SharedPropsInternal.Caption = "C&lose Database";
			buttonTool11.SharedPropsInternal.Category = "File Menu";
			buttonTool12.SharedPropsInternal.Caption = "&Reports...";
			buttonTool12.SharedPropsInternal.Category = "File Menu";
			buttonTool12.SharedPropsInternal.Enabled = false;
			buttonTool13.SharedPropsInternal.Caption = "&Exit";
			buttonTool13.SharedPropsInternal.Category = "File Menu";
			buttonTool14.SharedPropsInternal.Caption = "&Browse For Database...";
			buttonTool14.SharedPropsInternal.Category = "File Menu";
			popupMenuTool14.SharedPropsInternal.Caption = "&Open";
			popupMenuTool14.SharedPropsInternal.Category = "File Menu";
			popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
			popupMenuTool15.SharedPropsInternal.Caption = "&Help";
			popupMenuTool15.SharedPropsInternal.Category = "Help Menu";
			buttonTool18.InstanceProps.IsFirstInGroup = true;
			popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18});
			buttonTool19.SharedPropsInternal.Caption = "&About Dalleno TraceXpert";
			buttonTool19.SharedPropsInternal.Category = "Help Menu";
			popupMenuTool16.SharedPropsInternal.Caption = "&Options";
			popupMenuTool16.SharedPropsInternal.Category = "Options Menu";
			buttonTool20.InstanceProps.IsFirstInGroup = true;
			popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21,
            popupMenuTool17});
			buttonTool22.SharedPropsInternal.Caption = "&Certifier Info";
			buttonTool22.SharedPropsInternal.Category = "Options Menu";
			popupMenuTool18.SharedPropsInternal.AllowMultipleInstances = false;
			popupMenuTool18.SharedPropsInternal.Caption = "&Language";
			popupMenuTool18.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10});
			buttonTool23.SharedPropsInternal.Caption = "Print Summary Report";
			buttonTool23.SharedPropsInternal.Category = "File Menu";
			appearance8.Image = resources.GetObject("appearance8.Image");
			popupMenuTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			popupMenuTool19.SharedPropsInternal.Caption = "&Device";
			popupMenuTool19.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool20,
            popupMenuTool21,
            popupMenuTool22});
			buttonTool24.SharedPropsInternal.Caption = "&Search for new...";
			buttonTool24.SharedPropsInternal.Category = "Device Menu";
			buttonTool24.SharedPropsInternal.Enabled = false;
			buttonTool24.SharedPropsInternal.Visible = false;
			popupMenuTool23.SharedPropsInternal.Caption = "&Import from";
			popupMenuTool23.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool24,
            popupMenuTool25});
			popupMenuTool26.SharedPropsInternal.Caption = "&Export to";
			popupMenuTool26.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool26.SharedPropsInternal.Enabled = false;
			popupMenuTool26.SharedPropsInternal.Visible = false;
			popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool27,
            popupMenuTool28});
			popupMenuTool29.SharedPropsInternal.Caption = "&Update";
			popupMenuTool29.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool29.SharedPropsInternal.Enabled = false;
			popupMenuTool29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25});
			appearance9.Image = resources.GetObject("appearance9.Image");
			popupMenuTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
			popupMenuTool30.SharedPropsInternal.Caption = "&Device";
			popupMenuTool30.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool30.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26});
			appearance10.Image = resources.GetObject("appearance10.Image");
			popupMenuTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			popupMenuTool31.SharedPropsInternal.Caption = "&Removable Media";
			popupMenuTool31.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool31.SharedPropsInternal.Enabled = false;
			popupMenuTool31.SharedPropsInternal.Visible = false;
			popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27});
			appearance11.Image = resources.GetObject("appearance11.Image");
			buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			buttonTool28.SharedPropsInternal.Caption = "Firmware";
			buttonTool28.SharedPropsInternal.Category = "Device Menu";
			appearance12.Image = resources.GetObject("appearance12.Image");
			buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			buttonTool29.SharedPropsInternal.Caption = "Library";
			buttonTool29.SharedPropsInternal.Category = "Device Menu";
			popupMenuTool32.SharedPropsInternal.Caption = "&Edit";
			popupMenuTool32.SharedPropsInternal.Category = "Edit Menu";
			popupMenuTool32.SharedPropsInternal.Visible = false;
			buttonTool33.InstanceProps.IsFirstInGroup = true;
			popupMenuTool32.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
			buttonTool34.SharedPropsInternal.Caption = "&Find";
			buttonTool34.SharedPropsInternal.Category = "Edit Menu";
			buttonTool34.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			buttonTool35.SharedPropsInternal.Caption = "Find &Next";
			buttonTool35.SharedPropsInternal.Category = "Edit Menu";
			buttonTool35.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			buttonTool36.SharedPropsInternal.Caption = "&Replace";
			buttonTool36.SharedPropsInternal.Category = "Edit Menu";
			buttonTool36.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			buttonTool37.SharedPropsInternal.Caption = "Select &All";
			buttonTool37.SharedPropsInternal.Category = "Edit Menu";
			buttonTool37.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			popupMenuTool33.SharedPropsInternal.Caption = "&Toolbars";
			popupMenuTool33.SharedPropsInternal.Category = "Options Menu";
			popupMenuTool33.SharedPropsInternal.Enabled = false;
			stateButtonTool11.Checked = true;
			stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool13.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			popupMenuTool33.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool11,
            stateButtonTool12,
            stateButtonTool13});
			buttonTool38.SharedPropsInternal.Caption = "Product &Registration";
			buttonTool38.SharedPropsInternal.Category = "Help Menu";
			buttonTool39.SharedPropsInternal.Caption = "&Help";
			buttonTool39.SharedPropsInternal.Category = "Help Menu";
			buttonTool39.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
			buttonTool39.SharedPropsInternal.Visible = false;
			popupMenuTool34.SharedPropsInternal.Caption = "&Utilities";
			popupMenuTool34.SharedPropsInternal.Category = "Utilities Menu";
			popupMenuTool34.SharedPropsInternal.Visible = false;
			popupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool40,
            buttonTool41});
			buttonTool42.SharedPropsInternal.Caption = "&Privacy Statement";
			buttonTool42.SharedPropsInternal.Category = "Help Menu";
			buttonTool43.SharedPropsInternal.Caption = "End User License Agreement";
			buttonTool43.SharedPropsInternal.Category = "Help Menu";
			buttonTool44.SharedPropsInternal.Caption = "C&lient Info";
			buttonTool44.SharedPropsInternal.Category = "Options Menu";
			buttonTool45.SharedPropsInternal.Caption = "Create New &Limit Line...";
			buttonTool45.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool45.SharedPropsInternal.Enabled = false;
			buttonTool45.SharedPropsInternal.Visible = false;
			buttonTool46.SharedPropsInternal.Caption = "Create New &Autotest...";
			buttonTool46.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool47.SharedPropsInternal.Caption = "Create New &Cable...";
			buttonTool47.SharedPropsInternal.Category = "Utilities Menu";
			appearance13.Image = resources.GetObject("appearance13.Image");
			buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			buttonTool48.SharedPropsInternal.Caption = "Print Certification Report";
			buttonTool48.SharedPropsInternal.Category = "Tornado";
			stateButtonTool14.SharedPropsInternal.Caption = "English";
			stateButtonTool14.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool15.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool15.SharedPropsInternal.Caption = "Italian";
			stateButtonTool15.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool16.SharedPropsInternal.Caption = "Spanish";
			stateButtonTool16.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool17.SharedPropsInternal.Caption = "French";
			stateButtonTool17.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool18.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool18.SharedPropsInternal.Caption = "German";
			stateButtonTool18.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool19.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool19.SharedPropsInternal.Caption = "Portuguese";
			stateButtonTool19.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool20.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool20.SharedPropsInternal.Caption = "Japanese";
			stateButtonTool20.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool21.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool21.SharedPropsInternal.Caption = "Chinese (Simplified)";
			stateButtonTool21.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool22.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool22.SharedPropsInternal.Caption = "Chinese (Traditional)";
			stateButtonTool22.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool23.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool23.SharedPropsInternal.Caption = "Korean";
			stateButtonTool23.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool24.Checked = true;
			stateButtonTool24.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool24.SharedPropsInternal.Caption = "Tornado";
			stateButtonTool24.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool25.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool25.SharedPropsInternal.Caption = "DSL-1000";
			stateButtonTool25.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool25.SharedPropsInternal.Enabled = false;
			stateButtonTool26.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			stateButtonTool26.SharedPropsInternal.Caption = "Fiber-FB1";
			stateButtonTool26.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool26.SharedPropsInternal.Enabled = false;
			buttonTool49.SharedPropsInternal.Caption = "Check For Updates";
			buttonTool49.SharedPropsInternal.Category = "Options Menu";
			buttonTool49.SharedPropsInternal.Enabled = false;
			popupMenuTool35.SharedPropsInternal.Caption = "PopupMenu";
			popupMenuTool35.SharedPropsInternal.Category = "Popup";
			buttonTool50.SharedPropsInternal.Caption = "View Cables...";
			buttonTool50.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool51.SharedPropsInternal.Caption = "View Autotests...";
			buttonTool51.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool52.SharedPropsInternal.Caption = "View Limit Lines...";
			buttonTool52.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool52.SharedPropsInternal.Enabled = false;
			buttonTool52.SharedPropsInternal.Visible = false;
			appearance14.Image = resources.GetObject("appearance14.Image");
			buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			buttonTool53.SharedPropsInternal.Caption = "Print Summmary Report";
			buttonTool53.SharedPropsInternal.Category = "Tornado";
			buttonTool54.SharedPropsInternal.Caption = "Print Certification Report";
			buttonTool54.SharedPropsInternal.Category = "File Menu";
			buttonTool55.SharedPropsInternal.Caption = "Create Report";
			buttonTool55.SharedPropsInternal.Category = "CreateReportMenu";
			buttonTool56.SharedPropsInternal.Caption = "Create New Project...";
			buttonTool56.SharedPropsInternal.Category = "Utilities Menu";
			popupMenuTool36.SharedPropsInternal.Caption = "Database";
			popupMenuTool36.SharedPropsInternal.Category = "Database Menu";
			popupMenuTool36.SharedPropsInternal.Enabled = false;
			popupMenuTool36.SharedPropsInternal.Visible = false;
			popupMenuTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool57,
            buttonTool58,
            buttonTool59});
			buttonTool60.SharedPropsInternal.Caption = "Merge Database";
			buttonTool60.SharedPropsInternal.Category = "Database Menu";
			buttonTool60.SharedPropsInternal.Enabled = false;
			buttonTool60.SharedPropsInternal.Visible = false;
			appearance15.Image = resources.GetObject("appearance15.Image");
			buttonTool61.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			buttonTool61.SharedPropsInternal.Caption = "Project Import Screen";
			buttonTool61.SharedPropsInternal.Category = "Tornado";
			appearance16.Image = resources.GetObject("appearance16.Image");
			buttonTool62.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			buttonTool62.SharedPropsInternal.Caption = "Switch To Ethernet";
			buttonTool62.SharedPropsInternal.Category = "Tornado";
			buttonTool62.SharedPropsInternal.Enabled = false;
			buttonTool63.SharedPropsInternal.Caption = "Report Print Settings";
			buttonTool63.SharedPropsInternal.Category = "Options Menu";
			buttonTool64.SharedPropsInternal.Caption = "Backup Database";
			buttonTool64.SharedPropsInternal.Category = "Database Menu";
			popupMenuTool37.SharedPropsInternal.Caption = "Project";
			popupMenuTool37.SharedPropsInternal.Category = "Project Menu";
			popupMenuTool37.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68});
			buttonTool69.SharedPropsInternal.Caption = "Import Project";
			buttonTool69.SharedPropsInternal.Category = "Project Menu";
			buttonTool70.SharedPropsInternal.Caption = "Export Project";
			buttonTool70.SharedPropsInternal.Category = "Project Menu";
			buttonTool71.SharedPropsInternal.Caption = "Merge Projects";
			buttonTool71.SharedPropsInternal.Category = "Project Menu";
			appearance17.Image = resources.GetObject("appearance17.Image");
			buttonTool72.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			buttonTool72.SharedPropsInternal.Caption = "Monitor";
			buttonTool72.SharedPropsInternal.Category = "Tornado";
			buttonTool73.SharedPropsInternal.Caption = "Primary Application";
			buttonTool73.SharedPropsInternal.Category = "Utilities Menu";
			popupMenuTool38.SharedPropsInternal.Caption = "Update";
			popupMenuTool38.SharedPropsInternal.Category = "Utilities Menu";
			popupMenuTool38.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78,
            buttonTool79});
			buttonTool80.SharedPropsInternal.Caption = "Secondary Application";
			buttonTool80.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool81.SharedPropsInternal.Caption = "Cable";
			buttonTool81.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool82.SharedPropsInternal.Caption = "Limit";
			buttonTool82.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool83.SharedPropsInternal.Caption = "SCT";
			buttonTool83.SharedPropsInternal.Category = "File Menu";
			buttonTool84.SharedPropsInternal.Caption = "Memory Card Or Folder On PC";
			buttonTool84.SharedPropsInternal.Category = "File Menu";
			popupMenuTool39.SharedPropsInternal.Caption = "Import From";
			popupMenuTool39.SharedPropsInternal.Category = "File Menu";
			popupMenuTool39.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool85,
            buttonTool86});
			buttonTool87.SharedPropsInternal.Caption = "Backup Database";
			buttonTool87.SharedPropsInternal.Category = "File Menu";
			buttonTool88.SharedPropsInternal.Caption = "Units";
			buttonTool88.SharedPropsInternal.Category = "Options Menu";
			buttonTool89.SharedPropsInternal.Caption = "Serial Number";
			buttonTool89.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool89.SharedPropsInternal.Visible = false;
			popupMenuTool40.SharedPropsInternal.Caption = "AXT";
			popupMenuTool40.SharedPropsInternal.Category = "AXT Menu";
			buttonTool90.SharedPropsInternal.Caption = "Open AXT";
			buttonTool90.SharedPropsInternal.Category = "AXT Menu";
			buttonTool91.SharedPropsInternal.Caption = "From SCT";
			buttonTool91.SharedPropsInternal.Category = "Upload Menu";
			buttonTool92.SharedPropsInternal.Caption = "From memory card or PC";
			buttonTool92.SharedPropsInternal.Category = "Upload Menu";
			popupMenuTool41.SharedPropsInternal.Caption = "Import";
			popupMenuTool41.SharedPropsInternal.Category = "Upload Menu";
			popupMenuTool41.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool93,
            buttonTool94});
			buttonTool95.SharedPropsInternal.Caption = "Existing Databases...";
			buttonTool95.SharedPropsInternal.Category = "File Menu";
			buttonTool96.SharedPropsInternal.Category = "File Menu";
			buttonTool97.SharedPropsInternal.Caption = "Create Certification Report";
			buttonTool97.SharedPropsInternal.Category = "CreateReportMenu";
			buttonTool98.SharedPropsInternal.Caption = "Create Summary Report";
			buttonTool98.SharedPropsInternal.Category = "CreateReportMenu";
			buttonTool99.SharedPropsInternal.Caption = "Create AXT Report";
			buttonTool99.SharedPropsInternal.Category = "CreateReportMenu";
			popupMenuTool42.SharedPropsInternal.Caption = "Report";
			popupMenuTool42.SharedPropsInternal.Category = "CreateReportMenu";
			popupMenuTool42.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool100});
			buttonTool101.SharedPropsInternal.Caption = "From LCMD V4";
			buttonTool101.SharedPropsInternal.Category = "Database Menu";
			buttonTool102.SharedPropsInternal.Caption = "Standard";
			buttonTool102.SharedPropsInternal.Category = "View Menu";
			buttonTool102.SharedPropsInternal.Visible = false;
			buttonTool103.SharedPropsInternal.Caption = "Professional";
			buttonTool103.SharedPropsInternal.Category = "View Menu";
			buttonTool103.SharedPropsInternal.Visible = false;
			popupMenuTool43.SharedPropsInternal.Caption = "View";
			popupMenuTool43.SharedPropsInternal.Category = "View Menu";
			popupMenuTool43.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool104,
            buttonTool105,
            buttonTool106});
			popupMenuTool44.SharedPropsInternal.Caption = "Convert";
			popupMenuTool44.SharedPropsInternal.Category = "Utilities Menu";
			popupMenuTool44.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool107});
			buttonTool108.SharedPropsInternal.Caption = "LCMD V4 data file to V5";
			buttonTool108.SharedPropsInternal.Category = "Utilities Menu";
			stateButtonTool27.SharedPropsInternal.Caption = "English (US)";
			stateButtonTool27.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool28.SharedPropsInternal.Caption = "English (UK)";
			stateButtonTool28.SharedPropsInternal.Category = "Options Menu";
			buttonTool109.SharedPropsInternal.Caption = "Export Result File";
			buttonTool109.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool110.SharedPropsInternal.Caption = "Import Result File";
			buttonTool110.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool111.SharedPropsInternal.Caption = "Calibration";
			buttonTool111.SharedPropsInternal.Category = "Utilities Menu";
			buttonTool111.SharedPropsInternal.Visible = false;
			buttonTool112.SharedPropsInternal.Caption = "Create Project";
			buttonTool112.SharedPropsInternal.Category = "Project Menu";
			popupMenuTool45.SharedPropsInternal.Caption = "Trace";
			popupMenuTool45.SharedPropsInternal.Category = "Load Menu";
			popupMenuTool45.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool113,
            buttonTool114,
            buttonTool115});
			buttonTool116.SharedPropsInternal.Caption = "Download/Upload";
			buttonTool116.SharedPropsInternal.Category = "Load Menu";
			buttonTool117.SharedPropsInternal.Caption = "Upload";
			buttonTool117.SharedPropsInternal.Category = "Load Menu";
			buttonTool117.SharedPropsInternal.Visible = false;
			buttonTool118.SharedPropsInternal.Caption = "Export/Import";
			buttonTool118.SharedPropsInternal.Category = "Load Menu";
			stateButtonTool29.SharedPropsInternal.Caption = "Dutch";
			stateButtonTool29.SharedPropsInternal.Category = "Options Menu";
			stateButtonTool30.SharedPropsInternal.Caption = "Swedish";
			stateButtonTool30.SharedPropsInternal.Category = "Options Menu";
			ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            popupMenuTool12,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            popupMenuTool14,
            popupMenuTool15,
            buttonTool19,
            popupMenuTool16,
            buttonTool22,
            popupMenuTool18,
            buttonTool23,
            popupMenuTool19,
            buttonTool24,
            popupMenuTool23,
            popupMenuTool26,
            popupMenuTool29,
            popupMenuTool30,
            popupMenuTool31,
            buttonTool28,
            buttonTool29,
            popupMenuTool32,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            popupMenuTool33,
            buttonTool38,
            buttonTool39,
            popupMenuTool34,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            stateButtonTool14,
            stateButtonTool15,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            stateButtonTool22,
            stateButtonTool23,
            stateButtonTool24,
            stateButtonTool25,
            stateButtonTool26,
            buttonTool49,
            popupMenuTool35,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            popupMenuTool36,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            popupMenuTool37,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            popupMenuTool38,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            popupMenuTool39,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            popupMenuTool40,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            popupMenuTool41,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            buttonTool98,
            buttonTool99,
            popupMenuTool42,
            buttonTool101,
            buttonTool102,
            buttonTool103,
            popupMenuTool43,
            popupMenuTool44,
            buttonTool108,
            stateButtonTool27,
            stateButtonTool28,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            popupMenuTool45,
            buttonTool116,
            buttonTool117,
            buttonTool118,
            stateButtonTool29,
            stateButtonTool30});
			ultraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
			// 
			// frmMain
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(902, 636);
			this.Controls.Add(_frmMainAutoHideControl);
			this.Controls.Add(panel1);
			this.Controls.Add(_frmMainUnpinnedTabAreaLeft);
			this.Controls.Add(_frmMainUnpinnedTabAreaTop);
			this.Controls.Add(_frmMainUnpinnedTabAreaBottom);
			this.Controls.Add(_frmMainUnpinnedTabAreaRight);
			this.Controls.Add(_frmMain_Toolbars_Dock_Area_Left);
			this.Controls.Add(_frmMain_Toolbars_Dock_Area_Right);
			this.Controls.Add(_frmMain_Toolbars_Dock_Area_Top);
			this.Controls.Add(_frmMain_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(ultraStatusBar);
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MinimumSize = new Size(820, 630);
			Name = "frmMain";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Dalleno TraceXpert";
			Load += new System.EventHandler(Form1_Load);
			Closing += new System.ComponentModel.CancelEventHandler(Form1_Closing);
			Resize += new EventHandler(frmMain_Resize);
			((System.ComponentModel.ISupportInitialize)(ultraDockManager1)).EndInit();
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ultraToolbarsManager1)).EndInit();
			ResumeLayout(false);


			this._popupMenuTool15 = popupMenuTool42;
			this._popupMenuTool42 = popupMenuTool41;
			this._popupMenuTool9 = popupMenuTool12;
			this._buttonTool13 = buttonTool10;
			this._buttonTool14 = buttonTool11;
			this._buttonTool16 = buttonTool13;
			this._buttonTool17 = buttonTool14;
			this._popupMenuTool12 = popupMenuTool14;
			this._popupMenuTool13 = popupMenuTool15;
			this._buttonTool24 = buttonTool19;
			this._popupMenuTool14 = popupMenuTool16;
			this._popupMenuTool17 = popupMenuTool18;
			this._popupMenuTool28 = popupMenuTool29;
			this._buttonTool92 = buttonTool88;
			this._buttonTool93 = buttonTool89;
			this._buttonTool95 = buttonTool90;
			this._buttonTool98 = buttonTool91;
			this._buttonTool99 = buttonTool92;
			this._buttonTool25 = buttonTool97;
			this._buttonTool26 = buttonTool98;
			this._buttonTool71 = buttonTool99;
			this._buttonTool97 = buttonTool101;
			this._buttonTool102 = buttonTool102;
			this._buttonTool105 = buttonTool103;
			this._popupMenuTool44 = popupMenuTool43;
			this._popupMenuTool37 = popupMenuTool37;
			this._popupMenuTool33 = popupMenuTool34;
			this._buttonTool8 = buttonTool95;
			this._buttonTool17 = buttonTool14;
			this._buttonTool75 = buttonTool70;
			this._buttonTool76 = buttonTool71;
			this._popupMenuTool38 = popupMenuTool38;
			this._buttonTool78 = buttonTool73;
			this._buttonTool84 = buttonTool80;
			this._buttonTool85 = buttonTool81;
			this._buttonTool86 = buttonTool82;
			this._buttonTool25 = buttonTool97;
			this._buttonTool69 = buttonTool63;
			this._popupMenuTool41 = popupMenuTool44;
			this._buttonTool56 = buttonTool108;
			this._buttonTool63 = buttonTool55;
			this._buttonTool112 = buttonTool40;
			this._buttonTool113 = buttonTool41;
			this._popupMenuTool34 = popupMenuTool45;
			this._buttonTool20 = buttonTool116;
			this._buttonTool117 = buttonTool118;
			this._buttonTool114 = buttonTool112;
			this._buttonTool74 = buttonTool69;
			popupMenuTool3.SharedProps.Visible = false;
		}
		#endregion

	
		
		///Windows Message Handler
		protected override void WndProc(ref System.Windows.Forms.Message msg )
		{
            // Messages 1 to 1000 and the single id 49926 count as user activity and restart the
            // idle count. WM_USER+1 is 1025, so the form's own WM_USER+n messages below never
            // count. A window that only receives progress messages still reaches the idle limit.
            if ((msg.Msg > 0 && msg.Msg <= 1000) || msg.Msg == 49926)
            {
                // For example, a mouse move, 0x0200 or 512, falls in the 1 to 1000 range and
                // zeroes the count, so the one-hour idle close in timer1_Tick starts over.
                _TimeSecondCount = 0;
            }

			// The switch does not consume the message. Afterwards every message, handled or not,
			// still goes to base.WndProc.
			switch (msg.Msg)
			{
				case WM_DEVICECHANGE:
					OnDeviceChange( ref msg );
					break;
				// The WM_USER+n cases are this form's message protocol. Form1_Load gives Handle to
				// OperationControlMgr.LCMDWindowMessage, so these ids must stay in step with
				// whatever sends to that handle.
				case WM_USER+1:		// MONITOR LANVIEW WINDOW WHOLE CONTENT
					// A property cannot be passed as a ref argument, so LANViewInfo is first read
					// into a local.
					Dalleno.Tornado.Common.ClassLibrary.MonitorInfo info = managerApplicationManager.MonitorMgr.LANViewInfo;
					managerApplicationManager.MonitorMgr.LANViewMonitorOutputData( ref info );
					break;
				case WM_USER+2:		// MONITOR FILE AND RS232 WINDOW WHOLE CONTENT
					// Same pattern as WM_USER+1, applied to the SCT monitor data.
					Dalleno.Tornado.Common.ClassLibrary.MonitorInfo sctinfo = managerApplicationManager.MonitorMgr.SCTInfo;
					managerApplicationManager.MonitorMgr.SCTMonitorOutputData( ref sctinfo );
					break;
				case WM_USER+3:
					System.IntPtr param3;
					param3 = msg.LParam;
					// LParam carries a message number from 1 to 7, which GetMsgString turns into
					// translated text. Any other number shows an empty message window.
					int nMsgID = param3.ToInt32();

					// For example, LParam 4 gives the translated "MegDownloadSCTLimitFiles" text,
					// while LParam 0 gives an empty string.
					string strMsgTxt = GetMsgString(nMsgID);
					// WM_USER+3, +4 and +5 map to showing, hiding and closing the same message
					// window, so the sender controls that window entirely through these ids.
					managerApplicationManager.ShowMessageWindow(strMsgTxt);
					break;
				case WM_USER+4:
					managerApplicationManager.HideMessageWindow();
					break;
				case WM_USER+5:
					managerApplicationManager.CloseMessageWindow();
					break;
				case WM_USER+6:
					// The empty string clears the status bar text before the tree's database info
					// is refreshed.
					managerApplicationManager.UpdateInfoInStatusBar( "" );
					managerApplicationManager.ProjectDeviceTree.UpdateDatabaseInfoInTreeView();
					// Delete, Edit and create commands in a ProgressWindow has led to a invisible TraceWindow.
					if(managerApplicationManager.TDRTraceMgr.TraceLoadScreen != null)
					{
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad)managerApplicationManager.TDRTraceMgr.TraceLoadScreen).BringToFront();
					}
					break;
				// Cases are matched by value, so listing WM_USER+8 before WM_USER+7 changes
				// nothing.
				case WM_USER+8:
					managerApplicationManager.UpdateInfoInStatusBar( "" );
					// Same as WM_USER+6, except that it refreshes trace info in the tree and does
					// not bring the trace load window forward.
					managerApplicationManager.ProjectDeviceTree.UpdateTraceInfoInTreeView();
					break;
				case WM_USER+7:
					managerApplicationManager.UpdateInfoInStatusBar( "" );
					// This is the same pane rebuild pair that Form1_Load and the Professional view
					// switch call.
					managerApplicationManager.LoadInitialPanes();
					managerApplicationManager.AddDockableControlPane();
					break;
				// Trace upload/download progress
				case WM_USER+9:
					if(managerApplicationManager.TDRTraceMgr.TraceLoadScreen != null)
					{
						System.IntPtr param1;
						param1 = msg.LParam;
						// LParam is the current block number. It is dropped when no trace load
						// window is open.
						int nCurBlkID1 = param1.ToInt32();
						
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad)managerApplicationManager.TDRTraceMgr.TraceLoadScreen).ShowLoadTraceProgress(nCurBlkID1);
					}
					break;

				// Trace export progress
				case WM_USER+10:
					if(managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen != null)
					{
						System.IntPtr param2;
						param2 = msg.LParam;
						// Export progress is shown only while the CSV window exists. Otherwise the
						// block number is ignored.
						int nCurBlkID2 = param2.ToInt32();
						
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile)managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen).ShowExportTraceProgress(nCurBlkID2);
					}
					break;

				// Trace import progress
				case WM_USER+11:
					if(managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen != null)
					{
						// Import progress goes to the same CSV window as export progress, via a
						// different method.
						int nCurBlkID3 = msg.LParam.ToInt32();
						
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile)managerApplicationManager.TDRTraceMgr.GenerateCSVFileScreen).ShowImportTraceProgress(nCurBlkID3);
					}
					break;
				case WM_EXTERNAL_CARD_INSERT:
					break;
				default:
					break;
            }

			//...hand it back for normal processing
            base.WndProc( ref msg);
		}

        /// <summary>
        /// Called from WndProc for WM_DEVICECHANGE. Only arrival and remove-complete trigger any
        /// action; every other WParam value falls out of the switch, and WndProc still passes the
        /// message to base.WndProc.
        /// </summary>
        private void OnDeviceChange(ref System.Windows.Forms.Message msg)
        {
            // WParam holds the device event type. Removal is matched on USB_DEVICEREMOVECOMPLETE,
            // which has the same value, 0x8004, as DBT_DEVICEREMOVECOMPLETE.
            int wPrm = msg.WParam.ToInt32();
            switch (wPrm)
            {
				case DBT_DEVICEARRIVAL:
					// Both arrival and removal are logged to the LAN view monitor, with fixed
					// source and method labels, before any window work.
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("Form1.cs", "OnDeviceChange", "USB cable connected");
					
					//If TDR Trace Window has been opened, call method below to connect TDR device;
					//Otherwise, create TDR Trace Window, then connect TDR device
					if(managerApplicationManager.TDRTraceMgr.TraceLoadScreen == null)
					{
						// When no trace window exists, arrival opens one in ADCTest mode. When one
						// is open, it connects the device itself instead of opening a second
						// window.
						managerApplicationManager.TDRTraceMgr.TraceAction = TraceActionEnum.ADCTest;
						// TraceAction is set before ShowTraceLoadDialog, so the dialog opens in
						// ADCTest mode, the same as for the LoadMenuDownload menu item.
						managerApplicationManager.TDRTraceMgr.ShowTraceLoadDialog();
					}
					else
					{
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad)managerApplicationManager.TDRTraceMgr.TraceLoadScreen).ConnectingTDRDevice();
					}
					break;
				case USB_DEVICEREMOVECOMPLETE:
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("Form1.cs", "OnDeviceChange", "USB cable disconnected");

					// Removal closes the trace window only if it is open. Nothing else is reset
					// here.
					if(managerApplicationManager.TDRTraceMgr.TraceLoadScreen != null)
					{
						((Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad)managerApplicationManager.TDRTraceMgr.TraceLoadScreen).CloseWindow();
					}
					break;
				
            }
        }

        /// <summary>
        /// Disposes the designer-created components. The mutex, the log timer and the device
        /// registration are released in ShutDown, not here.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// components owns the dock manager, image list, timer and toolbars manager created in
			// InitializeComponent.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
        }

        #region My Methods

		/// <summary>
		/// The splash screen is closed before the message box, so it does not stay up behind the
		/// message.
		/// </summary>
		private bool CheckIfSameApplicationIsRunning()
		{
			// CreateMutex returns false when the named mutex already existed, which means another
			// process holds it.
			if(!CreateMutex())
			{
				if(_SplashScreen != null)
				{
					_SplashScreen.Close();
				}
				MessageBox.Show("There is another TraceXpert application running. Please use Task Manager to shut it down and restart the application again");
				// When this returns false, Form1_Load calls Application.Exit and returns before
				// anything else is created.
				return false;
			}

			return true;
		}


		/// <summary>
		/// The server counts as running if a process named "MggrServer" or SERVERNAME exists.
		/// Otherwise "MggrServer.exe" is started by its bare file name, so it must be found from
		/// the working directory or the search path.
		/// </summary>
		private bool CheckAndRunServer()
		{
			System.Diagnostics.Process[] processes;
			int nProcessCount;
			bool bServerExist = false;

			// A new Logger and its dump timer are created here, before the process checks run.
			LogFile = new Dalleno.Tornado.Desktop.ClassLibrary.Logger();
			// The log is dumped at once (due time 0) and then every 30000 ms, which is 30 s.
			LogFileTimer = new System.Threading.Timer(LogFile.DumpLogToFile,null,0,30000);
			// See if the server process is running
			try
			{
				// GetProcessesByName matches the process name without ".exe".
				processes = System.Diagnostics.Process.GetProcessesByName("MggrServer");
				nProcessCount = processes.Length;
				// A count of one or more counts as running. The second lookup runs only when the
				// first finds no process.
				if(nProcessCount >= 1)
				{
					bServerExist = true;
				}
				else
				{
					processes = System.Diagnostics.Process.GetProcessesByName(SERVERNAME);
					nProcessCount = processes.Length;
					if(nProcessCount >= 1)
					{
						bServerExist = true;
					}
				}
			}
			catch(Exception ex)
			{
				// Catching here also covers a failing GetProcessesByName, and in that case the
				// start attempt below is skipped.
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "Form1.Form1_Load";
				MessageBox.Show(ex.Message);
				return false;
			}

			// The server is started only when neither process name is found. Process.Start returns
			// without waiting for the server to be ready.
			if(!bServerExist)
			{
				// Start the server as a process
				try
				{
					System.Diagnostics.Process.Start("MggrServer.exe");
				}
				catch(Exception ex)
				{
					_LastErrorMessage = ex.Message;
					_LastErrorMessageSource = "Form1.Form1_Load";
					// Every exception from Process.Start leads to this same message, whatever the
					// actual cause.
					MessageBox.Show("MggrServer.exe is missing. Please allocate the server and put it in the same directory as the client, and run the application again.");
					return false;
				}
			}

			// True means the server process was found or its start call did not throw.
			return true;
		}

		/// <summary>
		/// The _popupMenuToolNN and _buttonToolNN fields are bound at the end of
		/// InitializeComponent to designer tools with different numbers. For example,
		/// _popupMenuTool15 holds popupMenuTool42, so check that mapping before changing a line
		/// here. Captions go through SharedPropsInternal, which every instance of a tool key
		/// shares.
		/// </summary>
		private void DisplayUITextString()
		{
			
			// For example, _popupMenuTool15 holds popupMenuTool42, the Report menu with key
			// CreateReportMenu, so the "MegReport" text becomes that menu's caption.
			_popupMenuTool15.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegReport");
			_popupMenuTool42.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegImport");
			// _popupMenuTool9 holds popupMenuTool12, the root FileMenu tool, so the File menu is
			// captioned with the database text.
			_popupMenuTool9.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegDatabase");
			_buttonTool13.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegNewDatabase");
			_buttonTool14.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCloseDatabase");
			_buttonTool16.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegExit");
			_buttonTool17.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegBrowseForDatabase");
			// _popupMenuTool12 holds popupMenuTool14, the FileOpenDatabaseMenu submenu.
			_popupMenuTool12.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegOpenDatabase");
			_popupMenuTool13.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegHelp");
			// _buttonTool24 holds buttonTool19, the tool with key HelpAbout.
			_buttonTool24.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegAboutDallenoTraceXpert");
			_popupMenuTool14.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegOptions");
			_popupMenuTool17.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegLanguage");
			// Two different Update menus are captioned here. This field holds popupMenuTool29, the
			// device Update menu, and _popupMenuTool38 below holds the Utilities Update menu.
			_popupMenuTool28.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegUpdate");
			_buttonTool92.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegUnits");
			_buttonTool93.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegSerialNumber");
			// _buttonTool95, _buttonTool98 and _buttonTool99 hold buttonTool90 to buttonTool92:
			// the AXTOpenAXT, UploadSCT and UploadMemoryCardOrFolder tools.
			_buttonTool95.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegOpenAXT");
			_buttonTool98.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegFromSCT");
			_buttonTool99.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegFromMemoryCardOrPC");
			_buttonTool25.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateCertificationReport");
			_buttonTool26.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateSummaryReport");
			_buttonTool71.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateAXTReport");
			// _buttonTool97 holds buttonTool101, key DatabaseMenuImport, which is captioned with
			// the LCMD V4 text.
			_buttonTool97.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegFromLCMDV4");
			_buttonTool102.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegStandard");
			_buttonTool105.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegProfessional");
			_popupMenuTool44.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegView");
			// _popupMenuTool37 holds popupMenuTool37. It is one of the few fields whose number
			// matches its designer local.
			_popupMenuTool37.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegProject");
			_popupMenuTool33.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegUtilities");
			// _buttonTool8 holds buttonTool95, the tool with key FileExistingDatabase.
			_buttonTool8.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegExistingDatabases");
			_buttonTool76.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegMergeProject");
			_popupMenuTool38.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegUpdate");
			_buttonTool78.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegPrimaryApplication");
			_buttonTool84.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegSecondaryApplication");
			_buttonTool85.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCable");
			_buttonTool86.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegLimit");
			_buttonTool25.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateCertificationReport");
			// _buttonTool69 holds buttonTool63, the tool with key OptionsReportPrintSettings.
			_buttonTool69.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegReportPrintSettings");
			_popupMenuTool41.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegConvert");
			// _buttonTool63 holds buttonTool55, key CreateGraphicReportMenu, which takes the
			// Create Report text.
			_buttonTool63.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateReport");
			// _buttonTool112 and _buttonTool113 hold buttonTool40 and buttonTool41. These are the
			// UtilitiesMenuImportDatabase and UtilitiesMenuExportDatabase tools, and they take the
			// result-file texts.
			_buttonTool112.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegImportResultFile");
			_buttonTool113.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegExportResultFile");
			// _popupMenuTool34 holds popupMenuTool45, the LoadMenu popup.
			_popupMenuTool34.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegTrace");
			// The combined captions are built as "<download>/<upload>" and "<export>/<import>"
			// from two translations each.
			_buttonTool20.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegDownload") + "/" +  managerApplicationManager.LangTranslation.GetText("MegUpload");
			// _buttonTool117 holds buttonTool118, key LoadMenuGenerateCSV. _buttonTool20 above
			// holds buttonTool116, key LoadMenuDownload.
			_buttonTool117.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegExport") + "/" +  managerApplicationManager.LangTranslation.GetText("MegImport");
			// _buttonTool114 holds buttonTool112 (ProjectMenuCreateProject). _buttonTool74 and
			// _buttonTool75 hold buttonTool69 and buttonTool70, the project import and export
			// tools.
			_buttonTool114.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegCreateProject");
			_buttonTool74.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegImportProject");
			_buttonTool75.SharedPropsInternal.Caption = managerApplicationManager.LangTranslation.GetText("MegExportProject");

			// File->Exit
			string strKey = "FileExit1";
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupFileMenu;
			// This looks up the toolbar with key "File Menu", which is ultraToolbar2, the main
			// menu bar, and then the FileMenu tool placed on it.
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar_File = ultraToolbarsManager1.Toolbars["File Menu"];
			popupFileMenu = (Infragistics.Win.UltraWinToolbars.PopupMenuTool) ultraToolbar_File.Tools["FileMenu"];
			// This looks for key "FileExit1" in the File menu. If that key is not present, no
			// caption changes. The cast above throws if "FileMenu" is not a popup menu.
			for(int i = 0; i < popupFileMenu.Tools.Count; i++)
			{
				// The loop does not stop at a match, so every tool with that key in the menu gets
				// the caption.
				if(popupFileMenu.Tools[i].Key == strKey)
				{
					popupFileMenu.Tools[i].SharedProps.Caption = managerApplicationManager.LangTranslation.GetText("MegExit");
				}
			}
		}

        /// <summary>
        /// The order here matters. The single-instance check runs before anything else is created.
        /// The splash screen closes before any database or language message box. Config is read
        /// before the unit and language are chosen. Translations are loaded before captions are
        /// set. _ApplicationInitiated is cleared last.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
			int nError;
			string strError = "";
			bool bRet;
			// ReadLanguageFile fills this list, which is then passed by ref to
			// InsertLanguageMenuItems.
			ArrayList arrayLanguageItems = null;

			m_GBox = GBoxRight;

			// The instance check comes before the logger and the remote client, so a second copy
			// creates neither.
			if(!CheckIfSameApplicationIsRunning())
			{
				Application.Exit();
				return;
			}

			// Log dumping starts at once and repeats every 30 s on a thread-pool thread. The same
			// logger is later passed to the manager.
			LogFile = new Dalleno.Tornado.Desktop.ClassLibrary.Logger();
			LogFileTimer = new System.Threading.Timer(LogFile.DumpLogToFile,null,0,30000);
			
			try
			{
				// Initiate remote client
				if(!Dalleno.Tornado.Desktop.RemoteClient.RemoteClient.Initialize())
				{
					// The error text comes from RemoteClient itself.
					MessageBox.Show(Dalleno.Tornado.Desktop.RemoteClient.RemoteClient.GetErrorMessage());
					// Returning here leaves managerApplicationManager null. The finally block
					// checks for that before closing the splash window.
					return;
				}
				remoteClient = new Dalleno.Tornado.Desktop.RemoteClient.RemoteClient();
				// The manager is built from this form, both Infragistics managers, the remote
				// client and the logger. OnLoad runs right after, before any of the sub-managers
				// used below are touched.
				managerApplicationManager = new ManagerApplicationManager(this, ultraToolbarsManager1, ultraDockManager1, remoteClient, LogFile);

				// Perform load for whole application
				managerApplicationManager.OnLoad();

				// Set boxes for controls
				managerApplicationManager.RightPaneMgr.GBoxRight = GBoxRight;

				// Register for device notification (user32 exists only on a Windows host; elsewhere
				// no notification arrives, as on a PC with no device attached)
				try
				{
					// If either exception is caught, no registration took place. ShutDown
					// unregisters only when _hRegister is not IntPtr.Zero.
					managerApplicationManager.ComClient.RegisterDeviceNotification(Handle,out _hRegister);
				}
				catch (DllNotFoundException)
				{
				}
				catch (EntryPointNotFoundException)
				{
				}
			
				// Set window handle to OneTowerControlManager
				managerApplicationManager.OperationControlMgr.LCMDWindowMessage.hWnd = Handle;

				// Set help info for message pump
				managerApplicationManager.SetHelpInfo(this, "Grid Property");
			
				// Set AppImageList
				managerApplicationManager.AppImageList = AppImageList; 

				// Set StatusBar control
				managerApplicationManager.StatusBar = ultraStatusBar;

				// Set Manager main toolbars
				managerApplicationManager.ToolbarsManager = ultraToolbarsManager1;

				// Close splash window
				if(_SplashScreen != null)
				{
					_SplashScreen.Close();
				}
				// Cleared so later code sees no splash window to close.
				_SplashScreen = null;
				
				// Connecting to LCMD database
				if(!managerApplicationManager.InitiateDatabaseConnection())
				{
					// Connect to database fail, show failure message
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
				}

				// Initialize LCMDConfig instance
				managerApplicationManager.LCMDConfig.ReadAllConfigData();

				// Init Unit, default to ft
				if(managerApplicationManager.LCMDConfig.UnitIndexSelected == 0)
				{
					// UnitIndexSelected 0 maps to feet and 1 to metres. Any other value maps to
					// nanoseconds, which also changes the Distance title to the time text.
					managerApplicationManager.UnitSelected = UnitEnum.Feet;
				}
				else if(managerApplicationManager.LCMDConfig.UnitIndexSelected == 1)
				{
					// A configured index of 1 selects metres. For example, an index of 2 falls to
					// the else branch and selects nanoseconds.
					managerApplicationManager.UnitSelected = UnitEnum.Meter;
				}
				else
				{
					managerApplicationManager.UnitSelected = UnitEnum.NanoSecond;
				}

				//Init managerApplicationManager.LangTranslation;
				bRet = managerApplicationManager.LangTranslation.ReadFile(managerApplicationManager.LCMDConfig.LanguageSelected, out nError);
				// A failed ReadFile is reported but does not stop start-up. The language list is
				// read next either way.
				if(bRet == false)    
				{
					// Error 1 means the file is missing and error 2 means it cannot be opened. Any
					// other code leaves strError empty for the message box.
					if(nError == 1)   // the file doesn't exist
					{
						// The message is the configured language name, a space, and then the
						// translated "MegLanguageFileNotExist" text.
						strError = managerApplicationManager.LCMDConfig.LanguageSelected + " " + managerApplicationManager.LangTranslation.GetText("MegLanguageFileNotExist");
					}
					else if(nError == 2)   // can't open the file
					{
						strError = managerApplicationManager.LangTranslation.LastErrorMessage;
					}

					MessageBox.Show(strError);
				}

				//Init the language menu items;
				bRet = managerApplicationManager.LangTranslation.ReadLanguageFile(out arrayLanguageItems);
				// Without the language list the menu cannot be built, so the application exits.
				if(bRet == false)
				{
					// Application.Exit here only starts the close. The return stops the rest of
					// the load.
					Application.Exit();
					return;
				}
				// LanguageIndexSelected marks which inserted menu item starts as selected.
				managerApplicationManager.InsertLanguageMenuItems( ref arrayLanguageItems, managerApplicationManager.LCMDConfig.LanguageIndexSelected);

				// The button returned here is remembered so it can be unchecked when another
				// language is picked.
				_PrevSelectedLanguageButton = managerApplicationManager.SetLanguageSelection(managerApplicationManager.LCMDConfig.LanguageIndexSelected);

				// Initial Range and Distance title
				if(managerApplicationManager.UnitSelected == UnitEnum.Feet)
				{
					// For example, with UnitSelected set to Feet the Range title becomes the
					// translated "MegRange" text followed by "(ft)".
					managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(ft)";
					managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegDistance") + "(ft)";
				}
				else if(managerApplicationManager.UnitSelected == UnitEnum.Meter)
				{
					managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(m)";
					managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegDistance") + "(m)";
				} else {
					managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(ns)";
					managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegTime") + "(ns)";
				}

				// Initialize the LCMD view standard or professional
				managerApplicationManager.TraceXpertViewType = TraceXpertViewTypeEnum.Professional;

				// Init dockable control pane
				managerApplicationManager.LoadInitialPanes();

				// Add dockable pane
				managerApplicationManager.AddDockableControlPane();

				// Add open database history to database open menu
				managerApplicationManager.AddDatabaseOpenHistoryToFileMenu();
				// Disable Report Module
				managerApplicationManager.EnablePrintReportMenuItems(false);


				// Initial  Tornado UI Custom Tools
                DisplayUITextString();
				// Populate context menu strings
				managerApplicationManager.ContextMenuMgr.GetTreeViewPopupMenuTranslationStrings();
                // Populate Trace Related strings;
				managerApplicationManager.TDRTraceDataMgr.GetTranslationStrings();

				//Autoscale to the resolution
				this.Size = new System.Drawing.Size(1020,840);

				// Language clicks are handled from this point on. See the ToolClick language case.
				_ApplicationInitiated = false;
				// Resetting this guard here makes the first real language click take the normal
				// path.
				_PrevSelectedLanguageButtonChecked = true;

				//Defaul start in the center of the screen
				this.CenterToScreen();

			}
			catch ( Exception ex)
			{
				// Any exception stops the remaining load steps. The text is shown and stored, and
				// the form stays open.
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "Form1.Form1_Load";
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// CloseSplashWindow runs whenever the manager exists, including after an exception
				// part way through the load.
				if(managerApplicationManager != null)
				{
					// The splash window is closed even when loading failed part way.
					managerApplicationManager.CloseSplashWindow();
				}
			}

        }
        #region Supporting Functions
                
        /// <summary>
        /// InitializeComponent wires this handler to Resize. It has no effect on layout.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            //no activity at the moment
         }

        /// <summary>
        /// Called from ShutDown. Mutex.ReleaseMutex requires the calling thread to own the mutex,
        /// and ShutDown runs on the UI thread, from the Closing event or the Exit menu.
        /// </summary>
        private void ReleaseMutex()
        {
            // Nothing is released when CreateMutex never ran.
            if (_AppMutex != null)
            {
                _AppMutex.ReleaseMutex();
                // Close releases the handle after the release, so _AppMutex must not be used
                // again. The guard in ShutDown keeps this from running twice.
                _AppMutex.Close();
            }
        }

		/// <summary>
		/// Called once, from CheckIfSameApplicationIsRunning, at the start of Form1_Load.
		/// </summary>
		private bool CreateMutex()
		{
			bool bNewInstanceCreated;
			// The mutex is named, so a second process opening the same name gets
			// bNewInstanceCreated false. Without a "Global\" prefix the name applies to the logon
			// session only.
			_AppMutex = new System.Threading.Mutex(true,TraceXpertMutex,out bNewInstanceCreated);

			if(bNewInstanceCreated)
			{
				// In a new instance, the thread owns the mutex through both the constructor and
				// WaitOne.
				_AppMutex.WaitOne();
			}

			// True only for the process that created the mutex name first.
			return bNewInstanceCreated;
		}

        #endregion
        /// <summary>
        /// These properties give read-only access to the stored error text. The catch blocks write
        /// the backing fields directly.
        /// </summary>
        private string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }
        private string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        #region Toolbar Button Code
        /// <summary>
        /// Every exception in a tool click is caught and stored in _LastErrorMessage without being
        /// shown. A failing menu action therefore just appears to do nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string[] arrStrings;
            string strDatabaseName;
            string strDatabasePath;
			// The language case sets this from SetLanguageSelection and compares it with
			// _PrevSelectedLanguageButton.
			Infragistics.Win.UltraWinToolbars.StateButtonTool CurrentLanguageButton = null;
			// This stays empty for language read errors other than 1 or 2.
			string strError = "";

            // The wait cursor is set before the switch for every key, including keys that do
            // nothing.
            try
            {
				// Set cursor to wait
				Cursor.Current = Cursors.WaitCursor;



				// Switch button based on message key
				switch ( e.Tool.Key )
				{
					//
				    // About
				    //
					case "HelpAbout":
						// The version number and build text are fixed in this string, not read
						// from the assembly.
						MessageBox.Show("Dalleno TraceXpert " + managerApplicationManager.LangTranslation.GetText("MegReleaseVersion")   + " 1.03 (build " + "iv" + ")\n"
							+ managerApplicationManager.LangTranslation.GetText("MegCopyRight") + " 2020. " + managerApplicationManager.LangTranslation.GetText("MegAllRightsReserved") );
						break;

                    case "HelpPrivacyStatement":
                        managerApplicationManager.DisplayInfo(PrivacyStatementHeader, PrivacyStatementBody);
                        break;
                    case "HelpEULA":
                        managerApplicationManager.DisplayInfo(ELUAHeader, ELUABody);
                        break;
					//
				    // Exit
				    //
					case "FileExit1":
						// ShutDown runs directly here. The Closing event that Application.Exit
						// then raises finds _ShutDownStarted set and returns at once.
						ShutDown();
						Application.Exit();
						break;
					//
				    // Certifier Info
				    //
					case "OptionsCertifierInfo":
						// Each Options case opens one pane through the manager or PopupPaneMgr,
						// with no extra state set in this form.
						managerApplicationManager.PopupPaneMgr.ShowCertifierInfo();
						break;
					//
				    // Client Info 
				    //
                    case "OptionsClient":
						managerApplicationManager.PopupPaneMgr.ShowClientInfo();
						break;
					//
					// Logo Info 
					//
					case "OptionsLogoInfo":
						managerApplicationManager.ShowLogoInfo();
						break;
					//
					// Settings Info 
					//
					case "OptionsSettings":
						managerApplicationManager.PopupPaneMgr.ShowConfigurationSetting();
						break;
					//
				    // Report Print Setting
				    //
					case "OptionsReportPrintSettings":
						managerApplicationManager.PopupPaneMgr.ShowReportPrintSetting();
						break;
					//
				    // Create New Project
				    //
					case "UtilitiesCreateNewProject":
						managerApplicationManager.PopupPaneMgr.CreateNewProject();
						break;
					//
				    // Create New LimitLine
				    //
					case "UtilitiesCreateNewLimitLine":
						managerApplicationManager.PopupPaneMgr.CreateNewLimitLine();
					break;
					//
				    // View Cables
				    //
					case "UtilitiesViewCables":
						// ListAllOr.ShowAll asks for the full list, whereas
						// ProjectMenuMergeProject passes ShowForOneProject.
						managerApplicationManager.PopupPaneMgr.ShowCableList(ListAllOr.ShowAll);
						break;
					//
				    // View Autotest
				    //
					case "UtilitiesViewAutotests":
						managerApplicationManager.PopupPaneMgr.ShowAutoTestList(ListAllOr.ShowAll);
						break;
					//
				    //Units
				    //
					case "OptionsUnits":
						managerApplicationManager.PopupPaneMgr.ShowUnits();
						break;
					//
				    // Language selection
				    //
					case "OptionsLanguageEnglishUS": case "OptionsLanguageEnglishUK": case "OptionsLanguageFrench" : case "OptionsLanguageItalian": case "OptionsLanguageSpanish": case "OptionsLanguageGerman": case "OptionsLanguageDutch": case "OptionsLanguageSwedish": case "OptionsLanguagePortuguese" : case "OptionsLanguageJapanese" : case "OptionsLanguageChineseSimplified" : case "OptionsLanguageChineseTraditional": case "OptionsLanguageKorean" : case "OptionsLanguageCzech" : case "OptionsLanguageFinnish" : case "OptionsLanguageHungarian" : case "OptionsLanguageNorwegian": case "OptionsLanguagePolish": case "OptionsLanguageRomanian" : case "OptionsLanguageSlovak" : case "OptionsLanguageTurkish" : case "OptionsLanguageRussian" : case "OptionsLanguageSaudi" : case "OptionsLanguageChinese" :
                  
					// Language clicks are ignored until Form1_Load clears _ApplicationInitiated.
					// SetLanguageSelection checks a button during start-up, and that check must
					// not rerun this whole case. If Form1_Load throws before the flag is cleared,
					// language clicks stay ignored for the session.
					if(_ApplicationInitiated)
					{	
						break;
					}
					// Unchecking the previous state button below raises ToolClick again for that
					// button. The flag is set false just before the uncheck, so the nested call
					// lands here, restores the flag and leaves without doing anything.
					if(!_PrevSelectedLanguageButtonChecked)
					{
						// to avoid this function being called twice
						_PrevSelectedLanguageButtonChecked = true; 
						break;
					}

					// e.Tool.Index is the tool's position in its collection. It is used as the
					// language index for SetLanguageSelection, SetLanguage and WriteFile, so the
					// language menu order must match the configured language order.
					CurrentLanguageButton = managerApplicationManager.SetLanguageSelection(e.Tool.Index);

					// remove the Check of previously selected theme
					if( _PrevSelectedLanguageButton != null && CurrentLanguageButton != _PrevSelectedLanguageButton )
					{
						// Clearing the flag first is what makes the nested ToolClick, raised by
						// the next line, exit early.
						_PrevSelectedLanguageButtonChecked = false;
						_PrevSelectedLanguageButton.Checked = false;
						_PrevSelectedLanguageButton = null;
					}

					// The flag is set true again after the uncheck, in case no nested ToolClick
					// set it back.
					_PrevSelectedLanguageButtonChecked = true;
					// For example, when switching from index 0 to index 3, button 0 is unchecked,
					// the nested click for it returns early, and button 3 becomes the remembered
					// button.
					_PrevSelectedLanguageButton = CurrentLanguageButton;

                    string strLanguage;
					// SetLanguage maps the menu index to the language name used to pick the
					// translation file.
					managerApplicationManager.LCMDConfig.SetLanguage(e.Tool.Index, out strLanguage);

					//Init managerApplicationManager.LangTranslation;
					bool bRet;
					int nLanguageFileStatus;
					// ReadFile loads the language named by SetLanguage, while the new index is
					// saved to config only further down.
					bRet = managerApplicationManager.LangTranslation.ReadFile(strLanguage, out nLanguageFileStatus);
				    
					if(bRet == false)   
					{
						if(nLanguageFileStatus == 1)   // the file doesn't exist
						{
							strError = managerApplicationManager.LCMDConfig.LanguageSelected + " " + managerApplicationManager.LangTranslation.GetText("MegLanguageFileNotExist");
						}
						else if(nLanguageFileStatus == 2)   // can't open the file
						{
							strError = managerApplicationManager.LangTranslation.LastErrorMessage;
						}

						MessageBox.Show(strError);
					}

					// change the display language immediately after language menu touched;
					DisplayUITextString();
                    // The index is saved even when ReadFile failed above, so the next start tries
                    // the same language again.
                    managerApplicationManager.LCMDConfig.WriteFile("Language", e.Tool.Index);
					
					// The Professional view refreshes the tree and the database home. The Standard
					// view reloads the standard panes and disables professional features, but does
					// not add the dockable pane again.
					if(managerApplicationManager.TraceXpertViewType == TraceXpertViewTypeEnum.Professional)
					{
						managerApplicationManager.UpdateTreeViewAndRefreshDatabaseHome();
					}
					else
					{
						managerApplicationManager.LoadInitialPanesStandard();
						managerApplicationManager.DisableProfessionalFeatures();
					}

					// change the range distance title of db trace
					if(managerApplicationManager.UnitSelected == UnitEnum.Feet)
					{
						// These are the same title rules as in Form1_Load, rebuilt here so the
						// titles use the newly loaded language.
						managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(ft)";
						managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegDistance") + "(ft)";
					}
					else if(managerApplicationManager.UnitSelected == UnitEnum.Meter)
					{
						managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(m)";
						managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegDistance") + "(m)";
					} else {
						managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + "(ns)";
						managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegTime") + "(ns)";
					}

					// Populate context menu strings
					managerApplicationManager.ContextMenuMgr.GetTreeViewPopupMenuTranslationStrings();
					// Populate Trace Related strings;
					managerApplicationManager.TDRTraceDataMgr.GetTranslationStrings();
					// The display list is cleared once the new translations are loaded.
					managerApplicationManager.TDRTraceMgr.TraceDisplayInfoList.Clear();
					break;
					//
				    // Create Autotest
				    //				
					case "UtilitiesCreateNewAutotest":
						// A null table with AddNew opens the dialog for a new autotest.
						DataTable datatable = null;
						managerApplicationManager.PopupPaneMgr.ShowAutoTestEditOrAdd(ref datatable, ItemAddEdit.AddNew, ListAllOr.ShowAll);
						break;
					//
				    // View LimitLines
				    //
					case "UtilitiesViewLimitLines":
						managerApplicationManager.PopupPaneMgr.ShowLimitLinesList(ListAllOr.ShowAll);
						break;
				    //
				    // Tornado Primary Application Update
				    //
					case "UtilitiesUpdatePrimaryApplication":
						// Each Update item opens the same ShowUpdate pane, and only the
						// DataTransferEnum value changes between them.
						managerApplicationManager.PopupPaneMgr.ShowUpdate(DataTransferEnum.DownloadPrimaryApplication);
						break;
				    //
				    // Tornado Secondary Application Update
				    //
					case "UtilitiesUpdateSecondaryApplication":
						managerApplicationManager.PopupPaneMgr.ShowUpdate(DataTransferEnum.DownloadSecondaryApplication);
						break;
					//
					// Tornado Cable 
					//
					case "UtilitiesUpdateCable":
						managerApplicationManager.PopupPaneMgr.ShowUpdate(DataTransferEnum.DownloadCable);
						break;
					//
					// Tornado LimitLines
					//
					case "UtilitiesUpdateLimit":
						managerApplicationManager.PopupPaneMgr.ShowUpdate(DataTransferEnum.DownloadLimit);
						break;
					//
					// Serial number
					//
					case "UtilitiesUpdateSerialNumber":
						managerApplicationManager.PopupPaneMgr.ShowUpdate(DataTransferEnum.SerialNumber);
						break;
					//
					// Calibration
					//
					case "UtilitiesUpdateCalibration":
						// Calibration goes through ProcessCalibrationTest rather than ShowUpdate.
						managerApplicationManager.PopupPaneMgr.ProcessCalibrationTest();
						break;
					//
					// Tornado V4 to V5
					//
					case "UtilitiesConvertLCMDV4ToV5":

					// Conversion is offered only when "DataSourceInfo.xml" holds some data source
					// info. Otherwise a translated message followed by " LCMD V4" is shown.
					if(managerApplicationManager.XmlDataSourceMgr.AnyDataSourceInfoExist("DataSourceInfo.xml"))
					{		
						managerApplicationManager.PopupPaneMgr.ShowImportDatabase();
					}
					else
					{
						MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegThereIsNoDataForConvert") + "  LCMD V4");
					}
                    break;
				    //
				    // 
				    //
					case "FileBrowseDatabase": case "TornadoOpenDatabase":
						// The menu key and the toolbar key share one handler.
						managerApplicationManager.PopupPaneMgr.ShowOpenDatabaseDialog();
						break;
				    //
				    // 
				    //
					case "FileExistingDatabase":
						managerApplicationManager.PopupPaneMgr.ShowOpenDatabase();
						break;
				    //
				    // 
				    //
				case "FileCreateDatabase": case "TornadoCreateDatabase":
					// Clear out old graph data items from memory.
					managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Clear();
					// ReflectMainDatabaseChangeNeeded is true only while the create dialog runs.
					// If ShowCreateDatabase throws, the catch below leaves it true.
					managerApplicationManager.ReflectMainDatabaseChangeNeeded = true;
					managerApplicationManager.PopupPaneMgr.ShowCreateDatabase();
					managerApplicationManager.ReflectMainDatabaseChangeNeeded = false;
					break;
				    //
				    // 
				    //
					case "TornadoMonitor":
					managerApplicationManager.PopupPaneMgr.ShowMonitor();
					break;
				    //
				    // 
				    //
					case "FileCloseDatabase": case "TornadoCloseDatabase":
						// Closing the database goes through CloseSystem, the same call that
						// ShutDown makes.
						managerApplicationManager.CloseSystem();
						break;
				    //
				    // 
				    //
					case "FileReports":
					// The File Reports item goes through ShowReportOption, not through the
					// PopupPaneMgr report path used by the Create report cases.
					managerApplicationManager.ShowReportOption();
						break;
				    //
				    // 
				    //
				    case "FilePrintSummaryReport": case "TornadoPrintSummaryReport":
						// "SummaryReport" and "DetailReport" are the same strings that the Create
						// report cases put into ReportType.
						managerApplicationManager.ShowReport("SummaryReport");
						break;
				    //
				    // 
				    //
				case "FilePrintCertificationReport": case "TornadoPrintCertificationReport":
					// GraphicalReport is cleared before ShowReport so the detail report comes out
					// non-graphical.
					managerApplicationManager.GraphicalReport = false;
					managerApplicationManager.ShowReport("DetailReport");
					break;
				    //
				    // 
				    //
					case "FileBackupDatabase":
						managerApplicationManager.PopupPaneMgr.ShowBackupDatabase();
						break;
				    //
				    // 
				    //
					case "DatabaseMenuMergeDatabase":
						managerApplicationManager.PopupPaneMgr.ShowMergeDatabase();
						break;
				    //
				    // Import Exported Database File
				    //
					case "UtilitiesMenuImportDatabase":
						managerApplicationManager.PopupPaneMgr.ShowImportDatabaseFromZipFile();
						break;
				    //
				    // Export Database As File
				    //
					case "UtilitiesMenuExportDatabase":
						managerApplicationManager.PopupPaneMgr.ShowExportDatabaseToZipFile();
						break;
					case "ProjectMenuImportProject":
						managerApplicationManager.PopupPaneMgr.ShowImportProject();
						break;
					case "ProjectMenuExportProject": 
						managerApplicationManager.PopupPaneMgr.ShowExportProject(DBExportActionEnum.ExportOneOfProjectsInDatabase );
						break;
					case "ProjectMenuMergeProject":
						managerApplicationManager.PopupPaneMgr.ShowMergeProject(ListAllOr.ShowForOneProject );
						break;
					case "ProjectMenuCreateProject": 
						managerApplicationManager.PopupPaneMgr.ShowCreateProject();
                        break;
                    case "TornadoSwitchToUsb":
                        managerApplicationManager.SearchDevice("USB");
						break;
					case "TornadoProjectImportScreen":
						managerApplicationManager.OperationControlMgr.SwitchToProjectImportScreen();
						break;
					case "TornadoSwitchToEthernet":
						// Ethernet search is reached from three keys: this one and both Device
						// menu keys below.
						managerApplicationManager.SearchDevice("Ethernet");
						break;
					// "DeviceDeviceMenu+" is matched here by name. Otherwise its '+' would send it
					// to the multi-project import in the default branch with empty data.
					case "DeviceDeviceMenu+": case "DeviceDeviceMenu":
						managerApplicationManager.SearchDevice("Ethernet");
						break;
					case "UploadSCT":
                        managerApplicationManager.OperationControlMgr.DisplayAllProjectsFromDevice();
						break;
					case "LoadMenuDownload":
						// Download and Upload share ShowTraceLoadDialog. TraceAction, set first,
						// is what tells them apart.
						managerApplicationManager.TDRTraceMgr.TraceAction = TraceActionEnum.ADCTest;
						managerApplicationManager.TDRTraceMgr.ShowTraceLoadDialog();
						break;
					case "LoadMenuUpload":
						managerApplicationManager.TDRTraceMgr.TraceAction = TraceActionEnum.Upload;
						managerApplicationManager.TDRTraceMgr.ShowTraceLoadDialog();
						break;
					case "LoadMenuGenerateCSV":
                        Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile wndOutCSVFile = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile(managerApplicationManager);
						// CSVLevel is set to TraceLevel before the dialog is shown.
						wndOutCSVFile.CSVLevel = SelectedLevelEnum.TraceLevel;
						// The dialog is modal, so ToolClick returns only after the CSV window
						// closes.
						wndOutCSVFile.StartPosition = FormStartPosition.CenterScreen;
						wndOutCSVFile.ShowDialog();
						break;
					case "UploadMemoryCardOrFolder":
						managerApplicationManager.PopupPaneMgr.ShowProjectSelection();
						break;
					case "CreateCertificationReportMenu":
					Cursor.Current = Cursors.WaitCursor;
					// ShowReport takes no arguments here, so the report kind is passed only
					// through ReportType and GraphicalReport, which are set just before.
					managerApplicationManager.ReportType = "DetailReport";
					managerApplicationManager.GraphicalReport = false; 
					managerApplicationManager.PopupPaneMgr.ShowReport();
					break;

				case "CreateSummaryReportMenu":
					Cursor.Current = Cursors.WaitCursor;
					managerApplicationManager.ReportType = "SummaryReport";
					managerApplicationManager.GraphicalReport = false; 
					managerApplicationManager.PopupPaneMgr.ShowReport();
					break;

                case "CreateGraphicReportMenu":
                    Cursor.Current = Cursors.WaitCursor;
                    // CreateReport receives the manager and is shown modally, so the click handler
                    // waits until it closes.
                    Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateReport wndCreateReport = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.CreateReport(managerApplicationManager);
                    wndCreateReport.StartPosition = FormStartPosition.CenterScreen;
                    wndCreateReport.ShowDialog();
					break;

				case "ViewMenuStandard":
					// Both view cases set TraceXpertViewType first, and ShutDown later saves this
					// value as the last view.
					managerApplicationManager.TraceXpertViewType = TraceXpertViewTypeEnum.Standard;
					managerApplicationManager.LoadInitialPanesStandard();
					managerApplicationManager.AddDockableControlPane();
					managerApplicationManager.DisableProfessionalFeatures();
				break;
				
				
				case "ViewMenuProfesional":
					managerApplicationManager.TraceXpertViewType = TraceXpertViewTypeEnum.Professional;
					managerApplicationManager.LoadInitialPanes();
					managerApplicationManager.AddDockableControlPane();
					managerApplicationManager.EnableProfessionalFeatures();
					// Only the switch to Professional reinitializes the tree and disables the
					// report menu.
					managerApplicationManager.ProjectDeviceTree.Reinitialize();
					managerApplicationManager.DisableReportMenu();
				
				break;

				// The empty cases from here down accept these keys on purpose. They stop these
				// keys from falling into the default branch, where they would go to ToolBarMgr.
				case "HelpHelp": 
					break;
				
				//Disable Cable for Diagnostics
				case "UtilitiesCreateNewCable": 
					break;

				//Disable Check For Updates
				case "OptionsCheckForUpdates":
					break;
				//
					// Download Trace
					//
					case "DownloadFromTDR":
						break;
					//
					// Upload Trace
					//
					case "UploadToTDR":
						break;

				case "FilePrintGraphicReport": case "TornadoPrintGraphicReport":
					break;

				default:
					// Keys not matched above are built at run time, such as the database history
					// entries. Their delimiter decides where they go.
					string strKey = e.Tool.Key;
					char[] delimiterChars = { '+' };
					// Key routing depends on the order of these checks. A '+' is tested first,
					// then ':', then '-', and everything else goes to ToolBarMgr. IndexOfAny must
					// return more than 0, so a delimiter at position 0 is not recognised and the
					// key falls to the next check.
					if( strKey.IndexOfAny(delimiterChars)>0 )  // upload multi projects
					{
						strKey = e.Tool.Key;
						// Split returns every piece, so arrStrings[1] exists whenever the '+' sits
						// past position 0.
						arrStrings = strKey.Split(delimiterChars);
						string strData;
						// Only the text between the first and second '+' is used. For example, key
						// "A+B+C" gives strData "B".
						strData = arrStrings[1];

						// The tree's second count is reset and the operation timer started before
						// the import begins, so timing covers the whole import.
						managerApplicationManager.ProjectDeviceTree.SecondCount = 0;
						// The timer is started only when OperationControlMgr has one.
						if(managerApplicationManager.OperationControlMgr.Timer != null)
						{
							managerApplicationManager.OperationControlMgr.Timer.Start();
						}
						managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = true;
						// The multi-project flag is set before the import call that receives
						// strData.
						managerApplicationManager.OperationControlMgr.ImportAllProjectsFromDevice(strData);

					}
					else
					{
						strKey = e.Tool.Key;
						delimiterChars = new char[1];
						delimiterChars[0] = ':';
						if( strKey.IndexOfAny(delimiterChars)>0 )  
						{
							strKey = e.Tool.Key;
							arrStrings = strKey.Split(delimiterChars);
							// The database history key is split on ':'. Part 0 is the name and
							// part 1 is the path, and both are trimmed before OpenDatabase.
							strDatabaseName = arrStrings[0].Trim();
							strDatabasePath = arrStrings[1].Trim();
							// For example, key "Plant : db" opens the database named "Plant" at
							// path "db".
							managerApplicationManager.OpenDatabase(strDatabaseName, strDatabasePath);
						}
						else
						{
							strKey = e.Tool.Key;
							delimiterChars = new char[1];
							delimiterChars[0] = '-';
							// For example, key "Grid-Right" goes to RightPaneMgr, while
							// "Grid-Left" or "Grid-Top" goes to LeftPaneMgr; each receives the
							// full key.
							if( strKey.IndexOfAny(delimiterChars)>0 )  
							{
								strKey = e.Tool.Key;
								arrStrings = strKey.Split(delimiterChars);
								// Only "Right" goes to RightPaneMgr. "Left" and any other suffix
								// go to LeftPaneMgr. The full key, not the suffix, is passed on.
								if(arrStrings[1] == "Right")
								{
									managerApplicationManager.RightPaneMgr.InvokeEvent(e.Tool.Key);
								}
								else if(arrStrings[1] == "Left")
								{
									managerApplicationManager.LeftPaneMgr.InvokeEvent(e.Tool.Key);
								}
								else
								{
									managerApplicationManager.LeftPaneMgr.InvokeEvent(e.Tool.Key);
								}
								
							}
							else
							{
								// Keys with none of the three delimiters past position 0 go to
								// ToolBarMgr under their full key.
								managerApplicationManager.ToolBarMgr.InvokeEvent(e.Tool.Key);
							}

						}
					}

					break;

				}	// switch ( e.Tool.Key )
            }	// try
            catch(Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "frmMain.ultraToolbarsManager1_ToolClick";
			}
		}

		/// <summary>
		/// Closing is never cancelled here, so the form always closes after ShutDown.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ShutDown();

		}
		/// <summary>
		/// Device notifications are unregistered while the window handle is still valid. The log
		/// timer is disposed before the final dump, so the timer cannot start another dump during
		/// it. The one-second sleep gives the write time to finish before exit.
		/// </summary>
		private void ShutDown()
		{
			// The guard makes ShutDown run once per process, whether it is reached from the Exit
			// menu, from the Closing event, or from the Closing raised by its own
			// Application.Exit.
			if (_ShutDownStarted)
				return;
			_ShutDownStarted = true;
			Cursor.Current = Cursors.WaitCursor;

			// The mutex is released first, so a new instance can start while the rest of shutdown
			// runs.
			ReleaseMutex();
            // _hRegister can only become non-zero through the manager's ComClient, so the manager
            // exists whenever this branch runs.
            if (_hRegister != IntPtr.Zero)
                managerApplicationManager.ComClient.UnregisterDeviceNotification(_hRegister);
			// Deinitialize is static and runs even when the manager was never created.
			Dalleno.Tornado.Desktop.RemoteClient.RemoteClient.Deinitialize();
			
			if(managerApplicationManager != null)
			{
				if(managerApplicationManager.OperationControlMgr != null )
				{
					// Operation control and the tree are uninitialized before device communication
					// stops and the system closes.
					managerApplicationManager.OperationControlMgr.Uninitialize();
				}

				if(managerApplicationManager.ProjectDeviceTree != null )
				{
					managerApplicationManager.ProjectDeviceTree.Uninitialize();
				}

				managerApplicationManager.StopDeviceCommunication();
				managerApplicationManager.CloseSystem();


				// The saved text must match what the reader of this record expects. Anything not
				// Professional is saved as "Standard".
				if(managerApplicationManager.TraceXpertViewType == TraceXpertViewTypeEnum.Professional)
					LCMDViewTypeRecord.SaveLastSelectedLCMDViewType("Professionl");
				else
					LCMDViewTypeRecord.SaveLastSelectedLCMDViewType("Standard");
			}

			// Close log file and stop Logger.DumpLog() 
			LogFileTimer.Dispose();
			// Passing null matches the timer callback signature. This is the final dump, made
			// after the timer is gone.
			LogFile.DumpLogToFile(null);
			// Give it a chance to finish writing the log
			Thread.Sleep(1000);

			if(managerApplicationManager != null)
			{
				// CloseSplashWindow runs again here, as it did in the finally block of Form1_Load.
				managerApplicationManager.CloseSplashWindow();
			}
			Application.Exit();

		}
		/// <summary>
		/// Major 3 and Minor 0 are fixed. ToShortDateString follows the current culture, so the
		/// stored date text depends on the machine's regional settings.
		/// </summary>
		private void UpdateVersionTable()
		{
			// Builds a one-row insert into the Version table with a new OID key and hands it to
			// the manager.
			DbInsertInfo dbInsertInfo = new DbInsertInfo();
			dbInsertInfo.InsertTable = "Version";
			// String values are wrapped in single quotes here, while the integer values are passed
			// bare.
			dbInsertInfo.AddColumnValue("VersionKey", "'" + Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString() + "'", ColumnType.String);
			dbInsertInfo.AddColumnValue("Major", "3", ColumnType.Integer);
			dbInsertInfo.AddColumnValue("Minor", "0", ColumnType.Integer);
			dbInsertInfo.AddColumnValue("ReleaseDate", "'" + DateTime.Now.ToShortDateString()+ "'", ColumnType.DateTime);

			// The insert info is passed by ref to InsertRecord and cleared afterwards.
			managerApplicationManager.InsertRecord(ref dbInsertInfo);
			dbInsertInfo.Clear();
		}
		private void pnlFill_Paint(object sender, PaintEventArgs e)
		{
		}			

		/// <summary>
		/// The splash screen must be set before the form loads, so that Form1_Load and the instance
		/// check can close it.
		/// </summary>
		public frmSplashScreen SplashScreen
		{
			get
			{
				return _SplashScreen;
			}
			set
			{
				this._SplashScreen = value;
			}
		}

		#region timer test
        /// <summary>
        /// timer1 is a Windows Forms timer, so this runs on the UI thread and shares
        /// _TimeSecondCount with WndProc without locking.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            _TimeSecondCount++;
            // timer1 ticks every 1000 ms, so MAX_IDLE_SECONDS of 3600 means the current data
            // source is closed after one hour with no counted message. The count then restarts
            // from zero, so it closes again an hour later if the form stays idle.
            if (_TimeSecondCount >= MAX_IDLE_SECONDS)
            {
				// DBClose takes its argument by ref and a property cannot be passed that way, so
				// DataSourceInfo is copied into a local first.
				DbDataSourceInfo dsiTmp = managerApplicationManager.DataSourceInfo;
				managerApplicationManager.DBClose(ref dsiTmp);
                _TimeSecondCount = 0;
            }
        }
		#endregion timer test

		/// <summary>
		/// Ids 1 to 7 map to translated status texts. Any other id returns "".
		/// </summary>
		private string GetMsgString(int MsgID)
		{
			string strMsg="";
			// For example, MsgID 1 returns the translated "MegUploadSCTResult" text and MsgID 7
			// returns the "MegUploadSCTProject" text.
			switch(MsgID)
			{
				case 1:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegUploadSCTResult");
					break;
				case 2:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegDownloadSCTPrimaryFile");
					break;
				case 3:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegDownloadSCTSecondaryFile");
					break;
				case 4:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegDownloadSCTLimitFiles");
					break;
				case 5:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegUpdateSCTCableFiles");
					break;
				case 6:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegDownloadSCTSerialNumber");
					break;
				case 7:
					strMsg = managerApplicationManager.LangTranslation.GetText("MegUploadSCTProject");
					break;
			}

			return strMsg; 
		}

        #endregion
        #endregion
    }
}
