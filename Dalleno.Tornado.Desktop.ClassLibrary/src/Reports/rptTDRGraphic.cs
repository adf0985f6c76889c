/*
 * Prints a TDR trace report, one page per trace. ReportStart loads the checked traces with one
 * query into a private table copy, and DataInitialize registers the bound fields and translates
 * the captions. FetchData then hands the report one trace per call until the table runs out. For
 * each trace it fills the settings fields, converting range, gain and velocity factor for display,
 * and draws the trace on an off-screen chart owned by a private TDRResultDetail. That chart is
 * exported to a bitmap and placed on the page. The events share the loaded table and the row
 * index, which is reset at each report start.
 */
#region Using Directive

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// TDR trace report: one page per trace checked in the tree (TDRTraceMgr.SelectedReportTraceKeyList),
    /// with the trace's settings and its graphic drawn alone.
    /// </summary>
    public class rptTDRGraphic : ActiveReport3
    {
        #region Data Members

        /// <summary>
        /// Height in inches of one settings row. The settings labels and text boxes use it, and so
        /// does the footer label.
        /// </summary>
        private const float _ROWHEIGHT = 0.1875F;

        /// <summary>
        /// Assigned once in the constructor. Every event and the chart setup read translations,
        /// units, data access and paths from it.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// The report's own instance, separate from any pane. It is re-initialized for every trace
        /// before its chart is drawn.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail m_objTDRDetail;
        /// <summary>
        /// Chart size in pixels, kept so the picture can be sized in inches at 100 pixels per inch.
        /// </summary>
        private float m_fWidth;
        private float m_fHeight;

        /// <summary>
        /// Rows of the checked traces, joined with their project name. It stays null when no keys
        /// are checked or the load fails.
        /// </summary>
        private DataTable m_dtTraceDataTable;
        /// <summary>
        /// Index of the next row FetchData will hand out.
        /// </summary>
        private int m_iTraceResultListIndex;
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        /// <summary>
        /// Only ReportStart sets this to false, when the trace query fails.
        /// </summary>
        public bool IsSuccess = true;

        /// <summary>
        /// Caption and value pairs of the settings block, in print order.
        /// </summary>
        private static readonly string[] _DataFields = new string[] {
            TraceReportDataFields.Model, TraceReportDataFields.ProjectName, TraceReportDataFields.Client,
            TraceReportDataFields.Operator, TraceReportDataFields.TraceName, TraceReportDataFields.CableID,
            TraceReportDataFields.DateTime, TraceReportDataFields.FromMemory, TraceReportDataFields.Impedance,
            TraceReportDataFields.Range, TraceReportDataFields.Pulse, TraceReportDataFields.Gain,
            TraceReportDataFields.VF, TraceReportDataFields.Unit, TraceReportDataFields.Note };
        /// <summary>
        /// Translation keys parallel to _DataFields: entry i captions field i, so both arrays must
        /// keep the same length and order.
        /// </summary>
        private static readonly string[] _CaptionKeys = new string[] {
            "MegModel", "MegProjectName", "MegClientName", "MegOperatorName", "MegTraceName", "MegCableID",
            "MegDateTime", "MegFromMemory", "MegImpedance", "MegRange", "MegPulse", "MegGain", "MegVF",
            "MegUnits", "MegNote" };
        /// <summary>
        /// Filled by InitializeComponent and translated later by DisplayUITextString.
        /// </summary>
        private Label[] _Captions = new Label[_DataFields.Length];

        private PageHeader PageHeader;
        private Picture picCompanyLogo;
        private Label Label4;
        private Line line1;
        private Detail Detail;
        private Picture picture1;
        private PageBreak PageBreak;
        private PageFooter PageFooter;
        private Line line3;
        private Picture Picture3;
        private Label Label46;

        #endregion

        public rptTDRGraphic(ref IApplicationManager parManagerApplicationManager)
        {
            // Builds the layout and fills _Captions first, so the captions exist before
            // DataInitialize translates them.
            InitializeComponent();

            managerApplicationManager = parManagerApplicationManager;
            InitializeGraphicControl();
        }

        #region Intialization methods

        /// <summary>
        /// Builds an off-screen chart for the report's own TDRResultDetail; it needs
        /// managerApplicationManager, so it runs after the constructor assigns it.
        /// </summary>
        private void InitializeGraphicControl()
        {
            m_objTDRDetail = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail(managerApplicationManager);
            this.m_objTDRDetail.m_grphTDRGraphicResult = new SysaVo.ChartFX.Chart();
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisX.Gridlines = true;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Gridlines = true;
            // The Y axis spans 0 to 255, the range of one byte of trace data, and its labels are
            // hidden by the transparent text color.
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Max = 255;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Min = 0;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.TextColor = System.Drawing.Color.Transparent;
            this.m_objTDRDetail.m_grphTDRGraphicResult.ConstantLines.AddRange(new SysaVo.ChartFX.ConstantLine[] {
                new SysaVo.ChartFX.ConstantLine(),
                new SysaVo.ChartFX.ConstantLine(),
                new SysaVo.ChartFX.ConstantLine()});
            this.m_objTDRDetail.m_grphTDRGraphicResult.Gallery = SysaVo.ChartFX.Gallery.Lines;
            this.m_objTDRDetail.m_grphTDRGraphicResult.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
            this.m_objTDRDetail.m_grphTDRGraphicResult.NSeries = 1;
            this.m_objTDRDetail.m_grphTDRGraphicResult.Size = new System.Drawing.Size(600, 320);
            this.m_objTDRDetail.m_grphTDRGraphicResult.BackColor = Color.White;
            // A 600 x 320 chart becomes a 6 x 3.2 inch picture, matching the designed picture1
            // size.
            m_fWidth = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Width;
            m_fHeight = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Height;
        }

        #endregion

        #region Data and Fetch events

        private void DisplayUITextString()
        {
            Label4.Text = managerApplicationManager.LangTranslation.GetText("MegTDRTraceReport");
            // Caption i takes the translation of key i with a colon, replacing the field-name text
            // set in InitializeComponent.
            for (int i = 0; i < _Captions.Length; i++)
                _Captions[i].Text = managerApplicationManager.LangTranslation.GetText(_CaptionKeys[i]) + ":";
        }

        private void rptTDRGraphic_DataInitialize(object sender, System.EventArgs e)
        {
            DisplayUITextString();
            // Fields must be registered here before FetchData assigns their values by name.
            foreach (string field in _DataFields)
                Fields.Add(field);
            Fields.Add(TraceReportDataFields.CableType);
        }

        /// <summary>
        /// Loads the checked traces with their project names, in the order of the key list.
        /// When the load fails IsSuccess is false and the manager's error message tells why.
        /// </summary>
        private void rptTDRGraphic_ReportStart(object sender, System.EventArgs e)
        {
            ArrayList traceKeyList = managerApplicationManager.TDRTraceMgr.SelectedReportTraceKeyList;
            // Reset so a rerun of the report starts again at the first row.
            m_iTraceResultListIndex = 0;
            // With no keys the table stays null, so FetchData ends at once and the report is empty
            // while IsSuccess stays true.
            if (traceKeyList == null || traceKeyList.Count == 0)
                return;

            DbSelectInfo dbSelectInfo = new DbSelectInfo();
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            dbSelectInfo.AddFromTables(new object[] { "Trace", "Project" });
            dbSelectInfo.AddSelectColumn("Project", "Name");
            dbSelectInfo.AddSelectColumn("Trace", "ProjectKey");
            dbSelectInfo.AddSelectColumn("Trace", "TraceKey");
            dbSelectInfo.AddSelectColumn("Trace", "TraceName");
            dbSelectInfo.AddSelectColumn("Trace", "CableID");
            dbSelectInfo.AddSelectColumn("Trace", "LastModified");
            dbSelectInfo.AddSelectColumn("Trace", "Range");
            dbSelectInfo.AddSelectColumn("Trace", "PulseWidth");
            dbSelectInfo.AddSelectColumn("Trace", "Gain");
            dbSelectInfo.AddSelectColumn("Trace", "VelocityFactor");
            dbSelectInfo.AddSelectColumn("Trace", "Impedance");
            dbSelectInfo.AddSelectColumn("Trace", "ZeroOffset");
            dbSelectInfo.AddSelectColumn("Trace", "Note");
            dbSelectInfo.AddSelectColumn("Trace", "FromMemory");
            dbSelectInfo.AddSelectColumn("Trace", "NumberOfPoints");
            dbSelectInfo.AddSelectColumn("Trace", "GraphicData");
            // Joins each trace row to its project so the project name comes back in the same row.
            dbSelectInfo.AddCriteria2("Project", "ProjectKey", "Trace", "ProjectKey", "=", "And");
            for (int i = 0; i < traceKeyList.Count; i++)
            {
                string key = "@TraceKey" + i.ToString();
                dbSelectInfo.AddParameter("TraceKey" + i.ToString(), traceKeyList[i].ToString(), ColumnType.Varchar);
                // The key terms are joined by Or; with several keys the first opens a bracket and
                // the last closes it. For example, three keys give (TraceKey = @TraceKey0 Or
                // @TraceKey1 Or @TraceKey2), kept apart from the And of the join.
                if (traceKeyList.Count == 1)
                    dbSelectInfo.AddCriteria("Trace", "TraceKey", key, "=");
                else if (i == 0)
                    dbSelectInfo.AddCriteria("Trace", "TraceKey", key, "=", "Or", "(");
                else if (i == traceKeyList.Count - 1)
                    dbSelectInfo.AddCriteria("Trace", "TraceKey", key, "=", "", ")");
                else
                    dbSelectInfo.AddCriteria("Trace", "TraceKey", key, "=", "Or");
            }

            if (managerApplicationManager.LoadRecord(ref dbSelectInfo) && dbSelectInfo.DbDataSet.Tables.Count > 0)
            {
                // The copy is a new table, so the rows the report reads no longer belong to the
                // select info's dataset, which is cleared below.
                m_dtTraceDataTable = dbSelectInfo.DbDataSet.Tables[0].Copy();
            }
            else
            {
                IsSuccess = false;
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                _LastErrorMessageSource = "rptTDRGraphic.rptTDRGraphic_ReportStart()";
            }
            dbSelectInfo.Clear();
        }

        /// <summary>
        /// One record per loaded trace; the page break after the last one is dropped.
        /// </summary>
        private void rptTDRGraphic_FetchData(object sender, FetchEventArgs eArgs)
        {
            // This also ends the report when the table is null after an empty key list or a failed
            // load.
            if (m_dtTraceDataTable == null || m_iTraceResultListIndex >= m_dtTraceDataTable.Rows.Count)
            {
                eArgs.EOF = true;
                return;
            }

            eArgs.EOF = false;
            DataRow row = m_dtTraceDataTable.Rows[m_iTraceResultListIndex];
            m_iTraceResultListIndex++;
            // The break stays on only while rows remain. With three rows, fetching the last one
            // raises the index to 3, and 3 < 3 is false.
            PageBreak.Enabled = m_iTraceResultListIndex < m_dtTraceDataTable.Rows.Count;
            PageBreak.Visible = PageBreak.Enabled;

            // Without a manager logo, the image loaded from resources stays.
            if (managerApplicationManager.LogoImage != null)
                picCompanyLogo.Image = managerApplicationManager.LogoImage;

            string strClientCompany, strClientPerson, strOperator;
            managerApplicationManager.TDRTraceDataMgr.RetrieveClientAndOperatorInfo(row["ProjectKey"].ToString(), out strClientCompany, out strClientPerson, out strOperator);
            // Both parts give "A(B)"; otherwise plain concatenation shows whichever one is set, or
            // nothing.
            if (strClientCompany != "" && strClientPerson != "")
                Fields[TraceReportDataFields.Client].Value = strClientCompany + "(" + strClientPerson + ")";
            else
                Fields[TraceReportDataFields.Client].Value = strClientCompany + strClientPerson;
            Fields[TraceReportDataFields.Operator].Value = strOperator;

            // The model comes from the trace manager's current selection, not from the trace row,
            // so every page shows the same model.
            Fields[TraceReportDataFields.Model].Value = managerApplicationManager.TDRTraceMgr.SelectedModel;
            Fields[TraceReportDataFields.ProjectName].Value = row["Name"].ToString();
            Fields[TraceReportDataFields.TraceName].Value = row["TraceName"].ToString();
            Fields[TraceReportDataFields.CableID].Value = row["CableID"].ToString();
            Fields[TraceReportDataFields.DateTime].Value = row["LastModified"].ToString();
            Fields[TraceReportDataFields.FromMemory].Value = row["FromMemory"].ToString();
            Fields[TraceReportDataFields.Impedance].Value = row["Impedance"].ToString();
            Fields[TraceReportDataFields.Note].Value = row["Note"].ToString();
            Fields[TraceReportDataFields.Pulse].Value = row["PulseWidth"].ToString();
            Fields[TraceReportDataFields.Gain].Value = managerApplicationManager.TDRTraceMgr.CalcGainValue(row["Gain"].ToString());

            // Range is stored in meters; feet converts it, any other unit shows the time range.
            int iRange = Convert.ToInt32(row["Range"]);
            // The int cast truncates the feet value, so a product of 3280.8 prints as 3280.
            if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                Fields[TraceReportDataFields.Range].Value = (int)(iRange * managerApplicationManager.MeterToFeetRatio);
            else if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                Fields[TraceReportDataFields.Range].Value = iRange;
            else
                Fields[TraceReportDataFields.Range].Value = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(iRange));
            // Prints the enum name of the selected unit.
            Fields[TraceReportDataFields.Unit].Value = managerApplicationManager.UnitSelected.ToString();

            double dbVF = Convert.ToDouble(row["VelocityFactor"]);
            // The velocity factor is rounded to two decimals for display. The unrounded value
            // still goes to the chart.
            Fields[TraceReportDataFields.VF].Value = Convert.ToDouble(AppFunction.RoundupData(dbVF, 2));

            DisplayTraceGraphic(row, iRange, dbVF);
        }

        /// <summary>
        /// Draws the trace alone on the report's chart and places the chart's picture on the page.
        /// </summary>
        private void DisplayTraceGraphic(DataRow row, int iRange, double dbVF)
        {
            // The picture control is shared by every record, so it is cleared here; otherwise the
            // previous trace's image would stay.
            if (m_objTDRDetail == null || row["GraphicData"] == DBNull.Value)
            {
                picture1.Image = null;
                return;
            }

            byte[] bytTraceGraphic = (byte[])row["GraphicData"];
            // When the point count is missing, each byte of the graphic data counts as one point.
            int iPoints = row["NumberOfPoints"] == DBNull.Value ? bytTraceGraphic.Length : Convert.ToInt32(row["NumberOfPoints"]);
            // The chart is reset with this trace's range, point count and velocity factor before
            // the trace is drawn on it.
            m_objTDRDetail.InitializeGraphicControl(iRange, iPoints, dbVF);
            m_objTDRDetail.GenerateTraceGraphicAtTraceLevelForReport(ref bytTraceGraphic, row["TraceName"].ToString(), 0);
            DisplayTraceGraphicInPictureControl(ref m_objTDRDetail.m_grphTDRGraphicResult);
        }

        /// <summary>
        /// Exports the chart to a bitmap under the database folder and loads a uniquely named
        /// copy, so the fixed-name export can be deleted and reused for the next trace.
        /// </summary>
        private void DisplayTraceGraphicInPictureControl(ref SysaVo.ChartFX.Chart chtTDRResult)
        {
            string strTempFileName = "TraceGraphic" + ".bmp";
            // Backslashes in the stored database path become the platform separator before the
            // folder name is appended.
            string strDirectoryPath = Path.Combine(managerApplicationManager.DataSourceInfo.DatabasePath.Replace('\\', Path.DirectorySeparatorChar), "TraceGraphicImages");
            string strTempFilePath = Path.Combine(strDirectoryPath, strTempFileName);

            if (Directory.Exists(strDirectoryPath) == false)
                Directory.CreateDirectory(strDirectoryPath);

            // Redraws the chart with the new trace before it is exported.
            chtTDRResult.Refresh();
            chtTDRResult.Export(SysaVo.ChartFX.FileFormat.Bmp, strTempFilePath);

            string strOid = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();
            string strTempFilePath2 = Path.Combine(strDirectoryPath, strOid + strTempFileName);
            // File.Copy without overwrite throws when the target exists, so each copy gets a new
            // OID prefix.
            File.Copy(strTempFilePath, strTempFilePath2);

            picture1.Image = System.Drawing.Image.FromFile(strTempFilePath2);
            // Sets the size in inches from the chart pixels, e.g. 600 / 100 = 6 and 320 / 100 =
            // 3.2.
            picture1.Size = new System.Drawing.SizeF(m_fWidth / 100F, m_fHeight / 100F);
            File.Delete(strTempFilePath);
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Sets all four sides black with style None, so the control draws no border.
        /// </summary>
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

        /// <summary>
        /// Lays out the sections in code. The settings block takes the first half of the fields,
        /// rounded up, in the left column: 15 fields give 8 rows at left 0 and 7 at left 3.6875.
        /// The picture then sits at 8 * 0.1875 + 0.125 = 1.625 inches, and the page break follows
        /// 3.2 + 0.0625 inches below it.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTDRGraphic));
            const string styleCaption = "font-weight: bold; font-size: 8pt; ";
            const string styleValue = "font-size: 8pt; ";

            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.picCompanyLogo = new DataDynamics.ActiveReports.Picture();
            SetDefaultBorder(this.picCompanyLogo);
            this.picCompanyLogo.Height = 0.75F;
            this.picCompanyLogo.Image = ((System.Drawing.Image)(resources.GetObject("picCompanyLogo.Image")));
            this.picCompanyLogo.ImageData = ((System.IO.Stream)(resources.GetObject("picCompanyLogo.ImageData")));
            this.picCompanyLogo.Left = 0F;
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.Top = 0F;
            this.picCompanyLogo.Width = 2F;
            this.Label4 = new DataDynamics.ActiveReports.Label();
            SetDefaultBorder(this.Label4);
            this.Label4.Height = 0.3125F;
            this.Label4.HyperLink = "";
            this.Label4.Left = 3.3125F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-weight: bold; font-size: 14pt; text-align: right; ";
            this.Label4.Text = "TDR Trace Report";
            this.Label4.Top = 0.25F;
            this.Label4.Width = 4F;
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.8125F;
            this.line1.Width = 7.3125F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.3125F;
            this.line1.Y1 = 0.8125F;
            this.line1.Y2 = 0.8125F;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.picCompanyLogo,
                this.Label4,
                this.line1});
            this.PageHeader.Height = 0.875F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail: the settings block in two columns, then the graphic
            // 
            int half = (_DataFields.Length + 1) / 2;
            for (int i = 0; i < _DataFields.Length; i++)
            {
                float left = i < half ? 0F : 3.6875F;
                float top = (i < half ? i : i - half) * _ROWHEIGHT;
                DataDynamics.ActiveReports.Label caption = new DataDynamics.ActiveReports.Label();
                SetDefaultBorder(caption);
                caption.Height = _ROWHEIGHT;
                caption.HyperLink = "";
                caption.Left = left;
                caption.Name = "lbl" + _DataFields[i];
                caption.Style = styleCaption;
                caption.Text = _DataFields[i] + ":";
                caption.Top = top;
                caption.Width = 1.25F;
                _Captions[i] = caption;
                DataDynamics.ActiveReports.TextBox value = new DataDynamics.ActiveReports.TextBox();
                SetDefaultBorder(value);
                value.DataField = _DataFields[i];
                value.Height = _ROWHEIGHT;
                value.Left = left + 1.25F;
                value.Name = "txt" + _DataFields[i];
                value.Style = styleValue;
                value.Top = top;
                value.Width = 2.375F;
                this.Detail.Controls.Add(caption);
                this.Detail.Controls.Add(value);
            }
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            SetDefaultBorder(this.picture1);
            this.picture1.Height = 3.2F;
            this.picture1.Left = 0.5F;
            this.picture1.LineWeight = 1F;
            this.picture1.Name = "picture1";
            this.picture1.Top = half * _ROWHEIGHT + 0.125F;
            this.picture1.Width = 6F;
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.PageBreak.Height = 0.01F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Top = this.picture1.Top + this.picture1.Height + 0.0625F;
            this.PageBreak.Width = 7.3125F;
            this.Detail.Controls.Add(this.picture1);
            this.Detail.Controls.Add(this.PageBreak);
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = this.PageBreak.Top + 0.0625F;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.3125F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.3125F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            SetDefaultBorder(this.Picture3);
            this.Picture3.Height = 0.375F;
            this.Picture3.Image = ((System.Drawing.Image)(resources.GetObject("Picture3.Image")));
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Picture3.Left = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0.0625F;
            this.Picture3.Width = 1.25F;
            this.Label46 = new DataDynamics.ActiveReports.Label();
            SetDefaultBorder(this.Label46);
            this.Label46.Height = _ROWHEIGHT;
            this.Label46.HyperLink = "";
            this.Label46.Left = 1.375F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8pt; text-align: center; ";
            this.Label46.Text = "http://www.Dalleno.example";
            this.Label46.Top = 0.125F;
            this.Label46.Width = 4.5F;
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.line3,
                this.Picture3,
                this.Label46});
            this.PageFooter.Height = 0.5F;
            this.PageFooter.Name = "PageFooter";
            // 
            // rptTDRGraphic
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.385417F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptTDRGraphic_FetchData);
            this.DataInitialize += new System.EventHandler(this.rptTDRGraphic_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptTDRGraphic_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
