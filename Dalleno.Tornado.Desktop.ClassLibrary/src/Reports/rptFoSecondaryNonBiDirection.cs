/*
 * Declares one part of an ActiveReports report class. The constructor lays out the report through
 * InitializeComponent and then stores the application manager it was given. Private fields hold
 * error state, an index into a result list, a certification result DataSet and a decibel unit
 * suffix. The remaining fields are report controls grouped into page header, detail, page break
 * and page footer sections. The detail controls come in pairs suffixed 1 and 2, each pair sitting
 * beside two wavelength labels.
 */
#region Using Directives
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptFoSecondaryNonBiDirection.
    /// </summary>
    public partial class rptFoSecondaryNonBiDirection : ActiveReport3
    {
        /// <summary>
        /// The manager arrives by ref, but the constructor only copies its value into a field and
        /// never reassigns the caller's variable.
        /// </summary>
        public rptFoSecondaryNonBiDirection(ref IApplicationManager parManagerApplicationManager)
        {
            InitializeComponent();

            managerApplicationManager = parManagerApplicationManager;
        }

        /// <summary>
        /// Kept for the life of the report, so any later use of the manager sees the instance
        /// passed to the constructor.
        /// </summary>
        private IApplicationManager managerApplicationManager;
		/// <summary>
		/// The error message and its source start as empty strings, not null, so they can be
		/// concatenated or shown without a null check.
		/// </summary>
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";
		/// <summary>
		/// Starts true, so a report that never records a failure reads as successful.
		/// </summary>
		private bool _IsSuccess = true;
		/// <summary>
		/// Has no initializer, so as an int field it starts at 0, the first entry of whatever list
		/// it indexes.
		/// </summary>
		int ResultListIndex;
		
		/// <summary>
		/// Null until assigned, so code reading it before then must expect null.
		/// </summary>
		System.Data.DataSet _CertResultDataSet;
		/// <summary>
		/// Has a leading space so it can be appended straight after a number, for example "3.2" +
		/// MUnit gives "3.2 (dB)".
		/// </summary>
		private const String MUnit = " (dB)";

		/// <summary>
		/// None of the control fields below has an initializer, so each one stays null until it is
		/// assigned.
		/// </summary>
		private Label label5;
		private Label label7;
		private TextBox textBox1;
		private TextBox textBox2;
		private PageHeader PageHeader;
		private Label Label2;
		private TextBox TextBox137;
		private Label Label1;
		private TextBox TextBox138;
		private Label Label262;
		private TextBox TextBox134;
		private Label Label3;
		private TextBox TextBox136;
		private Label Label250;
		private TextBox TextBox129;
		private Label Label251;
		private TextBox TextBox130;
		private Label Label252;
		private TextBox TextBox131;
		private Label Label260;
		private TextBox TextBox133;
		private Picture CompanyLogoImage;
		private Label Label4;
		private Label Label255;
		private Label Label256;
		private Label Label266;
		private Label Label257;
		private Label Label267;
		private TextBox TextBox121;
		private TextBox TextBox122;
		private TextBox TextBox126;
		private TextBox TextBox123;
		private TextBox TextBox127;
		private Line Line1;
		private Line Line4;
		private Label lblPassFail;
		private Detail Detail;
		private Label Label276;
		private TextBox txtInputPropDelay;
		private TextBox txtInputLenghLimit;
		private TextBox txtInputLength;
		private Label Label277;
		private Label Label278;
		private Label lblInputResult;
		/// <summary>
		/// The fields suffixed 1 and 2 form pairs for result, loss, loss limit, margin and
		/// reference, one pair per wavelength label.
		/// </summary>
		private TextBox txtFiber1InputResult1;
		private Label Label280;
		private TextBox txtFiber1InputLoss1;
		private Label Label281;
		private TextBox txtFiber1InputLossLimit1;
		private Label lblInputLossMargin;
		private TextBox txtFiber1InputLossMargin1;
		private Label Label283;
		private TextBox txtInputReference1;
		private TextBox txtFiber1InputLoss2;
		private TextBox txtFiber1InputLossLimit2;
		private TextBox txtFiber1InputLossMargin2;
		private TextBox txtInputReference2;
		private TextBox txtFiber1InputResult2;
		private Label lbFiber1lInputWaveLength1;
		private Label lbFiber1lInputWaveLength2;
		private Label lblInputSecondaryToPrimary;
		private Label Label288;
		private Label lblPrimaryOutputFiber;
		private Label lblOutputPrimaryToSecondary;
		private Label lblOutputResult;
		private Label lblFiber1OutputWaveLength1;
		private Label lblFiber1OutputWaveLength2;
		private TextBox txtFiber1OutputResult2;
		private TextBox txtFiber1OutputResult1;
		private Label lblOutputLoss;
		private Label lblOutputLossLimit;
		private Label lblOutputLossMargin;
		private Label lblOutputReference;
		private TextBox txtOutputReference1;
		private TextBox txtOutputReference2;
		private TextBox txtFiber1OutputLossMargin2;
		private TextBox txtFiber1OutputLossMargin1;
		private TextBox txtFiber1OutputLossLimit1;
		private TextBox txtFiber1OutputLoss1;
		private TextBox txtFiber1OutputLoss2;
		private TextBox txtFiber1OutputLossLimit2;
		private TextBox txtOutputLength;
		private Label lblOutputLength;
		private Label lblOutputLengthLimit;
		private TextBox txtOutputLenghLimit;
		private TextBox txtOutputPropDelay;
		private Label lblOutputPropDelay;
		/// <summary>
		/// Sits between the input and output control groups, so each group can start on its own
		/// page.
		/// </summary>
		private PageBreak PageBreak;
		private Line Line7;
		private Line Line8;
		private Line Line9;
		private TextBox TextBox139;
		private Label Label306;
		private Label Label307;
		private TextBox TextBox140;
		private TextBox TextBox141;
		private Label Label308;
		private Shape Shape3;
		private Label Label309;
		private TextBox TextBox142;
		private TextBox TextBox143;
		private Label Label310;
		private Label Label311;
		private TextBox TextBox144;
		private Label Label312;
		private TextBox TextBox145;
		private Label Label313;
		private Label Label314;
		private TextBox TextBox146;
		private TextBox TextBox147;
		private TextBox TextBox148;
		private Label Label315;
		private Shape Shape5;
		private Label lblOutputLengthMargin;
		private TextBox TextBox149;
		private Label Label317;
		private TextBox TextBox150;
		private PageFooter PageFooter;
		private Picture Picture3;
		private Label Label6;
		private Line Line2;
		private Label Label318;
		private TextBox PageNumber;

	}
}
