/*
 * Runs a five-tab wizard that collects a new project's name, client, origin and comment, lets the
 * user tick autotest and cable quick picks, and then writes everything to the database. On load,
 * Initialize builds the project card, its drop-down lists, the autotest grid and a tree-shaped
 * cable grid, then starts a worker thread that blocks on an auto-reset event. Next and Back move
 * between tabs and retitle the wizard. On the cable tab, Next turns into Create, which validates
 * the card and signals the thread. The thread uses Invoke to run CreateProject on the UI thread,
 * which inserts the project rows and quick picks in one transaction and, on success, adds a node
 * to the application's project tree. The cable picks are kept in _TwistedPairCableKeyList by the
 * mouse handlers, and Cancel or closing set _ThreadExit before signalling so the thread ends.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Summary description for CreateNewProject.
	/// </summary>

	#region Local class: CreateNewProject

	public class CreateNewProject : System.Windows.Forms.Form
	{

		#region Members

		/// <summary>
		/// Name of the Boolean column in the autotest table, used both as its header and as the key
		/// CreateProject reads. Changing it renames the column everywhere at once.
		/// </summary>
		private const string InQuickPick = "In Quick Pick";

		private const string Preference = "Preference";
		
		/// <summary>
		/// Upper end of the progress bar. StartProgress stops at a third of this value, and
		/// EndProgress stops at the full value.
		/// </summary>
		private const int PROGRESSMAX = 20;
		private const int PROGRESSSTEP = 1;

		/// <summary>
		/// Compared with a value list's SelectedItemIndex to tell that no item is currently
		/// selected.
		/// </summary>
		private const int INVALID = -1;

		/// <summary>
		/// Placeholder written into the Client, CableMedia and Origin cells of the new project row.
		/// It is written back into the cell when a client pick is abandoned.
		/// </summary>
		private const string SELECTITEM = "<< Select From the List >>";
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;		
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnForward;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// Card-view grid over the one-row Project table. Its drop-down columns fill the hidden key
		/// columns through grdProject_AfterCellListCloseUp.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdProject;

		/// <summary>
		/// Set only by the one-argument constructor. The loading methods, CreateProject and the
		/// client editor all call through it.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Holds five tabs in this order: welcome (0), project card (1), autotest picks (2), cable
		/// picks (3), and summary with progress (4). The navigation handlers switch on these
		/// indexes.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl TabControl;		
		private System.Windows.Forms.Button btnCancel;
	
	
		/// <summary>
		/// Flat autotest grid. Its In Quick Pick cells decide which autotests CreateProject saves.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdAutoTest;
		private System.Windows.Forms.Label lblTitle;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		/// <summary>
		/// Tree grid of cables. Its tick boxes feed _TwistedPairCableKeyList through
		/// grdCable_MouseDown and are not read back when the project is created.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdCable;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblProjectName;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblDatabase;
		/// <summary>
		/// Worker thread that runs RunThread. SubInitialize creates and starts it.
		/// </summary>
		private System.Threading.Thread _ProgressThread;
		/// <summary>
		/// Signal from the UI thread to the worker. Create, Cancel and Closing set it.
		/// </summary>
		private System.Threading.AutoResetEvent _AutoEvent;
		/// <summary>
		/// Set to true by Cancel and by Closing. RunThread checks it after each wake-up and again
		/// inside the delegate it hands to Invoke.
		/// </summary>
		private bool _ThreadExit;
		/// <summary>
		/// Shows "Creating Project ... " while a create runs. RunThread clears it only after a
		/// success, so the text stays after a failure.
		/// </summary>
		private System.Windows.Forms.Label lblCreateProject;
	
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		

		/// <summary>
		/// Title prefixes. The navigation handlers append the page number and " of 5" to them.
		/// </summary>
		private string TitleCreateProject = "Create New Project - ";
		private string TitleAutoTest = "AutoTest Quick Picks - ";
		private string TitleCable = "Cable Quick Picks - ";
		/// <summary>
		/// Keys of the twisted-pair cables currently ticked in grdCable, held as strings.
		/// CreateProject inserts one cable quick-pick row per entry, and Clear empties the list.
		/// </summary>
		private ArrayList _TwistedPairCableKeyList = new ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion Members

		#region Constructors
		/// <summary>
		/// Builds the controls and stores the manager. The grids are filled later, when the Load
		/// event calls Initialize.
		/// </summary>
		public CreateNewProject(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			managerApplicationManager = parManagerApplicationManager;
		}


		/// <summary>
		/// Builds the controls only, so managerApplicationManager stays null.
		/// </summary>
		public CreateNewProject()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();	
		}


		#endregion Constructors

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal does work.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CreateNewProject));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdProject = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdAutoTest = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdCable = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblCreateProject = new System.Windows.Forms.Label();
			this.lblDatabase = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.lblProjectName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.TabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnForward = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ultraTabPageControl5.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProject)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAutoTest)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdCable)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
			this.TabControl.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.label4);
			this.ultraTabPageControl5.Controls.Add(this.label3);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(594, 290);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(56, 184);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 23);
			this.label4.TabIndex = 1;
			this.label4.Text = "Please click \"Next\" button to begin";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(56, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(432, 24);
			this.label3.TabIndex = 0;
			this.label3.Text = "This wizard guides you through the process necessary to create a new project";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.grdProject);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(594, 290);
			this.ultraTabPageControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl1_Paint);
			// 
			// grdProject
			// 
			this.grdProject.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.Silver;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grdProject.DisplayLayout.Appearance = appearance1;
			this.grdProject.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand1.AutoPreviewMaxLines = 1;
			ultraGridBand1.CardSettings.LabelWidth = 200;
			ultraGridBand1.CardSettings.ShowCaption = false;
			ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
			ultraGridBand1.CardSettings.Width = 550;
			ultraGridBand1.CardView = true;
			appearance10.ForeColor = System.Drawing.Color.Black;
			ultraGridBand1.Override.HeaderAppearance = appearance10;
			this.grdProject.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdProject.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
			this.grdProject.DisplayLayout.MaxBandDepth = 1;
			this.grdProject.DisplayLayout.MaxRowScrollRegions = 1;
			this.grdProject.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdProject.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.grdProject.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.grdProject.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdProject.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
			this.grdProject.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdProject.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdProject.DisplayLayout.Override.CardSpacing = 0;
			appearance13.BackColor2 = System.Drawing.Color.Gainsboro;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grdProject.DisplayLayout.Override.CellAppearance = appearance13;
			this.grdProject.DisplayLayout.Override.CellPadding = 3;
			this.grdProject.DisplayLayout.Override.CellSpacing = 0;
			appearance30.AlphaLevel = ((short)(128));
			this.grdProject.DisplayLayout.Override.HeaderAppearance = appearance30;
			this.grdProject.DisplayLayout.Override.RowSpacingAfter = 0;
			this.grdProject.DisplayLayout.Override.RowSpacingBefore = 0;
			appearance36.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance36.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance36.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance36.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance36.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			scrollBarLook1.Appearance = appearance36;
			appearance35.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance35.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance35.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance35.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance35.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			scrollBarLook1.ButtonAppearance = appearance35;
			scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.WindowsVistaStyle;
			appearance38.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance38.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance38.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance38.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance38.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			scrollBarLook1.ThumbAppearance = appearance38;
			appearance37.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance37.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance37.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance37.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance37.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			scrollBarLook1.TrackAppearance = appearance37;
			this.grdProject.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.grdProject.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdProject.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdProject.Location = new System.Drawing.Point(0, 0);
			this.grdProject.Name = "grdProject";
			this.grdProject.Size = new System.Drawing.Size(594, 290);
			this.grdProject.TabIndex = 34;
			this.grdProject.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdProject_BeforeCellUpdate);
			this.grdProject.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProject_AfterCellListCloseUp);
			this.grdProject.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProject_CellListSelect);
			this.grdProject.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProject_InitializeLayout);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.grdAutoTest);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(594, 290);
			// 
			// grdAutoTest
			// 
			this.grdAutoTest.AllowDrop = true;
			appearance40.BackColor = System.Drawing.Color.White;
			appearance40.BackColor2 = System.Drawing.Color.Silver;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grdAutoTest.DisplayLayout.Appearance = appearance40;
			appearance41.BackColor = System.Drawing.Color.White;
			appearance41.BackColor2 = System.Drawing.Color.White;
			ultraGridBand2.Override.CellAppearance = appearance41;
			this.grdAutoTest.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdAutoTest.DisplayLayout.MaxColScrollRegions = 1;
			this.grdAutoTest.DisplayLayout.MaxRowScrollRegions = 1;
			this.grdAutoTest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grdAutoTest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdAutoTest.ImeMode = System.Windows.Forms.ImeMode.On;
			this.grdAutoTest.Location = new System.Drawing.Point(0, 0);
			this.grdAutoTest.Name = "grdAutoTest";
			this.grdAutoTest.Size = new System.Drawing.Size(594, 290);
			this.grdAutoTest.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdAutoTest.TabIndex = 21;
			this.grdAutoTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAutoTest_MouseDown);
			this.grdAutoTest.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdAutoTest_InitializeLayout);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.grdCable);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(594, 290);
			// 
			// grdCable
			// 
			this.grdCable.AllowDrop = true;
			appearance39.BackColor = System.Drawing.Color.White;
			appearance39.BackColor2 = System.Drawing.Color.Silver;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grdCable.DisplayLayout.Appearance = appearance39;
			appearance43.BackColor = System.Drawing.Color.White;
			appearance43.BackColor2 = System.Drawing.Color.White;
			ultraGridBand3.Override.CellAppearance = appearance43;
			this.grdCable.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdCable.DisplayLayout.MaxColScrollRegions = 1;
			this.grdCable.DisplayLayout.MaxRowScrollRegions = 1;
			this.grdCable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grdCable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
			this.grdCable.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdCable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdCable.ImeMode = System.Windows.Forms.ImeMode.On;
			this.grdCable.Location = new System.Drawing.Point(0, 0);
			this.grdCable.Name = "grdCable";
			this.grdCable.Size = new System.Drawing.Size(594, 290);
			this.grdCable.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdCable.TabIndex = 22;
			this.grdCable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdCable_MouseDown);
			this.grdCable.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCable_InitializeLayout);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.lblCreateProject);
			this.ultraTabPageControl4.Controls.Add(this.lblDatabase);
			this.ultraTabPageControl4.Controls.Add(this.label2);
			this.ultraTabPageControl4.Controls.Add(this.ultraProgressBar1);
			this.ultraTabPageControl4.Controls.Add(this.lblProjectName);
			this.ultraTabPageControl4.Controls.Add(this.label1);
			this.ultraTabPageControl4.Controls.Add(this.pictureBox1);
			this.ultraTabPageControl4.Controls.Add(this.pictureBox2);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(594, 290);
			// 
			// lblCreateProject
			// 
			this.lblCreateProject.Location = new System.Drawing.Point(200, 104);
			this.lblCreateProject.Name = "lblCreateProject";
			this.lblCreateProject.Size = new System.Drawing.Size(144, 23);
			this.lblCreateProject.TabIndex = 7;
			this.lblCreateProject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDatabase
			// 
			this.lblDatabase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDatabase.Location = new System.Drawing.Point(400, 65);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(184, 23);
			this.lblDatabase.TabIndex = 6;
			this.lblDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(399, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "Database:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.Location = new System.Drawing.Point(176, 136);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Size = new System.Drawing.Size(192, 20);
			this.ultraProgressBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraProgressBar1.TabIndex = 4;
			this.ultraProgressBar1.Text = "[Formatted]";
			// 
			// lblProjectName
			// 
			this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProjectName.Location = new System.Drawing.Point(16, 64);
			this.lblProjectName.Name = "lblProjectName";
			this.lblProjectName.Size = new System.Drawing.Size(152, 23);
			this.lblProjectName.TabIndex = 3;
			this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Project:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 96);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(136, 96);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(400, 99);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(104, 104);
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// TabControl
			// 
			this.TabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.TabControl.Controls.Add(this.ultraTabPageControl1);
			this.TabControl.Controls.Add(this.ultraTabPageControl3);
			this.TabControl.Controls.Add(this.ultraTabPageControl4);
			this.TabControl.Controls.Add(this.ultraTabPageControl5);
			this.TabControl.Controls.Add(this.ultraTabPageControl2);
			this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl.Location = new System.Drawing.Point(3, 16);
			this.TabControl.Name = "TabControl";
			this.TabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.TabControl.Size = new System.Drawing.Size(594, 290);
			this.TabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.TabControl.TabIndex = 0;
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab3.TabPage = this.ultraTabPageControl2;
			ultraTab4.TabPage = this.ultraTabPageControl4;
			this.TabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								 ultraTab5,
																								 ultraTab1,
																								 ultraTab2,
																								 ultraTab3,
																								 ultraTab4});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(594, 290);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBack.Location = new System.Drawing.Point(304, 20);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(80, 24);
			this.btnBack.TabIndex = 1;
			this.btnBack.Text = "< Back";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnForward
			// 
			this.btnForward.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnForward.Location = new System.Drawing.Point(392, 20);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size(80, 24);
			this.btnForward.TabIndex = 2;
			this.btnForward.Text = "Next >";
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(600, 40);
			this.lblTitle.TabIndex = 3;
			this.lblTitle.Text = "Create New Project - 1 of 4";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(504, 20);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(78, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnBack);
			this.groupBox1.Controls.Add(this.btnForward);
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 349);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 56);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.TabControl);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(600, 309);
			this.groupBox2.TabIndex = 28;
			this.groupBox2.TabStop = false;
			// 
			// CreateNewProject
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 405);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblTitle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "CreateNewProject";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CreateNewProject_Closing);
			this.Load += new System.EventHandler(this.CreateNewProject_Load);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProject)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAutoTest)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdCable)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
			this.TabControl.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion		

		private void ultraTabPageControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		/// <summary>
		/// Load handler, wired in InitializeComponent. It fills the grids and starts the worker
		/// thread when the form is first loaded.
		/// </summary>
		private void CreateNewProject_Load(object sender, System.EventArgs e)
		{
			Initialize();	

		}

		private void Initialize()
		{
			// BuildProjectDataGrid must run before BuildDropDownList, because the value lists are
			// attached to the Client, Origin and CableMedia columns that exist only after the
			// DataSource is set. SubInitialize comes last so the worker thread starts only after
			// all grids are built.
			this.BuildProjectDataGrid();
			this.BuildDropDownList();
			this.BuildAutoTestDataGrid();
			this.BuildCableDataGridEx();
			this.SubInitialize();
		}

		/// <summary>
		/// Puts the wizard on its first page, starts the worker thread and resets the progress bar.
		/// </summary>
		private void SubInitialize()
		{			
			// Back is disabled because the wizard opens on tab 0, the first page.
			btnBack.Enabled = false;
			// The wizard has five tabs, so every title counts "of 5".
			this.lblTitle.Text = this.TitleCreateProject + "1 of " + 5.ToString();

			// The event starts unsignalled, so the thread blocks until the first Create, Cancel or
			// Closing signal.
			this._AutoEvent = new AutoResetEvent(false);
		
			// IsBackground is left at its default, so this is a foreground thread. The process
			// keeps running until RunThread returns, and the only exit from RunThread is through
			// _ThreadExit.
			this._ProgressThread = new Thread(new ThreadStart(RunThread));
			this._ProgressThread.Start();
			

			// The bar runs from 0 to 20 in steps of 1. StartProgress, ContinueProgress and
			// EndProgress move it through that range during a create.
			ultraProgressBar1.Minimum = 0;
			ultraProgressBar1.Maximum = PROGRESSMAX;
			ultraProgressBar1.Step = PROGRESSSTEP;
			ultraProgressBar1.Value = 0;	
		}

		/// <summary>
		/// Builds a flat cable table with one row per twisted-pair cable joined with its
		/// manufacturer. It then adds one FiberCable row and one CoaxialCable row copied from the
		/// last twisted-pair row and sorts the grid into groups. On a failed load it shows the
		/// error and binds nothing.
		/// </summary>
		private void BuildCableDataGrid()
		{
			System.Data.DataRow dr;
			int MediaKey;
			int OriginKey;
			// The table and its first column are both named Cable.
			System.Data.DataTable MainDataTable = new System.Data.DataTable("Cable");			
			System.Data.DataColumn dc = new System.Data.DataColumn("Cable", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("CableType", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			// The column named by three spaces holds the tick box, and each row starts unticked.
			dc = new System.Data.DataColumn("   ", System.Type.GetType("System.Boolean"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("TwistedPairCableKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("Name", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);	
			
			dc = new System.Data.DataColumn("NVPValue", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);	

			dc = new System.Data.DataColumn("Impedance", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);	
									
			dc = new System.Data.DataColumn("Manufacturer", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);			
			
			dc = new System.Data.DataColumn("CableMedia", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);			

			dc = new System.Data.DataColumn("Origin", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("Comment", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			// A three-way inner join: Cable to TwistedPairCable on CableKey, and TwistedPairCable
			// to TwistedPairCableManufacturer on the manufacturer key.
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo Query = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();			
			Query.SetQueryInfo("INNER_JOIN","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.ExecuteReader);
			Query.AddFromTables("Cable","TwistedPairCable","TwistedPairCableManufacturer");
			Query.AddCriteria2("Cable","CableKey","TwistedPairCable","CableKey","=","And");			
			Query.AddCriteria2("TwistedPairCable","TwistedPairCableManufacturerKey","TwistedPairCableManufacturer","TwistedPairCableManufacturerKey","=","And");
			Query.AddSelectColumn("Cable","CableKey");			
			Query.AddSelectColumn("Cable","CableMediaTypeEnum");
			Query.AddSelectColumn("Cable","Comment");			
			Query.AddSelectColumn("Cable","LastModified");
			Query.AddSelectColumn("Cable","OriginTypeEnum");	
			Query.AddSelectColumn("Cable","Name");
			Query.AddSelectColumn("TwistedPairCable","TwistedPairCableKey");	
			Query.AddSelectColumn("TwistedPairCable","TwistedPairCableManufacturerKey");
			Query.AddSelectColumn("TwistedPairCable","NVPValue");
			Query.AddSelectColumn("TwistedPairCable","Impedance");
			Query.AddSelectColumn("TwistedPairCable","IsShielded");
			Query.AddSelectColumn("TwistedPairCable","Obsolete");
			// The alias keeps the manufacturer's name from clashing with Cable.Name, and rows are
			// read back under Manufacturer.
			Query.AddSelectColumn("TwistedPairCableManufacturer","Name As Manufacturer");

			// Keeps the last row read so the fiber and coaxial rows below can copy its fields.
			System.Data.DataRow ActualRow = null;
			bool NoError = managerApplicationManager.LoadRecord(ref Query);
			if(NoError == true)
			{
				if(Query.DbDataSet.Tables.Count > 0)
				{
					foreach(System.Data.DataRow DataRow in Query.DbDataSet.Tables[0].Rows)
					{
						dr = MainDataTable.NewRow();
						dr["   "] = false;
						dr["TwistedPairCableKey"] = DataRow["TwistedPairCableKey"].ToString();
						dr["Name"] = DataRow["Name"].ToString();
						dr["Comment"] = DataRow["Comment"].ToString();
						dr["NVPValue"] = DataRow["NVPValue"].ToString();
						dr["Impedance"] = DataRow["Impedance"].ToString();
						dr["Manufacturer"] = DataRow["Manufacturer"].ToString();
				
						// Unboxing with (int) requires Int32 columns. In the loop below, a key of
						// 0 or less leaves CableMedia or Origin blank.
						MediaKey = (int)DataRow["CableMediaTypeEnum"];
						OriginKey = (int)DataRow["OriginTypeEnum"];
												
						if(MediaKey > 0)
							dr["CableMedia"] = managerApplicationManager.CableMediaTypeHash[MediaKey].ToString();
						if(OriginKey > 0)
							dr["Origin"] = managerApplicationManager.OriginTypeHash[OriginKey].ToString();
							
						MainDataTable.Rows.Add(dr);

						ActualRow = DataRow;
					}
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return;
			}

			//Add Fiber Cable
			dr = MainDataTable.NewRow();
			// Only these two added rows set Cable and CableType. The twisted-pair rows above leave
			// both empty, which affects how the group-by sort nests them.
			dr["Cable"] = "Cable";
			dr["CableType"] = "FiberCable";
			dr["   "] = false;
			dr["TwistedPairCableKey"] = ActualRow["TwistedPairCableKey"].ToString();
			dr["Name"] = ActualRow["Name"].ToString();
			dr["Comment"] = ActualRow["Comment"].ToString();
			dr["NVPValue"] = ActualRow["NVPValue"].ToString();
			dr["Impedance"] = ActualRow["Impedance"].ToString();
			dr["Manufacturer"] = ActualRow["Manufacturer"].ToString();

			MediaKey = (int)ActualRow["CableMediaTypeEnum"];
			OriginKey = (int)ActualRow["OriginTypeEnum"];

			//If fiber table is empty then select it from one of the twistpair row
			dr["CableMedia"] = managerApplicationManager.CableMediaTypeHash[1].ToString();
			dr["Origin"] = managerApplicationManager.OriginTypeHash[1].ToString();
			MainDataTable.Rows.Add(dr);
			
			//Add Coaxial Cable
			dr = MainDataTable.NewRow();
			dr["Cable"] = "Cable";
			dr["CableType"] = "CoaxialCable";	
			dr["   "] = false;	
			dr["TwistedPairCableKey"] = ActualRow["TwistedPairCableKey"].ToString();
			dr["Name"] = ActualRow["Name"].ToString();
			dr["Comment"] = ActualRow["Comment"].ToString();
			dr["NVPValue"] = ActualRow["NVPValue"].ToString();
			dr["Impedance"] = ActualRow["Impedance"].ToString();
			dr["Manufacturer"] = ActualRow["Manufacturer"].ToString();

			MediaKey = (int)ActualRow["CableMediaTypeEnum"];
			OriginKey = (int)ActualRow["OriginTypeEnum"];

			//If Coaxial table is empty then select it from one of the twistpair row
			dr["CableMedia"] = managerApplicationManager.CableMediaTypeHash[1].ToString();
			dr["Origin"] = managerApplicationManager.OriginTypeHash[1].ToString();
			MainDataTable.Rows.Add(dr);			

			Query.Clear();				
			// Binding must come before sorting, because SortedColumns belongs to the band that the
			// binding creates.
			this.grdCable.DataSource = MainDataTable;			
			// Each column is added as a descending group-by column. With the OutlookGroupBy view
			// set in InitializeComponent, rows nest by Cable, then Manufacturer, then CableType.
			this.grdCable.DisplayLayout.Bands[0].SortedColumns.Add("Cable",true,true);
			this.grdCable.DisplayLayout.Bands[0].SortedColumns.Add("Manufacturer",true,true);
			this.grdCable.DisplayLayout.Bands[0].SortedColumns.Add("CableType",true,true);	
			// Expands the first group-by row so its contents show without a click.
			this.grdCable.Rows[0].Expanded = true;
		}
		
		/// <summary>
		/// The cable grid is shown as a tree of manufacturer, then cable type, then twisted-pair
		/// cable. Bands are keyed by relation name, which carries the manufacturer's row index. The
		/// loop below therefore rebuilds the same names to hide the key columns in each band.
		/// </summary>
		private void BuildCableDataGridEx()
		{
			// Band keys come from table and relation names, not from the DataSet name.
			System.Data.DataSet CableDataSet = new System.Data.DataSet("CableDataSet");			
			// The order matters: BuildRelationAllTableRelationships looks up the tables these
			// three calls add by name. When a load fails, the error is shown and the table is not
			// added.
			this.CreateManufacturerTable (ref CableDataSet);
			if(CableDataSet.Tables["TwistedPairCableManufacturer"] == null)
			{
				return;
			}
			this.CreateCableTypeTable(ref CableDataSet);
			this.CreateCableDetailTable(ref CableDataSet);
			// A missing TwistedPair table means the cable load failed. The grid is then left
			// unbound and no relations are built.
			if(CableDataSet.Tables["TwistedPair"] == null)
			{
				return;
			}
			this.BuildRelationAllTableRelationships(ref CableDataSet);			
			this.grdCable.DataSource = CableDataSet;
			// DataBind creates the bands now, so the Bands[...] lookups below find them.
			this.grdCable.DataBind();
			
			//Set Col Headers
			this.grdCable.DisplayLayout.Bands["TwistedPairCableManufacturer"].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
			this.grdCable.DisplayLayout.Bands["TwistedPairCableManufacturer"].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			for(int ManIndex=0;ManIndex < CableDataSet.Tables["TwistedPairCableManufacturer"].Rows.Count;ManIndex++)
			{				
				string RelationName = "ManufacturerAndCableType" + ManIndex.ToString();
				// Second level: only the tick box and the CableType text stay visible.
				this.grdCable.DisplayLayout.Bands[RelationName].Columns["CableTypeID"].Hidden = true;
				this.grdCable.DisplayLayout.Bands[RelationName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
				this.grdCable.DisplayLayout.Bands[RelationName].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

				// Third level: the check box, Name, NVPValue, Impedance, CableMedia, Origin and
				// Comment stay visible, and the three key columns are hidden.
				RelationName = "CableTypeAndTwistedPair" + ManIndex.ToString();
				this.grdCable.DisplayLayout.Bands[RelationName].Columns["TwistedPairCableKey"].Hidden = true;		
				this.grdCable.DisplayLayout.Bands[RelationName].Columns["TwistedPairCableManufacturerKey"].Hidden = true;	
				this.grdCable.DisplayLayout.Bands[RelationName].Columns["CableTypeID"].Hidden = true;
				this.grdCable.DisplayLayout.Bands[RelationName].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			}

		}
		/// <summary>
		/// Takes the three base tables and, for each manufacturer row, adds a type table and a
		/// twisted-pair table plus two relations that chain them under that manufacturer. The base
		/// CableType and TwistedPair tables stay in the set with no relations.
		/// </summary>
		private void BuildRelationAllTableRelationships(ref System.Data.DataSet CableDataSet)
		{
			DataTable ManufacturerTable = CableDataSet.Tables["TwistedPairCableManufacturer"];
			DataTable CableTypeTable = CableDataSet.Tables["CableType"];
			
			// An empty manufacturer table adds nothing, leaving the grid with a single band.
			for(int ManufacturerIndex=0;ManufacturerIndex < ManufacturerTable.Rows.Count; ManufacturerIndex++)
			{
				// Each manufacturer gets its own copy of the CableType rows, stamped with that
				// manufacturer's key. This lets relation ManufacturerAndCableType{n} attach both
				// type rows to that manufacturer only. For example, three manufacturers yield
				// TypeTable0..2, TwistedPair0..2 and six relations.
				DataTable NewCableTypeTable = CableTypeTable.Copy();
				NewCableTypeTable.TableName = "TypeTable" + ManufacturerIndex.ToString();
				for(int CableTypeIndex=0;CableTypeIndex<NewCableTypeTable.Rows.Count;CableTypeIndex++)
				{
					NewCableTypeTable.Rows[CableTypeIndex]["TwistedPairCableManufacturerKey"] = ManufacturerTable.Rows[ManufacturerIndex]["TwistedPairCableManufacturerKey"];
				}
				CableDataSet.Tables.Add(NewCableTypeTable);
				string RelationName = "ManufacturerAndCableType" + ManufacturerIndex.ToString();
				// Relations.Add creates constraints by default, including a unique constraint on
				// the parent column, so duplicate manufacturer keys would make this call throw.
				// Parent and child columns must also share a data type; both are String here.
				CableDataSet.Relations.Add(RelationName,ManufacturerTable.Columns["TwistedPairCableManufacturerKey"],NewCableTypeTable.Columns["TwistedPairCableManufacturerKey"]);
			
				DataRow[] TwistedPairRows;
				DataTable TwistedPairTableTemp = CableDataSet.Tables["TwistedPair"] ;
				// Clone copies only the schema. ImportRow then adds just this manufacturer's
				// cables. The key is quoted in the filter because the column is a String.
				DataTable NewTwistedPairTable = CableDataSet.Tables["TwistedPair"].Clone() ;
				NewTwistedPairTable.TableName = "TwistedPair" + ManufacturerIndex.ToString();
				TwistedPairRows = TwistedPairTableTemp.Select("TwistedPairCableManufacturerKey='"+ ManufacturerTable.Rows[ManufacturerIndex]["TwistedPairCableManufacturerKey"].ToString() + "'");
				
				for(int TwistedPairIndex=0;TwistedPairIndex < TwistedPairRows.Length;TwistedPairIndex++)
				{
					// ImportRow keeps each row's values and its Added state. AcceptChanges below
					// then clears that state.
					NewTwistedPairTable.ImportRow(TwistedPairRows[TwistedPairIndex]);
				}
				CableDataSet.Tables.Add(NewTwistedPairTable);
				RelationName = "CableTypeAndTwistedPair" + ManufacturerIndex.ToString();
				// The relation is on CableTypeID. Every twisted-pair row is given "1" at load, so
				// all of them hang under the "TwistedPair" type row, and the "Fiber" row ("2") has
				// no children.
				CableDataSet.Relations.Add(RelationName,NewCableTypeTable.Columns["CableTypeID"],NewTwistedPairTable.Columns["CableTypeID"]);		
			}

			// Marks every row in every table Unchanged, so the bound grid starts with no pending
			// edits.
			CableDataSet.AcceptChanges();
		}

		/// <summary>
		/// Needs a Cable table and the manufacturer table in the set, both with a CableRootID
		/// column. Otherwise the lookup or Relations.Add throws.
		/// </summary>
		private void BuildRelationBetweenRootAndManufacturer(ref System.Data.DataSet CableDataSet)
		{			
			string RelationName = "RootAndManufacturer"; 
			CableDataSet.Relations.Add(RelationName,CableDataSet.Tables["Cable"].Columns["CableRootID"],CableDataSet.Tables["TwistedPairCableManufacturer"].Columns["CableRootID"]);
		}
		/// <summary>
		/// Loads each twisted-pair cable (Cable joined with TwistedPairCable) into a table named
		/// TwistedPair, one unticked row per cable. On a failed load it shows the error and adds no
		/// table, which BuildCableDataGridEx checks for.
		/// </summary>
		private void CreateCableDetailTable(ref System.Data.DataSet CableDataSet)
		{
			System.Data.DataTable MainDataTable;
			System.Data.DataColumn dc;

			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo Query = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();			
			Query.SetQueryInfo("INNER_JOIN","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.ExecuteReader);
			Query.AddFromTables("Cable","TwistedPairCable");
			Query.AddCriteria2("Cable","CableKey","TwistedPairCable","CableKey","=","And");			
			Query.AddSelectColumn("Cable","CableKey");			
			Query.AddSelectColumn("Cable","CableMediaTypeEnum");
			Query.AddSelectColumn("Cable","Comment");			
			Query.AddSelectColumn("Cable","OriginTypeEnum");	
			Query.AddSelectColumn("Cable","Name");
			Query.AddSelectColumn("TwistedPairCable","TwistedPairCableKey");	
			Query.AddSelectColumn("TwistedPairCable","TwistedPairCableManufacturerKey");
			Query.AddSelectColumn("TwistedPairCable","NVPValue");
			Query.AddSelectColumn("TwistedPairCable","Impedance");
			Query.AddSelectColumn("TwistedPairCable","IsShielded");
			Query.AddSelectColumn("TwistedPairCable","Obsolete");
			
			bool NoError = managerApplicationManager.LoadRecord(ref Query);
			if(NoError == true)
			{
				// The table is created only after a successful load, so its absence tells the
				// caller the load failed.
				MainDataTable = new System.Data.DataTable("TwistedPair");
				dc = new System.Data.DataColumn("   ", System.Type.GetType("System.Boolean"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("CableTypeID", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("TwistedPairCableKey", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("Name", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);	
			
				dc = new System.Data.DataColumn("NVPValue", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);	

				dc = new System.Data.DataColumn("Impedance", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);	
									
				dc = new System.Data.DataColumn("CableMedia", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);			

				dc = new System.Data.DataColumn("Origin", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("Comment", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				foreach(System.Data.DataRow DataRow in Query.DbDataSet.Tables[0].Rows)
				{
					System.Data.DataRow dr = MainDataTable.NewRow();
					dr["   "] = false;
					dr["CableTypeID"] = "1";
					dr["TwistedPairCableKey"] = DataRow["TwistedPairCableKey"].ToString();
					// Stored as a string so the Select filter in
					// BuildRelationAllTableRelationships can match it against the manufacturer
					// table's string key.
					dr["TwistedPairCableManufacturerKey"] = DataRow["TwistedPairCableManufacturerKey"].ToString();
					dr["Name"] = DataRow["Name"].ToString();
					dr["Comment"] = DataRow["Comment"].ToString();
					dr["NVPValue"] = DataRow["NVPValue"].ToString();
					dr["Impedance"] = DataRow["Impedance"].ToString();
					
					// Same Int32 unboxing and key-0 rule as in BuildCableDataGrid: a value of 0 or
					// less leaves CableMedia or Origin empty.
					int MediaKey = (int)DataRow["CableMediaTypeEnum"];
					int OriginKey = (int)DataRow["OriginTypeEnum"];
												
					if(MediaKey > 0)
						dr["CableMedia"] = managerApplicationManager.CableMediaTypeHash[MediaKey].ToString();
					if(OriginKey > 0)
						dr["Origin"] = managerApplicationManager.OriginTypeHash[OriginKey].ToString();
							
					MainDataTable.Rows.Add(dr);
				}
				CableDataSet.Tables.Add(MainDataTable);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return;
			}
			// Reached only on success, because the failure branch returns earlier.
			Query.Clear();
		}

		/// <summary>
		/// Builds the fixed two-row type table without a database read: TwistedPair with ID "1" and
		/// Fiber with ID "2". The manufacturer key column is left empty here and filled in each
		/// per-manufacturer copy.
		/// </summary>
		private void CreateCableTypeTable(ref System.Data.DataSet CableDataSet)
		{
			System.Data.DataTable MainDataTable;
			System.Data.DataColumn dc ;
			System.Data.DataRow dr ;
			
			MainDataTable = new System.Data.DataTable("CableType");
		
			dc = new System.Data.DataColumn("   ", System.Type.GetType("System.Boolean"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("CableType", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("CableTypeID", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dr = MainDataTable.NewRow();
			dr["   "] = false;
			dr["CableType"] = "TwistedPair";
			dr["CableTypeID"] = "1";
			MainDataTable.Rows.Add(dr);
			dr = MainDataTable.NewRow();
			dr["   "] = false;
			dr["CableType"] = "Fiber";
			dr["CableTypeID"] = "2";
			MainDataTable.Rows.Add(dr);		
			
			CableDataSet.Tables.Add(MainDataTable);
		}

		/// <summary>
		/// Loads each manufacturer's key and name into TwistedPairCableManufacturer, with an
		/// unticked box. On failure the error is shown and no table is added, which makes
		/// BuildCableDataGridEx stop.
		/// </summary>
		private void CreateManufacturerTable(ref System.Data.DataSet CableDataSet)
		{

			System.Data.DataTable MainDataTable;
			System.Data.DataColumn dc;
			
			
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo MfgTableQuery = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();
			MfgTableQuery.SetQueryInfo("INNER_JOIN","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.ExecuteReader);
			MfgTableQuery.AddFromTables("TwistedPairCableManufacturer");	
			MfgTableQuery.AddSelectColumn("TwistedPairCableManufacturer","TwistedPairCableManufacturerKey");				
			// The alias puts the name under Manufacturer, which the loop below reads.
			MfgTableQuery.AddSelectColumn("TwistedPairCableManufacturer","Name As Manufacturer");
			
			bool Noerror = managerApplicationManager.LoadRecord(ref MfgTableQuery);
			if(Noerror == true)
			{
				MainDataTable = new System.Data.DataTable("TwistedPairCableManufacturer");
			
				
				dc = new System.Data.DataColumn("   ", System.Type.GetType("System.Boolean"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("Manufacturer", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				dc = new System.Data.DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
				MainDataTable.Columns.Add(dc);

				foreach(System.Data.DataRow DataRow in MfgTableQuery.DbDataSet.Tables[0].Rows)
				{
					System.Data.DataRow dr = MainDataTable.NewRow();
					
					dr["   "] = false;
					dr["Manufacturer"] = DataRow["Manufacturer"].ToString();
					// Kept as a string to match the type and twisted-pair tables, because a
					// DataRelation needs parent and child columns of the same type.
					dr["TwistedPairCableManufacturerKey"] = DataRow["TwistedPairCableManufacturerKey"].ToString();
					MainDataTable.Rows.Add(dr);
				}
				CableDataSet.Tables.Add(MainDataTable);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return;
			}
		
			MfgTableQuery.Clear();
				
		}

		/// <summary>
		/// Needs a Cable table with TwistedPairCableManufacturerKey and the manufacturer table in
		/// the set. Otherwise the lookup or Relations.Add throws.
		/// </summary>
		private void BuildCableRelation(ref System.Data.DataSet CableDataSet)
		{
			
			string RelationName = "CableManufacturer"; 
			CableDataSet.Relations.Add(RelationName,CableDataSet.Tables["Cable"].Columns["TwistedPairCableManufacturerKey"],CableDataSet.Tables["TwistedPairCableManufacturer"].Columns["TwistedPairCableManufacturerKey"]);
		}	

		/// <summary>
		/// Loads each autotest joined with its test configuration into a flat table and turns the
		/// four enum columns into display text through lookup tables. It then binds the table to
		/// grdAutoTest with every In Quick Pick box cleared.
		/// </summary>
		private void BuildAutoTestDataGrid()
		{
			System.Data.DataTable MainDataTable = new System.Data.DataTable("AutoTest");			
			System.Data.DataColumn dc = new System.Data.DataColumn(InQuickPick, System.Type.GetType("System.Boolean"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("TwistedPairAutotestKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("TestConfiguration", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);			
			
			dc = new System.Data.DataColumn("CableMedia", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);			

			dc = new System.Data.DataColumn("GoverningBody", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);			

			dc = new System.Data.DataColumn("Standard", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			dc = new System.Data.DataColumn("PhysicalLink", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);

			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo Query = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();			
			Query.SetQueryInfo("INNER_JOIN","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.ExecuteReader);
			Query.AddFromTables("TestConfiguration","TwistedPairAutoTest");			
			Query.AddCriteria2("TestConfiguration","TestConfigurationKey","TwistedPairAutoTest","TestConfigurationKey","=");
			Query.AddSelectColumn("TestConfiguration","Name");
			Query.AddSelectColumn("TestConfiguration","CableMediaTypeEnum");
			Query.AddSelectColumn("TwistedPairAutoTest","TwistedPairAutotestKey");	
			Query.AddSelectColumn("TwistedPairAutoTest","GoverningBodyEnum");
			Query.AddSelectColumn("TwistedPairAutoTest","StandardEnum");
			Query.AddSelectColumn("TwistedPairAutoTest","PhysicalLinkEnum");
				
			bool NoError = managerApplicationManager.LoadRecord(ref Query);
			if(NoError == true)
			{
				Hashtable StandardHashTable = new Hashtable();
				// The manager fills each table in place. The tables are keyed by the enum value
				// read from the query.
				managerApplicationManager.LoadStandardBodiesValues(ref StandardHashTable);

				Hashtable PhysicalLinkTable = new Hashtable();
				managerApplicationManager.LoadPhysicalLinkTypeValues(ref PhysicalLinkTable);

				Hashtable GoverningTable = new Hashtable();
				managerApplicationManager.LoadGoverningBodiesValues(ref GoverningTable);

				for(int i=0;i<Query.DbDataSet.Tables[0].Rows.Count;i++)
				{
					System.Data.DataRow dr = MainDataTable.NewRow();
					
					dr[InQuickPick] = false;
					// The key stays in the row, hidden, so CreateProject can insert it for each
					// ticked autotest.
					dr["TwistedPairAutotestKey"] = Query.DbDataSet.Tables[0].Rows[i]["TwistedPairAutotestKey"].ToString();
					dr["TestConfiguration"] = Query.DbDataSet.Tables[0].Rows[i]["Name"].ToString();
					
					// Converting through ToString accepts any numeric column type. Each enum value
					// must have an entry in its lookup table.
					int MediaKey = System.Convert.ToInt32(Query.DbDataSet.Tables[0].Rows[i]["CableMediaTypeEnum"].ToString());
					dr["CableMedia"] =  managerApplicationManager.CableMediaTypeHash[MediaKey].ToString();
					
					int GoverningBodyKey = System.Convert.ToInt32(Query.DbDataSet.Tables[0].Rows[i]["GoverningBodyEnum"].ToString());
					dr["GoverningBody"] = GoverningTable[GoverningBodyKey].ToString();
					
					int StandardKey	= System.Convert.ToInt32(Query.DbDataSet.Tables[0].Rows[i]["StandardEnum"].ToString());
					dr["Standard"] = StandardHashTable[StandardKey].ToString();

					int PhysicalLinkKey	= System.Convert.ToInt32(Query.DbDataSet.Tables[0].Rows[i]["PhysicalLinkEnum"].ToString());
					dr["PhysicalLink"] = PhysicalLinkTable[PhysicalLinkKey].ToString();					
												
					MainDataTable.Rows.Add(dr);
				}

				// The rows hold only the looked-up text, so the lookup tables are emptied once the
				// loop ends.
				StandardHashTable.Clear();
				GoverningTable.Clear();
				PhysicalLinkTable.Clear();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
				// On a load failure the grid is left without data, and CreateProject then finds no
				// autotest rows to insert.
				MainDataTable = null ;
			}
			Query.Clear();	
			this.grdAutoTest.DataSource = MainDataTable;					
		}

		/// <summary>
		/// Attaches three drop-down lists to the project card: clients from the database, and
		/// origin and cable-media types from the manager's lookup tables. Each item's data value is
		/// the key that grdProject_AfterCellListCloseUp copies into the matching hidden column.
		/// </summary>
		private void BuildDropDownList()
		{
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo Query = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();			
			Query.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.ExecuteReader);
			Query.AddFromTables("Client");			
			Query.AddSelectColumn("Client","Name");				
			Query.AddSelectColumn("Client","ClientKey");
			
			bool NoError = managerApplicationManager.LoadRecord(ref Query);
			if(NoError == true)
			{
				// The list is registered under a name. ValidateInput and the close-up handler
				// fetch it again by that name.
				Infragistics.Win.ValueList VList = this.grdProject.DisplayLayout.ValueLists.Add("ClientList");
				// The first item, with an empty key, acts as the "create a client" command handled
				// in grdProject_AfterCellListCloseUp.
				VList.ValueListItems.Add("","Create New Client...");

				// An empty Client table leaves only the "Create New Client..." entry.
				for(int i = 0;i<Query.DbDataSet.Tables[0].Rows.Count;i++)
				{
					string ClientName = Query.DbDataSet.Tables[0].Rows[i]["Name"].ToString();
					string ClientKey = Query.DbDataSet.Tables[0].Rows[i]["ClientKey"].ToString();

					// The data value is the client key and the display text is the name, so two
					// clients with the same name still get separate items.
					VList.ValueListItems.Add(ClientKey,ClientName);
				}
				// The list goes on the Client display column. The close-up handler mirrors each
				// pick into ClientKey.
				this.grdProject.DisplayLayout.Bands[0].Columns["Client"].ValueList = VList;
				this.grdProject.DisplayLayout.Bands[0].Columns["Client"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			}
			else
			{
				// On failure no ClientList is added and the Client column keeps its default style.
				// The origin and media lists are still built below.
				System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
			}

			Query.Clear();	
			

			Infragistics.Win.ValueList OrginTypeList = this.grdProject.DisplayLayout.ValueLists.Add("OriginTypeList");

			// OriginTypeHash is keyed 0..Count-1; key 0 is left out. The item data values "1", "2", ... are the
			// strings later stored in OriginTypeEnum.
			for(int o = 1; o < managerApplicationManager.OriginTypeHash.Count;o++)
			{
				string displayText = managerApplicationManager.OriginTypeHash[o].ToString();
				string dataValue = o.ToString();
				// For example, an origin table with three entries (keys 0, 1, 2) yields items "1"
				// and "2".
				OrginTypeList.ValueListItems.Add(dataValue,displayText);
			}
			this.grdProject.DisplayLayout.Bands[0].Columns["Origin"].ValueList = OrginTypeList;
			this.grdProject.DisplayLayout.Bands[0].Columns["Origin"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

			Infragistics.Win.ValueList MediaTypeList = this.grdProject.DisplayLayout.ValueLists.Add("CableMediaTypeList");
			// Same keys as the origin list, for CableMediaTypeHash.
			for(int m = 1; m < managerApplicationManager.CableMediaTypeHash.Count;m++)
			{
				string displayText = managerApplicationManager.CableMediaTypeHash[m].ToString();
				string dataValue = m.ToString();
				MediaTypeList.ValueListItems.Add(dataValue,displayText);
			}
			this.grdProject.DisplayLayout.Bands[0].Columns["CableMedia"].ValueList = MediaTypeList;
			this.grdProject.DisplayLayout.Bands[0].Columns["CableMedia"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			// Lets the single card stretch to the grid's width.
			this.grdProject.DisplayLayout.Bands[0].CardSettings.AutoFit = true;

		}
		/// <summary>
		/// Creates the one-row Project table behind the card view. The display columns and their
		/// hidden partners (Client/ClientKey, Origin/OriginTypeEnum, CableMedia/CableMediaTypeEnum)
		/// are kept in step by the close-up handler.
		/// </summary>
		private void BuildProjectDataGrid()
		{
			System.Data.DataTable MainDataTable = new System.Data.DataTable("Project");
			
			System.Data.DataColumn dc = new System.Data.DataColumn("ProjectKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("TwistedPairProjectKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("Name", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("LastModified", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("Client", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("ClientKey", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("CableMedia", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("CableMediaTypeEnum", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("IsTemplate", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("Origin", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("OriginTypeEnum", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			dc = new System.Data.DataColumn("Comment", System.Type.GetType("System.String"));
			MainDataTable.Columns.Add(dc);
			
		    // Initialize variables			
			System.Data.DataRow dr = MainDataTable.NewRow();
			// Both GUIDs are made once per form. A retry after a rolled-back attempt reuses the
			// same keys.
			dr["ProjectKey"] =  System.Guid.NewGuid().ToString();
			dr["TwistedPairProjectKey"] = System.Guid.NewGuid().ToString();
			// The name starts empty, and ValidateInput rejects it until the user types one.
			dr["Name"] = "";
			// Stored as text in the current culture's date format, at midnight. CreateProject
			// inserts this string as-is.
			dr["LastModified"] = System.DateTime.Today.ToString();
			dr["Client"] = SELECTITEM;
			dr["CableMedia"] = SELECTITEM;
			// The enum columns default to "1" so CreateProject can convert them even if no list
			// item was picked. CableMedia is hidden and never validated.
			dr["CableMediaTypeEnum"] = "1";
			// Converted to an int in CreateProject and inserted unchanged as 0.
			dr["IsTemplate"] = "0";
			dr["Origin"] = SELECTITEM;
			dr["OriginTypeEnum"] = "1";
			dr["Comment"] = "";
			
			MainDataTable.Rows.Add(dr);

			// The single row starts Unchanged. Edits are then written straight into it by
			// grdProject_AfterCellListCloseUp.
			MainDataTable.AcceptChanges();
			// Setting DataSource raises InitializeLayout, where the key columns are hidden.
			this.grdProject.DataSource = MainDataTable;            
		}
		
		private void grdProject_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Hidden columns still hold the keys that ValidateInput and CreateProject read.
			e.Layout.Bands[0].Columns["ProjectKey"].Hidden = true;
			e.Layout.Bands[0].Columns["ClientKey"].Hidden = true;
			e.Layout.Bands[0].Columns["OriginTypeEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["CableMediaTypeEnum"].Hidden = true;
			e.Layout.Bands[0].Columns["TwistedPairProjectKey"].Hidden = true;
			e.Layout.Bands[0].Columns["LastModified"].Hidden = true;
			e.Layout.Bands[0].Columns["IsTemplate"].Hidden = true;
			// With these hidden, only Name, Client, Origin and Comment show on the card.
			e.Layout.Bands[0].Columns["CableMedia"].Hidden = true;
		}

		/// <summary>
		/// Writes the project in one transaction: a Project row, a TwistedPairProject row with
		/// zeroed totals, an EndpointTrees row, then one row per ticked autotest and one per listed
		/// cable key. On success it commits and returns true with the project's key and name. Any
		/// failure rolls back and returns false. It runs on the UI thread through RunThread's
		/// Invoke, so the progress pauses hold up the form.
		/// </summary>
		private bool CreateProject(out string ProjKey,out string ProjName)
		{
			// The out values start empty so the early return leaves defined strings. They are
			// filled before the first insert, so a later false return still carries them.
			ProjKey = "";
			ProjName = "";	
			this.lblCreateProject.Text = "Creating Project ... ";	
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		
			//_____________________Create a database transaction				
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbTransactionInfoEx DatabaseTransaction = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbTransactionInfoEx();						
			DatabaseTransaction.Isolation = System.Data.IsolationLevel.ReadCommitted;						
			// The transaction uses the application's current data source, the same one whose
			// Database name Preview shows.
			DatabaseTransaction.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
			// If the first BeginTransaction fails, the transaction object is ended and opened once
			// more. A second failure shows the error and returns false before any progress or
			// insert happens.
			bool NoError = managerApplicationManager.BeginTransaction(ref DatabaseTransaction);			
			if(NoError == false)
			{		
				managerApplicationManager.EndTransaction(ref DatabaseTransaction);
				NoError = managerApplicationManager.BeginTransaction(ref DatabaseTransaction);				
				if(NoError == false)
				{

					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}
			//__________________________________________________________________
			//Start Progress 
			try
			{
				this.StartProgress();
				// Values come from the DataTable, not the grid cells, so the key columns set by
				// the close-up handler are what get read.
				System.Data.DataTable ProjectTable = ((System.Data.DataTable)this.grdProject.DataSource);

				string ProjectKey = ProjectTable.Rows[0]["ProjectKey"].ToString();
				string TwistedPairProjectKey = ProjectTable.Rows[0]["TwistedPairProjectKey"].ToString();
				string LastModified = ProjectTable.Rows[0]["LastModified"].ToString();
				// Holds either a list data value or the default "1". Convert.ToInt32 throws on
				// other text, and the catch below turns that into a rollback.
				int CableMediaTypeEnum = Convert.ToInt32(ProjectTable.Rows[0]["CableMediaTypeEnum"].ToString());
				string ClientKey = ProjectTable.Rows[0]["ClientKey"].ToString();
				string Name = ProjectTable.Rows[0]["Name"].ToString();
				string Comment = ProjectTable.Rows[0]["Comment"].ToString();
				int OriginTypeEnum = Convert.ToInt32(ProjectTable.Rows[0]["OriginTypeEnum"].ToString());
				int IsTemplate = Convert.ToInt32(ProjectTable.Rows[0]["IsTemplate"].ToString());
				
				ProjKey = ProjectKey;
				ProjName = Name;
							
				//Add a new record in the Project Table
				Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbInsertInfo InsertInfo = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbInsertInfo();
				InsertInfo.InsertTable = "Project";				
				// Text values are wrapped in single quotes here, before they reach InsertInfo.
				// Name and Comment also have embedded quotes doubled, so the literal stays intact:
				// Joe's Site becomes 'Joe''s Site'.
				InsertInfo.AddColumnValue("ProjectKey","'" + ProjectKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment);
				InsertInfo.AddColumnValue("ClientKey","'" + ClientKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment);
				// A certifier key of its own, under which the project's certifier is saved.
				InsertInfo.AddParameter("CertifierKey",System.Guid.NewGuid().ToString(),Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.Varchar);
				InsertInfo.AddColumnValue("Comment","'" + Comment.Replace("'", "''") + "'", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColString);
				InsertInfo.AddColumnValue("LastModified","'" + LastModified + "'", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColString);				
				InsertInfo.AddColumnValue("Name","'" + Name.Replace("'", "''") + "'", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColString);
				// Numeric columns are passed as ints without quotes.
				InsertInfo.AddColumnValue("OriginTypeEnum",OriginTypeEnum, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("IsTemplate",IsTemplate, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("CableMediaTypeEnum",CableMediaTypeEnum, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);				
				NoError = managerApplicationManager.InsertRecord(ref InsertInfo);
				// Every failing insert follows the same order: show the error, roll back, end the
				// transaction, clear InsertInfo, return false. Commit is reached only after all
				// inserts succeed, so a failed attempt leaves none of its rows behind.
				if(NoError == false)
				{
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref DatabaseTransaction);
					managerApplicationManager.EndTransaction(ref DatabaseTransaction);
					InsertInfo.Clear();
					return false ;
				}
				InsertInfo.Clear();
				// Moves the bar from 6 to 7 after the Project row is written.
				this.ContinueProgress();


				//Add a new record in the TwistedPairProjectTable
				InsertInfo.InsertTable = "TwistedPairProject";				
				InsertInfo.AddColumnValue("ProjectKey","'" + ProjectKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
				InsertInfo.AddColumnValue("TwistedPairProjectKey","'" + TwistedPairProjectKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
				// A new project starts with all six cable totals at zero.
				InsertInfo.AddColumnValue("TotalCableLength",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("TotalCableLengthFail",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("TotalCableLengthPass",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("TotalCableLinks",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("TotalCableLinksFail",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				InsertInfo.AddColumnValue("TotalCableLinksPass",0, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColNumber);
				NoError = managerApplicationManager.InsertRecord(ref InsertInfo);				
				if(NoError == false)
				{
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref DatabaseTransaction);
					managerApplicationManager.EndTransaction(ref DatabaseTransaction);
					InsertInfo.Clear();
					return false;
				}
				InsertInfo.Clear();								
				// The bar moves from 7 to 8.
				this.ContinueProgress();

				// The project's endpoint tree: the traces downloaded or imported into the project
				// become its items.
				InsertInfo.InsertTable = "EndpointTrees";
				InsertInfo.AddParameter("EndpointTreeKey",System.Guid.NewGuid().ToString(),Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.Varchar);
				InsertInfo.AddParameter("ProjectKey",ProjectKey,Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.Varchar);
				NoError = managerApplicationManager.InsertRecord(ref InsertInfo);
				if(NoError == false)
				{
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref DatabaseTransaction);
					managerApplicationManager.EndTransaction(ref DatabaseTransaction);
					InsertInfo.Clear();
					return false;
				}
				InsertInfo.Clear();

				// Only rows whose "In Quick Pick" cell is true are written. The column is Boolean
				// and every row starts as false, so the cast never meets DBNull.
				for(int i=0;i<this.grdAutoTest.Rows.Count;i++)
				{
					bool Inquickpick = (bool) this.grdAutoTest.Rows[i].Cells[InQuickPick].Value;
					if(Inquickpick == true)
					{
						InsertInfo.InsertTable = "TwistedPairAutoTestQuickPick";
						// Each quick-pick row pairs the project's twisted-pair key with one
						// autotest key. Ticking none writes no rows.
						string TPAutotestKey = this.grdAutoTest.Rows[i].Cells["TwistedPairAutotestKey"].Value.ToString();
						InsertInfo.AddColumnValue("TwistedPairProjectKey","'" + TwistedPairProjectKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
						InsertInfo.AddColumnValue("TwistedPairAutotestKey","'" + TPAutotestKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
						NoError = managerApplicationManager.InsertRecord(ref InsertInfo);						
						if(NoError == false)
						{
							System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
							managerApplicationManager.Rollback(ref DatabaseTransaction);
							managerApplicationManager.EndTransaction(ref DatabaseTransaction);
							InsertInfo.Clear();
							return false;
						}
						InsertInfo.Clear();
						
					}
				}
			
				InsertInfo.Clear();
				// The bar reaches 9 here, however many autotests were ticked.
				this.ContinueProgress();				
				// Cable quick picks come from _TwistedPairCableKeyList, not from reading grdCable.
				// One row is inserted per list entry, in the order the keys were added by the
				// mouse handlers.
				for(int j=0;j<this._TwistedPairCableKeyList.Count;j++)
				{
				    InsertInfo.InsertTable = "TwistedPairCableQuickPick";
                    string CableKey = _TwistedPairCableKeyList[j].ToString();
					
					InsertInfo.AddColumnValue("TwistedPairProjectKey","'" + TwistedPairProjectKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
					InsertInfo.AddColumnValue("TwistedPairCableKey","'" + CableKey + "'",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.ColComment) ;
					
					NoError = managerApplicationManager.InsertRecord(ref InsertInfo);						
					if(NoError == false)
					{
						System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
						managerApplicationManager.Rollback(ref DatabaseTransaction);
						managerApplicationManager.EndTransaction(ref DatabaseTransaction);
						InsertInfo.Clear();
						return false;
					}
					InsertInfo.Clear();
				}
				managerApplicationManager.Commit(ref DatabaseTransaction);
				managerApplicationManager.EndTransaction(ref DatabaseTransaction);
				InsertInfo.Clear();
				// Reached only on success. A failed attempt leaves the bar where it stopped; for
				// example, a retry after stopping at 7 passes straight through StartProgress,
				// because 7 is already at or above 6.
				this.EndProgress();
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(Ex.Message);
				managerApplicationManager.Rollback(ref DatabaseTransaction);
				managerApplicationManager.EndTransaction(ref DatabaseTransaction);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adds the new project under the DatabaseRoot node of the application's project tree,
		/// expands the root and redraws the tree.
		/// </summary>
		private void CreateNewProjectNode(string ProjectKey,string ProjectName)
		{
			Infragistics.Win.UltraWinTree.UltraTree DeviceTreeView =  managerApplicationManager.ProjectDeviceTree.PDTree ;
			Infragistics.Win.UltraWinTree.UltraTreeNode RootNode = DeviceTreeView.Nodes["DatabaseRoot"];
			
			Infragistics.Win.UltraWinTree.UltraTreeNode NewProject;
			
			// The node key joins the root key, the project GUID and the project name with '+', as
			// the tree's own project nodes do: "DatabaseRoot+<GUID>+<name>".
			string NewKey = RootNode.Key + "+" + ProjectKey + "+" + ProjectName;
			// The fresh project GUID makes the key differ from existing node keys, even when a
			// project name is repeated.
			NewProject = RootNode.Nodes.Add(NewKey,ProjectName);
			// Parent is the DatabaseRoot node, and expanding it makes the new node visible.
			NewProject.Parent.Expanded = true;
			
			
			// 0 is an index into the tree's image list.
			NewProject.Override.NodeAppearance.Image = 0;
			this.managerApplicationManager.ProjectDeviceTree.PDTree.Refresh();
		}
		
		/// <summary>
		/// Fills the summary tab from the project row just before that tab is shown.
		/// </summary>
		private void Preview()
		{
			System.Data.DataTable ProjectTable = ((System.Data.DataTable)this.grdProject.DataSource);

			lblProjectName.Text = ProjectTable.Rows[0]["Name"].ToString();
			// Shows the database the project will be written to.
			lblDatabase.Text = managerApplicationManager.DataSourceInfo.Database;

		}

		/// <summary>
		/// Checks run in order: name, client, origin. The first failure stops the rest, and only
		/// its message is shown.
		/// </summary>
		private bool ValidateInput()
		{
			bool ValidInput = true;
			string Message = "";
			string ProjName = this.grdProject.Rows[0].Cells["Name"].Text.ToString();
			// Trimming makes a name of only spaces count as blank.
			ProjName = ProjName.Trim();
			if(ProjName.Length == 0)
			{
				Message = "Project name cannot be blank string";
				ValidInput = false;
			}
			
			if(ValidInput == true)
			{
				// Reset to false so the client check has to find a match to pass.
				ValidInput = false;
				
                string ClientText = this.grdProject.Rows[0].Cells["Client"].Text.ToString();
				ClientText = ClientText.Trim();
                if(ClientText.Length == 0)
				{
					Message = "Client name cannot be blank string.";
				}
                else
				{
					// Both the display text and the hidden key must match the same list item.
					// Typed text whose key was never set by a list pick is rejected. The
					// SELECTITEM placeholder matches no item, so a value must be picked.
					string ClientKey = this.grdProject.Rows[0].Cells["ClientKey"].Value.ToString();
					Infragistics.Win.ValueList ListValue = this.grdProject.DisplayLayout.ValueLists["ClientList"];
				
					for(int i=0;i<ListValue.ValueListItems.Count;i++)
					{
						// For example, with Client text North and ClientKey 7, only an item whose
						// text is North and whose value is 7 passes.
						if(ClientText == ListValue.ValueListItems[i].DisplayText)
						{
							if(ClientKey == ListValue.ValueListItems[i].DataValue.ToString())
							{
								ValidInput = true;
								break;
							}
						}
					}

					if(ValidInput == false)
					{
						Message = "Client you selected is not from the list. Please select client from the list.";
					}
				}
			}

			if(ValidInput == true)
			{
				// Same pattern as the client check, against the origin list.
				ValidInput = false;
				string OriginText = this.grdProject.Rows[0].Cells["Origin"].Text.ToString();
				OriginText = OriginText.Trim();
                if(OriginText.Length == 0)
				{
					Message = "Origin name cannot be blank string.";
				}
				else
				{
					// Until an origin is picked, the cell text is the placeholder, so the default
					// OriginTypeEnum "1" alone never passes.
					string OriginKey = this.grdProject.Rows[0].Cells["OriginTypeEnum"].Value.ToString();
					Infragistics.Win.ValueList ListValue = this.grdProject.DisplayLayout.ValueLists["OriginTypeList"];

					for(int i=0;i<ListValue.ValueListItems.Count;i++)
					{
						if(OriginText == ListValue.ValueListItems[i].DisplayText)
						{
							if(OriginKey == ListValue.ValueListItems[i].DataValue.ToString())
							{
								ValidInput = true;
								break;
							}
						}
					}

					if(ValidInput == false)
					{
						Message = "Origin you selected is not from the list. Please select Origin from the list.";
					}

				}
			}
			
			if(ValidInput == false)
			{
				System.Windows.Forms.MessageBox.Show(Message);
			}
			return ValidInput;
		}

		private void btnForward_Click(object sender, System.EventArgs e)
		{	
			int CurrentIndex = 0;
	        string Title = "";
			// Any Next or Create click, even from the welcome page, leaves Back enabled.
			btnBack.Enabled = true ;
			// In Create mode the click only validates and signals the worker thread, so it returns
			// before the project is written. The project fields are validated only here, not when
			// leaving the project page.
			if(this.btnForward.Text == "Create")
			{
				bool NoError = ValidateInput();
				if(NoError == true)
				{
					this._AutoEvent.Set();
				}
			}
			else
			{
				// CurrentIndex is the tab being left, so the page number shown is index + 2. For
				// example, Next on tab 1 shows "AutoTest Quick Picks - 3 of 5".
				CurrentIndex = this.TabControl.ActiveTab.Index;
				switch(CurrentIndex)
				{
					// Leaving the cable tab (3) opens the final tab. The preview labels are filled
					// and the button switches to Create mode.
					case 3:
						this.Preview();
						this.btnForward.Text = "Create";
						Title = this.TitleCreateProject;
						break;
					// Leaving the autotest tab shows "Cable Quick Picks - 4 of 5".
					case 2:					
						Title = this.TitleCable;
						break;
					case 1:						
						Title = this.TitleAutoTest;
						break;
					// Leaving the welcome tab shows "Create New Project - 2 of 5".
					case 0:						
						Title = this.TitleCreateProject;
						break;
				}
				this.ShowNextTabPage(CurrentIndex);
				CurrentIndex = CurrentIndex +2;
				this.lblTitle.Text = Title + CurrentIndex.ToString() + " of " + 5.ToString();
			}
		}
		
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			int CurrentIndex = 0;
			string Title = "";

			// Next is disabled after a successful create. Clicking Back always enables it again.
			btnForward.Enabled = true ;
			// Changing the text takes the button out of Create mode, so its next click navigates
			// again.
			btnForward.Text = "Next>";
			CurrentIndex = this.TabControl.ActiveTab.Index;
			switch(CurrentIndex)
			{
					case 1:						
						Title = this.TitleCreateProject;
						// Back from the project card lands on the welcome page, the first one, so
						// Back is disabled.
						btnBack.Enabled = false ;
						break;
					// From the summary tab back to the cable tab, the title reads "Cable Quick
					// Picks - 4 of 5".
					case 4:						
						Title = this.TitleCable;						
						break;
					case 3:						
						Title = this.TitleAutoTest;						
						break;					
					case 2:						
						Title = this.TitleCreateProject;						
						break;
			}
			this.ShowPrevTabPage(CurrentIndex);			
			// The old index is shown as the page number. For example, Back from tab 3 lands on tab
			// 2 and shows "3 of 5".
			this.lblTitle.Text = Title + CurrentIndex.ToString() + " of " + 5.ToString();
		}

		private void ShowNextTabPage(int TabIndex)
		{
			// There are five tabs (0-4). Next from the last tab does nothing.
			if(TabIndex >=0 && TabIndex < 4)
			{							
				// Selecting the tab makes it the ActiveTab that the next click reads.
				this.TabControl.Tabs[TabIndex + 1].Selected = true;
			}
		}

		private void ShowPrevTabPage(int TabIndex)
		{
			// Back from the first tab does nothing.
			if(TabIndex >0 && TabIndex <= 4)
			{
				this.TabControl.Tabs[TabIndex - 1].Selected = true ;
			}
		}
		/// <summary>
		/// Returns the row of an UltraDropDown under the mouse point, or null when the point is on
		/// no row.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow SelectRow(ref Infragistics.Win.UltraWinGrid.UltraDropDown DropDown , System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement UIElement;
			System.Drawing.Point Point;

			Infragistics.Win.UltraWinGrid.UltraGridRow DropDownRow = null;

			Point = new Point(e.X, e.Y);
			UIElement = DropDown.DisplayLayout.UIElement.ElementFromPoint(Point);

			if(UIElement != null)
			{
				// GetContext finds the row that the element at the point belongs to. Headers and
				// empty space give null.
				DropDownRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
			}

			return DropDownRow;
		}

		/// <summary>
		/// Stops the worker, empties the grids and closes. The dialog result is OK once a project
		/// was created and Cancel otherwise.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The flag must be set before Set(). Otherwise the woken thread would treat the signal
			// as a Create request.
			this._ThreadExit = true;
			this._AutoEvent.Set();
			this.Clear();
			// RunThread renames this button to Done after a successful create.
			if(btnCancel.Text == "Done")
			{
				this.DialogResult = DialogResult.OK;

			}
			else
			{
				this.DialogResult = DialogResult.Cancel;
			}
			this.Close();
		}

		/// <summary>
		/// Empties the data bound to the grids and the cable key list. It is called from both
		/// btnCancel_Click and the Closing handler.
		/// </summary>
		private void Clear()
		{
			System.Data.DataTable MainTable;
			if(this.grdProject.DataSource != null)
			{
				MainTable = (System.Data.DataTable)this.grdProject.DataSource;
				MainTable.Clear();
				this.grdCable.DataSource = null;
			}

			if(this.grdAutoTest.DataSource != null)
			{
				MainTable = (System.Data.DataTable)this.grdAutoTest.DataSource;
				MainTable.Clear();
				this.grdCable.DataSource = null;
			}

			if(this.grdCable.DataSource != null)
			{
				MainTable = (System.Data.DataTable)this.grdCable.DataSource;
				MainTable.Clear();
				this.grdCable.DataSource = null;
			}
			// Resets the cable picks so a reused form starts with no keys selected.
			this._TwistedPairCableKeyList.Clear();

		}
		
		/// <summary>
		/// Toggles the In Quick Pick box under the mouse. Clicks on other cells change nothing.
		/// </summary>
		private void grdAutoTest_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{	
			
			bool SetStatus;
			// The new state is not needed here, because CreateProject reads the In Quick Pick
			// value straight from the grid.
			this.UpdateCurrentCheckBox(ref this.grdAutoTest,e,out SetStatus);
		}

		private void grdAutoTest_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The key stays in the row for CreateProject but is not shown.
			e.Layout.Bands[0].Columns["TwistedPairAutotestKey"].Hidden = true;
			
		}

		private void grdCable_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{	
			// AutoFree sizes each row on its own, and SortMulti lets header clicks add sort
			// columns.
			e.Layout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree ;
			this.grdCable.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			e.Layout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		}

		/// <summary>
		/// Toggles the clicked box, keeps _TwistedPairCableKeyList in step for a twisted-pair row,
		/// and pushes the new state down to every descendant row.
		/// </summary>
		private void grdCable_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{	
			try
			{				
				bool SetStatus = false;
				bool NoError = UpdateCurrentCheckBox(ref this.grdCable,e, out SetStatus);
				if(NoError == true)
				{			
					// Found at the same point as the toggled cell, so this is the row whose box
					// just changed.
					Infragistics.Win.UltraWinGrid.UltraGridRow SelectedRow = this.GetSelectedRow(ref this.grdCable,e);
					// Only twisted-pair rows carry TwistedPairCableKey. Clicking a manufacturer or
					// type row changes the key list only through its descendants.
					bool ExistKey = CheckIfColumnExist(ref SelectedRow,"TwistedPairCableKey");				
					if(ExistKey == true)
					{							
						string TwistedPairCableKey = SelectedRow.Cells["TwistedPairCableKey"].Value.ToString();
						if(SetStatus == true)
						{
							_TwistedPairCableKeyList.Add(TwistedPairCableKey);
						}
						else
						{							
							if(_TwistedPairCableKeyList.Contains(TwistedPairCableKey) == true)
							{
								_TwistedPairCableKeyList.Remove(TwistedPairCableKey);
							}
						}
					}
					// A twisted-pair row has no child band, so the walk ends at once for it.
					this.UpdateAllChildrenCheckBoxes(ref SelectedRow, SetStatus);		
				}
			}
			catch(System.Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Scans the row's band columns by key. A null row gives false, which filters out clicks
		/// that hit no row.
		/// </summary>
		private bool CheckIfColumnExist(ref Infragistics.Win.UltraWinGrid.UltraGridRow GridRow,string ColumnName)
		{
			bool ColumnExist = false;
			if (GridRow == null)
			{
				return false;
			}
			for(int colIndex = 0;colIndex<GridRow.Band.Columns.Count;colIndex++)
			{
				if(GridRow.Band.Columns[colIndex].Key == ColumnName)
				{
					ColumnExist = true;
					break;
				}
			}

			return ColumnExist;
		}

		/// <summary>
		/// Toggles the Boolean cell under the mouse and reports the new state in Checked. It
		/// returns false when the click is not on a Boolean cell, and then nothing changes.
		/// </summary>
		private bool UpdateCurrentCheckBox(ref Infragistics.Win.UltraWinGrid.UltraGrid Grid,System.Windows.Forms.MouseEventArgs e,out bool Checked)
		{
			bool SetStatus = false;
			Infragistics.Win.UltraWinGrid.UltraGridCell GridCell;
			bool ContextFound = false;
			Checked = false;

			GridCell  = this.GetCheckBoxCell(ref Grid,e);
			if(GridCell != null)
			{
				// The cast needs a non-null bool. Every cable and autotest row sets its box column
				// to false at load.
				SetStatus = (bool)GridCell.Value ;
				if(SetStatus == false)
				{
					GridCell.Value = true;
					Checked = true;
				}
				else
				{
					GridCell.Value = false;
					Checked = false;
				}
				ContextFound	= true;		
			}
			return ContextFound;
		}
		
		private void UpdateAllChildrenCheckBoxes(ref Infragistics.Win.UltraWinGrid.UltraGridRow GridRow,bool Checked)
		{						
			// The walk starts with ReturnSignal false, so the first level of children is
			// processed.
			this.RecursiveUpdateCheckBox(ref GridRow,Checked,false);
		}

		/// <summary>
		/// Depth-first walk that sets every descendant's check box to Checked and adds or removes
		/// each twisted-pair key on the way. A row with no children ends its branch through the
		/// ReturnSignal call.
		/// </summary>
		private void RecursiveUpdateCheckBox(ref Infragistics.Win.UltraWinGrid.UltraGridRow GridRow,bool Checked,bool ReturnSignal)
		{
			if (ReturnSignal == true)
			{
				return;
			}
			
			if(GridRow.HasChild() == true)
			{
				// For a manufacturer row, the walk covers its two type rows and then each of that
				// manufacturer's cables under the TwistedPair type row. The Fiber type row has no
				// children and ends at once.
				for(int bndCounter = 0;bndCounter < GridRow.ChildBands.Count;bndCounter++)
				{
					for(int rCounter=0;rCounter<GridRow.ChildBands[bndCounter].Rows.Count;rCounter++)
					{
						Infragistics.Win.UltraWinGrid.UltraGridRow Row = GridRow.ChildBands[bndCounter].Rows[rCounter];
						// The three-space column "   " is the check-box column in every cable
						// table. The name must match exactly.
						Row.Cells["   "].Value = Checked;																								
						bool ExistKey = CheckIfColumnExist(ref Row,"TwistedPairCableKey");				
						if(ExistKey == true)
						{							
							string TwistedPairCableKey = Row.Cells["TwistedPairCableKey"].Value.ToString();
							if(Checked == true)
							{
								// The Contains check keeps a cable from being listed twice when it
								// was ticked first and its parent is ticked afterwards.
								if(_TwistedPairCableKeyList.Contains(TwistedPairCableKey) == false)
								{
									_TwistedPairCableKeyList.Add(TwistedPairCableKey);
								}
							}
							else
							{							
								if(_TwistedPairCableKeyList.Contains(TwistedPairCableKey) == true)
								{
									_TwistedPairCableKeyList.Remove(TwistedPairCableKey);
								}
							}
						}

						ReturnSignal = false ;
						RecursiveUpdateCheckBox(ref Row, Checked,ReturnSignal);						
					}						
				}
			}
			else
			{				
				ReturnSignal = true ;
				RecursiveUpdateCheckBox(ref GridRow,Checked,ReturnSignal);
			}			
		}

		/// <summary>
		/// Hit-tests the grid's UI elements at the mouse position and returns the enclosing row, or
		/// null when the point is on no row.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow GetSelectedRow(ref Infragistics.Win.UltraWinGrid.UltraGrid Grid , System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement UIElement;
			System.Drawing.Point Point;

			Infragistics.Win.UltraWinGrid.UltraGridRow Row = null;

			Point = new Point(e.X, e.Y);
			UIElement = Grid.DisplayLayout.UIElement.ElementFromPoint(Point);

			if(UIElement != null)
			{
				Row = (Infragistics.Win.UltraWinGrid.UltraGridRow)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
			}

			return Row;
		}
		
		/// <summary>
		/// Works like GetSelectedRow but asks for the cell context. Clicks on headers, row
		/// selectors or empty space give null.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridCell GetCheckBoxCell(ref Infragistics.Win.UltraWinGrid.UltraGrid Grid, System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement UIElement;
			System.Drawing.Point Point;

			Infragistics.Win.UltraWinGrid.UltraGridCell GridCell = null;

			Point = new Point(e.X, e.Y);
			UIElement = Grid.DisplayLayout.UIElement.ElementFromPoint(Point);

			if(UIElement != null)
			{
				GridCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));
				if(GridCell != null)
				{
					// Only Boolean columns count as check boxes. A click on any other cell yields
					// null.
					if(GridCell.Column.DataType == System.Type.GetType("System.Boolean"))
					{
						return GridCell;
					}
					return null;
				}				
			}
			return GridCell;
		}
		
		private void grdProject_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{	
			// INVALID (-1) means the list closed without a pick, so the row is left as it was.
			if(e.Cell.Column.ValueList.SelectedItemIndex == INVALID) 
			{
				return;
			}
			System.Data.DataTable ProjectTable = ((System.Data.DataTable)this.grdProject.DataSource);
									
			// Key is the item's data value (a ClientKey or an enum number as a string) and goes
			// into the hidden column. Value is the shown text. For example, picking origin item 2
			// stores "2" in OriginTypeEnum.
			string Key = e.Cell.Column.ValueList.GetValue(e.Cell.Column.ValueList.SelectedItemIndex).ToString();
			string Value = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);
			
			switch(e.Cell.Column.Key)
			{
				case "Client":
					// This entry opens the client editor instead of selecting a client. If the
					// editor is cancelled, the placeholder is restored. If it returns an empty key
					// or name, both fields are cleared. Otherwise the new client is appended to
					// ClientList so ValidateInput can match it.
					if(Value == "Create New Client...")
					{
						// On return, Value holds the new client's name and Key its key, taken from
						// the manager's ClientName and ClientKey.
						bool NoError = this.CreateNewClient(ref Value,ref Key);
						if(NoError == false)
						{
							e.Cell.SelText = SELECTITEM;
							return;
						}
						if(Key.Length == 0 || Value.Length == 0)
						{
							ProjectTable.Rows[0]["ClientKey"] = "";
							ProjectTable.Rows[0]["Client"] = "";
							e.Cell.SelText = SELECTITEM;
							return;
						}
						Infragistics.Win.ValueList ClientListValue = this.grdProject.DisplayLayout.ValueLists["ClientList"];
						ClientListValue.ValueListItems.Add(Key,Value);
						e.Cell.SelText = Value;
					}
					ProjectTable.Rows[0]["ClientKey"] = Key;
					ProjectTable.Rows[0]["Client"] = Value;
					break;
				
				case "CableMedia":
					// For example, picking media item 1 stores "1" here.
					ProjectTable.Rows[0]["CableMediaTypeEnum"] = Key;
					ProjectTable.Rows[0]["CableMedia"] = Value;
					break;
				
				case "Origin":
					ProjectTable.Rows[0]["OriginTypeEnum"] = Key;
					ProjectTable.Rows[0]["Origin"] = Value;
					break;
			}
			
			// Only the first row is ever read. It is kept Unchanged after each pick.
			ProjectTable.Rows[0].AcceptChanges();
			// Redraws the card with the values just written to the table.
			this.grdProject.Refresh();
			
		}

		/// <summary>
		/// Opens the application's client editor in add mode. On success the new client's key and
		/// name are copied out of the manager. When the editor reports failure, the ref arguments
		/// keep the values they came in with.
		/// </summary>
		private bool CreateNewClient(ref string Name,ref string Value)
		{
			bool NoError = this.managerApplicationManager.PopupPaneMgr.ShowClientEditOrAdd(ItemAddEdit.AddNew,null);
			if(NoError == true)
			{
				Value = this.managerApplicationManager.ClientKey ;
				Name = this.managerApplicationManager.ClientName ;
			}
			return NoError;
		}

		private void CreateNewProject_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any close, including the window's close box, stops the worker thread.
			this._ThreadExit = true;
			// Close() in btnCancel_Click also raises this event, so the flag, Set and Clear run a
			// second time here. The flag is already true by then, and the event simply stays
			// signalled.
			this._AutoEvent.Set();
			Clear();
		}

		/// <summary>
		/// Body of the worker thread started at load. It waits on _AutoEvent, and each Set releases
		/// exactly one wait because the event is auto-reset. One validated Create click therefore
		/// triggers one CreateProject attempt. If the attempt fails, the loop waits again, so the
		/// user can correct the input and click Create again.
		/// </summary>
		private void RunThread()
		{
			while(true)
			{
				this._AutoEvent.WaitOne();
				// Cancel and Closing set _ThreadExit before calling Set. Checking the flag right
				// after waking makes those signals end the thread instead of creating a project.
				if(this._ThreadExit)
				{
					return ;
				}
				// Invoke runs the delegate on the UI thread and blocks this thread until it
				// finishes. CreateProject and the control updates therefore run on the thread that
				// owns the controls.
				this.Invoke((MethodInvoker)delegate
				{
					// Checked again on the UI thread, because Cancel can set the flag after the
					// wake-up but before this delegate runs.
					if(this._ThreadExit)
					{
						return ;
					}
					string ProjectKey ;
					string ProjectName;
					bool NoError = this.CreateProject(out ProjectKey,out ProjectName);
					if(NoError == true)
					{	
						lblCreateProject.Text = "";
						CreateNewProjectNode(ProjectKey,ProjectName);
						// After a success, Back and Next are disabled and Cancel reads Done, so
						// closing the form returns OK.
						btnBack.Enabled = false;
						this.btnForward.Enabled = false ;
						this.btnCancel.Text = "Done";
					}
				});
			}
		}

		/// <summary>
		/// PROGRESSMAX/3 is integer division: 20/3 = 6. The bar therefore advances six single steps
		/// 60 ms apart, about 360 ms. This runs on the calling thread and holds it for that time.
		/// </summary>
		private void StartProgress()
		{
			while(true)
			{
				if(this.ultraProgressBar1.Value >=PROGRESSMAX/3)
				{
					return;
				}
				System.Threading.Thread.Sleep(60);
				this.ultraProgressBar1.PerformStep();
			}
		}
	
		/// <summary>
		/// Adds exactly one step, then holds the calling thread for 80 ms, so each finished insert
		/// stage shows on the bar.
		/// </summary>
		private void ContinueProgress()
		{
			this.ultraProgressBar1.PerformStep();
			System.Threading.Thread.Sleep(80);
		}
		
		/// <summary>
		/// After StartProgress (6) and three ContinueProgress calls the value is 9. Eleven more 60
		/// ms steps bring it to 20, and then it is reset to 0, so the bar ends empty.
		/// </summary>
		private void EndProgress()
		{
			while(true)
			{
				if(this.ultraProgressBar1.Value >=PROGRESSMAX)
				{				
					this.ultraProgressBar1.Value = 0 ;
					return;
				}
				System.Threading.Thread.Sleep(60);
				this.ultraProgressBar1.PerformStep();
			}
		}
			
		private void grdProject_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
		}

		/// <summary>
		/// Runs before a cell's value changes. Only columns with a value list are examined.
		/// </summary>
		private void grdProject_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if(e.Cell.Column.ValueList != null)
			{			
				// Blanks the cell text when the "Create New Client..." entry is picked, so that
				// label is not left as the client's name.
				string SelectedItem = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);
				if(SelectedItem == "Create New Client...")
				{
					e.Cell.SelText = "";
				}
			}	
		}
	}
	#endregion
}
