/*
 * Shows a window that plots the swept certification results of one circuit on a chart control.
 * Beside the chart, an explorer bar offers file commands, dB ranges and one item per measurement.
 * On Load, Initialize fills the measurement group from the application manager's result list,
 * picks a selection and calls DrawGraphic. DrawGraphic builds the pair list for the measurement,
 * takes its primary, secondary and limit-line arrays from the results manager and hands them to
 * the chart. Each Plot method keeps those arrays and the measurement label in fields, so the radio
 * buttons can redraw the same data for the other end. ReadGraphicDataFromFile can fill the results
 * manager from a saved sweep file, and plotting reads whatever the results manager holds at that
 * time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	public class TestResultGraphic : Form
	{
		/// <summary>
		/// Number of points AddPairData generates per pair.
		/// </summary>
		private const int MaxPoints = 500;
		/// <summary>
		/// Combined with _CurrentCircuitID to build the name of the sweep file that
		/// ReadGraphicDataFromFile looks for.
		/// </summary>
		private string _CertificationResultKey = "";
		private System.ComponentModel.IContainer components;
		private ToolTip toolTip1;
		/// <summary>
		/// Source of project info, results, limit lines, translations and the certification result
		/// list. It is shared with the chart control. It stays null when the parameterless
		/// constructor is used.
		/// </summary>
		private Interfaces.IApplicationManager managerApplicationManager;
		private string _CurrentCircuitID = "";
		private string _ProjectKey = "";
		private string _ProjectName = "";
		/// <summary>
		/// Holds the message of the last exception caught by Load or by ReadGraphicDataFromFile. No
		/// dialog is shown for it.
		/// </summary>
		private string _LastErrorMessage = "";
		/// <summary>
		/// "Primary" selects the near-end curves and "Secondary" the far-end ones. Initialize
		/// resets it to "Primary" only when the result list has no selection.
		/// </summary>
		private string _DeviceType = "Primary";
		/// <summary>
		/// Label of the measurement plotted last. It must stay one of the labels
		/// InitializePairArray accepts, because the radio handlers rebuild the pair list from it.
		/// </summary>
		private string _ResultType = "ACR-N";
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar CertExplorerBar;
		private Splitter splitter1;
		private ResultGraphic GraphicResultControl;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private CheckBox chkNegativedB;
		private CheckBox chkLogFrequency;
		private RadioButton radRemoteCertData;
		private RadioButton radCertData;
		private Label lblGraphicTitle;
		private Splitter splitter2;
		/// <summary>
		/// These three fields hold the arrays most recently handed to the chart by a Plot method.
		/// The radio handlers pass them back, so they always describe the measurement named by
		/// _ResultType.
		/// </summary>
		private float[,] _CurrentPrimaryGraphicData;
		private float[,] _CurrentSecondaryGraphicData;
		private float[] _CurrentLimitLineData;
		/// <summary>
		/// The three groups are the File, Range and CertificationData groups, in the order they are
		/// added to the explorer bar. Their texts are replaced by translations in
		/// DisplayUITextString.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup _ultraExplorerBarGroup1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup _ultraExplorerBarGroup2;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup _ultraExplorerBarGroup3;
		/// <summary>
		/// Print and Close items of the File group. Their keys "FilePrint" and "FileClose" are
		/// matched in ultraExplorerBar_ItemClick.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem _ultraExplorerBarItem1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem _ultraExplorerBarItem2;
		/// <summary>
		/// This constructor leaves the manager null, so Load fails at the first manager access and
		/// only records the message.
		/// </summary>
		public TestResultGraphic()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The keys and the circuit ID are copied once here. The public properties can override
		/// them before Load runs.
		/// </summary>
		public TestResultGraphic(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			InitializeComponent();
			this.managerApplicationManager = parManagerApplicationManager;
			// The chart control receives the same manager as the form.
			this.GraphicResultControl.ApplicationManager = this.managerApplicationManager;
			// The point count is copied before Load. ReadGraphicDataFromFile refreshes it after
			// reading a file.
			this.GraphicResultControl.NumberOfMeasurementFrequencyPoints = this.managerApplicationManager.ResultsManager.NumberOfMeasurementFrequencyPoints;
			this._ProjectKey = this.managerApplicationManager.ProjectInfo.ProjectKey;
			this._ProjectName = this.managerApplicationManager.ProjectInfo.ProjectName;
			this._CertificationResultKey = this.managerApplicationManager.CurrentCertificationResultKey;
			this._CurrentCircuitID = this.managerApplicationManager.CurrentCircuitID;
		}
		/// <summary>
		/// Used as the prefix of the directory search in ReadGraphicDataFromFile, so it must match
		/// the start of a project folder name.
		/// </summary>
		public string ProjectKey
		{
			get
			{
				return this._ProjectKey;
			}
			set
			{
				this._ProjectKey = value;
			}
		}
		/// <summary>
		/// Wrapped in an Oid in ReadGraphicDataFromFile and used with CircuitID to name the sweep
		/// file.
		/// </summary>
		public string CertificationResultKey
		{
			get
			{
				return this._CertificationResultKey;
			}
			set
			{
				this._CertificationResultKey = value;
			}
		}
		/// <summary>
		/// Passed by ref to FileNameBuilder.BuildLibraryFileName when the sweep file name is built.
		/// </summary>
		public string CircuitID
		{
			get
			{
				return this._CurrentCircuitID;
			}
			set
			{
				this._CurrentCircuitID = value;
			}
		}
		/// <summary>
		/// Read by Initialize to choose the checked radio button and the end that DrawGraphic
		/// plots. Setting "Secondary" before Load opens the far-end view, but only if the result
		/// list already has a selected key.
		/// </summary>
		public string DevType
		{
			get
			{
				return this._DeviceType;
			}
			set
			{
				this._DeviceType = value;
			}
		}
		/// <summary>
		/// Load errors are stored in _LastErrorMessage and not shown, so the window can open partly
		/// filled.
		/// </summary>
		private void TestResultGraphic_Load(object sender, EventArgs e)
		{
			try
			{
				this.Initialize();
				// This runs after Initialize so the translated texts replace the designer
				// defaults. Radio button texts are set in SetCertificationDataSelection instead.
				this.DisplayUITextString();
			}
			catch (Exception tempException)
			{
				this._LastErrorMessage = tempException.Message;
			}
		}
		/// <summary>
		/// Each text is looked up by message key through the manager's translation service. The "
		/// dB" and "Log " parts stay fixed and are joined to the translated words.
		/// </summary>
		private void DisplayUITextString()
		{
			this.lblGraphicTitle.Text = managerApplicationManager.LangTranslation.GetText("MegGraphicCertificationResult");
			this._ultraExplorerBarGroup1.Text = managerApplicationManager.LangTranslation.GetText("MegFile");
			this._ultraExplorerBarGroup2.Text = managerApplicationManager.LangTranslation.GetText("MegRange");
			this._ultraExplorerBarGroup3.Text = managerApplicationManager.LangTranslation.GetText("MegCertificationData");
			this.chkNegativedB.Text = managerApplicationManager.LangTranslation.GetText("MegNegative") + " dB";
			this.chkLogFrequency.Text = "Log " + managerApplicationManager.LangTranslation.GetText("MegFrequency");
			this._ultraExplorerBarItem1.Text = managerApplicationManager.LangTranslation.GetText("MegPrint");
			this._ultraExplorerBarItem2.Text = managerApplicationManager.LangTranslation.GetText("MegClose");
		}
		/// <summary>
		/// Fills the CertificationData group with one item per result and then draws the selected
		/// result. It needs a non-null manager, so it must not be called on a form built with the
		/// parameterless constructor.
		/// </summary>
		public void Initialize()
		{
			// The manager records the current circuit as the previous one before this window draws
			// anything.
			this.managerApplicationManager.PreviousCircuitID = this.managerApplicationManager.CurrentCircuitID;

			for (int i = 0; i < (this.managerApplicationManager.CertResultInfoList).Count; i++)
			{
				CertResultInfo certResultInfo = this.managerApplicationManager.CertResultInfoList[i] as CertResultInfo;
				// Wiremap and Pair Data entries get no item in the certification data group.
				if (certResultInfo.CertResultText != "Wiremap" && certResultInfo.CertResultText != "Pair Data")
				{
					Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
					// The item key is the result key that ultraExplorerBar_ItemClick switches on.
					item.Key = certResultInfo.CertResultKey;
					if (certResultInfo.CertResultText == "Return Loss")
					{
						item.Text = this.managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
					}
					else if (certResultInfo.CertResultText == "Insertion Loss")
					{
						item.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
					}
					else item.Text = certResultInfo.CertResultText;
					item.Settings.AppearancesSmall.Appearance.Image = certResultInfo.CertResultImage;
					// Group index 2 is the "CertificationData" group, the third group added in
					// InitializeComponent.
					this.CertExplorerBar.Groups[2].Items.Add(item);
				}
			}
			// The designer leaves all three groups collapsed, so this group is opened to show the
			// measurement items just added.
			this.CertExplorerBar.Groups[2].Expanded = true;
			if (this.managerApplicationManager.CertResultInfoList != null)
			{
				if (this.managerApplicationManager.CertResultInfoList.Count > 0)
				{
					CertResultInfo selectedItem;
					// A null key means nothing was selected earlier. In that case the default
					// selection is made in the list itself, so the key read below is no longer
					// null.
					if (this.managerApplicationManager.CertResultInfoList.SelectedResultKey == null)
					{
						// With no selection, the list defaults to the NEXT entry and the near-end
						// view.
						this.managerApplicationManager.CertResultInfoList.SetSelectedItem("tabNEXTCert");
						this._DeviceType = "Primary";
						selectedItem = this.managerApplicationManager.CertResultInfoList.GetSelectedItem(this.managerApplicationManager.CertResultInfoList.SelectedResultKey);
					}
					else
					{
						// An existing selection is kept as is, and _DeviceType keeps whatever
						// DevType set before Load.
						selectedItem = this.managerApplicationManager.CertResultInfoList.GetSelectedItem(this.managerApplicationManager.CertResultInfoList.SelectedResultKey);
					}
					if (selectedItem != null)
					{
						// The chart receives the text and image of the selected result before any
						// data is plotted.
						this.GraphicResultControl.SetResultInfo(selectedItem.CertResultText, selectedItem.CertResultImage);
						// The selected key must be one of the items added to group 2 above. If it
						// is not, the indexer throws and the Load handler only records the
						// message.
						this.CertExplorerBar.Groups[2].Items[this.managerApplicationManager.CertResultInfoList.SelectedResultKey].Active = true;
						this.CertExplorerBar.Groups[2].Items[this.managerApplicationManager.CertResultInfoList.SelectedResultKey].Checked = true;
						// Any device type other than "Secondary" falls into this branch, so an
						// empty or unknown value selects the near-end radio button.
						if (this._DeviceType == "Primary" || this._DeviceType != "Primary" && this._DeviceType != "Secondary")
						{
							this.radCertData.Checked = true;
							this.radRemoteCertData.Checked = false;
						}
						else
						{
							this.radCertData.Checked = false;
							this.radRemoteCertData.Checked = true;
						}
						// The title format is set here once. SetCertificationDataSelection sets
						// the same format again after each selection.
						this.GraphicResultControl.Chart.Titles[0].Alignment = StringAlignment.Center;
						this.GraphicResultControl.Chart.Titles[0].TextColor = Color.Black;
						this.GraphicResultControl.Chart.Titles[0].LineAlignment = StringAlignment.Center;
						// DrawGraphic switches on this text, so it must equal one of its case
						// labels, such as "NEXT".
						DrawGraphic(selectedItem.CertResultText, this._DeviceType);
					}
				}
			}
		}
		/// <summary>
		/// components owns the tooltip, which was created with this container, so disposing it also
		/// disposes the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose(); //Free other state (managed objects).
			}
			base.Dispose(disposing);
		}
		//Required method for Designer support - do not modify
		//the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			this._ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			this._ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			this._ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range20dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range40dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range60dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range80dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range100dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem range120dBItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			this._ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestResultGraphic));
			this.GraphicResultControl = new Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.ResultGraphic();
			this.CertExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radRemoteCertData = new System.Windows.Forms.RadioButton();
			this.radCertData = new System.Windows.Forms.RadioButton();
			this.chkLogFrequency = new System.Windows.Forms.CheckBox();
			this.chkNegativedB = new System.Windows.Forms.CheckBox();
			this.lblGraphicTitle = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.CertExplorerBar)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			//GraphicResultControl
			//
			this.GraphicResultControl.ApplicationManager = null;
			this.GraphicResultControl.CheckBoxArray = null;
			this.GraphicResultControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GraphicResultControl.GraphicType = Dalleno.Tornado.Common.ClassLibrary.GraphicTypeEnum.TwistedPair;
			this.GraphicResultControl.LastAverageLimitLineGraphicData = null;
			this.GraphicResultControl.LastAverageLineGraphicData = null;
			this.GraphicResultControl.LastGraphicData = null;
			this.GraphicResultControl.LastLimitLineGraphicData = null;
			this.GraphicResultControl.Location = new System.Drawing.Point(3, 16);
			this.GraphicResultControl.Name = "GraphicResultControl";
			this.GraphicResultControl.NumberOfMeasurementFrequencyPoints = 0;
			this.GraphicResultControl.Size = new System.Drawing.Size(551, 456);
			this.GraphicResultControl.TabIndex = 0;
			//
			//CertExplorerBar
			//
			this.CertExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ultraExplorerBarGroup1.Expanded = false;
			this._ultraExplorerBarItem1.Key = "FilePrint";
			this._ultraExplorerBarItem1.Text = "Print";
			this._ultraExplorerBarItem2.Key = "FileClose";
			this._ultraExplorerBarItem2.Text = "Close";
			this._ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
																					  this._ultraExplorerBarItem1,
																					  this._ultraExplorerBarItem2});
			this._ultraExplorerBarGroup1.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
			this._ultraExplorerBarGroup1.Key = "File";
			this._ultraExplorerBarGroup1.Text = "File";
			this._ultraExplorerBarGroup2.Expanded = false;
			range20dBItem.Key = "Range20dB";
			range20dBItem.Text = "20 dB";
			range40dBItem.Key = "Range40dB";
			range40dBItem.Text = "40 dB";
			range60dBItem.Key = "Range60dB";
			range60dBItem.Text = "60 dB";
			range80dBItem.Key = "Range80dB";
			range80dBItem.Text = "80 dB";
			range100dBItem.Key = "Range100dB";
			range100dBItem.Text = "100 dB";
			range120dBItem.Key = "Range120dB";
			range120dBItem.Text = "120 dB";
			this._ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
																					  range20dBItem,
																					  range40dBItem,
																					  range60dBItem,
																					  range80dBItem,
																					  range100dBItem,
																					  range120dBItem});
			this._ultraExplorerBarGroup2.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
			this._ultraExplorerBarGroup2.Key = "Range";
			this._ultraExplorerBarGroup2.Text = "Range";
			this._ultraExplorerBarGroup3.Expanded = false;
			this._ultraExplorerBarGroup3.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
			this._ultraExplorerBarGroup3.Key = "CertificationData";
			this._ultraExplorerBarGroup3.Text = "Certification Data";
			this.CertExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
																					  this._ultraExplorerBarGroup1,
																					  this._ultraExplorerBarGroup2,
																					  this._ultraExplorerBarGroup3});
			this.CertExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
			this.CertExplorerBar.GroupSpacing = 8;
			this.CertExplorerBar.Location = new System.Drawing.Point(3, 16);
			this.CertExplorerBar.Margins.Left = 9;
			this.CertExplorerBar.Margins.Right = 4;
			this.CertExplorerBar.Name = "CertExplorerBar";
			this.CertExplorerBar.Size = new System.Drawing.Size(143, 456);
			this.CertExplorerBar.TabIndex = 11;
			this.CertExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			this.CertExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar_ItemClick);
			//
			//splitter1
			//
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(8, 590);
			this.splitter1.TabIndex = 20;
			this.splitter1.TabStop = false;
			//
			//groupBox1
			//
			this.groupBox1.Controls.Add(this.radRemoteCertData);
			this.groupBox1.Controls.Add(this.radCertData);
			this.groupBox1.Controls.Add(this.chkLogFrequency);
			this.groupBox1.Controls.Add(this.chkNegativedB);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(8, 526);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(712, 64);
			this.groupBox1.TabIndex = 21;
			this.groupBox1.TabStop = false;
			//
			//radRemoteCertData
			//
			this.radRemoteCertData.Location = new System.Drawing.Point(368, 35);
			this.radRemoteCertData.Name = "radRemoteCertData";
			this.radRemoteCertData.Size = new System.Drawing.Size(224, 24);
			this.radRemoteCertData.TabIndex = 3;
			this.radRemoteCertData.Text = "Next @ Secondary ";
			this.radRemoteCertData.Click += new System.EventHandler(this.radRemoteCertData_Click);
			//
			//radCertData
			//
			this.radCertData.Location = new System.Drawing.Point(368, 11);
			this.radCertData.Name = "radCertData";
			this.radCertData.Size = new System.Drawing.Size(216, 24);
			this.radCertData.TabIndex = 2;
			this.radCertData.Text = "Next";
			this.radCertData.Click += new System.EventHandler(this.radCertData_Click);
			//
			//chkLogFrequency
			//
			this.chkLogFrequency.Location = new System.Drawing.Point(173, 33);
			this.chkLogFrequency.Name = "chkLogFrequency";
			this.chkLogFrequency.Size = new System.Drawing.Size(189, 24);
			this.chkLogFrequency.TabIndex = 1;
			this.chkLogFrequency.Text = "Log Frequency";
			this.chkLogFrequency.CheckedChanged += new System.EventHandler(this.chkLogFrequency_CheckedChanged);
			//
			//chkNegativedB
			//
			this.chkNegativedB.Location = new System.Drawing.Point(173, 9);
			this.chkNegativedB.Name = "chkNegativedB";
			this.chkNegativedB.Size = new System.Drawing.Size(189, 24);
			this.chkNegativedB.TabIndex = 0;
			this.chkNegativedB.Text = "Negative dB";
			this.chkNegativedB.CheckedChanged += new System.EventHandler(this.chkNegativedB_CheckedChanged);
			//
			//lblGraphicTitle
			//
			this.lblGraphicTitle.BackColor = System.Drawing.Color.Black;
			this.lblGraphicTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGraphicTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblGraphicTitle.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblGraphicTitle.Location = new System.Drawing.Point(8, 0);
			this.lblGraphicTitle.Name = "lblGraphicTitle";
			this.lblGraphicTitle.Size = new System.Drawing.Size(712, 32);
			this.lblGraphicTitle.TabIndex = 22;
			this.lblGraphicTitle.Text = "Graphic Certification Result";
			this.lblGraphicTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//groupBox2
			//
			this.groupBox2.Controls.Add(this.splitter2);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(8, 32);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(712, 494);
			this.groupBox2.TabIndex = 23;
			this.groupBox2.TabStop = false;
			//
			//splitter2
			//
			this.splitter2.Location = new System.Drawing.Point(152, 16);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 475);
			this.splitter2.TabIndex = 15;
			this.splitter2.TabStop = false;
			//
			//groupBox4
			//
			this.groupBox4.Controls.Add(this.GraphicResultControl);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(152, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(557, 475);
			this.groupBox4.TabIndex = 14;
			this.groupBox4.TabStop = false;
			//
			//groupBox3
			//
			this.groupBox3.Controls.Add(this.CertExplorerBar);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox3.Location = new System.Drawing.Point(3, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(149, 475);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			//
			//TestResultGraphic
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(720, 590);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.lblGraphicTitle);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.splitter1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "TestResultGraphic";
			this.Load += new System.EventHandler(this.TestResultGraphic_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TestResultGraphic_Closing);
			((System.ComponentModel.ISupportInitialize)(this.CertExplorerBar)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	    /// <summary>
	    /// Loads the saved full sweep for the current result key and circuit into the results
	    /// manager. It returns false after showing a message when the file is missing, or when any
	    /// exception occurs; in that case the message is kept in _LastErrorMessage.
	    /// </summary>
	    public bool ReadGraphicDataFromFile()
		{
			// The project currently set in FileNameBuilder is captured so it can be restored after
			// the search switches FileNameBuilder to this form's project.
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project SavedProject = new Project();
			// When FileNameBuilder has no project, SavedProject keeps the values that new
			// Project() gives it, and those values are what gets restored.
			if(FileNameBuilder.ProjectOid != "")
			{
				SavedProject.ProjectKey = new Oid(FileNameBuilder.ProjectOid);
				SavedProject.Name = FileNameBuilder.ProjectName;
			}
			bool Success = true;
			try
			{
				// The check is on PreferenceManager.DataPath, but the folder searched comes from
				// DataSourceInfo.DatabasePath.
				string StorageBaseLocation = "";
				// When DataPath is empty, no file is read and the method still returns true.
				if(managerApplicationManager.PreferenceManager.DataPath != "") 
				{
					StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
					// For a base location B, the search runs in B\PROJECT\.
					string ProjectDir = StorageBaseLocation + @"\PROJECT\";
					// Project directories are named with the project key followed by "-".
					string[] ProjectResultFileNames = System.IO.Directory.GetDirectories(ProjectDir, this._ProjectKey + "-*");
					// Receives the key and the name split out of the project folder path. Only the
					// name is used afterwards.
					Dalleno.Tornado.Common.ClassLibrary.OidName KeyAndName = new OidName();
					// If no directory matches, indexing the empty array throws. The catch below
					// then returns false.
					FileFind.BreakPathIntoOidAndName(ref KeyAndName, ProjectResultFileNames[0]);
					string PName = KeyAndName.Name;
					// From here until it is restored, FileNameBuilder refers to the project found
					// by the directory search. The found folder's name is paired with this form's
					// _ProjectKey.
					FileNameBuilder.SetNewProjectName(PName, this._ProjectKey);		//related to the UI

					FileNameBuilder.StorageBaseLocation = StorageBaseLocation;
					// The certification result key is wrapped in an Oid because
					// BuildLibraryFileName takes Oid arguments by ref.
					Oid TempProjKey = new Oid(this._CertificationResultKey);
					// The certification result key and the circuit ID are each passed for both
					// pairs of key and ID arguments.
					string TempFileName = FileNameBuilder.BuildLibraryFileName(
						FileNameBuilder.FileNameTypeEnum.ProjectResultSweep
						, ref TempProjKey
						, ref _CurrentCircuitID
						, ref TempProjKey
						, ref _CurrentCircuitID);

					// A missing file shows a message and returns false before ResultsManager is
					// touched.
					Success = (System.IO.File.Exists(TempFileName));
					if(Success == false)
					{
						System.Windows.Forms.MessageBox.Show(
							managerApplicationManager.LangTranslation.GetText("MegGraphicDataNoExist"));
						FileNameBuilder.SetNewProjectName(SavedProject.Name, SavedProject.ProjectKey.OidToShortString());	//related to the UI
						return false;
					}
					// This fills the results manager from the file, and the Plot methods later
					// read the arrays from it.
					managerApplicationManager.ResultsManager.ReadInFullSweptResults(ref TempFileName);
				}
				// This restores the project captured at the start of the method.
				FileNameBuilder.SetNewProjectName(SavedProject.Name, SavedProject.ProjectKey.OidToShortString());	//related to the UI
				// A newly read file can change the number of frequency points, so the chart
				// control's count is refreshed.
				this.GraphicResultControl.NumberOfMeasurementFrequencyPoints = managerApplicationManager.ResultsManager.NumberOfMeasurementFrequencyPoints;
			}
			catch (Exception exc)
			{
				// The message is kept before the restore is tried, so the first error is the one
				// recorded.
				_LastErrorMessage = exc.Message;
				Success = false;
				// Restoring the project is wrapped again, so a failure here does not escape the
				// method. Any failure while restoring is ignored.
				try
				{
					FileNameBuilder.SetNewProjectName(SavedProject.Name, SavedProject.ProjectKey.OidToShortString());	//related to the UI
				}
				catch (Exception)
				{
				}
			}
			return Success;
		}
		/// <summary>
		/// Clears the chart and plots one measurement for the end given by Dev, then sets the radio
		/// and title texts to match. Dev is passed through unchanged, and the window title label is
		/// not changed here. Labels map to result objects as follows: "ACR-F" draws the ELFEXT
		/// arrays, "PS ACR-F" the PSELFEXT arrays, "ACR-N" the ACR arrays and "PS ACR-N" the PSACR
		/// arrays.
		/// </summary>
		public void DrawGraphic(string ResultType, string Dev)
		{
			// Old series are removed before any new data is plotted.
			this.GraphicResultControl.ClearAllData();
			// An earlier Insertion Loss draw hides the far-end radio, so it is shown again here
			// before every other type.
			this.radRemoteCertData.Visible = true; 
			System.Collections.ArrayList ptPairArray;
			// When no case matches, the chart has already been cleared and stays empty.
			switch(ResultType)
			{
				case "ACR-N":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotACR(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "ACR-N");
				break;
				case "PS ACR-N":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotPSACR(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "PS ACR-N");
				break;
				case "NEXT":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotNEXT(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "NEXT");
					break;
				case "PS NEXT":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotPSNEXT(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "PS NEXT");
					break;
				case "ACR-F":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotELFEXT(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "ACR-F");
					break;
				case "PS ACR-F":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotPSELFEXT(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "PS ACR-F");
					break;
				case "Return Loss":
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotReturnLoss(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "Return Loss");
					break;
				case "Insertion Loss":
					// Insertion Loss is plotted with null secondary data, so no far-end view is
					// offered.
					this.radRemoteCertData.Visible = false;
					ptPairArray = this.InitializePairArray(ResultType);
					this.PlotInsertionLoss(Dev, ref ptPairArray);
					this.SetCertificationDataSelection(Dev, "Insertion Loss");
					break;
			}
		}
		/// <summary>
		/// The pair set follows the measurement. NEXT and ACR-N use the 6 unordered pair
		/// combinations (4 choose 2 = 6). ACR-F uses the 12 ordered ones (4 × 3 = 12), because
		/// 12/36 and 36/12 are separate curves. The per-pair types use the 4 single pairs. Any
		/// other label returns null.
		/// </summary>
		private System.Collections.ArrayList InitializePairArray(string ResultType)
		{
			System.Collections.ArrayList PairArray = null;
			switch(ResultType)
			{
				case "ACR-N":
				case "NEXT":
					PairArray = this.InitializeSixPairArray();
					break;
				case "ACR-F":
					PairArray = this.InitializeTwelvePairArray();
					break;
				case "PS ACR-N":
				case "PS NEXT":
				case "PS ACR-F":
				case "Return Loss":
				case "Insertion Loss":
					PairArray = this.InitializeFourPairArray();
					break;
			}
			return PairArray;
		}
		/// <summary>
		/// The four single pair labels, which are also the building blocks of the six- and
		/// twelve-entry lists. The order of the entries is the order in which they are handed to
		/// the chart.
		/// </summary>
		private System.Collections.ArrayList InitializeFourPairArray()
		{
			System.Collections.ArrayList tempPairArray = new System.Collections.ArrayList();
			PairInfo tempPairInfo = new PairInfo("12");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("45");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("78");
			tempPairArray.Add(tempPairInfo);
			return tempPairArray;
		}
		/// <summary>
		/// Each unordered combination appears once, written with the label that comes earlier in
		/// the order 12, 36, 45, 78 first.
		/// </summary>
		private System.Collections.ArrayList InitializeSixPairArray()
		{
			System.Collections.ArrayList tempPairArray = new System.Collections.ArrayList();
			PairInfo tempPairInfo = new PairInfo("12/36");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("12/45");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("12/78");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36/45");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36/78");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("45/78");
			tempPairArray.Add(tempPairInfo);
			return tempPairArray;
		}
		/// <summary>
		/// Every ordered combination of two different labels appears once. The list is grouped by
		/// its first label, giving four groups of three.
		/// </summary>
		private System.Collections.ArrayList InitializeTwelvePairArray()
		{
			System.Collections.ArrayList tempPairArray = new System.Collections.ArrayList();
			PairInfo tempPairInfo = new PairInfo("12/36");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("12/45");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("12/78");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36/12");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36/45");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("36/78");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("45/12");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("45/36");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("45/78");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("78/12");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("78/36");
			tempPairArray.Add(tempPairInfo);
			tempPairInfo = new PairInfo("78/45");
			tempPairArray.Add(tempPairInfo);
			return tempPairArray;
		}
		/// <summary>
		/// The primary array and the insertion loss limit line come from the results manager. The
		/// secondary data stays null for this measurement.
		/// </summary>
		private void PlotInsertionLoss(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.InsertionLossResultObj.SweptInsertionLoss;
			float[,] tempSecondaryGraphicData = null;
			tempSecondaryGraphicData = null;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLineInsertionLoss;
			// The arrays and _ResultType are saved so the radio button handlers can redraw this
			// measurement for the other end.
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "Insertion Loss";
			GraphicResultControl.InitializeControls("Insertion Loss", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// Uses the magnitude arrays for both ends and the return loss limit line, together with
		/// the four single pairs from InitializePairArray.
		/// </summary>
		private void PlotReturnLoss(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.ReturnLossResultObj.SweptPrimaryMagReturnLoss;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.ReturnLossResultObj.SweptSecondaryMagReturnLoss;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLineReturnLoss;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "Return Loss";
			GraphicResultControl.InitializeControls("Return Loss", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// The "PS ACR-F" label draws the PSELFEXT arrays with the PSELFext limit line.
		/// </summary>
		private void PlotPSELFEXT(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.PSELFEXTResultObj.SweptPrimaryPSELFEXT;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.PSELFEXTResultObj.SweptSecondaryPSELFEXT;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLinePSELFext;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "PS ACR-F";
			GraphicResultControl.InitializeControls("PS ACR-F", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// The "ACR-F" label draws the ELFEXT arrays. Its pair list has twelve ordered entries,
		/// because the near and far pair of each curve are told apart.
		/// </summary>
		private void PlotELFEXT(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.ELFEXTResultObj.SweptPrimaryELFEXT;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.ELFEXTResultObj.SweptSecondaryELFEXT;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLineELFext;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "ACR-F";
			GraphicResultControl.InitializeControls("ACR-F", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// Draws the power-sum NEXT arrays for both ends with the PSNext limit line, over the four
		/// single pairs.
		/// </summary>
		private void PlotPSNEXT(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.PSNEXTResultObj.SweptPrimaryPSNEXT;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.PSNEXTResultObj.SweptSecondaryPSNEXT;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLinePSNext;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "PS NEXT";
			GraphicResultControl.InitializeControls("PS NEXT", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// Draws the NEXT magnitude arrays with the Next limit line, over the six unordered pair
		/// combinations.
		/// </summary>
		private void PlotNEXT(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.NEXTResultObj.SweptPrimaryMagNEXT;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.NEXTResultObj.SweptSecondaryMagNEXT;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLineNext;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			_ResultType = "NEXT";
			GraphicResultControl.InitializeControls("NEXT", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// The "PS ACR-N" label draws the PSACR arrays with the PSACR limit line.
		/// </summary>
		private void PlotPSACR(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.PSACRResultObj.SweptPrimaryPSACR;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.PSACRResultObj.SweptSecondaryPSACR;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLinePSACR;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;		
			_CurrentLimitLineData = tempLimitLineData;
			this._ResultType = "PS ACR-N";
			GraphicResultControl.InitializeControls("PS ACR-N", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		/// <summary>
		/// The "ACR-N" label draws the ACR arrays with the ACR limit line, over the six unordered
		/// pair combinations.
		/// </summary>
		private void PlotACR(string Dev, ref System.Collections.ArrayList PairArray)
		{
			float[,] tempPrimaryGraphicData = managerApplicationManager.ResultsManager.ACRResultObj.SweptPrimaryACR;
			float[,] tempSecondaryGraphicData = managerApplicationManager.ResultsManager.ACRResultObj.SweptSecondaryACR;
			float[] tempLimitLineData = managerApplicationManager.ResultsManager.LimitLineData.LimitLineACR;
			_CurrentPrimaryGraphicData = tempPrimaryGraphicData;
			_CurrentSecondaryGraphicData = tempSecondaryGraphicData;
			_CurrentLimitLineData = tempLimitLineData;
			this._ResultType = "ACR-N";
			GraphicResultControl.InitializeControls("ACR-N", Dev, ref tempPrimaryGraphicData, ref tempSecondaryGraphicData, ref tempLimitLineData, ref PairArray);
		}
		private void CloseGraphic()
		{
			// Setting DialogResult to OK before closing makes ShowDialog return OK to the caller.
			this.DialogResult = DialogResult.OK;
			Close();
		}
		/// <summary>
		/// Printing is done entirely by the chart control.
		/// </summary>
		private void PrintGraphic()
		{
			GraphicResultControl.PrintGraphic();
		}
		/// <summary>
		/// Because the seed is fixed, the same Seed always gives the same values. X runs from 0 to
		/// 99.8 in steps of 100 / 500 = 0.2.
		/// </summary>
		private void AddPairData(int Seed, ref PairInfo Pair)
		{
			// Each pt is a value in [0, 1) from Random.NextDouble.
			double pt;
			double XValue = 0.0;
			Random oRan = new Random(Seed);
			for(int i = 0; i < MaxPoints; i++)
			{
				pt = oRan.NextDouble();
				// For example, i = 250 gives 250 × 100 / 500 = 50.0, and the last point, i = 499,
				// gives 99.8.
				XValue = i * 100.0 / MaxPoints;
				Pair.AddPairData(XValue, pt);
			}
		}
		/// <summary>
		/// Dispatches on the key of the clicked item. The keys are the designer keys of the File
		/// and Range items and the result keys that Initialize gives the measurement items. An
		/// unknown key does nothing.
		/// </summary>
		private void ultraExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			System.Collections.ArrayList CertPairArray;
			switch(e.Item.Key)
			{
				case "FilePrint":
					PrintGraphic();
					break;
				case "FileClose":
					CloseGraphic();
					break;
				case "Range20dB":
					// Each Range item passes its dB value to RedrawGraphic. The chart data itself
					// is not touched.
					RedrawGraphic(20);
					break;
				case "Range40dB":
					RedrawGraphic(40);
					break;
				case "Range60dB":
					RedrawGraphic(60);
					break;
				case "Range80dB":
					RedrawGraphic(80);
					break;
				case "Range100dB":
					RedrawGraphic(100);
					break;
				case "Range120dB":
					RedrawGraphic(120);
					break;
				// Choosing a measurement always starts on the near-end view, whatever radio button
				// was checked before.
				case "tabNEXTCert":
					this.RadioCtrlVisible(true);
					// The window title is the measurement label followed by the translated
					// "measurement results" text. Unlike DrawGraphic, this path calls the Plot
					// method without clearing the chart first.
					this.lblGraphicTitle.Text = "NEXT " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("NEXT");
					PlotNEXT("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "NEXT");
					break;
				case "tabPSNEXTCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = "PS NEXT " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("PS NEXT");
					PlotPSNEXT("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "PS NEXT");
					break;
				case "tabACRCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = "ACR-N " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("ACR-N");
					PlotACR("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "ACR-N");
					break;
				case "tabPSACRCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = "PS ACR-N " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("PS ACR-N");
					PlotPSACR("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "PS ACR-N");
					break;
				case "tabELFEXTCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = "ACR-F " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("ACR-F");
					PlotELFEXT("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "ACR-F");
					break;
				case "tabPSELFEXTCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = "PS ACR-F " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("PS ACR-F");
					PlotPSELFEXT("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "PS ACR-F");
					break;
				// Unlike the other cases, this one does not call RadioCtrlVisible. radCertData
				// keeps its previous visibility and only the far-end radio is hidden.
				case "tabInsertionLossCert":
					this.lblGraphicTitle.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					this.radRemoteCertData.Visible = false;
					CertPairArray = InitializePairArray("Insertion Loss");
					PlotInsertionLoss("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "Insertion Loss");
					break;
				case "tabReturnLossCert":
					this.RadioCtrlVisible(true);
					this.lblGraphicTitle.Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					CertPairArray = InitializePairArray("Return Loss");
					PlotReturnLoss("Primary", ref CertPairArray);
					this.SetCertificationDataSelection("Primary", "Return Loss");
					break;
				// Pair Data only relabels the window and plots nothing. The chart keeps its
				// previous plot, and _ResultType still names the previous measurement.
				case "tabPairDataCert":
					RadioCtrlVisible(true);
					lblGraphicTitle.Text = managerApplicationManager.LangTranslation.GetText("MegPairData") + " " + managerApplicationManager.LangTranslation.GetText("MegMeasurementResults");
					SetCertificationDataSelection("Primary", "Pair Data");
					break;
			}
		}
		/// <summary>
		/// Shows or hides both end-selection radio buttons together.
		/// </summary>
		private void RadioCtrlVisible(bool Visible)
		{
		    this.radRemoteCertData.Visible = Visible;
			this.radCertData.Visible = Visible;
		}

		/// <summary>
		/// MaxValue is the upper dB limit from the Range items, between 20 and 120.
		/// </summary>
		private void RedrawGraphic(int MaxValue)
		{
			// Only the chart's range is changed, so the plotted curves and the saved arrays stay
			// the same.
			GraphicResultControl.SetRange(MaxValue);
		}
		/// <summary>
		/// Each toggle passes the new checked state, so the chart switches its dB sign display on
		/// or off.
		/// </summary>
		private void chkNegativedB_CheckedChanged(object sender, EventArgs e)
		{
			GraphicResultControl.RedrawGraphicNegativedB(this.chkNegativedB.Checked);
		}
		private void chkLogFrequency_CheckedChanged(object sender, EventArgs e)
		{
			// Each toggle passes the new checked state, so the chart switches between a linear and
			// a logarithmic frequency axis.
			GraphicResultControl.RedrawGraphicLogFrequency(this.chkLogFrequency.Checked);
		}
		/// <summary>
		/// Checks the radio button for the given end and sets the radio and chart title texts.
		/// Return Loss and Insertion Loss use translated names; other measurements show their label
		/// as is.
		/// </summary>
		private void SetCertificationDataSelection(string DevType, string CertDataSelection)
		{
			// Any DevType other than "Primary" checks the far-end radio. Initialize does the
			// opposite and treats an unknown value as near-end.
			if(DevType == "Primary")
			{
				this.radCertData.Checked = true;
				this.radRemoteCertData.Checked = false;
			}
			else
			{
				this.radCertData.Checked = false;
				this.radRemoteCertData.Checked = true;
			}
			if(CertDataSelection == "Return Loss")
			{
				this.radCertData.Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
				this.radRemoteCertData.Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss") + " @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			}
			else if(CertDataSelection == "Insertion Loss")
			{
				this.radCertData.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
				this.radRemoteCertData.Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss") + " @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			}
			else
			{
				// For example, "NEXT" gives "NEXT" on the near-end radio and "NEXT @ " followed by
				// the translated secondary word on the far-end radio.
				this.radCertData.Text = CertDataSelection;
				this.radRemoteCertData.Text = CertDataSelection + " @ " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
			}
			if(CertDataSelection == "Return Loss")
			{
				this.GraphicResultControl.Chart.Titles[0].Text = managerApplicationManager.LangTranslation.GetText("MegReturnLoss");
			}
			else if(CertDataSelection == "Insertion Loss")
			{
				this.GraphicResultControl.Chart.Titles[0].Text = managerApplicationManager.LangTranslation.GetText("MegInsertionLoss");
			}
			else
			{
				this.GraphicResultControl.Chart.Titles[0].Text = CertDataSelection;
			}
			// The title format is applied again on every selection.
			this.GraphicResultControl.Chart.Titles[0].Alignment = StringAlignment.Center;
			this.GraphicResultControl.Chart.Titles[0].TextColor = Color.Black;
			this.GraphicResultControl.Chart.Titles[0].LineAlignment = StringAlignment.Center;
		}
		/// <summary>
		/// Both radio buttons are set explicitly so exactly one is checked.
		/// </summary>
		private void radRemoteCertData_Click(object sender, System.EventArgs e)
		{
			radCertData.Checked = false;
			radRemoteCertData.Checked = true;
			// _ResultType must be one of the labels InitializePairArray knows. Its initial value
			// "ACR-N" meets this even before anything has been plotted.
			System.Collections.ArrayList PairArrayToUse = InitializePairArray(this._ResultType);
			// This redraws the arrays saved by the last Plot call, with "Secondary" selecting the
			// far-end curves. Nothing is fetched again from the results manager.
			GraphicResultControl.InitializeControls(this._ResultType, "Secondary", ref _CurrentPrimaryGraphicData, ref _CurrentSecondaryGraphicData, ref _CurrentLimitLineData, ref PairArrayToUse);
		}

		/// <summary>
		/// Mirrors radRemoteCertData_Click with "Primary", redrawing the saved arrays for the near
		/// end without fetching them again.
		/// </summary>
		private void radCertData_Click(object sender, System.EventArgs e)
		{
			radCertData.Checked = true;
			radRemoteCertData.Checked = false;
			System.Collections.ArrayList PairArrayToUse = InitializePairArray(this._ResultType);
			GraphicResultControl.InitializeControls(this._ResultType, "Primary", ref _CurrentPrimaryGraphicData, ref _CurrentSecondaryGraphicData, ref _CurrentLimitLineData, ref PairArrayToUse);
		}

		/// <summary>
		/// The chart control's data is cleared when the window closes.
		/// </summary>
		private void TestResultGraphic_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This runs on every close, including the one started by the Close item through
			// CloseGraphic.
			GraphicResultControl.Clear();
		}
	}
}
