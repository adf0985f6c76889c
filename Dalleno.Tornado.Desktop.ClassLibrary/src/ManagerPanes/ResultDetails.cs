/*
 * Shows one certification test result as a user control: an explorer bar on the left lists the
 * available measurements, and a tab control on the right shows a page of grids for each one. The
 * constructor prepares icons and grids, then loads the result, its project and any sweep file
 * through the shared IApplicationManager. It then opens the summary tab, builds the measurement
 * list in the bar and in the manager's CertResultInfoList, adds the wiremap drawing and translates
 * labels. After that, a click on a bar item goes through ShowTab, which finds the item's position
 * in ExplorerBarCertData, selects the tab page and calls a Load method; that method creates a
 * result pane to fill the page's grids. Most failures during construction and tab changes are
 * caught and kept in LastErrorMessage and LastErrorMessageSource rather than thrown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes;

using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Device.WiremapControls;
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    /// 
    /// Summary description for ResultDetails.
    /// 
	public class ResultDetails : System.Windows.Forms.UserControl
	{
		#region Member Variables
	    /// <summary>
	    /// Created in code by WiremapInitialize, not by the designer, so it stays null with the
	    /// designer-only constructor and whenever construction fails before that step.
	    /// </summary>
	    private WiremapControl WiremapControl1;

	    /// <summary>
	    /// The shared state that every load step reads and partly writes: the current result and
	    /// its measurement objects, the project, the translation service, the image list and
	    /// CertResultInfoList. With the parameterless constructor it stays null, so any method that
	    /// reads it would throw a NullReferenceException.
	    /// </summary>
	    private IApplicationManager managerApplicationManager ;
		
        /// <summary>
        /// Maps a position in explorer group 1 (int) to a tab key string. It stays null until
        /// LoadExplorerBar runs.
        /// </summary>
        private System.Collections.Hashtable  ExplorerBarCertData;
		
		/// <summary>
		/// These five icons are assigned to explorer bar items by SetPassFailImage,
		/// LoadSummaryInfoTab and LoadExplorerBar, and returned by LoadImage. Each one stays null
		/// until Initialize runs.
		/// </summary>
		private Image ImagePass;
		private Image ImageFail;
        private Image ImageInformative;
        private Image ImageStarPass;
        private Image ImageStarFail;
		/// 
		///Required designer variable.
		/// 
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// ShowTab finds pages in this control by tab Key. Each Key is the name of a
        /// ResultDetailTabs member and equals the Key of the matching explorer bar item, which is
        /// why one string can drive both controls.
        /// </summary>
        private UltraTabControl ultraTabControlCert;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabNEXTCert;
        /// <summary>
        /// Each lblPageHeader label is given its text by the matching Load method each time its tab
        /// is shown, so the designer text shows only until the first visit.
        /// </summary>
        private Label lblPageHeaderNEXT;
        private UltraTabPageControl tabPSNextCert;
        private Splitter splitterPSNEXTCert;
        private Label lblPageHeaderPSNEXT;
        private UltraTabPageControl tabACRCert;
        private Splitter splitterACRCert;
        private Label lblPageHeaderACR;
        private UltraTabPageControl tabPSACRCert;
        private Splitter splitterPSACRCert;
        private Label lblPageHeaderPSACR;
        private UltraTabPageControl tabELFEXTCert;
        private Splitter splitterELFEXTCert;
        private Label lblPageHeaderELFEXT;
        private UltraTabPageControl tabPSELFEXTCert;
        private Splitter splitterPSELFEXTCert;
        private Label lblPageHeaderPSELFEXT;
        private UltraTabPageControl tabReturnLossCert;
        private Splitter splitterReturnLoss;
        private Label lblPageHeaderReturnLoss;
        private UltraTabPageControl tabInsertionLossCert;
        private Label lblPageHeaderInsertionLoss;
        private UltraTabPageControl tabWiremapCert;
        private Label lblPageHeaderWiremap;
        private UltraTabPageControl tabSummaryInfo;
        private GroupBox groupBox3;
        private Label label53;
        private Label label44;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label lblPageHeaderSummaryInfo;
        private UltraTabPageControl tabPairDataCert;
        private GroupAndGrid gridPairDataCert;
        private Label lblPageHeaderPairData;
        /// <summary>
        /// The lblSummaryInfo labels hold the designer's sample text until LoadSummaryInfoTab
        /// overwrites them from CertResult and ProjectInfo.
        /// </summary>
        private Label lblSummaryInfoCircuitID;
        private Label lblSummaryInfoProject;
        private Label lblSummaryInfoPassFail;
        private Label lblSummaryInfoAutotestName;
        private Label lblSummaryInfoCableTypeName;
        private GroupAndGrid gridSummaryInfo;
        /// <summary>
        /// Each two-grid measurement page has a primary grid docked Fill above a secondary grid
        /// docked Bottom. The Load methods and ResultDetails_Resize keep their heights equal, so
        /// both grids of a pair must be renamed or replaced together.
        /// </summary>
        private GroupAndGrid gridNEXTCertSecondary;
        private GroupAndGrid gridPSNEXTCertSecondary;
        private GroupAndGrid gridACRCertSecondary;
        private GroupAndGrid gridPSACRCertSecondary;
        private GroupAndGrid gridELFEXTCertSecondary;
        private GroupAndGrid gridPSELFEXTCertSecondary;
        private GroupAndGrid gridReturnLossCertSecondary;
        /// <summary>
        /// Insertion loss has only this one grid, which fills the page below the header. It is left
        /// out of the height balancing and layout resets that the paired grids get.
        /// </summary>
        private GroupAndGrid gridInsertionLossCert;
        /// <summary>
        /// Group 0 holds only the summary item. Group 1 holds the measurement items that
        /// LoadExplorerBar rebuilds, and their positions in group 1 are the keys of
        /// ExplorerBarCertData.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar;
        private GroupBox groupBox1;
        private Splitter splitter1;
        private Splitter splitter2;
        private Splitter splitter3;
        private Splitter splitter4;
        private Splitter splitter5;
        private Splitter splitter6;
        private Splitter splitter7;
        private Splitter splitter8;
        private Splitter splitter9;
        private GroupAndGrid gridELFEXTCertPrimary;
        private GroupAndGrid gridPSACRCertPrimary;
        private GroupAndGrid gridPSELFEXTCertPrimary;
        private GroupAndGrid gridReturnLossCertPrimary;
        private GroupAndGrid gridACRCertPrimary;
        private GroupAndGrid gridPSNEXTCertPrimary;
        private GroupAndGrid gridNEXTCertPrimary;
        /// <summary>
        /// The four serial number labels sit in groupBox3 on the summary page. LoadSummaryInfoTab
        /// copies into them the device and adapter serial numbers held by CertResult.
        /// </summary>
        private Label lblSecondaryDeviceSerialNumber;
        private Label lblPrimaryDeviceSerialNumber;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label lblPrimaryAdapterSerialNumber;
        private Label lblSecondaryAdapterSerialNumber;
        private Splitter splitterVertical;
        /// <summary>
        /// Held as a field so DisplayUITextString can translate its header. Groups[1] in the other
        /// methods is this same group, because the designer adds it second, after the summary
        /// group.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2;
        /// <summary>
        /// Kept as fields only so DisplayUITextString can set their text. The other explorer bar
        /// items exist as locals inside InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11;

		/// <summary>
		/// Holds only the most recent caught error. It is overwritten on each failure and never
		/// cleared after a later success.
		/// </summary>
		private string _LastErrorMessage="";
		/// <summary>
		/// Names the method whose catch block stored the error, either
		/// "ResultDetails.ResultDetails" or "ResultDetails.ShowTab". It is written in the same step
		/// as _LastErrorMessage, so the two always describe the same failure.
		/// </summary>
		private string _LastErrorMessageSource="";

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor is for designer support only. It leaves managerApplicationManager null
		/// and loads no data.
		/// </summary>
		public ResultDetails()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

		}

        /// <summary>
        /// Builds the view for the first Oid in ResultOidList. managerApplicationManager is
        /// assigned first because Initialize and every later step read it.
        /// </summary>
        public ResultDetails(IApplicationManager parManagerApplicationManager)
		{
            managerApplicationManager = parManagerApplicationManager;
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			// Initialize writes into grids created by InitializeComponent, so it must come after
			// that call. It also empties CertResultInfoList before LoadExplorerBar fills it again.
			Initialize();
			// Errors in these steps are not thrown to the caller. They are stored in
			// LastErrorMessage and LastErrorMessageSource, which callers read after construction.
			// A failure skips every later step in the block. Initialize runs outside the try, so
			// its exceptions do propagate.
			try
			{
				// LoadData must come first, because ShowTab, LoadExplorerBar and WiremapInitialize
				// all read the result data it retrieves.
				LoadData();
                // This runs before LoadExplorerBar, so ExplorerBarCertData is still null and
                // IndexOfSelectedResultCert stays 0 for the summary tab.
                ShowTab(ResultDetailTabs.tabSummaryInfo);
				// From here on, ExplorerBarCertData exists and later ShowTab calls can map a tab
				// key to its position in group 1. CertResultInfoList is also filled in bar order
				// at this step.
				LoadExplorerBar();
                // WiremapInitialize, like LoadExplorerBar, allows managerApplicationManager.Wiremap
                // to be null.
                WiremapInitialize();
                // Runs last, so if an earlier step throws, the labels keep their English designer
                // text.
                DisplayUITextString();
			}
			catch(Exception ex)
			{
				// Only the message text is kept. The exception type and stack are dropped, and the
				// caller still receives the control, with every step after the failing one left
				// undone.
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "ResultDetails.ResultDetails"; 
			}
		}

		#endregion

        /// <summary>
        /// The control is created in code with a fixed position and size and is not docked or
        /// anchored, so it keeps its place when the tab resizes. It shows only WiremapPrimary.
        /// </summary>
        private void WiremapInitialize()
        {
            WiremapControl1 = new WiremapControl();
            
            WiremapControl1.BackColor = System.Drawing.Color.Black;
            WiremapControl1.Size = new System.Drawing.Size(310, 170);
            WiremapControl1.Left = 80;
            WiremapControl1.Top = 150;
            WiremapControl1.Text = "Wiremap Control";
            // Adding the control to the wiremap page's Controls makes that page its parent, so it
            // is visible only while that tab is selected and is disposed along with the page.
            tabWiremapCert.Controls.Add(WiremapControl1);
            if (managerApplicationManager.Wiremap != null)
                WiremapControl1.WireMapArray = managerApplicationManager.Wiremap.WiremapPrimary;
            WiremapControl1.Show();
        }

        /// <summary>
        /// This runs once from the constructor, after the designer has set the English text. Labels
        /// are not translated again later.
        /// </summary>
        private void DisplayUITextString()
        {
            // Only the group 1 header, the summary item, four group 1 items and the summary and
            // serial number captions are translated here. Page headers are translated separately
            // by the Load methods on every visit.
            ultraExplorerBarGroup2.Text = managerApplicationManager.LangTranslation.GetText("MegCertificationData");
            ultraExplorerBarItem1.Text = managerApplicationManager.LangTranslation.GetText("MegSummaryInfo");
            ultraExplorerBarItem8.Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
            ultraExplorerBarItem9.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
            ultraExplorerBarItem10.Text = managerApplicationManager.LangTranslation.GetText("MegWiremap");
            ultraExplorerBarItem11.Text = managerApplicationManager.LangTranslation.GetText("MegPairData");
            label44.Text = managerApplicationManager.LangTranslation.GetText("MegProjectColon");
            label51.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitIDColon");
            label50.Text = managerApplicationManager.LangTranslation.GetText("MegStandardColon");
            label49.Text = managerApplicationManager.LangTranslation.GetText("MegCableColon");

            // The serial number group's caption is translated like the labels inside it, whose
            // keys all end in "Colon", so the returned text is expected to include its own colon.
            groupBox3.Text = managerApplicationManager.LangTranslation.GetText("MegSerialNumber");
            label53.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDeviceColon");
            label1.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDeviceColon");
            label4.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapterColon");
            label2.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapterColon");
        
        }

        /// <summary>
        /// Prepares the control before any data is loaded: it caches the status icons, hands every
        /// GroupAndGrid the application manager, and leaves CertResultInfoList empty. It must run
        /// after InitializeComponent and before LoadExplorerBar.
        /// </summary>
        private void Initialize()
		{
			// AppImageList must hold at least five images. Positions 0 to 4 are read as pass,
			// fail, informative, star-pass and star-fail.
			ImagePass = managerApplicationManager.AppImageList.Images[0];
			ImageFail = managerApplicationManager.AppImageList.Images[1];
            ImageInformative = managerApplicationManager.AppImageList.Images[2];
            ImageStarPass = managerApplicationManager.AppImageList.Images[3];
            ImageStarFail = managerApplicationManager.AppImageList.Images[4];

            // The designer sets ApplicationManager to null on every grid, so each one is given the
            // real manager here before any result pane fills it in a Load method.
            gridSummaryInfo.ApplicationManager = managerApplicationManager;
			gridNEXTCertPrimary.ApplicationManager = managerApplicationManager; 
			gridNEXTCertSecondary.ApplicationManager = managerApplicationManager; 
            gridPSNEXTCertSecondary.ApplicationManager = managerApplicationManager;
			gridPSNEXTCertPrimary.ApplicationManager = managerApplicationManager;
			gridACRCertPrimary.ApplicationManager = managerApplicationManager;
			gridACRCertSecondary.ApplicationManager = managerApplicationManager;
			gridPSACRCertPrimary.ApplicationManager = managerApplicationManager;
			gridPSACRCertSecondary.ApplicationManager = managerApplicationManager;
			gridELFEXTCertPrimary.ApplicationManager = managerApplicationManager;
			gridELFEXTCertSecondary.ApplicationManager = managerApplicationManager;
			gridPSELFEXTCertPrimary.ApplicationManager = managerApplicationManager;
			gridPSELFEXTCertSecondary.ApplicationManager = managerApplicationManager;
			gridReturnLossCertPrimary.ApplicationManager = managerApplicationManager;
			gridReturnLossCertSecondary.ApplicationManager = managerApplicationManager;
			gridInsertionLossCert.ApplicationManager = managerApplicationManager;
            gridPairDataCert.ApplicationManager = managerApplicationManager;
		    

		    // LoadExplorerBar appends to CertResultInfoList, so the list is emptied first to avoid
		    // duplicate entries from an earlier result. A shared instance is cleared, not
		    // replaced.
		    if (managerApplicationManager.CertResultInfoList != null)
		    {
		        managerApplicationManager.CertResultInfoList.Clear();
            }
		    else
		    {
		        managerApplicationManager.CertResultInfoList = new CertResultInfoList();
		    }
		}
        /// <summary>
        /// Reads in the full or partially swept cert results
        /// </summary>
        private bool ReadGraphicDataFromFile()
        {
            // The starting value is never returned as it is. The file check overwrites it on the
            // normal path, and the catch sets it to false.
            bool bfileexist = true;
            try
            {
                // FileNameBuilder holds shared state. The project name and the storage base must
                // be set before BuildLibraryFileName, or the path is built from whatever was set
                // last.
                FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
                FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

                // Local copies are needed because BuildLibraryFileName takes the Oid and circuit
                // ID by ref.
                Dalleno.Tornado.Common.KeyGenerator.Oid resultOid = new Oid(managerApplicationManager.CurrentCertificationResultKey);
                string circuitID = managerApplicationManager.CurrentCircuitID;


                // The same Oid and circuit ID are passed twice by ref. The sweep file for this
                // result is identified by this one result alone.
                string filename = FileNameBuilder.BuildLibraryFileName(
                    FileNameBuilder.FileNameTypeEnum.ProjectResultSweep,
                    ref resultOid, ref circuitID, ref resultOid, ref circuitID);

                // File.Exists returns false, rather than throwing, for a null, empty or
                // inaccessible path, so such a path takes the else branch and marks graphic data
                // as absent.
                bfileexist = System.IO.File.Exists(filename);
                if (bfileexist)
                {
                    managerApplicationManager.ResultsManager.GrapicDataExist = true;
                    // filename is passed by ref. This method does not read it again, so any change
                    // the call makes to it has no effect here.
                    managerApplicationManager.ResultsManager.ReadInFullSweptResults(ref filename);
                }
                else
                {
                    managerApplicationManager.ResultsManager.GrapicDataExist = false;
                }
              


            }
            catch (Exception ex)
            {
            	// The message goes only into a local variable. The error is not stored in
            	// LastErrorMessage, and the failure shows only as a false return.
            	string x=ex.Message;
                bfileexist = false;
            }
            // True only when the sweep file existed and ReadInFullSweptResults finished without
            // throwing.
            return bfileexist;

        }


		/// <summary>
		/// Loads everything the tabs display, in dependency order: the result, then its project,
		/// then the sweep file. It runs inside the constructor's try block, so an exception here
		/// leaves the bar, the wiremap and the translations unbuilt.
		/// </summary>
		private void LoadData()
		{
			// Only the first entry of ResultOidList is shown, so the list must hold at least one
			// Oid. An empty list throws, and the constructor catches the exception.
			managerApplicationManager.RetrieveAllDataForResult((Dalleno.Tornado.Common.KeyGenerator.Oid)managerApplicationManager.ResultOidList[0]);
		 
            // The project key is copied from CertResult before RetrieveProject so that the project
            // fetched is the one this result belongs to.
            managerApplicationManager.project.ProjectKey = managerApplicationManager.CertResult.ProjectKey;
            managerApplicationManager.RetrieveProject();

            // The boolean return value is ignored. Panes learn whether sweep data was found
            // through ResultsManager.GrapicDataExist.
            ReadGraphicDataFromFile();
		}

		#region String Properities
		/// <summary>
		/// Read-only. The text is whatever the caught exception's Message held, so it is not passed
		/// through LangTranslation.
		/// </summary>
		public string LastErrorMessage
		{
			get{return _LastErrorMessage;}
		}

		/// <summary>
		/// The source name that goes with LastErrorMessage. Both are set in the same catch block.
		/// </summary>
		public string LastErrorMessageSource
		{
			get{return _LastErrorMessageSource;}
		}
		#endregion

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so it stays null and the check
			// stops this from throwing. Child controls, including WiremapControl1, are disposed
			// through base.Dispose and the Controls collection.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Design Generated Code
		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultDetails));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.tabSummaryInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrimaryAdapterSerialNumber = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSecondaryAdapterSerialNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrimaryDeviceSerialNumber = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblSecondaryDeviceSerialNumber = new System.Windows.Forms.Label();
            this.lblSummaryInfoProject = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblSummaryInfoPassFail = new System.Windows.Forms.Label();
            this.lblSummaryInfoCableTypeName = new System.Windows.Forms.Label();
            this.lblSummaryInfoAutotestName = new System.Windows.Forms.Label();
            this.lblSummaryInfoCircuitID = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.gridSummaryInfo = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderSummaryInfo = new System.Windows.Forms.Label();
            this.tabNEXTCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridNEXTCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gridNEXTCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderNEXT = new System.Windows.Forms.Label();
            this.tabPSNextCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitterPSNEXTCert = new System.Windows.Forms.Splitter();
            this.lblPageHeaderPSNEXT = new System.Windows.Forms.Label();
            this.gridPSNEXTCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.gridPSNEXTCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.tabACRCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridACRCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.gridACRCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderACR = new System.Windows.Forms.Label();
            this.splitterACRCert = new System.Windows.Forms.Splitter();
            this.tabPSACRCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridPSACRCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.gridPSACRCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderPSACR = new System.Windows.Forms.Label();
            this.splitterPSACRCert = new System.Windows.Forms.Splitter();
            this.tabELFEXTCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridELFEXTCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.gridELFEXTCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderELFEXT = new System.Windows.Forms.Label();
            this.splitterELFEXTCert = new System.Windows.Forms.Splitter();
            this.tabPSELFEXTCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridPSELFEXTCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.gridPSELFEXTCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderPSELFEXT = new System.Windows.Forms.Label();
            this.splitterPSELFEXTCert = new System.Windows.Forms.Splitter();
            this.tabReturnLossCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReturnLossCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter9 = new System.Windows.Forms.Splitter();
            this.gridReturnLossCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderReturnLoss = new System.Windows.Forms.Label();
            this.splitterReturnLoss = new System.Windows.Forms.Splitter();
            this.tabInsertionLossCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridInsertionLossCert = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderInsertionLoss = new System.Windows.Forms.Label();
            this.tabWiremapCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblPageHeaderWiremap = new System.Windows.Forms.Label();
            this.tabPairDataCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblPageHeaderPairData = new System.Windows.Forms.Label();
            this.gridPairDataCert = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.ultraTabControlCert = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splitterVertical = new System.Windows.Forms.Splitter();
            this.ultraExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.tabSummaryInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabNEXTCert.SuspendLayout();
            this.tabPSNextCert.SuspendLayout();
            this.tabACRCert.SuspendLayout();
            this.tabPSACRCert.SuspendLayout();
            this.tabELFEXTCert.SuspendLayout();
            this.tabPSELFEXTCert.SuspendLayout();
            this.tabReturnLossCert.SuspendLayout();
            this.tabInsertionLossCert.SuspendLayout();
            this.tabWiremapCert.SuspendLayout();
            this.tabPairDataCert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlCert)).BeginInit();
            this.ultraTabControlCert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSummaryInfo
            // 
            this.tabSummaryInfo.Controls.Add(this.splitter2);
            this.tabSummaryInfo.Controls.Add(this.groupBox1);
            this.tabSummaryInfo.Controls.Add(this.gridSummaryInfo);
            this.tabSummaryInfo.Controls.Add(this.lblPageHeaderSummaryInfo);
            this.tabSummaryInfo.Location = new System.Drawing.Point(0, 0);
            this.tabSummaryInfo.Name = "tabSummaryInfo";
            this.tabSummaryInfo.Size = new System.Drawing.Size(656, 528);
            this.tabSummaryInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.tabSummaryInfo_Paint);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 205);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(656, 3);
            this.splitter2.TabIndex = 43;
            this.splitter2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.lblSummaryInfoProject);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.lblSummaryInfoPassFail);
            this.groupBox1.Controls.Add(this.lblSummaryInfoCableTypeName);
            this.groupBox1.Controls.Add(this.lblSummaryInfoAutotestName);
            this.groupBox1.Controls.Add(this.lblSummaryInfoCircuitID);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 176);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.lblPrimaryAdapterSerialNumber);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.lblSecondaryAdapterSerialNumber);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lblPrimaryDeviceSerialNumber);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.lblSecondaryDeviceSerialNumber);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(288, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 128);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Serial Number";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Secondary Adapter:";
            // 
            // lblPrimaryAdapterSerialNumber
            // 
            this.lblPrimaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryAdapterSerialNumber.Location = new System.Drawing.Point(165, 66);
            this.lblPrimaryAdapterSerialNumber.Name = "lblPrimaryAdapterSerialNumber";
            this.lblPrimaryAdapterSerialNumber.Size = new System.Drawing.Size(183, 20);
            this.lblPrimaryAdapterSerialNumber.TabIndex = 5;
            this.lblPrimaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Primary Adapter:";
            // 
            // lblSecondaryAdapterSerialNumber
            // 
            this.lblSecondaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryAdapterSerialNumber.Location = new System.Drawing.Point(165, 92);
            this.lblSecondaryAdapterSerialNumber.Name = "lblSecondaryAdapterSerialNumber";
            this.lblSecondaryAdapterSerialNumber.Size = new System.Drawing.Size(183, 20);
            this.lblSecondaryAdapterSerialNumber.TabIndex = 4;
            this.lblSecondaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Secondary Device:";
            // 
            // lblPrimaryDeviceSerialNumber
            // 
            this.lblPrimaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryDeviceSerialNumber.Location = new System.Drawing.Point(165, 18);
            this.lblPrimaryDeviceSerialNumber.Name = "lblPrimaryDeviceSerialNumber";
            this.lblPrimaryDeviceSerialNumber.Size = new System.Drawing.Size(189, 20);
            this.lblPrimaryDeviceSerialNumber.TabIndex = 1;
            this.lblPrimaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(8, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(151, 16);
            this.label53.TabIndex = 0;
            this.label53.Text = "Primary Device:";
            // 
            // lblSecondaryDeviceSerialNumber
            // 
            this.lblSecondaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryDeviceSerialNumber.Location = new System.Drawing.Point(165, 43);
            this.lblSecondaryDeviceSerialNumber.Name = "lblSecondaryDeviceSerialNumber";
            this.lblSecondaryDeviceSerialNumber.Size = new System.Drawing.Size(186, 20);
            this.lblSecondaryDeviceSerialNumber.TabIndex = 1;
            this.lblSecondaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryInfoProject
            // 
            this.lblSummaryInfoProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoProject.Location = new System.Drawing.Point(91, 16);
            this.lblSummaryInfoProject.Name = "lblSummaryInfoProject";
            this.lblSummaryInfoProject.Size = new System.Drawing.Size(195, 16);
            this.lblSummaryInfoProject.TabIndex = 39;
            this.lblSummaryInfoProject.Text = "Lakeside Campus";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(8, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(77, 16);
            this.label44.TabIndex = 38;
            this.label44.Text = "Project :";
            // 
            // lblSummaryInfoPassFail
            // 
            this.lblSummaryInfoPassFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoPassFail.ForeColor = System.Drawing.Color.Red;
            this.lblSummaryInfoPassFail.Location = new System.Drawing.Point(16, 120);
            this.lblSummaryInfoPassFail.Name = "lblSummaryInfoPassFail";
            this.lblSummaryInfoPassFail.Size = new System.Drawing.Size(180, 48);
            this.lblSummaryInfoPassFail.TabIndex = 37;
            this.lblSummaryInfoPassFail.Text = "Pass";
            this.lblSummaryInfoPassFail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSummaryInfoCableTypeName
            // 
            this.lblSummaryInfoCableTypeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoCableTypeName.Location = new System.Drawing.Point(91, 90);
            this.lblSummaryInfoCableTypeName.Name = "lblSummaryInfoCableTypeName";
            this.lblSummaryInfoCableTypeName.Size = new System.Drawing.Size(194, 16);
            this.lblSummaryInfoCableTypeName.TabIndex = 36;
            this.lblSummaryInfoCableTypeName.Text = "Cat 6 Shielded";
            // 
            // lblSummaryInfoAutotestName
            // 
            this.lblSummaryInfoAutotestName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoAutotestName.Location = new System.Drawing.Point(91, 64);
            this.lblSummaryInfoAutotestName.Name = "lblSummaryInfoAutotestName";
            this.lblSummaryInfoAutotestName.Size = new System.Drawing.Size(197, 16);
            this.lblSummaryInfoAutotestName.TabIndex = 35;
            this.lblSummaryInfoAutotestName.Text = "TIA Category 6";
            // 
            // lblSummaryInfoCircuitID
            // 
            this.lblSummaryInfoCircuitID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoCircuitID.Location = new System.Drawing.Point(91, 39);
            this.lblSummaryInfoCircuitID.Name = "lblSummaryInfoCircuitID";
            this.lblSummaryInfoCircuitID.Size = new System.Drawing.Size(197, 16);
            this.lblSummaryInfoCircuitID.TabIndex = 34;
            this.lblSummaryInfoCircuitID.Text = "A-1-B-7-85-B-3-007T";
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(8, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(74, 16);
            this.label49.TabIndex = 33;
            this.label49.Text = "Cable:";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(8, 64);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 16);
            this.label50.TabIndex = 32;
            this.label50.Text = "Standard :";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(8, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 16);
            this.label51.TabIndex = 31;
            this.label51.Text = "Circuit ID :";
            // 
            // gridSummaryInfo
            // 
            this.gridSummaryInfo.ApplicationManager = null;
            this.gridSummaryInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridSummaryInfo.GraphicLinkEnable = true;
            this.gridSummaryInfo.GraphicLinkVisible = true;
            this.gridSummaryInfo.Location = new System.Drawing.Point(0, 208);
            this.gridSummaryInfo.Name = "gridSummaryInfo";
            this.gridSummaryInfo.Size = new System.Drawing.Size(656, 320);
            this.gridSummaryInfo.TabIndex = 0;
            // 
            // lblPageHeaderSummaryInfo
            // 
            this.lblPageHeaderSummaryInfo.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderSummaryInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderSummaryInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderSummaryInfo.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderSummaryInfo.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderSummaryInfo.Name = "lblPageHeaderSummaryInfo";
            this.lblPageHeaderSummaryInfo.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderSummaryInfo.TabIndex = 17;
            this.lblPageHeaderSummaryInfo.Text = "Tab Summary Info";
            this.lblPageHeaderSummaryInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabNEXTCert
            // 
            this.tabNEXTCert.Controls.Add(this.gridNEXTCertPrimary);
            this.tabNEXTCert.Controls.Add(this.splitter3);
            this.tabNEXTCert.Controls.Add(this.splitter1);
            this.tabNEXTCert.Controls.Add(this.gridNEXTCertSecondary);
            this.tabNEXTCert.Controls.Add(this.lblPageHeaderNEXT);
            this.tabNEXTCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabNEXTCert.Name = "tabNEXTCert";
            this.tabNEXTCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridNEXTCertPrimary
            // 
            this.gridNEXTCertPrimary.ApplicationManager = null;
            this.gridNEXTCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNEXTCertPrimary.GraphicLinkEnable = true;
            this.gridNEXTCertPrimary.GraphicLinkVisible = true;
            this.gridNEXTCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridNEXTCertPrimary.Name = "gridNEXTCertPrimary";
            this.gridNEXTCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridNEXTCertPrimary.TabIndex = 11;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 280);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(656, 3);
            this.splitter3.TabIndex = 14;
            this.splitter3.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 32);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(656, 3);
            this.splitter1.TabIndex = 13;
            this.splitter1.TabStop = false;
            // 
            // gridNEXTCertSecondary
            // 
            this.gridNEXTCertSecondary.ApplicationManager = null;
            this.gridNEXTCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridNEXTCertSecondary.GraphicLinkEnable = true;
            this.gridNEXTCertSecondary.GraphicLinkVisible = true;
            this.gridNEXTCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridNEXTCertSecondary.Name = "gridNEXTCertSecondary";
            this.gridNEXTCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridNEXTCertSecondary.TabIndex = 12;
            // 
            // lblPageHeaderNEXT
            // 
            this.lblPageHeaderNEXT.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderNEXT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderNEXT.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderNEXT.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderNEXT.Name = "lblPageHeaderNEXT";
            this.lblPageHeaderNEXT.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderNEXT.TabIndex = 2;
            this.lblPageHeaderNEXT.Text = "Tab NEXT Cert";
            this.lblPageHeaderNEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPSNextCert
            // 
            this.tabPSNextCert.Controls.Add(this.gridPSNEXTCertPrimary);
            this.tabPSNextCert.Controls.Add(this.splitter4);
            this.tabPSNextCert.Controls.Add(this.gridPSNEXTCertSecondary);
            this.tabPSNextCert.Controls.Add(this.lblPageHeaderPSNEXT);
            this.tabPSNextCert.Controls.Add(this.splitterPSNEXTCert);
            this.tabPSNextCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPSNextCert.Name = "tabPSNextCert";
            this.tabPSNextCert.Size = new System.Drawing.Size(656, 528);
            // 
            // splitterPSNEXTCert
            // 
            this.splitterPSNEXTCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterPSNEXTCert.Location = new System.Drawing.Point(0, 0);
            this.splitterPSNEXTCert.Name = "splitterPSNEXTCert";
            this.splitterPSNEXTCert.Size = new System.Drawing.Size(656, 3);
            this.splitterPSNEXTCert.TabIndex = 15;
            this.splitterPSNEXTCert.TabStop = false;
            // 
            // lblPageHeaderPSNEXT
            // 
            this.lblPageHeaderPSNEXT.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderPSNEXT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderPSNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderPSNEXT.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderPSNEXT.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderPSNEXT.Name = "lblPageHeaderPSNEXT";
            this.lblPageHeaderPSNEXT.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderPSNEXT.TabIndex = 12;
            this.lblPageHeaderPSNEXT.Text = "Tab PSNEXT Cert";
            this.lblPageHeaderPSNEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPSNEXTCertPrimary
            // 
            this.gridPSNEXTCertPrimary.ApplicationManager = null;
            this.gridPSNEXTCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPSNEXTCertPrimary.GraphicLinkEnable = true;
            this.gridPSNEXTCertPrimary.GraphicLinkVisible = true;
            this.gridPSNEXTCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridPSNEXTCertPrimary.Name = "gridPSNEXTCertPrimary";
            this.gridPSNEXTCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridPSNEXTCertPrimary.TabIndex = 17;
            this.gridPSNEXTCertPrimary.Load += new System.EventHandler(this.gridPSNEXTCertPrimary_Load_1);
            // 
            // splitter4
            // 
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter4.Location = new System.Drawing.Point(0, 280);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(656, 3);
            this.splitter4.TabIndex = 18;
            this.splitter4.TabStop = false;
            // 
            // gridPSNEXTCertSecondary
            // 
            this.gridPSNEXTCertSecondary.ApplicationManager = null;
            this.gridPSNEXTCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPSNEXTCertSecondary.GraphicLinkEnable = true;
            this.gridPSNEXTCertSecondary.GraphicLinkVisible = true;
            this.gridPSNEXTCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridPSNEXTCertSecondary.Name = "gridPSNEXTCertSecondary";
            this.gridPSNEXTCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridPSNEXTCertSecondary.TabIndex = 16;
            // 
            // tabACRCert
            // 
            this.tabACRCert.Controls.Add(this.gridACRCertPrimary);
            this.tabACRCert.Controls.Add(this.splitter5);
            this.tabACRCert.Controls.Add(this.gridACRCertSecondary);
            this.tabACRCert.Controls.Add(this.lblPageHeaderACR);
            this.tabACRCert.Controls.Add(this.splitterACRCert);
            this.tabACRCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabACRCert.Name = "tabACRCert";
            this.tabACRCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridACRCertPrimary
            // 
            this.gridACRCertPrimary.ApplicationManager = null;
            this.gridACRCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridACRCertPrimary.GraphicLinkEnable = true;
            this.gridACRCertPrimary.GraphicLinkVisible = true;
            this.gridACRCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridACRCertPrimary.Name = "gridACRCertPrimary";
            this.gridACRCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridACRCertPrimary.TabIndex = 12;
            this.gridACRCertPrimary.Load += new System.EventHandler(this.gridACRCertPrimary_Load);
            // 
            // splitter5
            // 
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 280);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(656, 3);
            this.splitter5.TabIndex = 14;
            this.splitter5.TabStop = false;
            // 
            // gridACRCertSecondary
            // 
            this.gridACRCertSecondary.ApplicationManager = null;
            this.gridACRCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridACRCertSecondary.GraphicLinkEnable = true;
            this.gridACRCertSecondary.GraphicLinkVisible = true;
            this.gridACRCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridACRCertSecondary.Name = "gridACRCertSecondary";
            this.gridACRCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridACRCertSecondary.TabIndex = 13;
            // 
            // lblPageHeaderACR
            // 
            this.lblPageHeaderACR.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderACR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderACR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderACR.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderACR.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderACR.Name = "lblPageHeaderACR";
            this.lblPageHeaderACR.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderACR.TabIndex = 6;
            this.lblPageHeaderACR.Text = "Tab ACR Cert";
            this.lblPageHeaderACR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterACRCert
            // 
            this.splitterACRCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterACRCert.Location = new System.Drawing.Point(0, 0);
            this.splitterACRCert.Name = "splitterACRCert";
            this.splitterACRCert.Size = new System.Drawing.Size(656, 3);
            this.splitterACRCert.TabIndex = 9;
            this.splitterACRCert.TabStop = false;
            // 
            // tabPSACRCert
            // 
            this.tabPSACRCert.Controls.Add(this.gridPSACRCertPrimary);
            this.tabPSACRCert.Controls.Add(this.splitter6);
            this.tabPSACRCert.Controls.Add(this.gridPSACRCertSecondary);
            this.tabPSACRCert.Controls.Add(this.lblPageHeaderPSACR);
            this.tabPSACRCert.Controls.Add(this.splitterPSACRCert);
            this.tabPSACRCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPSACRCert.Name = "tabPSACRCert";
            this.tabPSACRCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridPSACRCertPrimary
            // 
            this.gridPSACRCertPrimary.ApplicationManager = null;
            this.gridPSACRCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPSACRCertPrimary.GraphicLinkEnable = true;
            this.gridPSACRCertPrimary.GraphicLinkVisible = true;
            this.gridPSACRCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridPSACRCertPrimary.Name = "gridPSACRCertPrimary";
            this.gridPSACRCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridPSACRCertPrimary.TabIndex = 12;
            // 
            // splitter6
            // 
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter6.Location = new System.Drawing.Point(0, 280);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(656, 3);
            this.splitter6.TabIndex = 14;
            this.splitter6.TabStop = false;
            // 
            // gridPSACRCertSecondary
            // 
            this.gridPSACRCertSecondary.ApplicationManager = null;
            this.gridPSACRCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPSACRCertSecondary.GraphicLinkEnable = true;
            this.gridPSACRCertSecondary.GraphicLinkVisible = true;
            this.gridPSACRCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridPSACRCertSecondary.Name = "gridPSACRCertSecondary";
            this.gridPSACRCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridPSACRCertSecondary.TabIndex = 13;
            this.gridPSACRCertSecondary.Load += new System.EventHandler(this.gridPSACRCertSecondary_Load);
            // 
            // lblPageHeaderPSACR
            // 
            this.lblPageHeaderPSACR.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderPSACR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderPSACR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderPSACR.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderPSACR.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderPSACR.Name = "lblPageHeaderPSACR";
            this.lblPageHeaderPSACR.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderPSACR.TabIndex = 6;
            this.lblPageHeaderPSACR.Text = "Tab PSACR Cert";
            this.lblPageHeaderPSACR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterPSACRCert
            // 
            this.splitterPSACRCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterPSACRCert.Location = new System.Drawing.Point(0, 0);
            this.splitterPSACRCert.Name = "splitterPSACRCert";
            this.splitterPSACRCert.Size = new System.Drawing.Size(656, 3);
            this.splitterPSACRCert.TabIndex = 9;
            this.splitterPSACRCert.TabStop = false;
            // 
            // tabELFEXTCert
            // 
            this.tabELFEXTCert.Controls.Add(this.gridELFEXTCertPrimary);
            this.tabELFEXTCert.Controls.Add(this.splitter7);
            this.tabELFEXTCert.Controls.Add(this.gridELFEXTCertSecondary);
            this.tabELFEXTCert.Controls.Add(this.lblPageHeaderELFEXT);
            this.tabELFEXTCert.Controls.Add(this.splitterELFEXTCert);
            this.tabELFEXTCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabELFEXTCert.Name = "tabELFEXTCert";
            this.tabELFEXTCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridELFEXTCertPrimary
            // 
            this.gridELFEXTCertPrimary.ApplicationManager = null;
            this.gridELFEXTCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridELFEXTCertPrimary.GraphicLinkEnable = true;
            this.gridELFEXTCertPrimary.GraphicLinkVisible = true;
            this.gridELFEXTCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridELFEXTCertPrimary.Name = "gridELFEXTCertPrimary";
            this.gridELFEXTCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridELFEXTCertPrimary.TabIndex = 11;
            // 
            // splitter7
            // 
            this.splitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter7.Location = new System.Drawing.Point(0, 280);
            this.splitter7.Name = "splitter7";
            this.splitter7.Size = new System.Drawing.Size(656, 3);
            this.splitter7.TabIndex = 12;
            this.splitter7.TabStop = false;
            // 
            // gridELFEXTCertSecondary
            // 
            this.gridELFEXTCertSecondary.ApplicationManager = null;
            this.gridELFEXTCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridELFEXTCertSecondary.GraphicLinkEnable = true;
            this.gridELFEXTCertSecondary.GraphicLinkVisible = true;
            this.gridELFEXTCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridELFEXTCertSecondary.Name = "gridELFEXTCertSecondary";
            this.gridELFEXTCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridELFEXTCertSecondary.TabIndex = 10;
            // 
            // lblPageHeaderELFEXT
            // 
            this.lblPageHeaderELFEXT.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderELFEXT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderELFEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderELFEXT.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderELFEXT.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderELFEXT.Name = "lblPageHeaderELFEXT";
            this.lblPageHeaderELFEXT.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderELFEXT.TabIndex = 6;
            this.lblPageHeaderELFEXT.Text = "Tab ELFEXT Cert";
            this.lblPageHeaderELFEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterELFEXTCert
            // 
            this.splitterELFEXTCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterELFEXTCert.Location = new System.Drawing.Point(0, 0);
            this.splitterELFEXTCert.Name = "splitterELFEXTCert";
            this.splitterELFEXTCert.Size = new System.Drawing.Size(656, 3);
            this.splitterELFEXTCert.TabIndex = 9;
            this.splitterELFEXTCert.TabStop = false;
            // 
            // tabPSELFEXTCert
            // 
            this.tabPSELFEXTCert.Controls.Add(this.gridPSELFEXTCertPrimary);
            this.tabPSELFEXTCert.Controls.Add(this.splitter8);
            this.tabPSELFEXTCert.Controls.Add(this.gridPSELFEXTCertSecondary);
            this.tabPSELFEXTCert.Controls.Add(this.lblPageHeaderPSELFEXT);
            this.tabPSELFEXTCert.Controls.Add(this.splitterPSELFEXTCert);
            this.tabPSELFEXTCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPSELFEXTCert.Name = "tabPSELFEXTCert";
            this.tabPSELFEXTCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridPSELFEXTCertPrimary
            // 
            this.gridPSELFEXTCertPrimary.ApplicationManager = null;
            this.gridPSELFEXTCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPSELFEXTCertPrimary.GraphicLinkEnable = true;
            this.gridPSELFEXTCertPrimary.GraphicLinkVisible = true;
            this.gridPSELFEXTCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridPSELFEXTCertPrimary.Name = "gridPSELFEXTCertPrimary";
            this.gridPSELFEXTCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridPSELFEXTCertPrimary.TabIndex = 13;
            // 
            // splitter8
            // 
            this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter8.Location = new System.Drawing.Point(0, 280);
            this.splitter8.Name = "splitter8";
            this.splitter8.Size = new System.Drawing.Size(656, 3);
            this.splitter8.TabIndex = 15;
            this.splitter8.TabStop = false;
            // 
            // gridPSELFEXTCertSecondary
            // 
            this.gridPSELFEXTCertSecondary.ApplicationManager = null;
            this.gridPSELFEXTCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPSELFEXTCertSecondary.GraphicLinkEnable = true;
            this.gridPSELFEXTCertSecondary.GraphicLinkVisible = true;
            this.gridPSELFEXTCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridPSELFEXTCertSecondary.Name = "gridPSELFEXTCertSecondary";
            this.gridPSELFEXTCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridPSELFEXTCertSecondary.TabIndex = 14;
            // 
            // lblPageHeaderPSELFEXT
            // 
            this.lblPageHeaderPSELFEXT.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderPSELFEXT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderPSELFEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderPSELFEXT.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderPSELFEXT.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderPSELFEXT.Name = "lblPageHeaderPSELFEXT";
            this.lblPageHeaderPSELFEXT.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderPSELFEXT.TabIndex = 9;
            this.lblPageHeaderPSELFEXT.Text = "Tab PSELFEXT Cert";
            this.lblPageHeaderPSELFEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterPSELFEXTCert
            // 
            this.splitterPSELFEXTCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterPSELFEXTCert.Location = new System.Drawing.Point(0, 0);
            this.splitterPSELFEXTCert.Name = "splitterPSELFEXTCert";
            this.splitterPSELFEXTCert.Size = new System.Drawing.Size(656, 3);
            this.splitterPSELFEXTCert.TabIndex = 12;
            this.splitterPSELFEXTCert.TabStop = false;
            // 
            // tabReturnLossCert
            // 
            this.tabReturnLossCert.Controls.Add(this.gridReturnLossCertPrimary);
            this.tabReturnLossCert.Controls.Add(this.splitter9);
            this.tabReturnLossCert.Controls.Add(this.gridReturnLossCertSecondary);
            this.tabReturnLossCert.Controls.Add(this.lblPageHeaderReturnLoss);
            this.tabReturnLossCert.Controls.Add(this.splitterReturnLoss);
            this.tabReturnLossCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabReturnLossCert.Name = "tabReturnLossCert";
            this.tabReturnLossCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridReturnLossCertPrimary
            // 
            this.gridReturnLossCertPrimary.ApplicationManager = null;
            this.gridReturnLossCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReturnLossCertPrimary.GraphicLinkEnable = true;
            this.gridReturnLossCertPrimary.GraphicLinkVisible = true;
            this.gridReturnLossCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridReturnLossCertPrimary.Name = "gridReturnLossCertPrimary";
            this.gridReturnLossCertPrimary.Size = new System.Drawing.Size(656, 245);
            this.gridReturnLossCertPrimary.TabIndex = 19;
            // 
            // splitter9
            // 
            this.splitter9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter9.Location = new System.Drawing.Point(0, 280);
            this.splitter9.Name = "splitter9";
            this.splitter9.Size = new System.Drawing.Size(656, 3);
            this.splitter9.TabIndex = 20;
            this.splitter9.TabStop = false;
            // 
            // gridReturnLossCertSecondary
            // 
            this.gridReturnLossCertSecondary.ApplicationManager = null;
            this.gridReturnLossCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridReturnLossCertSecondary.GraphicLinkEnable = true;
            this.gridReturnLossCertSecondary.GraphicLinkVisible = true;
            this.gridReturnLossCertSecondary.Location = new System.Drawing.Point(0, 283);
            this.gridReturnLossCertSecondary.Name = "gridReturnLossCertSecondary";
            this.gridReturnLossCertSecondary.Size = new System.Drawing.Size(656, 245);
            this.gridReturnLossCertSecondary.TabIndex = 0;
            // 
            // lblPageHeaderReturnLoss
            // 
            this.lblPageHeaderReturnLoss.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderReturnLoss.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderReturnLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderReturnLoss.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderReturnLoss.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderReturnLoss.Name = "lblPageHeaderReturnLoss";
            this.lblPageHeaderReturnLoss.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderReturnLoss.TabIndex = 15;
            this.lblPageHeaderReturnLoss.Text = "Tab Return Loss";
            this.lblPageHeaderReturnLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterReturnLoss
            // 
            this.splitterReturnLoss.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterReturnLoss.Location = new System.Drawing.Point(0, 0);
            this.splitterReturnLoss.Name = "splitterReturnLoss";
            this.splitterReturnLoss.Size = new System.Drawing.Size(656, 3);
            this.splitterReturnLoss.TabIndex = 18;
            this.splitterReturnLoss.TabStop = false;
            // 
            // tabInsertionLossCert
            // 
            this.tabInsertionLossCert.Controls.Add(this.gridInsertionLossCert);
            this.tabInsertionLossCert.Controls.Add(this.lblPageHeaderInsertionLoss);
            this.tabInsertionLossCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabInsertionLossCert.Name = "tabInsertionLossCert";
            this.tabInsertionLossCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridInsertionLossCert
            // 
            this.gridInsertionLossCert.ApplicationManager = null;
            this.gridInsertionLossCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInsertionLossCert.GraphicLinkEnable = true;
            this.gridInsertionLossCert.GraphicLinkVisible = true;
            this.gridInsertionLossCert.Location = new System.Drawing.Point(0, 32);
            this.gridInsertionLossCert.Name = "gridInsertionLossCert";
            this.gridInsertionLossCert.Size = new System.Drawing.Size(656, 496);
            this.gridInsertionLossCert.TabIndex = 7;
            // 
            // lblPageHeaderInsertionLoss
            // 
            this.lblPageHeaderInsertionLoss.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderInsertionLoss.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderInsertionLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderInsertionLoss.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderInsertionLoss.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderInsertionLoss.Name = "lblPageHeaderInsertionLoss";
            this.lblPageHeaderInsertionLoss.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderInsertionLoss.TabIndex = 6;
            this.lblPageHeaderInsertionLoss.Text = "Tab Insertion Loss Cert";
            this.lblPageHeaderInsertionLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabWiremapCert
            // 
            this.tabWiremapCert.Controls.Add(this.lblPageHeaderWiremap);
            this.tabWiremapCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabWiremapCert.Name = "tabWiremapCert";
            this.tabWiremapCert.Size = new System.Drawing.Size(656, 528);
            // 
            // lblPageHeaderWiremap
            // 
            this.lblPageHeaderWiremap.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderWiremap.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderWiremap.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderWiremap.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderWiremap.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderWiremap.Name = "lblPageHeaderWiremap";
            this.lblPageHeaderWiremap.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderWiremap.TabIndex = 16;
            this.lblPageHeaderWiremap.Text = "Tab Wiremap";
            this.lblPageHeaderWiremap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPairDataCert
            // 
            this.tabPairDataCert.Controls.Add(this.lblPageHeaderPairData);
            this.tabPairDataCert.Controls.Add(this.gridPairDataCert);
            this.tabPairDataCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPairDataCert.Name = "tabPairDataCert";
            this.tabPairDataCert.Size = new System.Drawing.Size(656, 528);
            // 
            // lblPageHeaderPairData
            // 
            this.lblPageHeaderPairData.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderPairData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderPairData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderPairData.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderPairData.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderPairData.Name = "lblPageHeaderPairData";
            this.lblPageHeaderPairData.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderPairData.TabIndex = 8;
            this.lblPageHeaderPairData.Text = "Tab Pair Data Cert";
            this.lblPageHeaderPairData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPairDataCert
            // 
            this.gridPairDataCert.ApplicationManager = null;
            this.gridPairDataCert.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPairDataCert.GraphicLinkEnable = true;
            this.gridPairDataCert.GraphicLinkVisible = true;
            this.gridPairDataCert.Location = new System.Drawing.Point(0, 72);
            this.gridPairDataCert.Name = "gridPairDataCert";
            this.gridPairDataCert.Size = new System.Drawing.Size(656, 456);
            this.gridPairDataCert.TabIndex = 55;
            // 
            // ultraTabControlCert
            // 
            this.ultraTabControlCert.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlCert.Controls.Add(this.tabNEXTCert);
            this.ultraTabControlCert.Controls.Add(this.tabPSNextCert);
            this.ultraTabControlCert.Controls.Add(this.tabACRCert);
            this.ultraTabControlCert.Controls.Add(this.tabPSACRCert);
            this.ultraTabControlCert.Controls.Add(this.tabELFEXTCert);
            this.ultraTabControlCert.Controls.Add(this.tabPSELFEXTCert);
            this.ultraTabControlCert.Controls.Add(this.tabReturnLossCert);
            this.ultraTabControlCert.Controls.Add(this.tabInsertionLossCert);
            this.ultraTabControlCert.Controls.Add(this.tabWiremapCert);
            this.ultraTabControlCert.Controls.Add(this.tabSummaryInfo);
            this.ultraTabControlCert.Controls.Add(this.tabPairDataCert);
            this.ultraTabControlCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlCert.Location = new System.Drawing.Point(168, 0);
            this.ultraTabControlCert.Name = "ultraTabControlCert";
            this.ultraTabControlCert.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlCert.Size = new System.Drawing.Size(656, 528);
            this.ultraTabControlCert.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.ultraTabControlCert.TabIndex = 10;
            ultraTab1.Key = "tabSummaryInfo";
            ultraTab1.TabPage = this.tabSummaryInfo;
            ultraTab1.Text = "Tab Summary Info";
            ultraTab2.Key = "tabNEXTCert";
            ultraTab2.TabPage = this.tabNEXTCert;
            ultraTab2.Text = "Tab NEXT";
            ultraTab3.Key = "tabPSNEXTCert";
            ultraTab3.TabPage = this.tabPSNextCert;
            ultraTab3.Text = "Tab PS NEXT";
            ultraTab4.Key = "tabACRCert";
            ultraTab4.TabPage = this.tabACRCert;
            ultraTab4.Text = "tab ACR";
            ultraTab5.Key = "tabPSACRCert";
            ultraTab5.TabPage = this.tabPSACRCert;
            ultraTab5.Text = "tab PS ACR";
            ultraTab6.Key = "tabELFEXTCert";
            ultraTab6.TabPage = this.tabELFEXTCert;
            ultraTab6.Text = "tab ELFEXT";
            ultraTab7.Key = "tabPSELFEXTCert";
            ultraTab7.TabPage = this.tabPSELFEXTCert;
            ultraTab7.Text = "tab PSELFEXT";
            ultraTab8.Key = "tabReturnLossCert";
            ultraTab8.TabPage = this.tabReturnLossCert;
            ultraTab8.Text = "tab Return Loss";
            ultraTab9.Key = "tabInsertionLossCert";
            ultraTab9.TabPage = this.tabInsertionLossCert;
            ultraTab9.Text = "tab Insertion Loss";
            ultraTab10.Key = "tabWiremapCert";
            ultraTab10.TabPage = this.tabWiremapCert;
            ultraTab10.Text = "tab Wiremap";
            ultraTab11.Key = "tabPairDataCert";
            ultraTab11.TabPage = this.tabPairDataCert;
            ultraTab11.Text = "tab Pair Data";
            this.ultraTabControlCert.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11});
            this.ultraTabControlCert.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControlCert_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(656, 528);
            // 
            // splitterVertical
            // 
            this.splitterVertical.BackColor = System.Drawing.SystemColors.Control;
            this.splitterVertical.Location = new System.Drawing.Point(168, 0);
            this.splitterVertical.Name = "splitterVertical";
            this.splitterVertical.Size = new System.Drawing.Size(8, 528);
            this.splitterVertical.TabIndex = 12;
            this.splitterVertical.TabStop = false;
            // 
            // ultraExplorerBar
            // 
            this.ultraExplorerBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraExplorerBarItem1.Key = "tabSummaryInfo";
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance2;
            this.ultraExplorerBarItem1.Text = "Summary Info";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            this.ultraExplorerBarItem1});
            ultraExplorerBarGroup1.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.UnderlineHand;
            ultraExplorerBarGroup1.Settings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance4;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderHotTrackAppearance = appearance5;
            ultraExplorerBarGroup1.Settings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithTextBelow;
            ultraExplorerBarGroup1.Text = "Summary";
            ultraExplorerBarItem2.Key = "tabNEXTCert";
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance6;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance7;
            ultraExplorerBarItem2.Text = "NEXT";
            ultraExplorerBarItem3.Key = "tabPSNEXTCert";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance8;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance9;
            ultraExplorerBarItem3.Text = "PS NEXT";
            ultraExplorerBarItem4.Key = "tabACRCert";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            ultraExplorerBarItem4.Settings.AppearancesLarge.Appearance = appearance10;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItem4.Text = "ACR-N";
            ultraExplorerBarItem5.Key = "tabPSACRCert";
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            ultraExplorerBarItem5.Settings.AppearancesLarge.Appearance = appearance12;
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance13;
            ultraExplorerBarItem5.Text = "PSACR-N";
            ultraExplorerBarItem6.Key = "tabELFEXTCert";
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            ultraExplorerBarItem6.Settings.AppearancesLarge.Appearance = appearance14;
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance15;
            ultraExplorerBarItem6.Text = "ACR-F";
            ultraExplorerBarItem7.Key = "tabPSELFEXTCert";
            appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
            ultraExplorerBarItem7.Settings.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance17;
            ultraExplorerBarItem7.Text = "PS ACR-F";
            this.ultraExplorerBarItem8.Key = "tabReturnLossCert";
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            this.ultraExplorerBarItem8.Settings.AppearancesLarge.Appearance = appearance18;
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            this.ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance19;
            this.ultraExplorerBarItem8.Text = "Return Loss";
            this.ultraExplorerBarItem9.Key = "tabInsertionLossCert";
            appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
            this.ultraExplorerBarItem9.Settings.AppearancesLarge.Appearance = appearance20;
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance21;
            this.ultraExplorerBarItem9.Text = "Insertion Loss";
            this.ultraExplorerBarItem10.Key = "tabWiremapCert";
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            this.ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance22;
            this.ultraExplorerBarItem10.Text = "Wirema";
            this.ultraExplorerBarItem11.Checked = true;
            this.ultraExplorerBarItem11.Key = "tabPairDataCert";
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            this.ultraExplorerBarItem11.Settings.AppearancesSmall.Appearance = appearance23;
            this.ultraExplorerBarItem11.Text = "New Item";
            this.ultraExplorerBarItem11.ToolTipText = "Pair Data";
            this.ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            this.ultraExplorerBarItem8,
            this.ultraExplorerBarItem9,
            this.ultraExplorerBarItem10,
            this.ultraExplorerBarItem11});
            this.ultraExplorerBarGroup2.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.UnderlineHand;
            this.ultraExplorerBarGroup2.Text = "Certification Data";
            this.ultraExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            this.ultraExplorerBarGroup2});
            this.ultraExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            this.ultraExplorerBar.GroupSpacing = 8;
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            this.ultraExplorerBar.ItemSettings.AppearancesLarge.ActiveAppearance = appearance24;
            this.ultraExplorerBar.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar.Margins.Left = 9;
            this.ultraExplorerBar.Margins.Right = 4;
            this.ultraExplorerBar.Name = "ultraExplorerBar";
            this.ultraExplorerBar.Size = new System.Drawing.Size(168, 528);
            this.ultraExplorerBar.TabIndex = 9;
            this.ultraExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.XP;
            this.ultraExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar_ItemClick);
            // 
            // ResultDetails
            // 
            this.Controls.Add(this.splitterVertical);
            this.Controls.Add(this.ultraTabControlCert);
            this.Controls.Add(this.ultraExplorerBar);
            this.Name = "ResultDetails";
            this.Size = new System.Drawing.Size(824, 528);
            this.Resize += new System.EventHandler(this.ResultDetails_Resize);
            this.tabSummaryInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabNEXTCert.ResumeLayout(false);
            this.tabPSNextCert.ResumeLayout(false);
            this.tabACRCert.ResumeLayout(false);
            this.tabPSACRCert.ResumeLayout(false);
            this.tabELFEXTCert.ResumeLayout(false);
            this.tabPSELFEXTCert.ResumeLayout(false);
            this.tabReturnLossCert.ResumeLayout(false);
            this.tabInsertionLossCert.ResumeLayout(false);
            this.tabWiremapCert.ResumeLayout(false);
            this.tabPairDataCert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlCert)).EndInit();
            this.ultraTabControlCert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		
		#region Private Methods
        /// <summary>
        /// Internal entry point used by the constructor and by other code in the assembly.
        /// ultraExplorerBar_ItemClick skips this overload and passes the item key straight to the
        /// string version.
        /// </summary>
        internal void ShowTab(ResultDetailTabs TabEnum)
        {
            // Enum.GetName returns the member name. That name must match both the tab Key in
            // InitializeComponent and the case strings in ShowTab(string), or the tab lookup
            // throws.
            ShowTab(Enum.GetName(typeof(ResultDetailTabs), TabEnum));
        }
        /// <summary>
        /// This start value is never used for indexing, because ShowTab sets the index to 0 before
        /// any Load*Tab method runs.
        /// </summary>
        private int IndexOfSelectedResultCert = int.MinValue;
        /// <summary>
        /// Starts empty so that the first ShowTab call is never treated as a repeat.
        /// </summary>
        private string CurrentTabControlName = "";
		/// <summary>
		/// Central dispatcher for changing tabs. It finds the group 1 position for the tab key,
		/// selects the page, runs the matching Load method and marks the entry in
		/// CertResultInfoList. Errors are caught and recorded, so a failure partway through leaves
		/// the earlier steps done and the rest skipped.
		/// </summary>
		private void ShowTab(string TabControlName)
		{
            // The first call always gets past this check because CurrentTabControlName starts
            // empty. The name is stored before the try block, so if loading a tab throws, asking
            // for the same tab again returns here without reloading it.
            if (CurrentTabControlName == TabControlName && CurrentTabControlName.Length > 0)
                return;  // good enough not to change if already changed.
            CurrentTabControlName = TabControlName;

			try
			{
                // Reset to 0 before the lookup. Summary info is never a key in
                // ExplorerBarCertData, so it keeps index 0, which ultraExplorerBar_ItemClick also
                // sets.
                IndexOfSelectedResultCert = 0;
                // Search hash table for result that needs to be selected
                if (ExplorerBarCertData != null)
                {
                    // ExplorerBarCertData maps a position in explorer group 1 (boxed int) to a tab
                    // key. The key found here is the position that SetPassFailImage and
                    // EnsureItemInView later use in the Load*Tab methods.
                    IDictionaryEnumerator myEnumerator = ExplorerBarCertData.GetEnumerator();
                    // A Hashtable gives no fixed enumeration order. Every value here is a distinct
                    // tab name, though, because LoadExplorerBar adds each tab at most once, so at
                    // most one entry can match and the search order does not change the result.
                    while (myEnumerator.MoveNext())
                    {
                        if (myEnumerator.Value.ToString() == TabControlName)
                        {
                            // The keys were added as boxed int values, so this unboxing cast
                            // matches their type exactly.
                            IndexOfSelectedResultCert = (int)myEnumerator.Key;
                            // CertResultInfoList.SelectedIndex changes only when a match is found.
                            // When ShowTab runs from the constructor, LoadExplorerBar has not run
                            // yet, so the map is null and the list keeps its selection.
                            managerApplicationManager.CertResultInfoList.SelectedIndex = this.IndexOfSelectedResultCert;
                            break;
                        }
                    }
                }

			    // Select the current tab no matter what
                ultraTabControlCert.Tabs[TabControlName].Selected = true;
                // Each case loads its page and then passes the same key string to
                // CertResultInfoList.SetSelectedItem. Because the call follows the load, it is
                // skipped whenever the load throws.
                switch (TabControlName)
				{
                    case "tabNEXTCert":
						LoadNextTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabNEXTCert");
						break;
                    case "tabPSNEXTCert":
						LoadPSNextTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabPSNEXTCert");
						break;
                    case "tabACRCert":
						LoadACRTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabACRCert");
						break;
                    case "tabPSACRCert":
						LoadPSACRTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabPSACRCert");
						break;
                    case "tabELFEXTCert":
						LoadELFEXTTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabELFEXTCert");
						break;
                    case "tabPSELFEXTCert":
						LoadPSELFEXTTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabPSELFEXTCert");
						break;
                    // LoadExplorerBar never adds tabSummaryInfo to CertResultInfoList, so this
                    // call passes a key that this class does not add to that list.
                    case "tabSummaryInfo":
						LoadSummaryInfoTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabSummaryInfo");
						break;
                    case "tabPairDataCert":
						LoadPairDataTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabPairDataCert");
						break;
                    case "tabReturnLossCert":
						LoadReturnLossTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabReturnLossCert");
						break;
                    case "tabInsertionLossCert":
						LoadInsertionLossTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabInsertionLossCert");
						break;
                    case "tabWiremapCert":
						LoadWiremapTab();
						managerApplicationManager.CertResultInfoList.SetSelectedItem("tabWiremapCert");
						break;
				}
			}
			catch( Exception ex )
			{
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "ResultDetails.ShowTab"; 
			}

		}
		
		/// <summary>
		/// Fills the summary page from CertResult and ProjectInfo, then sets the pass/fail wording,
		/// its colour and the summary item's large icon. Last, it lets the summary pane fill its
		/// grid. ShowTab calls this on every return to the summary tab, so all labels are rewritten
		/// each time.
		/// </summary>
		private void LoadSummaryInfoTab()
		{
			// Scrolls the bar so the summary item in group 0 is visible. The summary tab does not
			// use IndexOfSelectedResultCert to find its item.
			ultraExplorerBar.Groups[0].Items[0].EnsureItemInView();
			// The summary grid gets no graphic link, unlike the measurement grids, which the
			// designer enables.
			gridSummaryInfo.lnkGraphic.Enabled=false;

			// DisplayUITextString does not touch page headers, so this translation runs on every
			// visit.
			lblPageHeaderSummaryInfo.Text =managerApplicationManager.LangTranslation.GetText("MegSummaryInformation");
		
			lblSummaryInfoCircuitID.Text = managerApplicationManager.CertResult.CircuitId.ToString();
			// ProjectInfo was filled by RetrieveProject in LoadData, after the project key was
			// copied from this same result.
			lblSummaryInfoProject.Text = managerApplicationManager.ProjectInfo.ProjectName;

			// Serial numbers are shown exactly as stored. A null value leaves the label empty,
			// because a Label shows null text as an empty string.
			lblPrimaryDeviceSerialNumber.Text = managerApplicationManager.CertResult.PrimaryDeviceSerialNumber;
			lblSecondaryDeviceSerialNumber.Text = managerApplicationManager.CertResult.SecondaryDeviceSerialNumber;
			lblPrimaryAdapterSerialNumber.Text = managerApplicationManager.CertResult.PrimaryAdapterSerialNumber;
			lblSecondaryAdapterSerialNumber.Text = managerApplicationManager.CertResult.SecondaryAdapterSerialNumber;

			// The label next to the "Standard" caption shows the test limit name, and the label
			// next to "Cable" shows the cable type.
			lblSummaryInfoAutotestName.Text = managerApplicationManager.CertResult.TestLimit;
			lblSummaryInfoCableTypeName.Text = managerApplicationManager.CertResult.CableType;

            //PassNoClear = 0, Fail = 1, PassClearing = 2,FailClearing = 3
            switch (managerApplicationManager.CertResult.PassFailEnum)
            {
                // This switch sets only the colour: both pass states are lime, Fail and StarFail
                // red, FailClearing orange. A status with no case keeps the colour from the last
                // visit, which is red on the first display because the designer sets red.
                case (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassNoClear:
                    lblSummaryInfoPassFail.ForeColor=Color.Lime; 
                    break;
                case (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.Fail:
                    lblSummaryInfoPassFail.ForeColor=Color.Red;
                    break;
                case (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassClearing:
                    lblSummaryInfoPassFail.ForeColor=Color.Lime;
                    break;
                case (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.FailClearing:
                    lblSummaryInfoPassFail.ForeColor=Color.Orange;
                    break;
                case (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.StarFail:
                    lblSummaryInfoPassFail.ForeColor=Color.Red;
                    break;
            }
            // FailClearing is shown as "*Pass" with the star-pass icon and orange text, and
            // StarFail as "*Fail". A status that matches none of these leaves the label text and
            // icon as they were.
            if (managerApplicationManager.CertResult.PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassNoClear
                || managerApplicationManager.CertResult.PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassClearing)
            {
                lblSummaryInfoPassFail.Text = managerApplicationManager.LangTranslation.GetText("MegPass");
                // The summary item is in group 0 and uses the large appearance. Measurement items
                // in group 1 use the small appearance, as SetPassFailImage sets.
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.Appearance.Image = ImagePass;
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.HotTrackAppearance.Image = ImagePass;
            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.Fail)
            {
                lblSummaryInfoPassFail.Text = managerApplicationManager.LangTranslation.GetText("MegFail");
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.Appearance.Image = ImageFail;
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageFail;
            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.FailClearing)
            {
                lblSummaryInfoPassFail.Text = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.Appearance.Image = ImageStarPass;
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageStarPass;
            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.StarFail)
            {
                lblSummaryInfoPassFail.Text = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.Appearance.Image = ImageStarFail;
                ultraExplorerBar.Groups[0].Items[0].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageStarFail;
            }

            // The summary pane fills gridSummaryInfo after the labels are set. The grid is passed
            // by ref together with this view and the manager.
            Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneSummaryInfo ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneSummaryInfo();
            ResultPane.LoadData(MeasurementLocation.Summary, ref gridSummaryInfo,this,managerApplicationManager);
        }

        /// <summary>
        /// ItemIndex is a position in explorer group 1 and must be in range. PassClearing gets the
        /// informative icon here, whereas the summary tab shows it as a plain pass. Unmatched
        /// values leave the item's image unchanged.
        /// </summary>
        private void SetPassFailImage(int ItemIndex, int PassFailEnum)
        {
            // The normal and hot-track small appearances get the same image, so an item's icon
            // stays the same when the pointer moves over it.
            if (PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassNoClear)
            {
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImagePass;
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImagePass;
            }
            else if (PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.Fail)
            {
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageFail;
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageFail;
            }
            else if (PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.PassClearing)
            {
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageInformative;
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageInformative;
            }
            else if (PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.FailClearing)
            {
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageStarPass;
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageStarPass;
            }
            else if (PassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.StarFail)
            {
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageStarFail;
                ultraExplorerBar.Groups[1].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageStarFail;
            }
        }

		/// <summary>
		/// Refreshes the NEXT item's icon, scrolls it into view, sets the header, and fills both
		/// grids from one ResultDetailsPaneNEXT instance. The bar offers this tab only when
		/// LoadExplorerBar found NEXT non-null, because WorstCasePassFailEnum is read from it here.
		/// </summary>
		private void LoadNextTab()
		{
            // The icon is set again each time the tab is shown, so the bar reflects the current
            // WorstCasePassFailEnum. This relies on IndexOfSelectedResultCert having been set by
            // ShowTab.
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.NEXT.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            lblPageHeaderNEXT.Text = "NEXT " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneNEXT ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneNEXT();
			// The same pane instance serves both locations. Primary fills the upper grid docked
			// Fill, and Secondary fills the lower grid docked Bottom.
			ResultPane.LoadData(MeasurementLocation.Primary, ref gridNEXTCertPrimary,this,managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridNEXTCertSecondary, this, managerApplicationManager);

            // Splits the space evenly between the two grids. For example, heights 300 and 200 both
            // become 250, and a sum of 501 gives 250 each, losing 1 pixel. The primary grid is
            // docked Fill, so docking recalculates it, and the height that holds is the
            // secondary's, which is docked Bottom.
            int size = (gridNEXTCertPrimary.Size.Height + gridNEXTCertSecondary.Size.Height) / 2;
            gridNEXTCertPrimary.Height = size;
            gridNEXTCertSecondary.Height = size;
		}

		/// <summary>
		/// Same steps as LoadNextTab, applied to the PSNEXT measurement and its two grids.
		/// </summary>
		private void LoadPSNextTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.PSNEXT.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();
            lblPageHeaderPSNEXT.Text = "PS NEXT " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSNEXT ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSNEXT();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridPSNEXTCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridPSNEXTCertSecondary, this, managerApplicationManager);

            // Same even split as on the NEXT page. For example, heights of 245 and 246 add to 491,
            // and both grids become 245.
            int size = (gridPSNEXTCertPrimary.Size.Height + gridPSNEXTCertSecondary.Size.Height) / 2;
            gridPSNEXTCertPrimary.Height = size;
            gridPSNEXTCertSecondary.Height = size;
		}

		/// <summary>
		/// Same steps as LoadNextTab for the ACR measurement, which the header and the bar label as
		/// ACR-N.
		/// </summary>
		private void LoadACRTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.ACR.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            lblPageHeaderACR.Text = "ACR-N " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneACR ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneACR();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridACRCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridACRCertSecondary, this, managerApplicationManager);

            int size = (gridACRCertPrimary.Size.Height + gridACRCertSecondary.Size.Height) / 2;
            gridACRCertPrimary.Height = size;
            gridACRCertSecondary.Height = size;
		}

		/// <summary>
		/// Same steps as LoadNextTab for PSACR, labelled PS ACR-N in the header and the bar.
		/// </summary>
		private void LoadPSACRTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.PSACR.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            lblPageHeaderPSACR.Text = "PS ACR-N " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSACR ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSACR();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridPSACRCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridPSACRCertSecondary, this, managerApplicationManager);

            int size = (gridPSACRCertPrimary.Size.Height + gridPSACRCertSecondary.Size.Height) / 2;
            gridPSACRCertPrimary.Height = size;
            gridPSACRCertSecondary.Height = size;
		}

		/// <summary>
		/// Same steps for the ELFEXT measurement. The header calls it ACR-F, matching the text
		/// LoadExplorerBar gives its item.
		/// </summary>
		private void LoadELFEXTTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.ELFEXT.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            lblPageHeaderELFEXT.Text = "ACR-F " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneELFEXT ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneELFEXT();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridELFEXTCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridELFEXTCertSecondary, this, managerApplicationManager);

            int size = (gridELFEXTCertPrimary.Size.Height + gridELFEXTCertSecondary.Size.Height) / 2;
            gridELFEXTCertPrimary.Height = size;
            gridELFEXTCertSecondary.Height = size;
		}

		/// <summary>
		/// Same steps for PSELFEXT, shown as PS ACR-F in both the header and the bar.
		/// </summary>
		private void LoadPSELFEXTTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.PSELFEXT.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            lblPageHeaderPSELFEXT.Text = "PS ACR-F " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSELFEXT ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePSELFEXT();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridPSELFEXTCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridPSELFEXTCertSecondary, this, managerApplicationManager);

            int size = (gridPSELFEXTCertPrimary.Size.Height + gridPSELFEXTCertSecondary.Size.Height) / 2;
            gridPSELFEXTCertPrimary.Height = size;
            gridPSELFEXTCertSecondary.Height = size;
		}

		private void LoadReturnLossTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.ReturnLoss.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

            // Both parts of this header come from translation, unlike the NEXT to PS ACR-F
            // headers, which begin with a fixed English abbreviation.
            lblPageHeaderReturnLoss.Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss")+" "+managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");

			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneReturnLoss ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneReturnLoss();
            ResultPane.LoadData(MeasurementLocation.Primary, ref gridReturnLossCertPrimary, this, managerApplicationManager);
            ResultPane.LoadData(MeasurementLocation.Secondary, ref gridReturnLossCertSecondary, this, managerApplicationManager);

            int size = (gridReturnLossCertPrimary.Size.Height + gridReturnLossCertSecondary.Size.Height) / 2;
            gridReturnLossCertPrimary.Height = size;
            gridReturnLossCertSecondary.Height = size;
		}

		/// <summary>
		/// Refreshes the icon and header like the two-grid tabs, but fills only one grid.
		/// </summary>
		private void LoadInsertionLossTab()
		{
            SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.InsertionLoss.WorstCasePassFailEnum);
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

			lblPageHeaderInsertionLoss.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss")+" "+managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
           
			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneInsertionLoss ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPaneInsertionLoss();
            // Insertion loss has one grid, loaded with MeasurementLocation.Summary, so there is no
            // primary and secondary split to balance.
            ResultPane.LoadData(MeasurementLocation.Summary, ref gridInsertionLossCert, this, managerApplicationManager);
        }

		private void LoadWiremapTab()
		{
            // The wiremap tab loads no pane and does not update its icon. The drawing control was
            // filled once in WiremapInitialize.
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

			lblPageHeaderWiremap.Text = managerApplicationManager.LangTranslation.GetText("MegWiremap")+" "+managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
        
		}
        
		/// <summary>
		/// Pair data has no single WorstCasePassFailEnum to read. Its icon is worked out once, from
		/// delay, skew, length and resistance, in LoadExplorerBar and is not refreshed on later
		/// visits.
		/// </summary>
		private void LoadPairDataTab()
		{
            ultraExplorerBar.Groups[1].Items[IndexOfSelectedResultCert].EnsureItemInView();

			lblPageHeaderPairData.Text = managerApplicationManager.LangTranslation.GetText("MegPairData")+" "+managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
        
			// Pair data uses MeasurementLocation.Summary with its single grid, so no height
			// balancing follows.
			Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePairData ResultPane = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes.ResultDetailsPanePairData();
            ResultPane.LoadData(Dalleno.Tornado.Common.ClassLibrary.MeasurementLocation.Summary, ref gridPairDataCert, this, managerApplicationManager);
        }
		

		/// <summary>
		/// Builds the measurement list from whichever measurement objects LoadData produced, in a
		/// fixed order. Each one present gets a bar item, an ExplorerBarCertData entry, an icon and
		/// a CertResultInfoList entry that carries the same icon. For example, if only ReturnLoss
		/// and Wiremap exist, they take positions 0 and 1 and IndexCount ends at 2.
		/// </summary>
		private void LoadExplorerBar()
		{
            ultraExplorerBar.Groups[1].Expanded = true;
            // ExplorerBarCertData is rebuilt here, and the Clear below also removes the
            // designer-created items from group 1. From this point, item positions in group 1
            // match IndexCount. Measurements that are null are skipped, so positions shift: with
            // no PSNEXT, ACR-N sits at 1, not 2.
            ExplorerBarCertData = new Hashtable();
			ultraExplorerBar.Groups[1].Items.Clear(); 
            // Holds the icon read back from the item that was just added. Each block reuses it to
            // pass that icon to CertResultInfoList.
            object objImage;

            // IndexCount is the single source of an item's position, used for the item, its map
            // key and its image. Keys are unique, so Hashtable.Add cannot throw on a duplicate.
            // The order of the blocks below fixes the order in the bar and in CertResultInfoList.
            int IndexCount = 0;

            if (managerApplicationManager.NEXT != null)
			{
				// Items.Add takes the key first and the display text second. The key is the enum
				// name, the same string stored as the map value, so a click's e.Item.Key reaches
				// ShowTab as a valid tab key.
				ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabNEXTCert.ToString(), "NEXT");
			    ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabNEXTCert));
                SetPassFailImage(IndexCount, managerApplicationManager.NEXT.WorstCasePassFailEnum);

                // The image is read back after SetPassFailImage so that CertResultInfoList holds
                // the same icon as the bar. If the status matches no case, the item's default
                // appearance image is used.
                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabNEXTCert.ToString(), "NEXT", objImage);
                IndexCount += 1;			
                        
			}

		    if (managerApplicationManager.PSNEXT != null)
		    {
		        ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabPSNEXTCert.ToString(), "PS NEXT");
		        ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabPSNEXTCert));
                SetPassFailImage(IndexCount, managerApplicationManager.PSNEXT.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabPSNEXTCert.ToString(), "PS NEXT", objImage);
                IndexCount += 1;
            }

		    if (managerApplicationManager.ACR != null)
		    {
		        ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabACRCert.ToString(), "ACR-N");
		        ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabACRCert));
                SetPassFailImage(IndexCount, managerApplicationManager.ACR.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabACRCert.ToString(), "ACR-N", objImage);
                IndexCount += 1;
            }

		    if (managerApplicationManager.PSACR != null)
		    {
		        ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabPSACRCert.ToString(), "PS ACR-N");
		        ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabPSACRCert));
                SetPassFailImage(IndexCount, managerApplicationManager.PSACR.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabPSACRCert.ToString(), "PS ACR-N", objImage);
                IndexCount += 1;
            }

		    if (managerApplicationManager.ELFEXT != null)
		    {
		        ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabELFEXTCert.ToString(), "ACR-F");
		        ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabELFEXTCert));
                SetPassFailImage(IndexCount, managerApplicationManager.ELFEXT.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabELFEXTCert.ToString(), "ACR-F", objImage);
                IndexCount += 1;
            }
		    
            if (managerApplicationManager.PSELFEXT != null)
            {
                ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabPSELFEXTCert.ToString(), "PS ACR-F");
                ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabPSELFEXTCert));
                SetPassFailImage(IndexCount, managerApplicationManager.PSELFEXT.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabPSELFEXTCert.ToString(), "PS ACR-F", objImage);
                IndexCount += 1;
            }
		    
			if(managerApplicationManager.ReturnLoss !=null)
            {
                // The bar text is translated, but the CertResultInfoList entry uses the fixed
                // English label "Return Loss". The insertion loss and wiremap blocks follow the
                // same pattern.
                ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabReturnLossCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegReturnLoss"));
                ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabReturnLossCert));
                SetPassFailImage(IndexCount, managerApplicationManager.ReturnLoss.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabReturnLossCert.ToString(), "Return Loss", objImage);
                IndexCount += 1;
            }

			if(managerApplicationManager.InsertionLoss !=null)
            {
                ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabInsertionLossCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegInsertionLoss"));
                ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabInsertionLossCert));
                SetPassFailImage(IndexCount, managerApplicationManager.InsertionLoss.WorstCasePassFailEnum);

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabInsertionLossCert.ToString(), "Insertion Loss", objImage);
                IndexCount += 1;
            }

            if(managerApplicationManager.Wiremap !=null)
            {
                ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabWiremapCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegWiremap"));
                ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabWiremapCert));
                // Wiremap always gets the pass icon; its result is not checked here.
                ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image = ImagePass;

                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabWiremapCert.ToString(), "Wiremap", objImage);
                IndexCount += 1;
            }

            // Starts false, so if Impedance is the only pair measurement present, the pair data
            // item shows the pass icon.
            bool fail = false;

            // The pair data item appears if any one of these five is present. Impedance only
            // decides visibility; none of the checks below reads it.
            if (managerApplicationManager.Delay != null ||
                managerApplicationManager.Length != null ||
                managerApplicationManager.Resistence != null ||
                managerApplicationManager.Impedance != null ||
                managerApplicationManager.Skew != null)
            {

                ultraExplorerBar.Groups[1].Items.Add(ResultDetailTabs.tabPairDataCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegPairData"));
                ExplorerBarCertData.Add(IndexCount, System.Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabPairDataCert));

                if (managerApplicationManager.Delay != null)
                {
                    // The comparison is strict, so a pair delay exactly equal to Limit passes and
                    // any larger value fails. One failing pair is enough.
                    if (managerApplicationManager.Delay.Pair12DelayInNanseconds > managerApplicationManager.Delay.Limit ||
                    managerApplicationManager.Delay.Pair36DelayInNanseconds > managerApplicationManager.Delay.Limit ||
                    managerApplicationManager.Delay.Pair45DelayInNanseconds > managerApplicationManager.Delay.Limit ||
                    managerApplicationManager.Delay.Pair78DelayInNanseconds > managerApplicationManager.Delay.Limit)
                    {
                        fail = true;
                    }
                }

                if (managerApplicationManager.Skew != null)
                {
                    // Once fail is set, the remaining checks are skipped, because the icon has
                    // only the two states, pass and fail.
                    if (!fail)
                    {
                        if (managerApplicationManager.Skew.Pair12DelaySkewInNanseconds > managerApplicationManager.Skew.DelaySkewLimitInNanseconds ||
                         managerApplicationManager.Skew.Pair36DelaySkewInNanseconds > managerApplicationManager.Skew.DelaySkewLimitInNanseconds ||
                         managerApplicationManager.Skew.Pair45DelaySkewInNanseconds > managerApplicationManager.Skew.DelaySkewLimitInNanseconds ||
                         managerApplicationManager.Skew.Pair78DelaySkewInNanseconds > managerApplicationManager.Skew.DelaySkewLimitInNanseconds)
                        {
                            fail = true;
                        }
                    }
                }

                if (managerApplicationManager.Length != null)
                {
                    if (!fail)
                    {
                        // Only StatusEnum.Fail counts here. PassClearing, FailClearing and
                        // StarFail leave the pair data icon as pass.
                        if (managerApplicationManager.Length.WorstCasePassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.Fail)
                        {
                            fail = true;
                        }
                    }
                }
                // Same rule as Length: only StatusEnum.Fail sets fail, and the check is skipped
                // once an earlier measurement has already failed.
                if (managerApplicationManager.Resistence != null)
                {
                    if (!fail)
                    {
                        if (managerApplicationManager.Resistence.WorstCasePassFailEnum == (int)Dalleno.Tornado.Desktop.ClassLibrary.ManagerForm.TestCase.StatusEnum.Fail)
                        {
                            fail = true;
                        }
                    }


                }

                // The image is set directly rather than through SetPassFailImage, so only the
                // normal small appearance changes and the hot-track appearance is left as it was.
                if (!fail)
                {
                    ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image = ImagePass;
                }
                else
                {
                    ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image = ImageFail;
                }
                objImage = ultraExplorerBar.Groups[1].Items[IndexCount].Settings.AppearancesSmall.Appearance.Image;
                managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabPairDataCert.ToString(), "Pair Data", objImage);
                IndexCount += 1;
            }
        }
		
		/// <summary>
		/// Handles clicks on items in both groups. The item key is the tab key, so it goes straight
		/// to ShowTab. ShowTab records its own errors, and any other exception raised here is
		/// discarded without being recorded.
		/// </summary>
		private void ultraExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			try
			{
			    // ToString("g") gives the enum member name, which is compared with the item key.
			    // Summary info is not in ExplorerBarCertData, so the index is reset to 0 by hand.
			    if (e.Item.Key.ToString() == ResultDetailTabs.tabSummaryInfo.ToString("g"))
			    {
			        IndexOfSelectedResultCert = 0;
                }
                
				// Clicking the tab that is already shown does nothing, because ShowTab returns
				// early when it is given the same name again.
				ShowTab(e.Item.Key);
			}
			catch{}
		}
		#endregion

        private void gridNEXTCertSecondary_Load(object sender, EventArgs e)
        {

        }

        private void gridPSNEXTCertPrimary_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps a status value to one of two icons: ImageFail for 3 or 4, and ImagePass for any
        /// other value, including negative ones. It never returns the star or informative icons.
        /// </summary>
        private Image LoadImage(int PassFail)
        {
            if (PassFail == 3 || PassFail == 4)
                return ImageFail;
            return ImagePass;
        }

        private void gridPairDataCert_Load(object sender, EventArgs e)
        {

        }

        private void gridSummaryInfo_Load(object sender, EventArgs e)
        {

        }

        private void gridNEXTCertPrimary_Load(object sender, EventArgs e)
        {

        }

        private void ultraTabControlCert_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

        }

        private void tabSummaryInfo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridPSACRCertSecondary_Load(object sender, EventArgs e)
        {

        }

        private void ResultDetails_Resize(object sender, EventArgs e)
        {
            // Repeats the even split for the seven tabs with primary and secondary grids on every
            // resize. Insertion loss and pair data have a single grid and are left out.
            int size = (gridNEXTCertPrimary.Size.Height + gridNEXTCertSecondary.Size.Height) / 2;
            gridNEXTCertPrimary.Height = size;
            gridNEXTCertSecondary.Height = size;

            size = (gridPSNEXTCertPrimary.Size.Height + gridPSNEXTCertSecondary.Size.Height) / 2;
            gridPSNEXTCertPrimary.Height = size;
            gridPSNEXTCertSecondary.Height = size;

            size = (gridACRCertPrimary.Size.Height + gridACRCertSecondary.Size.Height) / 2;
            gridACRCertPrimary.Height = size;
            gridACRCertSecondary.Height = size;

            size = (gridPSACRCertPrimary.Size.Height + gridPSACRCertSecondary.Size.Height) / 2;
            gridPSACRCertPrimary.Height = size;
            gridPSACRCertSecondary.Height = size;

            size = (gridELFEXTCertPrimary.Size.Height + gridELFEXTCertSecondary.Size.Height) / 2;
            gridELFEXTCertPrimary.Height = size;
            gridELFEXTCertSecondary.Height = size;

            size = (gridPSELFEXTCertPrimary.Size.Height + gridPSELFEXTCertSecondary.Size.Height) / 2;
            gridPSELFEXTCertPrimary.Height = size;
            gridPSELFEXTCertSecondary.Height = size;

            size = (gridReturnLossCertPrimary.Size.Height + gridReturnLossCertSecondary.Size.Height) / 2;
            gridReturnLossCertPrimary.Height = size;
            gridReturnLossCertSecondary.Height = size;


            // The grid layouts are reset only when the parent form is maximized. Other resizes
            // keep the current column layout.
            if (this.ParentForm.WindowState == FormWindowState.Maximized)
            {
                // ResetDisplayLayout returns each grid's DisplayLayout settings to their defaults,
                // so column widths and other layout changes made to the fourteen paired grids are
                // discarded. The insertion loss and pair data grids are not reset.
                this.gridNEXTCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridNEXTCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridPSNEXTCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridPSNEXTCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridACRCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridACRCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridPSACRCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridPSACRCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridELFEXTCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridELFEXTCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridPSELFEXTCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridPSELFEXTCertSecondary.ultraGrid.ResetDisplayLayout();
                this.gridReturnLossCertPrimary.ultraGrid.ResetDisplayLayout();
                this.gridReturnLossCertSecondary.ultraGrid.ResetDisplayLayout();
            }

        }

        private void gridACRCertPrimary_Load(object sender, EventArgs e)
        {

        }

        private void gridPSNEXTCertPrimary_Load_1(object sender, EventArgs e)
        {

        }		
	}
}
