using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	public partial class AXTTalk : System.Windows.Forms.UserControl
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radPSANEXT = new System.Windows.Forms.RadioButton();
			this.radPSAFEXT = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radEnd1 = new System.Windows.Forms.RadioButton();
			this.radEnd2 = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbLimitType = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDisturbedLink = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDisturberLink = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnAXTTest = new System.Windows.Forms.Button();
			this.btnViewResult = new System.Windows.Forms.Button();
			this.btnRanking = new System.Windows.Forms.Button();
			this.btnSigDetails = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblDisplay = new System.Windows.Forms.Label();
			this.ultraProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblResult = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.lblOverallResult = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.gphAXTGraphic = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.ResultGraphic();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.grdDisturberList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPageHeader
			// 
			this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblPageHeader.Name = "lblPageHeader";
			this.lblPageHeader.Size = new System.Drawing.Size(800, 28);
			this.lblPageHeader.Text = "Alien Crosstalk Test";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radPSANEXT
			// 
			this.radPSANEXT.Checked = true;
			this.radPSANEXT.Location = new System.Drawing.Point(10, 18);
			this.radPSANEXT.Name = "radPSANEXT";
			this.radPSANEXT.Size = new System.Drawing.Size(100, 20);
			this.radPSANEXT.Text = "PS ANEXT";
			// 
			// radPSAFEXT
			// 
			this.radPSAFEXT.Location = new System.Drawing.Point(120, 18);
			this.radPSAFEXT.Name = "radPSAFEXT";
			this.radPSAFEXT.Size = new System.Drawing.Size(100, 20);
			this.radPSAFEXT.Text = "PS AACRF";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radPSANEXT);
			this.groupBox1.Controls.Add(this.radPSAFEXT);
			this.groupBox1.Location = new System.Drawing.Point(6, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(236, 44);
			this.groupBox1.Text = "Test Type";
			// 
			// radEnd1
			// 
			this.radEnd1.Checked = true;
			this.radEnd1.Location = new System.Drawing.Point(10, 18);
			this.radEnd1.Name = "radEnd1";
			this.radEnd1.Size = new System.Drawing.Size(100, 20);
			this.radEnd1.Text = "End 1";
			// 
			// radEnd2
			// 
			this.radEnd2.Location = new System.Drawing.Point(120, 18);
			this.radEnd2.Name = "radEnd2";
			this.radEnd2.Size = new System.Drawing.Size(100, 20);
			this.radEnd2.Text = "End 2";
			this.radEnd2.Click += new System.EventHandler(this.radEnd2_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radEnd1);
			this.groupBox2.Controls.Add(this.radEnd2);
			this.groupBox2.Location = new System.Drawing.Point(6, 60);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(236, 44);
			this.groupBox2.Text = "End";
			// 
			// cmbLimitType
			// 
			this.cmbLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLimitType.Location = new System.Drawing.Point(10, 18);
			this.cmbLimitType.Name = "cmbLimitType";
			this.cmbLimitType.Size = new System.Drawing.Size(216, 21);
			this.cmbLimitType.SelectedIndexChanged += new System.EventHandler(this.cmbLimitType_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmbLimitType);
			this.groupBox3.Location = new System.Drawing.Point(6, 106);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(236, 48);
			this.groupBox3.Text = "Limit Type";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 16);
			this.label1.Text = "Disturbed Link";
			// 
			// txtDisturbedLink
			// 
			this.txtDisturbedLink.Location = new System.Drawing.Point(10, 36);
			this.txtDisturbedLink.Name = "txtDisturbedLink";
			this.txtDisturbedLink.ReadOnly = true;
			this.txtDisturbedLink.Size = new System.Drawing.Size(216, 20);
			this.txtDisturbedLink.DoubleClick += new System.EventHandler(this.txtDisturbedLink_DoubleClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 16);
			this.label2.Text = "Disturber Link";
			// 
			// txtDisturberLink
			// 
			this.txtDisturberLink.Location = new System.Drawing.Point(10, 78);
			this.txtDisturberLink.Name = "txtDisturberLink";
			this.txtDisturberLink.ReadOnly = true;
			this.txtDisturberLink.Size = new System.Drawing.Size(216, 20);
			this.txtDisturberLink.DoubleClick += new System.EventHandler(this.txtDisturberLink_DoubleClick);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.txtDisturbedLink);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.txtDisturberLink);
			this.groupBox6.Location = new System.Drawing.Point(6, 156);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(236, 108);
			this.groupBox6.Text = "Links";
			// 
			// btnAXTTest
			// 
			this.btnAXTTest.Location = new System.Drawing.Point(10, 18);
			this.btnAXTTest.Name = "btnAXTTest";
			this.btnAXTTest.Size = new System.Drawing.Size(104, 24);
			this.btnAXTTest.Text = "Run Test";
			this.btnAXTTest.Click += new System.EventHandler(this.btnAXTTest_Click);
			// 
			// btnViewResult
			// 
			this.btnViewResult.Location = new System.Drawing.Point(122, 18);
			this.btnViewResult.Name = "btnViewResult";
			this.btnViewResult.Size = new System.Drawing.Size(104, 24);
			this.btnViewResult.Text = "View Result";
			this.btnViewResult.Click += new System.EventHandler(this.btnViewResult_Click);
			// 
			// btnRanking
			// 
			this.btnRanking.Location = new System.Drawing.Point(10, 46);
			this.btnRanking.Name = "btnRanking";
			this.btnRanking.Size = new System.Drawing.Size(104, 24);
			this.btnRanking.Text = "Ranking";
			this.btnRanking.Click += new System.EventHandler(this.btnRanking_Click);
			// 
			// btnSigDetails
			// 
			this.btnSigDetails.Location = new System.Drawing.Point(122, 46);
			this.btnSigDetails.Name = "btnSigDetails";
			this.btnSigDetails.Size = new System.Drawing.Size(104, 24);
			this.btnSigDetails.Text = "Significance";
			this.btnSigDetails.Click += new System.EventHandler(this.btnSigDetails_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(10, 74);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(104, 24);
			this.button5.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnAXTTest);
			this.groupBox4.Controls.Add(this.btnViewResult);
			this.groupBox4.Controls.Add(this.btnRanking);
			this.groupBox4.Controls.Add(this.btnSigDetails);
			this.groupBox4.Controls.Add(this.button5);
			this.groupBox4.Location = new System.Drawing.Point(6, 266);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(236, 78);
			// 
			// lblDisplay
			// 
			this.lblDisplay.Location = new System.Drawing.Point(10, 16);
			this.lblDisplay.Name = "lblDisplay";
			this.lblDisplay.Size = new System.Drawing.Size(216, 18);
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.Location = new System.Drawing.Point(10, 36);
			this.ultraProgressBar1.Maximum = PROGRESSMAX;
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Size = new System.Drawing.Size(216, 18);
			this.ultraProgressBar1.Step = PROGRESSSTEP;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lblDisplay);
			this.groupBox5.Controls.Add(this.ultraProgressBar1);
			this.groupBox5.Location = new System.Drawing.Point(6, 346);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(236, 60);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 18);
			this.label3.Text = "Result";
			// 
			// lblResult
			// 
			this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lblResult.Location = new System.Drawing.Point(96, 18);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(120, 18);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.label3);
			this.groupBox15.Controls.Add(this.lblResult);
			this.groupBox15.Location = new System.Drawing.Point(6, 14);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(224, 42);
			// 
			// lblOverallResult
			// 
			this.lblOverallResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lblOverallResult.Location = new System.Drawing.Point(96, 18);
			this.lblOverallResult.Name = "lblOverallResult";
			this.lblOverallResult.Size = new System.Drawing.Size(120, 18);
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.lblOverallResult);
			this.groupBox16.Location = new System.Drawing.Point(6, 58);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(224, 42);
			this.groupBox16.Text = "Overall";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.groupBox15);
			this.groupBox10.Controls.Add(this.groupBox16);
			this.groupBox10.Location = new System.Drawing.Point(6, 408);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(236, 106);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.groupBox1);
			this.groupBox8.Controls.Add(this.groupBox2);
			this.groupBox8.Controls.Add(this.groupBox3);
			this.groupBox8.Controls.Add(this.groupBox6);
			this.groupBox8.Controls.Add(this.groupBox4);
			this.groupBox8.Controls.Add(this.groupBox5);
			this.groupBox8.Controls.Add(this.groupBox10);
			this.groupBox8.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(250, 572);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 572);
			// 
			// gphAXTGraphic
			// 
			this.gphAXTGraphic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gphAXTGraphic.Name = "gphAXTGraphic";
			// 
			// grdDisturberList
			// 
			this.grdDisturberList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDisturberList.Name = "grdDisturberList";
			this.grdDisturberList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDisturberList_InitializeLayout);
			this.grdDisturberList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDisturberList_MouseDown);
			this.grdDisturberList.MouseLeave += new System.EventHandler(this.grdDisturberList_MouseLeave);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.grdDisturberList);
			this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Text = "Disturbers";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.groupBox7);
			this.groupBox13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(540, 200);
			// 
			// splitter4
			// 
			this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter4.Name = "splitter4";
			this.splitter4.Size = new System.Drawing.Size(540, 3);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.gphAXTGraphic);
			this.groupBox9.Controls.Add(this.splitter4);
			this.groupBox9.Controls.Add(this.groupBox13);
			this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox9.Name = "groupBox9";
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// timer1
			// 
			this.timer1.Interval = TIMER_INTERVAL;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// AXTTalk
			// 
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.lblPageHeader);
			this.Name = "AXTTalk";
			this.Size = new System.Drawing.Size(800, 600);
			this.groupBox13.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
