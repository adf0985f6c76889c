/*
 * Declares an ActiveReports 3 report class that holds a field for each of its layout controls,
 * plus a data set slot, a result index, two error-state fields and a reference to an application
 * manager interface. The constructor calls InitializeComponent first and only then stores the
 * manager passed in. The data set, index and error fields are not touched by the constructor, so
 * they keep their initial values until some other member sets them. Because the class is declared
 * partial, other parts of the same class can read and set all of these private fields.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptFoLookbackBiDirection.
    /// </summary>
    public partial class rptFoLookbackBiDirection : ActiveReport3
    {
        #region Private Constant

        /// <summary>
        /// Unit suffix that starts with a space, so joining it after a caption such as "Loss" gives
        /// "Loss (dB)" rather than "Loss(dB)"; being const, its value is fixed at compile time and
        /// inlined wherever it is used.
        /// </summary>
        private const string MUnit = " (dB)";

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Typed as the interface rather than a concrete class, so any implementation the caller
        /// supplies can be stored here; it holds null from object creation until the constructor's
        /// final statement.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

        /// <summary>
        /// Starts at 0 because the constructor never assigns it; as an int it can't be null, so an
        /// unset index reads the same as one explicitly set to the first entry.
        /// </summary>
        private int ResultListIndex;

        #endregion

        #region Report Data Sets

        /// <summary>
        /// The constructor does not assign this, so it stays null until set, and reading its Tables
        /// before then would throw a NullReferenceException.
        /// </summary>
        private System.Data.DataSet _CertResultDataSet;

        #endregion

        #region Report Controls

        /// <summary>
        /// Each field below is typed to the ActiveReports control it holds: Label shows caption
        /// text, TextBox shows a value that can be bound or set in code, and Line, Shape and
        /// Picture draw graphics.
        /// </summary>
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        /// <summary>
        /// ActiveReports prints the controls of a PageHeader section at the top of every page of
        /// the rendered report.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.TextBox TextBox137;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.TextBox TextBox138;
        private DataDynamics.ActiveReports.Label Label262;
        private DataDynamics.ActiveReports.TextBox TextBox134;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.TextBox TextBox136;
        private DataDynamics.ActiveReports.Label Label250;
        private DataDynamics.ActiveReports.TextBox TextBox129;
        private DataDynamics.ActiveReports.Label Label251;
        private DataDynamics.ActiveReports.TextBox TextBox130;
        private DataDynamics.ActiveReports.Label Label252;
        private DataDynamics.ActiveReports.TextBox TextBox131;
        private DataDynamics.ActiveReports.Label Label260;
        private DataDynamics.ActiveReports.TextBox TextBox133;
        private DataDynamics.ActiveReports.Picture CompanyLogoImage;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label Label255;
        private DataDynamics.ActiveReports.Label Label256;
        private DataDynamics.ActiveReports.Label Label266;
        private DataDynamics.ActiveReports.Label Label257;
        private DataDynamics.ActiveReports.Label Label267;
        private DataDynamics.ActiveReports.TextBox TextBox121;
        private DataDynamics.ActiveReports.TextBox TextBox122;
        private DataDynamics.ActiveReports.TextBox TextBox126;
        private DataDynamics.ActiveReports.TextBox TextBox123;
        private DataDynamics.ActiveReports.TextBox TextBox127;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label Label316;
        /// <summary>
        /// ActiveReports repeats the Detail section once for each record of the report's data
        /// source.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label Label276;
        private DataDynamics.ActiveReports.TextBox txtInputPropDelay;
        private DataDynamics.ActiveReports.TextBox txtInputLenghLimit;
        private DataDynamics.ActiveReports.TextBox txtInputLength;
        private DataDynamics.ActiveReports.Label Label277;
        private DataDynamics.ActiveReports.Label Label278;
        private DataDynamics.ActiveReports.Label lblInputResult;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputResult1;
        private DataDynamics.ActiveReports.Label Label280;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLoss1;
        private DataDynamics.ActiveReports.Label Label281;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLossLimit1;
        private DataDynamics.ActiveReports.Label lblInputLossMargin;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLossMargin1;
        private DataDynamics.ActiveReports.Label Label283;
        private DataDynamics.ActiveReports.TextBox txtInputReference1;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLoss2;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLossLimit2;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputLossMargin2;
        private DataDynamics.ActiveReports.TextBox txtInputReference2;
        private DataDynamics.ActiveReports.TextBox txtFiber1InputResult2;
        private DataDynamics.ActiveReports.Label lbFiber1lInputWaveLength1;
        private DataDynamics.ActiveReports.Label lbFiber1lInputWaveLength2;
        private DataDynamics.ActiveReports.Label lblInputSecondaryToPrimary;
        private DataDynamics.ActiveReports.Label lblFiber2InputWaveLength1;
        private DataDynamics.ActiveReports.Label lblFiber2InputWaveLength2;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputResult1;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputResult2;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLoss1;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLoss2;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLossLimit1;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLossLimit2;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLossMargin1;
        private DataDynamics.ActiveReports.TextBox txtFiber2InputLossMargin2;
        private DataDynamics.ActiveReports.Label lblInputPrimaryToSecondary;
        private DataDynamics.ActiveReports.Label Label288;
        /// <summary>
        /// A PageBreak control starts a new page at its position within its section, so anything
        /// placed below it renders on the following page.
        /// </summary>
        private DataDynamics.ActiveReports.PageBreak PageBreak;
        private DataDynamics.ActiveReports.Label Label306;
        private DataDynamics.ActiveReports.TextBox TextBox139;
        private DataDynamics.ActiveReports.Label Label307;
        private DataDynamics.ActiveReports.TextBox TextBox140;
        private DataDynamics.ActiveReports.TextBox TextBox141;
        private DataDynamics.ActiveReports.TextBox TextBox142;
        private DataDynamics.ActiveReports.Label Label308;
        private DataDynamics.ActiveReports.Label Label309;
        private DataDynamics.ActiveReports.Label Label310;
        private DataDynamics.ActiveReports.TextBox TextBox143;
        private DataDynamics.ActiveReports.TextBox TextBox144;
        private DataDynamics.ActiveReports.Label Label311;
        private DataDynamics.ActiveReports.Label Label312;
        private DataDynamics.ActiveReports.TextBox TextBox145;
        private DataDynamics.ActiveReports.TextBox TextBox146;
        private DataDynamics.ActiveReports.Label Label313;
        private DataDynamics.ActiveReports.Label Label314;
        private DataDynamics.ActiveReports.TextBox TextBox147;
        private DataDynamics.ActiveReports.TextBox TextBox148;
        private DataDynamics.ActiveReports.Label Label315;
        private DataDynamics.ActiveReports.Line Line41;
        private DataDynamics.ActiveReports.Line Line42;
        private DataDynamics.ActiveReports.Shape Shape3;
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.TextBox TextBox149;
        private DataDynamics.ActiveReports.Label Label317;
        /// <summary>
        /// ActiveReports prints the controls of a PageFooter section at the bottom of every page.
        /// </summary>
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Picture Picture3;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label318;
        private DataDynamics.ActiveReports.TextBox PageNumber;

        #endregion

        #region Private Properties

        /// <summary>
        /// Initialized to a non-null string, so it can be read or concatenated before it is first
        /// assigned without a null check.
        /// </summary>
        private string _LastErrorMessageSource = "";
        
        
        /// <summary>
        /// Starts true, so until some code sets it to false it reports success, even if nothing has
        /// been attempted yet.
        /// </summary>
        private bool _IsSuccess = true;

        #endregion
        
        #region Constructor

        /// <summary>
        /// The ref modifier would let this constructor reassign the caller's variable, but it only
        /// reads it, so the caller's variable still points at the same object afterwards; callers
        /// must pass an assignable variable, not a property or an expression result.
        /// </summary>
        public rptFoLookbackBiDirection(ref Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
        {
            //
            // Required for Win32 designer support
            // 

            InitializeComponent();

            // There is no null check here, so a null argument leaves the field null, and any later
            // member that dereferences it would throw.
            managerApplicationManager = parManagerApplicationManager;
            
        }
        #endregion
    }
}
