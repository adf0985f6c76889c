/*
 * Builds a one-page printed comparison of the selected TDR trace with the two traces shown in the
 * current dual-result pane, together with a bitmap of that pane's graphic. The constructor lays
 * out the report and creates a private chart-holding TDRResultDetail. ReportStart reads the pane's
 * two trace infos and queries the database for the ones that are not the selected trace.
 * DataInitialize translates captions and registers the field names. FetchData then delivers a
 * single record: it redraws the chart into picture1, fills row 1 from TDRTraceMgr and rows 2 and 3
 * from the query, and colours the marker labels. FetchData depends on the table, count and trace
 * infos that ReportStart leaves in the fields.
 */
#region Using Directive

using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Report showing two TDR traces and their dual result graphic.
    /// </summary>
    public class rptTDRDualGraphic : ActiveReport3
    {
        /// <summary>
        /// Receives the chart bitmap loaded by DisplayTraceGraphicInPictureControl on each fetched
        /// record. It starts with no image.
        /// </summary>
        private DataDynamics.ActiveReports.Picture picture1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private float m_fWidth;
        private float m_fHeight;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Picture picCompanyLogo;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtLength;
        private DataDynamics.ActiveReports.PageBreak PageBreak;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Picture Picture3;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Line line18;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.TextBox textBox13;
        private DataDynamics.ActiveReports.TextBox textBox14;
        private DataDynamics.ActiveReports.TextBox textBox15;
        private DataDynamics.ActiveReports.TextBox textBox16;
        private DataDynamics.ActiveReports.TextBox textBox18;
        private DataDynamics.ActiveReports.TextBox textBox19;
        private DataDynamics.ActiveReports.TextBox textBox20;
        private DataDynamics.ActiveReports.TextBox textBox21;
        private DataDynamics.ActiveReports.TextBox textBox22;
        private DataDynamics.ActiveReports.TextBox textBox23;
        private DataDynamics.ActiveReports.TextBox textBox24;
        private DataDynamics.ActiveReports.TextBox textBox26;
        private DataDynamics.ActiveReports.TextBox textBox27;
        private DataDynamics.ActiveReports.TextBox textBox28;
        private DataDynamics.ActiveReports.TextBox textBox29;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox textBox38;
        private DataDynamics.ActiveReports.TextBox textBox39;
        private DataDynamics.ActiveReports.TextBox textBox40;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.TextBox textBox45;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.TextBox textBox33;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.TextBox textBox9;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.Label label6;

        /// <summary>
        /// Private to the report and separate from the pane on screen.
        /// DisplayTraceGraphicAtCurrentPage loads it with the pane's state, and FetchData reads its
        /// VF for row 1.
        /// </summary>
        Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail m_objTDRDetail;

        private const int GraphicWidth = 350;
        private const int GraphicHeight = 280;
        private const int _MAXROW = 20;
        private string Column_ProjectName;
        private string Column_CableType;
        private string Column_Note;
        private string Column_TraceName;
        private string Column_CableID;
        private string Column_DateTime;
        private string Column_Range;
        private string Column_Pulse;
        private string Column_Gain;
        private string Column_Unit;
        private string Column_Model;

        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;
        
        /// <summary>
        /// Copy of the query result made in ReportStart. It stays null when ReportStart returns
        /// early or the load fails, and FetchData then produces nothing.
        /// </summary>
        private DataTable m_dtTraceDataTable;
        /// <summary>
        /// Counts the records handed out so far. FetchData compares it with m_iTraceResultListCount
        /// to decide on EOF, and with the table's row count to decide on the page break.
        /// </summary>
        private int m_iTraceResultListIndex;
        /// <summary>
        /// Set to 1 in ReportStart. It stays 0 if ReportStart returns before that assignment.
        /// </summary>
        private int m_iTraceResultListCount;
        private int _RowIndex;
        private bool _PageStart;

        /// <summary>
        /// The pane's TGData1 and TGData2, captured in ReportStart. Both are set whenever
        /// ReportStart gets past the pane cast, and FetchData uses both for the ProjectTrace
        /// captions whichever one is the selected trace.
        /// </summary>
        Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo m_TGInfo1;
        Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo m_TGInfo2;

        private ArrayList _TextBoxList = new ArrayList();
        private string _LastErrorMessage = "";
        private string _LastErrorMessageSource = "";
        public bool IsSuccess = true;

        /// <summary>
        /// InitializeComponent must run first because it creates every control. The manager must be
        /// stored before InitializeGraphicControl, which hands it to the new TDRResultDetail.
        /// </summary>
        public rptTDRDualGraphic(ref Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
        {
            InitializeComponent();

            managerApplicationManager = parManagerApplicationManager;
            InitializeGraphicControl();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Gives a control no border line on any side, with black as the colour for each side. The
        /// controls in InitializeComponent call this, so a change here alters all of their borders
        /// at once.
        /// </summary>
        private static void SetDefaultBorder(DataDynamics.ActiveReports.ARControl control)
        {
            control.Border.BottomColor = System.Drawing.Color.Black;
            control.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.LeftColor = System.Drawing.Color.Black;
            control.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.RightColor = System.Drawing.Color.Black;
            control.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.TopColor = System.Drawing.Color.Black;
            control.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }

        /// <summary>
        /// Builds three sections, measured in inches on an 8.5 by 11 page. The header holds the
        /// title, logo, client, operator and model. The detail holds the trace table: a header row
        /// at about 0.1, row 1 in bold at 0.375, rows 2 and 3 at 0.583 and 0.8125, and the Result
        /// line at 1.125. Below these sit the chart picture at 1.875, the note, and a page break at
        /// the foot. Each DataField must match a name that DataInitialize adds to Fields. The
        /// report's events are attached only at the end of this method.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTDRDualGraphic));
            const string styleCenter8 = "ddo-char-set: 1; text-align: center; background-color: White; font-size: 8pt; ";
            const string styleCenterBold8 = "ddo-char-set: 1; text-align: center; font-weight: bold; background-color: White; font-size: 8pt; ";
            const string styleCenterMiddle8 = "ddo-char-set: 1; text-align: center; background-color: White; font-size: 8pt; vertical-align: middle; ";
            const string styleRedMarker = "color: Red; ddo-char-set: 1; text-align: center; background-color: White; font-size: 8pt; ";

            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtLength = new DataDynamics.ActiveReports.TextBox();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.line18 = new DataDynamics.ActiveReports.Line();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.textBox13 = new DataDynamics.ActiveReports.TextBox();
            this.textBox14 = new DataDynamics.ActiveReports.TextBox();
            this.textBox15 = new DataDynamics.ActiveReports.TextBox();
            this.textBox16 = new DataDynamics.ActiveReports.TextBox();
            this.textBox18 = new DataDynamics.ActiveReports.TextBox();
            this.textBox19 = new DataDynamics.ActiveReports.TextBox();
            this.textBox20 = new DataDynamics.ActiveReports.TextBox();
            this.textBox21 = new DataDynamics.ActiveReports.TextBox();
            this.textBox22 = new DataDynamics.ActiveReports.TextBox();
            this.textBox23 = new DataDynamics.ActiveReports.TextBox();
            this.textBox24 = new DataDynamics.ActiveReports.TextBox();
            this.textBox26 = new DataDynamics.ActiveReports.TextBox();
            this.textBox27 = new DataDynamics.ActiveReports.TextBox();
            this.textBox28 = new DataDynamics.ActiveReports.TextBox();
            this.textBox29 = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.textBox38 = new DataDynamics.ActiveReports.TextBox();
            this.textBox39 = new DataDynamics.ActiveReports.TextBox();
            this.textBox40 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.textBox45 = new DataDynamics.ActiveReports.TextBox();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.textBox33 = new DataDynamics.ActiveReports.TextBox();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.picCompanyLogo = new DataDynamics.ActiveReports.Picture();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtLength,
                this.picture1,
                this.label10,
                this.label11,
                this.label12,
                this.label16,
                this.label17,
                this.textBox3,
                this.label24,
                this.textBox4,
                this.textBox6,
                this.textBox8,
                this.textBox10,
                this.line2,
                this.textBox5,
                this.line18,
                this.label5,
                this.label6,
                this.textBox1,
                this.textBox2,
                this.textBox11,
                this.textBox12,
                this.textBox13,
                this.textBox14,
                this.textBox15,
                this.textBox16,
                this.textBox18,
                this.textBox19,
                this.textBox20,
                this.textBox21,
                this.textBox22,
                this.textBox23,
                this.textBox24,
                this.textBox26,
                this.textBox27,
                this.textBox28,
                this.textBox29,
                this.label3,
                this.textBox38,
                this.textBox39,
                this.textBox40,
                this.textBox7,
                this.textBox45,
                this.line10,
                this.label7,
                this.label8,
                this.label14,
                this.label15,
                this.textBox33,
                this.label18,
                this.label19,
                this.label20,
                this.textBox9,
                this.PageBreak});
            this.Detail.Height = 6.25F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtLength
            // 
            SetDefaultBorder(this.txtLength);
            this.txtLength.DataField = "TraceName";
            this.txtLength.Height = 0.1875F;
            this.txtLength.Left = 1.375F;
            this.txtLength.Name = "txtLength";
            this.txtLength.Style = styleCenter8;
            this.txtLength.Text = "T1";
            this.txtLength.Top = 0.375F;
            this.txtLength.Width = 0.8125F;
            // 
            // picture1
            // 
            SetDefaultBorder(this.picture1);
            this.picture1.Height = 3.5625F;
            this.picture1.Image = null;
            this.picture1.ImageData = null;
            this.picture1.Left = 0F;
            this.picture1.LineColor = System.Drawing.Color.Black;
            this.picture1.LineWeight = 0F;
            this.picture1.Name = "picture1";
            this.picture1.Top = 1.875F;
            this.picture1.Width = 7.125F;
            // 
            // label10
            // 
            SetDefaultBorder(this.label10);
            this.label10.Height = 0.1875F;
            this.label10.HyperLink = "";
            this.label10.Left = 0.0625F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: left; font-weight: bold; background-color: White; ";
            this.label10.Text = "Note";
            this.label10.Top = 5.520833F;
            this.label10.Width = 0.75F;
            // 
            // label11
            // 
            SetDefaultBorder(this.label11);
            this.label11.Height = 0.188F;
            this.label11.HyperLink = "";
            this.label11.Left = 2.239583F;
            this.label11.Name = "label11";
            this.label11.Style = styleCenter8;
            this.label11.Text = "Cable ID";
            this.label11.Top = 0.1041667F;
            this.label11.Width = 0.875F;
            // 
            // label12
            // 
            SetDefaultBorder(this.label12);
            this.label12.Height = 0.1875F;
            this.label12.HyperLink = "";
            this.label12.Left = 5.8125F;
            this.label12.Name = "label12";
            this.label12.Style = styleCenter8;
            this.label12.Text = "Impedance";
            this.label12.Top = 0.125F;
            this.label12.Width = 1F;
            // 
            // label16
            // 
            SetDefaultBorder(this.label16);
            this.label16.Height = 0.1875F;
            this.label16.HyperLink = "";
            this.label16.Left = 5.25F;
            this.label16.Name = "label16";
            this.label16.Style = styleCenter8;
            this.label16.Text = "Gain";
            this.label16.Top = 0.1041667F;
            this.label16.Width = 0.5625F;
            // 
            // label17
            // 
            SetDefaultBorder(this.label17);
            this.label17.Height = 0.1875F;
            this.label17.HyperLink = "";
            this.label17.Left = 3.8125F;
            this.label17.Name = "label17";
            this.label17.Style = styleCenter8;
            this.label17.Text = "Pulse";
            this.label17.Top = 0.1041667F;
            this.label17.Width = 0.8125F;
            // 
            // textBox3
            // 
            SetDefaultBorder(this.textBox3);
            this.textBox3.Height = 0.1875F;
            this.textBox3.Left = 4.6875F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = styleCenter8;
            this.textBox3.Text = "VF";
            this.textBox3.Top = 0.1145833F;
            this.textBox3.Width = 0.5F;
            // 
            // label24
            // 
            SetDefaultBorder(this.label24);
            this.label24.Height = 0.1875F;
            this.label24.HyperLink = "";
            this.label24.Left = 3.125F;
            this.label24.Name = "label24";
            this.label24.Style = styleCenter8;
            this.label24.Text = "Range";
            this.label24.Top = 0.1041667F;
            this.label24.Width = 0.6875F;
            // 
            // textBox4
            // 
            SetDefaultBorder(this.textBox4);
            this.textBox4.DataField = "CableID";
            this.textBox4.Height = 0.1875F;
            this.textBox4.Left = 2.25F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = styleCenter8;
            this.textBox4.Text = "A-1-B-1";
            this.textBox4.Top = 0.375F;
            this.textBox4.Width = 0.875F;
            // 
            // textBox6
            // 
            SetDefaultBorder(this.textBox6);
            this.textBox6.DataField = "Range";
            this.textBox6.Height = 0.1875F;
            this.textBox6.Left = 3.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = styleCenter8;
            this.textBox6.Text = "2";
            this.textBox6.Top = 0.375F;
            this.textBox6.Width = 0.6875F;
            // 
            // textBox8
            // 
            SetDefaultBorder(this.textBox8);
            this.textBox8.DataField = "Pulse1";
            this.textBox8.Height = 0.1875F;
            this.textBox8.Left = 3.875F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = styleCenterBold8;
            this.textBox8.Text = null;
            this.textBox8.Top = 0.375F;
            this.textBox8.Width = 0.75F;
            // 
            // textBox10
            // 
            SetDefaultBorder(this.textBox10);
            this.textBox10.DataField = "VF1";
            this.textBox10.Height = 0.1875F;
            this.textBox10.Left = 4.6875F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = styleCenterBold8;
            this.textBox10.Text = null;
            this.textBox10.Top = 0.3645833F;
            this.textBox10.Width = 0.5F;
            // 
            // line2
            // 
            SetDefaultBorder(this.line2);
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.Gray;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3125F;
            this.line2.Width = 6.8125F;
            this.line2.X1 = 0F;
            this.line2.X2 = 6.8125F;
            this.line2.Y1 = 0.3125F;
            this.line2.Y2 = 0.3125F;
            // 
            // textBox5
            // 
            SetDefaultBorder(this.textBox5);
            this.textBox5.DataField = "Note";
            this.textBox5.Height = 0.375F;
            this.textBox5.Left = 0.0625F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "background-color: White; ";
            this.textBox5.Text = null;
            this.textBox5.Top = 5.770833F;
            this.textBox5.Width = 6.875F;
            // 
            // line18
            // 
            SetDefaultBorder(this.line18);
            this.line18.Height = 0F;
            this.line18.Left = 3.8125F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.6875F;
            this.line18.Width = 0F;
            this.line18.X1 = 3.8125F;
            this.line18.X2 = 3.8125F;
            this.line18.Y1 = 0.6875F;
            this.line18.Y2 = 0.6875F;
            // 
            // label5
            // 
            SetDefaultBorder(this.label5);
            this.label5.Height = 0.188F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.4375F;
            this.label5.Name = "label5";
            this.label5.Style = styleCenterMiddle8;
            this.label5.Text = "Trace";
            this.label5.Top = 0.09375F;
            this.label5.Width = 0.75F;
            // 
            // label6
            // 
            SetDefaultBorder(this.label6);
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.875F;
            this.label6.Name = "label6";
            this.label6.Style = "ddo-char-set: 1; text-align: right; background-color: White; font-size: 8pt; ";
            this.label6.Text = "Unit:";
            this.label6.Top = 1.625F;
            this.label6.Width = 0.5625F;
            // 
            // textBox1
            // 
            SetDefaultBorder(this.textBox1);
            this.textBox1.DataField = "TraceName1";
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 1.4375F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = styleCenterBold8;
            this.textBox1.Text = null;
            this.textBox1.Top = 0.3645833F;
            this.textBox1.Width = 0.75F;
            // 
            // textBox2
            // 
            SetDefaultBorder(this.textBox2);
            this.textBox2.DataField = "CableID1";
            this.textBox2.Height = 0.1875F;
            this.textBox2.Left = 2.239583F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = styleCenterBold8;
            this.textBox2.Text = null;
            this.textBox2.Top = 0.375F;
            this.textBox2.Width = 0.875F;
            // 
            // textBox11
            // 
            SetDefaultBorder(this.textBox11);
            this.textBox11.DataField = "Impedance1";
            this.textBox11.Height = 0.1875F;
            this.textBox11.Left = 5.8125F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = styleCenterBold8;
            this.textBox11.Text = null;
            this.textBox11.Top = 0.3645833F;
            this.textBox11.Width = 1F;
            // 
            // textBox12
            // 
            SetDefaultBorder(this.textBox12);
            this.textBox12.DataField = "Unit1";
            this.textBox12.Height = 0.1875F;
            this.textBox12.Left = 6.479167F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; background-color: White; font-size: 8pt; ";
            this.textBox12.Text = null;
            this.textBox12.Top = 1.625F;
            this.textBox12.Width = 0.625F;
            // 
            // textBox13
            // 
            SetDefaultBorder(this.textBox13);
            this.textBox13.DataField = "Range1";
            this.textBox13.Height = 0.1875F;
            this.textBox13.Left = 3.125F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = styleCenterBold8;
            this.textBox13.Text = null;
            this.textBox13.Top = 0.3645833F;
            this.textBox13.Width = 0.6875F;
            // 
            // textBox14
            // 
            SetDefaultBorder(this.textBox14);
            this.textBox14.DataField = "Pulse2";
            this.textBox14.Height = 0.1875F;
            this.textBox14.Left = 3.875F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = styleCenter8;
            this.textBox14.Text = null;
            this.textBox14.Top = 0.583F;
            this.textBox14.Width = 0.75F;
            // 
            // textBox15
            // 
            SetDefaultBorder(this.textBox15);
            this.textBox15.DataField = "CableID2";
            this.textBox15.Height = 0.1875F;
            this.textBox15.Left = 2.239583F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = styleCenter8;
            this.textBox15.Text = null;
            this.textBox15.Top = 0.59375F;
            this.textBox15.Width = 0.875F;
            // 
            // textBox16
            // 
            SetDefaultBorder(this.textBox16);
            this.textBox16.DataField = "Impedance2";
            this.textBox16.Height = 0.1875F;
            this.textBox16.Left = 5.8125F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = styleCenter8;
            this.textBox16.Text = null;
            this.textBox16.Top = 0.5833333F;
            this.textBox16.Width = 1F;
            // 
            // textBox18
            // 
            SetDefaultBorder(this.textBox18);
            this.textBox18.DataField = "Range2";
            this.textBox18.Height = 0.1875F;
            this.textBox18.Left = 3.125F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = styleCenter8;
            this.textBox18.Text = null;
            this.textBox18.Top = 0.583F;
            this.textBox18.Width = 0.6875F;
            // 
            // textBox19
            // 
            SetDefaultBorder(this.textBox19);
            this.textBox19.DataField = "TraceName2";
            this.textBox19.Height = 0.1875F;
            this.textBox19.Left = 1.4375F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = styleCenter8;
            this.textBox19.Text = null;
            this.textBox19.Top = 0.5833333F;
            this.textBox19.Width = 0.75F;
            // 
            // textBox20
            // 
            SetDefaultBorder(this.textBox20);
            this.textBox20.DataField = "VF2";
            this.textBox20.Height = 0.1875F;
            this.textBox20.Left = 4.6875F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = styleCenter8;
            this.textBox20.Text = null;
            this.textBox20.Top = 0.5833333F;
            this.textBox20.Width = 0.5F;
            // 
            // textBox21
            // 
            SetDefaultBorder(this.textBox21);
            this.textBox21.DataField = "Gain2";
            this.textBox21.Height = 0.1875F;
            this.textBox21.Left = 5.25F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = styleCenter8;
            this.textBox21.Text = null;
            this.textBox21.Top = 0.583F;
            this.textBox21.Width = 0.5625F;
            // 
            // textBox22
            // 
            SetDefaultBorder(this.textBox22);
            this.textBox22.DataField = "Pulse3";
            this.textBox22.Height = 0.1875F;
            this.textBox22.Left = 3.875F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = styleCenter8;
            this.textBox22.Text = null;
            this.textBox22.Top = 0.8125F;
            this.textBox22.Width = 0.75F;
            // 
            // textBox23
            // 
            SetDefaultBorder(this.textBox23);
            this.textBox23.DataField = "CableID3";
            this.textBox23.Height = 0.1875F;
            this.textBox23.Left = 2.239583F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = styleCenter8;
            this.textBox23.Text = null;
            this.textBox23.Top = 0.8125F;
            this.textBox23.Width = 0.875F;
            // 
            // textBox24
            // 
            SetDefaultBorder(this.textBox24);
            this.textBox24.DataField = "Impedance3";
            this.textBox24.Height = 0.1875F;
            this.textBox24.Left = 5.8125F;
            this.textBox24.Name = "textBox24";
            this.textBox24.Style = styleCenter8;
            this.textBox24.Text = null;
            this.textBox24.Top = 0.8125F;
            this.textBox24.Width = 1F;
            // 
            // textBox26
            // 
            SetDefaultBorder(this.textBox26);
            this.textBox26.DataField = "Range3";
            this.textBox26.Height = 0.1875F;
            this.textBox26.Left = 3.125F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = styleCenter8;
            this.textBox26.Text = null;
            this.textBox26.Top = 0.8125F;
            this.textBox26.Width = 0.6875F;
            // 
            // textBox27
            // 
            SetDefaultBorder(this.textBox27);
            this.textBox27.DataField = "TraceName3";
            this.textBox27.Height = 0.1875F;
            this.textBox27.Left = 1.4375F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = styleCenter8;
            this.textBox27.Text = null;
            this.textBox27.Top = 0.8125F;
            this.textBox27.Width = 0.75F;
            // 
            // textBox28
            // 
            SetDefaultBorder(this.textBox28);
            this.textBox28.DataField = "VF3";
            this.textBox28.Height = 0.1875F;
            this.textBox28.Left = 4.6875F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = styleCenter8;
            this.textBox28.Text = null;
            this.textBox28.Top = 0.8229167F;
            this.textBox28.Width = 0.5F;
            // 
            // textBox29
            // 
            SetDefaultBorder(this.textBox29);
            this.textBox29.DataField = "Gain3";
            this.textBox29.Height = 0.1875F;
            this.textBox29.Left = 5.25F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = styleCenter8;
            this.textBox29.Text = null;
            this.textBox29.Top = 0.8020833F;
            this.textBox29.Width = 0.5625F;
            // 
            // label3
            // 
            SetDefaultBorder(this.label3);
            this.label3.Height = 0.188F;
            this.label3.HyperLink = "";
            this.label3.Left = 0.5625F;
            this.label3.Name = "label3";
            this.label3.Style = styleCenterMiddle8;
            this.label3.Text = "Project";
            this.label3.Top = 0.09375F;
            this.label3.Width = 0.875F;
            // 
            // textBox38
            // 
            SetDefaultBorder(this.textBox38);
            this.textBox38.DataField = "Project1";
            this.textBox38.Height = 0.1875F;
            this.textBox38.Left = 0.625F;
            this.textBox38.Name = "textBox38";
            this.textBox38.Style = styleCenterBold8;
            this.textBox38.Text = null;
            this.textBox38.Top = 0.3645833F;
            this.textBox38.Width = 0.8125F;
            // 
            // textBox39
            // 
            SetDefaultBorder(this.textBox39);
            this.textBox39.DataField = "Project2";
            this.textBox39.Height = 0.1875F;
            this.textBox39.Left = 0.625F;
            this.textBox39.Name = "textBox39";
            this.textBox39.Style = styleCenter8;
            this.textBox39.Text = null;
            this.textBox39.Top = 0.5833333F;
            this.textBox39.Width = 0.8125F;
            // 
            // textBox40
            // 
            SetDefaultBorder(this.textBox40);
            this.textBox40.DataField = "Project3";
            this.textBox40.Height = 0.1875F;
            this.textBox40.Left = 0.625F;
            this.textBox40.Name = "textBox40";
            this.textBox40.Style = styleCenter8;
            this.textBox40.Text = null;
            this.textBox40.Top = 0.8020833F;
            this.textBox40.Width = 0.8125F;
            // 
            // textBox7
            // 
            SetDefaultBorder(this.textBox7);
            this.textBox7.DataField = "Gain1";
            this.textBox7.Height = 0.1875F;
            this.textBox7.Left = 5.25F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = styleCenterBold8;
            this.textBox7.Text = null;
            this.textBox7.Top = 0.375F;
            this.textBox7.Width = 0.5625F;
            // 
            // textBox45
            // 
            SetDefaultBorder(this.textBox45);
            this.textBox45.DataField = "ProjectTrace1";
            this.textBox45.Height = 0.1875F;
            this.textBox45.Left = 1.9375F;
            this.textBox45.Name = "textBox45";
            this.textBox45.Style = styleCenter8;
            this.textBox45.Text = "[Project2/Trace1]";
            this.textBox45.Top = 1.125F;
            this.textBox45.Width = 1.5625F;
            // 
            // line10
            // 
            SetDefaultBorder(this.line10);
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.0625F;
            this.line10.Width = 6.8125F;
            this.line10.X1 = 0F;
            this.line10.X2 = 6.8125F;
            this.line10.Y1 = 0.0625F;
            this.line10.Y2 = 0.0625F;
            // 
            // label7
            // 
            SetDefaultBorder(this.label7);
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = "";
            this.label7.Left = 0F;
            this.label7.Name = "label7";
            this.label7.Style = styleRedMarker;
            this.label7.Text = "";
            this.label7.Top = 0.5833333F;
            this.label7.Width = 0.5625F;
            // 
            // label8
            // 
            SetDefaultBorder(this.label8);
            this.label8.Height = 0.1875F;
            this.label8.HyperLink = "";
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = styleRedMarker;
            this.label8.Text = "";
            this.label8.Top = 1.125F;
            this.label8.Width = 0.5625F;
            // 
            // label14
            // 
            SetDefaultBorder(this.label14);
            this.label14.Height = 0.1875F;
            this.label14.HyperLink = "";
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = styleRedMarker;
            this.label14.Text = "";
            this.label14.Top = 0.8125F;
            this.label14.Width = 0.5625F;
            // 
            // label15
            // 
            SetDefaultBorder(this.label15);
            this.label15.Height = 0.1875F;
            this.label15.HyperLink = "";
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = styleRedMarker;
            this.label15.Text = "";
            this.label15.Top = 0.375F;
            this.label15.Width = 0.5625F;
            // 
            // textBox33
            // 
            SetDefaultBorder(this.textBox33);
            this.textBox33.DataField = "ProjectTrace2";
            this.textBox33.Height = 0.1875F;
            this.textBox33.Left = 3.875F;
            this.textBox33.Name = "textBox33";
            this.textBox33.Style = styleCenter8;
            this.textBox33.Text = "[Project2/Trace2]";
            this.textBox33.Top = 1.125F;
            this.textBox33.Width = 1.5625F;
            // 
            // label18
            // 
            SetDefaultBorder(this.label18);
            this.label18.Height = 0.023F;
            this.label18.HyperLink = null;
            this.label18.Left = 3.5625F;
            this.label18.Name = "label18";
            this.label18.Style = "background-color: Black; ";
            this.label18.Text = "";
            this.label18.Top = 1.21875F;
            this.label18.Width = 0.188F;
            // 
            // label19
            // 
            SetDefaultBorder(this.label19);
            this.label19.Height = 0.023F;
            this.label19.HyperLink = "";
            this.label19.Left = 1.5625F;
            this.label19.Name = "label19";
            this.label19.Style = "background-color: Black; ";
            this.label19.Text = "";
            this.label19.Top = 1.197917F;
            this.label19.Width = 0.2F;
            // 
            // label20
            // 
            SetDefaultBorder(this.label20);
            this.label20.Height = 0.023F;
            this.label20.HyperLink = "";
            this.label20.Left = 1.5625F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: Black; ";
            this.label20.Text = "";
            this.label20.Top = 1.25F;
            this.label20.Width = 0.2F;
            // 
            // textBox9
            // 
            SetDefaultBorder(this.textBox9);
            this.textBox9.DataField = "Result";
            this.textBox9.Height = 0.1875F;
            this.textBox9.Left = 0.625F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = styleCenter8;
            this.textBox9.Text = "Result";
            this.textBox9.Top = 1.145833F;
            this.textBox9.Width = 0.8125F;
            // 
            // PageBreak
            // 
            SetDefaultBorder(this.PageBreak);
            this.PageBreak.Height = 0.0625F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
            this.PageBreak.Top = 6.208333F;
            this.PageBreak.Width = 6.5F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Label4,
                this.picCompanyLogo,
                this.Label30,
                this.label2,
                this.label9,
                this.label1,
                this.line1,
                this.label13,
                this.label21});
            this.PageHeader.Height = 1.541667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Label4
            // 
            SetDefaultBorder(this.Label4);
            this.Label4.Height = 0.5F;
            this.Label4.HyperLink = "";
            this.Label4.Left = 0.125F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: left; font-weight: bold; background-color: White; font-size: 12pt; vertical-align: middle; ";
            this.Label4.Text = "TDR Trace Report";
            this.Label4.Top = 0.0625F;
            this.Label4.Width = 3.125F;
            // 
            // picCompanyLogo
            // 
            SetDefaultBorder(this.picCompanyLogo);
            this.picCompanyLogo.Height = 0.625F;
            this.picCompanyLogo.Image = ((System.Drawing.Image)(resources.GetObject("picCompanyLogo.Image")));
            this.picCompanyLogo.ImageData = ((System.IO.Stream)(resources.GetObject("picCompanyLogo.ImageData")));
            this.picCompanyLogo.Left = 5.875F;
            this.picCompanyLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.picCompanyLogo.LineWeight = 0F;
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.Top = 0.0625F;
            this.picCompanyLogo.Width = 1.1875F;
            // 
            // Label30
            // 
            SetDefaultBorder(this.Label30);
            this.Label30.Height = 0.25F;
            this.Label30.HyperLink = "";
            this.Label30.Left = 0.0625F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: left; font-weight: bold; background-color: White; ";
            this.Label30.Text = "";
            this.Label30.Top = 1.125F;
            this.Label30.Width = 1.5625F;
            // 
            // label2
            // 
            SetDefaultBorder(this.label2);
            this.label2.Height = 0.1875F;
            this.label2.HyperLink = "";
            this.label2.Left = 4.9375F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: right; font-weight: bold; background-color: White; ";
            this.label2.Text = "Model";
            this.label2.Top = 1.125F;
            this.label2.Width = 0.875F;
            // 
            // label9
            // 
            SetDefaultBorder(this.label9);
            this.label9.DataField = "Model";
            this.label9.Height = 0.1875F;
            this.label9.HyperLink = "";
            this.label9.Left = 5.895833F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: White; ";
            this.label9.Text = "TDR2000/3";
            this.label9.Top = 1.125F;
            this.label9.Width = 1F;
            // 
            // label1
            // 
            SetDefaultBorder(this.label1);
            this.label1.DataField = "Client";
            this.label1.Height = 0.25F;
            this.label1.HyperLink = "";
            this.label1.Left = 1.6875F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: White; ";
            this.label1.Text = "";
            this.label1.Top = 0.75F;
            this.label1.Width = 3.75F;
            // 
            // line1
            // 
            SetDefaultBorder(this.line1);
            this.line1.Height = 0F;
            this.line1.Left = 0.0625F;
            this.line1.LineColor = System.Drawing.Color.Red;
            this.line1.LineWeight = 4F;
            this.line1.Name = "line1";
            this.line1.Top = 0.625F;
            this.line1.Width = 5.6875F;
            this.line1.X1 = 0.0625F;
            this.line1.X2 = 5.75F;
            this.line1.Y1 = 0.625F;
            this.line1.Y2 = 0.625F;
            // 
            // label13
            // 
            SetDefaultBorder(this.label13);
            this.label13.Height = 0.25F;
            this.label13.HyperLink = "";
            this.label13.Left = 0.0625F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: left; font-weight: bold; background-color: White; ";
            this.label13.Text = "";
            this.label13.Top = 0.75F;
            this.label13.Width = 1.5625F;
            // 
            // label21
            // 
            SetDefaultBorder(this.label21);
            this.label21.DataField = "Operator";
            this.label21.Height = 0.25F;
            this.label21.HyperLink = "";
            this.label21.Left = 1.645833F;
            this.label21.Name = "label21";
            this.label21.Style = "background-color: White; ";
            this.label21.Text = "";
            this.label21.Top = 1.125F;
            this.label21.Width = 2.9375F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Picture3,
                this.Label46,
                this.line3});
            this.PageFooter.Height = 0.71875F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Picture3
            // 
            SetDefaultBorder(this.Picture3);
            this.Picture3.Height = 0.5625F;
            this.Picture3.Image = ((System.Drawing.Image)(resources.GetObject("Picture3.Image")));
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Picture3.Left = 0.0625F;
            this.Picture3.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.Picture3.LineWeight = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0.125F;
            this.Picture3.Width = 1.875F;
            // 
            // Label46
            // 
            SetDefaultBorder(this.Label46);
            this.Label46.Height = 0.25F;
            this.Label46.HyperLink = "http://www.instruments.example";
            this.Label46.Left = 3.25F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "text-align: right; ";
            this.Label46.Text = "For more information visit http://www.instruments.example";
            this.Label46.Top = 0.0625F;
            this.Label46.Width = 3.25F;
            // 
            // line3
            // 
            SetDefaultBorder(this.line3);
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.3125F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.3125F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // rptTDRDualGraphic
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.385417F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptTDRGraphic_FetchData);
            this.DataInitialize += new System.EventHandler(this.rptTDRGraphic_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptTDRGraphic_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion


        #region Intialization methods
        /// <summary>
        /// Builds an off-screen chart for the report's TDRResultDetail. It needs
        /// managerApplicationManager, so it must run after the constructor assigns it.
        /// </summary>
        private void InitializeGraphicControl()
        {
            // The chart assigned next replaces whatever chart the constructor of TDRResultDetail
            // may set. All report drawing goes to this off-screen chart, never to the pane's own
            // chart.
            m_objTDRDetail = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.TDRResultDetail(managerApplicationManager);
            this.m_objTDRDetail.m_grphTDRGraphicResult = new SysaVo.ChartFX.Chart();
            this.m_objTDRDetail.m_grphTDRGraphicResult.SerLegBox = true;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisX.Gridlines = true;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisX.Title.Text = "Distance(ft)";
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Gridlines = true;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.LabelsFormat.Decimals = 0;
            // The Y axis is fixed to the range 0 to 50 with whole-number labels.
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Max = 50;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.Min = 0;
            this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.TextColor = System.Drawing.Color.White;
            this.m_objTDRDetail.m_grphTDRGraphicResult.BorderEffect = SysaVo.ChartFX.BorderEffect.FlatThin;
            // Three constant lines are created. The first two are bound to the X axis and the
            // third keeps its default axis. DisplayTraceGraphicAtCurrentPage later copies the
            // pane's value for the second line.
            SysaVo.ChartFX.ConstantLine constantLine1 = new SysaVo.ChartFX.ConstantLine();
            constantLine1.Alignment = StringAlignment.Center;
            constantLine1.Axis = SysaVo.ChartFX.AxisItem.AxisX;
            SysaVo.ChartFX.ConstantLine constantLine2 = new SysaVo.ChartFX.ConstantLine();
            constantLine2.Axis = SysaVo.ChartFX.AxisItem.AxisX;
            SysaVo.ChartFX.ConstantLine constantLine3 = new SysaVo.ChartFX.ConstantLine();
            this.m_objTDRDetail.m_grphTDRGraphicResult.ConstantLines.AddRange(new SysaVo.ChartFX.ConstantLine[] {
																										 constantLine1,
																										 constantLine2,
																										 constantLine3});
            this.m_objTDRDetail.m_grphTDRGraphicResult.ContextMenus = false;
            this.m_objTDRDetail.m_grphTDRGraphicResult.DesignTimeData = "C:\\Program Files\\ChartFX for .NET 6.2\\Wizard\\MulltiSeries.txt";
            this.m_objTDRDetail.m_grphTDRGraphicResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_objTDRDetail.m_grphTDRGraphicResult.Gallery = SysaVo.ChartFX.Gallery.Lines;
            this.m_objTDRDetail.m_grphTDRGraphicResult.LegendBoxObj.Flags = SysaVo.ChartFX.LegendBoxFlag.Size | SysaVo.ChartFX.LegendBoxFlag.Values | SysaVo.ChartFX.LegendBoxFlag.Series;
            this.m_objTDRDetail.m_grphTDRGraphicResult.Location = new System.Drawing.Point(3, 16);
            this.m_objTDRDetail.m_grphTDRGraphicResult.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
            this.m_objTDRDetail.m_grphTDRGraphicResult.MarkerSize = ((System.Int16)(4));
            this.m_objTDRDetail.m_grphTDRGraphicResult.Name = "m_grphTDRGraphicResult";
            // Three series and ten values are design-time defaults.
            // GenerateTraceCurrentPageDualGraphicForReport fills the real data.
            this.m_objTDRDetail.m_grphTDRGraphicResult.NSeries = 3;
            this.m_objTDRDetail.m_grphTDRGraphicResult.NValues = 10;
            this.m_objTDRDetail.m_grphTDRGraphicResult.Palette = "ChartFX5.ChartFX5";
            // This pixel size sets the size of the exported bitmap. picture1 is 7.125 by 3.5625
            // inches, which is not the same proportion.
            this.m_objTDRDetail.m_grphTDRGraphicResult.Size = new System.Drawing.Size(600, 320);
            this.m_objTDRDetail.m_grphTDRGraphicResult.TabIndex = 34;
            this.m_objTDRDetail.m_grphTDRGraphicResult.BackColor = Color.White;
            this.m_objTDRDetail.m_grphTDRGraphicResult.BorderColor = Color.Transparent;
            // These fields keep the chart's pixel size. Changing Size above changes the exported
            // image.
            m_fWidth = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Width;
            m_fHeight = this.m_objTDRDetail.m_grphTDRGraphicResult.Size.Height;


            // A single title is added in bold 12-point Arial, centred. Its text is not set here.
            SysaVo.ChartFX.TitleDockable titleDockable1 = new SysaVo.ChartFX.TitleDockable();
            titleDockable1.Font = new System.Drawing.Font("Arial", ((System.Single)(12)), System.Drawing.FontStyle.Bold);
            titleDockable1.LineAlignment = StringAlignment.Center;
            this.m_objTDRDetail.m_grphTDRGraphicResult.Titles.AddRange(new SysaVo.ChartFX.TitleDockable[] {
																						  titleDockable1});
        }
        #endregion

        #region DisplayUITextString
        /// <summary>
        /// Replaces the design-time English captions with translated text. The Units caption gets a
        /// trailing colon added here, so the translation must not include one.
        /// </summary>
        private void DisplayUITextString()
        {
            // Each caption is fetched by key from LangTranslation on every call. Label13 and
            // Label30 have empty design-time text, so these keys are their only source of text.
            label2.Text = managerApplicationManager.LangTranslation.GetText("MegModel"); ;
            label3.Text = managerApplicationManager.LangTranslation.GetText("MegProjectName"); ;
            label13.Text = managerApplicationManager.LangTranslation.GetText("MegClientName"); ;
            Label30.Text = managerApplicationManager.LangTranslation.GetText("MegOperatorName"); ;
            label11.Text = managerApplicationManager.LangTranslation.GetText("MegCableID"); ;
            label12.Text = managerApplicationManager.LangTranslation.GetText("MegImpedance"); ;
            label5.Text = managerApplicationManager.LangTranslation.GetText("MegTraceName"); ;
            label6.Text = managerApplicationManager.LangTranslation.GetText("MegUnits") + ":"; ;
            label24.Text = managerApplicationManager.LangTranslation.GetText("MegRange"); ;
            label17.Text = managerApplicationManager.LangTranslation.GetText("MegPulse"); ;
            label16.Text = managerApplicationManager.LangTranslation.GetText("MegGain"); ;
            Label4.Text = managerApplicationManager.LangTranslation.GetText("MegTDRTraceReport"); ;
        }
        #endregion

        #region Data and Fetch events

        /// <summary>
        /// Fields must be registered here before FetchData assigns them by name. Each name must
        /// match a control's DataField, and a name not added here would fail on lookup. Captions
        /// are translated first so that they are in place before any section is rendered.
        /// </summary>
        private void rptTDRGraphic_DataInitialize(object sender, System.EventArgs e)
        {
            // Runs before any field is added, so the translated captions are set even if a later
            // Fields.Add throws.
            DisplayUITextString();
            Fields.Add("Model");
            Fields.Add("Client");
            Fields.Add("Operator");
            Fields.Add("Note");
            Fields.Add("Project1");
            Fields.Add("Project2");
            Fields.Add("Project3");
            Fields.Add("TraceName1");
            Fields.Add("TraceName2");
            Fields.Add("TraceName3");
            Fields.Add("CableID1");
            Fields.Add("CableID2");
            Fields.Add("CableID3");
            Fields.Add("Impedance1");
            Fields.Add("Impedance2");
            Fields.Add("Impedance3");
            Fields.Add("Range1");
            Fields.Add("Range2");
            Fields.Add("Range3");
            Fields.Add("Pulse1");
            Fields.Add("Pulse2");
            Fields.Add("Pulse3");
            Fields.Add("Gain1");
            Fields.Add("Gain2");
            Fields.Add("Gain3");
            Fields.Add("VF1");
            Fields.Add("VF2");
            Fields.Add("VF3");
            Fields.Add("Unit1");
            Fields.Add("Result");
            Fields.Add("ProjectTrace1");
            Fields.Add("ProjectTrace2");
        }



        /// <summary>
        /// Supplies the single record. The first call fills every field and sets EOF false. The
        /// next call finds the index equal to the count, sets EOF and lowers the manager's page
        /// count by one.
        /// </summary>
        private void rptTDRGraphic_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The prefix strings are joined with a one-digit suffix to form field names. For
            // example, "Range" with iDataSet 2 gives "Range2".
            int i;
            string strProject = "Project";
            string strTraceName = "TraceName";
            string strCableID = "CableID";
            string strRange = "Range";
            string strPulse = "Pulse";
            string strGain = "Gain";
            string strVF = "VF";
            string strTraceKey;
            string strImpedance = "Impedance";

            // Returns before EOF or any field is touched, so with no table there is nothing to
            // print.
            if (m_dtTraceDataTable == null)
                return;

            // m_iTraceResultListCount is 1, so this branch runs only on the first call after
            // ReportStart.
            if ( m_iTraceResultListIndex < m_iTraceResultListCount)
            {
                eArgs.EOF = false;
                
                m_iTraceResultListIndex++;
                
                // The page break at the foot of the detail section is dropped when the index has
                // reached the number of queried rows. With one row that is true on the first
                // record, which avoids a trailing blank page.
                if( m_iTraceResultListIndex == m_dtTraceDataTable.Rows.Count)
                {
                    PageBreak.Enabled = false;
                    PageBreak.Visible = false;
                }

                // When the manager has no logo, the image loaded from resources in
                // InitializeComponent stays in place.
                if (managerApplicationManager.LogoImage != null)
                {
                    picCompanyLogo.Image = managerApplicationManager.LogoImage;
                }
                // The chart image is regenerated and loaded before the fields, so picture1 holds
                // the graphic of the current pane state for this record.
                DisplayTraceGraphicAtCurrentPage();
                Fields["Model"].Value = managerApplicationManager.TDRTraceMgr.SelectedModel;

                string strClientCompany, strClientPerson, strOperator;
                // The client and operator details are read by the selected project's key. They
                // belong to the selected trace's project, not to the projects of rows 2 and 3.
                managerApplicationManager.TDRTraceDataMgr.RetrieveClientAndOperatorInfo(managerApplicationManager.TDRTraceMgr.SelectedProjectKey, out strClientCompany, out strClientPerson, out strOperator);
                // Client text rule: company alone gives the company, person alone gives the
                // person, and both give "Company(Person)". When both are empty, Client keeps its
                // previous value.
                if ((strClientCompany != "" && strClientPerson == ""))
                {
                    Fields["Client"].Value = strClientCompany;
                }
                else if (strClientCompany == "" && strClientPerson != "")
                {
                    Fields["Client"].Value = strClientPerson;
                }
                else if (strClientCompany != "" && strClientPerson != "")
                {
                    Fields["Client"].Value = strClientCompany + "(" + strClientPerson + ")";
                }

                // Operator is copied unconditionally, so an empty string prints blank.
                Fields["Operator"].Value = strOperator;
                Fields["Project1"].Value = managerApplicationManager.TDRTraceMgr.SelectedProjectName;
                Fields["TraceName1"].Value = managerApplicationManager.TDRTraceMgr.SelectedTraceName;
                Fields["CableID1"].Value = managerApplicationManager.TDRTraceMgr.SelectedCableID;
                int iRange,iRangeIndex;
                
                // Range is stored in meters. Feet multiplies by MeterToFeetRatio and truncates by
                // the int cast. For example, with a ratio of 3.2808, 100 becomes 328. Any unit
                // other than feet or meters is treated as time: the range maps to its range index
                // and then to a nanosecond range.
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    Fields["Range1"].Value = (int)(managerApplicationManager.TDRTraceMgr.SelectedRange * managerApplicationManager.MeterToFeetRatio);
                }
                else if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                {
                    Fields["Range1"].Value = managerApplicationManager.TDRTraceMgr.SelectedRange;
                }
                else
                {
                    iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(managerApplicationManager.TDRTraceMgr.SelectedRange);
                    iRange = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(iRangeIndex);
                    Fields["Range1"].Value = iRange;
                }


                Fields["Pulse1"].Value = managerApplicationManager.TDRTraceMgr.SelectedPulse;
                // A pulse of -1 is shown as the translated step text instead of a number.
                if (Fields["Pulse1"].Value.ToString().CompareTo("-1") == 0)
                {
                    Fields["Pulse1"].Value = managerApplicationManager.LangTranslation.GetText("MegSTEP");
                }
                // The gain is converted to a string first so that it goes through CalcGainValue,
                // which also converts the gain for rows 2 and 3. All three rows therefore show
                // gain in the same form.
                Fields["Gain1"].Value = managerApplicationManager.TDRTraceMgr.CalcGainValue(managerApplicationManager.TDRTraceMgr.SelectedGain.ToString());
                
                // The VF for row 1 is taken from the report's detail object after
                // DisplayTraceGraphicAtCurrentPage copied it from the pane, not from TDRTraceMgr.
                double dbVF1val = m_objTDRDetail.VF;
                // Limit the VF into compatible length, so that the report will not crash.
                if (dbVF1val.ToString().Length >= 5)
                {
                    // RoundupData works to 2 decimals and returns a string, which is parsed back
                    // to double. For example, 0.6667 has six characters and goes through this
                    // step, while 0.66 has four characters and is kept as is.
                    string strVF1val = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(dbVF1val, 2);
                    dbVF1val = Convert.ToDouble(strVF1val);
                }
                Fields["VF1"].Value = dbVF1val;

                // The impedance is stored as read. Rows 2 and 3 instead store the impedance
                // column's string form.
                Fields["Impedance1"].Value = managerApplicationManager.TDRTraceMgr.SelectedImpedance;

                // The time unit is shown as "ns"; other units print their enum name.
                if (managerApplicationManager.UnitSelected == UnitEnum.US)
                {
                    Fields["Unit1"].Value = "ns";
                }
                else
                {
                    Fields["Unit1"].Value = managerApplicationManager.UnitSelected.ToString();
                }
                Fields["Note"].Value = managerApplicationManager.TDRTraceMgr.SelectedTraceNote;

                // Reset on each record, then set to 2 below. The suffix always starts at 2 for
                // queried rows.
                int iDataSet = 0;
                // label15 is the colour marker beside row 1 (Top 0.375). It is set only when the
                // query returned one row.
                if (m_dtTraceDataTable.Rows.Count == 1)
                {
                    label15.Text = "===";
                    label15.ForeColor = FindColor(managerApplicationManager.TDRTraceMgr.SelectedTraceKey);
                    
                }
                // Queried rows start at suffix 2 because suffix 1 holds the selected trace: row 0
                // fills the "…2" fields and row 1 fills the "…3" fields. Fields were registered
                // only up to suffix 3, and ReportStart queries at most two keys.
                iDataSet = 2;
                for (i = 0; i < m_dtTraceDataTable.Rows.Count; i++)
                {
                    // "Name" is the Project column from the joined query, so each row shows the
                    // project of that trace.
                    Fields[strProject + iDataSet.ToString()].Value = m_dtTraceDataTable.Rows[i]["Name"].ToString();
                    Fields[strTraceName + iDataSet.ToString()].Value = m_dtTraceDataTable.Rows[i]["TraceName"].ToString();
                    Fields[strCableID + iDataSet.ToString()].Value = m_dtTraceDataTable.Rows[i]["CableID"].ToString();
                    // Range and VelocityFactor are unboxed directly, so the columns must come back
                    // as Int32 and Double. Any other type throws InvalidCastException.
                    int iRange2 = (Int32)m_dtTraceDataTable.Rows[i]["Range"];
                    if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                    {   
                        Fields[strRange + iDataSet.ToString()].Value = (int)(iRange2 * managerApplicationManager.MeterToFeetRatio);
                    }
                    else if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        Fields[strRange + iDataSet.ToString()].Value = iRange2;
                    }
                    else
                    {
                        iRangeIndex = managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(iRange2);
                        iRange = managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(iRangeIndex);
                        Fields[strRange + iDataSet.ToString()].Value = iRange;
                    }
                    // The query gives the pulse width, which is turned into text before it is
                    // stored.
                    Fields[strPulse + iDataSet.ToString()].Value = m_dtTraceDataTable.Rows[i]["PulseWidth"].ToString();
                    Fields[strGain + iDataSet.ToString()].Value = managerApplicationManager.TDRTraceMgr.CalcGainValue(m_dtTraceDataTable.Rows[i]["Gain"].ToString());
                    double dbVFval = (Double)m_dtTraceDataTable.Rows[i]["VelocityFactor"];
                    // Limit the VF into compatible length, so that the report will not crash.
                    if (dbVFval.ToString().Length >= 5)
                    {
                        string strVFval = Dalleno.Tornado.Common.ClassLibrary.AppFunction.RoundupData(dbVFval, 2);
                        dbVFval = Convert.ToDouble(strVFval);
                    }
                    Fields[strVF + iDataSet.ToString()].Value = dbVFval;
                    Fields[strImpedance + iDataSet.ToString()].Value = m_dtTraceDataTable.Rows[i]["Impedance"].ToString();
                    // Used only to look up the marker colour for this row.
                    strTraceKey = m_dtTraceDataTable.Rows[i]["TraceKey"].ToString();

                    // label7 (Top 0.583) marks row 2 and label14 (Top 0.8125) marks row 3. Each is
                    // coloured with the colour of its trace in the graphic.
                    if (i == 0)
                    {
                        label7.Text = "===";
                        label7.ForeColor = FindColor(strTraceKey);

                    }
                    else if (i == 1)
                    {
                        label14.Text = "===";
                        label14.ForeColor = FindColor(strTraceKey);

                    }
                    
                    // Moves to the next field suffix. A third queried row would ask for suffix 4,
                    // which was never registered.
                    iDataSet++;
                }


                Fields["Result"].Value = "Result";
                // Captions are built in pane order, TGData1 then TGData2, whichever of them is the
                // selected trace. A pane showing project P with traces A and B gives "[P/A]" and
                // "[P/B]".
                Fields["ProjectTrace1"].Value = "[" + this.m_TGInfo1.ProjectName + "/"
                    + this.m_TGInfo1.TraceName + "]";
                Fields["ProjectTrace2"].Value = "[" + this.m_TGInfo2.ProjectName + "/"
                    + this.m_TGInfo2.TraceName + "]";
                // label8 sits on the Result line and uses the dual result colour, not a trace
                // colour.
                label8.Text = "===";
                label8.ForeColor = managerApplicationManager.TDRTraceMgr.DualResultColor;
            }
            else
            {
                eArgs.EOF = true;
                // Reached on the second call, once the single record has been delivered.
                managerApplicationManager.PageCount -= 1;
            }
        }

        /// <summary>
        /// Looks up the graphic colour of a trace by key in TraceGraphicDataList and returns the
        /// first match. If no entry matches, it returns White, which leaves the marker invisible on
        /// the white background.
        /// </summary>
        private Color FindColor(string strTraceKey)
        {
            Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo tgInfo;
            
            Color tgColor = Color.White;

            // Linear scan of the manager's list, stopping at the first matching key.
            for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
            {
                // The list is non-generic, so each entry is cast. An entry of any other type
                // throws InvalidCastException.
                tgInfo = (Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo)
                    managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                if (tgInfo.TraceKey == strTraceKey)
                {
                    tgColor = tgInfo.Color;
                    break;
                }

            }
            return tgColor;
        }

        /// <summary>
        /// Wraps a key in single quotes for the criteria text, doubling any embedded quote. For
        /// example, a'b becomes 'a''b'. A null key becomes ''.
        /// </summary>
        private static string QuoteTraceKey(string strTraceKey)
        {
            return "'" + (strTraceKey ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Runs once before any fetch. It builds a join of Trace and Project on ProjectKey and
        /// keeps only the compared traces that are not already the selected trace. The selected
        /// trace's own values come from TDRTraceMgr in FetchData and fill row 1, so this query
        /// supplies rows 2 and 3 only.
        /// </summary>
        private void rptTDRGraphic_ReportStart(object sender, System.EventArgs e)
        {
           
            DbSelectInfo dbSelectInfo;
            bool bResult = true;
            // An empty graphic list leaves the count at 0 and the table null, so FetchData
            // produces nothing.
            if (managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count == 0)
                return;
            // The report always has exactly one detail record, however many trace rows the query
            // returns. FetchData reads the rows into the numbered fields of that one record.
            m_iTraceResultListCount = 1;

            dbSelectInfo = new DbSelectInfo();
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", 
                Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataAdapter);
            // Both tables go into the FROM list. The criterion added below ties them by
            // ProjectKey.
            dbSelectInfo.AddFromTables(new object[] { "Trace", "Project" });

            dbSelectInfo.AddSelectColumn("Project", "Name");
            dbSelectInfo.AddSelectColumn("Trace", "TraceKey");
            dbSelectInfo.AddSelectColumn("Trace", "TraceName");
            dbSelectInfo.AddSelectColumn("Trace", "CableID");
            dbSelectInfo.AddSelectColumn("Trace", "Range");
            dbSelectInfo.AddSelectColumn("Trace", "PulseWidth");
            dbSelectInfo.AddSelectColumn("Trace", "Gain");
            dbSelectInfo.AddSelectColumn("Trace", "VelocityFactor");
            dbSelectInfo.AddSelectColumn("Trace", "Impedance");
            dbSelectInfo.AddSelectColumn("Trace", "LastModified");

            // Compares a column in one table with a column in the other, which turns the two-table
            // list into a join.
            dbSelectInfo.AddCriteria2("Project", "ProjectKey", "Trace", "ProjectKey", "=", "And");
            
            ArrayList tgInfoSelectList = new ArrayList();
            
            Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo tgInfo;

            // The casts assume the right pane currently shown is a TDRResultDetail. If it is any
            // other pane, this line throws.
            m_TGInfo1 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData1;
            // If TGData1 is the selected trace, only TGData2 is queried. If TGData2 is the
            // selected trace, only TGData1 is queried. If neither is, both are queried. The list
            // therefore holds one or two entries.
            if (m_TGInfo1.TraceKey == managerApplicationManager.TDRTraceMgr.SelectedTraceKey)
            {
                // Reassigning m_TGInfo2 in both branches means both infos are set after this
                // block, whichever trace is selected.
                m_TGInfo2 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData2;
                tgInfoSelectList.Add(m_TGInfo2);
            }
            else
            {
                m_TGInfo2 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData2;
                if (m_TGInfo2.TraceKey == managerApplicationManager.TDRTraceMgr.SelectedTraceKey)
                {
                    m_TGInfo1 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData1;
                    tgInfoSelectList.Add(m_TGInfo1);
                }
                else
                {
                    // If both pane traces share one key that is not selected, both entries are
                    // queried with the same key. The Or group then matches the same trace twice,
                    // and the query returns it once.
                    tgInfoSelectList.Add(m_TGInfo1);
                    tgInfoSelectList.Add(m_TGInfo2);
                }
            }
            
            if (tgInfoSelectList.Count == 0)
                return;
            else if (tgInfoSelectList.Count == 1)
            {
                tgInfo = (Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo)
                tgInfoSelectList[0];
            // A single key gives a plain equality criterion, with no brackets or Or.
            dbSelectInfo.AddCriteria("Trace", "TraceKey", QuoteTraceKey(tgInfo.TraceKey), "=");
            }
            else
            {
                // With two keys the first opens a bracket with Or and the last closes it. This
                // keeps the Or group from binding looser than the ProjectKey join criterion
                // already added with And.
                for (int i = 0; i < tgInfoSelectList.Count; i++)
                {
                    tgInfo = (Dalleno.Tornado.Desktop.ClassLibrary.Managers.TraceGraphicDataInfo)
                        tgInfoSelectList[i];
                    if (i == 0)
                    {
                        dbSelectInfo.AddCriteria("Trace", "TraceKey", QuoteTraceKey(tgInfo.TraceKey), "=", "Or", "(");
                    }
                    else if (i == tgInfoSelectList.Count - 1)
                    {
                        dbSelectInfo.AddCriteria("Trace", "TraceKey", QuoteTraceKey(tgInfo.TraceKey), "=", "", ")");
                    }
                    else
                    {
                        dbSelectInfo.AddCriteria("Trace", "TraceKey", QuoteTraceKey(tgInfo.TraceKey), "=", "Or");
                    }
                }
            }

            // If the load fails, m_dtTraceDataTable stays as it was, which is null on a first run.
            // FetchData then returns at its first check.
            bResult = managerApplicationManager.LoadRecord(ref dbSelectInfo);
            // On failure the earlier table, if any, is kept, and dbSelectInfo is still cleared
            // below.
            if (bResult == true)
            {
                // The table is copied so it outlives the Clear below, which resets dbSelectInfo
                // and its data set.
                m_dtTraceDataTable = dbSelectInfo.DbDataSet.Tables[0].Copy();
                
            }

            dbSelectInfo.Clear();


        }

        /// <summary>
        /// Mirrors the displayed pane's state (gain, VF, zero offsets, selected range and points,
        /// both trace data sets and dual mode) into the report's own TDRResultDetail. The printed
        /// graphic therefore matches the screen without drawing on the pane's chart.
        /// </summary>
        private void DisplayTraceGraphicAtCurrentPage()
        {
            if (m_objTDRDetail != null)
            {
                // Every property read repeats the same cast of the current pane, so the pane must
                // still be a TDRResultDetail when FetchData runs.
                m_objTDRDetail.Gain = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).Gain;
                m_objTDRDetail.VF = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).VF;

                m_objTDRDetail.AdjustedTrace1ZeroOffset = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).AdjustedTrace1ZeroOffset;
                m_objTDRDetail.AdjustedTrace2ZeroOffset = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).AdjustedTrace2ZeroOffset;
                m_objTDRDetail.AdjustedTrace3ZeroOffset = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).AdjustedTrace3ZeroOffset;
                m_objTDRDetail.AdjustedTrace4ZeroOffset = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).AdjustedTrace4ZeroOffset;
                m_objTDRDetail.ConstantLines2Value = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).ConstantLines2Value;
                // Setting the second constant line's colour to transparent keeps it out of the
                // printed graphic even though its value is copied.
                m_objTDRDetail.ConstantLines2Color = Color.Transparent;
                m_objTDRDetail.SelectedRange = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).SelectedRange;
                m_objTDRDetail.SelectedPoints = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).SelectedPoints;
                m_objTDRDetail.TwoPointDistance = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TwoPointDistance;
                m_objTDRDetail.TGData1 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData1;
                m_objTDRDetail.TGData2 = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).TGData2;
                m_objTDRDetail.DualModeChecked = ((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).DualModeChecked;

                
                // The Y axis labels are hidden for the report. They were already white at
                // creation, and now they are made transparent.
                this.m_objTDRDetail.m_grphTDRGraphicResult.AxisY.TextColor  = System.Drawing.Color.Transparent;
                
                // Must follow all of the assignments above, because it draws from the copied
                // state. It must also come before the export, which captures whatever the chart
                // holds.
                m_objTDRDetail.GenerateTraceCurrentPageDualGraphicForReport();
                // The chart is passed by reference to the export helper.
                DisplayTraceGraphicInPictureControl(ref m_objTDRDetail.m_grphTDRGraphicResult);
            }
        }



        /// <summary>
        /// Exports the chart to a fixed-name bitmap under the database folder, creating the folder
        /// if needed. It then loads a copy under a new OID-prefixed name.
        /// </summary>
        private void DisplayTraceGraphicInPictureControl(ref SysaVo.ChartFX.Chart chtTDRResult)
        {
            string strTempFileName = "TraceGraphic" + ".bmp";
            // Backslashes in the stored database path are converted to the platform separator
            // before the path is combined. For example, "Data\Db" becomes
            // "Data/Db/TraceGraphicImages" on a platform that uses slashes.
            string strDirectoryPath = Path.Combine(managerApplicationManager.DataSourceInfo.DatabasePath.Replace('\\', Path.DirectorySeparatorChar), "TraceGraphicImages");
            string strTempFilePath = Path.Combine(strDirectoryPath, strTempFileName);

            if (Directory.Exists(strDirectoryPath) == false)
            {
                Directory.CreateDirectory(strDirectoryPath);
            }

            // Refresh comes before Export so that the export is made after the chart is asked to
            // redraw with the data just generated.
            chtTDRResult.Refresh();
            chtTDRResult.Export(SysaVo.ChartFX.FileFormat.Bmp, strTempFilePath);

            string strTempFilePath2;
            // A new OID each call gives every copy a distinct file name. This matters because
            // File.Copy without overwrite throws if the target already exists.
            string strOid = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();

            strTempFilePath2 = Path.Combine(strDirectoryPath, strOid + strTempFileName);

            // Image.FromFile keeps its source file locked while the image lives. Loading from the
            // unique copy lets the fixed-name export be deleted and reused on the next record. The
            // copies themselves remain in the folder.
            System.IO.File.Copy(strTempFilePath, strTempFilePath2);

            picture1.Image = System.Drawing.Image.FromFile(strTempFilePath2);
            // Deleting the fixed-name export leaves the folder ready for the next export under the
            // same name. The loaded image depends only on the copy.
            File.Delete(strTempFilePath);

        }
        #endregion

        #region Miscellaneous event handlers


        #endregion

        private void Detail_Format(object sender, System.EventArgs e)
        {

        }
    }
}
