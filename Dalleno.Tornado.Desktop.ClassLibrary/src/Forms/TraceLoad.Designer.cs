using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public partial class TraceLoad
	{
		/// <summary>
		/// Marshals SetEnable onto the form's thread.
		/// </summary>
		private delegate void SetEnableForm(bool enable);

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the two-step trace dialog: the first tab shows the connection and load progress,
		/// the second (where Next reads the instrument's memories) holds the trace and project grids
		/// with the download/upload choice. Prev, Next and Close stay below the tabs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.TabControl = new UltraTabControl();
			this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new UltraTabPageControl();
			this.ultraTabPageControl4 = new UltraTabPageControl();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.groupBox4 = new GroupBox();
			this.groupBox5 = new GroupBox();
			this.groupBox6 = new GroupBox();
			this.groupBox7 = new GroupBox();
			this.groupBox8 = new GroupBox();
			this.groupBox9 = new GroupBox();
			this.grpUpload = new GroupBox();
			this.m_grdTraceList = new UltraGrid();
			this.m_grdProjectTraceList = new UltraGrid();
			this.m_grdSelectedProjectTraceList = new UltraGrid();
			this.m_grdSelectedTraceToMemory = new UltraGrid();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.lblDUIndicator = new Label();
			this.lblCOMStatus = new Label();
			this.lblUSBStatus = new Label();
			this.lblLoadTraceIndicator = new Label();
			this.lblConnectStatus = new Label();
			this.radDownload = new RadioButton();
			this.radUpload = new RadioButton();
			this.chkCheckAll = new CheckBox();
			this.chkSelectedCheckAll = new CheckBox();
			this.btnCreateProject = new Button();
			this.btnCleanMemory = new Button();
			this.btnClose = new Button();
			this.btnSave = new Button();
			this.btnPrev = new Button();
			this.btnNext = new Button();
			this.btnLoadTrace = new Button();
			this.btnConnect = new Button();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraProgressBar2 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.SuspendLayout();
			//
			// timer1
			//
			this.timer1.Interval = TIMER_INTERVAL;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			//
			// imageList1: the GUID and trace images (blank placeholders)
			//
			this.imageList1.ImageSize = new Size(16, 16);
			this.imageList1.Images.Add(new Bitmap(16, 16));
			this.imageList1.Images.Add(new Bitmap(16, 16));
			//
			// second tab: download/upload choice and the grids
			//
			this.label8.SetBounds(8, 4, 400, 20);
			this.radDownload.SetBounds(8, 28, 200, 20);
			this.radDownload.Click += new System.EventHandler(this.radDownload_Click);
			this.label3.SetBounds(216, 28, 400, 20);
			this.radUpload.SetBounds(8, 52, 200, 20);
			this.radUpload.Click += new System.EventHandler(this.radUpload_Click);
			this.label4.SetBounds(216, 52, 400, 20);
			this.lblDUIndicator.SetBounds(8, 76, 760, 20);

			this.groupBox1.SetBounds(8, 100, 370, 300);
			this.groupBox1.Controls.Add(this.m_grdTraceList);
			this.groupBox1.Controls.Add(this.chkCheckAll);
			this.m_grdTraceList.SetBounds(6, 40, 356, 250);
			this.m_grdTraceList.InitializeLayout += new InitializeLayoutEventHandler(this.m_grdTraceList_InitializeLayout);
			this.m_grdTraceList.MouseDown += new MouseEventHandler(this.m_grdTraceList_MouseDown);
			this.m_grdTraceList.MouseMove += new MouseEventHandler(this.m_grdTraceList_MouseMove);
			this.chkCheckAll.SetBounds(6, 16, 150, 20);
			this.chkCheckAll.Click += new System.EventHandler(this.chkCheckAll_Click);

			this.groupBox2.SetBounds(390, 100, 370, 300);
			this.groupBox2.Controls.Add(this.m_grdSelectedProjectTraceList);
			this.groupBox2.Controls.Add(this.grpUpload);
			this.groupBox2.Controls.Add(this.chkSelectedCheckAll);
			this.m_grdSelectedProjectTraceList.SetBounds(6, 40, 356, 250);
			this.m_grdSelectedProjectTraceList.InitializeLayout += new InitializeLayoutEventHandler(this.m_grdSelectedProjectTraceList_InitializeLayout);
			this.m_grdSelectedProjectTraceList.MouseDown += new MouseEventHandler(this.m_grdSelectedProjectTraceList_MouseDown);
			this.m_grdSelectedProjectTraceList.MouseMove += new MouseEventHandler(this.m_grdSelectedProjectTraceList_MouseMove);
			this.m_grdSelectedProjectTraceList.MouseDoubleClick += new MouseEventHandler(this.m_grdSelectedProjectTraceList_MouseDoubleClick);
			this.chkSelectedCheckAll.SetBounds(6, 16, 150, 20);
			this.chkSelectedCheckAll.Click += new System.EventHandler(this.chkSelectedCheckAll_Click);
			this.grpUpload.SetBounds(6, 40, 356, 250);
			this.grpUpload.Controls.Add(this.m_grdSelectedTraceToMemory);
			this.m_grdSelectedTraceToMemory.Dock = DockStyle.Fill;
			this.m_grdSelectedTraceToMemory.InitializeLayout += new InitializeLayoutEventHandler(this.m_grdSelectedTraceToMemory_InitializeLayout);
			this.m_grdSelectedTraceToMemory.MouseDown += new MouseEventHandler(this.m_grdSelectedTraceToMemory_MouseDown);
			this.m_grdSelectedTraceToMemory.MouseMove += new MouseEventHandler(this.m_grdSelectedTraceToMemory_MouseMove);

			this.groupBox3.SetBounds(8, 404, 752, 160);
			this.groupBox3.Controls.Add(this.m_grdProjectTraceList);
			this.groupBox3.Controls.Add(this.btnCreateProject);
			this.m_grdProjectTraceList.SetBounds(6, 16, 600, 136);
			this.m_grdProjectTraceList.InitializeLayout += new InitializeLayoutEventHandler(this.m_grdProjectTraceList_InitializeLayout);
			this.m_grdProjectTraceList.MouseDown += new MouseEventHandler(this.m_grdProjectTraceList_MouseDown);
			this.m_grdProjectTraceList.MouseMove += new MouseEventHandler(this.m_grdProjectTraceList_MouseMove);
			this.m_grdProjectTraceList.DoubleClick += new System.EventHandler(this.m_grdProjectTraceList_DoubleClick);
			this.btnCreateProject.SetBounds(612, 16, 130, 26);
			this.btnCreateProject.Click += new System.EventHandler(this.btnCreateProject_Click);

			this.groupBox4.SetBounds(8, 568, 752, 40);
			this.groupBox4.Controls.Add(this.btnLoadTrace);
			this.groupBox4.Controls.Add(this.btnSave);
			this.groupBox4.Controls.Add(this.btnCleanMemory);
			this.btnLoadTrace.SetBounds(6, 10, 150, 26);
			this.btnLoadTrace.Click += new System.EventHandler(this.btnLoadTrace_Click);
			this.btnSave.SetBounds(300, 10, 200, 26);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnCleanMemory.SetBounds(590, 10, 150, 26);
			this.btnCleanMemory.Click += new System.EventHandler(this.btnCleanMemory_Click);

			this.ultraTabPageControl1.Controls.AddRange(new Control[] {
				this.label8, this.radDownload, this.label3, this.radUpload, this.label4, this.lblDUIndicator,
				this.groupBox1, this.groupBox2, this.groupBox3, this.groupBox4 });
			//
			// first tab: connection and progress
			//
			this.groupBox5.SetBounds(8, 8, 752, 200);
			this.groupBox5.Controls.AddRange(new Control[] {
				this.label1, this.lblCOMStatus, this.label2, this.lblUSBStatus, this.label5, this.lblConnectStatus,
				this.btnConnect, this.pictureBox1 });
			this.label1.SetBounds(8, 20, 120, 20);
			this.lblCOMStatus.SetBounds(136, 20, 600, 20);
			this.label2.SetBounds(8, 44, 120, 20);
			this.lblUSBStatus.SetBounds(136, 44, 600, 20);
			this.label5.SetBounds(8, 68, 120, 20);
			this.lblConnectStatus.SetBounds(136, 68, 600, 20);
			this.btnConnect.SetBounds(8, 100, 120, 26);
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click_2);
			this.pictureBox1.SetBounds(690, 100, 48, 48);
			this.groupBox6.SetBounds(8, 212, 752, 120);
			this.groupBox6.Controls.AddRange(new Control[] {
				this.label6, this.ultraProgressBar1, this.label7, this.lblLoadTraceIndicator, this.ultraProgressBar2,
				this.label9, this.pictureBox2 });
			this.label6.SetBounds(8, 20, 120, 20);
			this.ultraProgressBar1.SetBounds(136, 20, 600, 20);
			this.ultraProgressBar1.Maximum = PROGRESSMAX;
			this.label7.SetBounds(8, 48, 120, 20);
			this.lblLoadTraceIndicator.SetBounds(136, 48, 600, 20);
			this.ultraProgressBar2.SetBounds(136, 72, 600, 20);
			this.ultraProgressBar2.Maximum = PROGRESSMAX;
			this.label9.SetBounds(8, 72, 120, 20);
			this.pictureBox2.SetBounds(8, 96, 16, 16);
			this.groupBox7.SetBounds(8, 336, 752, 40);
			this.groupBox8.SetBounds(8, 380, 752, 40);
			this.groupBox9.SetBounds(8, 424, 752, 40);
			this.ultraTabPageControl4.Controls.AddRange(new Control[] { this.groupBox5, this.groupBox6, this.groupBox7, this.groupBox8, this.groupBox9 });
			this.ultraTabPageControl4.Paint += new PaintEventHandler(this.ultraTabPageControl4_Paint);
			//
			// TabControl
			//
			UltraTab tab1 = new UltraTab();
			tab1.TabPage = this.ultraTabPageControl1;
			UltraTab tab2 = new UltraTab();
			tab2.TabPage = this.ultraTabPageControl4;
			this.TabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.TabControl.Controls.Add(this.ultraTabPageControl1);
			this.TabControl.Controls.Add(this.ultraTabPageControl4);
			this.TabControl.Tabs.AddRange(new UltraTab[] { tab2, tab1 });
			this.TabControl.SetBounds(4, 4, 776, 640);
			//
			// Prev, Next and Close
			//
			this.btnPrev.SetBounds(440, 652, 100, 26);
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			this.btnNext.SetBounds(548, 652, 100, 26);
			this.btnNext.Tag = "Next";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.btnClose.SetBounds(676, 652, 100, 26);
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
			//
			// TraceLoad
			//
			this.ClientSize = new Size(784, 686);
			this.Controls.AddRange(new Control[] { this.TabControl, this.btnPrev, this.btnNext, this.btnClose });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "TraceLoad";
			this.Text = "Trace";
			this.Load += new System.EventHandler(this.TraceLoad_Load);
			this.FormClosing += new FormClosingEventHandler(this.TraceLoad_FormClosing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
