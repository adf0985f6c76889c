/*
 * Shows one fiber-optic certification result as a user control, with an explorer bar on the left
 * and a tab control of grids on the right, all filled from data held by the application manager.
 * Construction fetches the status images, retrieves the result and its project, shows the summary
 * page, and then rebuilds the Certification Data group with Loss, Length and Delay items whose
 * small images carry a pass/fail marker derived from the result. Clicking a bar item sends its key
 * to ShowTab, which finds the item's position in a hash table, selects the matching page and has a
 * ResultDetailsPane class fill its grids. The same markers are copied into the manager's
 * CertResultInfoList, and its SelectedIndex follows the chosen item.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Infragistics.Win.UltraWinExplorerBar;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Every value the control shows is read from the IApplicationManager passed to the
	/// constructor, after LoadData has retrieved the result and project into it.
	/// </summary>
	public class FOResultDetails : UserControl
	{
		#region Private Members

		/// <summary>
		/// Receives the message of the last exception caught by the constructor or by ShowTab; each
		/// later failure overwrites it.
		/// </summary>
		private string _LastErrorMessage = "";

		private Splitter splitterVertical;
		private UltraTabControl ultraTabControlCert;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// Despite its name, this page hosts the loss grids; the designer attaches it to the tab
		/// keyed "tabLoss".
		/// </summary>
		private UltraTabPageControl tabNEXTCert;
        private Splitter splitter3;
		private Splitter splitter1;
		/// <summary>
		/// Hosts the length grids; the designer attaches it to the tab keyed "tabLength".
		/// </summary>
		private UltraTabPageControl tabPSNextCert;
		private Splitter splitter4;
		private Splitter splitterPSNEXTCert;
		private GroupAndGrid gridACRCertPrimary;
		private Splitter splitter5;
		private GroupAndGrid gridACRCertSecondary;
		private Label lblPageHeaderACR;
		private Splitter splitterACRCert;
        private UltraTabPageControl tabSummaryInfo;
		private Splitter splitter2;
        private GroupBox groupBox1;
        private Label lblSummaryInfoProject;
        private Label label44;
        private Label lblSummaryInfoPassFail;
        private Label lblSummaryInfoCableTypeName;
        private Label lblSummaryInfoAutotestName;
        private Label lblSummaryInfoCircuitID;
        private Label label49;
        private Label label50;
        private Label label51;
        /// <summary>
        /// Fills the lower part of the summary page; LoadSummaryInfoTab passes it to
        /// ResultDetailsPaneFOSummaryInfo with MeasurementLocation.Both.
        /// </summary>
        private GroupAndGrid gridSummaryInfo;
        private Label lblPageHeaderSummaryInfo;
        /// <summary>
        /// Left-hand navigation. Its ItemClick event is wired to ultraExplorerBar_ItemClick in
        /// InitializeComponent, and LoadExplorerBar replaces the items of its Certification Data
        /// group at run time.
        /// </summary>
        private UltraExplorerBar ultraExplorerBar;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Source of translations, images, retrieved result data and CertResultInfoList; set once
        /// in the constructor and read by every loader.
        /// </summary>
        private IApplicationManager managerApplicationManager;
		
        /// <summary>
        /// Built by LoadExplorerBar. Each key is an item's position in the Certification Data group
        /// as a boxed int, and each value is that item's tab name. It is null until LoadExplorerBar
        /// runs.
        /// </summary>
        Hashtable ExplorerBarCertData;
        /// <summary>
        /// Position of the selected item in the Certification Data group, which the tab loaders use
        /// to set its marker and scroll it into view. ShowTab sets it to 0 or to a found position
        /// before any loader reads it, so the int.MinValue start value is never used as an item
        /// index here.
        /// </summary>
        private int IndexOfSelectedResultCert = int.MinValue;
        /// <summary>
        /// Name last passed to ShowTab; an empty string means no tab has been shown yet.
        /// </summary>
        private string CurrentTabControlName = "";
        /// <summary>
        /// The five status images are taken from the manager's AppImageList in Initialize and
        /// applied to bar items by SetPassFailImage and LoadSummaryInfoTab.
        /// </summary>
        Image ImagePass;
        Image ImageFail;
        Image ImageInformative;
        Image ImageStarPass;
        Image ImageStarFail;
        #endregion
        /// <summary>
        /// Hosts the delay grids; the designer attaches it to the tab keyed "tabDelay".
        /// </summary>
        private UltraTabPageControl ultraTabPageControl1;
        private Label lblPageHeaderLoss;
        private Label lblPageHeaderLength;
        private Label lblPageHeaderDelay;
        /// <summary>
        /// On each certification page the input grid fills the space above a splitter and the
        /// output grid docks at the bottom; the output grid is hidden in CarrierSense mode.
        /// </summary>
        private GroupAndGrid gridInputLoss;
        private GroupAndGrid gridOutputLoss;
        private GroupAndGrid gridInputLength;
        private GroupAndGrid gridOutputLength;
        private GroupAndGrid gridInputDelay;
        private GroupAndGrid gridOutputDelay;
        private GroupBox groupBox3;
        private Label label2;
        /// <summary>
        /// The serial-number value labels have no designer text; only LoadSummaryInfoTab fills
        /// them, from CertResult.
        /// </summary>
        private Label lblPrimaryAdapterSerialNumber;
        private Label label4;
        private Label lblSecondaryAdapterSerialNumber;
        private Label label1;
        private Label lblPrimaryDeviceSerialNumber;
        private Label label53;
        private Label lblSecondaryDeviceSerialNumber;

        #region Constructor

        /// <summary>
        /// All loading happens during construction, so the manager must already hold a non-empty
        /// ResultOidList and a project object whose ProjectKey can be set when the control is
        /// created.
        /// </summary>
        public FOResultDetails(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;

			// InitializeComponent creates the bar items, labels and grids that the later steps
			// write to, so it must come before them.
			InitializeComponent();

			// Initialize must run before LoadData and the tab loads, because it fetches the status
			// images and prepares CertResultInfoList, and both are used while filling the bar and
			// the grids.
			Initialize();
			// Load failures are not thrown out of the constructor. The message is kept in
			// _LastErrorMessage, shown in the summary header, and the summary labels are emptied
			// so no designer text is shown as data. The control is still created.
			try
			{
			    // LoadData retrieves the result and project into the manager; ShowTab and
			    // LoadExplorerBar read those manager properties afterwards, so it has to run
			    // first.
			    LoadData();
                // The summary tab is shown before LoadExplorerBar runs, so ExplorerBarCertData is
                // still null at this point and the summary item keeps index 0.
                ShowTab(ResultDetailTabs.tabSummaryInfo);
                // LoadExplorerBar clears and rebuilds the Certification Data items, so it must run
                // before any ShowTab call for a loss, length or delay page; the summary page
                // touches only the summary group.
                LoadExplorerBar();
                // Translation runs last, so if an earlier step throws, the labels and bar captions
                // keep their designer English text.
                DisplayUITextString();
			}
			catch (Exception ex)
			{
				// Only failures from LoadData, LoadExplorerBar and DisplayUITextString reach this
				// handler, because ShowTab catches its own exceptions and stores the message
				// without rethrowing. The serial-number labels are not cleared here.
				_LastErrorMessage = ex.Message;
				lblPageHeaderSummaryInfo.Text = ex.Message;
				lblSummaryInfoProject.Text = "";
				lblSummaryInfoCircuitID.Text = "";
				lblSummaryInfoAutotestName.Text = "";
				lblSummaryInfoCableTypeName.Text = "";
				lblSummaryInfoPassFail.Text = "";
			}
		}

        #endregion

        #region Clean up

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when the call comes through Dispose(), so the container is
            // released only on that path and not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the child controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabSummaryInfo = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabLoss = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabLength = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabDelay = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemGraph = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOResultDetails));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemInputLoss = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemInputLength = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemInputDelay = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
            this.gridInputLoss = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gridOutputLoss = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderLoss = new System.Windows.Forms.Label();
            this.tabPSNextCert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridInputLength = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.gridOutputLength = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderLength = new System.Windows.Forms.Label();
            this.splitterPSNEXTCert = new System.Windows.Forms.Splitter();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridInputDelay = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.gridOutputDelay = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderDelay = new System.Windows.Forms.Label();
            this.splitterVertical = new System.Windows.Forms.Splitter();
            this.ultraTabControlCert = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gridACRCertPrimary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.gridACRCertSecondary = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.GroupAndGrid();
            this.lblPageHeaderACR = new System.Windows.Forms.Label();
            this.splitterACRCert = new System.Windows.Forms.Splitter();
            this.ultraExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.tabSummaryInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabNEXTCert.SuspendLayout();
            this.tabPSNextCert.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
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
            this.groupBox3.Location = new System.Drawing.Point(286, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 128);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Serial Number";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(8, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Secondary Adapter:";
            // 
            // lblPrimaryAdapterSerialNumber
            // 
            this.lblPrimaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryAdapterSerialNumber.Location = new System.Drawing.Point(148, 72);
            this.lblPrimaryAdapterSerialNumber.Name = "lblPrimaryAdapterSerialNumber";
            this.lblPrimaryAdapterSerialNumber.Size = new System.Drawing.Size(197, 16);
            this.lblPrimaryAdapterSerialNumber.TabIndex = 5;
            this.lblPrimaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Primary Adapter:";
            // 
            // lblSecondaryAdapterSerialNumber
            // 
            this.lblSecondaryAdapterSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryAdapterSerialNumber.Location = new System.Drawing.Point(148, 96);
            this.lblSecondaryAdapterSerialNumber.Name = "lblSecondaryAdapterSerialNumber";
            this.lblSecondaryAdapterSerialNumber.Size = new System.Drawing.Size(197, 16);
            this.lblSecondaryAdapterSerialNumber.TabIndex = 4;
            this.lblSecondaryAdapterSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Secondary Device:";
            // 
            // lblPrimaryDeviceSerialNumber
            // 
            this.lblPrimaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryDeviceSerialNumber.Location = new System.Drawing.Point(148, 18);
            this.lblPrimaryDeviceSerialNumber.Name = "lblPrimaryDeviceSerialNumber";
            this.lblPrimaryDeviceSerialNumber.Size = new System.Drawing.Size(194, 22);
            this.lblPrimaryDeviceSerialNumber.TabIndex = 1;
            this.lblPrimaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.Location = new System.Drawing.Point(8, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(122, 16);
            this.label53.TabIndex = 0;
            this.label53.Text = "Primary Device:";
            // 
            // lblSecondaryDeviceSerialNumber
            // 
            this.lblSecondaryDeviceSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryDeviceSerialNumber.Location = new System.Drawing.Point(148, 48);
            this.lblSecondaryDeviceSerialNumber.Name = "lblSecondaryDeviceSerialNumber";
            this.lblSecondaryDeviceSerialNumber.Size = new System.Drawing.Size(191, 16);
            this.lblSecondaryDeviceSerialNumber.TabIndex = 1;
            this.lblSecondaryDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryInfoProject
            // 
            this.lblSummaryInfoProject.Location = new System.Drawing.Point(108, 16);
            this.lblSummaryInfoProject.Name = "lblSummaryInfoProject";
            this.lblSummaryInfoProject.Size = new System.Drawing.Size(158, 16);
            this.lblSummaryInfoProject.TabIndex = 39;
            this.lblSummaryInfoProject.Text = "Sample Project";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(8, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(85, 16);
            this.label44.TabIndex = 38;
            this.label44.Text = "Project :";
            // 
            // lblSummaryInfoPassFail
            // 
            this.lblSummaryInfoPassFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryInfoPassFail.ForeColor = System.Drawing.Color.Red;
            this.lblSummaryInfoPassFail.Location = new System.Drawing.Point(16, 120);
            this.lblSummaryInfoPassFail.Name = "lblSummaryInfoPassFail";
            this.lblSummaryInfoPassFail.Size = new System.Drawing.Size(128, 48);
            this.lblSummaryInfoPassFail.TabIndex = 37;
            this.lblSummaryInfoPassFail.Text = "Pass";
            this.lblSummaryInfoPassFail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSummaryInfoCableTypeName
            // 
            this.lblSummaryInfoCableTypeName.Location = new System.Drawing.Point(108, 90);
            this.lblSummaryInfoCableTypeName.Name = "lblSummaryInfoCableTypeName";
            this.lblSummaryInfoCableTypeName.Size = new System.Drawing.Size(164, 16);
            this.lblSummaryInfoCableTypeName.TabIndex = 36;
            this.lblSummaryInfoCableTypeName.Text = "Cat 6 Shielded";
            // 
            // lblSummaryInfoAutotestName
            // 
            this.lblSummaryInfoAutotestName.Location = new System.Drawing.Point(108, 65);
            this.lblSummaryInfoAutotestName.Name = "lblSummaryInfoAutotestName";
            this.lblSummaryInfoAutotestName.Size = new System.Drawing.Size(172, 16);
            this.lblSummaryInfoAutotestName.TabIndex = 35;
            this.lblSummaryInfoAutotestName.Text = "TIA Category 6";
            // 
            // lblSummaryInfoCircuitID
            // 
            this.lblSummaryInfoCircuitID.Location = new System.Drawing.Point(108, 40);
            this.lblSummaryInfoCircuitID.Name = "lblSummaryInfoCircuitID";
            this.lblSummaryInfoCircuitID.Size = new System.Drawing.Size(164, 16);
            this.lblSummaryInfoCircuitID.TabIndex = 34;
            this.lblSummaryInfoCircuitID.Text = "A-1-B-7-85-B-3-007T";
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(8, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(94, 16);
            this.label49.TabIndex = 33;
            this.label49.Text = "Cable:";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(8, 64);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(94, 16);
            this.label50.TabIndex = 32;
            this.label50.Text = "Standard :";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(8, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(85, 16);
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
            this.tabNEXTCert.Controls.Add(this.gridInputLoss);
            this.tabNEXTCert.Controls.Add(this.splitter3);
            this.tabNEXTCert.Controls.Add(this.splitter1);
            this.tabNEXTCert.Controls.Add(this.gridOutputLoss);
            this.tabNEXTCert.Controls.Add(this.lblPageHeaderLoss);
            this.tabNEXTCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabNEXTCert.Name = "tabNEXTCert";
            this.tabNEXTCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridInputLoss
            // 
            this.gridInputLoss.ApplicationManager = null;
            this.gridInputLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInputLoss.GraphicLinkEnable = true;
            this.gridInputLoss.GraphicLinkVisible = true;
            this.gridInputLoss.Location = new System.Drawing.Point(0, 35);
            this.gridInputLoss.Name = "gridInputLoss";
            this.gridInputLoss.Size = new System.Drawing.Size(656, 245);
            this.gridInputLoss.TabIndex = 11;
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
            // gridOutputLoss
            // 
            this.gridOutputLoss.ApplicationManager = null;
            this.gridOutputLoss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridOutputLoss.GraphicLinkEnable = true;
            this.gridOutputLoss.GraphicLinkVisible = true;
            this.gridOutputLoss.Location = new System.Drawing.Point(0, 283);
            this.gridOutputLoss.Name = "gridOutputLoss";
            this.gridOutputLoss.Size = new System.Drawing.Size(656, 245);
            this.gridOutputLoss.TabIndex = 12;
            // 
            // lblPageHeaderLoss
            // 
            this.lblPageHeaderLoss.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderLoss.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderLoss.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderLoss.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderLoss.Name = "lblPageHeaderLoss";
            this.lblPageHeaderLoss.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderLoss.TabIndex = 2;
            this.lblPageHeaderLoss.Text = "Tab Loss Cert";
            this.lblPageHeaderLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPSNextCert
            // 
            this.tabPSNextCert.Controls.Add(this.gridInputLength);
            this.tabPSNextCert.Controls.Add(this.splitter4);
            this.tabPSNextCert.Controls.Add(this.gridOutputLength);
            this.tabPSNextCert.Controls.Add(this.lblPageHeaderLength);
            this.tabPSNextCert.Controls.Add(this.splitterPSNEXTCert);
            this.tabPSNextCert.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPSNextCert.Name = "tabPSNextCert";
            this.tabPSNextCert.Size = new System.Drawing.Size(656, 528);
            // 
            // gridInputLength
            // 
            this.gridInputLength.ApplicationManager = null;
            this.gridInputLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInputLength.GraphicLinkEnable = true;
            this.gridInputLength.GraphicLinkVisible = true;
            this.gridInputLength.Location = new System.Drawing.Point(0, 35);
            this.gridInputLength.Name = "gridInputLength";
            this.gridInputLength.Size = new System.Drawing.Size(656, 245);
            this.gridInputLength.TabIndex = 17;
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
            // gridOutputLength
            // 
            this.gridOutputLength.ApplicationManager = null;
            this.gridOutputLength.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridOutputLength.GraphicLinkEnable = true;
            this.gridOutputLength.GraphicLinkVisible = true;
            this.gridOutputLength.Location = new System.Drawing.Point(0, 283);
            this.gridOutputLength.Name = "gridOutputLength";
            this.gridOutputLength.Size = new System.Drawing.Size(656, 245);
            this.gridOutputLength.TabIndex = 16;
            // 
            // lblPageHeaderLength
            // 
            this.lblPageHeaderLength.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderLength.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderLength.Location = new System.Drawing.Point(0, 3);
            this.lblPageHeaderLength.Name = "lblPageHeaderLength";
            this.lblPageHeaderLength.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderLength.TabIndex = 12;
            this.lblPageHeaderLength.Text = "Tab Length Cert";
            this.lblPageHeaderLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridInputDelay);
            this.ultraTabPageControl1.Controls.Add(this.gridOutputDelay);
            this.ultraTabPageControl1.Controls.Add(this.lblPageHeaderDelay);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(656, 528);
            // 
            // gridInputDelay
            // 
            this.gridInputDelay.ApplicationManager = null;
            this.gridInputDelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInputDelay.GraphicLinkEnable = true;
            this.gridInputDelay.GraphicLinkVisible = true;
            this.gridInputDelay.Location = new System.Drawing.Point(0, 32);
            this.gridInputDelay.Name = "gridInputDelay";
            this.gridInputDelay.Size = new System.Drawing.Size(656, 251);
            this.gridInputDelay.TabIndex = 20;
            // 
            // gridOutputDelay
            // 
            this.gridOutputDelay.ApplicationManager = null;
            this.gridOutputDelay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridOutputDelay.GraphicLinkEnable = true;
            this.gridOutputDelay.GraphicLinkVisible = true;
            this.gridOutputDelay.Location = new System.Drawing.Point(0, 283);
            this.gridOutputDelay.Name = "gridOutputDelay";
            this.gridOutputDelay.Size = new System.Drawing.Size(656, 245);
            this.gridOutputDelay.TabIndex = 19;
            // 
            // lblPageHeaderDelay
            // 
            this.lblPageHeaderDelay.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeaderDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeaderDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderDelay.ForeColor = System.Drawing.Color.White;
            this.lblPageHeaderDelay.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeaderDelay.Name = "lblPageHeaderDelay";
            this.lblPageHeaderDelay.Size = new System.Drawing.Size(656, 32);
            this.lblPageHeaderDelay.TabIndex = 18;
            this.lblPageHeaderDelay.Text = "Tab Delay Cert";
            this.lblPageHeaderDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterVertical
            // 
            this.splitterVertical.BackColor = System.Drawing.SystemColors.Control;
            this.splitterVertical.Location = new System.Drawing.Point(168, 0);
            this.splitterVertical.Name = "splitterVertical";
            this.splitterVertical.Size = new System.Drawing.Size(8, 528);
            this.splitterVertical.TabIndex = 15;
            this.splitterVertical.TabStop = false;
            // 
            // ultraTabControlCert
            // 
            this.ultraTabControlCert.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlCert.Controls.Add(this.tabNEXTCert);
            this.ultraTabControlCert.Controls.Add(this.tabPSNextCert);
            this.ultraTabControlCert.Controls.Add(this.tabSummaryInfo);
            this.ultraTabControlCert.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControlCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlCert.Location = new System.Drawing.Point(168, 0);
            this.ultraTabControlCert.Name = "ultraTabControlCert";
            this.ultraTabControlCert.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlCert.Size = new System.Drawing.Size(656, 528);
            this.ultraTabControlCert.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.ultraTabControlCert.TabIndex = 14;
            ultraTabSummaryInfo.Key = "tabSummaryInfo";
            ultraTabSummaryInfo.TabPage = this.tabSummaryInfo;
            ultraTabSummaryInfo.Text = "Tab Summary Info";
            ultraTabLoss.Key = "tabLoss";
            ultraTabLoss.TabPage = this.tabNEXTCert;
            ultraTabLoss.Text = "Tab Loss";
            ultraTabLength.Key = "tabLength";
            ultraTabLength.TabPage = this.tabPSNextCert;
            ultraTabLength.Text = "Tab Length";
            ultraTabDelay.Key = "tabDelay";
            ultraTabDelay.TabPage = this.ultraTabPageControl1;
            ultraTabDelay.Text = "tab Delay";
            this.ultraTabControlCert.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabSummaryInfo,
            ultraTabLoss,
            ultraTabLength,
            ultraTabDelay});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(656, 528);
            // 
            // gridACRCertPrimary
            // 
            this.gridACRCertPrimary.ApplicationManager = null;
            this.gridACRCertPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridACRCertPrimary.GraphicLinkEnable = true;
            this.gridACRCertPrimary.GraphicLinkVisible = true;
            this.gridACRCertPrimary.Location = new System.Drawing.Point(0, 35);
            this.gridACRCertPrimary.Name = "gridACRCertPrimary";
            this.gridACRCertPrimary.Size = new System.Drawing.Size(624, 317);
            this.gridACRCertPrimary.TabIndex = 12;
            // 
            // splitter5
            // 
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 352);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(624, 3);
            this.splitter5.TabIndex = 14;
            this.splitter5.TabStop = false;
            // 
            // gridACRCertSecondary
            // 
            this.gridACRCertSecondary.ApplicationManager = null;
            this.gridACRCertSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridACRCertSecondary.GraphicLinkEnable = true;
            this.gridACRCertSecondary.GraphicLinkVisible = true;
            this.gridACRCertSecondary.Location = new System.Drawing.Point(0, 355);
            this.gridACRCertSecondary.Name = "gridACRCertSecondary";
            this.gridACRCertSecondary.Size = new System.Drawing.Size(624, 245);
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
            this.lblPageHeaderACR.Size = new System.Drawing.Size(624, 32);
            this.lblPageHeaderACR.TabIndex = 6;
            this.lblPageHeaderACR.Text = "Tab ACR Cert";
            this.lblPageHeaderACR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterACRCert
            // 
            this.splitterACRCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterACRCert.Location = new System.Drawing.Point(0, 0);
            this.splitterACRCert.Name = "splitterACRCert";
            this.splitterACRCert.Size = new System.Drawing.Size(624, 3);
            this.splitterACRCert.TabIndex = 9;
            this.splitterACRCert.TabStop = false;
            // 
            // ultraExplorerBar
            // 
            this.ultraExplorerBar.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarItemGraph.Key = "tabSummaryInfo";
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            ultraExplorerBarItemGraph.Settings.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            ultraExplorerBarItemGraph.Settings.AppearancesSmall.Appearance = appearance2;
            ultraExplorerBarItemGraph.Text = "Summary Info";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItemGraph});
            ultraExplorerBarGroup1.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightTextAndImage;
            ultraExplorerBarGroup1.Settings.AllowItemUncheck = Infragistics.Win.DefaultableBoolean.False;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance4;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderHotTrackAppearance = appearance5;
            ultraExplorerBarGroup1.Settings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ListView;
            ultraExplorerBarGroup1.Text = "Summary";
            ultraExplorerBarItemInputLoss.Key = "tabLoss";
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            ultraExplorerBarItemInputLoss.Settings.AppearancesLarge.Appearance = appearance6;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            ultraExplorerBarItemInputLoss.Settings.AppearancesSmall.Appearance = appearance7;
            ultraExplorerBarItemInputLoss.Text = "Loss";
            ultraExplorerBarItemInputLength.Key = "tabLength";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            ultraExplorerBarItemInputLength.Settings.AppearancesLarge.Appearance = appearance8;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            ultraExplorerBarItemInputLength.Settings.AppearancesSmall.Appearance = appearance9;
            ultraExplorerBarItemInputLength.Text = "Length";
            ultraExplorerBarItemInputDelay.Key = "tabDelay";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            ultraExplorerBarItemInputDelay.Settings.AppearancesLarge.Appearance = appearance10;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            ultraExplorerBarItemInputDelay.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItemInputDelay.Text = "Delay";
            ultraExplorerBarGroup8.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItemInputLoss,
            ultraExplorerBarItemInputLength,
            ultraExplorerBarItemInputDelay});
            ultraExplorerBarGroup8.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightTextAndImage;
            ultraExplorerBarGroup8.Text = "Certification Data";
            this.ultraExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup8});
            this.ultraExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            this.ultraExplorerBar.GroupSpacing = 8;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            this.ultraExplorerBar.ItemSettings.AppearancesLarge.ActiveAppearance = appearance12;
            this.ultraExplorerBar.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar.Margins.Left = 9;
            this.ultraExplorerBar.Margins.Right = 4;
            this.ultraExplorerBar.Name = "ultraExplorerBar";
            this.ultraExplorerBar.Size = new System.Drawing.Size(168, 528);
            this.ultraExplorerBar.TabIndex = 13;
            this.ultraExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.ultraExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar_ItemClick);
            // 
            // FOResultDetails
            // 
            this.Controls.Add(this.splitterVertical);
            this.Controls.Add(this.ultraTabControlCert);
            this.Controls.Add(this.ultraExplorerBar);
            this.Name = "FOResultDetails";
            this.Size = new System.Drawing.Size(824, 528);
            this.tabSummaryInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabNEXTCert.ResumeLayout(false);
            this.tabPSNextCert.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlCert)).EndInit();
            this.ultraTabControlCert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar)).EndInit();
            this.ResumeLayout(false);

            _ultraExplorerBarItem1 = ultraExplorerBarItemGraph;
            _ultraExplorerBarGroup2 = ultraExplorerBarGroup8;
        }
        /// <summary>
        /// The designer creates the summary item and the certification group as locals.
        /// InitializeComponent copies them into these fields so that DisplayUITextString can
        /// retitle them later.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem _ultraExplorerBarItem1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup _ultraExplorerBarGroup2;
        #endregion
        /// <summary>
        /// Labels get their text from the translation table with ":" appended, replacing the
        /// designer's English text. This must run after InitializeComponent has created the items
        /// it writes to.
        /// </summary>
        private void DisplayUITextString()
        {
            // Only the summary item and the group header are translated here; the Loss, Length and
            // Delay captions are translated in LoadExplorerBar as the items are added.
            _ultraExplorerBarItem1.Text = managerApplicationManager.LangTranslation.GetText("MegSummaryInfo");
            _ultraExplorerBarGroup2.Text = managerApplicationManager.LangTranslation.GetText("MegCertificationData");

            // For example, if GetText("MegCircuitID") returns "Circuit ID", the label reads
            // "Circuit ID:".
            label51.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID")+":";
            label50.Text = managerApplicationManager.LangTranslation.GetText("MegStandard") + ":";
            label49.Text = managerApplicationManager.LangTranslation.GetText("MegCable") + ":";
            label44.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
            // The group box caption gets the colon too, unlike the designer text "Serial Number".
            groupBox3.Text = managerApplicationManager.LangTranslation.GetText("MegSerialNumber") + ":";
            label53.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDevice") + ":";
            label4.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
            label1.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDevice") + ":";
            label2.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";

            
        }

        #region Methods

        /// <summary>
        /// Must run before LoadExplorerBar and the tab loaders, because they assign these images to
        /// bar items and add entries to CertResultInfoList.
        /// </summary>
        private void Initialize()
		{
            // Each image is looked up by casting an AppImageIndexEnum member to an int index into
            // the manager's image list.
            ImagePass = managerApplicationManager.AppImageList.Images[(int)AppImageIndexEnum.Pass];
            ImageFail = managerApplicationManager.AppImageList.Images[(int)AppImageIndexEnum.Fail];
            ImageInformative = managerApplicationManager.AppImageList.Images[(int)AppImageIndexEnum.Informative];
            ImageStarPass = managerApplicationManager.AppImageList.Images[(int)AppImageIndexEnum.StarPass];
            ImageStarFail = managerApplicationManager.AppImageList.Images[(int)AppImageIndexEnum.StarFail];
            // Reuses the manager's existing list and empties it, so entries from an earlier result
            // are not mixed with this one.
            if (managerApplicationManager.CertResultInfoList != null)
            {
                managerApplicationManager.CertResultInfoList.Clear();
            }
            else
            {
                managerApplicationManager.CertResultInfoList = new CertResultInfoList();
            }
		}

		private void LoadData()
        {
            // Only the first Oid in ResultOidList is shown. An empty list throws here, and the
            // constructor catches that.
            managerApplicationManager.RetrieveFiberOpticalResultData((Oid)managerApplicationManager.ResultOidList[0]);
            // The project key is copied from the retrieved result before RetrieveProject, so the
            // summary shows the project that this result belongs to.
            managerApplicationManager.project.ProjectKey = managerApplicationManager.CertResult.ProjectKey;
            managerApplicationManager.RetrieveProject();
		}

        /// <summary>
        /// Converts the enum to its member name, so the switch in the string overload must use the
        /// exact ResultDetailTabs member names. For example, ResultDetailTabs.tabSummaryInfo
        /// becomes "tabSummaryInfo".
        /// </summary>
        internal void ShowTab(ResultDetailTabs TabEnum)
        {
            ShowTab(Enum.GetName(typeof(ResultDetailTabs), TabEnum));
        }

        /// <summary>
        /// Takes either a ResultDetailTabs name or an explorer bar item key. LoadExplorerBar gives
        /// the certification items keys that are the same enum names, so names from both callers
        /// reach the switch below.
        /// </summary>
        private void ShowTab(String TabControlName)
        {
            // Re-selecting the tab that is already shown does nothing, so the grids are not
            // reloaded on a repeated click. The length test lets the first call through while
            // CurrentTabControlName is still empty.
            if ((CurrentTabControlName == TabControlName) && CurrentTabControlName.Length != 0)
                return;

            // The name is stored before the load runs. If the load throws, a later call with the
            // same name returns early and does not retry.
            CurrentTabControlName = TabControlName;

            // Errors from the lookup and the loaders are caught below and not rethrown, so neither
            // the constructor nor the click handler sees them.
            try
            {
                // Defaults to item 0 when the name has no entry in ExplorerBarCertData, for
                // example for the summary tab or before LoadExplorerBar has run. The Load*Tab
                // methods then decorate and scroll to item 0.
                IndexOfSelectedResultCert = 0;
                if (ExplorerBarCertData != null)
                {
                    // This is a linear search by value, because the table is keyed by index and
                    // not by name. With three entries the cost is negligible.
                    IDictionaryEnumerator Enumerator = ExplorerBarCertData.GetEnumerator();
                    while (Enumerator.MoveNext())
                    {

                        // For example, after LoadExplorerBar, clicking Length passes
                        // "tabLengthCert", which matches the value stored under key 1, so the
                        // index becomes 1.
                        if (Enumerator.Value.ToString() == TabControlName)
                        {
                            // The keys were added as boxed ints, so this unboxing cast gives the
                            // stored position back exactly.
                            IndexOfSelectedResultCert = (int)Enumerator.Key;
                            // Keeps the shared selection in the application manager in step with
                            // the bar, so other panes reading CertResultInfoList see the same
                            // measurement.
                            managerApplicationManager.CertResultInfoList.SelectedIndex = IndexOfSelectedResultCert;
                            break;
                        }
                    }
                }
               
                // Names that match no case select no tab and load nothing. The loss, length and
                // delay cases each accept the plain, Input and Output variants of the name and
                // route them to one page.
                switch (TabControlName)
                {
                    case "tabSummaryInfo":
                        // Each case selects the page by its tab key first, so the page is in front
                        // while its grids are filled.
                        this.ultraTabControlCert.Tabs["TabSummaryInfo"].Selected = true;
                        LoadSummaryInfoTab();
                        break;
                    case "tabLossCert":
                    case "tabInputLossCert":
                    case "tabOutputLossCert":
                        this.ultraTabControlCert.Tabs["TabLoss"].Selected = true;
                        // The loaders choose which grids to fill from FOCertResult.SecondaryMode,
                        // not from the name variant passed here.
                        LoadFOLossTab(TabControlName);
                        break;
                    case "tabLengthCert":
                    case "tabInputLengthCert":
                    case "tabOutputLengthCert":
                        this.ultraTabControlCert.Tabs["TabLength"].Selected = true;
                        LoadFOLengthTab(TabControlName);
                        break;
                    case "tabDelayCert":
                    case "tabInputDelayCert":
                    case "tabOutputDelayCert":
                        this.ultraTabControlCert.Tabs["TabDelay"].Selected = true;
                        LoadFODelayTab(TabControlName);
                        break;

                }
            }
            catch (Exception ex)
            {
                // The method returns normally, leaving the tab and grids in whatever state the
                // failing step reached; CurrentTabControlName already holds the new name.
                _LastErrorMessage = ex.Message;
            }


           
        }

        /// <summary>
        /// Fills the summary labels from CertResult and ProjectInfo, sets the summary item's large
        /// image to the overall status and loads the summary grid. It is called only through
        /// ShowTab.
        /// </summary>
        private void LoadSummaryInfoTab()
        {
         
            // The summary item lives in its own group, so it is scrolled into view separately from
            // the certification items.
            ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].EnsureItemInView();


            // The summary grid has no graph to link to, so the link is disabled.
            gridSummaryInfo.lnkGraphic.Enabled = false;
            // Replaces the designer placeholder "Tab Summary Info" with the translated heading.
            lblPageHeaderSummaryInfo.Text = managerApplicationManager.LangTranslation.GetText("MegSummaryInformation");
            // CircuitId is converted with ToString, while the other CertResult fields are assigned
            // as strings directly.
            lblSummaryInfoCircuitID.Text = managerApplicationManager.CertResult.CircuitId.ToString();
            lblSummaryInfoProject.Text = managerApplicationManager.ProjectInfo.ProjectName;
            lblPrimaryDeviceSerialNumber.Text = managerApplicationManager.CertResult.PrimaryDeviceSerialNumber;
            lblSecondaryDeviceSerialNumber.Text = managerApplicationManager.CertResult.SecondaryDeviceSerialNumber;
            lblPrimaryAdapterSerialNumber.Text = managerApplicationManager.CertResult.PrimaryAdapterSerialNumber;
            lblSecondaryAdapterSerialNumber.Text = managerApplicationManager.CertResult.SecondaryAdapterSerialNumber;
            
            // Informative is coloured like Pass, and StarFail like Fail. A value outside these
            // five cases keeps the previous colour.
            switch (managerApplicationManager.CertResult.PassFailEnum)
            {
                // PassFailEnum is an int, so each MeasurementResultEnum member is cast before it
                // is compared.
                case (int)MeasurementResultEnum.Pass:
                    lblSummaryInfoPassFail.ForeColor = Color.Lime;
                    break;

                case (int)MeasurementResultEnum.Fail:
                    lblSummaryInfoPassFail.ForeColor = Color.Red;
                    break;

                case (int)MeasurementResultEnum.Informative:
                    lblSummaryInfoPassFail.ForeColor = Color.Lime;
                    break;

                case (int)MeasurementResultEnum.StarPass:
                    lblSummaryInfoPassFail.ForeColor = Color.Orange;
                    break;
                case (int)MeasurementResultEnum.StarFail:
                    lblSummaryInfoPassFail.ForeColor = Color.Red;
                    break;
            }

            // Informative is shown as a plain Pass. The starred states get a leading "*" in front
            // of the translated word.
            if ((managerApplicationManager.CertResult.PassFailEnum == (int)MeasurementResultEnum.Pass) ||
                (managerApplicationManager.CertResult.PassFailEnum == (int)MeasurementResultEnum.Informative))
            {
                // The summary item uses its large-image appearance, while the certification items
                // use the small-image appearance set by SetPassFailImage.
                lblSummaryInfoPassFail.Text = managerApplicationManager.LangTranslation.GetText("MegPass");
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.Appearance.Image = ImagePass;
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.HotTrackAppearance.Image = ImagePass;
            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)MeasurementResultEnum.Fail)
            {
                lblSummaryInfoPassFail.Text = managerApplicationManager.LangTranslation.GetText("MegFail");
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.Appearance.Image = ImageFail;
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageFail;
            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)MeasurementResultEnum.StarPass)
            {
                lblSummaryInfoPassFail.Text = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.Appearance.Image = ImageStarPass;
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageStarPass;

            }
            else if (managerApplicationManager.CertResult.PassFailEnum == (int)MeasurementResultEnum.StarFail)
            {
                lblSummaryInfoPassFail.Text = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.Appearance.Image = ImageStarFail;
                ultraExplorerBar.Groups[(int)GroupIndex.SummaryInfoGroup].Items[(int)SummaryInfoItemIndex.SummaryInfoItem].Settings.AppearancesLarge.HotTrackAppearance.Image = ImageStarFail;
            }

            // TestLimit fills the row labelled Standard and CableType fills the row labelled
            // Cable, matching the designer label positions.
            lblSummaryInfoAutotestName.Text = managerApplicationManager.CertResult.TestLimit;
            lblSummaryInfoCableTypeName.Text = managerApplicationManager.CertResult.CableType;
            ResultDetailsPaneFOSummaryInfo LoadData = new ResultDetailsPaneFOSummaryInfo();
            // MeasurementLocation.Both is used because the summary page has a single grid, while
            // the certification pages split their data into Primary and Secondary grids.
            LoadData.LoadData(MeasurementLocation.Both, ref gridSummaryInfo, this, managerApplicationManager);

        }
        
		/// <summary>
		/// Sets the small image and the hot-track image together, so the marker does not change
		/// when the mouse passes over the item. A value that matches none of the five states leaves
		/// the item's current image unchanged.
		/// </summary>
		private void SetPassFailImage(int ItemIndex,int PassFailEnum)
        {
            // ItemIndex must be a current position in the Certification Data group.
            // LoadExplorerBar passes 0 to 2 as it adds items, and the tab loaders pass
            // IndexOfSelectedResultCert.
            if (PassFailEnum == (int)MeasurementResultEnum.Pass)
            {
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImagePass;
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImagePass;
            }
            else if (PassFailEnum == (int)MeasurementResultEnum.Fail)
            {
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageFail;
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageFail;
            }
            else if (PassFailEnum == (int)MeasurementResultEnum.Informative)
            {
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageInformative;
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageInformative;
            }
            else if (PassFailEnum == (int)MeasurementResultEnum.StarPass)
            {
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageStarPass;
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageStarPass;
            }
            else if (PassFailEnum == (int)MeasurementResultEnum.StarFail)
            {
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image = ImageStarFail;
                ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.HotTrackAppearance.Image = ImageStarFail;
            }
        }



        /// <summary>
        /// Grades the loss item from FOLossResult, fills the grids and evens out their heights. If
        /// SecondaryMode is neither CarrierSense nor Transmit, no grid is loaded and no marker is
        /// set, but the item is still scrolled into view and the grids are still resized.
        /// </summary>
        private void LoadFOLossTab(String TabControlName )
        {
            int PassFailEnum;
            int PageHeight;
            // Joins two translated words with a space; for example "Loss" and "Measurement
            // Results" give "Loss Measurement Results".
            lblPageHeaderLoss.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
            ResultDetailsPaneFOLoss LoadData = new ResultDetailsPaneFOLoss();
            //Compute Pass/Fail and Set the Image at the appropriate Tree Index Image
            //for PassFail
            if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
            {
                // In CarrierSense mode only the primary-to-primary readings are judged. Any one of
                // the four fibre and wavelength combinations failing marks the whole loss item
                // Fail. Every other value, including informative or starred ones, counts as Pass.
                if ((managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail))
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                // This recomputes the marker that LoadExplorerBar already set from the same
                // readings, so the two copies of the rule have to be changed together.
                SetPassFailImage(IndexOfSelectedResultCert, PassFailEnum);
                // The primary-side data goes into the input grid, which fills the page.
                LoadData.LoadData(MeasurementLocation.Primary, ref gridInputLoss, this, managerApplicationManager);
                // CarrierSense produces no secondary-side data, so the output grid is hidden.
                gridOutputLoss.Visible = false;
            }
            else if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.Transmit)
            {
                // In Transmit mode both directions are judged. Any failing reading among the eight
                // makes the item Fail.
                if ((managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail))
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                SetPassFailImage(IndexOfSelectedResultCert, PassFailEnum);
                LoadData.LoadData(MeasurementLocation.Primary, ref gridInputLoss, this, managerApplicationManager);
                // In Transmit mode the output grid is filled with the secondary-side data.
                LoadData.LoadData(MeasurementLocation.Secondary, ref gridOutputLoss, this, managerApplicationManager);
            }
            // Make sure that the current tab item is viewable, otherwise scroll down
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[IndexOfSelectedResultCert].EnsureItemInView();
            
            //set both grids to the same height
            //and ajust for the labels at the top of page
            PageHeight = (gridInputLoss.Size.Height + gridOutputLoss.Size.Height) / 2;
            // Example: grids of 245 and 245 pixels stay at 245, while heights of 251 and 246 give
            // (251 + 246) / 2 = 248 by integer division, and both grids get 248. A hidden output
            // grid still counts in the average.
            gridInputLoss.Height = PageHeight;
            gridOutputLoss.Height = PageHeight;

        }//LoadFOLossTab

        /// <summary>
        /// Follows the same steps as LoadFOLossTab, using FOLengthResult for the marker and
        /// ResultDetailsPaneFOLength for the grids.
        /// </summary>
        private void LoadFOLengthTab(String TabControlName)
        {
            int PassFailEnum;
            int PageHeight;
            lblPageHeaderLength.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
            ResultDetailsPaneFOLength LoadData = new ResultDetailsPaneFOLength();
            //Set the Image at the appropriate Tree Index Image
            if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
            {
                // With a single length reading, its own status is used directly, so starred and
                // informative states are kept rather than collapsed to Pass.
                SetPassFailImage(IndexOfSelectedResultCert, managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthPassFailEnum);
                LoadData.LoadData(MeasurementLocation.Primary, ref gridInputLength, this, managerApplicationManager);
                // Nothing in this control makes the output grid visible again once it has been
                // hidden.
                gridOutputLength.Visible = false;
            }
            else if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.Transmit)
            {
                // Either direction failing makes the length item Fail.
                if ((managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthPassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthPassFailEnum == (int)MeasurementResultEnum.Fail))
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                SetPassFailImage(IndexOfSelectedResultCert, PassFailEnum);
                LoadData.LoadData(MeasurementLocation.Primary, ref gridInputLength, this, managerApplicationManager);
				LoadData.LoadData(MeasurementLocation.Secondary, ref gridOutputLength, this, managerApplicationManager);
            }
            // Make sure that the current tab item is viewable, otherwise scroll down
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[IndexOfSelectedResultCert].EnsureItemInView();
                     
            //set both grids to the same height
            //and ajust for the labels at the top of page
            PageHeight = (gridInputLength.Size.Height + gridOutputLength.Size.Height) / 2;
            gridInputLength.Height = PageHeight;
            gridOutputLength.Height = PageHeight;
            
        }//LoadFOLengthTab

        /// <summary>
        /// Fills one or both delay grids according to the mode, but always marks the item as
        /// informative.
        /// </summary>
        private void LoadFODelayTab(String TabControlName)
        {

            int PageHeight;
            lblPageHeaderDelay.Text = managerApplicationManager.LangTranslation.GetText("MegDelay") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
            ResultDetailsPaneFODelay LoadData = new ResultDetailsPaneFODelay();
            //Set the Image at the appropriate Tree Index Image

            if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
            {
                // Delay has no pass/fail limit here, so both modes mark the item as informative.
                SetPassFailImage(IndexOfSelectedResultCert, (int)MeasurementResultEnum.Informative);
                LoadData.LoadData(MeasurementLocation.Primary, ref gridInputDelay, this, managerApplicationManager);
                gridOutputDelay.Visible = false;
            }
            else if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.Transmit)
            {
                 SetPassFailImage(IndexOfSelectedResultCert, (int)MeasurementResultEnum.Informative);
                 LoadData.LoadData(MeasurementLocation.Primary, ref gridInputDelay, this, managerApplicationManager);
                 LoadData.LoadData(MeasurementLocation.Secondary, ref gridOutputDelay, this, managerApplicationManager);
            }
            // Make sure that the current tab item is viewable, otherwise scroll down
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[IndexOfSelectedResultCert].EnsureItemInView();

            //set both grids to the same height
            //and ajust for the labels at the top of page
            PageHeight = (gridInputDelay.Size.Height + gridOutputDelay.Size.Height) / 2;
            // Uses the same height averaging as the loss and length pages.
            gridInputDelay.Height = PageHeight;
            gridOutputDelay.Height = PageHeight;
        }//LoadFODelayTab

        /// <summary>
        /// Called once, from the constructor after the summary page is shown. It adds three entries
        /// to CertResultInfoList, which Initialize emptied, in the same order as the bar items, so
        /// a bar position is also the matching entry's position for SelectedIndex.
        /// </summary>
        private void LoadExplorerBar()
        {
          
            // Expanding the group shows the rebuilt items without the user having to open it.
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Expanded = true;

            // Maps each item's position in the Certification Data group (0, 1, 2) to its tab name.
            // ShowTab searches this table by name to find the item index, so the keys must follow
            // the order in which items are added below.
            ExplorerBarCertData = new Hashtable();

            // The designer-built items are removed and rebuilt here, so item keys and positions
            // come only from this method. SetPassFailImage and EnsureItemInView index this group
            // by the positions assigned below.
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items.Clear();

            // itemImage holds the image read back from each item after SetPassFailImage, so it can
            // be stored with that item's entry in CertResultInfoList.
            object itemImage;
            int PassFailEnum;
            // ItemIndex is the position of the next item: 0 for Loss, 1 for Length and 2 for
            // Delay.
            int ItemIndex = 0;

            //loss
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items.Add(ResultDetailTabs.tabLossCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegLoss"));
            // The key is the position the item was just added at. Adding an item without advancing
            // ItemIndex, or adding items in a different order, would make ShowTab select and
            // decorate the wrong item.
            ExplorerBarCertData.Add(ItemIndex, Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabLossCert));

            //Compute Pass/Fail and Set the Image at the appropriate Tree Index Image
            //for PassFail
            if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
            {
                // This is the same CarrierSense rule as in LoadFOLossTab: only an exact Fail among
                // the four readings fails the item.
                if ((managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail))
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                SetPassFailImage(ItemIndex, PassFailEnum);
            }
            else if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.Transmit)
            {
                // This is the same Transmit rule as in LoadFOLossTab.
                if ((managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber1WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber1WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber2WaveLength1PassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber2WaveLength2PassFailEnum == (int)MeasurementResultEnum.Fail))
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                SetPassFailImage(ItemIndex, PassFailEnum);
            }
            // The image set by SetPassFailImage just above is read back, so CertResultInfoList
            // holds the same marker the bar shows. If neither secondary mode matched, no image was
            // set and whatever the item already holds is stored.
            itemImage = ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image;
            // The list is filled under the Input tab name, while the bar item and the hash table
            // use the plain tab name.
            managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabInputLossCert.ToString(), "Loss", itemImage);
            // Advances to the position that the next Items.Add will occupy.
            ItemIndex += 1;

            //length
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items.Add(ResultDetailTabs.tabLengthCert.ToString(),managerApplicationManager.LangTranslation.GetText("MegLength"));
            ExplorerBarCertData.Add(ItemIndex, Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabLengthCert));
            // Unlike the loss block, every mode other than CarrierSense takes the two-direction
            // rule here, so a mode outside the two named ones still gets a marker.
            if (managerApplicationManager.FOCertResult.SecondaryMode == (int)FiberOpticalSecondaryMode.CarrierSense)
            {
                // Example: a PrimaryToPrimaryLengthPassFailEnum of StarPass shows the StarPass
                // image, where the Transmit branch would reduce it to Pass.
                SetPassFailImage(ItemIndex, managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthPassFailEnum );
            }
            else
            {
                if ((managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthPassFailEnum == (int)MeasurementResultEnum.Fail) ||
                    (managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthPassFailEnum == (int)MeasurementResultEnum.Fail)) 
                {
                    PassFailEnum = (int)MeasurementResultEnum.Fail;
                }
                else
                {
                    PassFailEnum = (int)MeasurementResultEnum.Pass;
                }
                SetPassFailImage(ItemIndex, PassFailEnum);
            }
            // The image is read back here for the same reason as for Loss.
            itemImage = ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image;
            // The entry is stored with the English caption "Length", while the bar item shows the
            // translated text.
            managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabInputLengthCert.ToString(), "Length", itemImage);
            ItemIndex += 1;

            //delay
            ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items.Add(ResultDetailTabs.tabDelayCert.ToString(), managerApplicationManager.LangTranslation.GetText("MegDelay"));
            ExplorerBarCertData.Add(ItemIndex, Enum.GetName(typeof(ResultDetailTabs), ResultDetailTabs.tabDelayCert));
            // Delay is never graded in this pane; it is always shown as informative, whatever the
            // secondary mode.
            SetPassFailImage(ItemIndex, (int)MeasurementResultEnum.Informative );
            itemImage = ultraExplorerBar.Groups[(int)GroupIndex.CertificationData].Items[ItemIndex].Settings.AppearancesSmall.Appearance.Image;
            managerApplicationManager.CertResultInfoList.Add(ResultDetailTabs.tabInputDelayCert.ToString(), "Delay", itemImage);
            // After this line ItemIndex is 3, which equals the number of items in the group.
            ItemIndex += 1;

        }//LoadExplorerBar

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs for a click on an item in either group; the item's key becomes the tab name passed
        /// to ShowTab.
        /// </summary>
        private void ultraExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                // A summary click resets the index to 0 before ShowTab, and ShowTab then resets it
                // again. Exceptions from the click are swallowed, so a failed load leaves the
                // previous page visible.
                if (e.Item.Key.ToString() == ResultDetailTabs.tabSummaryInfo.ToString("g"))
                {
                    IndexOfSelectedResultCert = 0;
                }
                // The summary item's key is tabSummaryInfo and the certification keys are the
                // ResultDetailTabs names set in LoadExplorerBar, all handled by the switch in
                // ShowTab. Clicking the item that is already shown does nothing.
                ShowTab(e.Item.Key);
            }
            catch
            {
            }
        }

        #endregion


      
    }
}
