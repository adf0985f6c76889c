/*
 * Holds the declarations for an ActiveReports report class derived from ActiveReport3: formatting
 * strings, graphic-array index constants, five private state fields and references to every
 * control on its page header, detail and page footer sections. The detail controls form a grid
 * named by wire pair (12, 36, 45, 78) or average, by column, and by a trailing block digit from 1
 * to 3. Blocks 1 and 2 each also pair with a chart control and a disturbers text box. This part of
 * the class declares no methods, so nothing here sets or reads the fields.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using System;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptAXTGraphical : ActiveReport3
	{
		#region constants

		//Global Constants
		private const int NumOfGraphicPoints = 200;
		/// <summary>
		/// The leading space lets the unit be appended straight after a number, so 3.5 becomes "3.5
		/// (dB)".
		/// </summary>
		private const string MUnit = " (dB)";
		/// <summary>
		/// Ends in a colon and space so a margin value can be concatenated directly after it.
		/// </summary>
		private const string WORSTCASEMARGIN = "Worst Case Margin: ";
		//Index into the Graphic Data Array
		private const int POINT_1_To_1 = 0;
		/// <summary>
		/// These indices rise in steps of 10, from 0 for the first to 80 for the ninth, all below
		/// NumOfGraphicPoints of 200.
		/// </summary>
		private const int POINT_2_To_2 = 10;
		private const int POINT_3_To_3 = 20;
		private const int POINT_4_To_4 = 30;
		private const int POINT_5_To_5 = 40;
		private const int POINT_6_To_6 = 50;
		private const int POINT_7_To_7 = 60;
		private const int POINT_8_To_8 = 70;
		private const int POINT_9_To_9 = 80;
		/// <summary>
		/// These three indices are consecutive (0, 1, 2), and AXTPairStartPoint is the next value,
		/// 3. They share 0 with POINT_1_To_1, so the two sets of indices are separate numbering
		/// schemes.
		/// </summary>
		private const int LimitIndex = 0;
		private const int AverageLimitIndex = 1;
		private const int AverageIndex = 2;
		private const int AXTPairStartPoint = 3;
		#endregion

		#region Attributes

		/// <summary>
		/// Only stores the DataSet, ApplicationManager, flags and graphic; nothing in this part of
		/// the class assigns them.
		/// </summary>
		private DataSet _AXTCertResultDataSet;
		private IApplicationManager managerApplicationManager;
		private bool IsSuccess;
		private bool _PageFlag;
		private ResultGraphic _AXTGraphic;

		#endregion

		#region Report Controls

		/// <summary>
		/// PageHeader, Detail and PageFooter are the three layout sections; each field shares its
		/// type's name.
		/// </summary>
		private PageHeader PageHeader;
		private TextBox txtCircuitID;
		private Label lbl;
		private Label Label1;
		private Label Label2;
		private TextBox txtDateTime;
		private TextBox txtTestLimit;
		private Label Label4;
		private TextBox txtOverallStatus;
		private Label Label5;
		private TextBox txtSWVersion;
		private Label Label909;
		private TextBox txtEndType;
		private Detail Detail;
		/// <summary>
		/// Block 1 controls come first. Each pair row, and the average row, has Frequency, Value,
		/// Limit, Margin and Status text boxes under the lblFrequency1 to lblStatus1 headers.
		/// </summary>
		private Label lblTestType1;
		private TextBox txtPair12Frequency1;
		private Label lblTestType2;
		private TextBox txtPair78Frequency1;
		private TextBox txtPair45Frequency1;
		private TextBox txtPair36Frequency1;
		private TextBox txtAvgFrequency1;
		private TextBox txtPair12Value1;
		private TextBox txtPair36Value1;
		private TextBox txtPair45Value1;
		private TextBox txtPair78Value1;
		private TextBox txtAvgValue1;
		private TextBox txtPair12Limit1;
		private TextBox txtPair36Limit1;
		private TextBox txtPair45Limit1;
		private TextBox txtPair78Limit1;
		private TextBox txtAvgLimit1;
		private TextBox txtPair12Margin1;
		private TextBox txtPair36Margin1;
		private TextBox txtPair45Margin1;
		private TextBox txtPair78Margin1;
		private TextBox txtAvgMargin1;
		private TextBox txtPair12Status1;
		private TextBox txtPair36Status1;
		private TextBox txtPair45Status1;
		private TextBox txtPair78Status1;
		private TextBox txtAvgStatus1;
		/// <summary>
		/// Block 2 repeats the same five columns for each pair and the average.
		/// </summary>
		private TextBox txtPair12Frequency2;
		private TextBox txtAvgFrequency2;
		private TextBox txtPair78Frequency2;
		private TextBox txtPair45Frequency2;
		private TextBox txtPair36Frequency2;
		private TextBox txtPair12Value2;
		private TextBox txtPair36Value2;
		private TextBox txtPair78Value2;
		private TextBox txtPair45Value2;
		private TextBox txtAvgValue2;
		private TextBox txtAvgLimit2;
		private TextBox txtPair78Limit2;
		private TextBox txtPair45Limit2;
		private TextBox txtPair36Limit2;
		private TextBox txtPair12Limit2;
		private TextBox txtPair12Margin2;
		private TextBox txtPair36Margin2;
		private TextBox txtPair45Margin2;
		private TextBox txtPair78Margin2;
		private TextBox txtAvgMargin2;
		private TextBox txtAvgStatus2;
		private TextBox txtPair78Status2;
		private TextBox txtPair45Status2;
		private TextBox txtPair36Status2;
		private TextBox txtPair12Status2;
		/// <summary>
		/// Block 3 declares only Margin and Status text boxes, matching its lblMargin3 and
		/// lblStatus3 headers. No frequency, value or limit fields carry the suffix 3.
		/// </summary>
		private TextBox txtPair12Margin3;
		private TextBox txtPair36Margin3;
		private TextBox txtPair45Margin3;
		private TextBox txtPair78Margin3;
		private TextBox txtAvgMargin3;
		private TextBox txtAvgStatus3;
		private TextBox txtPair78Status3;
		private TextBox txtPair45Status3;
		private TextBox txtPair36Status3;
		private TextBox txtPair12Status3;
		/// <summary>
		/// PageBreak is declared alongside the block controls, so block content can be split across
		/// pages.
		/// </summary>
		private PageBreak PageBreak;
		private Line Line2;
		private Line Line3;
		private PageFooter PageFooter;
		private Label Label907;
		private TextBox PageNumber;
		private Picture Picture3;
		/// <summary>
		/// One chart per block: AXTChart1 for block 1 and AXTChart2 for block 2.
		/// </summary>
		private ChartControl AXTChart1;
		private ChartControl AXTChart2;
		private Label lblPair1;
		private Label lblPair781;
		private Label lblPair451;
		private Label lblPair361;
		private Label lblPair121;
		private Label lblStatus1;
		private Label lblMargin1;
		private Label lblLimit1;
		private Label lblValue1;
		private Label lblFrequency1;
		private Label lblDisturber1;
		private Line SubLineHor2;
		private Line SubLineVert2;
		private Label lblAvg1;
		private Label lblPair2;
		private Label lblFrequency2;
		private Label lblPair122;
		private Label lblPair362;
		private Label lblPair452;
		private Label lblPair782;
		private Label lblAvg2;
		private Label lblValue2;
		private Label lblLimit2;
		private Label lblMargin2;
		private Label lblStatus2;
		private Label lblDisturber2;
		private Line Line1;
		private Line SubLineHor1;
		private Line SubLineVert1;
		private Label lblMarginComp;
		private Label lblPair3;
		private Label lblPair123;
		private Label lblPair363;
		private Label lblPair453;
		private Label lblPair783;
		private Label lblAvg3;
		private Label lblMargin3;
		private Label lblStatus3;
		private Line SubLineVert3;
		private Line SubLineHor3;
		private Picture Picture1;
		private Picture Picture2;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private TextBox textBox5;
		private Label label11;
		private TextBox textBox7;
		private TextBox textBox8;
		private TextBox textBox9;
		private Line line4;
		private Line line5;
		private Line line6;
		/// <summary>
		/// The trailing digit ties each disturbers box to block 1 or 2, alongside lblDisturber1 and
		/// lblDisturber2.
		/// </summary>
		private TextBox rtxtDisturbers1;
		private TextBox rtxtDisturbers2;

		#endregion
	}
}
