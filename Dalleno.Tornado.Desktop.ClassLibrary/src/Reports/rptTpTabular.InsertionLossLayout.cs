/*
 * Builds the report's Detail section layout, including an insertion-loss table whose pair rows
 * bind value, margin, limit and frequency fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Columns sit 0.375 apart (3.888889, 4.263889, 4.638889…), and rows advance by 0.125 from
		/// 0.6875.
		/// </summary>
		private void InitializeComponentPart2()
		{
			((System.ComponentModel.ISupportInitialize)(this.Label640)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label641)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label642)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label643)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label644)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label645)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label646)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label647)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label648)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label649)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label650)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label651)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label652)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label653)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label654)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label655)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label656)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label657)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label658)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label660)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label661)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label662)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label663)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label665)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label666)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label667)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label668)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label670)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label671)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label672)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label673)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label675)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label676)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label677)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label678)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label680)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label681)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label682)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label683)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label684)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label685)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label686)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label687)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label688)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label689)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label690)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label692)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label693)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label694)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label695)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label696)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label697)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label698)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label699)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label700)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label702)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label703)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label704)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label705)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label706)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label707)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label708)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label709)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label710)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label711)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label712)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label713)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label714)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label715)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label716)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label717)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label718)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label719)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label720)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label721)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label722)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label723)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label724)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label725)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label727)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label728)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label729)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label730)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label732)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label733)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label734)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label735)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label737)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label738)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label739)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label740)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label742)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label743)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label744)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label745)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label746)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label747)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label748)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label749)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label750)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label752)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label753)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label754)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label755)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label756)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label757)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label758)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label759)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label760)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label762)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label763)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label764)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label765)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label766)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label767)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label768)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label769)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label770)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label771)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label772)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label773)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label774)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label775)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label776)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label777)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label778)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label779)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label780)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label781)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label782)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label783)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label784)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label785)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label786)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label787)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label788)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label789)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label790)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label791)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label792)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label794)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label795)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label796)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label797)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label799)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label800)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label801)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label802)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label804)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label805)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label806)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label807)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label809)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label810)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label811)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label812)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label814)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label815)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label816)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label817)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label818)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label819)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label820)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label849)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label850)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label872)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label873)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label874)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label875)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label876)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label878)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label879)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label880)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label882)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label883)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label885)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label886)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label887)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label888)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label889)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label890)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label892)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label893)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label894)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label895)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label896)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label897)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label899)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label900)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label901)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label902)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label903)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label906)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PassFailImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label250)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label251)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label252)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label255)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label257)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label260)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label266)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label267)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox126)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox129)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox130)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox131)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox133)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox136)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox137)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox138)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label262)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox134)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox123)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox127)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPassFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label907)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label270,
            this.Label272,
            this.Label273,
            this.Label274,
            this.Label275,
            this.Label276,
            this.Label277,
            this.Label278,
            this.Label279,
            this.Label280,
            this.Label281,
            this.Label282,
            this.Label283,
            this.Label284,
            this.Label285,
            this.Label286,
            this.Label287,
            this.Label288,
            this.Label289,
            this.Label290,
            this.Label291,
            this.Label292,
            this.Label293,
            this.Label294,
            this.Label295,
            this.Label296,
            this.Line13,
            this.Label297,
            this.Label298,
            this.Label299,
            this.Label300,
            this.Label301,
            this.Line15,
            this.Label302,
            this.Label303,
            this.Label304,
            this.Label305,
            this.Label306,
            this.Label307,
            this.Label308,
            this.Label309,
            this.Label310,
            this.Label311,
            this.Label312,
            this.Label313,
            this.Label314,
            this.Label315,
            this.Label316,
            this.Label317,
            this.Label318,
            this.Label319,
            this.Label320,
            this.Label321,
            this.Label322,
            this.Label323,
            this.Label324,
            this.Label325,
            this.Label326,
            this.Label327,
            this.Label328,
            this.Line16,
            this.Label330,
            this.Label331,
            this.Label332,
            this.Label333,
            this.Label335,
            this.Label336,
            this.Label337,
            this.Label338,
            this.Label340,
            this.Label341,
            this.Label342,
            this.Label343,
            this.Label345,
            this.Label346,
            this.Label347,
            this.Label348,
            this.Label350,
            this.Label351,
            this.Label352,
            this.Label353,
            this.Line17,
            this.Label354,
            this.Label355,
            this.Line18,
            this.Line19,
            this.Label356,
            this.Label357,
            this.Label358,
            this.Label359,
            this.Label360,
            this.Label361,
            this.Label362,
            this.Label363,
            this.Label364,
            this.Label365,
            this.Label366,
            this.Label367,
            this.Label368,
            this.Label369,
            this.Label370,
            this.Label371,
            this.Label372,
            this.Label373,
            this.Label374,
            this.Label375,
            this.Label376,
            this.Label377,
            this.Label378,
            this.Label379,
            this.Label380,
            this.Label381,
            this.Label382,
            this.Label384,
            this.Label385,
            this.Label386,
            this.Label387,
            this.Label389,
            this.Label390,
            this.Label391,
            this.Label392,
            this.Label394,
            this.Label395,
            this.Label396,
            this.Label397,
            this.Label399,
            this.Label400,
            this.Label401,
            this.Label402,
            this.Label404,
            this.Label405,
            this.Label406,
            this.Label407,
            this.Line21,
            this.Label408,
            this.Label409,
            this.Line22,
            this.Label410,
            this.Label411,
            this.Label412,
            this.Label413,
            this.Label414,
            this.Label416,
            this.Label417,
            this.Label418,
            this.Label419,
            this.Label420,
            this.Label421,
            this.Label422,
            this.Label423,
            this.Label424,
            this.Label426,
            this.Label427,
            this.Label428,
            this.Label429,
            this.Label430,
            this.Label431,
            this.Label432,
            this.Label433,
            this.Label434,
            this.Label435,
            this.Label436,
            this.Label437,
            this.Label438,
            this.Label439,
            this.Label440,
            this.Label441,
            this.Label442,
            this.Label443,
            this.Label444,
            this.Label445,
            this.Label446,
            this.Label447,
            this.Label448,
            this.Label449,
            this.Label450,
            this.Label451,
            this.Label452,
            this.Label453,
            this.Label454,
            this.Label455,
            this.Label456,
            this.Label458,
            this.Label459,
            this.Label460,
            this.Label461,
            this.Label463,
            this.Label464,
            this.Label465,
            this.Label466,
            this.Label468,
            this.Label469,
            this.Label470,
            this.Label471,
            this.Label473,
            this.Label474,
            this.Label475,
            this.Label476,
            this.Label478,
            this.Label479,
            this.Label480,
            this.Label481,
            this.Line24,
            this.Label482,
            this.Label483,
            this.Line25,
            this.Label484,
            this.Label485,
            this.Label486,
            this.Label487,
            this.Label488,
            this.Label490,
            this.Label491,
            this.Label492,
            this.Label493,
            this.Label494,
            this.Label495,
            this.Label496,
            this.Label497,
            this.Label498,
            this.Label500,
            this.Label501,
            this.Label502,
            this.Label503,
            this.Line26,
            this.Label504,
            this.Label505,
            this.Label506,
            this.Label507,
            this.Label508,
            this.Label509,
            this.Label510,
            this.Label511,
            this.Label512,
            this.Label513,
            this.Label514,
            this.Label515,
            this.Label516,
            this.Label517,
            this.Label518,
            this.Label519,
            this.Label520,
            this.Label521,
            this.Label522,
            this.Label523,
            this.Label524,
            this.Label525,
            this.Label526,
            this.Label527,
            this.Label528,
            this.Label529,
            this.Label530,
            this.Label532,
            this.Label533,
            this.Label534,
            this.Label535,
            this.Label537,
            this.Label538,
            this.Label539,
            this.Label540,
            this.Label542,
            this.Label543,
            this.Label544,
            this.Label545,
            this.Label547,
            this.Label548,
            this.Label549,
            this.Label550,
            this.Label552,
            this.Label553,
            this.Label554,
            this.Label555,
            this.Line27,
            this.Label556,
            this.Label557,
            this.Label578,
            this.Label579,
            this.Label580,
            this.Label581,
            this.Label582,
            this.Label583,
            this.Label584,
            this.Label585,
            this.Label586,
            this.Label587,
            this.Label588,
            this.Label589,
            this.Label590,
            this.Label591,
            this.Label592,
            this.Label593,
            this.Label594,
            this.Label595,
            this.Label596,
            this.Label597,
            this.Label598,
            this.Label599,
            this.Label600,
            this.Label601,
            this.Label602,
            this.Label603,
            this.Label604,
            this.Label606,
            this.Label607,
            this.Label608,
            this.Label609,
            this.Label611,
            this.Label612,
            this.Label613,
            this.Label614,
            this.Label616,
            this.Label617,
            this.Label618,
            this.Label619,
            this.Label621,
            this.Label622,
            this.Label623,
            this.Label624,
            this.Label626,
            this.Label627,
            this.Label628,
            this.Label629,
            this.Line30,
            this.Label630,
            this.Label631,
            this.Line32,
            this.Label632,
            this.Label633,
            this.Label634,
            this.Label635,
            this.Label636,
            this.Label637,
            this.Label638,
            this.Label639,
            this.Label640,
            this.Label641,
            this.Label642,
            this.Label643,
            this.Label644,
            this.Label645,
            this.Label646,
            this.Label647,
            this.Label648,
            this.Label649,
            this.Label650,
            this.Label651,
            this.Label652,
            this.Label653,
            this.Label654,
            this.Label655,
            this.Label656,
            this.Label657,
            this.Label658,
            this.Label660,
            this.Label661,
            this.Label662,
            this.Label663,
            this.Label665,
            this.Label666,
            this.Label667,
            this.Label668,
            this.Label670,
            this.Label671,
            this.Label672,
            this.Label673,
            this.Label675,
            this.Label676,
            this.Label677,
            this.Label678,
            this.Label680,
            this.Label681,
            this.Label682,
            this.Label683,
            this.Line33,
            this.Label684,
            this.Label685,
            this.Line34,
            this.Label686,
            this.Label687,
            this.Label688,
            this.Label689,
            this.Label690,
            this.Label692,
            this.Label693,
            this.Label694,
            this.Label695,
            this.Label696,
            this.Label697,
            this.Label698,
            this.Label699,
            this.Label700,
            this.Label702,
            this.Label703,
            this.Label704,
            this.Label705,
            this.Label706,
            this.Label707,
            this.Label708,
            this.Label709,
            this.Label710,
            this.Label711,
            this.Label712,
            this.Label713,
            this.Label714,
            this.Label715,
            this.Label716,
            this.Label717,
            this.Label718,
            this.Label719,
            this.Label720,
            this.Label721,
            this.Label722,
            this.Label723,
            this.Label724,
            this.Label725,
            this.Label727,
            this.Label728,
            this.Label729,
            this.Label730,
            this.Label732,
            this.Label733,
            this.Label734,
            this.Label735,
            this.Label737,
            this.Label738,
            this.Label739,
            this.Label740,
            this.Label742,
            this.Label743,
            this.Label744,
            this.Label745,
            this.Label746,
            this.Label747,
            this.Label748,
            this.Label749,
            this.Label750,
            this.Label752,
            this.Label753,
            this.Label754,
            this.Label755,
            this.Label756,
            this.Label757,
            this.Label758,
            this.Label759,
            this.Label760,
            this.Label762,
            this.Label763,
            this.Label764,
            this.Label765,
            this.Label766,
            this.Label767,
            this.Label768,
            this.Label769,
            this.Label770,
            this.Label771,
            this.Label772,
            this.Label773,
            this.Label774,
            this.Label775,
            this.Label776,
            this.Label777,
            this.Label778,
            this.Label779,
            this.Label780,
            this.Label781,
            this.Label782,
            this.Label783,
            this.Label784,
            this.Label785,
            this.Label786,
            this.Label787,
            this.Label788,
            this.Label789,
            this.Label790,
            this.Label791,
            this.Label792,
            this.Label794,
            this.Label795,
            this.Label796,
            this.Label797,
            this.Label799,
            this.Label800,
            this.Label801,
            this.Label802,
            this.Label804,
            this.Label805,
            this.Label806,
            this.Label807,
            this.Label809,
            this.Label810,
            this.Label811,
            this.Label812,
            this.Label814,
            this.Label815,
            this.Label816,
            this.Label817,
            this.Line35,
            this.Label818,
            this.Label819,
            this.Line36,
            this.Line37,
            this.Label820,
            this.Label849,
            this.Label850,
            this.Line40,
            this.Label872,
            this.Label873,
            this.Label874,
            this.Label875,
            this.Label876,
            this.Label878,
            this.Label879,
            this.Label880,
            this.lblLength,
            this.Label882,
            this.Label883,
            this.Label885,
            this.Label886,
            this.Label887,
            this.Label888,
            this.Label889,
            this.Label890,
            this.Label892,
            this.Label893,
            this.Label894,
            this.Label895,
            this.Label896,
            this.Label897,
            this.Label899,
            this.Label900,
            this.Label901,
            this.Label902,
            this.Line41,
            this.Label903,
            this.Line42,
            this.Line43,
            this.Line44,
            this.Label906,
            this.Line45,
            this.Line46,
            this.PageBreak});
			this.Detail.Height = 6.270833F;
			this.Detail.Name = "Detail";
			this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
			// 
			// Label270
			// 
			this.Label270.Border.BottomColor = System.Drawing.Color.Black;
			this.Label270.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label270.Border.LeftColor = System.Drawing.Color.Black;
			this.Label270.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label270.Border.RightColor = System.Drawing.Color.Black;
			this.Label270.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label270.Border.TopColor = System.Drawing.Color.Black;
			this.Label270.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label270.DataField = "TitleInser";
			this.Label270.Height = 0.1875F;
			this.Label270.HyperLink = "";
			this.Label270.Left = 3.875F;
			this.Label270.Name = "Label270";
			this.Label270.Style = "font-weight: bold; ";
			this.Label270.Text = "Insertion Loss";
			this.Label270.Top = 0.125F;
			this.Label270.Width = 1.875F;
			// 
			// Label272
			// 
			this.Label272.Border.BottomColor = System.Drawing.Color.Black;
			this.Label272.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label272.Border.LeftColor = System.Drawing.Color.Black;
			this.Label272.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label272.Border.RightColor = System.Drawing.Color.Black;
			this.Label272.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label272.Border.TopColor = System.Drawing.Color.Black;
			this.Label272.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label272.Height = 0.1875F;
			this.Label272.HyperLink = "";
			this.Label272.Left = 3.888889F;
			this.Label272.Name = "Label272";
			this.Label272.Style = "text-align: center; font-size: 8pt; ";
			this.Label272.Text = "Pairs";
			this.Label272.Top = 0.5F;
			this.Label272.Width = 0.375F;
			// 
			// Label273
			// 
			this.Label273.Border.BottomColor = System.Drawing.Color.Black;
			this.Label273.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label273.Border.LeftColor = System.Drawing.Color.Black;
			this.Label273.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label273.Border.RightColor = System.Drawing.Color.Black;
			this.Label273.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label273.Border.TopColor = System.Drawing.Color.Black;
			this.Label273.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label273.Height = 0.1875F;
			this.Label273.HyperLink = "";
			this.Label273.Left = 4.263889F;
			this.Label273.Name = "Label273";
			this.Label273.Style = "text-align: center; font-size: 8pt; ";
			this.Label273.Text = "(dB)";
			this.Label273.Top = 0.5F;
			this.Label273.Width = 0.375F;
			// 
			// Label274
			// 
			this.Label274.Border.BottomColor = System.Drawing.Color.Black;
			this.Label274.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label274.Border.LeftColor = System.Drawing.Color.Black;
			this.Label274.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label274.Border.RightColor = System.Drawing.Color.Black;
			this.Label274.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label274.Border.TopColor = System.Drawing.Color.Black;
			this.Label274.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label274.Height = 0.1875F;
			this.Label274.HyperLink = "";
			this.Label274.Left = 4.638889F;
			this.Label274.Name = "Label274";
			this.Label274.Style = "text-align: center; font-size: 8pt; ";
			this.Label274.Text = "Margin";
			this.Label274.Top = 0.5F;
			this.Label274.Width = 0.375F;
			// 
			// Label275
			// 
			this.Label275.Border.BottomColor = System.Drawing.Color.Black;
			this.Label275.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label275.Border.LeftColor = System.Drawing.Color.Black;
			this.Label275.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label275.Border.RightColor = System.Drawing.Color.Black;
			this.Label275.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label275.Border.TopColor = System.Drawing.Color.Black;
			this.Label275.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label275.Height = 0.1875F;
			this.Label275.HyperLink = "";
			this.Label275.Left = 5.013889F;
			this.Label275.Name = "Label275";
			this.Label275.Style = "text-align: center; font-size: 8pt; ";
			this.Label275.Text = "Limit";
			this.Label275.Top = 0.5F;
			this.Label275.Width = 0.375F;
			// 
			// Label276
			// 
			this.Label276.Border.BottomColor = System.Drawing.Color.Black;
			this.Label276.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label276.Border.LeftColor = System.Drawing.Color.Black;
			this.Label276.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label276.Border.RightColor = System.Drawing.Color.Black;
			this.Label276.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label276.Border.TopColor = System.Drawing.Color.Black;
			this.Label276.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label276.Height = 0.1875F;
			this.Label276.HyperLink = "";
			this.Label276.Left = 5.388889F;
			this.Label276.Name = "Label276";
			this.Label276.Style = "text-align: center; font-size: 8pt; ";
			this.Label276.Text = "MHz";
			this.Label276.Top = 0.5F;
			this.Label276.Width = 0.375F;
			// 
			// Label277
			// 
			this.Label277.Border.BottomColor = System.Drawing.Color.Black;
			this.Label277.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label277.Border.LeftColor = System.Drawing.Color.Black;
			this.Label277.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label277.Border.RightColor = System.Drawing.Color.Black;
			this.Label277.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label277.Border.TopColor = System.Drawing.Color.Black;
			this.Label277.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label277.Height = 0.125F;
			this.Label277.HyperLink = "";
			this.Label277.Left = 3.888889F;
			this.Label277.Name = "Label277";
			this.Label277.Style = "text-align: center; font-size: 8pt; ";
			this.Label277.Text = "12";
			this.Label277.Top = 0.6875F;
			this.Label277.Width = 0.375F;
			// 
			// Label278
			// 
			this.Label278.Border.BottomColor = System.Drawing.Color.Black;
			this.Label278.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label278.Border.LeftColor = System.Drawing.Color.Black;
			this.Label278.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label278.Border.RightColor = System.Drawing.Color.Black;
			this.Label278.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label278.Border.TopColor = System.Drawing.Color.Black;
			this.Label278.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label278.DataField = "InsertionLoss12Value";
			this.Label278.Height = 0.125F;
			this.Label278.HyperLink = "";
			this.Label278.Left = 4.263889F;
			this.Label278.Name = "Label278";
			this.Label278.Style = "text-align: center; font-size: 8pt; ";
			this.Label278.Text = "10.8";
			this.Label278.Top = 0.6875F;
			this.Label278.Width = 0.375F;
			// 
			// Label279
			// 
			this.Label279.Border.BottomColor = System.Drawing.Color.Black;
			this.Label279.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label279.Border.LeftColor = System.Drawing.Color.Black;
			this.Label279.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label279.Border.RightColor = System.Drawing.Color.Black;
			this.Label279.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label279.Border.TopColor = System.Drawing.Color.Black;
			this.Label279.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label279.DataField = "InsertionLoss12Margin";
			this.Label279.Height = 0.125F;
			this.Label279.HyperLink = "";
			this.Label279.Left = 4.638889F;
			this.Label279.Name = "Label279";
			this.Label279.Style = "text-align: center; font-size: 8pt; ";
			this.Label279.Text = "10.8";
			this.Label279.Top = 0.6875F;
			this.Label279.Width = 0.375F;
			// 
			// Label280
			// 
			this.Label280.Border.BottomColor = System.Drawing.Color.Black;
			this.Label280.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label280.Border.LeftColor = System.Drawing.Color.Black;
			this.Label280.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label280.Border.RightColor = System.Drawing.Color.Black;
			this.Label280.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label280.Border.TopColor = System.Drawing.Color.Black;
			this.Label280.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label280.DataField = "InsertionLoss12Limit";
			this.Label280.Height = 0.125F;
			this.Label280.HyperLink = "";
			this.Label280.Left = 5.013889F;
			this.Label280.Name = "Label280";
			this.Label280.Style = "text-align: center; font-size: 8pt; ";
			this.Label280.Text = "0.7";
			this.Label280.Top = 0.6875F;
			this.Label280.Width = 0.375F;
			// 
			// Label281
			// 
			this.Label281.Border.BottomColor = System.Drawing.Color.Black;
			this.Label281.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label281.Border.LeftColor = System.Drawing.Color.Black;
			this.Label281.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label281.Border.RightColor = System.Drawing.Color.Black;
			this.Label281.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label281.Border.TopColor = System.Drawing.Color.Black;
			this.Label281.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label281.DataField = "InsertionLoss12Freq";
			this.Label281.Height = 0.125F;
			this.Label281.HyperLink = "";
			this.Label281.Left = 5.388889F;
			this.Label281.Name = "Label281";
			this.Label281.Style = "text-align: center; font-size: 8pt; ";
			this.Label281.Text = "99.7";
			this.Label281.Top = 0.6875F;
			this.Label281.Width = 0.375F;
			// 
			// Label282
			// 
			this.Label282.Border.BottomColor = System.Drawing.Color.Black;
			this.Label282.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label282.Border.LeftColor = System.Drawing.Color.Black;
			this.Label282.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label282.Border.RightColor = System.Drawing.Color.Black;
			this.Label282.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label282.Border.TopColor = System.Drawing.Color.Black;
			this.Label282.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label282.Height = 0.125F;
			this.Label282.HyperLink = "";
			this.Label282.Left = 3.888889F;
			this.Label282.Name = "Label282";
			this.Label282.Style = "text-align: center; font-size: 8pt; ";
			this.Label282.Text = "36";
			this.Label282.Top = 0.8125F;
			this.Label282.Width = 0.375F;
			// 
			// Label283
			// 
			this.Label283.Border.BottomColor = System.Drawing.Color.Black;
			this.Label283.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label283.Border.LeftColor = System.Drawing.Color.Black;
			this.Label283.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label283.Border.RightColor = System.Drawing.Color.Black;
			this.Label283.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label283.Border.TopColor = System.Drawing.Color.Black;
			this.Label283.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label283.DataField = "InsertionLoss36Value";
			this.Label283.Height = 0.125F;
			this.Label283.HyperLink = "";
			this.Label283.Left = 4.263889F;
			this.Label283.Name = "Label283";
			this.Label283.Style = "text-align: center; font-size: 8pt; ";
			this.Label283.Text = "10.8";
			this.Label283.Top = 0.8125F;
			this.Label283.Width = 0.375F;
			// 
			// Label284
			// 
			this.Label284.Border.BottomColor = System.Drawing.Color.Black;
			this.Label284.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label284.Border.LeftColor = System.Drawing.Color.Black;
			this.Label284.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label284.Border.RightColor = System.Drawing.Color.Black;
			this.Label284.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label284.Border.TopColor = System.Drawing.Color.Black;
			this.Label284.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label284.DataField = "InsertionLoss36Margin";
			this.Label284.Height = 0.125F;
			this.Label284.HyperLink = "";
			this.Label284.Left = 4.638889F;
			this.Label284.Name = "Label284";
			this.Label284.Style = "text-align: center; font-size: 8pt; ";
			this.Label284.Text = "10.8";
			this.Label284.Top = 0.8125F;
			this.Label284.Width = 0.375F;
			// 
			// Label285
			// 
			this.Label285.Border.BottomColor = System.Drawing.Color.Black;
			this.Label285.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label285.Border.LeftColor = System.Drawing.Color.Black;
			this.Label285.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label285.Border.RightColor = System.Drawing.Color.Black;
			this.Label285.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label285.Border.TopColor = System.Drawing.Color.Black;
			this.Label285.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label285.DataField = "InsertionLoss36Limit";
			this.Label285.Height = 0.125F;
			this.Label285.HyperLink = "";
			this.Label285.Left = 5.013889F;
			this.Label285.Name = "Label285";
			this.Label285.Style = "text-align: center; font-size: 8pt; ";
			this.Label285.Text = "0.7";
			this.Label285.Top = 0.8125F;
			this.Label285.Width = 0.375F;
			// 
			// Label286
			// 
			this.Label286.Border.BottomColor = System.Drawing.Color.Black;
			this.Label286.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label286.Border.LeftColor = System.Drawing.Color.Black;
			this.Label286.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label286.Border.RightColor = System.Drawing.Color.Black;
			this.Label286.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label286.Border.TopColor = System.Drawing.Color.Black;
			this.Label286.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label286.DataField = "InsertionLoss36Freq";
			this.Label286.Height = 0.125F;
			this.Label286.HyperLink = "";
			this.Label286.Left = 5.388889F;
			this.Label286.Name = "Label286";
			this.Label286.Style = "text-align: center; font-size: 8pt; ";
			this.Label286.Text = "99.7";
			this.Label286.Top = 0.8125F;
			this.Label286.Width = 0.375F;
			// 
			// Label287
			// 
			this.Label287.Border.BottomColor = System.Drawing.Color.Black;
			this.Label287.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label287.Border.LeftColor = System.Drawing.Color.Black;
			this.Label287.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label287.Border.RightColor = System.Drawing.Color.Black;
			this.Label287.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label287.Border.TopColor = System.Drawing.Color.Black;
			this.Label287.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label287.Height = 0.125F;
			this.Label287.HyperLink = "";
			this.Label287.Left = 3.888889F;
			this.Label287.Name = "Label287";
			this.Label287.Style = "text-align: center; font-size: 8pt; ";
			this.Label287.Text = "45";
			this.Label287.Top = 0.9375F;
			this.Label287.Width = 0.375F;
			// 
			// Label288
			// 
			this.Label288.Border.BottomColor = System.Drawing.Color.Black;
			this.Label288.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label288.Border.LeftColor = System.Drawing.Color.Black;
			this.Label288.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		}
	}
}
