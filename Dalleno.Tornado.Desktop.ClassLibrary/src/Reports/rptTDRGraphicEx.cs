/*
 * Prints a single-page TDR trace report from the application's current trace state.
 * InitializeComponent builds the layout in code and fills the _Captions and _Markers arrays that
 * the data events later write into. DataInitialize registers the Model and Unit1 fields plus one
 * field per column and trace number. These names match the DataField values given to the text
 * boxes. ReportStart clears _Fetched, so FetchData hands ActiveReports exactly one record. Within
 * that record the graph is drawn on a private TDRResultDetail, exported to a bitmap and shown, and
 * then each trace line's fields and marker are filled.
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
    /// TDR trace report of the current graphic page: the traces shown on the graph
    /// (TDRTraceMgr.TraceGraphicDataList, up to _MAXTRACES of them), one settings line each with a
    /// marker in the trace's colour, and the graphic as the page shows it. One page.
    /// </summary>
    public class rptTDRGraphicEx : ActiveReport3
    {
        #region Data Members

        private const float _ROWHEIGHT = 0.1875F;

        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// This is a second TDRResultDetail owned by the report, not the pane on screen. Only its
        /// chart and copied settings are used for printing.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail m_objTDRDetail;
        /// <summary>
        /// Pixel size of the off-screen chart. It is divided by 100 when sizing picture1, so 600 by
        /// 320 becomes 6 by 3.2 inches.
        /// </summary>
        private float m_fWidth;
        private float m_fHeight;

        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        public bool IsSuccess = true;

        /// <summary>
        /// Sizes the marker array and the field loops. Traces after the fifth in
        /// TraceGraphicDataList never reach the report.
        /// </summary>
        private const int _MAXTRACES = 5;

        /// <summary>
        /// Columns of a trace line; the field of trace n is the column name plus n (1 to 5).
        /// </summary>
        private static readonly string[] _Columns = new string[] {
            TraceReportDataFieldEx.Project, TraceReportDataFieldEx.TraceName, TraceReportDataFieldEx.CableID,
            TraceReportDataFieldEx.DateTime, TraceReportDataFieldEx.Impedance, TraceReportDataFieldEx.Range,
            TraceReportDataFieldEx.Pulse, TraceReportDataFieldEx.Gain, TraceReportDataFieldEx.VF };
        /// <summary>
        /// Translation keys that pair with _Columns by index. DisplayUITextString reads both arrays
        /// with the same i, so the two must stay the same length and order.
        /// </summary>
        private static readonly string[] _CaptionKeys = new string[] {
            "MegProjectName", "MegTraceName", "MegCableID", "MegDateTime", "MegImpedance", "MegRange",
            "MegPulse", "MegGain", "MegVF" };
        /// <summary>
        /// Widths in inches, one per column. They add up to 7.0, so starting after the 0.3125
        /// marker strip the last column ends at 7.3125, the width of the header and footer lines.
        /// </summary>
        private static readonly float[] _ColumnWidths = new float[] { 1.0625F, 1.0625F, 0.875F, 1.25F, 0.625F, 0.625F, 0.5F, 0.5F, 0.5F };
        /// <summary>
        /// Holds nulls until InitializeComponent creates the labels. DisplayUITextString depends on
        /// that having run first.
        /// </summary>
        private Label[] _Captions = new Label[_Columns.Length];
        private Label[] _Markers = new Label[_MAXTRACES];
        private Label lblModel;
        private TextBox txtModel;
        private Label lblUnit;
        private TextBox txtUnit;
        /// <summary>
        /// Set by the first FetchData call so the second call reports EOF. ReportStart clears it,
        /// so running the report again fetches a fresh record.
        /// </summary>
        private bool _Fetched;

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

        public rptTDRGraphicEx(ref IApplicationManager parManagerApplicationManager)
        {
            // Must run before the report is used, because it creates the caption and marker labels
            // and wires the FetchData, DataInitialize and ReportStart handlers.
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
            // The Y scale is fixed at 0 to 255 rather than following the data, and the transparent
            // axis text hides its labels.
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
            // Read from the Size just set, so these are always 600 and 320.
            m_fWidth = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Width;
            m_fHeight = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Height;
        }

        #endregion

        #region Data and Fetch events

        /// <summary>
        /// Replaces the design-time English captions with translated text. The column captions are
        /// looked up through _CaptionKeys by the same index as _Columns.
        /// </summary>
        private void DisplayUITextString()
        {
            Label4.Text = managerApplicationManager.LangTranslation.GetText("MegTDRTraceReport");
            lblModel.Text = managerApplicationManager.LangTranslation.GetText("MegModel") + ":";
            lblUnit.Text = managerApplicationManager.LangTranslation.GetText("MegUnits") + ":";
            for (int i = 0; i < _Captions.Length; i++)
                _Captions[i].Text = managerApplicationManager.LangTranslation.GetText(_CaptionKeys[i]);
        }

        /// <summary>
        /// Creates 2 + 9 * 5 = 47 fields. A trace field's name is its column name plus the trace
        /// number, for example Range + "3" for the third line's range, the same string
        /// InitializeComponent gives that text box as its DataField.
        /// </summary>
        private void rptTDRGraphicEx_DataInitialize(object sender, System.EventArgs e)
        {
            DisplayUITextString();
            Fields.Add(TraceReportDataFieldEx.Model);
            Fields.Add(TraceReportDataFieldEx.Unit1);
            for (int n = 1; n <= _MAXTRACES; n++)
                foreach (string column in _Columns)
                    Fields.Add(column + n.ToString());
        }

        private void rptTDRGraphicEx_ReportStart(object sender, System.EventArgs e)
        {
            _Fetched = false;
        }

        /// <summary>
        /// The single record: one line per trace on the graph, in graph order; lines of absent
        /// traces print empty.
        /// </summary>
        private void rptTDRGraphicEx_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The second call ends the data, so the Detail section prints exactly once.
            if (_Fetched)
            {
                eArgs.EOF = true;
                return;
            }
            eArgs.EOF = false;
            _Fetched = true;

            // Without an application logo, the image loaded from resources in InitializeComponent
            // stays in place.
            if (managerApplicationManager.LogoImage != null)
                picCompanyLogo.Image = managerApplicationManager.LogoImage;
            Fields[TraceReportDataFieldEx.Model].Value = managerApplicationManager.TDRTraceMgr.SelectedModel;
            Fields[TraceReportDataFieldEx.Unit1].Value = managerApplicationManager.UnitSelected.ToString();

            // The graphic is drawn first, so each trace's colour is known for its marker.
            DisplayTraceGraphicAtCurrentPage();

            // Trace n of the report is item n - 1 of this list, so print order follows graph
            // order.
            ArrayList traceList = managerApplicationManager.TDRTraceMgr.TraceGraphicDataList;
            for (int n = 1; n <= _MAXTRACES; n++)
            {
                Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo tgInfo = null;
                Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceDisplayInfo displayInfo = null;
                // For n past the list's count, tgInfo and displayInfo stay null. Every field of
                // that line is then set to an empty string, and the marker is emptied and turned
                // white.
                if (n <= traceList.Count)
                {
                    tgInfo = (Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo)traceList[n - 1];
                    // If displayInfo comes back null, the line still shows the project and trace
                    // name from tgInfo, but its settings columns print empty.
                    managerApplicationManager.TDRTraceMgr.FindTraceDisplayInfo(tgInfo.TraceKey, out displayInfo);
                }
                string suffix = n.ToString();
                Fields[TraceReportDataFieldEx.Project + suffix].Value = tgInfo == null ? "" : tgInfo.ProjectName;
                Fields[TraceReportDataFieldEx.TraceName + suffix].Value = tgInfo == null ? "" : tgInfo.TraceName;
                Fields[TraceReportDataFieldEx.CableID + suffix].Value = displayInfo == null ? "" : displayInfo.CableID;
                Fields[TraceReportDataFieldEx.DateTime + suffix].Value = displayInfo == null ? "" : displayInfo.DateTime;
                Fields[TraceReportDataFieldEx.Impedance + suffix].Value = displayInfo == null ? "" : displayInfo.Impedance;
                // The stored range is in meters; the view shows it in feet when feet are chosen.
                Fields[TraceReportDataFieldEx.Range + suffix].Value = displayInfo == null ? "" : (managerApplicationManager.UnitSelected == UnitEnum.Feet
                    ? (int)(displayInfo.iRange * managerApplicationManager.MeterToFeetRatio) : displayInfo.iRange).ToString();
                Fields[TraceReportDataFieldEx.Pulse + suffix].Value = displayInfo == null ? "" : displayInfo.Pulse;
                Fields[TraceReportDataFieldEx.Gain + suffix].Value = displayInfo == null ? "" : displayInfo.Gain;
                Fields[TraceReportDataFieldEx.VF + suffix].Value = displayInfo == null ? "" : displayInfo.VF;
                // The marker is drawn in the trace's own colour from tgInfo, which is what links a
                // settings line to its curve on the graph.
                _Markers[n - 1].Text = tgInfo == null ? "" : "===";
                _Markers[n - 1].ForeColor = tgInfo == null ? Color.White : tgInfo.Color;
            }
        }

        /// <summary>
        /// Mirrors the displayed pane's state into the report's own TDRResultDetail and draws all
        /// traces of the graph on its chart, so the printed graphic matches the screen.
        /// </summary>
        private void DisplayTraceGraphicAtCurrentPage()
        {
            // When the right pane is not a TDRResultDetail, nothing is drawn and picture1 keeps no
            // graphic.
            Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail pane = managerApplicationManager.RightPaneMgr.CurrentPane as Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail;
            if (m_objTDRDetail == null || pane == null)
                return;

            m_objTDRDetail.Gain = pane.Gain;
            m_objTDRDetail.VF = pane.VF;
            m_objTDRDetail.AdjustedTrace1ZeroOffset = pane.AdjustedTrace1ZeroOffset;
            m_objTDRDetail.AdjustedTrace2ZeroOffset = pane.AdjustedTrace2ZeroOffset;
            m_objTDRDetail.AdjustedTrace3ZeroOffset = pane.AdjustedTrace3ZeroOffset;
            m_objTDRDetail.AdjustedTrace4ZeroOffset = pane.AdjustedTrace4ZeroOffset;
            m_objTDRDetail.ConstantLines2Value = pane.ConstantLines2Value;
            // The second constant line's position is copied from the pane, but a transparent
            // colour keeps it from appearing in the printed graphic.
            m_objTDRDetail.ConstantLines2Color = Color.Transparent;
            m_objTDRDetail.SelectedRange = pane.SelectedRange;
            m_objTDRDetail.SelectedPoints = pane.SelectedPoints;
            m_objTDRDetail.TwoPointDistance = pane.TwoPointDistance;

            // Runs only after all the settings above are copied, because it draws using the
            // report's own TDRResultDetail state.
            m_objTDRDetail.GenerateTraceCurrentPageGraphicForReport();
            DisplayTraceGraphicInPictureControl(ref m_objTDRDetail.m_grphTDRGraphicResult);
        }

        /// <summary>
        /// Exports the chart to a bitmap under the database folder and loads a uniquely named
        /// copy, so the fixed-name export can be deleted and reused for the next trace.
        /// </summary>
        private void DisplayTraceGraphicInPictureControl(ref SysaVo.ChartFX.Chart chtTDRResult)
        {
            string strTempFileName = "TraceGraphic" + ".bmp";
            // DatabasePath may contain backslashes. They are turned into the platform separator
            // before the subfolder is combined onto it.
            string strDirectoryPath = Path.Combine(managerApplicationManager.DataSourceInfo.DatabasePath.Replace('\\', Path.DirectorySeparatorChar), "TraceGraphicImages");
            string strTempFilePath = Path.Combine(strDirectoryPath, strTempFileName);

            if (Directory.Exists(strDirectoryPath) == false)
                Directory.CreateDirectory(strDirectoryPath);

            chtTDRResult.Refresh();
            // Refresh comes first so the export holds the chart as just generated. The export
            // always writes to the same fixed file name.
            chtTDRResult.Export(SysaVo.ChartFX.FileFormat.Bmp, strTempFilePath);

            // A new OID prefix gives each call its own copy name, so File.Copy never runs into an
            // existing file.
            string strOid = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();
            string strTempFilePath2 = Path.Combine(strDirectoryPath, strOid + strTempFileName);
            File.Copy(strTempFilePath, strTempFilePath2);

            // Image.FromFile keeps its source file open. Loading from the copy leaves the
            // fixed-name export free to be deleted below.
            picture1.Image = System.Drawing.Image.FromFile(strTempFilePath2);
            picture1.Size = new System.Drawing.SizeF(m_fWidth / 100F, m_fHeight / 100F);
            File.Delete(strTempFilePath);
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Sets all four sides to black with no line style, so controls print without borders.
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
        /// The caption and value loops step the left position by each column width. The captions
        /// sit at top 0.25, and value n of a column sits one row height per trace below that.
        /// picture1 starts at 7 rows plus 0.125, which is 1.4375 inches. The Detail ends just after
        /// the PageBreak, so the record fills one page.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTDRGraphicEx));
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
            // Detail: model and unit, the column captions, then one line per trace
            // 
            this.lblModel = new DataDynamics.ActiveReports.Label();
            this.txtModel = new DataDynamics.ActiveReports.TextBox();
            this.lblUnit = new DataDynamics.ActiveReports.Label();
            this.txtUnit = new DataDynamics.ActiveReports.TextBox();
            SetDefaultBorder(this.lblModel);
            this.lblModel.Height = _ROWHEIGHT;
            this.lblModel.Left = 0F;
            this.lblModel.Name = "lblModel";
            this.lblModel.Style = styleCaption;
            this.lblModel.Text = "Model:";
            this.lblModel.Top = 0F;
            this.lblModel.Width = 1F;
            SetDefaultBorder(this.txtModel);
            this.txtModel.DataField = TraceReportDataFieldEx.Model;
            this.txtModel.Height = _ROWHEIGHT;
            this.txtModel.Left = 1F;
            this.txtModel.Name = "txtModel";
            this.txtModel.Style = styleValue;
            this.txtModel.Top = 0F;
            this.txtModel.Width = 2.5F;
            SetDefaultBorder(this.lblUnit);
            this.lblUnit.Height = _ROWHEIGHT;
            this.lblUnit.Left = 3.6875F;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Style = styleCaption;
            this.lblUnit.Text = "Units:";
            this.lblUnit.Top = 0F;
            this.lblUnit.Width = 1F;
            SetDefaultBorder(this.txtUnit);
            this.txtUnit.DataField = TraceReportDataFieldEx.Unit1;
            this.txtUnit.Height = _ROWHEIGHT;
            this.txtUnit.Left = 4.6875F;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Style = styleValue;
            this.txtUnit.Top = 0F;
            this.txtUnit.Width = 1.5F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lblModel,
                this.txtModel,
                this.lblUnit,
                this.txtUnit});
            float left = 0.3125F;
            for (int c = 0; c < _Columns.Length; c++)
            {
                DataDynamics.ActiveReports.Label caption = new DataDynamics.ActiveReports.Label();
                SetDefaultBorder(caption);
                caption.Height = _ROWHEIGHT;
                caption.HyperLink = "";
                caption.Left = left;
                caption.Name = "lbl" + _Columns[c];
                caption.Style = styleCaption;
                caption.Text = _Columns[c];
                caption.Top = 0.25F;
                caption.Width = _ColumnWidths[c];
                _Captions[c] = caption;
                this.Detail.Controls.Add(caption);
                for (int n = 1; n <= _MAXTRACES; n++)
                {
                    DataDynamics.ActiveReports.TextBox value = new DataDynamics.ActiveReports.TextBox();
                    SetDefaultBorder(value);
                    value.DataField = _Columns[c] + n.ToString();
                    value.Height = _ROWHEIGHT;
                    value.Left = left;
                    value.Name = "txt" + value.DataField;
                    value.Style = styleValue;
                    value.Top = 0.25F + n * _ROWHEIGHT;
                    value.Width = _ColumnWidths[c];
                    this.Detail.Controls.Add(value);
                }
                left += _ColumnWidths[c];
            }
            for (int n = 1; n <= _MAXTRACES; n++)
            {
                DataDynamics.ActiveReports.Label marker = new DataDynamics.ActiveReports.Label();
                SetDefaultBorder(marker);
                marker.Height = _ROWHEIGHT;
                marker.HyperLink = "";
                marker.Left = 0F;
                marker.Name = "lblMarker" + n.ToString();
                marker.Style = "font-weight: bold; font-size: 8pt; ";
                marker.Text = "";
                marker.Top = 0.25F + n * _ROWHEIGHT;
                marker.Width = 0.3125F;
                _Markers[n - 1] = marker;
                this.Detail.Controls.Add(marker);
            }
            int half = _MAXTRACES + 2;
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
            // rptTDRGraphicEx
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.385417F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptTDRGraphicEx_FetchData);
            this.DataInitialize += new System.EventHandler(this.rptTDRGraphicEx_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptTDRGraphicEx_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
