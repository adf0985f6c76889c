/*
 * Declares a report layout class built on the ActiveReports `ActiveReport3` base type, split
 * across partial class files. The constructor initialises the report's components and then keeps
 * the application manager passed in by the caller. Private state includes a unit suffix constant,
 * a list index, a success flag and a data set. It also declares controls for the page header,
 * detail and page footer bands. Every control field starts as null and stays null until something
 * assigns it.
 */
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Report layout for non-bidirectional fibre lookback results.
	/// </summary>
	public partial class rptFoLookbackNonBiDirection : ActiveReport3
	{
        
        # region Constructors

        /// <summary>
        /// The parameter is passed by `ref`, so callers must supply an assignable variable rather
        /// than an expression, though the body only reads it.
        /// </summary>
        public rptFoLookbackNonBiDirection(ref Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
        {
            // Runs before the manager is stored, so anything reached from this call that reads
            // `managerApplicationManager` still sees null.
            InitializeComponent();
            
            //Get App Manager
            this.managerApplicationManager = parManagerApplicationManager;
        }

        # endregion

        # region Private Constants
        /// <summary>
        /// The leading space keeps the unit apart from the text it is joined to; for example "Loss"
        /// + `MUnit` gives "Loss (dB)".
        /// </summary>
        private const string MUnit = " (dB)";

        # endregion

        # region Private member

        /// <summary>
        /// Holds the same object reference the caller passed in, so both sides share one manager
        /// instance.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;
        /// <summary>
        /// Starts at zero, the first position in a zero-based list.
        /// </summary>
        private int ResultListIndex = 0;

        /// <summary>
        /// Starts true, so the flag reads as success until code sets it to false.
        /// </summary>
        private bool _IsSuccess = true;

        /// <summary>
        /// Has no initialiser, so it is null until a data set is assigned.
        /// </summary>
        private System.Data.DataSet _CertResultDataSet;

        # endregion
    
    #region ActiveReports Designer generated code

        /// <summary>
        /// Fields declared without an access modifier are private by default in C#, the same access
        /// as the fields below that state it.
        /// </summary>
        DataDynamics.ActiveReports.TextBox textBox1 = null;
        DataDynamics.ActiveReports.TextBox textBox2 = null;
        DataDynamics.ActiveReports.Label label5 = null;
        DataDynamics.ActiveReports.Label label7 = null;
        /// <summary>
        /// The field has the same name as its type. C# allows this, and inside the class the simple
        /// name refers to the field.
        /// </summary>
        private PageHeader PageHeader = null;
        private Label Label2 = null;
        private TextBox TextBox137 = null;
        private Label Label1 = null;
        private TextBox TextBox138 = null;
        private Label Label262 = null;
        private TextBox TextBox134 = null;
        private Label Label3 = null;
        private TextBox TextBox136 = null;
        private Label Label250 = null;
        private TextBox TextBox129 = null;
        private Label Label251 = null;
        private TextBox TextBox130 = null;
        private Label Label252 = null;
        private TextBox TextBox131 = null;
        private Label Label260 = null;
        private TextBox TextBox133 = null;
        private Picture CompanyLogoImage = null;
        private Label Label4 = null;
        private Label Label255 = null;
        private Label Label256 = null;
        private Label Label266 = null;
        private Label Label257 = null;
        private Label Label267 = null;
        private TextBox TextBox121 = null;
        private TextBox TextBox122 = null;
        private TextBox TextBox126 = null;
        private TextBox TextBox123 = null;
        private TextBox TextBox127 = null;
        private Line Line1 = null;
        private Line Line4 = null;
        private Label Label316 = null;
        /// <summary>
        /// Like `PageHeader`, this field shares its name with its type.
        /// </summary>
        private Detail Detail = null;
        private Label Label276 = null;
        private TextBox txtInputPropDelay = null;
        private TextBox txtInputLenghLimit = null;
        private TextBox txtInputLength = null;
        private Label Label277 = null;
        private Label Label278 = null;
        private Label lblInputResult = null;
        private TextBox txtFiber1InputResult1 = null;
        private Label Label280 = null;
        private TextBox txtFiber1InputLoss1 = null;
        private Label Label281 = null;
        private TextBox txtFiber1InputLossLimit1 = null;
        private Label lblInputLossMargin = null;
        private TextBox txtFiber1InputLossMargin1 = null;
        private Label Label283 = null;
        private TextBox txtInputReference1 = null;
        private TextBox txtFiber1InputLoss2 = null;
        private TextBox txtFiber1InputLossLimit2 = null;
        private TextBox txtFiber1InputLossMargin2 = null;
        private TextBox txtInputReference2 = null;
        private TextBox txtFiber1InputResult2 = null;
        private Label lbFiber1lInputWaveLength1 = null;
        private Label lbFiber1lInputWaveLength2 = null;
        private Label lblInputSecondaryToPrimary = null;
        private Label Label288 = null;
        /// <summary>
        /// Also named after its own type.
        /// </summary>
        private PageBreak PageBreak = null;
        private Line Line5 = null;
        private Line Line7 = null;
        private Label Label306 = null;
        private TextBox TextBox139 = null;
        private TextBox TextBox140 = null;
        private Label Label307 = null;
        private Label Label308 = null;
        private TextBox TextBox141 = null;
        private TextBox TextBox142 = null;
        private Label Label309 = null;
        private Label Label310 = null;
        private TextBox TextBox143 = null;
        private TextBox TextBox144 = null;
        private Label Label311 = null;
        private Label Label312 = null;
        private TextBox TextBox145 = null;
        private TextBox TextBox146 = null;
        private Label Label313 = null;
        private Label Label314 = null;
        private Label Label315 = null;
        private TextBox TextBox147 = null;
        private TextBox TextBox148 = null;
        private Shape Shape3 = null;
        private Shape Shape4 = null;
        private TextBox TextBox149 = null;
        private Label Label317 = null;
        /// <summary>
        /// Named after its own type, as with the header and detail fields.
        /// </summary>
        private PageFooter PageFooter = null;
        private Picture Picture3 = null;
        private Label Label6 = null;
        private Line Line2 = null;
        private Label Label318 = null;
        /// <summary>
        /// This is a `TextBox` field, not a built-in page counter; its name gives it no special
        /// behaviour in C#.
        /// </summary>
        private TextBox PageNumber = null;
	#endregion

    }
}
