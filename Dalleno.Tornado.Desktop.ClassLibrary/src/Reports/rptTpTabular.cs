/*
 * Holds the state of a report class derived from the ActiveReports ActiveReport3 class: string and
 * integer constants, fields for an error message and its source, an application manager, a result
 * index, a DataSet and a selected unit, and references to the report's sections and to the labels,
 * text boxes, lines and pictures placed in them. No method bodies appear in this declaration; each
 * member is a constant or a field, so nothing runs from it alone and every field starts at its
 * type's default value. Because the class is partial, the compiler merges these fields with any
 * other declaration of rptTpTabular in the same namespace and assembly, and all such parts share
 * this one set of state. A control field only holds a reference: which section a control prints
 * in, and where, comes from that section's Controls collection and the control's position, not
 * from the order of the fields.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

    public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// The leading space is part of the value, so a caption can take it directly with no
        /// separator of its own; for example "Margin" + MUnit gives "Margin (dB)". Adding another
        /// space before it would print a double space.
        /// </summary>
        private const string MUnit = " (dB)";
        /// <summary>
        /// Ends with a colon and a space so that a value can be appended straight after it;
        /// WORSTCASEMARGIN + "3.2" gives "Worst Case Margin: 3.2". Rounding of the number, or
        /// adding the MUnit suffix, has to be applied to the appended value separately.
        /// </summary>
        private const string WORSTCASEMARGIN = "Worst Case Margin: ";
        /// <summary>
        /// The nine POINT constants rise from 0 to 80 in steps of exactly 10, so POINT_n equals (n
        /// - 1) * 10; for example, POINT_5_To_5 is (5 - 1) * 10 = 40. If one value is changed, the
        /// others no longer follow that rule, so any code that steps from one constant to the next
        /// by adding 10 must be checked.
        /// </summary>
        private const int POINT_1_To_1 = 0;
        private const int POINT_2_To_2 = 10;
        private const int POINT_3_To_3 = 20;
        private const int POINT_4_To_4 = 30;
        private const int POINT_5_To_5 = 40;
        private const int POINT_6_To_6 = 50;
        private const int POINT_7_To_7 = 60;
        private const int POINT_8_To_8 = 70;
        /// <summary>
        /// The largest value in the series. The constants cover 0 through 80 inclusive, and none is
        /// defined for 90.
        /// </summary>
        private const int POINT_9_To_9 = 80;
        /// <summary>
        /// Starts as null rather than as an empty string, so calling a member such as Length on it
        /// throws NullReferenceException until a value is assigned; string.IsNullOrEmpty tests both
        /// states in one call.
        /// </summary>
        private string _LastErrorMessage;
        /// <summary>
        /// Pairs with _LastErrorMessage. Each field keeps only the most recently assigned value, so
        /// a new error replaces the earlier one. The two stay consistent only if they are assigned
        /// together.
        /// </summary>
        private string _LastErrorMessageSource;
        /// <summary>
        /// Typed as the IApplicationManager interface, so any implementation of it can be assigned.
        /// It is null until set, and calling a member through it before then throws
        /// NullReferenceException.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Starts at 0, the first position of a zero-based list, so reading it before it is set
        /// gives the first entry and does not signal that none was chosen. Against a list with no
        /// entries, even index 0 is out of range.
        /// </summary>
        private int ResultListIndex;
        /// <summary>
        /// Holds a reference to a System.Data.DataSet, which may contain several DataTables and the
        /// relations between them, and starts as null. Assigning a DataSet stores the reference,
        /// not a copy, so changes made through another reference to the same object show up here.
        /// </summary>
        private System.Data.DataSet _CertResultDataSet;
        /// <summary>
        /// An enum field defaults to the value whose underlying number is 0, even when no named
        /// member of UnitEnum has that number. A switch on it therefore needs a default branch to
        /// cover a unit that was never set.
        /// </summary>
        private UnitEnum _UnitSelected;
        /// <summary>
        /// ActiveReports prints the page header section at the top of every page, so a control
        /// placed in it repeats on each page.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// Renaming any of these control fields means changing every reference to it in all parts
        /// of this partial class. The numbers in the names do not order the controls on the page.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Line Line1;
        /// <summary>
        /// A Picture control displays the image assigned to its Image property; the field only
        /// refers to the control and holds no image itself.
        /// </summary>
        private DataDynamics.ActiveReports.Picture CompanyLogoImage;
        private DataDynamics.ActiveReports.Picture PassFailImage;
        private DataDynamics.ActiveReports.Label Label250;
        private DataDynamics.ActiveReports.Label Label251;
        private DataDynamics.ActiveReports.Label Label252;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Label Label255;
        private DataDynamics.ActiveReports.Label Label257;
        private DataDynamics.ActiveReports.Label Label260;
        private DataDynamics.ActiveReports.Label Label266;
        private DataDynamics.ActiveReports.Label Label267;
        /// <summary>
        /// Unlike the Label controls, an ActiveReports TextBox can take its value from a data field
        /// named in its DataField property, or it can have Text assigned in code.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBox121;
        private DataDynamics.ActiveReports.TextBox TextBox126;
        private DataDynamics.ActiveReports.TextBox TextBox129;
        private DataDynamics.ActiveReports.TextBox TextBox130;
        private DataDynamics.ActiveReports.TextBox TextBox131;
        private DataDynamics.ActiveReports.TextBox TextBox133;
        private DataDynamics.ActiveReports.TextBox TextBox136;
        private DataDynamics.ActiveReports.TextBox TextBox137;
        private DataDynamics.ActiveReports.TextBox TextBox138;
        private DataDynamics.ActiveReports.Label Label262;
        private DataDynamics.ActiveReports.TextBox TextBox134;
        private DataDynamics.ActiveReports.TextBox TextBox123;
        private DataDynamics.ActiveReports.TextBox TextBox127;
        /// <summary>
        /// A Label shows whatever is assigned to its Text property at the time its section is
        /// formatted. A value assigned after that point does not change output already produced for
        /// that section.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPassFail;
        /// <summary>
        /// ActiveReports prints the Detail section once for each record the report processes, so a
        /// control placed in it repeats per record, unlike the page header and footer controls.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label Label270;
        private DataDynamics.ActiveReports.Label Label272;
        private DataDynamics.ActiveReports.Label Label273;
        private DataDynamics.ActiveReports.Label Label274;
        private DataDynamics.ActiveReports.Label Label275;
        private DataDynamics.ActiveReports.Label Label276;
        private DataDynamics.ActiveReports.Label Label277;
        private DataDynamics.ActiveReports.Label Label278;
        private DataDynamics.ActiveReports.Label Label279;
        private DataDynamics.ActiveReports.Label Label280;
        private DataDynamics.ActiveReports.Label Label281;
        private DataDynamics.ActiveReports.Label Label282;
        private DataDynamics.ActiveReports.Label Label283;
        private DataDynamics.ActiveReports.Label Label284;
        private DataDynamics.ActiveReports.Label Label285;
        private DataDynamics.ActiveReports.Label Label286;
        private DataDynamics.ActiveReports.Label Label287;
        private DataDynamics.ActiveReports.Label Label288;
        private DataDynamics.ActiveReports.Label Label289;
        private DataDynamics.ActiveReports.Label Label290;
        private DataDynamics.ActiveReports.Label Label291;
        private DataDynamics.ActiveReports.Label Label292;
        private DataDynamics.ActiveReports.Label Label293;
        private DataDynamics.ActiveReports.Label Label294;
        private DataDynamics.ActiveReports.Label Label295;
        private DataDynamics.ActiveReports.Label Label296;
        /// <summary>
        /// A Line control draws a straight segment between its X1,Y1 and X2,Y2 coordinates and
        /// carries no data or text.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Label Label297;
        private DataDynamics.ActiveReports.Label Label298;
        private DataDynamics.ActiveReports.Label Label299;
        private DataDynamics.ActiveReports.Label Label300;
        private DataDynamics.ActiveReports.Label Label301;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Label Label302;
        private DataDynamics.ActiveReports.Label Label303;
        private DataDynamics.ActiveReports.Label Label304;
        private DataDynamics.ActiveReports.Label Label305;
        private DataDynamics.ActiveReports.Label Label306;
        private DataDynamics.ActiveReports.Label Label307;
        private DataDynamics.ActiveReports.Label Label308;
        private DataDynamics.ActiveReports.Label Label309;
        private DataDynamics.ActiveReports.Label Label310;
        private DataDynamics.ActiveReports.Label Label311;
        private DataDynamics.ActiveReports.Label Label312;
        private DataDynamics.ActiveReports.Label Label313;
        private DataDynamics.ActiveReports.Label Label314;
        private DataDynamics.ActiveReports.Label Label315;
        private DataDynamics.ActiveReports.Label Label316;
        private DataDynamics.ActiveReports.Label Label317;
        private DataDynamics.ActiveReports.Label Label318;
        private DataDynamics.ActiveReports.Label Label319;
        private DataDynamics.ActiveReports.Label Label320;
        private DataDynamics.ActiveReports.Label Label321;
        private DataDynamics.ActiveReports.Label Label322;
        private DataDynamics.ActiveReports.Label Label323;
        private DataDynamics.ActiveReports.Label Label324;
        private DataDynamics.ActiveReports.Label Label325;
        private DataDynamics.ActiveReports.Label Label326;
        private DataDynamics.ActiveReports.Label Label327;
        private DataDynamics.ActiveReports.Label Label328;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Label Label330;
        private DataDynamics.ActiveReports.Label Label331;
        private DataDynamics.ActiveReports.Label Label332;
        private DataDynamics.ActiveReports.Label Label333;
        private DataDynamics.ActiveReports.Label Label335;
        private DataDynamics.ActiveReports.Label Label336;
        private DataDynamics.ActiveReports.Label Label337;
        private DataDynamics.ActiveReports.Label Label338;
        private DataDynamics.ActiveReports.Label Label340;
        private DataDynamics.ActiveReports.Label Label341;
        private DataDynamics.ActiveReports.Label Label342;
        private DataDynamics.ActiveReports.Label Label343;
        private DataDynamics.ActiveReports.Label Label345;
        private DataDynamics.ActiveReports.Label Label346;
        private DataDynamics.ActiveReports.Label Label347;
        private DataDynamics.ActiveReports.Label Label348;
        private DataDynamics.ActiveReports.Label Label350;
        private DataDynamics.ActiveReports.Label Label351;
        private DataDynamics.ActiveReports.Label Label352;
        private DataDynamics.ActiveReports.Label Label353;
        /// <summary>
        /// Like the other Line fields, this one is only a reference; its length and position come
        /// from its coordinates in its section.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Label Label354;
        private DataDynamics.ActiveReports.Label Label355;
        private DataDynamics.ActiveReports.Line Line18;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Label Label356;
        private DataDynamics.ActiveReports.Label Label357;
        private DataDynamics.ActiveReports.Label Label358;
        private DataDynamics.ActiveReports.Label Label359;
        private DataDynamics.ActiveReports.Label Label360;
        private DataDynamics.ActiveReports.Label Label361;
        private DataDynamics.ActiveReports.Label Label362;
        private DataDynamics.ActiveReports.Label Label363;
        private DataDynamics.ActiveReports.Label Label364;
        private DataDynamics.ActiveReports.Label Label365;
        private DataDynamics.ActiveReports.Label Label366;
        private DataDynamics.ActiveReports.Label Label367;
        private DataDynamics.ActiveReports.Label Label368;
        private DataDynamics.ActiveReports.Label Label369;
        private DataDynamics.ActiveReports.Label Label370;
        private DataDynamics.ActiveReports.Label Label371;
        private DataDynamics.ActiveReports.Label Label372;
        private DataDynamics.ActiveReports.Label Label373;
        private DataDynamics.ActiveReports.Label Label374;
        private DataDynamics.ActiveReports.Label Label375;
        private DataDynamics.ActiveReports.Label Label376;
        private DataDynamics.ActiveReports.Label Label377;
        private DataDynamics.ActiveReports.Label Label378;
        private DataDynamics.ActiveReports.Label Label379;
        private DataDynamics.ActiveReports.Label Label380;
        private DataDynamics.ActiveReports.Label Label381;
        private DataDynamics.ActiveReports.Label Label382;
        private DataDynamics.ActiveReports.Label Label384;
        private DataDynamics.ActiveReports.Label Label385;
        private DataDynamics.ActiveReports.Label Label386;
        private DataDynamics.ActiveReports.Label Label387;
        private DataDynamics.ActiveReports.Label Label389;
        private DataDynamics.ActiveReports.Label Label390;
        private DataDynamics.ActiveReports.Label Label391;
        private DataDynamics.ActiveReports.Label Label392;
        private DataDynamics.ActiveReports.Label Label394;
        private DataDynamics.ActiveReports.Label Label395;
        private DataDynamics.ActiveReports.Label Label396;
        private DataDynamics.ActiveReports.Label Label397;
        private DataDynamics.ActiveReports.Label Label399;
        private DataDynamics.ActiveReports.Label Label400;
        private DataDynamics.ActiveReports.Label Label401;
        private DataDynamics.ActiveReports.Label Label402;
        private DataDynamics.ActiveReports.Label Label404;
        private DataDynamics.ActiveReports.Label Label405;
        private DataDynamics.ActiveReports.Label Label406;
        private DataDynamics.ActiveReports.Label Label407;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Label Label408;
        private DataDynamics.ActiveReports.Label Label409;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Label Label410;
        private DataDynamics.ActiveReports.Label Label411;
        private DataDynamics.ActiveReports.Label Label412;
        private DataDynamics.ActiveReports.Label Label413;
        private DataDynamics.ActiveReports.Label Label414;
        private DataDynamics.ActiveReports.Label Label416;
        private DataDynamics.ActiveReports.Label Label417;
        private DataDynamics.ActiveReports.Label Label418;
        private DataDynamics.ActiveReports.Label Label419;
        private DataDynamics.ActiveReports.Label Label420;
        private DataDynamics.ActiveReports.Label Label421;
        private DataDynamics.ActiveReports.Label Label422;
        private DataDynamics.ActiveReports.Label Label423;
        private DataDynamics.ActiveReports.Label Label424;
        private DataDynamics.ActiveReports.Label Label426;
        private DataDynamics.ActiveReports.Label Label427;
        private DataDynamics.ActiveReports.Label Label428;
        private DataDynamics.ActiveReports.Label Label429;
        private DataDynamics.ActiveReports.Label Label430;
        private DataDynamics.ActiveReports.Label Label431;
        private DataDynamics.ActiveReports.Label Label432;
        private DataDynamics.ActiveReports.Label Label433;
        private DataDynamics.ActiveReports.Label Label434;
        private DataDynamics.ActiveReports.Label Label435;
        private DataDynamics.ActiveReports.Label Label436;
        private DataDynamics.ActiveReports.Label Label437;
        private DataDynamics.ActiveReports.Label Label438;
        private DataDynamics.ActiveReports.Label Label439;
        private DataDynamics.ActiveReports.Label Label440;
        private DataDynamics.ActiveReports.Label Label441;
        private DataDynamics.ActiveReports.Label Label442;
        private DataDynamics.ActiveReports.Label Label443;
        private DataDynamics.ActiveReports.Label Label444;
        private DataDynamics.ActiveReports.Label Label445;
        private DataDynamics.ActiveReports.Label Label446;
        private DataDynamics.ActiveReports.Label Label447;
        private DataDynamics.ActiveReports.Label Label448;
        private DataDynamics.ActiveReports.Label Label449;
        private DataDynamics.ActiveReports.Label Label450;
        private DataDynamics.ActiveReports.Label Label451;
        private DataDynamics.ActiveReports.Label Label452;
        private DataDynamics.ActiveReports.Label Label453;
        private DataDynamics.ActiveReports.Label Label454;
        private DataDynamics.ActiveReports.Label Label455;
        private DataDynamics.ActiveReports.Label Label456;
        private DataDynamics.ActiveReports.Label Label458;
        private DataDynamics.ActiveReports.Label Label459;
        private DataDynamics.ActiveReports.Label Label460;
        private DataDynamics.ActiveReports.Label Label461;
        private DataDynamics.ActiveReports.Label Label463;
        private DataDynamics.ActiveReports.Label Label464;
        private DataDynamics.ActiveReports.Label Label465;
        private DataDynamics.ActiveReports.Label Label466;
        private DataDynamics.ActiveReports.Label Label468;
        private DataDynamics.ActiveReports.Label Label469;
        private DataDynamics.ActiveReports.Label Label470;
        private DataDynamics.ActiveReports.Label Label471;
        private DataDynamics.ActiveReports.Label Label473;
        private DataDynamics.ActiveReports.Label Label474;
        private DataDynamics.ActiveReports.Label Label475;
        private DataDynamics.ActiveReports.Label Label476;
        private DataDynamics.ActiveReports.Label Label478;
        private DataDynamics.ActiveReports.Label Label479;
        private DataDynamics.ActiveReports.Label Label480;
        private DataDynamics.ActiveReports.Label Label481;
        /// <summary>
        /// A control with a zero-length segment or a Visible setting of false still exists on the
        /// section but draws nothing.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Label Label482;
        private DataDynamics.ActiveReports.Label Label483;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Label Label484;
        private DataDynamics.ActiveReports.Label Label485;
        private DataDynamics.ActiveReports.Label Label486;
        private DataDynamics.ActiveReports.Label Label487;
        private DataDynamics.ActiveReports.Label Label488;
        private DataDynamics.ActiveReports.Label Label490;
        private DataDynamics.ActiveReports.Label Label491;
        private DataDynamics.ActiveReports.Label Label492;
        private DataDynamics.ActiveReports.Label Label493;
        private DataDynamics.ActiveReports.Label Label494;
        private DataDynamics.ActiveReports.Label Label495;
        private DataDynamics.ActiveReports.Label Label496;
        private DataDynamics.ActiveReports.Label Label497;
        private DataDynamics.ActiveReports.Label Label498;
        private DataDynamics.ActiveReports.Label Label500;
        private DataDynamics.ActiveReports.Label Label501;
        private DataDynamics.ActiveReports.Label Label502;
        private DataDynamics.ActiveReports.Label Label503;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.Label Label504;
        private DataDynamics.ActiveReports.Label Label505;
        private DataDynamics.ActiveReports.Label Label506;
        private DataDynamics.ActiveReports.Label Label507;
        private DataDynamics.ActiveReports.Label Label508;
        private DataDynamics.ActiveReports.Label Label509;
        private DataDynamics.ActiveReports.Label Label510;
        private DataDynamics.ActiveReports.Label Label511;
        private DataDynamics.ActiveReports.Label Label512;
        private DataDynamics.ActiveReports.Label Label513;
        private DataDynamics.ActiveReports.Label Label514;
        private DataDynamics.ActiveReports.Label Label515;
        private DataDynamics.ActiveReports.Label Label516;
        private DataDynamics.ActiveReports.Label Label517;
        private DataDynamics.ActiveReports.Label Label518;
        private DataDynamics.ActiveReports.Label Label519;
        private DataDynamics.ActiveReports.Label Label520;
        private DataDynamics.ActiveReports.Label Label521;
        private DataDynamics.ActiveReports.Label Label522;
        private DataDynamics.ActiveReports.Label Label523;
        private DataDynamics.ActiveReports.Label Label524;
        private DataDynamics.ActiveReports.Label Label525;
        private DataDynamics.ActiveReports.Label Label526;
        private DataDynamics.ActiveReports.Label Label527;
        private DataDynamics.ActiveReports.Label Label528;
        private DataDynamics.ActiveReports.Label Label529;
        private DataDynamics.ActiveReports.Label Label530;
        private DataDynamics.ActiveReports.Label Label532;
        private DataDynamics.ActiveReports.Label Label533;
        private DataDynamics.ActiveReports.Label Label534;
        private DataDynamics.ActiveReports.Label Label535;
        private DataDynamics.ActiveReports.Label Label537;
        private DataDynamics.ActiveReports.Label Label538;
        private DataDynamics.ActiveReports.Label Label539;
        private DataDynamics.ActiveReports.Label Label540;
        private DataDynamics.ActiveReports.Label Label542;
        private DataDynamics.ActiveReports.Label Label543;
        private DataDynamics.ActiveReports.Label Label544;
        private DataDynamics.ActiveReports.Label Label545;
        private DataDynamics.ActiveReports.Label Label547;
        private DataDynamics.ActiveReports.Label Label548;
        private DataDynamics.ActiveReports.Label Label549;
        private DataDynamics.ActiveReports.Label Label550;
        private DataDynamics.ActiveReports.Label Label552;
        private DataDynamics.ActiveReports.Label Label553;
        private DataDynamics.ActiveReports.Label Label554;
        private DataDynamics.ActiveReports.Label Label555;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Label Label556;
        private DataDynamics.ActiveReports.Label Label557;
        private DataDynamics.ActiveReports.Label Label578;
        private DataDynamics.ActiveReports.Label Label579;
        private DataDynamics.ActiveReports.Label Label580;
        private DataDynamics.ActiveReports.Label Label581;
        private DataDynamics.ActiveReports.Label Label582;
        private DataDynamics.ActiveReports.Label Label583;
        private DataDynamics.ActiveReports.Label Label584;
        private DataDynamics.ActiveReports.Label Label585;
        private DataDynamics.ActiveReports.Label Label586;
        private DataDynamics.ActiveReports.Label Label587;
        private DataDynamics.ActiveReports.Label Label588;
        private DataDynamics.ActiveReports.Label Label589;
        private DataDynamics.ActiveReports.Label Label590;
        private DataDynamics.ActiveReports.Label Label591;
        private DataDynamics.ActiveReports.Label Label592;
        private DataDynamics.ActiveReports.Label Label593;
        private DataDynamics.ActiveReports.Label Label594;
        private DataDynamics.ActiveReports.Label Label595;
        private DataDynamics.ActiveReports.Label Label596;
        private DataDynamics.ActiveReports.Label Label597;
        private DataDynamics.ActiveReports.Label Label598;
        private DataDynamics.ActiveReports.Label Label599;
        private DataDynamics.ActiveReports.Label Label600;
        private DataDynamics.ActiveReports.Label Label601;
        private DataDynamics.ActiveReports.Label Label602;
        private DataDynamics.ActiveReports.Label Label603;
        private DataDynamics.ActiveReports.Label Label604;
        private DataDynamics.ActiveReports.Label Label606;
        private DataDynamics.ActiveReports.Label Label607;
        private DataDynamics.ActiveReports.Label Label608;
        private DataDynamics.ActiveReports.Label Label609;
        private DataDynamics.ActiveReports.Label Label611;
        private DataDynamics.ActiveReports.Label Label612;
        private DataDynamics.ActiveReports.Label Label613;
        private DataDynamics.ActiveReports.Label Label614;
        private DataDynamics.ActiveReports.Label Label616;
        private DataDynamics.ActiveReports.Label Label617;
        private DataDynamics.ActiveReports.Label Label618;
        private DataDynamics.ActiveReports.Label Label619;
        private DataDynamics.ActiveReports.Label Label621;
        private DataDynamics.ActiveReports.Label Label622;
        private DataDynamics.ActiveReports.Label Label623;
        private DataDynamics.ActiveReports.Label Label624;
        private DataDynamics.ActiveReports.Label Label626;
        private DataDynamics.ActiveReports.Label Label627;
        private DataDynamics.ActiveReports.Label Label628;
        private DataDynamics.ActiveReports.Label Label629;
        private DataDynamics.ActiveReports.Line Line30;
        private DataDynamics.ActiveReports.Label Label630;
        private DataDynamics.ActiveReports.Label Label631;
        private DataDynamics.ActiveReports.Line Line32;
        private DataDynamics.ActiveReports.Label Label632;
        private DataDynamics.ActiveReports.Label Label633;
        private DataDynamics.ActiveReports.Label Label634;
        private DataDynamics.ActiveReports.Label Label635;
        private DataDynamics.ActiveReports.Label Label636;
        private DataDynamics.ActiveReports.Label Label637;
        private DataDynamics.ActiveReports.Label Label638;
        private DataDynamics.ActiveReports.Label Label639;
        private DataDynamics.ActiveReports.Label Label640;
        private DataDynamics.ActiveReports.Label Label641;
        private DataDynamics.ActiveReports.Label Label642;
        private DataDynamics.ActiveReports.Label Label643;
        private DataDynamics.ActiveReports.Label Label644;
        private DataDynamics.ActiveReports.Label Label645;
        private DataDynamics.ActiveReports.Label Label646;
        private DataDynamics.ActiveReports.Label Label647;
        private DataDynamics.ActiveReports.Label Label648;
        private DataDynamics.ActiveReports.Label Label649;
        private DataDynamics.ActiveReports.Label Label650;
        private DataDynamics.ActiveReports.Label Label651;
        private DataDynamics.ActiveReports.Label Label652;
        private DataDynamics.ActiveReports.Label Label653;
        private DataDynamics.ActiveReports.Label Label654;
        private DataDynamics.ActiveReports.Label Label655;
        private DataDynamics.ActiveReports.Label Label656;
        private DataDynamics.ActiveReports.Label Label657;
        private DataDynamics.ActiveReports.Label Label658;
        private DataDynamics.ActiveReports.Label Label660;
        private DataDynamics.ActiveReports.Label Label661;
        private DataDynamics.ActiveReports.Label Label662;
        private DataDynamics.ActiveReports.Label Label663;
        private DataDynamics.ActiveReports.Label Label665;
        private DataDynamics.ActiveReports.Label Label666;
        private DataDynamics.ActiveReports.Label Label667;
        private DataDynamics.ActiveReports.Label Label668;
        private DataDynamics.ActiveReports.Label Label670;
        private DataDynamics.ActiveReports.Label Label671;
        private DataDynamics.ActiveReports.Label Label672;
        private DataDynamics.ActiveReports.Label Label673;
        private DataDynamics.ActiveReports.Label Label675;
        private DataDynamics.ActiveReports.Label Label676;
        private DataDynamics.ActiveReports.Label Label677;
        private DataDynamics.ActiveReports.Label Label678;
        private DataDynamics.ActiveReports.Label Label680;
        private DataDynamics.ActiveReports.Label Label681;
        private DataDynamics.ActiveReports.Label Label682;
        private DataDynamics.ActiveReports.Label Label683;
        private DataDynamics.ActiveReports.Line Line33;
        private DataDynamics.ActiveReports.Label Label684;
        private DataDynamics.ActiveReports.Label Label685;
        private DataDynamics.ActiveReports.Line Line34;
        private DataDynamics.ActiveReports.Label Label686;
        private DataDynamics.ActiveReports.Label Label687;
        private DataDynamics.ActiveReports.Label Label688;
        private DataDynamics.ActiveReports.Label Label689;
        private DataDynamics.ActiveReports.Label Label690;
        private DataDynamics.ActiveReports.Label Label692;
        private DataDynamics.ActiveReports.Label Label693;
        private DataDynamics.ActiveReports.Label Label694;
        private DataDynamics.ActiveReports.Label Label695;
        private DataDynamics.ActiveReports.Label Label696;
        private DataDynamics.ActiveReports.Label Label697;
        private DataDynamics.ActiveReports.Label Label698;
        private DataDynamics.ActiveReports.Label Label699;
        private DataDynamics.ActiveReports.Label Label700;
        private DataDynamics.ActiveReports.Label Label702;
        private DataDynamics.ActiveReports.Label Label703;
        private DataDynamics.ActiveReports.Label Label704;
        private DataDynamics.ActiveReports.Label Label705;
        private DataDynamics.ActiveReports.Label Label706;
        private DataDynamics.ActiveReports.Label Label707;
        private DataDynamics.ActiveReports.Label Label708;
        private DataDynamics.ActiveReports.Label Label709;
        private DataDynamics.ActiveReports.Label Label710;
        private DataDynamics.ActiveReports.Label Label711;
        private DataDynamics.ActiveReports.Label Label712;
        private DataDynamics.ActiveReports.Label Label713;
        private DataDynamics.ActiveReports.Label Label714;
        private DataDynamics.ActiveReports.Label Label715;
        private DataDynamics.ActiveReports.Label Label716;
        private DataDynamics.ActiveReports.Label Label717;
        private DataDynamics.ActiveReports.Label Label718;
        private DataDynamics.ActiveReports.Label Label719;
        private DataDynamics.ActiveReports.Label Label720;
        private DataDynamics.ActiveReports.Label Label721;
        private DataDynamics.ActiveReports.Label Label722;
        private DataDynamics.ActiveReports.Label Label723;
        private DataDynamics.ActiveReports.Label Label724;
        private DataDynamics.ActiveReports.Label Label725;
        private DataDynamics.ActiveReports.Label Label727;
        private DataDynamics.ActiveReports.Label Label728;
        private DataDynamics.ActiveReports.Label Label729;
        private DataDynamics.ActiveReports.Label Label730;
        private DataDynamics.ActiveReports.Label Label732;
        private DataDynamics.ActiveReports.Label Label733;
        private DataDynamics.ActiveReports.Label Label734;
        private DataDynamics.ActiveReports.Label Label735;
        private DataDynamics.ActiveReports.Label Label737;
        private DataDynamics.ActiveReports.Label Label738;
        private DataDynamics.ActiveReports.Label Label739;
        private DataDynamics.ActiveReports.Label Label740;
        private DataDynamics.ActiveReports.Label Label742;
        private DataDynamics.ActiveReports.Label Label743;
        private DataDynamics.ActiveReports.Label Label744;
        private DataDynamics.ActiveReports.Label Label745;
        private DataDynamics.ActiveReports.Label Label746;
        private DataDynamics.ActiveReports.Label Label747;
        private DataDynamics.ActiveReports.Label Label748;
        private DataDynamics.ActiveReports.Label Label749;
        private DataDynamics.ActiveReports.Label Label750;
        private DataDynamics.ActiveReports.Label Label752;
        private DataDynamics.ActiveReports.Label Label753;
        private DataDynamics.ActiveReports.Label Label754;
        private DataDynamics.ActiveReports.Label Label755;
        private DataDynamics.ActiveReports.Label Label756;
        private DataDynamics.ActiveReports.Label Label757;
        private DataDynamics.ActiveReports.Label Label758;
        private DataDynamics.ActiveReports.Label Label759;
        private DataDynamics.ActiveReports.Label Label760;
        private DataDynamics.ActiveReports.Label Label762;
        private DataDynamics.ActiveReports.Label Label763;
        private DataDynamics.ActiveReports.Label Label764;
        private DataDynamics.ActiveReports.Label Label765;
        private DataDynamics.ActiveReports.Label Label766;
        private DataDynamics.ActiveReports.Label Label767;
        private DataDynamics.ActiveReports.Label Label768;
        private DataDynamics.ActiveReports.Label Label769;
        private DataDynamics.ActiveReports.Label Label770;
        private DataDynamics.ActiveReports.Label Label771;
        private DataDynamics.ActiveReports.Label Label772;
        private DataDynamics.ActiveReports.Label Label773;
        private DataDynamics.ActiveReports.Label Label774;
        private DataDynamics.ActiveReports.Label Label775;
        private DataDynamics.ActiveReports.Label Label776;
        private DataDynamics.ActiveReports.Label Label777;
        private DataDynamics.ActiveReports.Label Label778;
        private DataDynamics.ActiveReports.Label Label779;
        private DataDynamics.ActiveReports.Label Label780;
        private DataDynamics.ActiveReports.Label Label781;
        private DataDynamics.ActiveReports.Label Label782;
        private DataDynamics.ActiveReports.Label Label783;
        private DataDynamics.ActiveReports.Label Label784;
        private DataDynamics.ActiveReports.Label Label785;
        private DataDynamics.ActiveReports.Label Label786;
        private DataDynamics.ActiveReports.Label Label787;
        private DataDynamics.ActiveReports.Label Label788;
        private DataDynamics.ActiveReports.Label Label789;
        private DataDynamics.ActiveReports.Label Label790;
        private DataDynamics.ActiveReports.Label Label791;
        private DataDynamics.ActiveReports.Label Label792;
        private DataDynamics.ActiveReports.Label Label794;
        private DataDynamics.ActiveReports.Label Label795;
        private DataDynamics.ActiveReports.Label Label796;
        private DataDynamics.ActiveReports.Label Label797;
        private DataDynamics.ActiveReports.Label Label799;
        private DataDynamics.ActiveReports.Label Label800;
        private DataDynamics.ActiveReports.Label Label801;
        private DataDynamics.ActiveReports.Label Label802;
        private DataDynamics.ActiveReports.Label Label804;
        private DataDynamics.ActiveReports.Label Label805;
        private DataDynamics.ActiveReports.Label Label806;
        private DataDynamics.ActiveReports.Label Label807;
        private DataDynamics.ActiveReports.Label Label809;
        private DataDynamics.ActiveReports.Label Label810;
        private DataDynamics.ActiveReports.Label Label811;
        private DataDynamics.ActiveReports.Label Label812;
        private DataDynamics.ActiveReports.Label Label814;
        private DataDynamics.ActiveReports.Label Label815;
        private DataDynamics.ActiveReports.Label Label816;
        private DataDynamics.ActiveReports.Label Label817;
        private DataDynamics.ActiveReports.Line Line35;
        private DataDynamics.ActiveReports.Label Label818;
        private DataDynamics.ActiveReports.Label Label819;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.Line Line37;
        private DataDynamics.ActiveReports.Label Label820;
        private DataDynamics.ActiveReports.Label Label849;
        private DataDynamics.ActiveReports.Label Label850;
        private DataDynamics.ActiveReports.Line Line40;
        private DataDynamics.ActiveReports.Label Label872;
        private DataDynamics.ActiveReports.Label Label873;
        private DataDynamics.ActiveReports.Label Label874;
        private DataDynamics.ActiveReports.Label Label875;
        private DataDynamics.ActiveReports.Label Label876;
        private DataDynamics.ActiveReports.Label Label878;
        private DataDynamics.ActiveReports.Label Label879;
        private DataDynamics.ActiveReports.Label Label880;
        /// <summary>
        /// Unlike most Label fields, this one has a descriptive name, but it is still a plain Label
        /// whose printed text is only what its Text property holds.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblLength;
        private DataDynamics.ActiveReports.Label Label882;
        private DataDynamics.ActiveReports.Label Label883;
        private DataDynamics.ActiveReports.Label Label885;
        private DataDynamics.ActiveReports.Label Label886;
        private DataDynamics.ActiveReports.Label Label887;
        private DataDynamics.ActiveReports.Label Label888;
        private DataDynamics.ActiveReports.Label Label889;
        private DataDynamics.ActiveReports.Label Label890;
        private DataDynamics.ActiveReports.Label Label892;
        private DataDynamics.ActiveReports.Label Label893;
        private DataDynamics.ActiveReports.Label Label894;
        private DataDynamics.ActiveReports.Label Label895;
        private DataDynamics.ActiveReports.Label Label896;
        private DataDynamics.ActiveReports.Label Label897;
        private DataDynamics.ActiveReports.Label Label899;
        private DataDynamics.ActiveReports.Label Label900;
        private DataDynamics.ActiveReports.Label Label901;
        private DataDynamics.ActiveReports.Label Label902;
        private DataDynamics.ActiveReports.Line Line41;
        private DataDynamics.ActiveReports.Label Label903;
        private DataDynamics.ActiveReports.Line Line42;
        private DataDynamics.ActiveReports.Line Line43;
        private DataDynamics.ActiveReports.Line Line44;
        private DataDynamics.ActiveReports.Label Label906;
        private DataDynamics.ActiveReports.Line Line45;
        private DataDynamics.ActiveReports.Line Line46;
        /// <summary>
        /// A PageBreak control makes ActiveReports start a new page at its position within its
        /// section, so controls below it in that section print on the following page. Moving it
        /// changes which controls land on which page.
        /// </summary>
        private DataDynamics.ActiveReports.PageBreak PageBreak;
        /// <summary>
        /// ActiveReports prints the page footer section at the bottom of every page, after the
        /// detail rows that fit on that page.
        /// </summary>
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label Label6;
        /// <summary>
        /// Another Picture control; what it shows depends entirely on the image assigned to it,
        /// just as with CompanyLogoImage and PassFailImage.
        /// </summary>
        private DataDynamics.ActiveReports.Picture Picture3;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label907;
        /// <summary>
        /// The lower-case name breaks the pattern of the other fields, but it is a TextBox like
        /// TextBox121 and behaves the same way.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Label label5;
        /// <summary>
        /// Like every control field here, PageNumber is private, so code outside rptTpTabular
        /// cannot reach it directly and must go through members of this class. Its name alone does
        /// not make it show a page number; it shows only the value given to it through Text or its
        /// data settings.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox PageNumber;
    }
}
