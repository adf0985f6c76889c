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
        private const float _ROWHEIGHT = 0.1875F;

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
        private static readonly float[] _ColumnLefts = new float[] { 0F, 1.375F, 2.875F, 4.125F, 4.875F, 5.75F, 6.875F };
        private static readonly float[] _ColumnWidths = new float[] { 1.375F, 1.5F, 1.25F, 0.75F, 0.875F, 1.125F, 0.6875F };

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
                    if (Convert.ToInt32(row["SecondaryMode"]) == 3)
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

        private static void SetDefaultBorder(ARControl control)
        {
            control.Border.BottomColor = System.Drawing.Color.Black;
            control.Border.BottomStyle = BorderLineStyle.None;
            control.Border.LeftColor = System.Drawing.Color.Black;
            control.Border.LeftStyle = BorderLineStyle.None;
            control.Border.RightColor = System.Drawing.Color.Black;
            control.Border.RightStyle = BorderLineStyle.None;
            control.Border.TopColor = System.Drawing.Color.Black;
            control.Border.TopStyle = BorderLineStyle.None;
        }

        private static Label NewLabel(string name, string text, string style, float left, float top, float width)
        {
            Label label = new Label();
            SetDefaultBorder(label);
            label.Height = _ROWHEIGHT;
            label.HyperLink = "";
            label.Left = left;
            label.Name = name;
            label.Style = style;
            label.Text = text;
            label.Top = top;
            label.Width = width;
            return label;
        }

        private static Line NewLine(string name, float top, float width, float weight)
        {
            Line line = new Line();
            SetDefaultBorder(line);
            line.Height = 0F;
            line.Left = 0F;
            line.LineWeight = weight;
            line.Name = name;
            line.Top = top;
            line.Width = width;
            line.X1 = 0F;
            line.X2 = width;
            line.Y1 = top;
            line.Y2 = top;
            return line;
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSummary));
            const string styleHeading = "font-weight: bold; font-size: 9pt; ";
            const string styleRow = "font-size: 8pt; ";

            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
            SetDefaultBorder(this.CompanyLogoImage);
            this.CompanyLogoImage.Height = 0.75F;
            this.CompanyLogoImage.Left = 0F;
            this.CompanyLogoImage.LineWeight = 0F;
            this.CompanyLogoImage.Name = "CompanyLogoImage";
            this.CompanyLogoImage.Top = 0F;
            this.CompanyLogoImage.Width = 2F;
            this.Label1 = NewLabel("Label1", "Summary Report", "font-weight: bold; font-size: 14pt; text-align: right; ", 3.5F, 0.25F, 4F);
            this.Label1.Height = 0.3125F;
            this.Label2 = NewLabel("Label2", "Project:", "font-weight: bold; ", 0F, 0.875F, 1.25F);
            this.txtProject = new DataDynamics.ActiveReports.TextBox();
            SetDefaultBorder(this.txtProject);
            this.txtProject.DataField = SummaryFields.Project;
            this.txtProject.Height = _ROWHEIGHT;
            this.txtProject.Left = 1.25F;
            this.txtProject.Name = "txtProject";
            this.txtProject.Style = "";
            this.txtProject.Top = 0.875F;
            this.txtProject.Width = 6.25F;
            this.lblDate = NewLabel("lblDate", "Date", styleHeading, _ColumnLefts[0], 1.1875F, _ColumnWidths[0]);
            this.lblCircuitID = NewLabel("lblCircuitID", "Circuit ID", styleHeading, _ColumnLefts[1], 1.1875F, _ColumnWidths[1]);
            this.lblTestLimit = NewLabel("lblTestLimit", "Test Limit", styleHeading, _ColumnLefts[2], 1.1875F, _ColumnWidths[2]);
            this.lblResult = NewLabel("lblResult", "Result", styleHeading, _ColumnLefts[3], 1.1875F, _ColumnWidths[3]);
            this.lblLength = NewLabel("lblLength", "Length", styleHeading, _ColumnLefts[4], 1.1875F, _ColumnWidths[4]);
            this.lblType = NewLabel("lblType", "Type", styleHeading, _ColumnLefts[5], 1.1875F, _ColumnWidths[5]);
            this.lblAXT = NewLabel("lblAXT", "AXT", styleHeading, _ColumnLefts[6], 1.1875F, _ColumnWidths[6]);
            this.Line1 = NewLine("Line1", 1.40625F, 7.5625F, 1F);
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
            // Detail: one text box per column and line, bound to the SummaryFields names
            // 
            for (int i = 0; i < _ROWSPERPAGE; i++)
            {
                for (int c = 0; c < _Columns.Length; c++)
                {
                    DataDynamics.ActiveReports.TextBox textBox = new DataDynamics.ActiveReports.TextBox();
                    SetDefaultBorder(textBox);
                    textBox.DataField = _Columns[c] + i.ToString();
                    textBox.Height = _ROWHEIGHT;
                    textBox.Left = _ColumnLefts[c];
                    textBox.Name = "txt" + textBox.DataField;
                    textBox.Style = styleRow;
                    textBox.Top = i * _ROWHEIGHT;
                    textBox.Width = _ColumnWidths[c];
                    this.Detail.Controls.Add(textBox);
                }
            }
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.PageBreak.Height = 0.01F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Top = _ROWSPERPAGE * _ROWHEIGHT;
            this.PageBreak.Width = 7.5625F;
            this.Detail.Controls.Add(this.PageBreak);
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = _ROWSPERPAGE * _ROWHEIGHT + 0.0625F;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
            this.Line2 = NewLine("Line2", 0F, 7.5625F, 1F);
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            SetDefaultBorder(this.Picture3);
            this.Picture3.Height = 0.375F;
            this.Picture3.Image = ((System.Drawing.Image)(resources.GetObject("Picture3.Image")));
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Picture3.Left = 0F;
            this.Picture3.LineWeight = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0.0625F;
            this.Picture3.Width = 1.25F;
            this.Label6 = NewLabel("Label6", "For more information visit", "font-size: 8pt; text-align: center; ", 1.375F, 0.125F, 4.5F);
            this.Label21 = NewLabel("Label21", "Page:", "font-size: 8pt; text-align: right; ", 6F, 0.125F, 0.75F);
            this.PageNumber = new DataDynamics.ActiveReports.TextBox();
            SetDefaultBorder(this.PageNumber);
            this.PageNumber.Height = _ROWHEIGHT;
            this.PageNumber.Left = 6.8125F;
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Style = "font-size: 8pt; ";
            this.PageNumber.Top = 0.125F;
            this.PageNumber.Width = 0.6875F;
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line2,
                this.Picture3,
                this.Label6,
                this.Label21,
                this.PageNumber});
            this.PageFooter.Height = 0.5F;
            this.PageFooter.Name = "PageFooter";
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
