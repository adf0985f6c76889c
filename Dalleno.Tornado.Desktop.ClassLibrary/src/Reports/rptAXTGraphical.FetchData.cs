/*
 * Produces a paged AXT certification report, one end of one result row per page. ReportStart loads
 * the result DataSet and shares it and the page counter with the application manager.
 * DataInitialize registers the bound fields and sets the label texts. Each FetchData call then
 * walks the CertificationResults rows using _ResultListIndex, while _PageFlag picks End1 or End2.
 * The End1/End2 helpers decide which of three control groups are filled or hidden, and _LimitType
 * decides whether the third group can appear.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;

using SysaVo.ChartFX;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// This file implements the AXT Graphical Result Report
	/// </summary>
	public partial class rptAXTGraphical : ActiveReport3
	{
		/// <summary>
		/// 1-based position of the current CertificationResults row. FetchData compares it with
		/// Rows.Count and subtracts one to index the row. It advances only once a row's End2 page
		/// is done or has been skipped.
		/// </summary>
		private int _ResultListIndex = 1;
		/// <summary>
		/// Holds one AXTInfo per certification result key. FetchData looks an entry up by the key
		/// that DisplayGeneralInfo returns and casts it straight to AXTInfo.
		/// </summary>
		private Hashtable _CertResultKeyAndImageDataMap = new Hashtable();
		private string _ClientCompany = "";
		private string _Operator = "";
		/// <summary>
		/// Limit type of the row being printed, written through DisplayGeneralInfo's out parameter
		/// and -1 before the first row. FetchData and DisplayAXTPSAXTMCData test it against the
		/// same six limit types to decide whether group 3 is shown.
		/// </summary>
		private int _LimitType = -1;

		public rptAXTGraphical(IApplicationManager parManagerApplicationManager)
		{
				
			// Designer controls must exist, and the manager must be stored, before
			// InitializeGraphicControl copies the manager into the graphic.
			InitializeComponent();
			managerApplicationManager = parManagerApplicationManager;
			InitializeGraphicControl();
		}

		/// <summary>
		/// Builds a ResultGraphic of AXT type around a new ChartFX line chart with three series, no
		/// markers and no context menu. The axes are fixed at 0 to 100 MHz and 0 to 50 dB, with a
		/// 380 by 170 white plot.
		/// </summary>
		private void InitializeGraphicControl()
		{
			_AXTGraphic = new ResultGraphic();	
			_AXTGraphic.ApplicationManager = managerApplicationManager;
			_AXTGraphic.GraphicType = GraphicTypeEnum.AXT;
			// Number of frequency points comes from LimitLineData.AXTFREQUENCYPOINTS, while the
			// chart's value count uses POINT_2_To_2.
			_AXTGraphic.NumberOfMeasurementFrequencyPoints=LimitLineData.AXTFREQUENCYPOINTS;
			_AXTGraphic.ResultChart = new SysaVo.ChartFX.Chart();
			((SysaVo.ChartFX.Title)(_AXTGraphic.ResultChart.Titles[0])).Text = "AXT";
			((SysaVo.ChartFX.Title)(_AXTGraphic.ResultChart.Titles[0])).Alignment = System.Drawing.StringAlignment.Center;
			((SysaVo.ChartFX.Title)(_AXTGraphic.ResultChart.Titles[0])).TextColor = System.Drawing.Color.Black;
			_AXTGraphic.ResultChart.Titles[0].LineAlignment = System.Drawing.StringAlignment.Center;
			((SysaVo.ChartFX.AxisSectionBase)(_AXTGraphic.ResultChart.AxisX)).Gridlines = true;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisX)).Max = 100;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisX)).Min = 0;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisX)).Title.Text = "Frequency (MHz)";
			((SysaVo.ChartFX.AxisSectionBase)(_AXTGraphic.ResultChart.AxisY)).Gridlines = true;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisY)).Max = 50.0;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisY)).Min = 0.0;
			((SysaVo.ChartFX.AxisBase)(_AXTGraphic.ResultChart.AxisY)).Title.Text = "dB";
			_AXTGraphic.ResultChart.BorderEffect = SysaVo.ChartFX.BorderEffect.None;
			_AXTGraphic.ResultChart.ContextMenus = false;
			_AXTGraphic.ResultChart.DesignTimeData = "C:\\Program Files\\ChartFX for .NET 6.2\\Wizard\\MulltiSeries.txt";
			_AXTGraphic.ResultChart.Dock = System.Windows.Forms.DockStyle.Fill;
			_AXTGraphic.ResultChart.Gallery = SysaVo.ChartFX.Gallery.Lines;
			_AXTGraphic.ResultChart.Location = new System.Drawing.Point(0, 0);
			_AXTGraphic.ResultChart.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
			_AXTGraphic.ResultChart.MarkerSize = ((System.Int16)(4));
			_AXTGraphic.ResultChart.Name = "ResultChart";
			_AXTGraphic.ResultChart.NSeries = 3;
			_AXTGraphic.ResultChart.NValues = POINT_2_To_2;
			_AXTGraphic.ResultChart.Palette = "ChartFX5.ChartFX5";
			_AXTGraphic.ResultChart.Size = new System.Drawing.Size(380, 170);
			_AXTGraphic.ResultChart.TabIndex = 32;
			_AXTGraphic.ResultChart.BackColor = Color.White;
		}


		/// <summary>
		/// DataInitialize runs before any FetchData, so every field written later already exists
		/// when pages are filled.
		/// </summary>
		private void rptAXTGraphical_DataInitialize(object sender, EventArgs eArgs)
		{
			Initialize();
		}

		private void Initialize()
		{
			// Both report charts start hidden, and nothing in this part of the class makes them
			// visible again.
			AXTChart1.Visible = false;
			AXTChart2.Visible = false;

			// Add fields before re-layouting the fields for translation
			Fields.Add("EndType");
			Fields.Add("CircuitID");
			Fields.Add("DateTime");
			Fields.Add("TestLimit");
			Fields.Add("OverallStatus");
			Fields.Add("SWVersion");
			Fields.Add("Company");
			Fields.Add("Operator");
			Fields.Add("Pair12Status1");
			Fields.Add("Pair12Limit1");
			Fields.Add("Pair12Margin1");
			Fields.Add("Pair12Value1");
			Fields.Add("Pair12Frequency1");
			Fields.Add("Pair36Status1");
			Fields.Add("Pair36Limit1");
			Fields.Add("Pair36Margin1");
			Fields.Add("Pair36Value1");
			Fields.Add("Pair36Frequency1");
			Fields.Add("Pair45Status1");
			Fields.Add("Pair45Limit1");
			Fields.Add("Pair45Margin1");
			Fields.Add("Pair45Value1");
			Fields.Add("Pair45Frequency1");
			Fields.Add("Pair78Status1");
			Fields.Add("Pair78Limit1");
			Fields.Add("Pair78Margin1");
			Fields.Add("Pair78Value1");
			Fields.Add("Pair78Frequency1");
			Fields.Add("AvgStatus1");
			Fields.Add("AvgLimit1");
			Fields.Add("AvgMargin1");
			Fields.Add("AvgValue1");
			Fields.Add("AvgFrequency1");
			Fields.Add("Pair12Status2");
			Fields.Add("Pair12Limit2");
			Fields.Add("Pair12Margin2");
			Fields.Add("Pair12Value2");
			Fields.Add("Pair12Frequency2");
			Fields.Add("Pair36Status2");
			Fields.Add("Pair36Limit2");
			Fields.Add("Pair36Margin2");
			Fields.Add("Pair36Value2");
			Fields.Add("Pair36Frequency2");
			Fields.Add("Pair45Status2");
			Fields.Add("Pair45Limit2");
			Fields.Add("Pair45Margin2");
			Fields.Add("Pair45Value2");
			Fields.Add("Pair45Frequency2");
			Fields.Add("Pair78Status2");
			Fields.Add("Pair78Limit2");
			Fields.Add("Pair78Margin2");
			Fields.Add("Pair78Value2");
			Fields.Add("Pair78Frequency2");
			Fields.Add("AvgStatus2");
			Fields.Add("AvgLimit2");
			Fields.Add("AvgMargin2");
			Fields.Add("AvgValue2");
			Fields.Add("AvgFrequency2");
			// Group 3 holds only status and margin per pair plus average, matching exactly what
			// DisplayAXTPSAXTMCData writes.
			Fields.Add("Pair12Status3");
			Fields.Add("Pair12Margin3");
			Fields.Add("Pair36Status3");
			Fields.Add("Pair36Margin3");
			Fields.Add("Pair45Status3");
			Fields.Add("Pair45Margin3");
			Fields.Add("Pair78Status3");
			Fields.Add("Pair78Margin3");
			Fields.Add("AvgStatus3");
			Fields.Add("AvgMargin3");
			// Disturber, test type, company, operator and serial number fields are registered here
			// but not written anywhere in this part of the class.
			Fields.Add("Disturbers1");
			Fields.Add("Disturbers2");
			Fields.Add("TestType1");
			Fields.Add("TestType2");
			Fields.Add("ClientCompany");
			Fields.Add("Operator");
			Fields.Add("PrimaryDeviceSerialNumber");
			Fields.Add("SecondaryDeviceSerialNumber");
			Fields.Add("PrimaryAdapterSerialNumber");
			Fields.Add("SecondaryAdapterSerialNumber");


			DisplayUITextString();
		}

		/// <summary>
		/// Every label gets its text from LangTranslation.GetText by key, and most get a trailing
		/// colon. lblMarginComp is appended to rather than replaced, so each call adds the
		/// translated text again after the designer text.
		/// </summary>
		private void DisplayUITextString()
		{
			this.Label909.Text = "AXT " + managerApplicationManager.LangTranslation.GetText("MegReport");
			this.lbl.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID") + ":";
			this.Label1.Text = managerApplicationManager.LangTranslation.GetText("MegDate") + ":";
			this.Label2.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit") + ":";
			this.Label5.Text = managerApplicationManager.LangTranslation.GetText("MegSWVersion") + ":";
			this.lblDisturber1.Text = managerApplicationManager.LangTranslation.GetText("MegDisturbers");
			this.lblDisturber2.Text = managerApplicationManager.LangTranslation.GetText("MegDisturbers");
			this.Label4.Text = managerApplicationManager.LangTranslation.GetText("MegOverallStatus") + ":";
			this.lblPair1.Text = managerApplicationManager.LangTranslation.GetText("MegPair");
			this.lblPair2.Text = managerApplicationManager.LangTranslation.GetText("MegPair");
			this.lblPair3.Text = managerApplicationManager.LangTranslation.GetText("MegPair");
			this.lblFrequency2.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency");
			this.lblFrequency1.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency");
			this.lblValue1.Text = managerApplicationManager.LangTranslation.GetText("MegValue");
			this.lblValue2.Text = managerApplicationManager.LangTranslation.GetText("MegValue");
			this.lblLimit1.Text = managerApplicationManager.LangTranslation.GetText("MegLimit");
			this.lblLimit2.Text = managerApplicationManager.LangTranslation.GetText("MegLimit");
			this.lblMargin1.Text = managerApplicationManager.LangTranslation.GetText("MegMargin");
			this.lblMargin2.Text = managerApplicationManager.LangTranslation.GetText("MegMargin");
			this.lblMargin3.Text = managerApplicationManager.LangTranslation.GetText("MegMargin");
			this.lblStatus1.Text = managerApplicationManager.LangTranslation.GetText("MegStatus");
			this.lblStatus2.Text = managerApplicationManager.LangTranslation.GetText("MegStatus");
			this.lblStatus3.Text = managerApplicationManager.LangTranslation.GetText("MegStatus");
			this.label7.Text = managerApplicationManager.LangTranslation.GetText("MegSerialNumber") + ":";
			this.label9.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDevice") + ":";
			this.label10.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDevice") + ":";
			this.label11.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
			this.label8.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";
			this.lblAvg1.Text = managerApplicationManager.LangTranslation.GetText("MegAvg");
			this.lblAvg2.Text = managerApplicationManager.LangTranslation.GetText("MegAvg");
			this.lblAvg3.Text = managerApplicationManager.LangTranslation.GetText("MegAvg");
			this.lblMarginComp.Text = this.lblMarginComp.Text + " " + managerApplicationManager.LangTranslation.GetText("MegMarginComputation");
		}

		/// <summary>
		/// Resets the shared page counter and replaces the DataSet before any page is fetched. The
		/// DataSet is handed to the manager even when retrieval fails, and IsSuccess records the
		/// outcome.
		/// </summary>
		private void rptAXTGraphical_ReportStart(object sender, EventArgs eArgs)
		{
			managerApplicationManager.PageCount = 0;
			_AXTCertResultDataSet = new DataSet();
			bool isSuccess = RetrieveAXTCertificationResults();
			managerApplicationManager.CertResultDataSet = _AXTCertResultDataSet;
			IsSuccess = isSuccess;
		}

		/// <summary>
		/// Clears series 0 to 6 on both charts so curves from the previous page do not carry over.
		/// Each chart must therefore have at least seven series.
		/// </summary>
		private void InitializeControls()
		{
			this.AXTChart1.Series[0].Points.Clear();
			this.AXTChart1.Series[1].Points.Clear();
			this.AXTChart1.Series[2].Points.Clear();
			this.AXTChart1.Series[3].Points.Clear();
			this.AXTChart1.Series[4].Points.Clear();
			this.AXTChart1.Series[5].Points.Clear();
			this.AXTChart1.Series[6].Points.Clear();
			this.AXTChart2.Series[0].Points.Clear();
			this.AXTChart2.Series[1].Points.Clear();
			this.AXTChart2.Series[2].Points.Clear();
			this.AXTChart2.Series[3].Points.Clear();
			this.AXTChart2.Series[4].Points.Clear();
			this.AXTChart2.Series[5].Points.Clear();
			this.AXTChart2.Series[6].Points.Clear();	
		}



		private void rptAXTGraphical_FetchData(object sender, FetchEventArgs eArgs)
		{
			bool isSuccess = true;
			int j;
			string certResultKey = "";
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptAXTGraphical.cs", "rptAXTGraphical_FetchData", "Beginning of the function. Check Data",
				"Pages.Count", this.Document.Pages.Count.ToString(),
				"_ResultListIndex", _ResultListIndex.ToString(),
				"PageBreak.Enabled", this.PageBreak.Enabled.ToString(),
				"PageBreak.Visible", this.PageBreak.Visible.ToString());
			// All charts are cleared and groups 1 and 2 are shown first. The End1/End2 helpers
			// then hide whatever the current end lacks.
			InitializeControls();
			ShowGroup1Controls();
			ShowGroup2Controls();

			// The label shows the counter before it is bumped. Right after ReportStart the first
			// page therefore shows 0 and leaves PageCount at 1.
			PageNumber.Text = managerApplicationManager.PageCount.ToString();
			managerApplicationManager.PageCount += 1;
			// True while _ResultListIndex still points at a row. For example, with 3 rows, indexes
			// 1 to 3 produce pages and index 4 ends the report.
			if (_ResultListIndex <= this._AXTCertResultDataSet.Tables["CertificationResults"].Rows.Count)
			{
				eArgs.EOF = false;
				if (!isSuccess)
				{
					IsSuccess = isSuccess;
					return;
				}
				// Converts the 1-based page position to a 0-based row index.
				j = _ResultListIndex - 1;

				// Fills the general fields for row j and returns the AXTInfo lookup key, the key
				// used to select from the AXT result tables, and the limit type.
				DisplayGeneralInfo(j, out certResultKey, out string AXTCertificationResultKey, out _LimitType);
				// Only these six limit types display the PSAXTMC group. Every other type hides it
				// up front.
				if (_LimitType == (int)LimitTypeEnum.NECClassI  ||
					_LimitType == (int)LimitTypeEnum.CSA002  ||
					_LimitType == (int)LimitTypeEnum.ISO11801Class2Plus  ||
					_LimitType == (int)LimitTypeEnum.ISO11801Class3  || 
					_LimitType == (int)LimitTypeEnum.ISO11801Class2A ||
					_LimitType == (int)LimitTypeEnum.ISO11801Class3A)
				{
					ShowGroup3Controls();
				}
				else
				{
					HideGroup3Controls();
				}

				AXTInfo AXTData = (AXTInfo)_CertResultKeyAndImageDataMap[certResultKey];

				// _PageFlag false means this page shows End1. After End1, if End2 has no disturber
				// data, the flag is set so the row is finished and its End2 page is skipped.
				if (!_PageFlag)
				{

					CheckAndDisplayEnd1Data(ref AXTData, certResultKey, AXTCertificationResultKey);

					if (IsEnd2DataEmpty(ref AXTData))
					{
						_PageFlag = true;
					}
				}
				else
				{
					// Second page of a row: End2 is shown, and _PageFlag is already true on entry,
					// so the row always advances after this page.
					CheckAndDisplayEnd2Data(ref AXTData, certResultKey, AXTCertificationResultKey);

					if (IsEnd1DataEmpty(ref AXTData)) 
					{
						_PageFlag = true;
					}
				}

				// A finished row moves the index to the next row and resets _PageFlag so that row
				// starts at End1.
				if (_PageFlag)
				{
					_ResultListIndex++;
					_PageFlag = false;
					//Switch off page break before the last page
					if (_ResultListIndex > this._AXTCertResultDataSet.Tables["CertificationResults"].Rows.Count)
					{	
						this.PageBreak.Enabled = false;
						this.PageBreak.Visible = false;
						return;
					}
				}
				else 
				{
					// The row still needs its End2 page, so the next call stays on the same row
					// with the flag set.
					_PageFlag = true;				
				}
			}
			else
			{
				// No row is left: EOF stops fetching and PageCount is decremented to undo this
				// call's increment. For example, after 3 pages the counter goes from 4 back to 3.
				eArgs.EOF = true;
				managerApplicationManager.PageCount -= 1;
			}
		}

		/// <summary>
		/// True only when neither PSANEXT nor PSAFEXT at End2 used a disturber, which is the
		/// condition for skipping the End2 page.
		/// </summary>
		private bool IsEnd2DataEmpty(ref AXTInfo AXTData)
		{
			if (AXTData.PSANEXTEnd2.NoDisturberUsed() && AXTData.PSAFEXTEnd2.NoDisturberUsed())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// End1 counterpart of IsEnd2DataEmpty. True only when both End1 measurements report no
		/// disturber used.
		/// </summary>
		private bool IsEnd1DataEmpty(ref AXTInfo AXTData)
		{
			if (AXTData.PSANEXTEnd1.NoDisturberUsed() && AXTData.PSAFEXTEnd1.NoDisturberUsed())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors CheckAndDisplayEnd1Data using the End2 measurements. Without PSANEXT, the ACRF
		/// data goes into group 1 when PSAFEXT exists, otherwise group 1 is hidden; groups 2 and 3
		/// are hidden either way. With PSANEXT, its data is shown, and ACRF goes to group 2 with
		/// the XTMC values only when PSAFEXT also exists.
		/// </summary>
		private void CheckAndDisplayEnd2Data(ref AXTInfo AXTData, string CertResultKey, string AXTCertificationResultKey)
		{
			if (AXTData.PSANEXTEnd2.NoDisturberUsed())
			{
				if (!AXTData.PSAFEXTEnd2.NoDisturberUsed())
				{
					DisplayAXTPSAACRFData(DisplayEnum.GroupControl1, CertResultKey, AXTCertificationResultKey);
				}
				else
				{
					HideGroup1Controls();
				}
					
				HideGroup2Controls();
				HideGroup3Controls();
			}
			else
			{
				DisplayAXTPSANEXTData(CertResultKey, AXTCertificationResultKey);

				if (!AXTData.PSAFEXTEnd2.NoDisturberUsed())
				{
					DisplayAXTPSAACRFData(DisplayEnum.GroupControl2, CertResultKey, AXTCertificationResultKey);
					DisplayAXTPSAXTMCData(AXTCertificationResultKey);
				}
				else
				{
					HideGroup2Controls();
					HideGroup3Controls();
				}
			}
		}

		/// <summary>
		/// Same decision table as the End2 method, driven by PSANEXTEnd1 and PSAFEXTEnd1. The ACRF
		/// group argument moves ACRF into group 1 when there is no PSANEXT data.
		/// </summary>
		private void CheckAndDisplayEnd1Data(ref AXTInfo AXTData, string CertResultKey, string AXTCertificationResultKey)
		{
			if (AXTData.PSANEXTEnd1.NoDisturberUsed())
			{
				if (!AXTData.PSAFEXTEnd1.NoDisturberUsed())
				{
					DisplayAXTPSAACRFData(DisplayEnum.GroupControl1, CertResultKey, AXTCertificationResultKey);
				}
				else
				{
					HideGroup1Controls();
				}
					
				HideGroup2Controls();
				HideGroup3Controls();
			}
			else
			{
				DisplayAXTPSANEXTData(CertResultKey, AXTCertificationResultKey);

				if (!AXTData.PSAFEXTEnd1.NoDisturberUsed())
				{
					DisplayAXTPSAACRFData(DisplayEnum.GroupControl2, CertResultKey, AXTCertificationResultKey);
					DisplayAXTPSAXTMCData(AXTCertificationResultKey);
				}
				else
				{
					HideGroup2Controls();
					HideGroup3Controls();
				}
			}
		}


		/// <summary>
		/// Writes the group-3 status and margin fields for the current end, but only for the six
		/// limit types that show group 3. It depends on FetchData not flipping _PageFlag until
		/// after the display helpers return.
		/// </summary>
		private void DisplayAXTPSAXTMCData(string AXTCertificationResultKey)
		{
			DataRow[] dr = null;
			if (_LimitType == (int)LimitTypeEnum.NECClassI  ||
				_LimitType == (int)LimitTypeEnum.CSA002  ||
				_LimitType == (int)LimitTypeEnum.ISO11801Class2Plus  ||
				_LimitType == (int)LimitTypeEnum.ISO11801Class3  || 
				_LimitType == (int)LimitTypeEnum.ISO11801Class2A ||
				_LimitType == (int)LimitTypeEnum.ISO11801Class3A)
			{
				// _PageFlag false selects the End1 row of AXTPSAXTMCResult and true selects End2.
				// The key is quoted in the filter and EndType is compared as an integer.
				if (!_PageFlag)
				{
					dr = _AXTCertResultDataSet.Tables["AXTPSAXTMCResult"].Select("AXTCertificationResultKey = '" + AXTCertificationResultKey + "' And EndType = " + Convert.ToInt32(EndTypeEnum.End1).ToString());
				}
				else
				{
					dr = _AXTCertResultDataSet.Tables["AXTPSAXTMCResult"].Select("AXTCertificationResultKey = '" + AXTCertificationResultKey + "' And EndType = " + Convert.ToInt32(EndTypeEnum.End2).ToString());
				}
				// If no matching row exists, the group-3 fields are left unchanged. Otherwise only
				// the first match is used.
				if (dr.Length > 0)
				{
					// Each pair status is cast from an int pass/fail column to its translated
					// text, and each margin is passed through AppFunction.RoundupData as a string.
					Fields["Pair12Status3"].Value = TranslateResult((int)dr[0]["Pair12PassFailEnum"]);
					Fields["Pair12Margin3"].Value = AppFunction.RoundupData(dr[0]["Pair12Margin"].ToString());
					Fields["Pair36Status3"].Value = TranslateResult((int)dr[0]["Pair36PassFailEnum"]);
					Fields["Pair36Margin3"].Value = AppFunction.RoundupData(dr[0]["Pair36Margin"].ToString());
					Fields["Pair45Status3"].Value = TranslateResult((int)dr[0]["Pair45PassFailEnum"]);
					Fields["Pair45Margin3"].Value = AppFunction.RoundupData(dr[0]["Pair45Margin"].ToString());
					Fields["Pair78Status3"].Value = TranslateResult((int)dr[0]["Pair78PassFailEnum"]);
					Fields["Pair78Margin3"].Value = AppFunction.RoundupData(dr[0]["Pair78Margin"].ToString());
					Fields["AvgStatus3"].Value = TranslateResult((int)dr[0]["AvgPassFailEnum"]);
					Fields["AvgMargin3"].Value = AppFunction.RoundupData(dr[0]["AvgMargin"].ToString());
				}
			}
		}

	}
}
