/*
 * Defines a report class derived from ActiveReport3 that holds its layout controls and a few
 * pieces of state as private fields, with a constructor that first runs InitializeComponent and
 * then keeps the application manager passed in. The controls fall into a page header, a detail
 * band and a page footer. The detail fields form two parallel sets named Input and Output. Each
 * set repeats labels and text boxes for Fiber1 and Fiber2 at two wavelengths, covering loss, loss
 * limit, loss margin, reference and result, plus length, length limit and propagation delay.
 */
using DataDynamics.ActiveReports;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptFoSecondaryBiDirection.
    /// </summary>
    public partial class rptFoSecondaryBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// The error text and its source start as empty strings rather than null, so they can be
        /// concatenated or compared without a null check.
        /// </summary>
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        /// <summary>
        /// Starts as true, so the report only reads as failed once something sets this to false.
        /// </summary>
        private bool _IsSuccess = true;
        /// <summary>
        /// Unit suffix for decibel values. The leading space means appending it to a caption such
        /// as "Loss" gives "Loss (dB)".
        /// </summary>
        private const string MUnit = " (dB)";

        /// <summary>
        /// Assigned by the constructor only after InitializeComponent returns, so it is still null
        /// while the controls are being set up.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

        /// <summary>
        /// Starts at 0, the first position of a zero-based list.
        /// </summary>
        private int ResultListIndex = 0;
        /// <summary>
        /// Starts as null, because no dataset is assigned at declaration or in the constructor.
        /// </summary>
        private System.Data.DataSet _CertResultDataSet;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        /// <summary>
        /// Page header section. Its label and text box pairs, CompanyLogoImage and the two lines
        /// are repeated at the top of each rendered page.
        /// </summary>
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
        private Label Label316;
        /// <summary>
        /// Detail band. The Input and Output controls mirror each other name for name: Loss,
        /// LossLimit, LossMargin and Result for Fiber1 and Fiber2 at wavelengths 1 and 2, with
        /// Reference boxes shared by both fibers.
        /// </summary>
        private Detail Detail;
        private Label Label276;
        private TextBox txtInputPropDelay;
        private TextBox txtInputLenghLimit;
        private TextBox txtInputLength;
        private Label Label277;
        private Label Label278;
        private Label lblInputResult;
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
        private Label lblFiber2InputWaveLength1;
        private Label lblFiber2InputWaveLength2;
        private TextBox txtFiber2InputResult1;
        private TextBox txtFiber2InputResult2;
        private TextBox txtFiber2InputLoss1;
        private TextBox txtFiber2InputLoss2;
        private TextBox txtFiber2InputLossLimit1;
        private TextBox txtFiber2InputLossLimit2;
        private TextBox txtFiber2InputLossMargin1;
        private TextBox txtFiber2InputLossMargin2;
        private Label lblInputPrimaryToSecondary;
        private Label Label288;
        private Label lblPrimaryOutputFiber;
        private Label lblOutputSecondaryToPrimary;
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
        private Label lblOutputPrimaryToSecondary;
        private Label lblFiber2OutputWaveLength1;
        private Label lblFiber2OutputWaveLength2;
        private TextBox txtFiber2OutputResult2;
        private TextBox txtFiber2OutputLoss2;
        private TextBox txtFiber2OutputLossLimit2;
        private TextBox txtFiber2OutputLossMargin2;
        private TextBox txtFiber2OutputLossMargin1;
        private TextBox txtFiber2OutputLossLimit1;
        private TextBox txtFiber2OutputLoss1;
        private TextBox txtFiber2OutputResult1;
        private TextBox txtOutputLength;
        private Label lblOutputLength;
        private Label lblOutputLengthLimit;
        private TextBox txtOutputLenghLimit;
        private TextBox txtOutputPropDelay;
        private Label lblOutputPropDelay;
        /// <summary>
        /// Page break control declared among the detail fields, next to the lines, shapes and
        /// numbered label and text box pairs that follow the Output set.
        /// </summary>
        private PageBreak PageBreak;
        private Line Line5;
        private Line Line7;
        private Line Line8;
        private TextBox TextBox139;
        private Label Label306;
        private Label Label307;
        private TextBox TextBox140;
        private Label Label308;
        private Label Label309;
        private TextBox TextBox141;
        private TextBox TextBox142;
        private Label Label310;
        private Label Label311;
        private TextBox TextBox143;
        private Label Label312;
        private TextBox TextBox144;
        private TextBox TextBox145;
        private Label Label313;
        private Label Label314;
        private Label Label315;
        private TextBox TextBox146;
        private TextBox TextBox147;
        private TextBox TextBox148;
        private Shape Shape3;
        private Shape Shape4;
        private Label lblOutputLengthMargin;
        private TextBox TextBox149;
        private Label Label318;
        private TextBox TextBox150;
        /// <summary>
        /// Footer section with its own picture, labels, line and the PageNumber text box.
        /// </summary>
        private PageFooter PageFooter;
        private Picture Picture3;
        private Label Label6;
        private Line Line2;
        private Label Label319;
        private TextBox PageNumber;

        /// <summary>
        /// The parameter is passed by ref but only read. The field gets its own copy of the
        /// interface reference, so reassigning the caller's variable later does not change what
        /// this report holds.
        /// </summary>
        public rptFoSecondaryBiDirection(ref Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
        {
            // Creates and lays out the control fields declared above. It runs before the manager
            // is stored, so anything it triggers sees managerApplicationManager as null.
            InitializeComponent();
            managerApplicationManager = parManagerApplicationManager;
        }
    }
}
