/*
 * Defines an ActiveReports report class that holds the layout controls for a page of measurement
 * results and prepares the data the report prints. The constructor that takes the application
 * manager runs InitializeComponent, stores the manager and then calls InitializeGraphicControl.
 * The parameterless constructor only runs InitializeComponent. rptTpGraphical_DataInitialize
 * registers a fixed list of unbound field names, grouped per measurement, per Primary or Secondary
 * side and per pair. The Find...WorstCase methods each read one DataRow of per-pair or
 * per-pair-combination columns and return a new SinglePoint for the entry with the lowest margin,
 * or null when the row is null. They share no state with each other or with the report and read
 * nothing but their row argument.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls; //need this for ResultGraphic
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary for rptTpGraphical.
    /// </summary>

    public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
    {
        #region Variables/Constants

        /// <summary>
        /// Declared as float, the numeric type ActiveReports uses for control positions and sizes,
        /// so they can be combined with those values without a cast.
        /// </summary>
        private const float _InterChartSpace = .25f;
        private const float GRAPHIC_SPACE = 0.05f;

        /// <summary>
        /// Nine evenly spaced values from 0 to 80 in steps of 10, so POINT_n_To_n equals (n - 1) *
        /// 10; for example POINT_4_To_4 is (4 - 1) * 10 = 30.
        /// </summary>
        private const int POINT_1_To_1 = 0;
        private const int POINT_2_To_2 = 10;
        private const int POINT_3_To_3 = 20;
        private const int POINT_4_To_4 = 30;
        private const int POINT_5_To_5 = 40;
        private const int POINT_6_To_6 = 50;
        private const int POINT_7_To_7 = 60;
        private const int POINT_8_To_8 = 70;
        private const int POINT_9_To_9 = 80;
        private const int COLUMNS = 4;

        /// <summary>
        /// Readonly instance field rather than a const: it is fixed once the object is constructed
        /// and cannot be reassigned afterwards.
        /// </summary>
        private readonly string BlankValue = "----";
        /// <summary>
        /// Assigned only by the constructor that takes the application manager; after the
        /// parameterless constructor it stays null, so any code reading it must allow for that.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        private int ResultListIndex = 0;
        /// <summary>
        /// Starts null; the Find...WorstCase methods build and return their own SinglePoint and
        /// never write to this field.
        /// </summary>
        private SinglePoint SP;


        /// <summary>
        /// These result fields start at false, null, null and 0; neither constructor assigns them
        /// directly.
        /// </summary>
        private bool _IsSuccess = false;
        private DataSet _CertResultDataSet = null;
        private ResultGraphic _CertGraphic = null;
        private int _GraphicCertResultCount;

        #endregion

        #region Report Controls

        /// <summary>
        /// Layout control fields of the report; their numbered names carry no meaning of their own,
        /// so identify a control by where it sits in the layout before editing it.
        /// </summary>
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox128;
        private DataDynamics.ActiveReports.TextBox textBox135;
        private DataDynamics.ActiveReports.TextBox textBox139;
        private DataDynamics.ActiveReports.TextBox textBox140;
        private DataDynamics.ActiveReports.TextBox textBox141;
        private DataDynamics.ActiveReports.TextBox textBox147;
        private DataDynamics.ActiveReports.TextBox textBox148;
        private DataDynamics.ActiveReports.TextBox textBox149;
        private DataDynamics.ActiveReports.TextBox textBox150;
        private DataDynamics.ActiveReports.TextBox textBox151;
        private DataDynamics.ActiveReports.TextBox textBox152;
        private DataDynamics.ActiveReports.TextBox textBox153;
        private DataDynamics.ActiveReports.TextBox textBox154;
        private DataDynamics.ActiveReports.TextBox textBox155;
        private DataDynamics.ActiveReports.TextBox textBox156;
        private DataDynamics.ActiveReports.TextBox textBox159;
        private DataDynamics.ActiveReports.TextBox textBox160;
        private DataDynamics.ActiveReports.TextBox textBox161;
        private DataDynamics.ActiveReports.TextBox textBox162;
        private DataDynamics.ActiveReports.TextBox textBox163;
        private DataDynamics.ActiveReports.TextBox textBox164;
        private DataDynamics.ActiveReports.TextBox textBox165;
        private DataDynamics.ActiveReports.TextBox textBox166;
        private DataDynamics.ActiveReports.TextBox textBox167;
        private DataDynamics.ActiveReports.TextBox textBox168;
        private DataDynamics.ActiveReports.TextBox textBox169;
        private DataDynamics.ActiveReports.TextBox textBox170;
        private DataDynamics.ActiveReports.TextBox textBox171;
        private DataDynamics.ActiveReports.TextBox textBox172;
        private DataDynamics.ActiveReports.TextBox textBox173;
        private DataDynamics.ActiveReports.TextBox textBox174;
        private DataDynamics.ActiveReports.TextBox textBox175;
        private DataDynamics.ActiveReports.TextBox textBox176;
        private DataDynamics.ActiveReports.TextBox textBox177;
        private DataDynamics.ActiveReports.TextBox textBox178;
        private DataDynamics.ActiveReports.TextBox textBox179;
        private DataDynamics.ActiveReports.TextBox textBox180;
        private DataDynamics.ActiveReports.TextBox textBox183;
        private DataDynamics.ActiveReports.TextBox textBox184;
        private DataDynamics.ActiveReports.TextBox textBox185;
        private DataDynamics.ActiveReports.TextBox textBox186;
        private DataDynamics.ActiveReports.TextBox textBox187;
        private DataDynamics.ActiveReports.TextBox textBox188;
        private DataDynamics.ActiveReports.TextBox textBox189;
        private DataDynamics.ActiveReports.TextBox textBox190;
        private DataDynamics.ActiveReports.TextBox textBox191;
        private DataDynamics.ActiveReports.TextBox textBox192;
        private DataDynamics.ActiveReports.TextBox textBox193;
        private DataDynamics.ActiveReports.TextBox textBox196;
        private DataDynamics.ActiveReports.TextBox textBox197;
        private DataDynamics.ActiveReports.TextBox textBox198;
        private DataDynamics.ActiveReports.TextBox textBox199;
        private DataDynamics.ActiveReports.TextBox textBox200;
        private DataDynamics.ActiveReports.TextBox textBox201;
        private DataDynamics.ActiveReports.TextBox textBox202;
        private DataDynamics.ActiveReports.TextBox textBox203;
        private DataDynamics.ActiveReports.TextBox textBox204;
        private DataDynamics.ActiveReports.TextBox textBox206;
        private DataDynamics.ActiveReports.TextBox textBox207;
        private DataDynamics.ActiveReports.TextBox textBox209;
        private DataDynamics.ActiveReports.TextBox textBox210;
        private DataDynamics.ActiveReports.TextBox textBox211;
        private DataDynamics.ActiveReports.TextBox textBox212;
        private DataDynamics.ActiveReports.TextBox textBox213;
        private DataDynamics.ActiveReports.TextBox textBox214;
        private DataDynamics.ActiveReports.TextBox textBox215;
        private DataDynamics.ActiveReports.TextBox textBox216;
        private DataDynamics.ActiveReports.TextBox textBox217;
        private DataDynamics.ActiveReports.TextBox textBox220;
        private DataDynamics.ActiveReports.TextBox textBox221;
        private DataDynamics.ActiveReports.TextBox textBox222;
        private DataDynamics.ActiveReports.TextBox textBox223;
        private DataDynamics.ActiveReports.TextBox textBox224;
        private DataDynamics.ActiveReports.TextBox textBox225;
        private DataDynamics.ActiveReports.TextBox textBox226;
        private DataDynamics.ActiveReports.TextBox textBox227;
        private DataDynamics.ActiveReports.TextBox textBox228;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line34;
        private DataDynamics.ActiveReports.Line line35;
        private DataDynamics.ActiveReports.Picture picture1;
        private DataDynamics.ActiveReports.Line line37;
        private DataDynamics.ActiveReports.Picture picture2;
        private DataDynamics.ActiveReports.Picture picture4;
        private DataDynamics.ActiveReports.Line line38;
        private DataDynamics.ActiveReports.Picture picture5;
        private DataDynamics.ActiveReports.Picture picture6;
        private DataDynamics.ActiveReports.Line line39;
        private DataDynamics.ActiveReports.Picture picture7;
        private DataDynamics.ActiveReports.Picture picture8;
        private DataDynamics.ActiveReports.Picture picture9;
        private DataDynamics.ActiveReports.Picture picture10;
        private DataDynamics.ActiveReports.Line line41;
        private DataDynamics.ActiveReports.PageBreak pageBreak1;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label label34;
        private DataDynamics.ActiveReports.Label label35;
        private DataDynamics.ActiveReports.Label label36;
        private DataDynamics.ActiveReports.Label label38;
        private DataDynamics.ActiveReports.Label label39;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Line line42;
        private DataDynamics.ActiveReports.Line line43;
        private DataDynamics.ActiveReports.Line line45;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label46;
        private DataDynamics.ActiveReports.Label label47;
        private DataDynamics.ActiveReports.Label label48;
        private DataDynamics.ActiveReports.Label label49;
        private DataDynamics.ActiveReports.Label label50;
        private DataDynamics.ActiveReports.Label label51;
        private DataDynamics.ActiveReports.Label label52;
        private DataDynamics.ActiveReports.Label label53;
        private DataDynamics.ActiveReports.Label label54;
        private DataDynamics.ActiveReports.Label label55;
        private DataDynamics.ActiveReports.Label label56;
        private DataDynamics.ActiveReports.Label label57;
        private DataDynamics.ActiveReports.Label label58;
        private DataDynamics.ActiveReports.Label label59;
        private DataDynamics.ActiveReports.Label label60;
        private DataDynamics.ActiveReports.Label label61;
        private DataDynamics.ActiveReports.Label label62;
        private DataDynamics.ActiveReports.Label label63;
        private DataDynamics.ActiveReports.Label label64;
        private DataDynamics.ActiveReports.Label label65;
        private DataDynamics.ActiveReports.Label label66;
        private DataDynamics.ActiveReports.Label label67;
        private DataDynamics.ActiveReports.Label label68;
        private DataDynamics.ActiveReports.Label label69;
        private DataDynamics.ActiveReports.Label label75;
        private DataDynamics.ActiveReports.Label label76;
        private DataDynamics.ActiveReports.Label label77;
        private DataDynamics.ActiveReports.Label label78;
        private DataDynamics.ActiveReports.Label label79;
        private DataDynamics.ActiveReports.Label label80;
        private DataDynamics.ActiveReports.Label label81;
        private DataDynamics.ActiveReports.Label label82;
        private DataDynamics.ActiveReports.Label label83;
        private DataDynamics.ActiveReports.Label label84;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Line line36;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.Line line15;
        private DataDynamics.ActiveReports.Line line16;
        private DataDynamics.ActiveReports.Line line18;
        private DataDynamics.ActiveReports.Line line13;
        private DataDynamics.ActiveReports.Line line20;
        /// <summary>
        /// PageHeader, Detail and PageFooter are the ActiveReports section types: the header and
        /// footer print on each page, and the detail section prints once per record of the report's
        /// data.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Picture CompanyLogoImage;
        private DataDynamics.ActiveReports.Label Label250;
        private DataDynamics.ActiveReports.Label Label251;
        private DataDynamics.ActiveReports.Label Label252;
        private DataDynamics.ActiveReports.Label Label260;
        private DataDynamics.ActiveReports.TextBox TextBox133;
        private DataDynamics.ActiveReports.TextBox TextBox131;
        private DataDynamics.ActiveReports.TextBox TextBox130;
        private DataDynamics.ActiveReports.TextBox TextBox129;
        private DataDynamics.ActiveReports.Label Label255;
        private DataDynamics.ActiveReports.Label Label256;
        private DataDynamics.ActiveReports.Label Label266;
        private DataDynamics.ActiveReports.Label Label257;
        private DataDynamics.ActiveReports.Label Label267;
        private DataDynamics.ActiveReports.TextBox TextBox127;
        private DataDynamics.ActiveReports.TextBox TextBox123;
        private DataDynamics.ActiveReports.TextBox TextBox126;
        private DataDynamics.ActiveReports.TextBox TextBox122;
        private DataDynamics.ActiveReports.TextBox TextBox121;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.TextBox TextBox137;
        private DataDynamics.ActiveReports.TextBox TextBox138;
        private DataDynamics.ActiveReports.TextBox TextBox134;
        private DataDynamics.ActiveReports.TextBox TextBox136;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label262;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label Label240;
        private DataDynamics.ActiveReports.Label Label241;
        private DataDynamics.ActiveReports.Label Label242;
        private DataDynamics.ActiveReports.Label Label243;
        private DataDynamics.ActiveReports.Label Label245;
        private DataDynamics.ActiveReports.Label Label246;
        private DataDynamics.ActiveReports.Label Label247;
        private DataDynamics.ActiveReports.Label Label248;
        private DataDynamics.ActiveReports.Label Label249;
        private DataDynamics.ActiveReports.TextBox TextBox97;
        private DataDynamics.ActiveReports.TextBox TextBox99;
        private DataDynamics.ActiveReports.TextBox TextBox100;
        private DataDynamics.ActiveReports.TextBox TextBox101;
        private DataDynamics.ActiveReports.TextBox TextBox102;
        private DataDynamics.ActiveReports.TextBox TextBox103;
        private DataDynamics.ActiveReports.TextBox TextBox105;
        private DataDynamics.ActiveReports.TextBox TextBox106;
        private DataDynamics.ActiveReports.TextBox TextBox107;
        private DataDynamics.ActiveReports.TextBox TextBox108;
        private DataDynamics.ActiveReports.TextBox TextBox109;
        private DataDynamics.ActiveReports.TextBox TextBox111;
        private DataDynamics.ActiveReports.TextBox TextBox112;
        private DataDynamics.ActiveReports.TextBox TextBox113;
        private DataDynamics.ActiveReports.TextBox TextBox114;
        private DataDynamics.ActiveReports.TextBox TextBox115;
        private DataDynamics.ActiveReports.TextBox TextBox117;
        private DataDynamics.ActiveReports.TextBox TextBox118;
        private DataDynamics.ActiveReports.TextBox TextBox119;
        private DataDynamics.ActiveReports.TextBox TextBox120;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Picture Picture3;

        #endregion


        //------------------------------------------------
        //------------------------------------------------

        #region Constructors

        public rptTpGraphical()
        {
            // Builds only the layout: no application manager is stored and
            // InitializeGraphicControl is not called, so an instance made this way skips the
            // graphic control setup that the other constructor runs.
            this.InitializeComponent();
        }

        //------------------------------------------------
        //------------------------------------------------
        
        public rptTpGraphical(ref IApplicationManager parManagerApplicationManager)
        {
            // Runs first so the layout controls exist before the manager is stored or the graphic
            // control is set up.
            this.InitializeComponent();

            // Stored before InitializeGraphicControl runs, so the manager field is already set
            // when that call happens.
            this.managerApplicationManager = parManagerApplicationManager;

            //Create the graphic control
            this.InitializeGraphicControl();
        }

        #endregion

        //------------------------------------------------
        //------------------------------------------------

        #region Private Methods

        private void rptTpGraphical_DataInitialize(object sender, EventArgs eArgs)
        {
            //
            //Add unbound field containers
            //

            this.Fields.Add("InsertionLossPrimaryWorstPair");
            // Registers each unbound field by name on the report's Fields collection. The method
            // reads no data and returns nothing; it only makes the names exist so values can be
            // assigned and read through Fields[name]. The names are plain strings the compiler
            // does not check, so every place that uses one must match its spelling exactly.
            this.Fields.Add("InsertionLossPrimaryMargin");
            this.Fields.Add("InsertionLossPrimaryValue");
            this.Fields.Add("InsertionLossPrimaryLimit");
            this.Fields.Add("InsertionLossPrimaryFreq");

            // Each of the following measurement blocks has the same five entries: WorstPair,
            // Margin, Value, Limit and Freq. These match the Pair, Margin, Value, Limit and
            // Frequency members of a SinglePoint returned by the Find...WorstCase methods.
            this.Fields.Add("NEXTPrimaryWorstPair");
            this.Fields.Add("NEXTPrimaryMargin");
            this.Fields.Add("NEXTPrimaryValue");
            this.Fields.Add("NEXTPrimaryLimit");
            this.Fields.Add("NEXTPrimaryFreq");

            // NEXT has a Primary and a Secondary block, paralleling FindNEXTPrimaryWorstCase and
            // FindNEXTSecondaryWorstCase, which read the Primary... and Secondary... columns of a
            // row.
            this.Fields.Add("NEXTSecondaryWorstPair");
            this.Fields.Add("NEXTSecondaryMargin");
            this.Fields.Add("NEXTSecondaryValue");
            this.Fields.Add("NEXTSecondaryLimit");
            this.Fields.Add("NEXTSecondaryFreq");

            // The PSNEXT Primary block parallels FindPSNEXTPrimaryWorstCase, which reads the
            // single-pair Primary12, Primary36, Primary45 and Primary78 columns.
            this.Fields.Add("PSNEXTPrimaryWorstPair");
            this.Fields.Add("PSNEXTPrimaryMargin");
            this.Fields.Add("PSNEXTPrimaryValue");
            this.Fields.Add("PSNEXTPrimaryLimit");
            this.Fields.Add("PSNEXTPrimaryFreq");

            this.Fields.Add("PSNEXTSecondaryWorstPair");
            this.Fields.Add("PSNEXTSecondaryMargin");
            this.Fields.Add("PSNEXTSecondaryValue");
            this.Fields.Add("PSNEXTSecondaryLimit");
            this.Fields.Add("PSNEXTSecondaryFreq");

            // ACRF, PSACRF, ACRN and PSACRN follow the same pattern: a Primary block, then a
            // Secondary block, each with the same five entries.
            this.Fields.Add("ACRFPrimaryWorstPair");
            this.Fields.Add("ACRFPrimaryMargin");
            this.Fields.Add("ACRFPrimaryValue");
            this.Fields.Add("ACRFPrimaryLimit");
            this.Fields.Add("ACRFPrimaryFreq");

            this.Fields.Add("ACRFSecondaryWorstPair");
            this.Fields.Add("ACRFSecondaryMargin");
            this.Fields.Add("ACRFSecondaryValue");
            this.Fields.Add("ACRFSecondaryLimit");
            this.Fields.Add("ACRFSecondaryFreq");

            this.Fields.Add("PSACRFPrimaryWorstPair");
            this.Fields.Add("PSACRFPrimaryMargin");
            this.Fields.Add("PSACRFPrimaryValue");
            this.Fields.Add("PSACRFPrimaryLimit");
            this.Fields.Add("PSACRFPrimaryFreq");

            this.Fields.Add("PSACRFSecondaryWorstPair");
            this.Fields.Add("PSACRFSecondaryMargin");
            this.Fields.Add("PSACRFSecondaryValue");
            this.Fields.Add("PSACRFSecondaryLimit");
            this.Fields.Add("PSACRFSecondaryFreq");

            this.Fields.Add("ACRNPrimaryWorstPair");
            this.Fields.Add("ACRNPrimaryMargin");
            this.Fields.Add("ACRNPrimaryValue");
            this.Fields.Add("ACRNPrimaryLimit");
            this.Fields.Add("ACRNPrimaryFreq");

            this.Fields.Add("ACRNSecondaryWorstPair");
            this.Fields.Add("ACRNSecondaryMargin");
            this.Fields.Add("ACRNSecondaryValue");
            this.Fields.Add("ACRNSecondaryLimit");
            this.Fields.Add("ACRNSecondaryFreq");

            this.Fields.Add("PSACRNPrimaryWorstPair");
            this.Fields.Add("PSACRNPrimaryMargin");
            this.Fields.Add("PSACRNPrimaryValue");
            this.Fields.Add("PSACRNPrimaryLimit");
            this.Fields.Add("PSACRNPrimaryFreq");

            this.Fields.Add("PSACRNSecondaryWorstPair");
            this.Fields.Add("PSACRNSecondaryMargin");
            this.Fields.Add("PSACRNSecondaryValue");
            this.Fields.Add("PSACRNSecondaryLimit");
            this.Fields.Add("PSACRNSecondaryFreq");

            // Return loss also has a Primary and a Secondary block with the same five names.
            this.Fields.Add("ReturnLossPrimaryWorstPair");
            this.Fields.Add("ReturnLossPrimaryMargin");
            this.Fields.Add("ReturnLossPrimaryValue");
            this.Fields.Add("ReturnLossPrimaryLimit");
            this.Fields.Add("ReturnLossPrimaryFreq");

            this.Fields.Add("ReturnLossSecondaryWorstPair");
            this.Fields.Add("ReturnLossSecondaryMargin");
            this.Fields.Add("ReturnLossSecondaryValue");
            this.Fields.Add("ReturnLossSecondaryLimit");
            this.Fields.Add("ReturnLossSecondaryFreq");

            // Length, propagation delay, delay skew and resistance each have one Limit field plus
            // one field per pair. They use the same four pair labels, 12, 36, 45 and 78, that the
            // worst-case finders write into SinglePoint.Pair.
            this.Fields.Add("LengthLimit");
            this.Fields.Add("Length12");
            this.Fields.Add("Length36");
            this.Fields.Add("Length45");
            this.Fields.Add("Length78");

            this.Fields.Add("PropagationDelayLimit");
            this.Fields.Add("PropagationDelay12");
            this.Fields.Add("PropagationDelay36");
            this.Fields.Add("PropagationDelay45");
            this.Fields.Add("PropagationDelay78");

            this.Fields.Add("DelaySkewLimit");
            this.Fields.Add("DelaySkew12");
            this.Fields.Add("DelaySkew36");
            this.Fields.Add("DelaySkew45");
            this.Fields.Add("DelaySkew78");

            this.Fields.Add("ResistanceLimit");
            this.Fields.Add("Resistance12");
            this.Fields.Add("Resistance36");
            this.Fields.Add("Resistance45");
            this.Fields.Add("Resistance78");

            // Two single fields not split by pair or by Primary and Secondary side.
            this.Fields.Add("WiremapLines");
            this.Fields.Add("Result");

            // Two parallel identity groups, Primary and Secondary, each with name, serial number,
            // adapter name and adapter serial number.
            this.Fields.Add("PrimaryName");
            this.Fields.Add("PrimarySerialNumber");
            this.Fields.Add("PrimaryAdapterName");
            this.Fields.Add("PrimaryAdapterSerialNumber");

            this.Fields.Add("SecondaryName");
            this.Fields.Add("SecondarySerialNumber");
            this.Fields.Add("SecondaryAdapterName");
            this.Fields.Add("SecondaryAdapterSerialNumber");

            // General fields with no per-pair or Primary/Secondary split.
            this.Fields.Add("TestStandard");
            this.Fields.Add("CircuitID");
            this.Fields.Add("CertifiedDate");
            this.Fields.Add("ProjectName");
            this.Fields.Add("OverallMargin");
            this.Fields.Add("FirmwareVersion");

            // Last group of names registered by this method.
            this.Fields.Add("CableLength");
            this.Fields.Add("CableType");
            this.Fields.Add("CableNVP");
        }

        /// <summary>
        /// Picks the pair with the lowest Margin out of the Pair12, Pair36, Pair45 and Pair78
        /// columns. It copies that pair's pass/fail, margin, value, frequency and limit into a new
        /// SinglePoint, or returns null for a null row. The ref modifier is never used to reassign
        /// the row, so callers only need to pass a variable.
        /// </summary>
        private SinglePoint FindInsertionLossWorstCase(ref DataRow ResultRow)
        {
            SinglePoint WorstCaseSP = new SinglePoint();

            // A null row returns null at once, so callers must check the result before reading its
            // members.
            if (ResultRow != null)
            {
                // Pair 12 seeds the result unconditionally, so later pairs only have to beat it.
                // Each cast unboxes the cell directly: a DBNull cell or a cell of another type
                // throws InvalidCastException, and a missing column makes the DataRow indexer
                // throw ArgumentException. The row must therefore carry all twenty Pair columns
                // (four pairs times five values), with int pass/fail and double numbers.
                WorstCaseSP.PassFail = (int)ResultRow["Pair12PassFailEnum"];

                WorstCaseSP.Margin = (double)ResultRow["Pair12Margin"];
                WorstCaseSP.Value = (double)ResultRow["Pair12Value"];
                WorstCaseSP.Frequency = (double)ResultRow["Pair12Frequency"];
                WorstCaseSP.Limit = (double)ResultRow["Pair12Limit"];

                // The label comes from a literal, not from the row, so it always names the pair
                // whose columns were just read.
                WorstCaseSP.Pair = "12";

                // Strict less-than means a tie keeps the earlier pair. A NaN margin never wins,
                // and if Pair12Margin is NaN no later pair can replace it, because every
                // comparison with NaN is false. Example: margins 3.2, 1.5, 1.5 and 2.0 for 12, 36,
                // 45 and 78 go 12, then 36 at 1.5; 45 only ties and 78 is higher, so the result is
                // pair 36 with margin 1.5.
                if ((double)ResultRow["Pair36Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Pair36PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Pair36Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Pair36Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Pair36Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Pair36Limit"];

                    WorstCaseSP.Pair = "36";
                }

                // Compared against the current minimum, not against Pair12, so after this check
                // the result is the lowest of the three pairs seen so far.
                if ((double)ResultRow["Pair45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Pair45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Pair45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Pair45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Pair45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Pair45Limit"];

                    WorstCaseSP.Pair = "45";
                }

                // Last candidate. Afterwards WorstCaseSP holds the pair with the lowest margin,
                // even when all margins are negative: -0.4 beats 0.8. Its PassFail is that one
                // pair's own PassFailEnum value, not a combination of all four pairs' results.
                if ((double)ResultRow["Pair78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Pair78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Pair78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Pair78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Pair78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Pair78Limit"];

                    WorstCaseSP.Pair = "78";
                }
            }
            else
            {
                return null;
            }

            // Reached only with a non-null row; a new SinglePoint is built on every call, so a
            // caller can keep or change the result without affecting later calls.
            return WorstCaseSP;
        }

        /// <summary>
        /// Uses the same lowest-margin scan as the insertion loss finder, but over six pair
        /// combinations of the Primary... columns. They are checked in the order 12/36, 12/45,
        /// 12/78, 36/45, 36/78, 45/78, and the label is two pairs joined by a slash. Unlike the
        /// other finders, this one is public.
        /// </summary>
        public SinglePoint FindNEXTPrimaryWorstCase(ref DataRow ResultRow)
        {
            SinglePoint WorstCaseSP = new SinglePoint();

            if (ResultRow != null)
            {
                // Seeded from 12and36. The row must hold thirty Primary...and... columns (six
                // combinations times five values) of the expected types, or the casts throw.
                WorstCaseSP.PassFail = (int)ResultRow["Primary12and36PassFailEnum"];

                WorstCaseSP.Margin = (double)ResultRow["Primary12and36Margin"];
                WorstCaseSP.Value = (double)ResultRow["Primary12and36Value"];
                WorstCaseSP.Frequency = (double)ResultRow["Primary12and36Frequency"];
                WorstCaseSP.Limit = (double)ResultRow["Primary12and36Limit"];

                WorstCaseSP.Pair = "12/36";

                // Example: margins 4.0, 2.5, 2.5, 0.9, 3.0 and 0.9 in the order above move from
                // 12/36 to 12/45 at 2.5, stay there on the 12/78 tie, move to 36/45 at 0.9, and
                // end at 36/45, because 45/78 only ties.
                if ((double)ResultRow["Primary12and45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary12and45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary12and45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary12and45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary12and45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary12and45Limit"];

                    WorstCaseSP.Pair = "12/45";
                }

                if ((double)ResultRow["Primary12and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary12and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary12and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary12and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary12and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary12and78Limit"];

                    WorstCaseSP.Pair = "12/78";
                }

                if ((double)ResultRow["Primary36and45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary36and45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary36and45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary36and45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary36and45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary36and45Limit"];

                    WorstCaseSP.Pair = "36/45";
                }

                if ((double)ResultRow["Primary36and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary36and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary36and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary36and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary36and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary36and78Limit"];

                    WorstCaseSP.Pair = "36/78";
                }

                // Last combination; whichever survives is returned with PassFail read from that
                // combination's own PassFailEnum column.
                if ((double)ResultRow["Primary45and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary45and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary45and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary45and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary45and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary45and78Limit"];

                    WorstCaseSP.Pair = "45/78";
                }
            }
            else
            {
                // A null row gives a null result rather than an exception, so a caller sees a
                // missing row as a null SinglePoint.
                return null;
            }

            return WorstCaseSP;
        }

        /// <summary>
        /// Mirror of FindNEXTPrimaryWorstCase that reads the Secondary... columns instead. The six
        /// combinations, their order, the tie rule and the labels are identical, so a Primary
        /// result and a Secondary result can be compared by label.
        /// </summary>
        public SinglePoint FindNEXTSecondaryWorstCase(ref DataRow ResultRow)
        {
            SinglePoint WorstCaseSP = new SinglePoint();

            if (ResultRow != null)
            {
                // Column names differ from the primary version only by the Secondary prefix; a row
                // that lacks these columns makes the indexer throw ArgumentException here.
                WorstCaseSP.PassFail = (int)ResultRow["Secondary12and36PassFailEnum"];

                WorstCaseSP.Margin = (double)ResultRow["Secondary12and36Margin"];
                WorstCaseSP.Value = (double)ResultRow["Secondary12and36Value"];
                WorstCaseSP.Frequency = (double)ResultRow["Secondary12and36Frequency"];
                WorstCaseSP.Limit = (double)ResultRow["Secondary12and36Limit"];

                WorstCaseSP.Pair = "12/36";

                if ((double)ResultRow["Secondary12and45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Secondary12and45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Secondary12and45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Secondary12and45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Secondary12and45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Secondary12and45Limit"];

                    WorstCaseSP.Pair = "12/45";
                }

                if ((double)ResultRow["Secondary12and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Secondary12and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Secondary12and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Secondary12and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Secondary12and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Secondary12and78Limit"];

                    WorstCaseSP.Pair = "12/78";
                }

                if ((double)ResultRow["Secondary36and45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Secondary36and45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Secondary36and45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Secondary36and45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Secondary36and45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Secondary36and45Limit"];

                    WorstCaseSP.Pair = "36/45";
                }

                if ((double)ResultRow["Secondary36and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Secondary36and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Secondary36and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Secondary36and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Secondary36and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Secondary36and78Limit"];

                    WorstCaseSP.Pair = "36/78";
                }

                // A strictly lower margin is needed to take over, so when margins are equal the
                // earlier combination in the list is kept.
                if ((double)ResultRow["Secondary45and78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Secondary45and78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Secondary45and78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Secondary45and78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Secondary45and78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Secondary45and78Limit"];

                    WorstCaseSP.Pair = "45/78";
                }
            }
            else
            {
                return null;
            }

            return WorstCaseSP;
        }

        /// <summary>
        /// Uses the same four-pair scan as FindInsertionLossWorstCase, over the Primary12,
        /// Primary36, Primary45 and Primary78 columns, so the label is a single pair such as "45"
        /// rather than a combination.
        /// </summary>
        private SinglePoint FindPSNEXTPrimaryWorstCase(ref DataRow ResultRow)
        {
            SinglePoint WorstCaseSP = new SinglePoint();

            if (ResultRow != null)
            {
                // These single-pair names differ from the NEXT combination columns such as
                // Primary12and36, so the two finders read separate sets of columns even though
                // both start with Primary.
                WorstCaseSP.PassFail = (int)ResultRow["Primary12PassFailEnum"];

                WorstCaseSP.Margin = (double)ResultRow["Primary12Margin"];
                WorstCaseSP.Value = (double)ResultRow["Primary12Value"];
                WorstCaseSP.Frequency = (double)ResultRow["Primary12Frequency"];
                WorstCaseSP.Limit = (double)ResultRow["Primary12Limit"];

                WorstCaseSP.Pair = "12";

                if ((double)ResultRow["Primary36Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary36PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary36Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary36Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary36Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary36Limit"];

                    WorstCaseSP.Pair = "36";
                }

                if ((double)ResultRow["Primary45Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary45PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary45Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary45Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary45Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary45Limit"];

                    WorstCaseSP.Pair = "45";
                }

                // Example: margins -1.0, 0.5, -2.5 and -2.5 for 12, 36, 45 and 78 end at pair 45
                // with -2.5: a more negative margin counts as lower, and 78 only ties.
                if ((double)ResultRow["Primary78Margin"] < WorstCaseSP.Margin)
                {
                    WorstCaseSP.PassFail = (int)ResultRow["Primary78PassFailEnum"];

                    WorstCaseSP.Margin = (double)ResultRow["Primary78Margin"];
                    WorstCaseSP.Value = (double)ResultRow["Primary78Value"];
                    WorstCaseSP.Frequency = (double)ResultRow["Primary78Frequency"];
                    WorstCaseSP.Limit = (double)ResultRow["Primary78Limit"];

                    WorstCaseSP.Pair = "78";
                }
            }
            else
            {
                return null;
            }

            // Returned to the caller; this method updates no field of the report, SP included.
            return WorstCaseSP;
        }

        #endregion
    }
}
