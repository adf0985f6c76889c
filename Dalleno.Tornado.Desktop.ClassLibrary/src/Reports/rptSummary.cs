#region Using Directives
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary report printed after the cover page: one line per certification result (date,
    /// circuit ID, test limit, result, length, media type and AXT result), _ROWSPERPAGE lines per
    /// page, twisted-pair results first and then fiber results, each sorted by circuit ID.
    /// </summary>
    public class rptSummary : ActiveReport3
    {
        #region Data Members

        /// <summary>
        /// Lines per page; SummaryFields names the fields of rows 0 to 30.
        /// </summary>
        private const int _ROWSPERPAGE = 31;

        private IApplicationManager managerApplicationManager;
        private bool _ViewReportFromProjectSummary = false;
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        private bool _IsSuccess = true;

        /// <summary>
        /// The summary lines, each a string[7] in the column order of _Columns.
        /// </summary>
        private ArrayList _SummaryRows = new ArrayList();
        private int _SummaryRowIndex;
        private bool _PageFetched;

        /// <summary>
        /// Column names of one line; a field name is the column name plus the row index.
        /// </summary>
        private static readonly string[] _Columns = new string[] {
            SummaryFields.Date, SummaryFields.CircuitID, SummaryFields.TestLimit, SummaryFields.Result,
            SummaryFields.Length, SummaryFields.Type, SummaryFields.AXT };

        private PageHeader PageHeader;
        private Picture CompanyLogoImage;
        private Label Label1;
        private Label Label2;
        private TextBox txtProject;
        private Label lblDate;
        private Label lblCircuitID;
        private Label lblTestLimit;
        private Label lblResult;
        private Label lblLength;
        private Label lblType;
        private Label lblAXT;
        private Line Line1;
        private Detail Detail;
        private TextBox txtDate0;
        private TextBox txtCircuitID0;
        private TextBox txtTestLimit0;
        private TextBox txtResult0;
        private TextBox txtLength0;
        private TextBox txtType0;
        private TextBox txtAXT0;
        private TextBox txtDate1;
        private TextBox txtCircuitID1;
        private TextBox txtTestLimit1;
        private TextBox txtResult1;
        private TextBox txtLength1;
        private TextBox txtType1;
        private TextBox txtAXT1;
        private TextBox txtDate2;
        private TextBox txtCircuitID2;
        private TextBox txtTestLimit2;
        private TextBox txtResult2;
        private TextBox txtLength2;
        private TextBox txtType2;
        private TextBox txtAXT2;
        private TextBox txtDate3;
        private TextBox txtCircuitID3;
        private TextBox txtTestLimit3;
        private TextBox txtResult3;
        private TextBox txtLength3;
        private TextBox txtType3;
        private TextBox txtAXT3;
        private TextBox txtDate4;
        private TextBox txtCircuitID4;
        private TextBox txtTestLimit4;
        private TextBox txtResult4;
        private TextBox txtLength4;
        private TextBox txtType4;
        private TextBox txtAXT4;
        private TextBox txtDate5;
        private TextBox txtCircuitID5;
        private TextBox txtTestLimit5;
        private TextBox txtResult5;
        private TextBox txtLength5;
        private TextBox txtType5;
        private TextBox txtAXT5;
        private TextBox txtDate6;
        private TextBox txtCircuitID6;
        private TextBox txtTestLimit6;
        private TextBox txtResult6;
        private TextBox txtLength6;
        private TextBox txtType6;
        private TextBox txtAXT6;
        private TextBox txtDate7;
        private TextBox txtCircuitID7;
        private TextBox txtTestLimit7;
        private TextBox txtResult7;
        private TextBox txtLength7;
        private TextBox txtType7;
        private TextBox txtAXT7;
        private TextBox txtDate8;
        private TextBox txtCircuitID8;
        private TextBox txtTestLimit8;
        private TextBox txtResult8;
        private TextBox txtLength8;
        private TextBox txtType8;
        private TextBox txtAXT8;
        private TextBox txtDate9;
        private TextBox txtCircuitID9;
        private TextBox txtTestLimit9;
        private TextBox txtResult9;
        private TextBox txtLength9;
        private TextBox txtType9;
        private TextBox txtAXT9;
        private TextBox txtDate10;
        private TextBox txtCircuitID10;
        private TextBox txtTestLimit10;
        private TextBox txtResult10;
        private TextBox txtLength10;
        private TextBox txtType10;
        private TextBox txtAXT10;
        private TextBox txtDate11;
        private TextBox txtCircuitID11;
        private TextBox txtTestLimit11;
        private TextBox txtResult11;
        private TextBox txtLength11;
        private TextBox txtType11;
        private TextBox txtAXT11;
        private TextBox txtDate12;
        private TextBox txtCircuitID12;
        private TextBox txtTestLimit12;
        private TextBox txtResult12;
        private TextBox txtLength12;
        private TextBox txtType12;
        private TextBox txtAXT12;
        private TextBox txtDate13;
        private TextBox txtCircuitID13;
        private TextBox txtTestLimit13;
        private TextBox txtResult13;
        private TextBox txtLength13;
        private TextBox txtType13;
        private TextBox txtAXT13;
        private TextBox txtDate14;
        private TextBox txtCircuitID14;
        private TextBox txtTestLimit14;
        private TextBox txtResult14;
        private TextBox txtLength14;
        private TextBox txtType14;
        private TextBox txtAXT14;
        private TextBox txtDate15;
        private TextBox txtCircuitID15;
        private TextBox txtTestLimit15;
        private TextBox txtResult15;
        private TextBox txtLength15;
        private TextBox txtType15;
        private TextBox txtAXT15;
        private TextBox txtDate16;
        private TextBox txtCircuitID16;
        private TextBox txtTestLimit16;
        private TextBox txtResult16;
        private TextBox txtLength16;
        private TextBox txtType16;
        private TextBox txtAXT16;
        private TextBox txtDate17;
        private TextBox txtCircuitID17;
        private TextBox txtTestLimit17;
        private TextBox txtResult17;
        private TextBox txtLength17;
        private TextBox txtType17;
        private TextBox txtAXT17;
        private TextBox txtDate18;
        private TextBox txtCircuitID18;
        private TextBox txtTestLimit18;
        private TextBox txtResult18;
        private TextBox txtLength18;
        private TextBox txtType18;
        private TextBox txtAXT18;
        private TextBox txtDate19;
        private TextBox txtCircuitID19;
        private TextBox txtTestLimit19;
        private TextBox txtResult19;
        private TextBox txtLength19;
        private TextBox txtType19;
        private TextBox txtAXT19;
        private TextBox txtDate20;
        private TextBox txtCircuitID20;
        private TextBox txtTestLimit20;
        private TextBox txtResult20;
        private TextBox txtLength20;
        private TextBox txtType20;
        private TextBox txtAXT20;
        private TextBox txtDate21;
        private TextBox txtCircuitID21;
        private TextBox txtTestLimit21;
        private TextBox txtResult21;
        private TextBox txtLength21;
        private TextBox txtType21;
        private TextBox txtAXT21;
        private TextBox txtDate22;
        private TextBox txtCircuitID22;
        private TextBox txtTestLimit22;
        private TextBox txtResult22;
        private TextBox txtLength22;
        private TextBox txtType22;
        private TextBox txtAXT22;
        private TextBox txtDate23;
        private TextBox txtCircuitID23;
        private TextBox txtTestLimit23;
        private TextBox txtResult23;
        private TextBox txtLength23;
        private TextBox txtType23;
        private TextBox txtAXT23;
        private TextBox txtDate24;
        private TextBox txtCircuitID24;
        private TextBox txtTestLimit24;
        private TextBox txtResult24;
        private TextBox txtLength24;
        private TextBox txtType24;
        private TextBox txtAXT24;
        private TextBox txtDate25;
        private TextBox txtCircuitID25;
        private TextBox txtTestLimit25;
        private TextBox txtResult25;
        private TextBox txtLength25;
        private TextBox txtType25;
        private TextBox txtAXT25;
        private TextBox txtDate26;
        private TextBox txtCircuitID26;
        private TextBox txtTestLimit26;
        private TextBox txtResult26;
        private TextBox txtLength26;
        private TextBox txtType26;
        private TextBox txtAXT26;
        private TextBox txtDate27;
        private TextBox txtCircuitID27;
        private TextBox txtTestLimit27;
        private TextBox txtResult27;
        private TextBox txtLength27;
        private TextBox txtType27;
        private TextBox txtAXT27;
        private TextBox txtDate28;
        private TextBox txtCircuitID28;
        private TextBox txtTestLimit28;
        private TextBox txtResult28;
        private TextBox txtLength28;
        private TextBox txtType28;
        private TextBox txtAXT28;
        private TextBox txtDate29;
        private TextBox txtCircuitID29;
        private TextBox txtTestLimit29;
        private TextBox txtResult29;
        private TextBox txtLength29;
        private TextBox txtType29;
        private TextBox txtAXT29;
        private TextBox txtDate30;
        private TextBox txtCircuitID30;
        private TextBox txtTestLimit30;
        private TextBox txtResult30;
        private TextBox txtLength30;
        private TextBox txtType30;
        private TextBox txtAXT30;
        private PageBreak PageBreak;
        private PageFooter PageFooter;
        private Line Line2;
        private Label Label6;
        private Picture Picture3;
        private Label Label21;
        private TextBox PageNumber;

        #endregion //Data Members

        #region Constructors

        public rptSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the manager, which every data event reads.
        /// </summary>
        public rptSummary(IApplicationManager paramManagerApplicationManager)
        {
            InitializeComponent();

            managerApplicationManager = paramManagerApplicationManager;
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// True prints every result of the current project; false prints the results selected
        /// in the manager's result lists. Set it before Run.
        /// </summary>
        public bool ViewReportFromProjectSummary
        {
            get { return _ViewReportFromProjectSummary; }
            set { _ViewReportFromProjectSummary = value; }
        }

        /// <summary>
        /// False when the result data could not be loaded.
        /// </summary>
        public bool IsSuccess { get { return _IsSuccess; } }

        public string LastErrorMessage { get { return _LastErrorMessage; } }
        public string LastErrorMessageSource { get { return _LastErrorMessageSource; } }

        #endregion //Properties

        #region ActiveReport Methods

        /// <summary>
        /// Loads the summary data and turns it into the printed lines before the first fetch.
        /// </summary>
        private void rptSummary_ReportStart(object sender, EventArgs eArgs)
        {
            DataTable twistedPairTable;
            DataTable fiberOpticalTable;
            DbProjectInfo projectInfo = managerApplicationManager.ProjectInfo;
            bool bTwistedPairOK, bFiberOpticalOK;

            _SummaryRows.Clear();
            _SummaryRowIndex = 0;
            _PageFetched = false;

            if (_ViewReportFromProjectSummary)
            {
                bTwistedPairOK = managerApplicationManager.DataControlMgr.RetrieveTwistedPairSummaryData(ref projectInfo, out twistedPairTable);
                bFiberOpticalOK = managerApplicationManager.DataControlMgr.RetrieveFiberOpticalSummaryData(ref projectInfo, out fiberOpticalTable);
            }
            else
            {
                // An empty selection of one media type is no error here: that part is simply
                // left out.
                twistedPairTable = null;
                bTwistedPairOK = true;
                if (managerApplicationManager.TwistedPairResultInfoList.Count > 0)
                    bTwistedPairOK = managerApplicationManager.DataControlMgr.RetrieveSelectedTwistedPairSummaryData(ref projectInfo, out twistedPairTable);
                bFiberOpticalOK = managerApplicationManager.DataControlMgr.RetrieveSelectedFiberOpticalSummaryData(ref projectInfo, out fiberOpticalTable);
            }

            if (!bTwistedPairOK || !bFiberOpticalOK)
            {
                _IsSuccess = false;
                _LastErrorMessage = "The summary data could not be loaded.";
                _LastErrorMessageSource = "rptSummary.rptSummary_ReportStart()";
            }

            if (twistedPairTable != null)
            {
                foreach (DataRow row in twistedPairTable.Rows)
                    _SummaryRows.Add(BuildSummaryLine(row, row["Pair12LengthInMeters"], managerApplicationManager.LangTranslation.GetText("MegTwistedPair"), row["AXTResult"]));
            }

            if (fiberOpticalTable != null)
            {
                foreach (DataRow row in fiberOpticalTable.Rows)
                {
                    // Secondary-only results carry their length on the secondary side.
                    object length = row["PrimaryToPrimaryLengthValue"];
                    if (Convert.ToInt32(row["SecondaryMode"]) == (int)SecondaryModeEnum.Secondary)
                        length = row["PrimaryToSecondaryLengthValue"];

                    string type = "";
                    if (Convert.ToInt32(row["CableMediaTypeEnum"]) == (int)CableMediaTypeValueEnum.MultiModeFiber)
                        type = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                    else if (Convert.ToInt32(row["CableMediaTypeEnum"]) == (int)CableMediaTypeValueEnum.SingleModeFiber)
                        type = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");

                    _SummaryRows.Add(BuildSummaryLine(row, length, type, DBNull.Value));
                }
            }
        }

        /// <summary>
        /// One printed line of a result row. Lengths are stored in feet and printed in the
        /// selected unit; an AXT result of DBNull or -1 prints empty.
        /// </summary>
        private string[] BuildSummaryLine(DataRow row, object length, string type, object axtResult)
        {
            string[] line = new string[_Columns.Length];

            line[0] = row["TestPerformed"] == DBNull.Value ? "" : Convert.ToDateTime(row["TestPerformed"]).ToString();
            line[1] = row["CircuitId"].ToString();
            line[2] = row["TestLimit"].ToString();
            line[3] = TranslatePassFail(row["PassFailEnum"]);

            line[4] = "";
            if (length != DBNull.Value)
            {
                double lengthValue = Convert.ToDouble(length);
                if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    lengthValue = lengthValue / managerApplicationManager.MeterToFeetRatio;
                line[4] = AppFunction.RoundupData(lengthValue.ToString());
            }

            line[5] = type;

            line[6] = "";
            if (axtResult != DBNull.Value)
            {
                int axt = Convert.ToInt32(axtResult);
                if (axt == TpDefines.ResultPass)
                    line[6] = managerApplicationManager.LangTranslation.GetText("MegPass");
                else if (axt == TpDefines.ResultFail)
                    line[6] = managerApplicationManager.LangTranslation.GetText("MegFail");
                else if (axt == TpDefines.ResultInformative)
                    line[6] = managerApplicationManager.LangTranslation.GetText("MegInformative");
            }
            return line;
        }

        /// <summary>
        /// Pass and informative print as pass, fail as fail; the starred codes get a leading
        /// "*"; any other code prints empty.
        /// </summary>
        private string TranslatePassFail(object passFail)
        {
            if (passFail == DBNull.Value)
                return "";

            int value = Convert.ToInt32(passFail);
            if (value == TpDefines.ResultPass || value == TpDefines.ResultInformative)
                return managerApplicationManager.LangTranslation.GetText("MegPass");
            if (value == TpDefines.ResultFail)
                return managerApplicationManager.LangTranslation.GetText("MegFail");
            if (value == TpDefines.ResultStarPass)
                return "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
            if (value == TpDefines.ResultStarFail)
                return "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
            return "";
        }

        /// <summary>
        /// Adds the project field and the fields of every line; names follow SummaryFields.
        /// </summary>
        private void rptSummary_DataInitialize(object sender, EventArgs eArgs)
        {
            Fields.Add(SummaryFields.Project);
            for (int i = 0; i < _ROWSPERPAGE; i++)
                foreach (string column in _Columns)
                    Fields.Add(column + i.ToString());

            DisplayUITextString();
        }

        private void DisplayUITextString()
        {
            Label1.Text = managerApplicationManager.LangTranslation.GetText("MegSummaryReport");
            Label2.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
            lblDate.Text = managerApplicationManager.LangTranslation.GetText("MegDate");
            lblCircuitID.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID");
            lblTestLimit.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit");
            lblResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult");
            lblLength.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + (managerApplicationManager.UnitSelected == UnitEnum.Feet ? "(ft)" : "(m)");
            lblType.Text = managerApplicationManager.LangTranslation.GetText("MegType");
            lblAXT.Text = managerApplicationManager.LangTranslation.GetText("MegAXT");
            Label21.Text = managerApplicationManager.LangTranslation.GetText("MegPage") + ":";
            Label6.Text = managerApplicationManager.LangTranslation.GetText("MegForMoreInfoVisit") + " http://www.Dalleno.example";
        }

        /// <summary>
        /// Each record is one page of up to _ROWSPERPAGE lines; the fields of unused lines are
        /// emptied. The page break after the detail is dropped on the last page.
        /// </summary>
        private void rptSummary_FetchData(object sender, FetchEventArgs eArgs)
        {
            // A report with no line still prints one page carrying the project and the headings.
            if (_PageFetched && _SummaryRowIndex >= _SummaryRows.Count)
            {
                eArgs.EOF = true;
                return;
            }

            eArgs.EOF = false;
            _PageFetched = true;
            if (managerApplicationManager.LogoImage != null)
                CompanyLogoImage.Image = managerApplicationManager.LogoImage;
            Fields[SummaryFields.Project].Value = managerApplicationManager.ProjectInfo.ProjectName;

            for (int i = 0; i < _ROWSPERPAGE; i++)
            {
                string[] line = _SummaryRowIndex < _SummaryRows.Count ? (string[])_SummaryRows[_SummaryRowIndex] : null;
                for (int c = 0; c < _Columns.Length; c++)
                    Fields[_Columns[c] + i.ToString()].Value = line == null ? "" : line[c];
                if (line != null)
                    _SummaryRowIndex++;
            }
            bool lastPage = _SummaryRowIndex >= _SummaryRows.Count;
            PageBreak.Enabled = !lastPage;
            PageBreak.Visible = !lastPage;

            // The page counter runs across the reports printed together, after the cover page.
            managerApplicationManager.PageCount = managerApplicationManager.PageCount + 1;
            PageNumber.Text = managerApplicationManager.PageCount.ToString();
        }

        private void rptSummary_ReportEnd(object sender, EventArgs eArgs)
        {
        }

        #endregion //ActiveReport Methods

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSummary));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.txtProject = new DataDynamics.ActiveReports.TextBox();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblCircuitID = new DataDynamics.ActiveReports.Label();
            this.lblTestLimit = new DataDynamics.ActiveReports.Label();
            this.lblResult = new DataDynamics.ActiveReports.Label();
            this.lblLength = new DataDynamics.ActiveReports.Label();
            this.lblType = new DataDynamics.ActiveReports.Label();
            this.lblAXT = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtDate0 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID0 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit0 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult0 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength0 = new DataDynamics.ActiveReports.TextBox();
            this.txtType0 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT0 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate1 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID1 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult1 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength1 = new DataDynamics.ActiveReports.TextBox();
            this.txtType1 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT1 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate2 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID2 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult2 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength2 = new DataDynamics.ActiveReports.TextBox();
            this.txtType2 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT2 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate3 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID3 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit3 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult3 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength3 = new DataDynamics.ActiveReports.TextBox();
            this.txtType3 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT3 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate4 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID4 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit4 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult4 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength4 = new DataDynamics.ActiveReports.TextBox();
            this.txtType4 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT4 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate5 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID5 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit5 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult5 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength5 = new DataDynamics.ActiveReports.TextBox();
            this.txtType5 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT5 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate6 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID6 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit6 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult6 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength6 = new DataDynamics.ActiveReports.TextBox();
            this.txtType6 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT6 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate7 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID7 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit7 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult7 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength7 = new DataDynamics.ActiveReports.TextBox();
            this.txtType7 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT7 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate8 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID8 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit8 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult8 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength8 = new DataDynamics.ActiveReports.TextBox();
            this.txtType8 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT8 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate9 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID9 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit9 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult9 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength9 = new DataDynamics.ActiveReports.TextBox();
            this.txtType9 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT9 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate10 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID10 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit10 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult10 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength10 = new DataDynamics.ActiveReports.TextBox();
            this.txtType10 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT10 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate11 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID11 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit11 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult11 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength11 = new DataDynamics.ActiveReports.TextBox();
            this.txtType11 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT11 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate12 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID12 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit12 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult12 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength12 = new DataDynamics.ActiveReports.TextBox();
            this.txtType12 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT12 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate13 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID13 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit13 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult13 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength13 = new DataDynamics.ActiveReports.TextBox();
            this.txtType13 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT13 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate14 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID14 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit14 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult14 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength14 = new DataDynamics.ActiveReports.TextBox();
            this.txtType14 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT14 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate15 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID15 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit15 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult15 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength15 = new DataDynamics.ActiveReports.TextBox();
            this.txtType15 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT15 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate16 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID16 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit16 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult16 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength16 = new DataDynamics.ActiveReports.TextBox();
            this.txtType16 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT16 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate17 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID17 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit17 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult17 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength17 = new DataDynamics.ActiveReports.TextBox();
            this.txtType17 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT17 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate18 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID18 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit18 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult18 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength18 = new DataDynamics.ActiveReports.TextBox();
            this.txtType18 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT18 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate19 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID19 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit19 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult19 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength19 = new DataDynamics.ActiveReports.TextBox();
            this.txtType19 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT19 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate20 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID20 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit20 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult20 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength20 = new DataDynamics.ActiveReports.TextBox();
            this.txtType20 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT20 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate21 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID21 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit21 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult21 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength21 = new DataDynamics.ActiveReports.TextBox();
            this.txtType21 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT21 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate22 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID22 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit22 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult22 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength22 = new DataDynamics.ActiveReports.TextBox();
            this.txtType22 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT22 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate23 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID23 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit23 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult23 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength23 = new DataDynamics.ActiveReports.TextBox();
            this.txtType23 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT23 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate24 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID24 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit24 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult24 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength24 = new DataDynamics.ActiveReports.TextBox();
            this.txtType24 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT24 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate25 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID25 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit25 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult25 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength25 = new DataDynamics.ActiveReports.TextBox();
            this.txtType25 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT25 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate26 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID26 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit26 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult26 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength26 = new DataDynamics.ActiveReports.TextBox();
            this.txtType26 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT26 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate27 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID27 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit27 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult27 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength27 = new DataDynamics.ActiveReports.TextBox();
            this.txtType27 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT27 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate28 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID28 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit28 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult28 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength28 = new DataDynamics.ActiveReports.TextBox();
            this.txtType28 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT28 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate29 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID29 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit29 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult29 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength29 = new DataDynamics.ActiveReports.TextBox();
            this.txtType29 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT29 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate30 = new DataDynamics.ActiveReports.TextBox();
            this.txtCircuitID30 = new DataDynamics.ActiveReports.TextBox();
            this.txtTestLimit30 = new DataDynamics.ActiveReports.TextBox();
            this.txtResult30 = new DataDynamics.ActiveReports.TextBox();
            this.txtLength30 = new DataDynamics.ActiveReports.TextBox();
            this.txtType30 = new DataDynamics.ActiveReports.TextBox();
            this.txtAXT30 = new DataDynamics.ActiveReports.TextBox();
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.PageNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.CompanyLogoImage,
                this.Label1,
                this.Label2,
                this.txtProject,
                this.lblDate,
                this.lblCircuitID,
                this.lblTestLimit,
                this.lblResult,
                this.lblLength,
                this.lblType,
                this.lblAXT,
                this.Line1});
            this.PageHeader.Height = 1.4375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // CompanyLogoImage
            // 
            this.CompanyLogoImage.Border.BottomColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.CompanyLogoImage.Border.LeftColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.CompanyLogoImage.Border.RightColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.CompanyLogoImage.Border.TopColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.CompanyLogoImage.Height = 0.75F;
            this.CompanyLogoImage.Left = 0F;
            this.CompanyLogoImage.LineWeight = 0F;
            this.CompanyLogoImage.Name = "CompanyLogoImage";
            this.CompanyLogoImage.Top = 0F;
            this.CompanyLogoImage.Width = 2F;
            // 
            // Label1
            // 
            this.Label1.Border.BottomColor = System.Drawing.Color.Black;
            this.Label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.LeftColor = System.Drawing.Color.Black;
            this.Label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.RightColor = System.Drawing.Color.Black;
            this.Label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.TopColor = System.Drawing.Color.Black;
            this.Label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Height = 0.3125F;
            this.Label1.HyperLink = "";
            this.Label1.Left = 3.5F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; font-size: 14pt; text-align: right; ";
            this.Label1.Text = "Summary Report";
            this.Label1.Top = 0.25F;
            this.Label1.Width = 4F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = "";
            this.Label2.Left = 0F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; ";
            this.Label2.Text = "Project:";
            this.Label2.Top = 0.875F;
            this.Label2.Width = 1.25F;
            // 
            // txtProject
            // 
            this.txtProject.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProject.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProject.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProject.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProject.Border.RightColor = System.Drawing.Color.Black;
            this.txtProject.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProject.Border.TopColor = System.Drawing.Color.Black;
            this.txtProject.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProject.DataField = "Project";
            this.txtProject.Height = 0.1875F;
            this.txtProject.Left = 1.25F;
            this.txtProject.Name = "txtProject";
            this.txtProject.Style = "";
            this.txtProject.Top = 0.875F;
            this.txtProject.Width = 6.25F;
            // 
            // lblDate
            // 
            this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Height = 0.1875F;
            this.lblDate.HyperLink = "";
            this.lblDate.Left = 0F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblDate.Text = "Date";
            this.lblDate.Top = 1.1875F;
            this.lblDate.Width = 1.375F;
            // 
            // lblCircuitID
            // 
            this.lblCircuitID.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCircuitID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCircuitID.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCircuitID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCircuitID.Border.RightColor = System.Drawing.Color.Black;
            this.lblCircuitID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCircuitID.Border.TopColor = System.Drawing.Color.Black;
            this.lblCircuitID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCircuitID.Height = 0.1875F;
            this.lblCircuitID.HyperLink = "";
            this.lblCircuitID.Left = 1.375F;
            this.lblCircuitID.Name = "lblCircuitID";
            this.lblCircuitID.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblCircuitID.Text = "Circuit ID";
            this.lblCircuitID.Top = 1.1875F;
            this.lblCircuitID.Width = 1.5F;
            // 
            // lblTestLimit
            // 
            this.lblTestLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTestLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTestLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTestLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTestLimit.Border.RightColor = System.Drawing.Color.Black;
            this.lblTestLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTestLimit.Border.TopColor = System.Drawing.Color.Black;
            this.lblTestLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTestLimit.Height = 0.1875F;
            this.lblTestLimit.HyperLink = "";
            this.lblTestLimit.Left = 2.875F;
            this.lblTestLimit.Name = "lblTestLimit";
            this.lblTestLimit.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblTestLimit.Text = "Test Limit";
            this.lblTestLimit.Top = 1.1875F;
            this.lblTestLimit.Width = 1.25F;
            // 
            // lblResult
            // 
            this.lblResult.Border.BottomColor = System.Drawing.Color.Black;
            this.lblResult.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResult.Border.LeftColor = System.Drawing.Color.Black;
            this.lblResult.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResult.Border.RightColor = System.Drawing.Color.Black;
            this.lblResult.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResult.Border.TopColor = System.Drawing.Color.Black;
            this.lblResult.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResult.Height = 0.1875F;
            this.lblResult.HyperLink = "";
            this.lblResult.Left = 4.125F;
            this.lblResult.Name = "lblResult";
            this.lblResult.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblResult.Text = "Result";
            this.lblResult.Top = 1.1875F;
            this.lblResult.Width = 0.75F;
            // 
            // lblLength
            // 
            this.lblLength.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLength.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLength.Border.RightColor = System.Drawing.Color.Black;
            this.lblLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLength.Border.TopColor = System.Drawing.Color.Black;
            this.lblLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLength.Height = 0.1875F;
            this.lblLength.HyperLink = "";
            this.lblLength.Left = 4.875F;
            this.lblLength.Name = "lblLength";
            this.lblLength.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblLength.Text = "Length";
            this.lblLength.Top = 1.1875F;
            this.lblLength.Width = 0.875F;
            // 
            // lblType
            // 
            this.lblType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.RightColor = System.Drawing.Color.Black;
            this.lblType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.TopColor = System.Drawing.Color.Black;
            this.lblType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Height = 0.1875F;
            this.lblType.HyperLink = "";
            this.lblType.Left = 5.75F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblType.Text = "Type";
            this.lblType.Top = 1.1875F;
            this.lblType.Width = 1.125F;
            // 
            // lblAXT
            // 
            this.lblAXT.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAXT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAXT.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAXT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAXT.Border.RightColor = System.Drawing.Color.Black;
            this.lblAXT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAXT.Border.TopColor = System.Drawing.Color.Black;
            this.lblAXT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAXT.Height = 0.1875F;
            this.lblAXT.HyperLink = "";
            this.lblAXT.Left = 6.875F;
            this.lblAXT.Name = "lblAXT";
            this.lblAXT.Style = "font-weight: bold; font-size: 9pt; ";
            this.lblAXT.Text = "AXT";
            this.lblAXT.Top = 1.1875F;
            this.lblAXT.Width = 0.6875F;
            // 
            // Line1
            // 
            this.Line1.Border.BottomColor = System.Drawing.Color.Black;
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.LeftColor = System.Drawing.Color.Black;
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.RightColor = System.Drawing.Color.Black;
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.TopColor = System.Drawing.Color.Black;
            this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 1.40625F;
            this.Line1.Width = 7.5625F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5625F;
            this.Line1.Y1 = 1.40625F;
            this.Line1.Y2 = 1.40625F;
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtDate0,
                this.txtCircuitID0,
                this.txtTestLimit0,
                this.txtResult0,
                this.txtLength0,
                this.txtType0,
                this.txtAXT0,
                this.txtDate1,
                this.txtCircuitID1,
                this.txtTestLimit1,
                this.txtResult1,
                this.txtLength1,
                this.txtType1,
                this.txtAXT1,
                this.txtDate2,
                this.txtCircuitID2,
                this.txtTestLimit2,
                this.txtResult2,
                this.txtLength2,
                this.txtType2,
                this.txtAXT2,
                this.txtDate3,
                this.txtCircuitID3,
                this.txtTestLimit3,
                this.txtResult3,
                this.txtLength3,
                this.txtType3,
                this.txtAXT3,
                this.txtDate4,
                this.txtCircuitID4,
                this.txtTestLimit4,
                this.txtResult4,
                this.txtLength4,
                this.txtType4,
                this.txtAXT4,
                this.txtDate5,
                this.txtCircuitID5,
                this.txtTestLimit5,
                this.txtResult5,
                this.txtLength5,
                this.txtType5,
                this.txtAXT5,
                this.txtDate6,
                this.txtCircuitID6,
                this.txtTestLimit6,
                this.txtResult6,
                this.txtLength6,
                this.txtType6,
                this.txtAXT6,
                this.txtDate7,
                this.txtCircuitID7,
                this.txtTestLimit7,
                this.txtResult7,
                this.txtLength7,
                this.txtType7,
                this.txtAXT7,
                this.txtDate8,
                this.txtCircuitID8,
                this.txtTestLimit8,
                this.txtResult8,
                this.txtLength8,
                this.txtType8,
                this.txtAXT8,
                this.txtDate9,
                this.txtCircuitID9,
                this.txtTestLimit9,
                this.txtResult9,
                this.txtLength9,
                this.txtType9,
                this.txtAXT9,
                this.txtDate10,
                this.txtCircuitID10,
                this.txtTestLimit10,
                this.txtResult10,
                this.txtLength10,
                this.txtType10,
                this.txtAXT10,
                this.txtDate11,
                this.txtCircuitID11,
                this.txtTestLimit11,
                this.txtResult11,
                this.txtLength11,
                this.txtType11,
                this.txtAXT11,
                this.txtDate12,
                this.txtCircuitID12,
                this.txtTestLimit12,
                this.txtResult12,
                this.txtLength12,
                this.txtType12,
                this.txtAXT12,
                this.txtDate13,
                this.txtCircuitID13,
                this.txtTestLimit13,
                this.txtResult13,
                this.txtLength13,
                this.txtType13,
                this.txtAXT13,
                this.txtDate14,
                this.txtCircuitID14,
                this.txtTestLimit14,
                this.txtResult14,
                this.txtLength14,
                this.txtType14,
                this.txtAXT14,
                this.txtDate15,
                this.txtCircuitID15,
                this.txtTestLimit15,
                this.txtResult15,
                this.txtLength15,
                this.txtType15,
                this.txtAXT15,
                this.txtDate16,
                this.txtCircuitID16,
                this.txtTestLimit16,
                this.txtResult16,
                this.txtLength16,
                this.txtType16,
                this.txtAXT16,
                this.txtDate17,
                this.txtCircuitID17,
                this.txtTestLimit17,
                this.txtResult17,
                this.txtLength17,
                this.txtType17,
                this.txtAXT17,
                this.txtDate18,
                this.txtCircuitID18,
                this.txtTestLimit18,
                this.txtResult18,
                this.txtLength18,
                this.txtType18,
                this.txtAXT18,
                this.txtDate19,
                this.txtCircuitID19,
                this.txtTestLimit19,
                this.txtResult19,
                this.txtLength19,
                this.txtType19,
                this.txtAXT19,
                this.txtDate20,
                this.txtCircuitID20,
                this.txtTestLimit20,
                this.txtResult20,
                this.txtLength20,
                this.txtType20,
                this.txtAXT20,
                this.txtDate21,
                this.txtCircuitID21,
                this.txtTestLimit21,
                this.txtResult21,
                this.txtLength21,
                this.txtType21,
                this.txtAXT21,
                this.txtDate22,
                this.txtCircuitID22,
                this.txtTestLimit22,
                this.txtResult22,
                this.txtLength22,
                this.txtType22,
                this.txtAXT22,
                this.txtDate23,
                this.txtCircuitID23,
                this.txtTestLimit23,
                this.txtResult23,
                this.txtLength23,
                this.txtType23,
                this.txtAXT23,
                this.txtDate24,
                this.txtCircuitID24,
                this.txtTestLimit24,
                this.txtResult24,
                this.txtLength24,
                this.txtType24,
                this.txtAXT24,
                this.txtDate25,
                this.txtCircuitID25,
                this.txtTestLimit25,
                this.txtResult25,
                this.txtLength25,
                this.txtType25,
                this.txtAXT25,
                this.txtDate26,
                this.txtCircuitID26,
                this.txtTestLimit26,
                this.txtResult26,
                this.txtLength26,
                this.txtType26,
                this.txtAXT26,
                this.txtDate27,
                this.txtCircuitID27,
                this.txtTestLimit27,
                this.txtResult27,
                this.txtLength27,
                this.txtType27,
                this.txtAXT27,
                this.txtDate28,
                this.txtCircuitID28,
                this.txtTestLimit28,
                this.txtResult28,
                this.txtLength28,
                this.txtType28,
                this.txtAXT28,
                this.txtDate29,
                this.txtCircuitID29,
                this.txtTestLimit29,
                this.txtResult29,
                this.txtLength29,
                this.txtType29,
                this.txtAXT29,
                this.txtDate30,
                this.txtCircuitID30,
                this.txtTestLimit30,
                this.txtResult30,
                this.txtLength30,
                this.txtType30,
                this.txtAXT30,
                this.PageBreak});
            this.Detail.Height = 5.875F;
            this.Detail.Name = "Detail";
            // 
            // txtDate0
            // 
            this.txtDate0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate0.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate0.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate0.DataField = "Date0";
            this.txtDate0.Height = 0.1875F;
            this.txtDate0.Left = 0F;
            this.txtDate0.Name = "txtDate0";
            this.txtDate0.Style = "font-size: 8pt; ";
            this.txtDate0.Top = 0F;
            this.txtDate0.Width = 1.375F;
            // 
            // txtCircuitID0
            // 
            this.txtCircuitID0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID0.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID0.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID0.DataField = "CircuitID0";
            this.txtCircuitID0.Height = 0.1875F;
            this.txtCircuitID0.Left = 1.375F;
            this.txtCircuitID0.Name = "txtCircuitID0";
            this.txtCircuitID0.Style = "font-size: 8pt; ";
            this.txtCircuitID0.Top = 0F;
            this.txtCircuitID0.Width = 1.5F;
            // 
            // txtTestLimit0
            // 
            this.txtTestLimit0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit0.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit0.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit0.DataField = "TestLimit0";
            this.txtTestLimit0.Height = 0.1875F;
            this.txtTestLimit0.Left = 2.875F;
            this.txtTestLimit0.Name = "txtTestLimit0";
            this.txtTestLimit0.Style = "font-size: 8pt; ";
            this.txtTestLimit0.Top = 0F;
            this.txtTestLimit0.Width = 1.25F;
            // 
            // txtResult0
            // 
            this.txtResult0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult0.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult0.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult0.DataField = "Result0";
            this.txtResult0.Height = 0.1875F;
            this.txtResult0.Left = 4.125F;
            this.txtResult0.Name = "txtResult0";
            this.txtResult0.Style = "font-size: 8pt; ";
            this.txtResult0.Top = 0F;
            this.txtResult0.Width = 0.75F;
            // 
            // txtLength0
            // 
            this.txtLength0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength0.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength0.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength0.DataField = "Length0";
            this.txtLength0.Height = 0.1875F;
            this.txtLength0.Left = 4.875F;
            this.txtLength0.Name = "txtLength0";
            this.txtLength0.Style = "font-size: 8pt; ";
            this.txtLength0.Top = 0F;
            this.txtLength0.Width = 0.875F;
            // 
            // txtType0
            // 
            this.txtType0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType0.Border.RightColor = System.Drawing.Color.Black;
            this.txtType0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType0.Border.TopColor = System.Drawing.Color.Black;
            this.txtType0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType0.DataField = "Type0";
            this.txtType0.Height = 0.1875F;
            this.txtType0.Left = 5.75F;
            this.txtType0.Name = "txtType0";
            this.txtType0.Style = "font-size: 8pt; ";
            this.txtType0.Top = 0F;
            this.txtType0.Width = 1.125F;
            // 
            // txtAXT0
            // 
            this.txtAXT0.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT0.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT0.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT0.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT0.DataField = "AXT0";
            this.txtAXT0.Height = 0.1875F;
            this.txtAXT0.Left = 6.875F;
            this.txtAXT0.Name = "txtAXT0";
            this.txtAXT0.Style = "font-size: 8pt; ";
            this.txtAXT0.Top = 0F;
            this.txtAXT0.Width = 0.6875F;
            // 
            // txtDate1
            // 
            this.txtDate1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate1.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate1.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate1.DataField = "Date1";
            this.txtDate1.Height = 0.1875F;
            this.txtDate1.Left = 0F;
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Style = "font-size: 8pt; ";
            this.txtDate1.Top = 0.1875F;
            this.txtDate1.Width = 1.375F;
            // 
            // txtCircuitID1
            // 
            this.txtCircuitID1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID1.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID1.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID1.DataField = "CircuitID1";
            this.txtCircuitID1.Height = 0.1875F;
            this.txtCircuitID1.Left = 1.375F;
            this.txtCircuitID1.Name = "txtCircuitID1";
            this.txtCircuitID1.Style = "font-size: 8pt; ";
            this.txtCircuitID1.Top = 0.1875F;
            this.txtCircuitID1.Width = 1.5F;
            // 
            // txtTestLimit1
            // 
            this.txtTestLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit1.DataField = "TestLimit1";
            this.txtTestLimit1.Height = 0.1875F;
            this.txtTestLimit1.Left = 2.875F;
            this.txtTestLimit1.Name = "txtTestLimit1";
            this.txtTestLimit1.Style = "font-size: 8pt; ";
            this.txtTestLimit1.Top = 0.1875F;
            this.txtTestLimit1.Width = 1.25F;
            // 
            // txtResult1
            // 
            this.txtResult1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult1.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult1.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult1.DataField = "Result1";
            this.txtResult1.Height = 0.1875F;
            this.txtResult1.Left = 4.125F;
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.Style = "font-size: 8pt; ";
            this.txtResult1.Top = 0.1875F;
            this.txtResult1.Width = 0.75F;
            // 
            // txtLength1
            // 
            this.txtLength1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength1.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength1.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength1.DataField = "Length1";
            this.txtLength1.Height = 0.1875F;
            this.txtLength1.Left = 4.875F;
            this.txtLength1.Name = "txtLength1";
            this.txtLength1.Style = "font-size: 8pt; ";
            this.txtLength1.Top = 0.1875F;
            this.txtLength1.Width = 0.875F;
            // 
            // txtType1
            // 
            this.txtType1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType1.Border.RightColor = System.Drawing.Color.Black;
            this.txtType1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType1.Border.TopColor = System.Drawing.Color.Black;
            this.txtType1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType1.DataField = "Type1";
            this.txtType1.Height = 0.1875F;
            this.txtType1.Left = 5.75F;
            this.txtType1.Name = "txtType1";
            this.txtType1.Style = "font-size: 8pt; ";
            this.txtType1.Top = 0.1875F;
            this.txtType1.Width = 1.125F;
            // 
            // txtAXT1
            // 
            this.txtAXT1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT1.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT1.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT1.DataField = "AXT1";
            this.txtAXT1.Height = 0.1875F;
            this.txtAXT1.Left = 6.875F;
            this.txtAXT1.Name = "txtAXT1";
            this.txtAXT1.Style = "font-size: 8pt; ";
            this.txtAXT1.Top = 0.1875F;
            this.txtAXT1.Width = 0.6875F;
            // 
            // txtDate2
            // 
            this.txtDate2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate2.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate2.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate2.DataField = "Date2";
            this.txtDate2.Height = 0.1875F;
            this.txtDate2.Left = 0F;
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Style = "font-size: 8pt; ";
            this.txtDate2.Top = 0.375F;
            this.txtDate2.Width = 1.375F;
            // 
            // txtCircuitID2
            // 
            this.txtCircuitID2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID2.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID2.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID2.DataField = "CircuitID2";
            this.txtCircuitID2.Height = 0.1875F;
            this.txtCircuitID2.Left = 1.375F;
            this.txtCircuitID2.Name = "txtCircuitID2";
            this.txtCircuitID2.Style = "font-size: 8pt; ";
            this.txtCircuitID2.Top = 0.375F;
            this.txtCircuitID2.Width = 1.5F;
            // 
            // txtTestLimit2
            // 
            this.txtTestLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit2.DataField = "TestLimit2";
            this.txtTestLimit2.Height = 0.1875F;
            this.txtTestLimit2.Left = 2.875F;
            this.txtTestLimit2.Name = "txtTestLimit2";
            this.txtTestLimit2.Style = "font-size: 8pt; ";
            this.txtTestLimit2.Top = 0.375F;
            this.txtTestLimit2.Width = 1.25F;
            // 
            // txtResult2
            // 
            this.txtResult2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult2.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult2.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult2.DataField = "Result2";
            this.txtResult2.Height = 0.1875F;
            this.txtResult2.Left = 4.125F;
            this.txtResult2.Name = "txtResult2";
            this.txtResult2.Style = "font-size: 8pt; ";
            this.txtResult2.Top = 0.375F;
            this.txtResult2.Width = 0.75F;
            // 
            // txtLength2
            // 
            this.txtLength2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength2.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength2.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength2.DataField = "Length2";
            this.txtLength2.Height = 0.1875F;
            this.txtLength2.Left = 4.875F;
            this.txtLength2.Name = "txtLength2";
            this.txtLength2.Style = "font-size: 8pt; ";
            this.txtLength2.Top = 0.375F;
            this.txtLength2.Width = 0.875F;
            // 
            // txtType2
            // 
            this.txtType2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType2.Border.RightColor = System.Drawing.Color.Black;
            this.txtType2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType2.Border.TopColor = System.Drawing.Color.Black;
            this.txtType2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType2.DataField = "Type2";
            this.txtType2.Height = 0.1875F;
            this.txtType2.Left = 5.75F;
            this.txtType2.Name = "txtType2";
            this.txtType2.Style = "font-size: 8pt; ";
            this.txtType2.Top = 0.375F;
            this.txtType2.Width = 1.125F;
            // 
            // txtAXT2
            // 
            this.txtAXT2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT2.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT2.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT2.DataField = "AXT2";
            this.txtAXT2.Height = 0.1875F;
            this.txtAXT2.Left = 6.875F;
            this.txtAXT2.Name = "txtAXT2";
            this.txtAXT2.Style = "font-size: 8pt; ";
            this.txtAXT2.Top = 0.375F;
            this.txtAXT2.Width = 0.6875F;
            // 
            // txtDate3
            // 
            this.txtDate3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate3.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate3.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate3.DataField = "Date3";
            this.txtDate3.Height = 0.1875F;
            this.txtDate3.Left = 0F;
            this.txtDate3.Name = "txtDate3";
            this.txtDate3.Style = "font-size: 8pt; ";
            this.txtDate3.Top = 0.5625F;
            this.txtDate3.Width = 1.375F;
            // 
            // txtCircuitID3
            // 
            this.txtCircuitID3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID3.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID3.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID3.DataField = "CircuitID3";
            this.txtCircuitID3.Height = 0.1875F;
            this.txtCircuitID3.Left = 1.375F;
            this.txtCircuitID3.Name = "txtCircuitID3";
            this.txtCircuitID3.Style = "font-size: 8pt; ";
            this.txtCircuitID3.Top = 0.5625F;
            this.txtCircuitID3.Width = 1.5F;
            // 
            // txtTestLimit3
            // 
            this.txtTestLimit3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit3.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit3.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit3.DataField = "TestLimit3";
            this.txtTestLimit3.Height = 0.1875F;
            this.txtTestLimit3.Left = 2.875F;
            this.txtTestLimit3.Name = "txtTestLimit3";
            this.txtTestLimit3.Style = "font-size: 8pt; ";
            this.txtTestLimit3.Top = 0.5625F;
            this.txtTestLimit3.Width = 1.25F;
            // 
            // txtResult3
            // 
            this.txtResult3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult3.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult3.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult3.DataField = "Result3";
            this.txtResult3.Height = 0.1875F;
            this.txtResult3.Left = 4.125F;
            this.txtResult3.Name = "txtResult3";
            this.txtResult3.Style = "font-size: 8pt; ";
            this.txtResult3.Top = 0.5625F;
            this.txtResult3.Width = 0.75F;
            // 
            // txtLength3
            // 
            this.txtLength3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength3.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength3.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength3.DataField = "Length3";
            this.txtLength3.Height = 0.1875F;
            this.txtLength3.Left = 4.875F;
            this.txtLength3.Name = "txtLength3";
            this.txtLength3.Style = "font-size: 8pt; ";
            this.txtLength3.Top = 0.5625F;
            this.txtLength3.Width = 0.875F;
            // 
            // txtType3
            // 
            this.txtType3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType3.Border.RightColor = System.Drawing.Color.Black;
            this.txtType3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType3.Border.TopColor = System.Drawing.Color.Black;
            this.txtType3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType3.DataField = "Type3";
            this.txtType3.Height = 0.1875F;
            this.txtType3.Left = 5.75F;
            this.txtType3.Name = "txtType3";
            this.txtType3.Style = "font-size: 8pt; ";
            this.txtType3.Top = 0.5625F;
            this.txtType3.Width = 1.125F;
            // 
            // txtAXT3
            // 
            this.txtAXT3.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT3.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT3.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT3.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT3.DataField = "AXT3";
            this.txtAXT3.Height = 0.1875F;
            this.txtAXT3.Left = 6.875F;
            this.txtAXT3.Name = "txtAXT3";
            this.txtAXT3.Style = "font-size: 8pt; ";
            this.txtAXT3.Top = 0.5625F;
            this.txtAXT3.Width = 0.6875F;
            // 
            // txtDate4
            // 
            this.txtDate4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate4.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate4.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate4.DataField = "Date4";
            this.txtDate4.Height = 0.1875F;
            this.txtDate4.Left = 0F;
            this.txtDate4.Name = "txtDate4";
            this.txtDate4.Style = "font-size: 8pt; ";
            this.txtDate4.Top = 0.75F;
            this.txtDate4.Width = 1.375F;
            // 
            // txtCircuitID4
            // 
            this.txtCircuitID4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID4.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID4.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID4.DataField = "CircuitID4";
            this.txtCircuitID4.Height = 0.1875F;
            this.txtCircuitID4.Left = 1.375F;
            this.txtCircuitID4.Name = "txtCircuitID4";
            this.txtCircuitID4.Style = "font-size: 8pt; ";
            this.txtCircuitID4.Top = 0.75F;
            this.txtCircuitID4.Width = 1.5F;
            // 
            // txtTestLimit4
            // 
            this.txtTestLimit4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit4.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit4.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit4.DataField = "TestLimit4";
            this.txtTestLimit4.Height = 0.1875F;
            this.txtTestLimit4.Left = 2.875F;
            this.txtTestLimit4.Name = "txtTestLimit4";
            this.txtTestLimit4.Style = "font-size: 8pt; ";
            this.txtTestLimit4.Top = 0.75F;
            this.txtTestLimit4.Width = 1.25F;
            // 
            // txtResult4
            // 
            this.txtResult4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult4.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult4.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult4.DataField = "Result4";
            this.txtResult4.Height = 0.1875F;
            this.txtResult4.Left = 4.125F;
            this.txtResult4.Name = "txtResult4";
            this.txtResult4.Style = "font-size: 8pt; ";
            this.txtResult4.Top = 0.75F;
            this.txtResult4.Width = 0.75F;
            // 
            // txtLength4
            // 
            this.txtLength4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength4.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength4.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength4.DataField = "Length4";
            this.txtLength4.Height = 0.1875F;
            this.txtLength4.Left = 4.875F;
            this.txtLength4.Name = "txtLength4";
            this.txtLength4.Style = "font-size: 8pt; ";
            this.txtLength4.Top = 0.75F;
            this.txtLength4.Width = 0.875F;
            // 
            // txtType4
            // 
            this.txtType4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType4.Border.RightColor = System.Drawing.Color.Black;
            this.txtType4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType4.Border.TopColor = System.Drawing.Color.Black;
            this.txtType4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType4.DataField = "Type4";
            this.txtType4.Height = 0.1875F;
            this.txtType4.Left = 5.75F;
            this.txtType4.Name = "txtType4";
            this.txtType4.Style = "font-size: 8pt; ";
            this.txtType4.Top = 0.75F;
            this.txtType4.Width = 1.125F;
            // 
            // txtAXT4
            // 
            this.txtAXT4.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT4.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT4.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT4.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT4.DataField = "AXT4";
            this.txtAXT4.Height = 0.1875F;
            this.txtAXT4.Left = 6.875F;
            this.txtAXT4.Name = "txtAXT4";
            this.txtAXT4.Style = "font-size: 8pt; ";
            this.txtAXT4.Top = 0.75F;
            this.txtAXT4.Width = 0.6875F;
            // 
            // txtDate5
            // 
            this.txtDate5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate5.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate5.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate5.DataField = "Date5";
            this.txtDate5.Height = 0.1875F;
            this.txtDate5.Left = 0F;
            this.txtDate5.Name = "txtDate5";
            this.txtDate5.Style = "font-size: 8pt; ";
            this.txtDate5.Top = 0.9375F;
            this.txtDate5.Width = 1.375F;
            // 
            // txtCircuitID5
            // 
            this.txtCircuitID5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID5.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID5.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID5.DataField = "CircuitID5";
            this.txtCircuitID5.Height = 0.1875F;
            this.txtCircuitID5.Left = 1.375F;
            this.txtCircuitID5.Name = "txtCircuitID5";
            this.txtCircuitID5.Style = "font-size: 8pt; ";
            this.txtCircuitID5.Top = 0.9375F;
            this.txtCircuitID5.Width = 1.5F;
            // 
            // txtTestLimit5
            // 
            this.txtTestLimit5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit5.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit5.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit5.DataField = "TestLimit5";
            this.txtTestLimit5.Height = 0.1875F;
            this.txtTestLimit5.Left = 2.875F;
            this.txtTestLimit5.Name = "txtTestLimit5";
            this.txtTestLimit5.Style = "font-size: 8pt; ";
            this.txtTestLimit5.Top = 0.9375F;
            this.txtTestLimit5.Width = 1.25F;
            // 
            // txtResult5
            // 
            this.txtResult5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult5.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult5.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult5.DataField = "Result5";
            this.txtResult5.Height = 0.1875F;
            this.txtResult5.Left = 4.125F;
            this.txtResult5.Name = "txtResult5";
            this.txtResult5.Style = "font-size: 8pt; ";
            this.txtResult5.Top = 0.9375F;
            this.txtResult5.Width = 0.75F;
            // 
            // txtLength5
            // 
            this.txtLength5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength5.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength5.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength5.DataField = "Length5";
            this.txtLength5.Height = 0.1875F;
            this.txtLength5.Left = 4.875F;
            this.txtLength5.Name = "txtLength5";
            this.txtLength5.Style = "font-size: 8pt; ";
            this.txtLength5.Top = 0.9375F;
            this.txtLength5.Width = 0.875F;
            // 
            // txtType5
            // 
            this.txtType5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType5.Border.RightColor = System.Drawing.Color.Black;
            this.txtType5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType5.Border.TopColor = System.Drawing.Color.Black;
            this.txtType5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType5.DataField = "Type5";
            this.txtType5.Height = 0.1875F;
            this.txtType5.Left = 5.75F;
            this.txtType5.Name = "txtType5";
            this.txtType5.Style = "font-size: 8pt; ";
            this.txtType5.Top = 0.9375F;
            this.txtType5.Width = 1.125F;
            // 
            // txtAXT5
            // 
            this.txtAXT5.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT5.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT5.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT5.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT5.DataField = "AXT5";
            this.txtAXT5.Height = 0.1875F;
            this.txtAXT5.Left = 6.875F;
            this.txtAXT5.Name = "txtAXT5";
            this.txtAXT5.Style = "font-size: 8pt; ";
            this.txtAXT5.Top = 0.9375F;
            this.txtAXT5.Width = 0.6875F;
            // 
            // txtDate6
            // 
            this.txtDate6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate6.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate6.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate6.DataField = "Date6";
            this.txtDate6.Height = 0.1875F;
            this.txtDate6.Left = 0F;
            this.txtDate6.Name = "txtDate6";
            this.txtDate6.Style = "font-size: 8pt; ";
            this.txtDate6.Top = 1.125F;
            this.txtDate6.Width = 1.375F;
            // 
            // txtCircuitID6
            // 
            this.txtCircuitID6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID6.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID6.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID6.DataField = "CircuitID6";
            this.txtCircuitID6.Height = 0.1875F;
            this.txtCircuitID6.Left = 1.375F;
            this.txtCircuitID6.Name = "txtCircuitID6";
            this.txtCircuitID6.Style = "font-size: 8pt; ";
            this.txtCircuitID6.Top = 1.125F;
            this.txtCircuitID6.Width = 1.5F;
            // 
            // txtTestLimit6
            // 
            this.txtTestLimit6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit6.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit6.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit6.DataField = "TestLimit6";
            this.txtTestLimit6.Height = 0.1875F;
            this.txtTestLimit6.Left = 2.875F;
            this.txtTestLimit6.Name = "txtTestLimit6";
            this.txtTestLimit6.Style = "font-size: 8pt; ";
            this.txtTestLimit6.Top = 1.125F;
            this.txtTestLimit6.Width = 1.25F;
            // 
            // txtResult6
            // 
            this.txtResult6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult6.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult6.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult6.DataField = "Result6";
            this.txtResult6.Height = 0.1875F;
            this.txtResult6.Left = 4.125F;
            this.txtResult6.Name = "txtResult6";
            this.txtResult6.Style = "font-size: 8pt; ";
            this.txtResult6.Top = 1.125F;
            this.txtResult6.Width = 0.75F;
            // 
            // txtLength6
            // 
            this.txtLength6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength6.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength6.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength6.DataField = "Length6";
            this.txtLength6.Height = 0.1875F;
            this.txtLength6.Left = 4.875F;
            this.txtLength6.Name = "txtLength6";
            this.txtLength6.Style = "font-size: 8pt; ";
            this.txtLength6.Top = 1.125F;
            this.txtLength6.Width = 0.875F;
            // 
            // txtType6
            // 
            this.txtType6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType6.Border.RightColor = System.Drawing.Color.Black;
            this.txtType6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType6.Border.TopColor = System.Drawing.Color.Black;
            this.txtType6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType6.DataField = "Type6";
            this.txtType6.Height = 0.1875F;
            this.txtType6.Left = 5.75F;
            this.txtType6.Name = "txtType6";
            this.txtType6.Style = "font-size: 8pt; ";
            this.txtType6.Top = 1.125F;
            this.txtType6.Width = 1.125F;
            // 
            // txtAXT6
            // 
            this.txtAXT6.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT6.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT6.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT6.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT6.DataField = "AXT6";
            this.txtAXT6.Height = 0.1875F;
            this.txtAXT6.Left = 6.875F;
            this.txtAXT6.Name = "txtAXT6";
            this.txtAXT6.Style = "font-size: 8pt; ";
            this.txtAXT6.Top = 1.125F;
            this.txtAXT6.Width = 0.6875F;
            // 
            // txtDate7
            // 
            this.txtDate7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate7.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate7.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate7.DataField = "Date7";
            this.txtDate7.Height = 0.1875F;
            this.txtDate7.Left = 0F;
            this.txtDate7.Name = "txtDate7";
            this.txtDate7.Style = "font-size: 8pt; ";
            this.txtDate7.Top = 1.3125F;
            this.txtDate7.Width = 1.375F;
            // 
            // txtCircuitID7
            // 
            this.txtCircuitID7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID7.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID7.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID7.DataField = "CircuitID7";
            this.txtCircuitID7.Height = 0.1875F;
            this.txtCircuitID7.Left = 1.375F;
            this.txtCircuitID7.Name = "txtCircuitID7";
            this.txtCircuitID7.Style = "font-size: 8pt; ";
            this.txtCircuitID7.Top = 1.3125F;
            this.txtCircuitID7.Width = 1.5F;
            // 
            // txtTestLimit7
            // 
            this.txtTestLimit7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit7.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit7.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit7.DataField = "TestLimit7";
            this.txtTestLimit7.Height = 0.1875F;
            this.txtTestLimit7.Left = 2.875F;
            this.txtTestLimit7.Name = "txtTestLimit7";
            this.txtTestLimit7.Style = "font-size: 8pt; ";
            this.txtTestLimit7.Top = 1.3125F;
            this.txtTestLimit7.Width = 1.25F;
            // 
            // txtResult7
            // 
            this.txtResult7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult7.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult7.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult7.DataField = "Result7";
            this.txtResult7.Height = 0.1875F;
            this.txtResult7.Left = 4.125F;
            this.txtResult7.Name = "txtResult7";
            this.txtResult7.Style = "font-size: 8pt; ";
            this.txtResult7.Top = 1.3125F;
            this.txtResult7.Width = 0.75F;
            // 
            // txtLength7
            // 
            this.txtLength7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength7.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength7.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength7.DataField = "Length7";
            this.txtLength7.Height = 0.1875F;
            this.txtLength7.Left = 4.875F;
            this.txtLength7.Name = "txtLength7";
            this.txtLength7.Style = "font-size: 8pt; ";
            this.txtLength7.Top = 1.3125F;
            this.txtLength7.Width = 0.875F;
            // 
            // txtType7
            // 
            this.txtType7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType7.Border.RightColor = System.Drawing.Color.Black;
            this.txtType7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType7.Border.TopColor = System.Drawing.Color.Black;
            this.txtType7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType7.DataField = "Type7";
            this.txtType7.Height = 0.1875F;
            this.txtType7.Left = 5.75F;
            this.txtType7.Name = "txtType7";
            this.txtType7.Style = "font-size: 8pt; ";
            this.txtType7.Top = 1.3125F;
            this.txtType7.Width = 1.125F;
            // 
            // txtAXT7
            // 
            this.txtAXT7.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT7.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT7.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT7.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT7.DataField = "AXT7";
            this.txtAXT7.Height = 0.1875F;
            this.txtAXT7.Left = 6.875F;
            this.txtAXT7.Name = "txtAXT7";
            this.txtAXT7.Style = "font-size: 8pt; ";
            this.txtAXT7.Top = 1.3125F;
            this.txtAXT7.Width = 0.6875F;
            // 
            // txtDate8
            // 
            this.txtDate8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate8.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate8.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate8.DataField = "Date8";
            this.txtDate8.Height = 0.1875F;
            this.txtDate8.Left = 0F;
            this.txtDate8.Name = "txtDate8";
            this.txtDate8.Style = "font-size: 8pt; ";
            this.txtDate8.Top = 1.5F;
            this.txtDate8.Width = 1.375F;
            // 
            // txtCircuitID8
            // 
            this.txtCircuitID8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID8.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID8.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID8.DataField = "CircuitID8";
            this.txtCircuitID8.Height = 0.1875F;
            this.txtCircuitID8.Left = 1.375F;
            this.txtCircuitID8.Name = "txtCircuitID8";
            this.txtCircuitID8.Style = "font-size: 8pt; ";
            this.txtCircuitID8.Top = 1.5F;
            this.txtCircuitID8.Width = 1.5F;
            // 
            // txtTestLimit8
            // 
            this.txtTestLimit8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit8.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit8.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit8.DataField = "TestLimit8";
            this.txtTestLimit8.Height = 0.1875F;
            this.txtTestLimit8.Left = 2.875F;
            this.txtTestLimit8.Name = "txtTestLimit8";
            this.txtTestLimit8.Style = "font-size: 8pt; ";
            this.txtTestLimit8.Top = 1.5F;
            this.txtTestLimit8.Width = 1.25F;
            // 
            // txtResult8
            // 
            this.txtResult8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult8.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult8.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult8.DataField = "Result8";
            this.txtResult8.Height = 0.1875F;
            this.txtResult8.Left = 4.125F;
            this.txtResult8.Name = "txtResult8";
            this.txtResult8.Style = "font-size: 8pt; ";
            this.txtResult8.Top = 1.5F;
            this.txtResult8.Width = 0.75F;
            // 
            // txtLength8
            // 
            this.txtLength8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength8.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength8.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength8.DataField = "Length8";
            this.txtLength8.Height = 0.1875F;
            this.txtLength8.Left = 4.875F;
            this.txtLength8.Name = "txtLength8";
            this.txtLength8.Style = "font-size: 8pt; ";
            this.txtLength8.Top = 1.5F;
            this.txtLength8.Width = 0.875F;
            // 
            // txtType8
            // 
            this.txtType8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType8.Border.RightColor = System.Drawing.Color.Black;
            this.txtType8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType8.Border.TopColor = System.Drawing.Color.Black;
            this.txtType8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType8.DataField = "Type8";
            this.txtType8.Height = 0.1875F;
            this.txtType8.Left = 5.75F;
            this.txtType8.Name = "txtType8";
            this.txtType8.Style = "font-size: 8pt; ";
            this.txtType8.Top = 1.5F;
            this.txtType8.Width = 1.125F;
            // 
            // txtAXT8
            // 
            this.txtAXT8.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT8.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT8.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT8.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT8.DataField = "AXT8";
            this.txtAXT8.Height = 0.1875F;
            this.txtAXT8.Left = 6.875F;
            this.txtAXT8.Name = "txtAXT8";
            this.txtAXT8.Style = "font-size: 8pt; ";
            this.txtAXT8.Top = 1.5F;
            this.txtAXT8.Width = 0.6875F;
            // 
            // txtDate9
            // 
            this.txtDate9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate9.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate9.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate9.DataField = "Date9";
            this.txtDate9.Height = 0.1875F;
            this.txtDate9.Left = 0F;
            this.txtDate9.Name = "txtDate9";
            this.txtDate9.Style = "font-size: 8pt; ";
            this.txtDate9.Top = 1.6875F;
            this.txtDate9.Width = 1.375F;
            // 
            // txtCircuitID9
            // 
            this.txtCircuitID9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID9.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID9.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID9.DataField = "CircuitID9";
            this.txtCircuitID9.Height = 0.1875F;
            this.txtCircuitID9.Left = 1.375F;
            this.txtCircuitID9.Name = "txtCircuitID9";
            this.txtCircuitID9.Style = "font-size: 8pt; ";
            this.txtCircuitID9.Top = 1.6875F;
            this.txtCircuitID9.Width = 1.5F;
            // 
            // txtTestLimit9
            // 
            this.txtTestLimit9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit9.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit9.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit9.DataField = "TestLimit9";
            this.txtTestLimit9.Height = 0.1875F;
            this.txtTestLimit9.Left = 2.875F;
            this.txtTestLimit9.Name = "txtTestLimit9";
            this.txtTestLimit9.Style = "font-size: 8pt; ";
            this.txtTestLimit9.Top = 1.6875F;
            this.txtTestLimit9.Width = 1.25F;
            // 
            // txtResult9
            // 
            this.txtResult9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult9.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult9.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult9.DataField = "Result9";
            this.txtResult9.Height = 0.1875F;
            this.txtResult9.Left = 4.125F;
            this.txtResult9.Name = "txtResult9";
            this.txtResult9.Style = "font-size: 8pt; ";
            this.txtResult9.Top = 1.6875F;
            this.txtResult9.Width = 0.75F;
            // 
            // txtLength9
            // 
            this.txtLength9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength9.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength9.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength9.DataField = "Length9";
            this.txtLength9.Height = 0.1875F;
            this.txtLength9.Left = 4.875F;
            this.txtLength9.Name = "txtLength9";
            this.txtLength9.Style = "font-size: 8pt; ";
            this.txtLength9.Top = 1.6875F;
            this.txtLength9.Width = 0.875F;
            // 
            // txtType9
            // 
            this.txtType9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType9.Border.RightColor = System.Drawing.Color.Black;
            this.txtType9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType9.Border.TopColor = System.Drawing.Color.Black;
            this.txtType9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType9.DataField = "Type9";
            this.txtType9.Height = 0.1875F;
            this.txtType9.Left = 5.75F;
            this.txtType9.Name = "txtType9";
            this.txtType9.Style = "font-size: 8pt; ";
            this.txtType9.Top = 1.6875F;
            this.txtType9.Width = 1.125F;
            // 
            // txtAXT9
            // 
            this.txtAXT9.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT9.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT9.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT9.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT9.DataField = "AXT9";
            this.txtAXT9.Height = 0.1875F;
            this.txtAXT9.Left = 6.875F;
            this.txtAXT9.Name = "txtAXT9";
            this.txtAXT9.Style = "font-size: 8pt; ";
            this.txtAXT9.Top = 1.6875F;
            this.txtAXT9.Width = 0.6875F;
            // 
            // txtDate10
            // 
            this.txtDate10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate10.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate10.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate10.DataField = "Date10";
            this.txtDate10.Height = 0.1875F;
            this.txtDate10.Left = 0F;
            this.txtDate10.Name = "txtDate10";
            this.txtDate10.Style = "font-size: 8pt; ";
            this.txtDate10.Top = 1.875F;
            this.txtDate10.Width = 1.375F;
            // 
            // txtCircuitID10
            // 
            this.txtCircuitID10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID10.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID10.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID10.DataField = "CircuitID10";
            this.txtCircuitID10.Height = 0.1875F;
            this.txtCircuitID10.Left = 1.375F;
            this.txtCircuitID10.Name = "txtCircuitID10";
            this.txtCircuitID10.Style = "font-size: 8pt; ";
            this.txtCircuitID10.Top = 1.875F;
            this.txtCircuitID10.Width = 1.5F;
            // 
            // txtTestLimit10
            // 
            this.txtTestLimit10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit10.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit10.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit10.DataField = "TestLimit10";
            this.txtTestLimit10.Height = 0.1875F;
            this.txtTestLimit10.Left = 2.875F;
            this.txtTestLimit10.Name = "txtTestLimit10";
            this.txtTestLimit10.Style = "font-size: 8pt; ";
            this.txtTestLimit10.Top = 1.875F;
            this.txtTestLimit10.Width = 1.25F;
            // 
            // txtResult10
            // 
            this.txtResult10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult10.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult10.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult10.DataField = "Result10";
            this.txtResult10.Height = 0.1875F;
            this.txtResult10.Left = 4.125F;
            this.txtResult10.Name = "txtResult10";
            this.txtResult10.Style = "font-size: 8pt; ";
            this.txtResult10.Top = 1.875F;
            this.txtResult10.Width = 0.75F;
            // 
            // txtLength10
            // 
            this.txtLength10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength10.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength10.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength10.DataField = "Length10";
            this.txtLength10.Height = 0.1875F;
            this.txtLength10.Left = 4.875F;
            this.txtLength10.Name = "txtLength10";
            this.txtLength10.Style = "font-size: 8pt; ";
            this.txtLength10.Top = 1.875F;
            this.txtLength10.Width = 0.875F;
            // 
            // txtType10
            // 
            this.txtType10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType10.Border.RightColor = System.Drawing.Color.Black;
            this.txtType10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType10.Border.TopColor = System.Drawing.Color.Black;
            this.txtType10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType10.DataField = "Type10";
            this.txtType10.Height = 0.1875F;
            this.txtType10.Left = 5.75F;
            this.txtType10.Name = "txtType10";
            this.txtType10.Style = "font-size: 8pt; ";
            this.txtType10.Top = 1.875F;
            this.txtType10.Width = 1.125F;
            // 
            // txtAXT10
            // 
            this.txtAXT10.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT10.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT10.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT10.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT10.DataField = "AXT10";
            this.txtAXT10.Height = 0.1875F;
            this.txtAXT10.Left = 6.875F;
            this.txtAXT10.Name = "txtAXT10";
            this.txtAXT10.Style = "font-size: 8pt; ";
            this.txtAXT10.Top = 1.875F;
            this.txtAXT10.Width = 0.6875F;
            // 
            // txtDate11
            // 
            this.txtDate11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate11.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate11.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate11.DataField = "Date11";
            this.txtDate11.Height = 0.1875F;
            this.txtDate11.Left = 0F;
            this.txtDate11.Name = "txtDate11";
            this.txtDate11.Style = "font-size: 8pt; ";
            this.txtDate11.Top = 2.0625F;
            this.txtDate11.Width = 1.375F;
            // 
            // txtCircuitID11
            // 
            this.txtCircuitID11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID11.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID11.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID11.DataField = "CircuitID11";
            this.txtCircuitID11.Height = 0.1875F;
            this.txtCircuitID11.Left = 1.375F;
            this.txtCircuitID11.Name = "txtCircuitID11";
            this.txtCircuitID11.Style = "font-size: 8pt; ";
            this.txtCircuitID11.Top = 2.0625F;
            this.txtCircuitID11.Width = 1.5F;
            // 
            // txtTestLimit11
            // 
            this.txtTestLimit11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit11.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit11.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit11.DataField = "TestLimit11";
            this.txtTestLimit11.Height = 0.1875F;
            this.txtTestLimit11.Left = 2.875F;
            this.txtTestLimit11.Name = "txtTestLimit11";
            this.txtTestLimit11.Style = "font-size: 8pt; ";
            this.txtTestLimit11.Top = 2.0625F;
            this.txtTestLimit11.Width = 1.25F;
            // 
            // txtResult11
            // 
            this.txtResult11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult11.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult11.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult11.DataField = "Result11";
            this.txtResult11.Height = 0.1875F;
            this.txtResult11.Left = 4.125F;
            this.txtResult11.Name = "txtResult11";
            this.txtResult11.Style = "font-size: 8pt; ";
            this.txtResult11.Top = 2.0625F;
            this.txtResult11.Width = 0.75F;
            // 
            // txtLength11
            // 
            this.txtLength11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength11.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength11.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength11.DataField = "Length11";
            this.txtLength11.Height = 0.1875F;
            this.txtLength11.Left = 4.875F;
            this.txtLength11.Name = "txtLength11";
            this.txtLength11.Style = "font-size: 8pt; ";
            this.txtLength11.Top = 2.0625F;
            this.txtLength11.Width = 0.875F;
            // 
            // txtType11
            // 
            this.txtType11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType11.Border.RightColor = System.Drawing.Color.Black;
            this.txtType11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType11.Border.TopColor = System.Drawing.Color.Black;
            this.txtType11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType11.DataField = "Type11";
            this.txtType11.Height = 0.1875F;
            this.txtType11.Left = 5.75F;
            this.txtType11.Name = "txtType11";
            this.txtType11.Style = "font-size: 8pt; ";
            this.txtType11.Top = 2.0625F;
            this.txtType11.Width = 1.125F;
            // 
            // txtAXT11
            // 
            this.txtAXT11.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT11.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT11.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT11.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT11.DataField = "AXT11";
            this.txtAXT11.Height = 0.1875F;
            this.txtAXT11.Left = 6.875F;
            this.txtAXT11.Name = "txtAXT11";
            this.txtAXT11.Style = "font-size: 8pt; ";
            this.txtAXT11.Top = 2.0625F;
            this.txtAXT11.Width = 0.6875F;
            // 
            // txtDate12
            // 
            this.txtDate12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate12.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate12.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate12.DataField = "Date12";
            this.txtDate12.Height = 0.1875F;
            this.txtDate12.Left = 0F;
            this.txtDate12.Name = "txtDate12";
            this.txtDate12.Style = "font-size: 8pt; ";
            this.txtDate12.Top = 2.25F;
            this.txtDate12.Width = 1.375F;
            // 
            // txtCircuitID12
            // 
            this.txtCircuitID12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID12.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID12.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID12.DataField = "CircuitID12";
            this.txtCircuitID12.Height = 0.1875F;
            this.txtCircuitID12.Left = 1.375F;
            this.txtCircuitID12.Name = "txtCircuitID12";
            this.txtCircuitID12.Style = "font-size: 8pt; ";
            this.txtCircuitID12.Top = 2.25F;
            this.txtCircuitID12.Width = 1.5F;
            // 
            // txtTestLimit12
            // 
            this.txtTestLimit12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit12.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit12.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit12.DataField = "TestLimit12";
            this.txtTestLimit12.Height = 0.1875F;
            this.txtTestLimit12.Left = 2.875F;
            this.txtTestLimit12.Name = "txtTestLimit12";
            this.txtTestLimit12.Style = "font-size: 8pt; ";
            this.txtTestLimit12.Top = 2.25F;
            this.txtTestLimit12.Width = 1.25F;
            // 
            // txtResult12
            // 
            this.txtResult12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult12.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult12.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult12.DataField = "Result12";
            this.txtResult12.Height = 0.1875F;
            this.txtResult12.Left = 4.125F;
            this.txtResult12.Name = "txtResult12";
            this.txtResult12.Style = "font-size: 8pt; ";
            this.txtResult12.Top = 2.25F;
            this.txtResult12.Width = 0.75F;
            // 
            // txtLength12
            // 
            this.txtLength12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength12.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength12.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength12.DataField = "Length12";
            this.txtLength12.Height = 0.1875F;
            this.txtLength12.Left = 4.875F;
            this.txtLength12.Name = "txtLength12";
            this.txtLength12.Style = "font-size: 8pt; ";
            this.txtLength12.Top = 2.25F;
            this.txtLength12.Width = 0.875F;
            // 
            // txtType12
            // 
            this.txtType12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType12.Border.RightColor = System.Drawing.Color.Black;
            this.txtType12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType12.Border.TopColor = System.Drawing.Color.Black;
            this.txtType12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType12.DataField = "Type12";
            this.txtType12.Height = 0.1875F;
            this.txtType12.Left = 5.75F;
            this.txtType12.Name = "txtType12";
            this.txtType12.Style = "font-size: 8pt; ";
            this.txtType12.Top = 2.25F;
            this.txtType12.Width = 1.125F;
            // 
            // txtAXT12
            // 
            this.txtAXT12.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT12.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT12.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT12.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT12.DataField = "AXT12";
            this.txtAXT12.Height = 0.1875F;
            this.txtAXT12.Left = 6.875F;
            this.txtAXT12.Name = "txtAXT12";
            this.txtAXT12.Style = "font-size: 8pt; ";
            this.txtAXT12.Top = 2.25F;
            this.txtAXT12.Width = 0.6875F;
            // 
            // txtDate13
            // 
            this.txtDate13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate13.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate13.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate13.DataField = "Date13";
            this.txtDate13.Height = 0.1875F;
            this.txtDate13.Left = 0F;
            this.txtDate13.Name = "txtDate13";
            this.txtDate13.Style = "font-size: 8pt; ";
            this.txtDate13.Top = 2.4375F;
            this.txtDate13.Width = 1.375F;
            // 
            // txtCircuitID13
            // 
            this.txtCircuitID13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID13.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID13.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID13.DataField = "CircuitID13";
            this.txtCircuitID13.Height = 0.1875F;
            this.txtCircuitID13.Left = 1.375F;
            this.txtCircuitID13.Name = "txtCircuitID13";
            this.txtCircuitID13.Style = "font-size: 8pt; ";
            this.txtCircuitID13.Top = 2.4375F;
            this.txtCircuitID13.Width = 1.5F;
            // 
            // txtTestLimit13
            // 
            this.txtTestLimit13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit13.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit13.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit13.DataField = "TestLimit13";
            this.txtTestLimit13.Height = 0.1875F;
            this.txtTestLimit13.Left = 2.875F;
            this.txtTestLimit13.Name = "txtTestLimit13";
            this.txtTestLimit13.Style = "font-size: 8pt; ";
            this.txtTestLimit13.Top = 2.4375F;
            this.txtTestLimit13.Width = 1.25F;
            // 
            // txtResult13
            // 
            this.txtResult13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult13.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult13.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult13.DataField = "Result13";
            this.txtResult13.Height = 0.1875F;
            this.txtResult13.Left = 4.125F;
            this.txtResult13.Name = "txtResult13";
            this.txtResult13.Style = "font-size: 8pt; ";
            this.txtResult13.Top = 2.4375F;
            this.txtResult13.Width = 0.75F;
            // 
            // txtLength13
            // 
            this.txtLength13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength13.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength13.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength13.DataField = "Length13";
            this.txtLength13.Height = 0.1875F;
            this.txtLength13.Left = 4.875F;
            this.txtLength13.Name = "txtLength13";
            this.txtLength13.Style = "font-size: 8pt; ";
            this.txtLength13.Top = 2.4375F;
            this.txtLength13.Width = 0.875F;
            // 
            // txtType13
            // 
            this.txtType13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType13.Border.RightColor = System.Drawing.Color.Black;
            this.txtType13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType13.Border.TopColor = System.Drawing.Color.Black;
            this.txtType13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType13.DataField = "Type13";
            this.txtType13.Height = 0.1875F;
            this.txtType13.Left = 5.75F;
            this.txtType13.Name = "txtType13";
            this.txtType13.Style = "font-size: 8pt; ";
            this.txtType13.Top = 2.4375F;
            this.txtType13.Width = 1.125F;
            // 
            // txtAXT13
            // 
            this.txtAXT13.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT13.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT13.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT13.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT13.DataField = "AXT13";
            this.txtAXT13.Height = 0.1875F;
            this.txtAXT13.Left = 6.875F;
            this.txtAXT13.Name = "txtAXT13";
            this.txtAXT13.Style = "font-size: 8pt; ";
            this.txtAXT13.Top = 2.4375F;
            this.txtAXT13.Width = 0.6875F;
            // 
            // txtDate14
            // 
            this.txtDate14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate14.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate14.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate14.DataField = "Date14";
            this.txtDate14.Height = 0.1875F;
            this.txtDate14.Left = 0F;
            this.txtDate14.Name = "txtDate14";
            this.txtDate14.Style = "font-size: 8pt; ";
            this.txtDate14.Top = 2.625F;
            this.txtDate14.Width = 1.375F;
            // 
            // txtCircuitID14
            // 
            this.txtCircuitID14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID14.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID14.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID14.DataField = "CircuitID14";
            this.txtCircuitID14.Height = 0.1875F;
            this.txtCircuitID14.Left = 1.375F;
            this.txtCircuitID14.Name = "txtCircuitID14";
            this.txtCircuitID14.Style = "font-size: 8pt; ";
            this.txtCircuitID14.Top = 2.625F;
            this.txtCircuitID14.Width = 1.5F;
            // 
            // txtTestLimit14
            // 
            this.txtTestLimit14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit14.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit14.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit14.DataField = "TestLimit14";
            this.txtTestLimit14.Height = 0.1875F;
            this.txtTestLimit14.Left = 2.875F;
            this.txtTestLimit14.Name = "txtTestLimit14";
            this.txtTestLimit14.Style = "font-size: 8pt; ";
            this.txtTestLimit14.Top = 2.625F;
            this.txtTestLimit14.Width = 1.25F;
            // 
            // txtResult14
            // 
            this.txtResult14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult14.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult14.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult14.DataField = "Result14";
            this.txtResult14.Height = 0.1875F;
            this.txtResult14.Left = 4.125F;
            this.txtResult14.Name = "txtResult14";
            this.txtResult14.Style = "font-size: 8pt; ";
            this.txtResult14.Top = 2.625F;
            this.txtResult14.Width = 0.75F;
            // 
            // txtLength14
            // 
            this.txtLength14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength14.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength14.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength14.DataField = "Length14";
            this.txtLength14.Height = 0.1875F;
            this.txtLength14.Left = 4.875F;
            this.txtLength14.Name = "txtLength14";
            this.txtLength14.Style = "font-size: 8pt; ";
            this.txtLength14.Top = 2.625F;
            this.txtLength14.Width = 0.875F;
            // 
            // txtType14
            // 
            this.txtType14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType14.Border.RightColor = System.Drawing.Color.Black;
            this.txtType14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType14.Border.TopColor = System.Drawing.Color.Black;
            this.txtType14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType14.DataField = "Type14";
            this.txtType14.Height = 0.1875F;
            this.txtType14.Left = 5.75F;
            this.txtType14.Name = "txtType14";
            this.txtType14.Style = "font-size: 8pt; ";
            this.txtType14.Top = 2.625F;
            this.txtType14.Width = 1.125F;
            // 
            // txtAXT14
            // 
            this.txtAXT14.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT14.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT14.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT14.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT14.DataField = "AXT14";
            this.txtAXT14.Height = 0.1875F;
            this.txtAXT14.Left = 6.875F;
            this.txtAXT14.Name = "txtAXT14";
            this.txtAXT14.Style = "font-size: 8pt; ";
            this.txtAXT14.Top = 2.625F;
            this.txtAXT14.Width = 0.6875F;
            // 
            // txtDate15
            // 
            this.txtDate15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate15.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate15.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate15.DataField = "Date15";
            this.txtDate15.Height = 0.1875F;
            this.txtDate15.Left = 0F;
            this.txtDate15.Name = "txtDate15";
            this.txtDate15.Style = "font-size: 8pt; ";
            this.txtDate15.Top = 2.8125F;
            this.txtDate15.Width = 1.375F;
            // 
            // txtCircuitID15
            // 
            this.txtCircuitID15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID15.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID15.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID15.DataField = "CircuitID15";
            this.txtCircuitID15.Height = 0.1875F;
            this.txtCircuitID15.Left = 1.375F;
            this.txtCircuitID15.Name = "txtCircuitID15";
            this.txtCircuitID15.Style = "font-size: 8pt; ";
            this.txtCircuitID15.Top = 2.8125F;
            this.txtCircuitID15.Width = 1.5F;
            // 
            // txtTestLimit15
            // 
            this.txtTestLimit15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit15.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit15.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit15.DataField = "TestLimit15";
            this.txtTestLimit15.Height = 0.1875F;
            this.txtTestLimit15.Left = 2.875F;
            this.txtTestLimit15.Name = "txtTestLimit15";
            this.txtTestLimit15.Style = "font-size: 8pt; ";
            this.txtTestLimit15.Top = 2.8125F;
            this.txtTestLimit15.Width = 1.25F;
            // 
            // txtResult15
            // 
            this.txtResult15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult15.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult15.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult15.DataField = "Result15";
            this.txtResult15.Height = 0.1875F;
            this.txtResult15.Left = 4.125F;
            this.txtResult15.Name = "txtResult15";
            this.txtResult15.Style = "font-size: 8pt; ";
            this.txtResult15.Top = 2.8125F;
            this.txtResult15.Width = 0.75F;
            // 
            // txtLength15
            // 
            this.txtLength15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength15.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength15.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength15.DataField = "Length15";
            this.txtLength15.Height = 0.1875F;
            this.txtLength15.Left = 4.875F;
            this.txtLength15.Name = "txtLength15";
            this.txtLength15.Style = "font-size: 8pt; ";
            this.txtLength15.Top = 2.8125F;
            this.txtLength15.Width = 0.875F;
            // 
            // txtType15
            // 
            this.txtType15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType15.Border.RightColor = System.Drawing.Color.Black;
            this.txtType15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType15.Border.TopColor = System.Drawing.Color.Black;
            this.txtType15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType15.DataField = "Type15";
            this.txtType15.Height = 0.1875F;
            this.txtType15.Left = 5.75F;
            this.txtType15.Name = "txtType15";
            this.txtType15.Style = "font-size: 8pt; ";
            this.txtType15.Top = 2.8125F;
            this.txtType15.Width = 1.125F;
            // 
            // txtAXT15
            // 
            this.txtAXT15.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT15.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT15.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT15.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT15.DataField = "AXT15";
            this.txtAXT15.Height = 0.1875F;
            this.txtAXT15.Left = 6.875F;
            this.txtAXT15.Name = "txtAXT15";
            this.txtAXT15.Style = "font-size: 8pt; ";
            this.txtAXT15.Top = 2.8125F;
            this.txtAXT15.Width = 0.6875F;
            // 
            // txtDate16
            // 
            this.txtDate16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate16.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate16.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate16.DataField = "Date16";
            this.txtDate16.Height = 0.1875F;
            this.txtDate16.Left = 0F;
            this.txtDate16.Name = "txtDate16";
            this.txtDate16.Style = "font-size: 8pt; ";
            this.txtDate16.Top = 3F;
            this.txtDate16.Width = 1.375F;
            // 
            // txtCircuitID16
            // 
            this.txtCircuitID16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID16.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID16.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID16.DataField = "CircuitID16";
            this.txtCircuitID16.Height = 0.1875F;
            this.txtCircuitID16.Left = 1.375F;
            this.txtCircuitID16.Name = "txtCircuitID16";
            this.txtCircuitID16.Style = "font-size: 8pt; ";
            this.txtCircuitID16.Top = 3F;
            this.txtCircuitID16.Width = 1.5F;
            // 
            // txtTestLimit16
            // 
            this.txtTestLimit16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit16.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit16.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit16.DataField = "TestLimit16";
            this.txtTestLimit16.Height = 0.1875F;
            this.txtTestLimit16.Left = 2.875F;
            this.txtTestLimit16.Name = "txtTestLimit16";
            this.txtTestLimit16.Style = "font-size: 8pt; ";
            this.txtTestLimit16.Top = 3F;
            this.txtTestLimit16.Width = 1.25F;
            // 
            // txtResult16
            // 
            this.txtResult16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult16.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult16.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult16.DataField = "Result16";
            this.txtResult16.Height = 0.1875F;
            this.txtResult16.Left = 4.125F;
            this.txtResult16.Name = "txtResult16";
            this.txtResult16.Style = "font-size: 8pt; ";
            this.txtResult16.Top = 3F;
            this.txtResult16.Width = 0.75F;
            // 
            // txtLength16
            // 
            this.txtLength16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength16.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength16.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength16.DataField = "Length16";
            this.txtLength16.Height = 0.1875F;
            this.txtLength16.Left = 4.875F;
            this.txtLength16.Name = "txtLength16";
            this.txtLength16.Style = "font-size: 8pt; ";
            this.txtLength16.Top = 3F;
            this.txtLength16.Width = 0.875F;
            // 
            // txtType16
            // 
            this.txtType16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType16.Border.RightColor = System.Drawing.Color.Black;
            this.txtType16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType16.Border.TopColor = System.Drawing.Color.Black;
            this.txtType16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType16.DataField = "Type16";
            this.txtType16.Height = 0.1875F;
            this.txtType16.Left = 5.75F;
            this.txtType16.Name = "txtType16";
            this.txtType16.Style = "font-size: 8pt; ";
            this.txtType16.Top = 3F;
            this.txtType16.Width = 1.125F;
            // 
            // txtAXT16
            // 
            this.txtAXT16.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT16.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT16.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT16.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT16.DataField = "AXT16";
            this.txtAXT16.Height = 0.1875F;
            this.txtAXT16.Left = 6.875F;
            this.txtAXT16.Name = "txtAXT16";
            this.txtAXT16.Style = "font-size: 8pt; ";
            this.txtAXT16.Top = 3F;
            this.txtAXT16.Width = 0.6875F;
            // 
            // txtDate17
            // 
            this.txtDate17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate17.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate17.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate17.DataField = "Date17";
            this.txtDate17.Height = 0.1875F;
            this.txtDate17.Left = 0F;
            this.txtDate17.Name = "txtDate17";
            this.txtDate17.Style = "font-size: 8pt; ";
            this.txtDate17.Top = 3.1875F;
            this.txtDate17.Width = 1.375F;
            // 
            // txtCircuitID17
            // 
            this.txtCircuitID17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID17.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID17.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID17.DataField = "CircuitID17";
            this.txtCircuitID17.Height = 0.1875F;
            this.txtCircuitID17.Left = 1.375F;
            this.txtCircuitID17.Name = "txtCircuitID17";
            this.txtCircuitID17.Style = "font-size: 8pt; ";
            this.txtCircuitID17.Top = 3.1875F;
            this.txtCircuitID17.Width = 1.5F;
            // 
            // txtTestLimit17
            // 
            this.txtTestLimit17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit17.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit17.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit17.DataField = "TestLimit17";
            this.txtTestLimit17.Height = 0.1875F;
            this.txtTestLimit17.Left = 2.875F;
            this.txtTestLimit17.Name = "txtTestLimit17";
            this.txtTestLimit17.Style = "font-size: 8pt; ";
            this.txtTestLimit17.Top = 3.1875F;
            this.txtTestLimit17.Width = 1.25F;
            // 
            // txtResult17
            // 
            this.txtResult17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult17.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult17.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult17.DataField = "Result17";
            this.txtResult17.Height = 0.1875F;
            this.txtResult17.Left = 4.125F;
            this.txtResult17.Name = "txtResult17";
            this.txtResult17.Style = "font-size: 8pt; ";
            this.txtResult17.Top = 3.1875F;
            this.txtResult17.Width = 0.75F;
            // 
            // txtLength17
            // 
            this.txtLength17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength17.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength17.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength17.DataField = "Length17";
            this.txtLength17.Height = 0.1875F;
            this.txtLength17.Left = 4.875F;
            this.txtLength17.Name = "txtLength17";
            this.txtLength17.Style = "font-size: 8pt; ";
            this.txtLength17.Top = 3.1875F;
            this.txtLength17.Width = 0.875F;
            // 
            // txtType17
            // 
            this.txtType17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType17.Border.RightColor = System.Drawing.Color.Black;
            this.txtType17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType17.Border.TopColor = System.Drawing.Color.Black;
            this.txtType17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType17.DataField = "Type17";
            this.txtType17.Height = 0.1875F;
            this.txtType17.Left = 5.75F;
            this.txtType17.Name = "txtType17";
            this.txtType17.Style = "font-size: 8pt; ";
            this.txtType17.Top = 3.1875F;
            this.txtType17.Width = 1.125F;
            // 
            // txtAXT17
            // 
            this.txtAXT17.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT17.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT17.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT17.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT17.DataField = "AXT17";
            this.txtAXT17.Height = 0.1875F;
            this.txtAXT17.Left = 6.875F;
            this.txtAXT17.Name = "txtAXT17";
            this.txtAXT17.Style = "font-size: 8pt; ";
            this.txtAXT17.Top = 3.1875F;
            this.txtAXT17.Width = 0.6875F;
            // 
            // txtDate18
            // 
            this.txtDate18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate18.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate18.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate18.DataField = "Date18";
            this.txtDate18.Height = 0.1875F;
            this.txtDate18.Left = 0F;
            this.txtDate18.Name = "txtDate18";
            this.txtDate18.Style = "font-size: 8pt; ";
            this.txtDate18.Top = 3.375F;
            this.txtDate18.Width = 1.375F;
            // 
            // txtCircuitID18
            // 
            this.txtCircuitID18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID18.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID18.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID18.DataField = "CircuitID18";
            this.txtCircuitID18.Height = 0.1875F;
            this.txtCircuitID18.Left = 1.375F;
            this.txtCircuitID18.Name = "txtCircuitID18";
            this.txtCircuitID18.Style = "font-size: 8pt; ";
            this.txtCircuitID18.Top = 3.375F;
            this.txtCircuitID18.Width = 1.5F;
            // 
            // txtTestLimit18
            // 
            this.txtTestLimit18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit18.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit18.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit18.DataField = "TestLimit18";
            this.txtTestLimit18.Height = 0.1875F;
            this.txtTestLimit18.Left = 2.875F;
            this.txtTestLimit18.Name = "txtTestLimit18";
            this.txtTestLimit18.Style = "font-size: 8pt; ";
            this.txtTestLimit18.Top = 3.375F;
            this.txtTestLimit18.Width = 1.25F;
            // 
            // txtResult18
            // 
            this.txtResult18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult18.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult18.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult18.DataField = "Result18";
            this.txtResult18.Height = 0.1875F;
            this.txtResult18.Left = 4.125F;
            this.txtResult18.Name = "txtResult18";
            this.txtResult18.Style = "font-size: 8pt; ";
            this.txtResult18.Top = 3.375F;
            this.txtResult18.Width = 0.75F;
            // 
            // txtLength18
            // 
            this.txtLength18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength18.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength18.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength18.DataField = "Length18";
            this.txtLength18.Height = 0.1875F;
            this.txtLength18.Left = 4.875F;
            this.txtLength18.Name = "txtLength18";
            this.txtLength18.Style = "font-size: 8pt; ";
            this.txtLength18.Top = 3.375F;
            this.txtLength18.Width = 0.875F;
            // 
            // txtType18
            // 
            this.txtType18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType18.Border.RightColor = System.Drawing.Color.Black;
            this.txtType18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType18.Border.TopColor = System.Drawing.Color.Black;
            this.txtType18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType18.DataField = "Type18";
            this.txtType18.Height = 0.1875F;
            this.txtType18.Left = 5.75F;
            this.txtType18.Name = "txtType18";
            this.txtType18.Style = "font-size: 8pt; ";
            this.txtType18.Top = 3.375F;
            this.txtType18.Width = 1.125F;
            // 
            // txtAXT18
            // 
            this.txtAXT18.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT18.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT18.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT18.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT18.DataField = "AXT18";
            this.txtAXT18.Height = 0.1875F;
            this.txtAXT18.Left = 6.875F;
            this.txtAXT18.Name = "txtAXT18";
            this.txtAXT18.Style = "font-size: 8pt; ";
            this.txtAXT18.Top = 3.375F;
            this.txtAXT18.Width = 0.6875F;
            // 
            // txtDate19
            // 
            this.txtDate19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate19.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate19.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate19.DataField = "Date19";
            this.txtDate19.Height = 0.1875F;
            this.txtDate19.Left = 0F;
            this.txtDate19.Name = "txtDate19";
            this.txtDate19.Style = "font-size: 8pt; ";
            this.txtDate19.Top = 3.5625F;
            this.txtDate19.Width = 1.375F;
            // 
            // txtCircuitID19
            // 
            this.txtCircuitID19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID19.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID19.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID19.DataField = "CircuitID19";
            this.txtCircuitID19.Height = 0.1875F;
            this.txtCircuitID19.Left = 1.375F;
            this.txtCircuitID19.Name = "txtCircuitID19";
            this.txtCircuitID19.Style = "font-size: 8pt; ";
            this.txtCircuitID19.Top = 3.5625F;
            this.txtCircuitID19.Width = 1.5F;
            // 
            // txtTestLimit19
            // 
            this.txtTestLimit19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit19.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit19.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit19.DataField = "TestLimit19";
            this.txtTestLimit19.Height = 0.1875F;
            this.txtTestLimit19.Left = 2.875F;
            this.txtTestLimit19.Name = "txtTestLimit19";
            this.txtTestLimit19.Style = "font-size: 8pt; ";
            this.txtTestLimit19.Top = 3.5625F;
            this.txtTestLimit19.Width = 1.25F;
            // 
            // txtResult19
            // 
            this.txtResult19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult19.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult19.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult19.DataField = "Result19";
            this.txtResult19.Height = 0.1875F;
            this.txtResult19.Left = 4.125F;
            this.txtResult19.Name = "txtResult19";
            this.txtResult19.Style = "font-size: 8pt; ";
            this.txtResult19.Top = 3.5625F;
            this.txtResult19.Width = 0.75F;
            // 
            // txtLength19
            // 
            this.txtLength19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength19.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength19.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength19.DataField = "Length19";
            this.txtLength19.Height = 0.1875F;
            this.txtLength19.Left = 4.875F;
            this.txtLength19.Name = "txtLength19";
            this.txtLength19.Style = "font-size: 8pt; ";
            this.txtLength19.Top = 3.5625F;
            this.txtLength19.Width = 0.875F;
            // 
            // txtType19
            // 
            this.txtType19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType19.Border.RightColor = System.Drawing.Color.Black;
            this.txtType19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType19.Border.TopColor = System.Drawing.Color.Black;
            this.txtType19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType19.DataField = "Type19";
            this.txtType19.Height = 0.1875F;
            this.txtType19.Left = 5.75F;
            this.txtType19.Name = "txtType19";
            this.txtType19.Style = "font-size: 8pt; ";
            this.txtType19.Top = 3.5625F;
            this.txtType19.Width = 1.125F;
            // 
            // txtAXT19
            // 
            this.txtAXT19.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT19.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT19.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT19.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT19.DataField = "AXT19";
            this.txtAXT19.Height = 0.1875F;
            this.txtAXT19.Left = 6.875F;
            this.txtAXT19.Name = "txtAXT19";
            this.txtAXT19.Style = "font-size: 8pt; ";
            this.txtAXT19.Top = 3.5625F;
            this.txtAXT19.Width = 0.6875F;
            // 
            // txtDate20
            // 
            this.txtDate20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate20.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate20.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate20.DataField = "Date20";
            this.txtDate20.Height = 0.1875F;
            this.txtDate20.Left = 0F;
            this.txtDate20.Name = "txtDate20";
            this.txtDate20.Style = "font-size: 8pt; ";
            this.txtDate20.Top = 3.75F;
            this.txtDate20.Width = 1.375F;
            // 
            // txtCircuitID20
            // 
            this.txtCircuitID20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID20.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID20.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID20.DataField = "CircuitID20";
            this.txtCircuitID20.Height = 0.1875F;
            this.txtCircuitID20.Left = 1.375F;
            this.txtCircuitID20.Name = "txtCircuitID20";
            this.txtCircuitID20.Style = "font-size: 8pt; ";
            this.txtCircuitID20.Top = 3.75F;
            this.txtCircuitID20.Width = 1.5F;
            // 
            // txtTestLimit20
            // 
            this.txtTestLimit20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit20.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit20.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit20.DataField = "TestLimit20";
            this.txtTestLimit20.Height = 0.1875F;
            this.txtTestLimit20.Left = 2.875F;
            this.txtTestLimit20.Name = "txtTestLimit20";
            this.txtTestLimit20.Style = "font-size: 8pt; ";
            this.txtTestLimit20.Top = 3.75F;
            this.txtTestLimit20.Width = 1.25F;
            // 
            // txtResult20
            // 
            this.txtResult20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult20.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult20.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult20.DataField = "Result20";
            this.txtResult20.Height = 0.1875F;
            this.txtResult20.Left = 4.125F;
            this.txtResult20.Name = "txtResult20";
            this.txtResult20.Style = "font-size: 8pt; ";
            this.txtResult20.Top = 3.75F;
            this.txtResult20.Width = 0.75F;
            // 
            // txtLength20
            // 
            this.txtLength20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength20.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength20.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength20.DataField = "Length20";
            this.txtLength20.Height = 0.1875F;
            this.txtLength20.Left = 4.875F;
            this.txtLength20.Name = "txtLength20";
            this.txtLength20.Style = "font-size: 8pt; ";
            this.txtLength20.Top = 3.75F;
            this.txtLength20.Width = 0.875F;
            // 
            // txtType20
            // 
            this.txtType20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType20.Border.RightColor = System.Drawing.Color.Black;
            this.txtType20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType20.Border.TopColor = System.Drawing.Color.Black;
            this.txtType20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType20.DataField = "Type20";
            this.txtType20.Height = 0.1875F;
            this.txtType20.Left = 5.75F;
            this.txtType20.Name = "txtType20";
            this.txtType20.Style = "font-size: 8pt; ";
            this.txtType20.Top = 3.75F;
            this.txtType20.Width = 1.125F;
            // 
            // txtAXT20
            // 
            this.txtAXT20.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT20.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT20.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT20.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT20.DataField = "AXT20";
            this.txtAXT20.Height = 0.1875F;
            this.txtAXT20.Left = 6.875F;
            this.txtAXT20.Name = "txtAXT20";
            this.txtAXT20.Style = "font-size: 8pt; ";
            this.txtAXT20.Top = 3.75F;
            this.txtAXT20.Width = 0.6875F;
            // 
            // txtDate21
            // 
            this.txtDate21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate21.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate21.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate21.DataField = "Date21";
            this.txtDate21.Height = 0.1875F;
            this.txtDate21.Left = 0F;
            this.txtDate21.Name = "txtDate21";
            this.txtDate21.Style = "font-size: 8pt; ";
            this.txtDate21.Top = 3.9375F;
            this.txtDate21.Width = 1.375F;
            // 
            // txtCircuitID21
            // 
            this.txtCircuitID21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID21.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID21.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID21.DataField = "CircuitID21";
            this.txtCircuitID21.Height = 0.1875F;
            this.txtCircuitID21.Left = 1.375F;
            this.txtCircuitID21.Name = "txtCircuitID21";
            this.txtCircuitID21.Style = "font-size: 8pt; ";
            this.txtCircuitID21.Top = 3.9375F;
            this.txtCircuitID21.Width = 1.5F;
            // 
            // txtTestLimit21
            // 
            this.txtTestLimit21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit21.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit21.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit21.DataField = "TestLimit21";
            this.txtTestLimit21.Height = 0.1875F;
            this.txtTestLimit21.Left = 2.875F;
            this.txtTestLimit21.Name = "txtTestLimit21";
            this.txtTestLimit21.Style = "font-size: 8pt; ";
            this.txtTestLimit21.Top = 3.9375F;
            this.txtTestLimit21.Width = 1.25F;
            // 
            // txtResult21
            // 
            this.txtResult21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult21.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult21.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult21.DataField = "Result21";
            this.txtResult21.Height = 0.1875F;
            this.txtResult21.Left = 4.125F;
            this.txtResult21.Name = "txtResult21";
            this.txtResult21.Style = "font-size: 8pt; ";
            this.txtResult21.Top = 3.9375F;
            this.txtResult21.Width = 0.75F;
            // 
            // txtLength21
            // 
            this.txtLength21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength21.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength21.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength21.DataField = "Length21";
            this.txtLength21.Height = 0.1875F;
            this.txtLength21.Left = 4.875F;
            this.txtLength21.Name = "txtLength21";
            this.txtLength21.Style = "font-size: 8pt; ";
            this.txtLength21.Top = 3.9375F;
            this.txtLength21.Width = 0.875F;
            // 
            // txtType21
            // 
            this.txtType21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType21.Border.RightColor = System.Drawing.Color.Black;
            this.txtType21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType21.Border.TopColor = System.Drawing.Color.Black;
            this.txtType21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType21.DataField = "Type21";
            this.txtType21.Height = 0.1875F;
            this.txtType21.Left = 5.75F;
            this.txtType21.Name = "txtType21";
            this.txtType21.Style = "font-size: 8pt; ";
            this.txtType21.Top = 3.9375F;
            this.txtType21.Width = 1.125F;
            // 
            // txtAXT21
            // 
            this.txtAXT21.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT21.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT21.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT21.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT21.DataField = "AXT21";
            this.txtAXT21.Height = 0.1875F;
            this.txtAXT21.Left = 6.875F;
            this.txtAXT21.Name = "txtAXT21";
            this.txtAXT21.Style = "font-size: 8pt; ";
            this.txtAXT21.Top = 3.9375F;
            this.txtAXT21.Width = 0.6875F;
            // 
            // txtDate22
            // 
            this.txtDate22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate22.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate22.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate22.DataField = "Date22";
            this.txtDate22.Height = 0.1875F;
            this.txtDate22.Left = 0F;
            this.txtDate22.Name = "txtDate22";
            this.txtDate22.Style = "font-size: 8pt; ";
            this.txtDate22.Top = 4.125F;
            this.txtDate22.Width = 1.375F;
            // 
            // txtCircuitID22
            // 
            this.txtCircuitID22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID22.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID22.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID22.DataField = "CircuitID22";
            this.txtCircuitID22.Height = 0.1875F;
            this.txtCircuitID22.Left = 1.375F;
            this.txtCircuitID22.Name = "txtCircuitID22";
            this.txtCircuitID22.Style = "font-size: 8pt; ";
            this.txtCircuitID22.Top = 4.125F;
            this.txtCircuitID22.Width = 1.5F;
            // 
            // txtTestLimit22
            // 
            this.txtTestLimit22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit22.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit22.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit22.DataField = "TestLimit22";
            this.txtTestLimit22.Height = 0.1875F;
            this.txtTestLimit22.Left = 2.875F;
            this.txtTestLimit22.Name = "txtTestLimit22";
            this.txtTestLimit22.Style = "font-size: 8pt; ";
            this.txtTestLimit22.Top = 4.125F;
            this.txtTestLimit22.Width = 1.25F;
            // 
            // txtResult22
            // 
            this.txtResult22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult22.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult22.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult22.DataField = "Result22";
            this.txtResult22.Height = 0.1875F;
            this.txtResult22.Left = 4.125F;
            this.txtResult22.Name = "txtResult22";
            this.txtResult22.Style = "font-size: 8pt; ";
            this.txtResult22.Top = 4.125F;
            this.txtResult22.Width = 0.75F;
            // 
            // txtLength22
            // 
            this.txtLength22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength22.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength22.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength22.DataField = "Length22";
            this.txtLength22.Height = 0.1875F;
            this.txtLength22.Left = 4.875F;
            this.txtLength22.Name = "txtLength22";
            this.txtLength22.Style = "font-size: 8pt; ";
            this.txtLength22.Top = 4.125F;
            this.txtLength22.Width = 0.875F;
            // 
            // txtType22
            // 
            this.txtType22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType22.Border.RightColor = System.Drawing.Color.Black;
            this.txtType22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType22.Border.TopColor = System.Drawing.Color.Black;
            this.txtType22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType22.DataField = "Type22";
            this.txtType22.Height = 0.1875F;
            this.txtType22.Left = 5.75F;
            this.txtType22.Name = "txtType22";
            this.txtType22.Style = "font-size: 8pt; ";
            this.txtType22.Top = 4.125F;
            this.txtType22.Width = 1.125F;
            // 
            // txtAXT22
            // 
            this.txtAXT22.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT22.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT22.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT22.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT22.DataField = "AXT22";
            this.txtAXT22.Height = 0.1875F;
            this.txtAXT22.Left = 6.875F;
            this.txtAXT22.Name = "txtAXT22";
            this.txtAXT22.Style = "font-size: 8pt; ";
            this.txtAXT22.Top = 4.125F;
            this.txtAXT22.Width = 0.6875F;
            // 
            // txtDate23
            // 
            this.txtDate23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate23.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate23.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate23.DataField = "Date23";
            this.txtDate23.Height = 0.1875F;
            this.txtDate23.Left = 0F;
            this.txtDate23.Name = "txtDate23";
            this.txtDate23.Style = "font-size: 8pt; ";
            this.txtDate23.Top = 4.3125F;
            this.txtDate23.Width = 1.375F;
            // 
            // txtCircuitID23
            // 
            this.txtCircuitID23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID23.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID23.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID23.DataField = "CircuitID23";
            this.txtCircuitID23.Height = 0.1875F;
            this.txtCircuitID23.Left = 1.375F;
            this.txtCircuitID23.Name = "txtCircuitID23";
            this.txtCircuitID23.Style = "font-size: 8pt; ";
            this.txtCircuitID23.Top = 4.3125F;
            this.txtCircuitID23.Width = 1.5F;
            // 
            // txtTestLimit23
            // 
            this.txtTestLimit23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit23.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit23.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit23.DataField = "TestLimit23";
            this.txtTestLimit23.Height = 0.1875F;
            this.txtTestLimit23.Left = 2.875F;
            this.txtTestLimit23.Name = "txtTestLimit23";
            this.txtTestLimit23.Style = "font-size: 8pt; ";
            this.txtTestLimit23.Top = 4.3125F;
            this.txtTestLimit23.Width = 1.25F;
            // 
            // txtResult23
            // 
            this.txtResult23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult23.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult23.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult23.DataField = "Result23";
            this.txtResult23.Height = 0.1875F;
            this.txtResult23.Left = 4.125F;
            this.txtResult23.Name = "txtResult23";
            this.txtResult23.Style = "font-size: 8pt; ";
            this.txtResult23.Top = 4.3125F;
            this.txtResult23.Width = 0.75F;
            // 
            // txtLength23
            // 
            this.txtLength23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength23.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength23.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength23.DataField = "Length23";
            this.txtLength23.Height = 0.1875F;
            this.txtLength23.Left = 4.875F;
            this.txtLength23.Name = "txtLength23";
            this.txtLength23.Style = "font-size: 8pt; ";
            this.txtLength23.Top = 4.3125F;
            this.txtLength23.Width = 0.875F;
            // 
            // txtType23
            // 
            this.txtType23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType23.Border.RightColor = System.Drawing.Color.Black;
            this.txtType23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType23.Border.TopColor = System.Drawing.Color.Black;
            this.txtType23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType23.DataField = "Type23";
            this.txtType23.Height = 0.1875F;
            this.txtType23.Left = 5.75F;
            this.txtType23.Name = "txtType23";
            this.txtType23.Style = "font-size: 8pt; ";
            this.txtType23.Top = 4.3125F;
            this.txtType23.Width = 1.125F;
            // 
            // txtAXT23
            // 
            this.txtAXT23.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT23.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT23.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT23.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT23.DataField = "AXT23";
            this.txtAXT23.Height = 0.1875F;
            this.txtAXT23.Left = 6.875F;
            this.txtAXT23.Name = "txtAXT23";
            this.txtAXT23.Style = "font-size: 8pt; ";
            this.txtAXT23.Top = 4.3125F;
            this.txtAXT23.Width = 0.6875F;
            // 
            // txtDate24
            // 
            this.txtDate24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate24.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate24.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate24.DataField = "Date24";
            this.txtDate24.Height = 0.1875F;
            this.txtDate24.Left = 0F;
            this.txtDate24.Name = "txtDate24";
            this.txtDate24.Style = "font-size: 8pt; ";
            this.txtDate24.Top = 4.5F;
            this.txtDate24.Width = 1.375F;
            // 
            // txtCircuitID24
            // 
            this.txtCircuitID24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID24.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID24.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID24.DataField = "CircuitID24";
            this.txtCircuitID24.Height = 0.1875F;
            this.txtCircuitID24.Left = 1.375F;
            this.txtCircuitID24.Name = "txtCircuitID24";
            this.txtCircuitID24.Style = "font-size: 8pt; ";
            this.txtCircuitID24.Top = 4.5F;
            this.txtCircuitID24.Width = 1.5F;
            // 
            // txtTestLimit24
            // 
            this.txtTestLimit24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit24.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit24.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit24.DataField = "TestLimit24";
            this.txtTestLimit24.Height = 0.1875F;
            this.txtTestLimit24.Left = 2.875F;
            this.txtTestLimit24.Name = "txtTestLimit24";
            this.txtTestLimit24.Style = "font-size: 8pt; ";
            this.txtTestLimit24.Top = 4.5F;
            this.txtTestLimit24.Width = 1.25F;
            // 
            // txtResult24
            // 
            this.txtResult24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult24.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult24.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult24.DataField = "Result24";
            this.txtResult24.Height = 0.1875F;
            this.txtResult24.Left = 4.125F;
            this.txtResult24.Name = "txtResult24";
            this.txtResult24.Style = "font-size: 8pt; ";
            this.txtResult24.Top = 4.5F;
            this.txtResult24.Width = 0.75F;
            // 
            // txtLength24
            // 
            this.txtLength24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength24.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength24.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength24.DataField = "Length24";
            this.txtLength24.Height = 0.1875F;
            this.txtLength24.Left = 4.875F;
            this.txtLength24.Name = "txtLength24";
            this.txtLength24.Style = "font-size: 8pt; ";
            this.txtLength24.Top = 4.5F;
            this.txtLength24.Width = 0.875F;
            // 
            // txtType24
            // 
            this.txtType24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType24.Border.RightColor = System.Drawing.Color.Black;
            this.txtType24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType24.Border.TopColor = System.Drawing.Color.Black;
            this.txtType24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType24.DataField = "Type24";
            this.txtType24.Height = 0.1875F;
            this.txtType24.Left = 5.75F;
            this.txtType24.Name = "txtType24";
            this.txtType24.Style = "font-size: 8pt; ";
            this.txtType24.Top = 4.5F;
            this.txtType24.Width = 1.125F;
            // 
            // txtAXT24
            // 
            this.txtAXT24.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT24.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT24.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT24.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT24.DataField = "AXT24";
            this.txtAXT24.Height = 0.1875F;
            this.txtAXT24.Left = 6.875F;
            this.txtAXT24.Name = "txtAXT24";
            this.txtAXT24.Style = "font-size: 8pt; ";
            this.txtAXT24.Top = 4.5F;
            this.txtAXT24.Width = 0.6875F;
            // 
            // txtDate25
            // 
            this.txtDate25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate25.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate25.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate25.DataField = "Date25";
            this.txtDate25.Height = 0.1875F;
            this.txtDate25.Left = 0F;
            this.txtDate25.Name = "txtDate25";
            this.txtDate25.Style = "font-size: 8pt; ";
            this.txtDate25.Top = 4.6875F;
            this.txtDate25.Width = 1.375F;
            // 
            // txtCircuitID25
            // 
            this.txtCircuitID25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID25.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID25.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID25.DataField = "CircuitID25";
            this.txtCircuitID25.Height = 0.1875F;
            this.txtCircuitID25.Left = 1.375F;
            this.txtCircuitID25.Name = "txtCircuitID25";
            this.txtCircuitID25.Style = "font-size: 8pt; ";
            this.txtCircuitID25.Top = 4.6875F;
            this.txtCircuitID25.Width = 1.5F;
            // 
            // txtTestLimit25
            // 
            this.txtTestLimit25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit25.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit25.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit25.DataField = "TestLimit25";
            this.txtTestLimit25.Height = 0.1875F;
            this.txtTestLimit25.Left = 2.875F;
            this.txtTestLimit25.Name = "txtTestLimit25";
            this.txtTestLimit25.Style = "font-size: 8pt; ";
            this.txtTestLimit25.Top = 4.6875F;
            this.txtTestLimit25.Width = 1.25F;
            // 
            // txtResult25
            // 
            this.txtResult25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult25.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult25.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult25.DataField = "Result25";
            this.txtResult25.Height = 0.1875F;
            this.txtResult25.Left = 4.125F;
            this.txtResult25.Name = "txtResult25";
            this.txtResult25.Style = "font-size: 8pt; ";
            this.txtResult25.Top = 4.6875F;
            this.txtResult25.Width = 0.75F;
            // 
            // txtLength25
            // 
            this.txtLength25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength25.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength25.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength25.DataField = "Length25";
            this.txtLength25.Height = 0.1875F;
            this.txtLength25.Left = 4.875F;
            this.txtLength25.Name = "txtLength25";
            this.txtLength25.Style = "font-size: 8pt; ";
            this.txtLength25.Top = 4.6875F;
            this.txtLength25.Width = 0.875F;
            // 
            // txtType25
            // 
            this.txtType25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType25.Border.RightColor = System.Drawing.Color.Black;
            this.txtType25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType25.Border.TopColor = System.Drawing.Color.Black;
            this.txtType25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType25.DataField = "Type25";
            this.txtType25.Height = 0.1875F;
            this.txtType25.Left = 5.75F;
            this.txtType25.Name = "txtType25";
            this.txtType25.Style = "font-size: 8pt; ";
            this.txtType25.Top = 4.6875F;
            this.txtType25.Width = 1.125F;
            // 
            // txtAXT25
            // 
            this.txtAXT25.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT25.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT25.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT25.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT25.DataField = "AXT25";
            this.txtAXT25.Height = 0.1875F;
            this.txtAXT25.Left = 6.875F;
            this.txtAXT25.Name = "txtAXT25";
            this.txtAXT25.Style = "font-size: 8pt; ";
            this.txtAXT25.Top = 4.6875F;
            this.txtAXT25.Width = 0.6875F;
            // 
            // txtDate26
            // 
            this.txtDate26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate26.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate26.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate26.DataField = "Date26";
            this.txtDate26.Height = 0.1875F;
            this.txtDate26.Left = 0F;
            this.txtDate26.Name = "txtDate26";
            this.txtDate26.Style = "font-size: 8pt; ";
            this.txtDate26.Top = 4.875F;
            this.txtDate26.Width = 1.375F;
            // 
            // txtCircuitID26
            // 
            this.txtCircuitID26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID26.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID26.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID26.DataField = "CircuitID26";
            this.txtCircuitID26.Height = 0.1875F;
            this.txtCircuitID26.Left = 1.375F;
            this.txtCircuitID26.Name = "txtCircuitID26";
            this.txtCircuitID26.Style = "font-size: 8pt; ";
            this.txtCircuitID26.Top = 4.875F;
            this.txtCircuitID26.Width = 1.5F;
            // 
            // txtTestLimit26
            // 
            this.txtTestLimit26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit26.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit26.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit26.DataField = "TestLimit26";
            this.txtTestLimit26.Height = 0.1875F;
            this.txtTestLimit26.Left = 2.875F;
            this.txtTestLimit26.Name = "txtTestLimit26";
            this.txtTestLimit26.Style = "font-size: 8pt; ";
            this.txtTestLimit26.Top = 4.875F;
            this.txtTestLimit26.Width = 1.25F;
            // 
            // txtResult26
            // 
            this.txtResult26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult26.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult26.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult26.DataField = "Result26";
            this.txtResult26.Height = 0.1875F;
            this.txtResult26.Left = 4.125F;
            this.txtResult26.Name = "txtResult26";
            this.txtResult26.Style = "font-size: 8pt; ";
            this.txtResult26.Top = 4.875F;
            this.txtResult26.Width = 0.75F;
            // 
            // txtLength26
            // 
            this.txtLength26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength26.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength26.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength26.DataField = "Length26";
            this.txtLength26.Height = 0.1875F;
            this.txtLength26.Left = 4.875F;
            this.txtLength26.Name = "txtLength26";
            this.txtLength26.Style = "font-size: 8pt; ";
            this.txtLength26.Top = 4.875F;
            this.txtLength26.Width = 0.875F;
            // 
            // txtType26
            // 
            this.txtType26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType26.Border.RightColor = System.Drawing.Color.Black;
            this.txtType26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType26.Border.TopColor = System.Drawing.Color.Black;
            this.txtType26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType26.DataField = "Type26";
            this.txtType26.Height = 0.1875F;
            this.txtType26.Left = 5.75F;
            this.txtType26.Name = "txtType26";
            this.txtType26.Style = "font-size: 8pt; ";
            this.txtType26.Top = 4.875F;
            this.txtType26.Width = 1.125F;
            // 
            // txtAXT26
            // 
            this.txtAXT26.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT26.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT26.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT26.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT26.DataField = "AXT26";
            this.txtAXT26.Height = 0.1875F;
            this.txtAXT26.Left = 6.875F;
            this.txtAXT26.Name = "txtAXT26";
            this.txtAXT26.Style = "font-size: 8pt; ";
            this.txtAXT26.Top = 4.875F;
            this.txtAXT26.Width = 0.6875F;
            // 
            // txtDate27
            // 
            this.txtDate27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate27.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate27.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate27.DataField = "Date27";
            this.txtDate27.Height = 0.1875F;
            this.txtDate27.Left = 0F;
            this.txtDate27.Name = "txtDate27";
            this.txtDate27.Style = "font-size: 8pt; ";
            this.txtDate27.Top = 5.0625F;
            this.txtDate27.Width = 1.375F;
            // 
            // txtCircuitID27
            // 
            this.txtCircuitID27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID27.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID27.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID27.DataField = "CircuitID27";
            this.txtCircuitID27.Height = 0.1875F;
            this.txtCircuitID27.Left = 1.375F;
            this.txtCircuitID27.Name = "txtCircuitID27";
            this.txtCircuitID27.Style = "font-size: 8pt; ";
            this.txtCircuitID27.Top = 5.0625F;
            this.txtCircuitID27.Width = 1.5F;
            // 
            // txtTestLimit27
            // 
            this.txtTestLimit27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit27.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit27.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit27.DataField = "TestLimit27";
            this.txtTestLimit27.Height = 0.1875F;
            this.txtTestLimit27.Left = 2.875F;
            this.txtTestLimit27.Name = "txtTestLimit27";
            this.txtTestLimit27.Style = "font-size: 8pt; ";
            this.txtTestLimit27.Top = 5.0625F;
            this.txtTestLimit27.Width = 1.25F;
            // 
            // txtResult27
            // 
            this.txtResult27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult27.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult27.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult27.DataField = "Result27";
            this.txtResult27.Height = 0.1875F;
            this.txtResult27.Left = 4.125F;
            this.txtResult27.Name = "txtResult27";
            this.txtResult27.Style = "font-size: 8pt; ";
            this.txtResult27.Top = 5.0625F;
            this.txtResult27.Width = 0.75F;
            // 
            // txtLength27
            // 
            this.txtLength27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength27.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength27.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength27.DataField = "Length27";
            this.txtLength27.Height = 0.1875F;
            this.txtLength27.Left = 4.875F;
            this.txtLength27.Name = "txtLength27";
            this.txtLength27.Style = "font-size: 8pt; ";
            this.txtLength27.Top = 5.0625F;
            this.txtLength27.Width = 0.875F;
            // 
            // txtType27
            // 
            this.txtType27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType27.Border.RightColor = System.Drawing.Color.Black;
            this.txtType27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType27.Border.TopColor = System.Drawing.Color.Black;
            this.txtType27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType27.DataField = "Type27";
            this.txtType27.Height = 0.1875F;
            this.txtType27.Left = 5.75F;
            this.txtType27.Name = "txtType27";
            this.txtType27.Style = "font-size: 8pt; ";
            this.txtType27.Top = 5.0625F;
            this.txtType27.Width = 1.125F;
            // 
            // txtAXT27
            // 
            this.txtAXT27.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT27.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT27.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT27.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT27.DataField = "AXT27";
            this.txtAXT27.Height = 0.1875F;
            this.txtAXT27.Left = 6.875F;
            this.txtAXT27.Name = "txtAXT27";
            this.txtAXT27.Style = "font-size: 8pt; ";
            this.txtAXT27.Top = 5.0625F;
            this.txtAXT27.Width = 0.6875F;
            // 
            // txtDate28
            // 
            this.txtDate28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate28.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate28.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate28.DataField = "Date28";
            this.txtDate28.Height = 0.1875F;
            this.txtDate28.Left = 0F;
            this.txtDate28.Name = "txtDate28";
            this.txtDate28.Style = "font-size: 8pt; ";
            this.txtDate28.Top = 5.25F;
            this.txtDate28.Width = 1.375F;
            // 
            // txtCircuitID28
            // 
            this.txtCircuitID28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID28.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID28.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID28.DataField = "CircuitID28";
            this.txtCircuitID28.Height = 0.1875F;
            this.txtCircuitID28.Left = 1.375F;
            this.txtCircuitID28.Name = "txtCircuitID28";
            this.txtCircuitID28.Style = "font-size: 8pt; ";
            this.txtCircuitID28.Top = 5.25F;
            this.txtCircuitID28.Width = 1.5F;
            // 
            // txtTestLimit28
            // 
            this.txtTestLimit28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit28.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit28.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit28.DataField = "TestLimit28";
            this.txtTestLimit28.Height = 0.1875F;
            this.txtTestLimit28.Left = 2.875F;
            this.txtTestLimit28.Name = "txtTestLimit28";
            this.txtTestLimit28.Style = "font-size: 8pt; ";
            this.txtTestLimit28.Top = 5.25F;
            this.txtTestLimit28.Width = 1.25F;
            // 
            // txtResult28
            // 
            this.txtResult28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult28.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult28.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult28.DataField = "Result28";
            this.txtResult28.Height = 0.1875F;
            this.txtResult28.Left = 4.125F;
            this.txtResult28.Name = "txtResult28";
            this.txtResult28.Style = "font-size: 8pt; ";
            this.txtResult28.Top = 5.25F;
            this.txtResult28.Width = 0.75F;
            // 
            // txtLength28
            // 
            this.txtLength28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength28.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength28.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength28.DataField = "Length28";
            this.txtLength28.Height = 0.1875F;
            this.txtLength28.Left = 4.875F;
            this.txtLength28.Name = "txtLength28";
            this.txtLength28.Style = "font-size: 8pt; ";
            this.txtLength28.Top = 5.25F;
            this.txtLength28.Width = 0.875F;
            // 
            // txtType28
            // 
            this.txtType28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType28.Border.RightColor = System.Drawing.Color.Black;
            this.txtType28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType28.Border.TopColor = System.Drawing.Color.Black;
            this.txtType28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType28.DataField = "Type28";
            this.txtType28.Height = 0.1875F;
            this.txtType28.Left = 5.75F;
            this.txtType28.Name = "txtType28";
            this.txtType28.Style = "font-size: 8pt; ";
            this.txtType28.Top = 5.25F;
            this.txtType28.Width = 1.125F;
            // 
            // txtAXT28
            // 
            this.txtAXT28.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT28.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT28.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT28.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT28.DataField = "AXT28";
            this.txtAXT28.Height = 0.1875F;
            this.txtAXT28.Left = 6.875F;
            this.txtAXT28.Name = "txtAXT28";
            this.txtAXT28.Style = "font-size: 8pt; ";
            this.txtAXT28.Top = 5.25F;
            this.txtAXT28.Width = 0.6875F;
            // 
            // txtDate29
            // 
            this.txtDate29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate29.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate29.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate29.DataField = "Date29";
            this.txtDate29.Height = 0.1875F;
            this.txtDate29.Left = 0F;
            this.txtDate29.Name = "txtDate29";
            this.txtDate29.Style = "font-size: 8pt; ";
            this.txtDate29.Top = 5.4375F;
            this.txtDate29.Width = 1.375F;
            // 
            // txtCircuitID29
            // 
            this.txtCircuitID29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID29.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID29.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID29.DataField = "CircuitID29";
            this.txtCircuitID29.Height = 0.1875F;
            this.txtCircuitID29.Left = 1.375F;
            this.txtCircuitID29.Name = "txtCircuitID29";
            this.txtCircuitID29.Style = "font-size: 8pt; ";
            this.txtCircuitID29.Top = 5.4375F;
            this.txtCircuitID29.Width = 1.5F;
            // 
            // txtTestLimit29
            // 
            this.txtTestLimit29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit29.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit29.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit29.DataField = "TestLimit29";
            this.txtTestLimit29.Height = 0.1875F;
            this.txtTestLimit29.Left = 2.875F;
            this.txtTestLimit29.Name = "txtTestLimit29";
            this.txtTestLimit29.Style = "font-size: 8pt; ";
            this.txtTestLimit29.Top = 5.4375F;
            this.txtTestLimit29.Width = 1.25F;
            // 
            // txtResult29
            // 
            this.txtResult29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult29.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult29.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult29.DataField = "Result29";
            this.txtResult29.Height = 0.1875F;
            this.txtResult29.Left = 4.125F;
            this.txtResult29.Name = "txtResult29";
            this.txtResult29.Style = "font-size: 8pt; ";
            this.txtResult29.Top = 5.4375F;
            this.txtResult29.Width = 0.75F;
            // 
            // txtLength29
            // 
            this.txtLength29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength29.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength29.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength29.DataField = "Length29";
            this.txtLength29.Height = 0.1875F;
            this.txtLength29.Left = 4.875F;
            this.txtLength29.Name = "txtLength29";
            this.txtLength29.Style = "font-size: 8pt; ";
            this.txtLength29.Top = 5.4375F;
            this.txtLength29.Width = 0.875F;
            // 
            // txtType29
            // 
            this.txtType29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType29.Border.RightColor = System.Drawing.Color.Black;
            this.txtType29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType29.Border.TopColor = System.Drawing.Color.Black;
            this.txtType29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType29.DataField = "Type29";
            this.txtType29.Height = 0.1875F;
            this.txtType29.Left = 5.75F;
            this.txtType29.Name = "txtType29";
            this.txtType29.Style = "font-size: 8pt; ";
            this.txtType29.Top = 5.4375F;
            this.txtType29.Width = 1.125F;
            // 
            // txtAXT29
            // 
            this.txtAXT29.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT29.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT29.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT29.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT29.DataField = "AXT29";
            this.txtAXT29.Height = 0.1875F;
            this.txtAXT29.Left = 6.875F;
            this.txtAXT29.Name = "txtAXT29";
            this.txtAXT29.Style = "font-size: 8pt; ";
            this.txtAXT29.Top = 5.4375F;
            this.txtAXT29.Width = 0.6875F;
            // 
            // txtDate30
            // 
            this.txtDate30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate30.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate30.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate30.DataField = "Date30";
            this.txtDate30.Height = 0.1875F;
            this.txtDate30.Left = 0F;
            this.txtDate30.Name = "txtDate30";
            this.txtDate30.Style = "font-size: 8pt; ";
            this.txtDate30.Top = 5.625F;
            this.txtDate30.Width = 1.375F;
            // 
            // txtCircuitID30
            // 
            this.txtCircuitID30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID30.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID30.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID30.DataField = "CircuitID30";
            this.txtCircuitID30.Height = 0.1875F;
            this.txtCircuitID30.Left = 1.375F;
            this.txtCircuitID30.Name = "txtCircuitID30";
            this.txtCircuitID30.Style = "font-size: 8pt; ";
            this.txtCircuitID30.Top = 5.625F;
            this.txtCircuitID30.Width = 1.5F;
            // 
            // txtTestLimit30
            // 
            this.txtTestLimit30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit30.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit30.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit30.DataField = "TestLimit30";
            this.txtTestLimit30.Height = 0.1875F;
            this.txtTestLimit30.Left = 2.875F;
            this.txtTestLimit30.Name = "txtTestLimit30";
            this.txtTestLimit30.Style = "font-size: 8pt; ";
            this.txtTestLimit30.Top = 5.625F;
            this.txtTestLimit30.Width = 1.25F;
            // 
            // txtResult30
            // 
            this.txtResult30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResult30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResult30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult30.Border.RightColor = System.Drawing.Color.Black;
            this.txtResult30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult30.Border.TopColor = System.Drawing.Color.Black;
            this.txtResult30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResult30.DataField = "Result30";
            this.txtResult30.Height = 0.1875F;
            this.txtResult30.Left = 4.125F;
            this.txtResult30.Name = "txtResult30";
            this.txtResult30.Style = "font-size: 8pt; ";
            this.txtResult30.Top = 5.625F;
            this.txtResult30.Width = 0.75F;
            // 
            // txtLength30
            // 
            this.txtLength30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLength30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLength30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength30.Border.RightColor = System.Drawing.Color.Black;
            this.txtLength30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength30.Border.TopColor = System.Drawing.Color.Black;
            this.txtLength30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLength30.DataField = "Length30";
            this.txtLength30.Height = 0.1875F;
            this.txtLength30.Left = 4.875F;
            this.txtLength30.Name = "txtLength30";
            this.txtLength30.Style = "font-size: 8pt; ";
            this.txtLength30.Top = 5.625F;
            this.txtLength30.Width = 0.875F;
            // 
            // txtType30
            // 
            this.txtType30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType30.Border.RightColor = System.Drawing.Color.Black;
            this.txtType30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType30.Border.TopColor = System.Drawing.Color.Black;
            this.txtType30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType30.DataField = "Type30";
            this.txtType30.Height = 0.1875F;
            this.txtType30.Left = 5.75F;
            this.txtType30.Name = "txtType30";
            this.txtType30.Style = "font-size: 8pt; ";
            this.txtType30.Top = 5.625F;
            this.txtType30.Width = 1.125F;
            // 
            // txtAXT30
            // 
            this.txtAXT30.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAXT30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT30.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAXT30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT30.Border.RightColor = System.Drawing.Color.Black;
            this.txtAXT30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT30.Border.TopColor = System.Drawing.Color.Black;
            this.txtAXT30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAXT30.DataField = "AXT30";
            this.txtAXT30.Height = 0.1875F;
            this.txtAXT30.Left = 6.875F;
            this.txtAXT30.Name = "txtAXT30";
            this.txtAXT30.Style = "font-size: 8pt; ";
            this.txtAXT30.Top = 5.625F;
            this.txtAXT30.Width = 0.6875F;
            // 
            // PageBreak
            // 
            this.PageBreak.Height = 0.01F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Top = 5.8125F;
            this.PageBreak.Width = 7.5625F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line2,
                this.Picture3,
                this.Label6,
                this.Label21,
                this.PageNumber});
            this.PageFooter.Height = 0.5F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Line2
            // 
            this.Line2.Border.BottomColor = System.Drawing.Color.Black;
            this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.LeftColor = System.Drawing.Color.Black;
            this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.RightColor = System.Drawing.Color.Black;
            this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.TopColor = System.Drawing.Color.Black;
            this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 7.5625F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.5625F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // Picture3
            // 
            this.Picture3.Border.BottomColor = System.Drawing.Color.Black;
            this.Picture3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture3.Border.LeftColor = System.Drawing.Color.Black;
            this.Picture3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture3.Border.RightColor = System.Drawing.Color.Black;
            this.Picture3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture3.Border.TopColor = System.Drawing.Color.Black;
            this.Picture3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture3.Height = 0.375F;
            this.Picture3.Image = ((System.Drawing.Image)(resources.GetObject("Picture3.Image")));
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Picture3.Left = 0F;
            this.Picture3.LineWeight = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0.0625F;
            this.Picture3.Width = 1.25F;
            // 
            // Label6
            // 
            this.Label6.Border.BottomColor = System.Drawing.Color.Black;
            this.Label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label6.Border.LeftColor = System.Drawing.Color.Black;
            this.Label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label6.Border.RightColor = System.Drawing.Color.Black;
            this.Label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label6.Border.TopColor = System.Drawing.Color.Black;
            this.Label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label6.Height = 0.1875F;
            this.Label6.HyperLink = "";
            this.Label6.Left = 1.375F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8pt; text-align: center; ";
            this.Label6.Text = "For more information visit";
            this.Label6.Top = 0.125F;
            this.Label6.Width = 4.5F;
            // 
            // Label21
            // 
            this.Label21.Border.BottomColor = System.Drawing.Color.Black;
            this.Label21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label21.Border.LeftColor = System.Drawing.Color.Black;
            this.Label21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label21.Border.RightColor = System.Drawing.Color.Black;
            this.Label21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label21.Border.TopColor = System.Drawing.Color.Black;
            this.Label21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label21.Height = 0.1875F;
            this.Label21.HyperLink = "";
            this.Label21.Left = 6F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 8pt; text-align: right; ";
            this.Label21.Text = "Page:";
            this.Label21.Top = 0.125F;
            this.Label21.Width = 0.75F;
            // 
            // PageNumber
            // 
            this.PageNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.PageNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.PageNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageNumber.Border.RightColor = System.Drawing.Color.Black;
            this.PageNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageNumber.Border.TopColor = System.Drawing.Color.Black;
            this.PageNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageNumber.Height = 0.1875F;
            this.PageNumber.Left = 6.8125F;
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Style = "font-size: 8pt; ";
            this.PageNumber.Top = 0.125F;
            this.PageNumber.Width = 0.6875F;
            // 
            // rptSummary
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5625F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.ReportStart += new System.EventHandler(this.rptSummary_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptSummary_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptSummary_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptSummary_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
