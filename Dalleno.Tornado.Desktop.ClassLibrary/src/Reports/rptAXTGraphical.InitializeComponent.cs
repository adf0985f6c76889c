/*
 * Builds the layout of an ActiveReports report with per-pair frequency, value, limit, margin and
 * status fields in the detail band, plus two charts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using System.Data.SqlClient;
using Dalleno.Tornado.Common.DataAccess;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.DataAccess.Database;
using ICSharpCode.SharpZipLib.Zip;
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptAXTGraphical : ActiveReport3
	{
		/// <summary>
		/// Creates every control and calls BeginInit on each before setting its properties, then
		/// hands the rest of the setup to InitializeComponentPart2 through Part5 in turn.
		/// </summary>
		public void InitializeComponent()
		{
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.lblTestType1 = new DataDynamics.ActiveReports.Label();
			this.txtPair12Frequency1 = new DataDynamics.ActiveReports.TextBox();
			this.lblTestType2 = new DataDynamics.ActiveReports.Label();
			this.lblPair1 = new DataDynamics.ActiveReports.Label();
			this.lblAvg1 = new DataDynamics.ActiveReports.Label();
			this.lblPair781 = new DataDynamics.ActiveReports.Label();
			this.lblPair451 = new DataDynamics.ActiveReports.Label();
			this.lblPair361 = new DataDynamics.ActiveReports.Label();
			this.lblPair121 = new DataDynamics.ActiveReports.Label();
			this.lblStatus1 = new DataDynamics.ActiveReports.Label();
			this.lblMargin1 = new DataDynamics.ActiveReports.Label();
			this.lblLimit1 = new DataDynamics.ActiveReports.Label();
			this.lblValue1 = new DataDynamics.ActiveReports.Label();
			this.lblFrequency1 = new DataDynamics.ActiveReports.Label();
			this.txtPair78Frequency1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Frequency1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Frequency1 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgFrequency1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Value1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Value1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Value1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Value1 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgValue1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Limit1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Limit1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Limit1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Limit1 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgLimit1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Margin1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Margin1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Margin1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Margin1 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgMargin1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Status1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Status1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Status1 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Status1 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgStatus1 = new DataDynamics.ActiveReports.TextBox();
			this.lblPair2 = new DataDynamics.ActiveReports.Label();
			this.lblFrequency2 = new DataDynamics.ActiveReports.Label();
			this.txtPair12Frequency2 = new DataDynamics.ActiveReports.TextBox();
			this.lblPair122 = new DataDynamics.ActiveReports.Label();
			this.lblPair362 = new DataDynamics.ActiveReports.Label();
			this.lblPair452 = new DataDynamics.ActiveReports.Label();
			this.lblPair782 = new DataDynamics.ActiveReports.Label();
			this.lblAvg2 = new DataDynamics.ActiveReports.Label();
			this.txtAvgFrequency2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Frequency2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Frequency2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Frequency2 = new DataDynamics.ActiveReports.TextBox();
			this.lblValue2 = new DataDynamics.ActiveReports.Label();
			this.txtPair12Value2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Value2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Value2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Value2 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgValue2 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgLimit2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Limit2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Limit2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Limit2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Limit2 = new DataDynamics.ActiveReports.TextBox();
			this.lblLimit2 = new DataDynamics.ActiveReports.Label();
			this.lblMargin2 = new DataDynamics.ActiveReports.Label();
			this.txtPair12Margin2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Margin2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Margin2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Margin2 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgMargin2 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgStatus2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Status2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Status2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Status2 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Status2 = new DataDynamics.ActiveReports.TextBox();
			this.lblStatus2 = new DataDynamics.ActiveReports.Label();
			this.lblMarginComp = new DataDynamics.ActiveReports.Label();
			this.lblPair3 = new DataDynamics.ActiveReports.Label();
			this.lblPair123 = new DataDynamics.ActiveReports.Label();
			this.lblPair363 = new DataDynamics.ActiveReports.Label();
			this.lblPair453 = new DataDynamics.ActiveReports.Label();
			this.lblPair783 = new DataDynamics.ActiveReports.Label();
			this.lblAvg3 = new DataDynamics.ActiveReports.Label();
			this.txtPair12Margin3 = new DataDynamics.ActiveReports.TextBox();
			this.lblMargin3 = new DataDynamics.ActiveReports.Label();
			this.txtPair36Margin3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Margin3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Margin3 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgMargin3 = new DataDynamics.ActiveReports.TextBox();
			this.txtAvgStatus3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair78Status3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair45Status3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair36Status3 = new DataDynamics.ActiveReports.TextBox();
			this.txtPair12Status3 = new DataDynamics.ActiveReports.TextBox();
			this.lblStatus3 = new DataDynamics.ActiveReports.Label();
			this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.SubLineHor1 = new DataDynamics.ActiveReports.Line();
			this.SubLineVert1 = new DataDynamics.ActiveReports.Line();
			this.SubLineHor2 = new DataDynamics.ActiveReports.Line();
			this.SubLineVert2 = new DataDynamics.ActiveReports.Line();
			this.SubLineVert3 = new DataDynamics.ActiveReports.Line();
			this.SubLineHor3 = new DataDynamics.ActiveReports.Line();
			this.AXTChart1 = new DataDynamics.ActiveReports.ChartControl();
			this.AXTChart2 = new DataDynamics.ActiveReports.ChartControl();
			this.lblDisturber2 = new DataDynamics.ActiveReports.Label();
			this.lblDisturber1 = new DataDynamics.ActiveReports.Label();
			this.Picture1 = new DataDynamics.ActiveReports.Picture();
			this.Picture2 = new DataDynamics.ActiveReports.Picture();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label9 = new DataDynamics.ActiveReports.Label();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.textBox5 = new DataDynamics.ActiveReports.TextBox();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.textBox7 = new DataDynamics.ActiveReports.TextBox();
			this.textBox8 = new DataDynamics.ActiveReports.TextBox();
			this.textBox9 = new DataDynamics.ActiveReports.TextBox();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.rtxtDisturbers1 = new DataDynamics.ActiveReports.TextBox();
			this.rtxtDisturbers2 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtCircuitID = new DataDynamics.ActiveReports.TextBox();
			this.lbl = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtDateTime = new DataDynamics.ActiveReports.TextBox();
			this.txtTestLimit = new DataDynamics.ActiveReports.TextBox();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.txtOverallStatus = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.txtSWVersion = new DataDynamics.ActiveReports.TextBox();
			this.Label909 = new DataDynamics.ActiveReports.Label();
			this.txtEndType = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Label907 = new DataDynamics.ActiveReports.Label();
			this.PageNumber = new DataDynamics.ActiveReports.TextBox();
			this.Picture3 = new DataDynamics.ActiveReports.Picture();
			((System.ComponentModel.ISupportInitialize)(this.lblTestType1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Frequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTestType2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvg1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair781)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair451)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair361)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMargin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLimit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValue1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFrequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Frequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Frequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Frequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgFrequency1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Value1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Value1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Value1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Value1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgValue1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Limit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Limit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Limit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Limit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgLimit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Status1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Status1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Status1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Status1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFrequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Frequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair362)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair452)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair782)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvg2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgFrequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Frequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Frequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Frequency2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Value2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Value2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Value2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Value2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgValue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgLimit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Limit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Limit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Limit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Limit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLimit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMargin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Status2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Status2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Status2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Status2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMarginComp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair123)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair363)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair453)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPair783)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvg3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMargin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair78Status3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair45Status3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair36Status3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPair12Status3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AXTChart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AXTChart2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDisturber2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDisturber1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtDisturbers1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtDisturbers2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircuitID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverallStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSWVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label909)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label907)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTestType1,
            this.txtPair12Frequency1,
            this.lblTestType2,
            this.lblPair1,
            this.lblAvg1,
            this.lblPair781,
            this.lblPair451,
            this.lblPair361,
            this.lblPair121,
            this.lblStatus1,
            this.lblMargin1,
            this.lblLimit1,
            this.lblValue1,
            this.lblFrequency1,
            this.txtPair78Frequency1,
            this.txtPair45Frequency1,
            this.txtPair36Frequency1,
            this.txtAvgFrequency1,
            this.txtPair12Value1,
            this.txtPair36Value1,
            this.txtPair45Value1,
            this.txtPair78Value1,
            this.txtAvgValue1,
            this.txtPair12Limit1,
            this.txtPair36Limit1,
            this.txtPair45Limit1,
            this.txtPair78Limit1,
            this.txtAvgLimit1,
            this.txtPair12Margin1,
            this.txtPair36Margin1,
            this.txtPair45Margin1,
            this.txtPair78Margin1,
            this.txtAvgMargin1,
            this.txtPair12Status1,
            this.txtPair36Status1,
            this.txtPair45Status1,
            this.txtPair78Status1,
            this.txtAvgStatus1,
            this.lblPair2,
            this.lblFrequency2,
            this.txtPair12Frequency2,
            this.lblPair122,
            this.lblPair362,
            this.lblPair452,
            this.lblPair782,
            this.lblAvg2,
            this.txtAvgFrequency2,
            this.txtPair78Frequency2,
            this.txtPair45Frequency2,
            this.txtPair36Frequency2,
            this.lblValue2,
            this.txtPair12Value2,
            this.txtPair36Value2,
            this.txtPair78Value2,
            this.txtPair45Value2,
            this.txtAvgValue2,
            this.txtAvgLimit2,
            this.txtPair78Limit2,
            this.txtPair45Limit2,
            this.txtPair36Limit2,
            this.txtPair12Limit2,
            this.lblLimit2,
            this.lblMargin2,
            this.txtPair12Margin2,
            this.txtPair36Margin2,
            this.txtPair45Margin2,
            this.txtPair78Margin2,
            this.txtAvgMargin2,
            this.txtAvgStatus2,
            this.txtPair78Status2,
            this.txtPair45Status2,
            this.txtPair36Status2,
            this.txtPair12Status2,
            this.lblStatus2,
            this.lblMarginComp,
            this.lblPair3,
            this.lblPair123,
            this.lblPair363,
            this.lblPair453,
            this.lblPair783,
            this.lblAvg3,
            this.txtPair12Margin3,
            this.lblMargin3,
            this.txtPair36Margin3,
            this.txtPair45Margin3,
            this.txtPair78Margin3,
            this.txtAvgMargin3,
            this.txtAvgStatus3,
            this.txtPair78Status3,
            this.txtPair45Status3,
            this.txtPair36Status3,
            this.txtPair12Status3,
            this.lblStatus3,
            this.PageBreak,
            this.Line2,
            this.Line3,
            this.Line1,
            this.SubLineHor1,
            this.SubLineVert1,
            this.SubLineHor2,
            this.SubLineVert2,
            this.SubLineVert3,
            this.SubLineHor3,
            this.AXTChart1,
            this.AXTChart2,
            this.lblDisturber2,
            this.lblDisturber1,
            this.Picture1,
            this.Picture2,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.textBox5,
            this.label11,
            this.textBox7,
            this.textBox8,
            this.textBox9,
            this.line4,
            this.line5,
            this.line6,
            this.rtxtDisturbers1,
            this.rtxtDisturbers2});
			this.Detail.Height = 7.3F;
			this.Detail.Name = "Detail";
			// 
			// lblTestType1
			// 
			this.lblTestType1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTestType1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTestType1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType1.Border.RightColor = System.Drawing.Color.Black;
			this.lblTestType1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType1.Border.TopColor = System.Drawing.Color.Black;
			this.lblTestType1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType1.DataField = "TestType1";
			this.lblTestType1.Height = 0.1875F;
			this.lblTestType1.HyperLink = "";
			this.lblTestType1.Left = 0F;
			this.lblTestType1.Name = "lblTestType1";
			this.lblTestType1.Style = "font-weight: bold; ";
			this.lblTestType1.Text = "PS ANEXT";
			this.lblTestType1.Top = 0F;
			this.lblTestType1.Width = 1F;
			// 
			// txtPair12Frequency1
			// 
			this.txtPair12Frequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Frequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Frequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Frequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Frequency1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Frequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Frequency1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Frequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Frequency1.DataField = "Pair12Frequency1";
			this.txtPair12Frequency1.Height = 0.125F;
			this.txtPair12Frequency1.Left = 0.4375F;
			this.txtPair12Frequency1.Name = "txtPair12Frequency1";
			this.txtPair12Frequency1.Style = "font-size: 8pt; ";
			this.txtPair12Frequency1.Text = null;
			this.txtPair12Frequency1.Top = 0.375F;
			this.txtPair12Frequency1.Width = 0.72F;
			// 
			// lblTestType2
			// 
			this.lblTestType2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTestType2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTestType2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType2.Border.RightColor = System.Drawing.Color.Black;
			this.lblTestType2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType2.Border.TopColor = System.Drawing.Color.Black;
			this.lblTestType2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTestType2.DataField = "TestType2";
			this.lblTestType2.Height = 0.2F;
			this.lblTestType2.HyperLink = "";
			this.lblTestType2.Left = 0F;
			this.lblTestType2.Name = "lblTestType2";
			this.lblTestType2.Style = "font-weight: bold; ";
			this.lblTestType2.Text = "PS AACR-F";
			this.lblTestType2.Top = 3.020833F;
			this.lblTestType2.Width = 1F;
			// 
			// lblPair1
			// 
			this.lblPair1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair1.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair1.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair1.Height = 0.1875F;
			this.lblPair1.HyperLink = "";
			this.lblPair1.Left = 0F;
			this.lblPair1.Name = "lblPair1";
			this.lblPair1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblPair1.Text = "Pair";
			this.lblPair1.Top = 0.1875F;
			this.lblPair1.Width = 0.4375F;
			// 
			// lblAvg1
			// 
			this.lblAvg1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAvg1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAvg1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg1.Border.RightColor = System.Drawing.Color.Black;
			this.lblAvg1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg1.Border.TopColor = System.Drawing.Color.Black;
			this.lblAvg1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg1.Height = 0.1875F;
			this.lblAvg1.HyperLink = "";
			this.lblAvg1.Left = 0F;
			this.lblAvg1.Name = "lblAvg1";
			this.lblAvg1.Style = "font-size: 8pt; ";
			this.lblAvg1.Text = "Avg";
			this.lblAvg1.Top = 0.875F;
			this.lblAvg1.Width = 0.4375F;
			// 
			// lblPair781
			// 
			this.lblPair781.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair781.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair781.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair781.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair781.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair781.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair781.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair781.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair781.Height = 0.125F;
			this.lblPair781.HyperLink = "";
			this.lblPair781.Left = 0F;
			this.lblPair781.Name = "lblPair781";
			this.lblPair781.Style = "font-size: 8pt; ";
			this.lblPair781.Text = "78";
			this.lblPair781.Top = 0.75F;
			this.lblPair781.Width = 0.4375F;
			// 
			// lblPair451
			// 
			this.lblPair451.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair451.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair451.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair451.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair451.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair451.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair451.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair451.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair451.Height = 0.125F;
			this.lblPair451.HyperLink = "";
			this.lblPair451.Left = 0F;
			this.lblPair451.Name = "lblPair451";
			this.lblPair451.Style = "font-size: 8pt; ";
			this.lblPair451.Text = "45";
			this.lblPair451.Top = 0.625F;
			this.lblPair451.Width = 0.4375F;
			// 
			// lblPair361
			// 
			this.lblPair361.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair361.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair361.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair361.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair361.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair361.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair361.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair361.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair361.Height = 0.125F;
			this.lblPair361.HyperLink = "";
			this.lblPair361.Left = 0F;
			this.lblPair361.Name = "lblPair361";
			this.lblPair361.Style = "font-size: 8pt; ";
			this.lblPair361.Text = "36";
			this.lblPair361.Top = 0.5F;
			this.lblPair361.Width = 0.4375F;
			// 
			// lblPair121
			// 
			this.lblPair121.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair121.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair121.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair121.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair121.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair121.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair121.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair121.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair121.Height = 0.125F;
			this.lblPair121.HyperLink = "";
			this.lblPair121.Left = 0F;
			this.lblPair121.Name = "lblPair121";
			this.lblPair121.Style = "font-size: 8.25pt; ";
			this.lblPair121.Text = "12";
			this.lblPair121.Top = 0.375F;
			this.lblPair121.Width = 0.4375F;
			// 
			// lblStatus1
			// 
			this.lblStatus1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStatus1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStatus1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus1.Border.RightColor = System.Drawing.Color.Black;
			this.lblStatus1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus1.Border.TopColor = System.Drawing.Color.Black;
			this.lblStatus1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus1.Height = 0.1875F;
			this.lblStatus1.HyperLink = "";
			this.lblStatus1.Left = 2.46875F;
			this.lblStatus1.Name = "lblStatus1";
			this.lblStatus1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblStatus1.Text = "Status";
			this.lblStatus1.Top = 0.1875F;
			this.lblStatus1.Width = 0.5F;
			// 
			// lblMargin1
			// 
			this.lblMargin1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin1.Border.RightColor = System.Drawing.Color.Black;
			this.lblMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin1.Border.TopColor = System.Drawing.Color.Black;
			this.lblMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin1.Height = 0.1875F;
			this.lblMargin1.HyperLink = "";
			this.lblMargin1.Left = 1.96875F;
			this.lblMargin1.Name = "lblMargin1";
			this.lblMargin1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblMargin1.Text = "Margin";
			this.lblMargin1.Top = 0.1875F;
			this.lblMargin1.Width = 0.5F;
			// 
			// lblLimit1
			// 
			this.lblLimit1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit1.Border.RightColor = System.Drawing.Color.Black;
			this.lblLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit1.Border.TopColor = System.Drawing.Color.Black;
			this.lblLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit1.Height = 0.1875F;
			this.lblLimit1.HyperLink = "";
			this.lblLimit1.Left = 1.59375F;
			this.lblLimit1.Name = "lblLimit1";
			this.lblLimit1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblLimit1.Text = "Limit";
			this.lblLimit1.Top = 0.1875F;
			this.lblLimit1.Width = 0.375F;
			// 
			// lblValue1
			// 
			this.lblValue1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblValue1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblValue1.Border.RightColor = System.Drawing.Color.Black;
			this.lblValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblValue1.Border.TopColor = System.Drawing.Color.Black;
			this.lblValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblValue1.Height = 0.1875F;
			this.lblValue1.HyperLink = "";
			this.lblValue1.Left = 1.15625F;
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblValue1.Text = "Value";
			this.lblValue1.Top = 0.1875F;
			this.lblValue1.Width = 0.4375F;
			// 
			// lblFrequency1
			// 
			this.lblFrequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFrequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFrequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFrequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFrequency1.Border.RightColor = System.Drawing.Color.Black;
			this.lblFrequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFrequency1.Border.TopColor = System.Drawing.Color.Black;
			this.lblFrequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFrequency1.Height = 0.188F;
			this.lblFrequency1.HyperLink = "";
			this.lblFrequency1.Left = 0.4375F;
			this.lblFrequency1.Name = "lblFrequency1";
			this.lblFrequency1.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblFrequency1.Text = "Frequency";
			this.lblFrequency1.Top = 0.1875F;
			this.lblFrequency1.Width = 0.72F;
			// 
			// txtPair78Frequency1
			// 
			this.txtPair78Frequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Frequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Frequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Frequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Frequency1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair78Frequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Frequency1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair78Frequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Frequency1.DataField = "Pair78Frequency1";
			this.txtPair78Frequency1.Height = 0.125F;
			this.txtPair78Frequency1.Left = 0.4375F;
			this.txtPair78Frequency1.Name = "txtPair78Frequency1";
			this.txtPair78Frequency1.Style = "font-size: 8pt; ";
			this.txtPair78Frequency1.Text = null;
			this.txtPair78Frequency1.Top = 0.75F;
			this.txtPair78Frequency1.Width = 0.72F;
			// 
			// txtPair45Frequency1
			// 
			this.txtPair45Frequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Frequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Frequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Frequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Frequency1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Frequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Frequency1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Frequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Frequency1.DataField = "Pair45Frequency1";
			this.txtPair45Frequency1.Height = 0.125F;
			this.txtPair45Frequency1.Left = 0.4375F;
			this.txtPair45Frequency1.Name = "txtPair45Frequency1";
			this.txtPair45Frequency1.Style = "font-size: 8pt; ";
			this.txtPair45Frequency1.Text = null;
			this.txtPair45Frequency1.Top = 0.625F;
			this.txtPair45Frequency1.Width = 0.72F;
			// 
			// txtPair36Frequency1
			// 
			this.txtPair36Frequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Frequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Frequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Frequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Frequency1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Frequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Frequency1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Frequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Frequency1.DataField = "Pair36Frequency1";
			this.txtPair36Frequency1.Height = 0.125F;
			this.txtPair36Frequency1.Left = 0.4375F;
			this.txtPair36Frequency1.Name = "txtPair36Frequency1";
			this.txtPair36Frequency1.Style = "font-size: 8pt; ";
			this.txtPair36Frequency1.Text = null;
			this.txtPair36Frequency1.Top = 0.5F;
			this.txtPair36Frequency1.Width = 0.72F;
			// 
			// txtAvgFrequency1
			// 
			this.txtAvgFrequency1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgFrequency1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgFrequency1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgFrequency1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgFrequency1.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgFrequency1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgFrequency1.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgFrequency1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgFrequency1.DataField = "AvgFrequency1";
			this.txtAvgFrequency1.Height = 0.188F;
			this.txtAvgFrequency1.Left = 0.4375F;
			this.txtAvgFrequency1.Name = "txtAvgFrequency1";
			this.txtAvgFrequency1.Style = "font-size: 8pt; ";
			this.txtAvgFrequency1.Text = null;
			this.txtAvgFrequency1.Top = 0.875F;
			this.txtAvgFrequency1.Width = 0.72F;
			// 
			// txtPair12Value1
			// 
			this.txtPair12Value1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Value1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Value1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Value1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Value1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Value1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Value1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Value1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Value1.DataField = "Pair12Value1";
			this.txtPair12Value1.Height = 0.125F;
			this.txtPair12Value1.Left = 1.15625F;
			this.txtPair12Value1.Name = "txtPair12Value1";
			this.txtPair12Value1.Style = "font-size: 8pt; ";
			this.txtPair12Value1.Text = null;
			this.txtPair12Value1.Top = 0.375F;
			this.txtPair12Value1.Width = 0.4375F;
			// 
			// txtPair36Value1
			// 
			this.txtPair36Value1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Value1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Value1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Value1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Value1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Value1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Value1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Value1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Value1.DataField = "Pair36Value1";
			this.txtPair36Value1.Height = 0.125F;
			this.txtPair36Value1.Left = 1.15625F;
			this.txtPair36Value1.Name = "txtPair36Value1";
			this.txtPair36Value1.Style = "font-size: 8pt; ";
			this.txtPair36Value1.Text = null;
			this.txtPair36Value1.Top = 0.5F;
			this.txtPair36Value1.Width = 0.4375F;
			// 
			// txtPair45Value1
			// 
			this.txtPair45Value1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Value1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Value1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Value1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Value1.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Value1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Value1.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Value1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Value1.DataField = "Pair45Value1";
			this.txtPair45Value1.Height = 0.125F;
			this.txtPair45Value1.Left = 1.15625F;
			this.txtPair45Value1.Name = "txtPair45Value1";
			this.txtPair45Value1.Style = "font-size: 8pt; ";
			this.txtPair45Value1.Text = null;
			this.txtPair45Value1.Top = 0.625F;
			this.txtPair45Value1.Width = 0.4375F;
			// 
			// txtPair78Value1
			// 
			this.txtPair78Value1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Value1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Value1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Value1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
