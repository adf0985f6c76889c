/*
 * Lays out the report's page header, per-record detail band and footer, binding text boxes to
 * named data fields and hooking up report event handlers.
 */
using System;
using DataDynamics.ActiveReports;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
    {
        #region ActiveReport Designer generated code

        /// <summary>
        /// Without this call the Format, ReportStart, DataInitialize, FetchData and ReportEnd
        /// handlers are never attached.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTpGraphical));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.TextBox137 = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.TextBox138 = new DataDynamics.ActiveReports.TextBox();
            this.Label262 = new DataDynamics.ActiveReports.Label();
            this.TextBox134 = new DataDynamics.ActiveReports.TextBox();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.TextBox136 = new DataDynamics.ActiveReports.TextBox();
            this.Label250 = new DataDynamics.ActiveReports.Label();
            this.TextBox129 = new DataDynamics.ActiveReports.TextBox();
            this.Label251 = new DataDynamics.ActiveReports.Label();
            this.TextBox130 = new DataDynamics.ActiveReports.TextBox();
            this.Label252 = new DataDynamics.ActiveReports.Label();
            this.TextBox131 = new DataDynamics.ActiveReports.TextBox();
            this.Label260 = new DataDynamics.ActiveReports.Label();
            this.TextBox133 = new DataDynamics.ActiveReports.TextBox();
            this.Label257 = new DataDynamics.ActiveReports.Label();
            this.TextBox123 = new DataDynamics.ActiveReports.TextBox();
            this.Label267 = new DataDynamics.ActiveReports.Label();
            this.TextBox127 = new DataDynamics.ActiveReports.TextBox();
            this.Label255 = new DataDynamics.ActiveReports.Label();
            this.TextBox121 = new DataDynamics.ActiveReports.TextBox();
            this.Label256 = new DataDynamics.ActiveReports.Label();
            this.TextBox122 = new DataDynamics.ActiveReports.TextBox();
            this.Label266 = new DataDynamics.ActiveReports.Label();
            this.TextBox126 = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.label35 = new DataDynamics.ActiveReports.Label();
            this.label36 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label75 = new DataDynamics.ActiveReports.Label();
            this.label76 = new DataDynamics.ActiveReports.Label();
            this.label77 = new DataDynamics.ActiveReports.Label();
            this.label78 = new DataDynamics.ActiveReports.Label();
            this.label79 = new DataDynamics.ActiveReports.Label();
            this.label80 = new DataDynamics.ActiveReports.Label();
            this.label81 = new DataDynamics.ActiveReports.Label();
            this.label82 = new DataDynamics.ActiveReports.Label();
            this.label83 = new DataDynamics.ActiveReports.Label();
            this.label84 = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.label46 = new DataDynamics.ActiveReports.Label();
            this.label47 = new DataDynamics.ActiveReports.Label();
            this.label48 = new DataDynamics.ActiveReports.Label();
            this.label49 = new DataDynamics.ActiveReports.Label();
            this.label50 = new DataDynamics.ActiveReports.Label();
            this.label51 = new DataDynamics.ActiveReports.Label();
            this.label52 = new DataDynamics.ActiveReports.Label();
            this.label53 = new DataDynamics.ActiveReports.Label();
            this.textBox128 = new DataDynamics.ActiveReports.TextBox();
            this.textBox135 = new DataDynamics.ActiveReports.TextBox();
            this.textBox139 = new DataDynamics.ActiveReports.TextBox();
            this.textBox140 = new DataDynamics.ActiveReports.TextBox();
            this.textBox141 = new DataDynamics.ActiveReports.TextBox();
            this.textBox147 = new DataDynamics.ActiveReports.TextBox();
            this.textBox148 = new DataDynamics.ActiveReports.TextBox();
            this.textBox149 = new DataDynamics.ActiveReports.TextBox();
            this.textBox150 = new DataDynamics.ActiveReports.TextBox();
            this.textBox151 = new DataDynamics.ActiveReports.TextBox();
            this.textBox152 = new DataDynamics.ActiveReports.TextBox();
            this.textBox153 = new DataDynamics.ActiveReports.TextBox();
            this.textBox154 = new DataDynamics.ActiveReports.TextBox();
            this.textBox155 = new DataDynamics.ActiveReports.TextBox();
            this.textBox156 = new DataDynamics.ActiveReports.TextBox();
            this.textBox159 = new DataDynamics.ActiveReports.TextBox();
            this.textBox160 = new DataDynamics.ActiveReports.TextBox();
            this.textBox161 = new DataDynamics.ActiveReports.TextBox();
            this.textBox162 = new DataDynamics.ActiveReports.TextBox();
            this.textBox163 = new DataDynamics.ActiveReports.TextBox();
            this.textBox164 = new DataDynamics.ActiveReports.TextBox();
            this.textBox165 = new DataDynamics.ActiveReports.TextBox();
            this.textBox166 = new DataDynamics.ActiveReports.TextBox();
            this.textBox167 = new DataDynamics.ActiveReports.TextBox();
            this.textBox168 = new DataDynamics.ActiveReports.TextBox();
            this.textBox169 = new DataDynamics.ActiveReports.TextBox();
            this.textBox170 = new DataDynamics.ActiveReports.TextBox();
            this.textBox171 = new DataDynamics.ActiveReports.TextBox();
            this.textBox172 = new DataDynamics.ActiveReports.TextBox();
            this.textBox173 = new DataDynamics.ActiveReports.TextBox();
            this.textBox174 = new DataDynamics.ActiveReports.TextBox();
            this.textBox175 = new DataDynamics.ActiveReports.TextBox();
            this.textBox176 = new DataDynamics.ActiveReports.TextBox();
            this.textBox177 = new DataDynamics.ActiveReports.TextBox();
            this.textBox178 = new DataDynamics.ActiveReports.TextBox();
            this.textBox179 = new DataDynamics.ActiveReports.TextBox();
            this.textBox180 = new DataDynamics.ActiveReports.TextBox();
            this.textBox183 = new DataDynamics.ActiveReports.TextBox();
            this.textBox184 = new DataDynamics.ActiveReports.TextBox();
            this.textBox185 = new DataDynamics.ActiveReports.TextBox();
            this.textBox186 = new DataDynamics.ActiveReports.TextBox();
            this.textBox187 = new DataDynamics.ActiveReports.TextBox();
            this.textBox188 = new DataDynamics.ActiveReports.TextBox();
            this.textBox189 = new DataDynamics.ActiveReports.TextBox();
            this.textBox190 = new DataDynamics.ActiveReports.TextBox();
            this.textBox191 = new DataDynamics.ActiveReports.TextBox();
            this.textBox192 = new DataDynamics.ActiveReports.TextBox();
            this.textBox193 = new DataDynamics.ActiveReports.TextBox();
            this.textBox196 = new DataDynamics.ActiveReports.TextBox();
            this.textBox197 = new DataDynamics.ActiveReports.TextBox();
            this.textBox198 = new DataDynamics.ActiveReports.TextBox();
            this.textBox199 = new DataDynamics.ActiveReports.TextBox();
            this.textBox200 = new DataDynamics.ActiveReports.TextBox();
            this.textBox201 = new DataDynamics.ActiveReports.TextBox();
            this.textBox202 = new DataDynamics.ActiveReports.TextBox();
            this.textBox203 = new DataDynamics.ActiveReports.TextBox();
            this.textBox204 = new DataDynamics.ActiveReports.TextBox();
            this.textBox206 = new DataDynamics.ActiveReports.TextBox();
            this.textBox207 = new DataDynamics.ActiveReports.TextBox();
            this.textBox209 = new DataDynamics.ActiveReports.TextBox();
            this.textBox210 = new DataDynamics.ActiveReports.TextBox();
            this.textBox211 = new DataDynamics.ActiveReports.TextBox();
            this.textBox212 = new DataDynamics.ActiveReports.TextBox();
            this.textBox213 = new DataDynamics.ActiveReports.TextBox();
            this.textBox214 = new DataDynamics.ActiveReports.TextBox();
            this.textBox215 = new DataDynamics.ActiveReports.TextBox();
            this.textBox216 = new DataDynamics.ActiveReports.TextBox();
            this.textBox217 = new DataDynamics.ActiveReports.TextBox();
            this.textBox220 = new DataDynamics.ActiveReports.TextBox();
            this.textBox221 = new DataDynamics.ActiveReports.TextBox();
            this.textBox222 = new DataDynamics.ActiveReports.TextBox();
            this.textBox223 = new DataDynamics.ActiveReports.TextBox();
            this.textBox224 = new DataDynamics.ActiveReports.TextBox();
            this.textBox225 = new DataDynamics.ActiveReports.TextBox();
            this.textBox226 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.picture2 = new DataDynamics.ActiveReports.Picture();
            this.picture4 = new DataDynamics.ActiveReports.Picture();
            this.picture5 = new DataDynamics.ActiveReports.Picture();
            this.picture6 = new DataDynamics.ActiveReports.Picture();
            this.picture7 = new DataDynamics.ActiveReports.Picture();
            this.picture8 = new DataDynamics.ActiveReports.Picture();
            this.picture9 = new DataDynamics.ActiveReports.Picture();
            this.picture10 = new DataDynamics.ActiveReports.Picture();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.Label240 = new DataDynamics.ActiveReports.Label();
            this.Label241 = new DataDynamics.ActiveReports.Label();
            this.Label242 = new DataDynamics.ActiveReports.Label();
            this.Label243 = new DataDynamics.ActiveReports.Label();
            this.Label245 = new DataDynamics.ActiveReports.Label();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.Label249 = new DataDynamics.ActiveReports.Label();
            this.TextBox97 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox99 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox100 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox101 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox102 = new DataDynamics.ActiveReports.TextBox();
            this.Label246 = new DataDynamics.ActiveReports.Label();
            this.TextBox103 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox105 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox106 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox107 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox108 = new DataDynamics.ActiveReports.TextBox();
            this.Label247 = new DataDynamics.ActiveReports.Label();
            this.TextBox109 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox111 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox112 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox113 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox114 = new DataDynamics.ActiveReports.TextBox();
            this.Label248 = new DataDynamics.ActiveReports.Label();
            this.TextBox115 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox117 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox118 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox119 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox120 = new DataDynamics.ActiveReports.TextBox();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.label38 = new DataDynamics.ActiveReports.Label();
            this.textBox227 = new DataDynamics.ActiveReports.TextBox();
            this.label34 = new DataDynamics.ActiveReports.Label();
            this.label39 = new DataDynamics.ActiveReports.Label();
            this.textBox228 = new DataDynamics.ActiveReports.TextBox();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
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
            this.CompanyLogoImage.Height = 0.5F;
            this.CompanyLogoImage.Left = 3F;
            this.CompanyLogoImage.LineWeight = 0F;
            this.CompanyLogoImage.Name = "CompanyLogoImage";
            this.CompanyLogoImage.Top = 0.125F;
            this.CompanyLogoImage.Width = 2F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.Black;
            this.Label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.LeftColor = System.Drawing.Color.Black;
            this.Label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.RightColor = System.Drawing.Color.Black;
            this.Label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.TopColor = System.Drawing.Color.Black;
            this.Label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Height = 0.3125F;
            this.Label4.HyperLink = "";
            this.Label4.Left = 2.9375F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: left; font-weight: bold; font-size: 12pt; vertical-align: middle; ";
            this.Label4.Text = "Graphic Report";
            this.Label4.Top = 0.625F;
            this.Label4.Width = 2.4375F;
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
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = "";
            this.Label2.Left = 0F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; font-size: 12pt; vertical-align: middle; ";
            this.Label2.Text = "Circuit ID:";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1F;
            // 
            // TextBox137
            // 
            this.TextBox137.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox137.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox137.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox137.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox137.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox137.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox137.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox137.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox137.DataField = "CircuitID";
            this.TextBox137.Height = 0.25F;
            this.TextBox137.Left = 1F;
            this.TextBox137.Name = "TextBox137";
            this.TextBox137.Style = "font-weight: bold; font-size: 9.75pt; vertical-align: middle; ";
            this.TextBox137.Text = null;
            this.TextBox137.Top = 0.125F;
            this.TextBox137.Width = 1.875F;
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
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = "";
            this.Label1.Left = 0F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label1.Text = "Test Limit:";
            this.Label1.Top = 0.375F;
            this.Label1.Width = 1F;
            // 
            // TextBox138
            // 
            this.TextBox138.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox138.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox138.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox138.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox138.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox138.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox138.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox138.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox138.DataField = "TestStandard";
            this.TextBox138.Height = 0.1875F;
            this.TextBox138.Left = 1F;
            this.TextBox138.Name = "TextBox138";
            this.TextBox138.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox138.Text = null;
            this.TextBox138.Top = 0.375F;
            this.TextBox138.Width = 1.875F;
            // 
            // Label262
            // 
            this.Label262.Border.BottomColor = System.Drawing.Color.Black;
            this.Label262.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label262.Border.LeftColor = System.Drawing.Color.Black;
            this.Label262.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label262.Border.RightColor = System.Drawing.Color.Black;
            this.Label262.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label262.Border.TopColor = System.Drawing.Color.Black;
            this.Label262.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label262.Height = 0.1875F;
            this.Label262.HyperLink = "";
            this.Label262.Left = 0F;
            this.Label262.Name = "Label262";
            this.Label262.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label262.Text = "Cable Type:";
            this.Label262.Top = 0.5625F;
            this.Label262.Width = 1F;
            // 
            // TextBox134
            // 
            this.TextBox134.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox134.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox134.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox134.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox134.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox134.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox134.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox134.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox134.DataField = "CableType";
            this.TextBox134.Height = 0.1875F;
            this.TextBox134.Left = 1F;
            this.TextBox134.Name = "TextBox134";
            this.TextBox134.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox134.Text = null;
            this.TextBox134.Top = 0.5625F;
            this.TextBox134.Width = 1.875F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomColor = System.Drawing.Color.Black;
            this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.LeftColor = System.Drawing.Color.Black;
            this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.RightColor = System.Drawing.Color.Black;
            this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.TopColor = System.Drawing.Color.Black;
            this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = "";
            this.Label3.Left = 0F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label3.Text = "Certified Date:";
            this.Label3.Top = 0.75F;
            this.Label3.Width = 1F;
            // 
            // TextBox136
            // 
            this.TextBox136.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox136.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox136.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox136.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox136.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox136.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox136.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox136.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox136.DataField = "CertifiedDate";
            this.TextBox136.Height = 0.1875F;
            this.TextBox136.Left = 1F;
            this.TextBox136.Name = "TextBox136";
            this.TextBox136.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox136.Text = null;
            this.TextBox136.Top = 0.75F;
            this.TextBox136.Width = 1.875F;
            // 
            // Label250
            // 
            this.Label250.Border.BottomColor = System.Drawing.Color.Black;
            this.Label250.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label250.Border.LeftColor = System.Drawing.Color.Black;
            this.Label250.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label250.Border.RightColor = System.Drawing.Color.Black;
            this.Label250.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label250.Border.TopColor = System.Drawing.Color.Black;
            this.Label250.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label250.Height = 0.1875F;
            this.Label250.HyperLink = "";
            this.Label250.Left = 0F;
            this.Label250.Name = "Label250";
            this.Label250.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label250.Text = "Project:";
            this.Label250.Top = 1.0625F;
            this.Label250.Width = 1.4375F;
            // 
            // TextBox129
            // 
            this.TextBox129.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox129.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox129.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox129.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox129.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox129.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox129.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox129.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox129.DataField = "ProjectName";
            this.TextBox129.Height = 0.1875F;
            this.TextBox129.Left = 1.4375F;
            this.TextBox129.Name = "TextBox129";
            this.TextBox129.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox129.Text = null;
            this.TextBox129.Top = 1.0625F;
            this.TextBox129.Width = 1.625F;
            // 
            // Label251
            // 
            this.Label251.Border.BottomColor = System.Drawing.Color.Black;
            this.Label251.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label251.Border.LeftColor = System.Drawing.Color.Black;
            this.Label251.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label251.Border.RightColor = System.Drawing.Color.Black;
            this.Label251.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label251.Border.TopColor = System.Drawing.Color.Black;
            this.Label251.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label251.Height = 0.1875F;
            this.Label251.HyperLink = "";
            this.Label251.Left = 0F;
            this.Label251.Name = "Label251";
            this.Label251.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label251.Text = "Margin:";
            this.Label251.Top = 1.25F;
            this.Label251.Width = 1.4375F;
            // 
            // TextBox130
            // 
            this.TextBox130.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox130.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox130.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox130.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox130.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox130.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox130.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox130.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox130.DataField = "OverallMargin";
            this.TextBox130.Height = 0.1875F;
            this.TextBox130.Left = 1.4375F;
            this.TextBox130.Name = "TextBox130";
            this.TextBox130.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox130.Text = null;
            this.TextBox130.Top = 1.25F;
            this.TextBox130.Width = 1.625F;
            // 
            // Label252
            // 
            this.Label252.Border.BottomColor = System.Drawing.Color.Black;
            this.Label252.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label252.Border.LeftColor = System.Drawing.Color.Black;
            this.Label252.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label252.Border.RightColor = System.Drawing.Color.Black;
            this.Label252.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label252.Border.TopColor = System.Drawing.Color.Black;
            this.Label252.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label252.Height = 0.1875F;
            this.Label252.HyperLink = "";
            this.Label252.Left = 0F;
            this.Label252.Name = "Label252";
            this.Label252.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label252.Text = "Firmware:";
            this.Label252.Top = 1.4375F;
            this.Label252.Width = 1.4375F;
            // 
            // TextBox131
            // 
            this.TextBox131.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox131.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox131.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox131.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox131.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox131.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox131.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox131.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox131.DataField = "FirmwareVersion";
            this.TextBox131.Height = 0.1875F;
            this.TextBox131.Left = 1.4375F;
            this.TextBox131.Name = "TextBox131";
            this.TextBox131.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox131.Text = null;
            this.TextBox131.Top = 1.4375F;
            this.TextBox131.Width = 1.625F;
            // 
            // Label260
            // 
            this.Label260.Border.BottomColor = System.Drawing.Color.Black;
            this.Label260.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label260.Border.LeftColor = System.Drawing.Color.Black;
            this.Label260.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label260.Border.RightColor = System.Drawing.Color.Black;
            this.Label260.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label260.Border.TopColor = System.Drawing.Color.Black;
            this.Label260.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label260.Height = 0.1875F;
            this.Label260.HyperLink = "";
            this.Label260.Left = 0F;
            this.Label260.Name = "Label260";
            this.Label260.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label260.Text = "NVP:";
            this.Label260.Top = 1.625F;
            this.Label260.Width = 1.4375F;
            // 
            // TextBox133
            // 
            this.TextBox133.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox133.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox133.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox133.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox133.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox133.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox133.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox133.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox133.DataField = "CableNVP";
            this.TextBox133.Height = 0.1875F;
            this.TextBox133.Left = 1.4375F;
            this.TextBox133.Name = "TextBox133";
            this.TextBox133.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox133.Text = null;
            this.TextBox133.Top = 1.625F;
            this.TextBox133.Width = 1.625F;
            // 
            // Label257
            // 
            this.Label257.Border.BottomColor = System.Drawing.Color.Black;
            this.Label257.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label257.Border.LeftColor = System.Drawing.Color.Black;
            this.Label257.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label257.Border.RightColor = System.Drawing.Color.Black;
            this.Label257.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label257.Border.TopColor = System.Drawing.Color.Black;
            this.Label257.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label257.Height = 0.1875F;
            this.Label257.HyperLink = "";
            this.Label257.Left = 0F;
            this.Label257.Name = "Label257";
            this.Label257.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label257.Text = "Primary Adapter:";
            this.Label257.Top = 1.8125F;
            this.Label257.Width = 1.4375F;
            // 
            // TextBox123
            // 
            this.TextBox123.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox123.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox123.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox123.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox123.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox123.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox123.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox123.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox123.DataField = "PrimaryAdapterName";
            this.TextBox123.Height = 0.1875F;
            this.TextBox123.Left = 1.4375F;
            this.TextBox123.Name = "TextBox123";
            this.TextBox123.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox123.Text = null;
            this.TextBox123.Top = 1.8125F;
            this.TextBox123.Width = 1.625F;
            // 
            // Label267
            // 
            this.Label267.Border.BottomColor = System.Drawing.Color.Black;
            this.Label267.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label267.Border.LeftColor = System.Drawing.Color.Black;
            this.Label267.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label267.Border.RightColor = System.Drawing.Color.Black;
            this.Label267.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label267.Border.TopColor = System.Drawing.Color.Black;
            this.Label267.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label267.Height = 0.1875F;
            this.Label267.HyperLink = "";
            this.Label267.Left = 0F;
            this.Label267.Name = "Label267";
            this.Label267.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label267.Text = "Secondary Adapter:";
            this.Label267.Top = 2F;
            this.Label267.Width = 1.4375F;
            // 
            // TextBox127
            // 
            this.TextBox127.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox127.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox127.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox127.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox127.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox127.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox127.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox127.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox127.DataField = "SecondaryAdapterName";
            this.TextBox127.Height = 0.1875F;
            this.TextBox127.Left = 1.4375F;
            this.TextBox127.Name = "TextBox127";
            this.TextBox127.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox127.Text = null;
            this.TextBox127.Top = 2F;
            this.TextBox127.Width = 1.625F;
            // 
            // Label255
            // 
            this.Label255.Border.BottomColor = System.Drawing.Color.Black;
            this.Label255.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label255.Border.LeftColor = System.Drawing.Color.Black;
            this.Label255.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label255.Border.RightColor = System.Drawing.Color.Black;
            this.Label255.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label255.Border.TopColor = System.Drawing.Color.Black;
            this.Label255.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label255.Height = 0.1875F;
            this.Label255.HyperLink = "";
            this.Label255.Left = 3.125F;
            this.Label255.Name = "Label255";
            this.Label255.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label255.Text = "Model:";
            this.Label255.Top = 1.0625F;
            this.Label255.Width = 1.5625F;
            // 
            // TextBox121
            // 
            this.TextBox121.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox121.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox121.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox121.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox121.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox121.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox121.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox121.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox121.DataField = "PrimaryName";
            this.TextBox121.Height = 0.1875F;
            this.TextBox121.Left = 4.6875F;
            this.TextBox121.Name = "TextBox121";
            this.TextBox121.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox121.Text = null;
            this.TextBox121.Top = 1.0625F;
            this.TextBox121.Width = 2F;
            // 
            // Label256
            // 
            this.Label256.Border.BottomColor = System.Drawing.Color.Black;
            this.Label256.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label256.Border.LeftColor = System.Drawing.Color.Black;
            this.Label256.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label256.Border.RightColor = System.Drawing.Color.Black;
            this.Label256.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label256.Border.TopColor = System.Drawing.Color.Black;
            this.Label256.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label256.Height = 0.1875F;
            this.Label256.HyperLink = "";
            this.Label256.Left = 3.125F;
            this.Label256.Name = "Label256";
            this.Label256.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label256.Text = "Primary Device S/N:";
            this.Label256.Top = 1.25F;
            this.Label256.Width = 1.5625F;
            // 
            // TextBox122
            // 
            this.TextBox122.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox122.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox122.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox122.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox122.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox122.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox122.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox122.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox122.DataField = "PrimarySerialNumber";
            this.TextBox122.Height = 0.1875F;
            this.TextBox122.Left = 4.6875F;
            this.TextBox122.Name = "TextBox122";
            this.TextBox122.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox122.Text = null;
            this.TextBox122.Top = 1.25F;
            this.TextBox122.Width = 2F;
            // 
            // Label266
            // 
            this.Label266.Border.BottomColor = System.Drawing.Color.Black;
            this.Label266.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label266.Border.LeftColor = System.Drawing.Color.Black;
            this.Label266.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label266.Border.RightColor = System.Drawing.Color.Black;
            this.Label266.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label266.Border.TopColor = System.Drawing.Color.Black;
            this.Label266.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label266.Height = 0.1875F;
            this.Label266.HyperLink = "";
            this.Label266.Left = 3.125F;
            this.Label266.Name = "Label266";
            this.Label266.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label266.Text = "Secondary Device S/N:";
            this.Label266.Top = 1.4375F;
            this.Label266.Width = 1.5625F;
            // 
            // TextBox126
            // 
            this.TextBox126.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox126.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox126.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox126.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox126.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox126.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox126.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox126.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox126.DataField = "SecondarySerialNumber";
            this.TextBox126.Height = 0.1875F;
            this.TextBox126.Left = 4.6875F;
            this.TextBox126.Name = "TextBox126";
            this.TextBox126.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox126.Text = null;
            this.TextBox126.Top = 1.4375F;
            this.TextBox126.Width = 2F;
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
            this.Line1.LineWeight = 2F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 2.21875F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 2.21875F;
            this.Line1.Y2 = 2.21875F;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.CompanyLogoImage,
                this.Label4,
                this.Label2,
                this.TextBox137,
                this.Label1,
                this.TextBox138,
                this.Label262,
                this.TextBox134,
                this.Label3,
                this.TextBox136,
                this.Label250,
                this.TextBox129,
                this.Label251,
                this.TextBox130,
                this.Label252,
                this.TextBox131,
                this.Label260,
                this.TextBox133,
                this.Label257,
                this.TextBox123,
                this.Label267,
                this.TextBox127,
                this.Label255,
                this.TextBox121,
                this.Label256,
                this.TextBox122,
                this.Label266,
                this.TextBox126,
                this.Line1});
            this.PageHeader.Height = 2.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail: the worst case of each test at the primary and the secondary end
            // 
            // 
            // label35
            // 
            this.label35.Border.BottomColor = System.Drawing.Color.Black;
            this.label35.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label35.Border.LeftColor = System.Drawing.Color.Black;
            this.label35.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label35.Border.RightColor = System.Drawing.Color.Black;
            this.label35.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label35.Border.TopColor = System.Drawing.Color.Black;
            this.label35.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label35.Height = 0.1875F;
            this.label35.HyperLink = "";
            this.label35.Left = 1.25F;
            this.label35.Name = "label35";
            this.label35.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label35.Text = "Primary";
            this.label35.Top = 0F;
            this.label35.Width = 3.125F;
            // 
            // label36
            // 
            this.label36.Border.BottomColor = System.Drawing.Color.Black;
            this.label36.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label36.Border.LeftColor = System.Drawing.Color.Black;
            this.label36.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label36.Border.RightColor = System.Drawing.Color.Black;
            this.label36.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label36.Border.TopColor = System.Drawing.Color.Black;
            this.label36.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label36.Height = 0.1875F;
            this.label36.HyperLink = "";
            this.label36.Left = 4.375F;
            this.label36.Name = "label36";
            this.label36.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label36.Text = "Secondary";
            this.label36.Top = 0F;
            this.label36.Width = 3.125F;
            // 
            // label9
            // 
            this.label9.Border.BottomColor = System.Drawing.Color.Black;
            this.label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.LeftColor = System.Drawing.Color.Black;
            this.label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.RightColor = System.Drawing.Color.Black;
            this.label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.TopColor = System.Drawing.Color.Black;
            this.label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Height = 0.1875F;
            this.label9.HyperLink = "";
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label9.Text = "Test";
            this.label9.Top = 0.1875F;
            this.label9.Width = 1.25F;
            // 
            // label75
            // 
            this.label75.Border.BottomColor = System.Drawing.Color.Black;
            this.label75.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label75.Border.LeftColor = System.Drawing.Color.Black;
            this.label75.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label75.Border.RightColor = System.Drawing.Color.Black;
            this.label75.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label75.Border.TopColor = System.Drawing.Color.Black;
            this.label75.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label75.Height = 0.1875F;
            this.label75.HyperLink = "";
            this.label75.Left = 1.25F;
            this.label75.Name = "label75";
            this.label75.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label75.Text = "Pair";
            this.label75.Top = 0.1875F;
            this.label75.Width = 0.625F;
            // 
            // label76
            // 
            this.label76.Border.BottomColor = System.Drawing.Color.Black;
            this.label76.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label76.Border.LeftColor = System.Drawing.Color.Black;
            this.label76.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label76.Border.RightColor = System.Drawing.Color.Black;
            this.label76.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label76.Border.TopColor = System.Drawing.Color.Black;
            this.label76.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label76.Height = 0.1875F;
            this.label76.HyperLink = "";
            this.label76.Left = 1.875F;
            this.label76.Name = "label76";
            this.label76.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label76.Text = "Margin";
            this.label76.Top = 0.1875F;
            this.label76.Width = 0.625F;
            // 
            // label77
            // 
            this.label77.Border.BottomColor = System.Drawing.Color.Black;
            this.label77.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label77.Border.LeftColor = System.Drawing.Color.Black;
            this.label77.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label77.Border.RightColor = System.Drawing.Color.Black;
            this.label77.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label77.Border.TopColor = System.Drawing.Color.Black;
            this.label77.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label77.Height = 0.1875F;
            this.label77.HyperLink = "";
            this.label77.Left = 2.5F;
            this.label77.Name = "label77";
            this.label77.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label77.Text = "Value";
            this.label77.Top = 0.1875F;
            this.label77.Width = 0.625F;
            // 
            // label78
            // 
            this.label78.Border.BottomColor = System.Drawing.Color.Black;
            this.label78.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label78.Border.LeftColor = System.Drawing.Color.Black;
            this.label78.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label78.Border.RightColor = System.Drawing.Color.Black;
            this.label78.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label78.Border.TopColor = System.Drawing.Color.Black;
            this.label78.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label78.Height = 0.1875F;
            this.label78.HyperLink = "";
            this.label78.Left = 3.125F;
            this.label78.Name = "label78";
            this.label78.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label78.Text = "Limit";
            this.label78.Top = 0.1875F;
            this.label78.Width = 0.625F;
            // 
            // label79
            // 
            this.label79.Border.BottomColor = System.Drawing.Color.Black;
            this.label79.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label79.Border.LeftColor = System.Drawing.Color.Black;
            this.label79.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label79.Border.RightColor = System.Drawing.Color.Black;
            this.label79.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label79.Border.TopColor = System.Drawing.Color.Black;
            this.label79.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label79.Height = 0.1875F;
            this.label79.HyperLink = "";
            this.label79.Left = 3.75F;
            this.label79.Name = "label79";
            this.label79.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label79.Text = "Freq";
            this.label79.Top = 0.1875F;
            this.label79.Width = 0.625F;
            // 
            // label80
            // 
            this.label80.Border.BottomColor = System.Drawing.Color.Black;
            this.label80.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label80.Border.LeftColor = System.Drawing.Color.Black;
            this.label80.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label80.Border.RightColor = System.Drawing.Color.Black;
            this.label80.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label80.Border.TopColor = System.Drawing.Color.Black;
            this.label80.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label80.Height = 0.1875F;
            this.label80.HyperLink = "";
            this.label80.Left = 4.375F;
            this.label80.Name = "label80";
            this.label80.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label80.Text = "Pair";
            this.label80.Top = 0.1875F;
            this.label80.Width = 0.625F;
            // 
            // label81
            // 
            this.label81.Border.BottomColor = System.Drawing.Color.Black;
            this.label81.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label81.Border.LeftColor = System.Drawing.Color.Black;
            this.label81.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label81.Border.RightColor = System.Drawing.Color.Black;
            this.label81.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label81.Border.TopColor = System.Drawing.Color.Black;
            this.label81.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label81.Height = 0.1875F;
            this.label81.HyperLink = "";
            this.label81.Left = 5F;
            this.label81.Name = "label81";
            this.label81.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label81.Text = "Margin";
            this.label81.Top = 0.1875F;
            this.label81.Width = 0.625F;
            // 
            // label82
            // 
            this.label82.Border.BottomColor = System.Drawing.Color.Black;
            this.label82.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label82.Border.LeftColor = System.Drawing.Color.Black;
            this.label82.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label82.Border.RightColor = System.Drawing.Color.Black;
            this.label82.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label82.Border.TopColor = System.Drawing.Color.Black;
            this.label82.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label82.Height = 0.1875F;
            this.label82.HyperLink = "";
            this.label82.Left = 5.625F;
            this.label82.Name = "label82";
            this.label82.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label82.Text = "Value";
            this.label82.Top = 0.1875F;
            this.label82.Width = 0.625F;
            // 
            // label83
            // 
            this.label83.Border.BottomColor = System.Drawing.Color.Black;
            this.label83.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label83.Border.LeftColor = System.Drawing.Color.Black;
            this.label83.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label83.Border.RightColor = System.Drawing.Color.Black;
            this.label83.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label83.Border.TopColor = System.Drawing.Color.Black;
            this.label83.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label83.Height = 0.1875F;
            this.label83.HyperLink = "";
            this.label83.Left = 6.25F;
            this.label83.Name = "label83";
            this.label83.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label83.Text = "Limit";
            this.label83.Top = 0.1875F;
            this.label83.Width = 0.625F;
            // 
            // label84
            // 
            this.label84.Border.BottomColor = System.Drawing.Color.Black;
            this.label84.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label84.Border.LeftColor = System.Drawing.Color.Black;
            this.label84.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label84.Border.RightColor = System.Drawing.Color.Black;
            this.label84.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label84.Border.TopColor = System.Drawing.Color.Black;
            this.label84.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label84.Height = 0.1875F;
            this.label84.HyperLink = "";
            this.label84.Left = 6.875F;
            this.label84.Name = "label84";
            this.label84.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label84.Text = "Freq";
            this.label84.Top = 0.1875F;
            this.label84.Width = 0.625F;
            // 
            // line3
            // 
            this.line3.Border.BottomColor = System.Drawing.Color.Black;
            this.line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.LeftColor = System.Drawing.Color.Black;
            this.line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.RightColor = System.Drawing.Color.Black;
            this.line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.TopColor = System.Drawing.Color.Black;
            this.line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.375F;
            this.line3.Width = 7.5F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.5F;
            this.line3.Y1 = 0.375F;
            this.line3.Y2 = 0.375F;
            // 
            // label46
            // 
            this.label46.Border.BottomColor = System.Drawing.Color.Black;
            this.label46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label46.Border.LeftColor = System.Drawing.Color.Black;
            this.label46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label46.Border.RightColor = System.Drawing.Color.Black;
            this.label46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label46.Border.TopColor = System.Drawing.Color.Black;
            this.label46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label46.Height = 0.1875F;
            this.label46.HyperLink = "";
            this.label46.Left = 0F;
            this.label46.Name = "label46";
            this.label46.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label46.Text = "Insertion Loss";
            this.label46.Top = 0.375F;
            this.label46.Width = 1.25F;
            // 
            // label47
            // 
            this.label47.Border.BottomColor = System.Drawing.Color.Black;
            this.label47.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label47.Border.LeftColor = System.Drawing.Color.Black;
            this.label47.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label47.Border.RightColor = System.Drawing.Color.Black;
            this.label47.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label47.Border.TopColor = System.Drawing.Color.Black;
            this.label47.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label47.Height = 0.1875F;
            this.label47.HyperLink = "";
            this.label47.Left = 0F;
            this.label47.Name = "label47";
            this.label47.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label47.Text = "NEXT";
            this.label47.Top = 0.5625F;
            this.label47.Width = 1.25F;
            // 
            // label48
            // 
            this.label48.Border.BottomColor = System.Drawing.Color.Black;
            this.label48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label48.Border.LeftColor = System.Drawing.Color.Black;
            this.label48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label48.Border.RightColor = System.Drawing.Color.Black;
            this.label48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label48.Border.TopColor = System.Drawing.Color.Black;
            this.label48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label48.Height = 0.1875F;
            this.label48.HyperLink = "";
            this.label48.Left = 0F;
            this.label48.Name = "label48";
            this.label48.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label48.Text = "PS NEXT";
            this.label48.Top = 0.75F;
            this.label48.Width = 1.25F;
            // 
            // label49
            // 
            this.label49.Border.BottomColor = System.Drawing.Color.Black;
            this.label49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label49.Border.LeftColor = System.Drawing.Color.Black;
            this.label49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label49.Border.RightColor = System.Drawing.Color.Black;
            this.label49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label49.Border.TopColor = System.Drawing.Color.Black;
            this.label49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label49.Height = 0.1875F;
            this.label49.HyperLink = "";
            this.label49.Left = 0F;
            this.label49.Name = "label49";
            this.label49.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label49.Text = "ACR-F";
            this.label49.Top = 0.9375F;
            this.label49.Width = 1.25F;
            // 
            // label50
            // 
            this.label50.Border.BottomColor = System.Drawing.Color.Black;
            this.label50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label50.Border.LeftColor = System.Drawing.Color.Black;
            this.label50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label50.Border.RightColor = System.Drawing.Color.Black;
            this.label50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label50.Border.TopColor = System.Drawing.Color.Black;
            this.label50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label50.Height = 0.1875F;
            this.label50.HyperLink = "";
            this.label50.Left = 0F;
            this.label50.Name = "label50";
            this.label50.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label50.Text = "PS ACR-F";
            this.label50.Top = 1.125F;
            this.label50.Width = 1.25F;
            // 
            // label51
            // 
            this.label51.Border.BottomColor = System.Drawing.Color.Black;
            this.label51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label51.Border.LeftColor = System.Drawing.Color.Black;
            this.label51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label51.Border.RightColor = System.Drawing.Color.Black;
            this.label51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label51.Border.TopColor = System.Drawing.Color.Black;
            this.label51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label51.Height = 0.1875F;
            this.label51.HyperLink = "";
            this.label51.Left = 0F;
            this.label51.Name = "label51";
            this.label51.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label51.Text = "ACR-N";
            this.label51.Top = 1.3125F;
            this.label51.Width = 1.25F;
            // 
            // label52
            // 
            this.label52.Border.BottomColor = System.Drawing.Color.Black;
            this.label52.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label52.Border.LeftColor = System.Drawing.Color.Black;
            this.label52.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label52.Border.RightColor = System.Drawing.Color.Black;
            this.label52.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label52.Border.TopColor = System.Drawing.Color.Black;
            this.label52.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label52.Height = 0.1875F;
            this.label52.HyperLink = "";
            this.label52.Left = 0F;
            this.label52.Name = "label52";
            this.label52.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label52.Text = "PS ACR-N";
            this.label52.Top = 1.5F;
            this.label52.Width = 1.25F;
            // 
            // label53
            // 
            this.label53.Border.BottomColor = System.Drawing.Color.Black;
            this.label53.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label53.Border.LeftColor = System.Drawing.Color.Black;
            this.label53.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label53.Border.RightColor = System.Drawing.Color.Black;
            this.label53.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label53.Border.TopColor = System.Drawing.Color.Black;
            this.label53.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label53.Height = 0.1875F;
            this.label53.HyperLink = "";
            this.label53.Left = 0F;
            this.label53.Name = "label53";
            this.label53.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label53.Text = "Return Loss";
            this.label53.Top = 1.6875F;
            this.label53.Width = 1.25F;
            // 
            // textBox128
            // 
            this.textBox128.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox128.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox128.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox128.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox128.Border.RightColor = System.Drawing.Color.Black;
            this.textBox128.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox128.Border.TopColor = System.Drawing.Color.Black;
            this.textBox128.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox128.DataField = "InsertionLossPrimaryWorstPair";
            this.textBox128.Height = 0.1875F;
            this.textBox128.Left = 1.25F;
            this.textBox128.Name = "textBox128";
            this.textBox128.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox128.Text = null;
            this.textBox128.Top = 0.375F;
            this.textBox128.Width = 0.625F;
            // 
            // textBox135
            // 
            this.textBox135.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox135.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox135.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox135.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox135.Border.RightColor = System.Drawing.Color.Black;
            this.textBox135.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox135.Border.TopColor = System.Drawing.Color.Black;
            this.textBox135.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox135.DataField = "InsertionLossPrimaryMargin";
            this.textBox135.Height = 0.1875F;
            this.textBox135.Left = 1.875F;
            this.textBox135.Name = "textBox135";
            this.textBox135.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox135.Text = null;
            this.textBox135.Top = 0.375F;
            this.textBox135.Width = 0.625F;
            // 
            // textBox139
            // 
            this.textBox139.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox139.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox139.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox139.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox139.Border.RightColor = System.Drawing.Color.Black;
            this.textBox139.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox139.Border.TopColor = System.Drawing.Color.Black;
            this.textBox139.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox139.DataField = "InsertionLossPrimaryValue";
            this.textBox139.Height = 0.1875F;
            this.textBox139.Left = 2.5F;
            this.textBox139.Name = "textBox139";
            this.textBox139.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox139.Text = null;
            this.textBox139.Top = 0.375F;
            this.textBox139.Width = 0.625F;
            // 
            // textBox140
            // 
            this.textBox140.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox140.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox140.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox140.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox140.Border.RightColor = System.Drawing.Color.Black;
            this.textBox140.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox140.Border.TopColor = System.Drawing.Color.Black;
            this.textBox140.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox140.DataField = "InsertionLossPrimaryLimit";
            this.textBox140.Height = 0.1875F;
            this.textBox140.Left = 3.125F;
            this.textBox140.Name = "textBox140";
            this.textBox140.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox140.Text = null;
            this.textBox140.Top = 0.375F;
            this.textBox140.Width = 0.625F;
            // 
            // textBox141
            // 
            this.textBox141.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox141.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox141.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox141.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox141.Border.RightColor = System.Drawing.Color.Black;
            this.textBox141.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox141.Border.TopColor = System.Drawing.Color.Black;
            this.textBox141.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox141.DataField = "InsertionLossPrimaryFreq";
            this.textBox141.Height = 0.1875F;
            this.textBox141.Left = 3.75F;
            this.textBox141.Name = "textBox141";
            this.textBox141.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox141.Text = null;
            this.textBox141.Top = 0.375F;
            this.textBox141.Width = 0.625F;
            // 
            // textBox147
            // 
            this.textBox147.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox147.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox147.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox147.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox147.Border.RightColor = System.Drawing.Color.Black;
            this.textBox147.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox147.Border.TopColor = System.Drawing.Color.Black;
            this.textBox147.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox147.DataField = "NEXTPrimaryWorstPair";
            this.textBox147.Height = 0.1875F;
            this.textBox147.Left = 1.25F;
            this.textBox147.Name = "textBox147";
            this.textBox147.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox147.Text = null;
            this.textBox147.Top = 0.5625F;
            this.textBox147.Width = 0.625F;
            // 
            // textBox148
            // 
            this.textBox148.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox148.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox148.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox148.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox148.Border.RightColor = System.Drawing.Color.Black;
            this.textBox148.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox148.Border.TopColor = System.Drawing.Color.Black;
            this.textBox148.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox148.DataField = "NEXTPrimaryMargin";
            this.textBox148.Height = 0.1875F;
            this.textBox148.Left = 1.875F;
            this.textBox148.Name = "textBox148";
            this.textBox148.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox148.Text = null;
            this.textBox148.Top = 0.5625F;
            this.textBox148.Width = 0.625F;
            // 
            // textBox149
            // 
            this.textBox149.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox149.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox149.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox149.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox149.Border.RightColor = System.Drawing.Color.Black;
            this.textBox149.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox149.Border.TopColor = System.Drawing.Color.Black;
            this.textBox149.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox149.DataField = "NEXTPrimaryValue";
            this.textBox149.Height = 0.1875F;
            this.textBox149.Left = 2.5F;
            this.textBox149.Name = "textBox149";
            this.textBox149.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox149.Text = null;
            this.textBox149.Top = 0.5625F;
            this.textBox149.Width = 0.625F;
            // 
            // textBox150
            // 
            this.textBox150.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox150.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox150.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox150.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox150.Border.RightColor = System.Drawing.Color.Black;
            this.textBox150.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox150.Border.TopColor = System.Drawing.Color.Black;
            this.textBox150.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox150.DataField = "NEXTPrimaryLimit";
            this.textBox150.Height = 0.1875F;
            this.textBox150.Left = 3.125F;
            this.textBox150.Name = "textBox150";
            this.textBox150.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox150.Text = null;
            this.textBox150.Top = 0.5625F;
            this.textBox150.Width = 0.625F;
            // 
            // textBox151
            // 
            this.textBox151.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox151.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox151.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox151.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox151.Border.RightColor = System.Drawing.Color.Black;
            this.textBox151.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox151.Border.TopColor = System.Drawing.Color.Black;
            this.textBox151.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox151.DataField = "NEXTPrimaryFreq";
            this.textBox151.Height = 0.1875F;
            this.textBox151.Left = 3.75F;
            this.textBox151.Name = "textBox151";
            this.textBox151.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox151.Text = null;
            this.textBox151.Top = 0.5625F;
            this.textBox151.Width = 0.625F;
            // 
            // textBox152
            // 
            this.textBox152.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox152.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox152.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox152.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox152.Border.RightColor = System.Drawing.Color.Black;
            this.textBox152.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox152.Border.TopColor = System.Drawing.Color.Black;
            this.textBox152.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox152.DataField = "NEXTSecondaryWorstPair";
            this.textBox152.Height = 0.1875F;
            this.textBox152.Left = 4.375F;
            this.textBox152.Name = "textBox152";
            this.textBox152.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox152.Text = null;
            this.textBox152.Top = 0.5625F;
            this.textBox152.Width = 0.625F;
            // 
            // textBox153
            // 
            this.textBox153.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox153.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox153.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox153.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox153.Border.RightColor = System.Drawing.Color.Black;
            this.textBox153.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox153.Border.TopColor = System.Drawing.Color.Black;
            this.textBox153.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox153.DataField = "NEXTSecondaryMargin";
            this.textBox153.Height = 0.1875F;
            this.textBox153.Left = 5F;
            this.textBox153.Name = "textBox153";
            this.textBox153.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox153.Text = null;
            this.textBox153.Top = 0.5625F;
            this.textBox153.Width = 0.625F;
            // 
            // textBox154
            // 
            this.textBox154.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox154.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox154.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox154.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox154.Border.RightColor = System.Drawing.Color.Black;
            this.textBox154.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox154.Border.TopColor = System.Drawing.Color.Black;
            this.textBox154.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox154.DataField = "NEXTSecondaryValue";
            this.textBox154.Height = 0.1875F;
            this.textBox154.Left = 5.625F;
            this.textBox154.Name = "textBox154";
            this.textBox154.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox154.Text = null;
            this.textBox154.Top = 0.5625F;
            this.textBox154.Width = 0.625F;
            // 
            // textBox155
            // 
            this.textBox155.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox155.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox155.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox155.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox155.Border.RightColor = System.Drawing.Color.Black;
            this.textBox155.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox155.Border.TopColor = System.Drawing.Color.Black;
            this.textBox155.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox155.DataField = "NEXTSecondaryLimit";
            this.textBox155.Height = 0.1875F;
            this.textBox155.Left = 6.25F;
            this.textBox155.Name = "textBox155";
            this.textBox155.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox155.Text = null;
            this.textBox155.Top = 0.5625F;
            this.textBox155.Width = 0.625F;
            // 
            // textBox156
            // 
            this.textBox156.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox156.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox156.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox156.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox156.Border.RightColor = System.Drawing.Color.Black;
            this.textBox156.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox156.Border.TopColor = System.Drawing.Color.Black;
            this.textBox156.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox156.DataField = "NEXTSecondaryFreq";
            this.textBox156.Height = 0.1875F;
            this.textBox156.Left = 6.875F;
            this.textBox156.Name = "textBox156";
            this.textBox156.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox156.Text = null;
            this.textBox156.Top = 0.5625F;
            this.textBox156.Width = 0.625F;
            // 
            // textBox159
            // 
            this.textBox159.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox159.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox159.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox159.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox159.Border.RightColor = System.Drawing.Color.Black;
            this.textBox159.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox159.Border.TopColor = System.Drawing.Color.Black;
            this.textBox159.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox159.DataField = "PSNEXTPrimaryWorstPair";
            this.textBox159.Height = 0.1875F;
            this.textBox159.Left = 1.25F;
            this.textBox159.Name = "textBox159";
            this.textBox159.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox159.Text = null;
            this.textBox159.Top = 0.75F;
            this.textBox159.Width = 0.625F;
            // 
            // textBox160
            // 
            this.textBox160.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox160.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox160.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox160.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox160.Border.RightColor = System.Drawing.Color.Black;
            this.textBox160.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox160.Border.TopColor = System.Drawing.Color.Black;
            this.textBox160.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox160.DataField = "PSNEXTPrimaryMargin";
            this.textBox160.Height = 0.1875F;
            this.textBox160.Left = 1.875F;
            this.textBox160.Name = "textBox160";
            this.textBox160.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox160.Text = null;
            this.textBox160.Top = 0.75F;
            this.textBox160.Width = 0.625F;
            // 
            // textBox161
            // 
            this.textBox161.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox161.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox161.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox161.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox161.Border.RightColor = System.Drawing.Color.Black;
            this.textBox161.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox161.Border.TopColor = System.Drawing.Color.Black;
            this.textBox161.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox161.DataField = "PSNEXTPrimaryValue";
            this.textBox161.Height = 0.1875F;
            this.textBox161.Left = 2.5F;
            this.textBox161.Name = "textBox161";
            this.textBox161.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox161.Text = null;
            this.textBox161.Top = 0.75F;
            this.textBox161.Width = 0.625F;
            // 
            // textBox162
            // 
            this.textBox162.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox162.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox162.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox162.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox162.Border.RightColor = System.Drawing.Color.Black;
            this.textBox162.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox162.Border.TopColor = System.Drawing.Color.Black;
            this.textBox162.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox162.DataField = "PSNEXTPrimaryLimit";
            this.textBox162.Height = 0.1875F;
            this.textBox162.Left = 3.125F;
            this.textBox162.Name = "textBox162";
            this.textBox162.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox162.Text = null;
            this.textBox162.Top = 0.75F;
            this.textBox162.Width = 0.625F;
            // 
            // textBox163
            // 
            this.textBox163.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox163.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox163.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox163.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox163.Border.RightColor = System.Drawing.Color.Black;
            this.textBox163.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox163.Border.TopColor = System.Drawing.Color.Black;
            this.textBox163.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox163.DataField = "PSNEXTPrimaryFreq";
            this.textBox163.Height = 0.1875F;
            this.textBox163.Left = 3.75F;
            this.textBox163.Name = "textBox163";
            this.textBox163.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox163.Text = null;
            this.textBox163.Top = 0.75F;
            this.textBox163.Width = 0.625F;
            // 
            // textBox164
            // 
            this.textBox164.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox164.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox164.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox164.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox164.Border.RightColor = System.Drawing.Color.Black;
            this.textBox164.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox164.Border.TopColor = System.Drawing.Color.Black;
            this.textBox164.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox164.DataField = "PSNEXTSecondaryWorstPair";
            this.textBox164.Height = 0.1875F;
            this.textBox164.Left = 4.375F;
            this.textBox164.Name = "textBox164";
            this.textBox164.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox164.Text = null;
            this.textBox164.Top = 0.75F;
            this.textBox164.Width = 0.625F;
            // 
            // textBox165
            // 
            this.textBox165.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox165.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox165.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox165.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox165.Border.RightColor = System.Drawing.Color.Black;
            this.textBox165.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox165.Border.TopColor = System.Drawing.Color.Black;
            this.textBox165.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox165.DataField = "PSNEXTSecondaryMargin";
            this.textBox165.Height = 0.1875F;
            this.textBox165.Left = 5F;
            this.textBox165.Name = "textBox165";
            this.textBox165.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox165.Text = null;
            this.textBox165.Top = 0.75F;
            this.textBox165.Width = 0.625F;
            // 
            // textBox166
            // 
            this.textBox166.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox166.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox166.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox166.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox166.Border.RightColor = System.Drawing.Color.Black;
            this.textBox166.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox166.Border.TopColor = System.Drawing.Color.Black;
            this.textBox166.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox166.DataField = "PSNEXTSecondaryValue";
            this.textBox166.Height = 0.1875F;
            this.textBox166.Left = 5.625F;
            this.textBox166.Name = "textBox166";
            this.textBox166.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox166.Text = null;
            this.textBox166.Top = 0.75F;
            this.textBox166.Width = 0.625F;
            // 
            // textBox167
            // 
            this.textBox167.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox167.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox167.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox167.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox167.Border.RightColor = System.Drawing.Color.Black;
            this.textBox167.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox167.Border.TopColor = System.Drawing.Color.Black;
            this.textBox167.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox167.DataField = "PSNEXTSecondaryLimit";
            this.textBox167.Height = 0.1875F;
            this.textBox167.Left = 6.25F;
            this.textBox167.Name = "textBox167";
            this.textBox167.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox167.Text = null;
            this.textBox167.Top = 0.75F;
            this.textBox167.Width = 0.625F;
            // 
            // textBox168
            // 
            this.textBox168.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox168.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox168.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox168.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox168.Border.RightColor = System.Drawing.Color.Black;
            this.textBox168.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox168.Border.TopColor = System.Drawing.Color.Black;
            this.textBox168.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox168.DataField = "PSNEXTSecondaryFreq";
            this.textBox168.Height = 0.1875F;
            this.textBox168.Left = 6.875F;
            this.textBox168.Name = "textBox168";
            this.textBox168.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox168.Text = null;
            this.textBox168.Top = 0.75F;
            this.textBox168.Width = 0.625F;
            // 
            // textBox169
            // 
            this.textBox169.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox169.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox169.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox169.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox169.Border.RightColor = System.Drawing.Color.Black;
            this.textBox169.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox169.Border.TopColor = System.Drawing.Color.Black;
            this.textBox169.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox169.DataField = "ACRFPrimaryWorstPair";
            this.textBox169.Height = 0.1875F;
            this.textBox169.Left = 1.25F;
            this.textBox169.Name = "textBox169";
            this.textBox169.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox169.Text = null;
            this.textBox169.Top = 0.9375F;
            this.textBox169.Width = 0.625F;
            // 
            // textBox170
            // 
            this.textBox170.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox170.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox170.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox170.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox170.Border.RightColor = System.Drawing.Color.Black;
            this.textBox170.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox170.Border.TopColor = System.Drawing.Color.Black;
            this.textBox170.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox170.DataField = "ACRFPrimaryMargin";
            this.textBox170.Height = 0.1875F;
            this.textBox170.Left = 1.875F;
            this.textBox170.Name = "textBox170";
            this.textBox170.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox170.Text = null;
            this.textBox170.Top = 0.9375F;
            this.textBox170.Width = 0.625F;
            // 
            // textBox171
            // 
            this.textBox171.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox171.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox171.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox171.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox171.Border.RightColor = System.Drawing.Color.Black;
            this.textBox171.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox171.Border.TopColor = System.Drawing.Color.Black;
            this.textBox171.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox171.DataField = "ACRFPrimaryValue";
            this.textBox171.Height = 0.1875F;
            this.textBox171.Left = 2.5F;
            this.textBox171.Name = "textBox171";
            this.textBox171.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox171.Text = null;
            this.textBox171.Top = 0.9375F;
            this.textBox171.Width = 0.625F;
            // 
            // textBox172
            // 
            this.textBox172.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox172.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox172.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox172.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox172.Border.RightColor = System.Drawing.Color.Black;
            this.textBox172.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox172.Border.TopColor = System.Drawing.Color.Black;
            this.textBox172.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox172.DataField = "ACRFPrimaryLimit";
            this.textBox172.Height = 0.1875F;
            this.textBox172.Left = 3.125F;
            this.textBox172.Name = "textBox172";
            this.textBox172.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox172.Text = null;
            this.textBox172.Top = 0.9375F;
            this.textBox172.Width = 0.625F;
            // 
            // textBox173
            // 
            this.textBox173.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox173.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox173.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox173.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox173.Border.RightColor = System.Drawing.Color.Black;
            this.textBox173.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox173.Border.TopColor = System.Drawing.Color.Black;
            this.textBox173.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox173.DataField = "ACRFPrimaryFreq";
            this.textBox173.Height = 0.1875F;
            this.textBox173.Left = 3.75F;
            this.textBox173.Name = "textBox173";
            this.textBox173.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox173.Text = null;
            this.textBox173.Top = 0.9375F;
            this.textBox173.Width = 0.625F;
            // 
            // textBox174
            // 
            this.textBox174.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox174.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox174.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox174.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox174.Border.RightColor = System.Drawing.Color.Black;
            this.textBox174.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox174.Border.TopColor = System.Drawing.Color.Black;
            this.textBox174.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox174.DataField = "ACRFSecondaryWorstPair";
            this.textBox174.Height = 0.1875F;
            this.textBox174.Left = 4.375F;
            this.textBox174.Name = "textBox174";
            this.textBox174.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox174.Text = null;
            this.textBox174.Top = 0.9375F;
            this.textBox174.Width = 0.625F;
            // 
            // textBox175
            // 
            this.textBox175.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox175.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox175.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox175.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox175.Border.RightColor = System.Drawing.Color.Black;
            this.textBox175.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox175.Border.TopColor = System.Drawing.Color.Black;
            this.textBox175.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox175.DataField = "ACRFSecondaryMargin";
            this.textBox175.Height = 0.1875F;
            this.textBox175.Left = 5F;
            this.textBox175.Name = "textBox175";
            this.textBox175.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox175.Text = null;
            this.textBox175.Top = 0.9375F;
            this.textBox175.Width = 0.625F;
            // 
            // textBox176
            // 
            this.textBox176.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox176.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox176.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox176.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox176.Border.RightColor = System.Drawing.Color.Black;
            this.textBox176.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox176.Border.TopColor = System.Drawing.Color.Black;
            this.textBox176.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox176.DataField = "ACRFSecondaryValue";
            this.textBox176.Height = 0.1875F;
            this.textBox176.Left = 5.625F;
            this.textBox176.Name = "textBox176";
            this.textBox176.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox176.Text = null;
            this.textBox176.Top = 0.9375F;
            this.textBox176.Width = 0.625F;
            // 
            // textBox177
            // 
            this.textBox177.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox177.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox177.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox177.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox177.Border.RightColor = System.Drawing.Color.Black;
            this.textBox177.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox177.Border.TopColor = System.Drawing.Color.Black;
            this.textBox177.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox177.DataField = "ACRFSecondaryLimit";
            this.textBox177.Height = 0.1875F;
            this.textBox177.Left = 6.25F;
            this.textBox177.Name = "textBox177";
            this.textBox177.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox177.Text = null;
            this.textBox177.Top = 0.9375F;
            this.textBox177.Width = 0.625F;
            // 
            // textBox178
            // 
            this.textBox178.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox178.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox178.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox178.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox178.Border.RightColor = System.Drawing.Color.Black;
            this.textBox178.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox178.Border.TopColor = System.Drawing.Color.Black;
            this.textBox178.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox178.DataField = "ACRFSecondaryFreq";
            this.textBox178.Height = 0.1875F;
            this.textBox178.Left = 6.875F;
            this.textBox178.Name = "textBox178";
            this.textBox178.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox178.Text = null;
            this.textBox178.Top = 0.9375F;
            this.textBox178.Width = 0.625F;
            // 
            // textBox179
            // 
            this.textBox179.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox179.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox179.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox179.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox179.Border.RightColor = System.Drawing.Color.Black;
            this.textBox179.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox179.Border.TopColor = System.Drawing.Color.Black;
            this.textBox179.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox179.DataField = "PSACRFPrimaryWorstPair";
            this.textBox179.Height = 0.1875F;
            this.textBox179.Left = 1.25F;
            this.textBox179.Name = "textBox179";
            this.textBox179.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox179.Text = null;
            this.textBox179.Top = 1.125F;
            this.textBox179.Width = 0.625F;
            // 
            // textBox180
            // 
            this.textBox180.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox180.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox180.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox180.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox180.Border.RightColor = System.Drawing.Color.Black;
            this.textBox180.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox180.Border.TopColor = System.Drawing.Color.Black;
            this.textBox180.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox180.DataField = "PSACRFPrimaryMargin";
            this.textBox180.Height = 0.1875F;
            this.textBox180.Left = 1.875F;
            this.textBox180.Name = "textBox180";
            this.textBox180.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox180.Text = null;
            this.textBox180.Top = 1.125F;
            this.textBox180.Width = 0.625F;
            // 
            // textBox183
            // 
            this.textBox183.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox183.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox183.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox183.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox183.Border.RightColor = System.Drawing.Color.Black;
            this.textBox183.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox183.Border.TopColor = System.Drawing.Color.Black;
            this.textBox183.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox183.DataField = "PSACRFPrimaryValue";
            this.textBox183.Height = 0.1875F;
            this.textBox183.Left = 2.5F;
            this.textBox183.Name = "textBox183";
            this.textBox183.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox183.Text = null;
            this.textBox183.Top = 1.125F;
            this.textBox183.Width = 0.625F;
            // 
            // textBox184
            // 
            this.textBox184.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox184.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox184.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox184.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox184.Border.RightColor = System.Drawing.Color.Black;
            this.textBox184.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox184.Border.TopColor = System.Drawing.Color.Black;
            this.textBox184.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox184.DataField = "PSACRFPrimaryLimit";
            this.textBox184.Height = 0.1875F;
            this.textBox184.Left = 3.125F;
            this.textBox184.Name = "textBox184";
            this.textBox184.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox184.Text = null;
            this.textBox184.Top = 1.125F;
            this.textBox184.Width = 0.625F;
            // 
            // textBox185
            // 
            this.textBox185.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox185.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox185.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox185.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox185.Border.RightColor = System.Drawing.Color.Black;
            this.textBox185.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox185.Border.TopColor = System.Drawing.Color.Black;
            this.textBox185.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox185.DataField = "PSACRFPrimaryFreq";
            this.textBox185.Height = 0.1875F;
            this.textBox185.Left = 3.75F;
            this.textBox185.Name = "textBox185";
            this.textBox185.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox185.Text = null;
            this.textBox185.Top = 1.125F;
            this.textBox185.Width = 0.625F;
            // 
            // textBox186
            // 
            this.textBox186.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox186.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox186.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox186.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox186.Border.RightColor = System.Drawing.Color.Black;
            this.textBox186.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox186.Border.TopColor = System.Drawing.Color.Black;
            this.textBox186.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox186.DataField = "PSACRFSecondaryWorstPair";
            this.textBox186.Height = 0.1875F;
            this.textBox186.Left = 4.375F;
            this.textBox186.Name = "textBox186";
            this.textBox186.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox186.Text = null;
            this.textBox186.Top = 1.125F;
            this.textBox186.Width = 0.625F;
            // 
            // textBox187
            // 
            this.textBox187.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox187.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox187.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox187.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox187.Border.RightColor = System.Drawing.Color.Black;
            this.textBox187.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox187.Border.TopColor = System.Drawing.Color.Black;
            this.textBox187.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox187.DataField = "PSACRFSecondaryMargin";
            this.textBox187.Height = 0.1875F;
            this.textBox187.Left = 5F;
            this.textBox187.Name = "textBox187";
            this.textBox187.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox187.Text = null;
            this.textBox187.Top = 1.125F;
            this.textBox187.Width = 0.625F;
            // 
            // textBox188
            // 
            this.textBox188.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox188.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox188.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox188.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox188.Border.RightColor = System.Drawing.Color.Black;
            this.textBox188.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox188.Border.TopColor = System.Drawing.Color.Black;
            this.textBox188.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox188.DataField = "PSACRFSecondaryValue";
            this.textBox188.Height = 0.1875F;
            this.textBox188.Left = 5.625F;
            this.textBox188.Name = "textBox188";
            this.textBox188.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox188.Text = null;
            this.textBox188.Top = 1.125F;
            this.textBox188.Width = 0.625F;
            // 
            // textBox189
            // 
            this.textBox189.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox189.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox189.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox189.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox189.Border.RightColor = System.Drawing.Color.Black;
            this.textBox189.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox189.Border.TopColor = System.Drawing.Color.Black;
            this.textBox189.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox189.DataField = "PSACRFSecondaryLimit";
            this.textBox189.Height = 0.1875F;
            this.textBox189.Left = 6.25F;
            this.textBox189.Name = "textBox189";
            this.textBox189.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox189.Text = null;
            this.textBox189.Top = 1.125F;
            this.textBox189.Width = 0.625F;
            // 
            // textBox190
            // 
            this.textBox190.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox190.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox190.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox190.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox190.Border.RightColor = System.Drawing.Color.Black;
            this.textBox190.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox190.Border.TopColor = System.Drawing.Color.Black;
            this.textBox190.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox190.DataField = "PSACRFSecondaryFreq";
            this.textBox190.Height = 0.1875F;
            this.textBox190.Left = 6.875F;
            this.textBox190.Name = "textBox190";
            this.textBox190.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox190.Text = null;
            this.textBox190.Top = 1.125F;
            this.textBox190.Width = 0.625F;
            // 
            // textBox191
            // 
            this.textBox191.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox191.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox191.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox191.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox191.Border.RightColor = System.Drawing.Color.Black;
            this.textBox191.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox191.Border.TopColor = System.Drawing.Color.Black;
            this.textBox191.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox191.DataField = "ACRNPrimaryWorstPair";
            this.textBox191.Height = 0.1875F;
            this.textBox191.Left = 1.25F;
            this.textBox191.Name = "textBox191";
            this.textBox191.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox191.Text = null;
            this.textBox191.Top = 1.3125F;
            this.textBox191.Width = 0.625F;
            // 
            // textBox192
            // 
            this.textBox192.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox192.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox192.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox192.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox192.Border.RightColor = System.Drawing.Color.Black;
            this.textBox192.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox192.Border.TopColor = System.Drawing.Color.Black;
            this.textBox192.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox192.DataField = "ACRNPrimaryMargin";
            this.textBox192.Height = 0.1875F;
            this.textBox192.Left = 1.875F;
            this.textBox192.Name = "textBox192";
            this.textBox192.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox192.Text = null;
            this.textBox192.Top = 1.3125F;
            this.textBox192.Width = 0.625F;
            // 
            // textBox193
            // 
            this.textBox193.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox193.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox193.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox193.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox193.Border.RightColor = System.Drawing.Color.Black;
            this.textBox193.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox193.Border.TopColor = System.Drawing.Color.Black;
            this.textBox193.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox193.DataField = "ACRNPrimaryValue";
            this.textBox193.Height = 0.1875F;
            this.textBox193.Left = 2.5F;
            this.textBox193.Name = "textBox193";
            this.textBox193.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox193.Text = null;
            this.textBox193.Top = 1.3125F;
            this.textBox193.Width = 0.625F;
            // 
            // textBox196
            // 
            this.textBox196.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox196.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox196.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox196.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox196.Border.RightColor = System.Drawing.Color.Black;
            this.textBox196.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox196.Border.TopColor = System.Drawing.Color.Black;
            this.textBox196.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox196.DataField = "ACRNPrimaryLimit";
            this.textBox196.Height = 0.1875F;
            this.textBox196.Left = 3.125F;
            this.textBox196.Name = "textBox196";
            this.textBox196.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox196.Text = null;
            this.textBox196.Top = 1.3125F;
            this.textBox196.Width = 0.625F;
            // 
            // textBox197
            // 
            this.textBox197.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox197.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox197.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox197.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox197.Border.RightColor = System.Drawing.Color.Black;
            this.textBox197.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox197.Border.TopColor = System.Drawing.Color.Black;
            this.textBox197.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox197.DataField = "ACRNPrimaryFreq";
            this.textBox197.Height = 0.1875F;
            this.textBox197.Left = 3.75F;
            this.textBox197.Name = "textBox197";
            this.textBox197.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox197.Text = null;
            this.textBox197.Top = 1.3125F;
            this.textBox197.Width = 0.625F;
            // 
            // textBox198
            // 
            this.textBox198.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox198.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox198.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox198.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox198.Border.RightColor = System.Drawing.Color.Black;
            this.textBox198.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox198.Border.TopColor = System.Drawing.Color.Black;
            this.textBox198.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox198.DataField = "ACRNSecondaryWorstPair";
            this.textBox198.Height = 0.1875F;
            this.textBox198.Left = 4.375F;
            this.textBox198.Name = "textBox198";
            this.textBox198.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox198.Text = null;
            this.textBox198.Top = 1.3125F;
            this.textBox198.Width = 0.625F;
            // 
            // textBox199
            // 
            this.textBox199.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox199.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox199.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox199.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox199.Border.RightColor = System.Drawing.Color.Black;
            this.textBox199.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox199.Border.TopColor = System.Drawing.Color.Black;
            this.textBox199.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox199.DataField = "ACRNSecondaryMargin";
            this.textBox199.Height = 0.1875F;
            this.textBox199.Left = 5F;
            this.textBox199.Name = "textBox199";
            this.textBox199.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox199.Text = null;
            this.textBox199.Top = 1.3125F;
            this.textBox199.Width = 0.625F;
            // 
            // textBox200
            // 
            this.textBox200.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox200.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox200.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox200.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox200.Border.RightColor = System.Drawing.Color.Black;
            this.textBox200.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox200.Border.TopColor = System.Drawing.Color.Black;
            this.textBox200.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox200.DataField = "ACRNSecondaryValue";
            this.textBox200.Height = 0.1875F;
            this.textBox200.Left = 5.625F;
            this.textBox200.Name = "textBox200";
            this.textBox200.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox200.Text = null;
            this.textBox200.Top = 1.3125F;
            this.textBox200.Width = 0.625F;
            // 
            // textBox201
            // 
            this.textBox201.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox201.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox201.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox201.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox201.Border.RightColor = System.Drawing.Color.Black;
            this.textBox201.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox201.Border.TopColor = System.Drawing.Color.Black;
            this.textBox201.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox201.DataField = "ACRNSecondaryLimit";
            this.textBox201.Height = 0.1875F;
            this.textBox201.Left = 6.25F;
            this.textBox201.Name = "textBox201";
            this.textBox201.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox201.Text = null;
            this.textBox201.Top = 1.3125F;
            this.textBox201.Width = 0.625F;
            // 
            // textBox202
            // 
            this.textBox202.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox202.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox202.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox202.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox202.Border.RightColor = System.Drawing.Color.Black;
            this.textBox202.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox202.Border.TopColor = System.Drawing.Color.Black;
            this.textBox202.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox202.DataField = "ACRNSecondaryFreq";
            this.textBox202.Height = 0.1875F;
            this.textBox202.Left = 6.875F;
            this.textBox202.Name = "textBox202";
            this.textBox202.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox202.Text = null;
            this.textBox202.Top = 1.3125F;
            this.textBox202.Width = 0.625F;
            // 
            // textBox203
            // 
            this.textBox203.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox203.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox203.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox203.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox203.Border.RightColor = System.Drawing.Color.Black;
            this.textBox203.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox203.Border.TopColor = System.Drawing.Color.Black;
            this.textBox203.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox203.DataField = "PSACRNPrimaryWorstPair";
            this.textBox203.Height = 0.1875F;
            this.textBox203.Left = 1.25F;
            this.textBox203.Name = "textBox203";
            this.textBox203.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox203.Text = null;
            this.textBox203.Top = 1.5F;
            this.textBox203.Width = 0.625F;
            // 
            // textBox204
            // 
            this.textBox204.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox204.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox204.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox204.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox204.Border.RightColor = System.Drawing.Color.Black;
            this.textBox204.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox204.Border.TopColor = System.Drawing.Color.Black;
            this.textBox204.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox204.DataField = "PSACRNPrimaryMargin";
            this.textBox204.Height = 0.1875F;
            this.textBox204.Left = 1.875F;
            this.textBox204.Name = "textBox204";
            this.textBox204.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox204.Text = null;
            this.textBox204.Top = 1.5F;
            this.textBox204.Width = 0.625F;
            // 
            // textBox206
            // 
            this.textBox206.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox206.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox206.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox206.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox206.Border.RightColor = System.Drawing.Color.Black;
            this.textBox206.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox206.Border.TopColor = System.Drawing.Color.Black;
            this.textBox206.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox206.DataField = "PSACRNPrimaryValue";
            this.textBox206.Height = 0.1875F;
            this.textBox206.Left = 2.5F;
            this.textBox206.Name = "textBox206";
            this.textBox206.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox206.Text = null;
            this.textBox206.Top = 1.5F;
            this.textBox206.Width = 0.625F;
            // 
            // textBox207
            // 
            this.textBox207.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox207.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox207.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox207.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox207.Border.RightColor = System.Drawing.Color.Black;
            this.textBox207.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox207.Border.TopColor = System.Drawing.Color.Black;
            this.textBox207.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox207.DataField = "PSACRNPrimaryLimit";
            this.textBox207.Height = 0.1875F;
            this.textBox207.Left = 3.125F;
            this.textBox207.Name = "textBox207";
            this.textBox207.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox207.Text = null;
            this.textBox207.Top = 1.5F;
            this.textBox207.Width = 0.625F;
            // 
            // textBox209
            // 
            this.textBox209.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox209.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox209.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox209.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox209.Border.RightColor = System.Drawing.Color.Black;
            this.textBox209.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox209.Border.TopColor = System.Drawing.Color.Black;
            this.textBox209.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox209.DataField = "PSACRNPrimaryFreq";
            this.textBox209.Height = 0.1875F;
            this.textBox209.Left = 3.75F;
            this.textBox209.Name = "textBox209";
            this.textBox209.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox209.Text = null;
            this.textBox209.Top = 1.5F;
            this.textBox209.Width = 0.625F;
            // 
            // textBox210
            // 
            this.textBox210.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox210.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox210.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox210.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox210.Border.RightColor = System.Drawing.Color.Black;
            this.textBox210.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox210.Border.TopColor = System.Drawing.Color.Black;
            this.textBox210.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox210.DataField = "PSACRNSecondaryWorstPair";
            this.textBox210.Height = 0.1875F;
            this.textBox210.Left = 4.375F;
            this.textBox210.Name = "textBox210";
            this.textBox210.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox210.Text = null;
            this.textBox210.Top = 1.5F;
            this.textBox210.Width = 0.625F;
            // 
            // textBox211
            // 
            this.textBox211.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox211.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox211.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox211.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox211.Border.RightColor = System.Drawing.Color.Black;
            this.textBox211.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox211.Border.TopColor = System.Drawing.Color.Black;
            this.textBox211.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox211.DataField = "PSACRNSecondaryMargin";
            this.textBox211.Height = 0.1875F;
            this.textBox211.Left = 5F;
            this.textBox211.Name = "textBox211";
            this.textBox211.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox211.Text = null;
            this.textBox211.Top = 1.5F;
            this.textBox211.Width = 0.625F;
            // 
            // textBox212
            // 
            this.textBox212.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox212.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox212.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox212.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox212.Border.RightColor = System.Drawing.Color.Black;
            this.textBox212.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox212.Border.TopColor = System.Drawing.Color.Black;
            this.textBox212.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox212.DataField = "PSACRNSecondaryValue";
            this.textBox212.Height = 0.1875F;
            this.textBox212.Left = 5.625F;
            this.textBox212.Name = "textBox212";
            this.textBox212.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox212.Text = null;
            this.textBox212.Top = 1.5F;
            this.textBox212.Width = 0.625F;
            // 
            // textBox213
            // 
            this.textBox213.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox213.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox213.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox213.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox213.Border.RightColor = System.Drawing.Color.Black;
            this.textBox213.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox213.Border.TopColor = System.Drawing.Color.Black;
            this.textBox213.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox213.DataField = "PSACRNSecondaryLimit";
            this.textBox213.Height = 0.1875F;
            this.textBox213.Left = 6.25F;
            this.textBox213.Name = "textBox213";
            this.textBox213.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox213.Text = null;
            this.textBox213.Top = 1.5F;
            this.textBox213.Width = 0.625F;
            // 
            // textBox214
            // 
            this.textBox214.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox214.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox214.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox214.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox214.Border.RightColor = System.Drawing.Color.Black;
            this.textBox214.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox214.Border.TopColor = System.Drawing.Color.Black;
            this.textBox214.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox214.DataField = "PSACRNSecondaryFreq";
            this.textBox214.Height = 0.1875F;
            this.textBox214.Left = 6.875F;
            this.textBox214.Name = "textBox214";
            this.textBox214.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox214.Text = null;
            this.textBox214.Top = 1.5F;
            this.textBox214.Width = 0.625F;
            // 
            // textBox215
            // 
            this.textBox215.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox215.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox215.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox215.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox215.Border.RightColor = System.Drawing.Color.Black;
            this.textBox215.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox215.Border.TopColor = System.Drawing.Color.Black;
            this.textBox215.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox215.DataField = "ReturnLossPrimaryWorstPair";
            this.textBox215.Height = 0.1875F;
            this.textBox215.Left = 1.25F;
            this.textBox215.Name = "textBox215";
            this.textBox215.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox215.Text = null;
            this.textBox215.Top = 1.6875F;
            this.textBox215.Width = 0.625F;
            // 
            // textBox216
            // 
            this.textBox216.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox216.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox216.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox216.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox216.Border.RightColor = System.Drawing.Color.Black;
            this.textBox216.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox216.Border.TopColor = System.Drawing.Color.Black;
            this.textBox216.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox216.DataField = "ReturnLossPrimaryMargin";
            this.textBox216.Height = 0.1875F;
            this.textBox216.Left = 1.875F;
            this.textBox216.Name = "textBox216";
            this.textBox216.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox216.Text = null;
            this.textBox216.Top = 1.6875F;
            this.textBox216.Width = 0.625F;
            // 
            // textBox217
            // 
            this.textBox217.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox217.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox217.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox217.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox217.Border.RightColor = System.Drawing.Color.Black;
            this.textBox217.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox217.Border.TopColor = System.Drawing.Color.Black;
            this.textBox217.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox217.DataField = "ReturnLossPrimaryValue";
            this.textBox217.Height = 0.1875F;
            this.textBox217.Left = 2.5F;
            this.textBox217.Name = "textBox217";
            this.textBox217.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox217.Text = null;
            this.textBox217.Top = 1.6875F;
            this.textBox217.Width = 0.625F;
            // 
            // textBox220
            // 
            this.textBox220.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox220.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox220.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox220.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox220.Border.RightColor = System.Drawing.Color.Black;
            this.textBox220.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox220.Border.TopColor = System.Drawing.Color.Black;
            this.textBox220.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox220.DataField = "ReturnLossPrimaryLimit";
            this.textBox220.Height = 0.1875F;
            this.textBox220.Left = 3.125F;
            this.textBox220.Name = "textBox220";
            this.textBox220.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox220.Text = null;
            this.textBox220.Top = 1.6875F;
            this.textBox220.Width = 0.625F;
            // 
            // textBox221
            // 
            this.textBox221.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox221.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox221.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox221.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox221.Border.RightColor = System.Drawing.Color.Black;
            this.textBox221.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox221.Border.TopColor = System.Drawing.Color.Black;
            this.textBox221.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox221.DataField = "ReturnLossPrimaryFreq";
            this.textBox221.Height = 0.1875F;
            this.textBox221.Left = 3.75F;
            this.textBox221.Name = "textBox221";
            this.textBox221.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox221.Text = null;
            this.textBox221.Top = 1.6875F;
            this.textBox221.Width = 0.625F;
            // 
            // textBox222
            // 
            this.textBox222.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox222.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox222.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox222.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox222.Border.RightColor = System.Drawing.Color.Black;
            this.textBox222.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox222.Border.TopColor = System.Drawing.Color.Black;
            this.textBox222.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox222.DataField = "ReturnLossSecondaryWorstPair";
            this.textBox222.Height = 0.1875F;
            this.textBox222.Left = 4.375F;
            this.textBox222.Name = "textBox222";
            this.textBox222.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox222.Text = null;
            this.textBox222.Top = 1.6875F;
            this.textBox222.Width = 0.625F;
            // 
            // textBox223
            // 
            this.textBox223.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox223.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox223.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox223.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox223.Border.RightColor = System.Drawing.Color.Black;
            this.textBox223.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox223.Border.TopColor = System.Drawing.Color.Black;
            this.textBox223.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox223.DataField = "ReturnLossSecondaryMargin";
            this.textBox223.Height = 0.1875F;
            this.textBox223.Left = 5F;
            this.textBox223.Name = "textBox223";
            this.textBox223.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox223.Text = null;
            this.textBox223.Top = 1.6875F;
            this.textBox223.Width = 0.625F;
            // 
            // textBox224
            // 
            this.textBox224.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox224.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox224.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox224.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox224.Border.RightColor = System.Drawing.Color.Black;
            this.textBox224.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox224.Border.TopColor = System.Drawing.Color.Black;
            this.textBox224.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox224.DataField = "ReturnLossSecondaryValue";
            this.textBox224.Height = 0.1875F;
            this.textBox224.Left = 5.625F;
            this.textBox224.Name = "textBox224";
            this.textBox224.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox224.Text = null;
            this.textBox224.Top = 1.6875F;
            this.textBox224.Width = 0.625F;
            // 
            // textBox225
            // 
            this.textBox225.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox225.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox225.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox225.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox225.Border.RightColor = System.Drawing.Color.Black;
            this.textBox225.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox225.Border.TopColor = System.Drawing.Color.Black;
            this.textBox225.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox225.DataField = "ReturnLossSecondaryLimit";
            this.textBox225.Height = 0.1875F;
            this.textBox225.Left = 6.25F;
            this.textBox225.Name = "textBox225";
            this.textBox225.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox225.Text = null;
            this.textBox225.Top = 1.6875F;
            this.textBox225.Width = 0.625F;
            // 
            // textBox226
            // 
            this.textBox226.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox226.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox226.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox226.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox226.Border.RightColor = System.Drawing.Color.Black;
            this.textBox226.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox226.Border.TopColor = System.Drawing.Color.Black;
            this.textBox226.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox226.DataField = "ReturnLossSecondaryFreq";
            this.textBox226.Height = 0.1875F;
            this.textBox226.Left = 6.875F;
            this.textBox226.Name = "textBox226";
            this.textBox226.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox226.Text = null;
            this.textBox226.Top = 1.6875F;
            this.textBox226.Width = 0.625F;
            // 
            // line4
            // 
            this.line4.Border.BottomColor = System.Drawing.Color.Black;
            this.line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.LeftColor = System.Drawing.Color.Black;
            this.line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.RightColor = System.Drawing.Color.Black;
            this.line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.TopColor = System.Drawing.Color.Black;
            this.line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1.875F;
            this.line4.Width = 7.5F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.5F;
            this.line4.Y1 = 1.875F;
            this.line4.Y2 = 1.875F;
            // 
            // picture1
            // 
            this.picture1.Border.BottomColor = System.Drawing.Color.Black;
            this.picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.LeftColor = System.Drawing.Color.Black;
            this.picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.RightColor = System.Drawing.Color.Black;
            this.picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.TopColor = System.Drawing.Color.Black;
            this.picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Height = 0.875F;
            this.picture1.Left = 0F;
            this.picture1.LineWeight = 0F;
            this.picture1.Name = "picture1";
            this.picture1.Top = 1.9375F;
            this.picture1.Width = 2.375F;
            // 
            // picture2
            // 
            this.picture2.Border.BottomColor = System.Drawing.Color.Black;
            this.picture2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture2.Border.LeftColor = System.Drawing.Color.Black;
            this.picture2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture2.Border.RightColor = System.Drawing.Color.Black;
            this.picture2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture2.Border.TopColor = System.Drawing.Color.Black;
            this.picture2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture2.Height = 0.875F;
            this.picture2.Left = 2.5625F;
            this.picture2.LineWeight = 0F;
            this.picture2.Name = "picture2";
            this.picture2.Top = 1.9375F;
            this.picture2.Width = 2.375F;
            // 
            // picture4
            // 
            this.picture4.Border.BottomColor = System.Drawing.Color.Black;
            this.picture4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture4.Border.LeftColor = System.Drawing.Color.Black;
            this.picture4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture4.Border.RightColor = System.Drawing.Color.Black;
            this.picture4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture4.Border.TopColor = System.Drawing.Color.Black;
            this.picture4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture4.Height = 0.875F;
            this.picture4.Left = 5.125F;
            this.picture4.LineWeight = 0F;
            this.picture4.Name = "picture4";
            this.picture4.Top = 1.9375F;
            this.picture4.Width = 2.375F;
            // 
            // picture5
            // 
            this.picture5.Border.BottomColor = System.Drawing.Color.Black;
            this.picture5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture5.Border.LeftColor = System.Drawing.Color.Black;
            this.picture5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture5.Border.RightColor = System.Drawing.Color.Black;
            this.picture5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture5.Border.TopColor = System.Drawing.Color.Black;
            this.picture5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture5.Height = 0.875F;
            this.picture5.Left = 0F;
            this.picture5.LineWeight = 0F;
            this.picture5.Name = "picture5";
            this.picture5.Top = 2.9375F;
            this.picture5.Width = 2.375F;
            // 
            // picture6
            // 
            this.picture6.Border.BottomColor = System.Drawing.Color.Black;
            this.picture6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture6.Border.LeftColor = System.Drawing.Color.Black;
            this.picture6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture6.Border.RightColor = System.Drawing.Color.Black;
            this.picture6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture6.Border.TopColor = System.Drawing.Color.Black;
            this.picture6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture6.Height = 0.875F;
            this.picture6.Left = 2.5625F;
            this.picture6.LineWeight = 0F;
            this.picture6.Name = "picture6";
            this.picture6.Top = 2.9375F;
            this.picture6.Width = 2.375F;
            // 
            // picture7
            // 
            this.picture7.Border.BottomColor = System.Drawing.Color.Black;
            this.picture7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture7.Border.LeftColor = System.Drawing.Color.Black;
            this.picture7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture7.Border.RightColor = System.Drawing.Color.Black;
            this.picture7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture7.Border.TopColor = System.Drawing.Color.Black;
            this.picture7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture7.Height = 0.875F;
            this.picture7.Left = 5.125F;
            this.picture7.LineWeight = 0F;
            this.picture7.Name = "picture7";
            this.picture7.Top = 2.9375F;
            this.picture7.Width = 2.375F;
            // 
            // picture8
            // 
            this.picture8.Border.BottomColor = System.Drawing.Color.Black;
            this.picture8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture8.Border.LeftColor = System.Drawing.Color.Black;
            this.picture8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture8.Border.RightColor = System.Drawing.Color.Black;
            this.picture8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture8.Border.TopColor = System.Drawing.Color.Black;
            this.picture8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture8.Height = 0.875F;
            this.picture8.Left = 0F;
            this.picture8.LineWeight = 0F;
            this.picture8.Name = "picture8";
            this.picture8.Top = 3.9375F;
            this.picture8.Width = 2.375F;
            // 
            // picture9
            // 
            this.picture9.Border.BottomColor = System.Drawing.Color.Black;
            this.picture9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture9.Border.LeftColor = System.Drawing.Color.Black;
            this.picture9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture9.Border.RightColor = System.Drawing.Color.Black;
            this.picture9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture9.Border.TopColor = System.Drawing.Color.Black;
            this.picture9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture9.Height = 0.875F;
            this.picture9.Left = 2.5625F;
            this.picture9.LineWeight = 0F;
            this.picture9.Name = "picture9";
            this.picture9.Top = 3.9375F;
            this.picture9.Width = 2.375F;
            // 
            // picture10
            // 
            this.picture10.Border.BottomColor = System.Drawing.Color.Black;
            this.picture10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture10.Border.LeftColor = System.Drawing.Color.Black;
            this.picture10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture10.Border.RightColor = System.Drawing.Color.Black;
            this.picture10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture10.Border.TopColor = System.Drawing.Color.Black;
            this.picture10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture10.Height = 0.875F;
            this.picture10.Left = 5.125F;
            this.picture10.LineWeight = 0F;
            this.picture10.Name = "picture10";
            this.picture10.Top = 3.9375F;
            this.picture10.Width = 2.375F;
            // 
            // Label27
            // 
            this.Label27.Border.BottomColor = System.Drawing.Color.Black;
            this.Label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label27.Border.LeftColor = System.Drawing.Color.Black;
            this.Label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label27.Border.RightColor = System.Drawing.Color.Black;
            this.Label27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label27.Border.TopColor = System.Drawing.Color.Black;
            this.Label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label27.Height = 0.1875F;
            this.Label27.HyperLink = "";
            this.Label27.Left = 0F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label27.Text = "Pair";
            this.Label27.Top = 4.875F;
            this.Label27.Width = 1.5F;
            // 
            // Label240
            // 
            this.Label240.Border.BottomColor = System.Drawing.Color.Black;
            this.Label240.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label240.Border.LeftColor = System.Drawing.Color.Black;
            this.Label240.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label240.Border.RightColor = System.Drawing.Color.Black;
            this.Label240.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label240.Border.TopColor = System.Drawing.Color.Black;
            this.Label240.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label240.Height = 0.1875F;
            this.Label240.HyperLink = "";
            this.Label240.Left = 1.5F;
            this.Label240.Name = "Label240";
            this.Label240.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label240.Text = "Limit";
            this.Label240.Top = 4.875F;
            this.Label240.Width = 0.75F;
            // 
            // Label241
            // 
            this.Label241.Border.BottomColor = System.Drawing.Color.Black;
            this.Label241.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label241.Border.LeftColor = System.Drawing.Color.Black;
            this.Label241.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label241.Border.RightColor = System.Drawing.Color.Black;
            this.Label241.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label241.Border.TopColor = System.Drawing.Color.Black;
            this.Label241.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label241.Height = 0.1875F;
            this.Label241.HyperLink = "";
            this.Label241.Left = 2.25F;
            this.Label241.Name = "Label241";
            this.Label241.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label241.Text = "12";
            this.Label241.Top = 4.875F;
            this.Label241.Width = 0.75F;
            // 
            // Label242
            // 
            this.Label242.Border.BottomColor = System.Drawing.Color.Black;
            this.Label242.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label242.Border.LeftColor = System.Drawing.Color.Black;
            this.Label242.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label242.Border.RightColor = System.Drawing.Color.Black;
            this.Label242.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label242.Border.TopColor = System.Drawing.Color.Black;
            this.Label242.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label242.Height = 0.1875F;
            this.Label242.HyperLink = "";
            this.Label242.Left = 3F;
            this.Label242.Name = "Label242";
            this.Label242.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label242.Text = "36";
            this.Label242.Top = 4.875F;
            this.Label242.Width = 0.75F;
            // 
            // Label243
            // 
            this.Label243.Border.BottomColor = System.Drawing.Color.Black;
            this.Label243.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label243.Border.LeftColor = System.Drawing.Color.Black;
            this.Label243.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label243.Border.RightColor = System.Drawing.Color.Black;
            this.Label243.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label243.Border.TopColor = System.Drawing.Color.Black;
            this.Label243.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label243.Height = 0.1875F;
            this.Label243.HyperLink = "";
            this.Label243.Left = 3.75F;
            this.Label243.Name = "Label243";
            this.Label243.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label243.Text = "45";
            this.Label243.Top = 4.875F;
            this.Label243.Width = 0.75F;
            // 
            // Label245
            // 
            this.Label245.Border.BottomColor = System.Drawing.Color.Black;
            this.Label245.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label245.Border.LeftColor = System.Drawing.Color.Black;
            this.Label245.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label245.Border.RightColor = System.Drawing.Color.Black;
            this.Label245.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label245.Border.TopColor = System.Drawing.Color.Black;
            this.Label245.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label245.Height = 0.1875F;
            this.Label245.HyperLink = "";
            this.Label245.Left = 4.5F;
            this.Label245.Name = "Label245";
            this.Label245.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label245.Text = "78";
            this.Label245.Top = 4.875F;
            this.Label245.Width = 0.75F;
            // 
            // line6
            // 
            this.line6.Border.BottomColor = System.Drawing.Color.Black;
            this.line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.LeftColor = System.Drawing.Color.Black;
            this.line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.RightColor = System.Drawing.Color.Black;
            this.line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.TopColor = System.Drawing.Color.Black;
            this.line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 5.0625F;
            this.line6.Width = 5.25F;
            this.line6.X1 = 0F;
            this.line6.X2 = 5.25F;
            this.line6.Y1 = 5.0625F;
            this.line6.Y2 = 5.0625F;
            // 
            // Label249
            // 
            this.Label249.Border.BottomColor = System.Drawing.Color.Black;
            this.Label249.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label249.Border.LeftColor = System.Drawing.Color.Black;
            this.Label249.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label249.Border.RightColor = System.Drawing.Color.Black;
            this.Label249.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label249.Border.TopColor = System.Drawing.Color.Black;
            this.Label249.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label249.Height = 0.1875F;
            this.Label249.HyperLink = "";
            this.Label249.Left = 0F;
            this.Label249.Name = "Label249";
            this.Label249.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label249.Text = "Length";
            this.Label249.Top = 5.0625F;
            this.Label249.Width = 1.5F;
            // 
            // TextBox97
            // 
            this.TextBox97.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox97.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox97.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox97.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox97.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox97.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox97.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox97.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox97.DataField = "LengthLimit";
            this.TextBox97.Height = 0.1875F;
            this.TextBox97.Left = 1.5F;
            this.TextBox97.Name = "TextBox97";
            this.TextBox97.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox97.Text = null;
            this.TextBox97.Top = 5.0625F;
            this.TextBox97.Width = 0.75F;
            // 
            // TextBox99
            // 
            this.TextBox99.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox99.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox99.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox99.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox99.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox99.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox99.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox99.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox99.DataField = "Length12";
            this.TextBox99.Height = 0.1875F;
            this.TextBox99.Left = 2.25F;
            this.TextBox99.Name = "TextBox99";
            this.TextBox99.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox99.Text = null;
            this.TextBox99.Top = 5.0625F;
            this.TextBox99.Width = 0.75F;
            // 
            // TextBox100
            // 
            this.TextBox100.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox100.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox100.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox100.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox100.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox100.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox100.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox100.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox100.DataField = "Length36";
            this.TextBox100.Height = 0.1875F;
            this.TextBox100.Left = 3F;
            this.TextBox100.Name = "TextBox100";
            this.TextBox100.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox100.Text = null;
            this.TextBox100.Top = 5.0625F;
            this.TextBox100.Width = 0.75F;
            // 
            // TextBox101
            // 
            this.TextBox101.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox101.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox101.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox101.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox101.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox101.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox101.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox101.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox101.DataField = "Length45";
            this.TextBox101.Height = 0.1875F;
            this.TextBox101.Left = 3.75F;
            this.TextBox101.Name = "TextBox101";
            this.TextBox101.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox101.Text = null;
            this.TextBox101.Top = 5.0625F;
            this.TextBox101.Width = 0.75F;
            // 
            // TextBox102
            // 
            this.TextBox102.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox102.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox102.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox102.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox102.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox102.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox102.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox102.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox102.DataField = "Length78";
            this.TextBox102.Height = 0.1875F;
            this.TextBox102.Left = 4.5F;
            this.TextBox102.Name = "TextBox102";
            this.TextBox102.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox102.Text = null;
            this.TextBox102.Top = 5.0625F;
            this.TextBox102.Width = 0.75F;
            // 
            // Label246
            // 
            this.Label246.Border.BottomColor = System.Drawing.Color.Black;
            this.Label246.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label246.Border.LeftColor = System.Drawing.Color.Black;
            this.Label246.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label246.Border.RightColor = System.Drawing.Color.Black;
            this.Label246.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label246.Border.TopColor = System.Drawing.Color.Black;
            this.Label246.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label246.Height = 0.1875F;
            this.Label246.HyperLink = "";
            this.Label246.Left = 0F;
            this.Label246.Name = "Label246";
            this.Label246.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label246.Text = "Propagation Delay";
            this.Label246.Top = 5.25F;
            this.Label246.Width = 1.5F;
            // 
            // TextBox103
            // 
            this.TextBox103.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox103.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox103.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox103.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox103.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox103.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox103.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox103.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox103.DataField = "PropagationDelayLimit";
            this.TextBox103.Height = 0.1875F;
            this.TextBox103.Left = 1.5F;
            this.TextBox103.Name = "TextBox103";
            this.TextBox103.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox103.Text = null;
            this.TextBox103.Top = 5.25F;
            this.TextBox103.Width = 0.75F;
            // 
            // TextBox105
            // 
            this.TextBox105.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox105.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox105.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox105.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox105.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox105.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox105.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox105.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox105.DataField = "PropagationDelay12";
            this.TextBox105.Height = 0.1875F;
            this.TextBox105.Left = 2.25F;
            this.TextBox105.Name = "TextBox105";
            this.TextBox105.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox105.Text = null;
            this.TextBox105.Top = 5.25F;
            this.TextBox105.Width = 0.75F;
            // 
            // TextBox106
            // 
            this.TextBox106.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox106.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox106.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox106.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox106.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox106.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox106.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox106.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox106.DataField = "PropagationDelay36";
            this.TextBox106.Height = 0.1875F;
            this.TextBox106.Left = 3F;
            this.TextBox106.Name = "TextBox106";
            this.TextBox106.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox106.Text = null;
            this.TextBox106.Top = 5.25F;
            this.TextBox106.Width = 0.75F;
            // 
            // TextBox107
            // 
            this.TextBox107.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox107.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox107.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox107.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox107.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox107.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox107.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox107.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox107.DataField = "PropagationDelay45";
            this.TextBox107.Height = 0.1875F;
            this.TextBox107.Left = 3.75F;
            this.TextBox107.Name = "TextBox107";
            this.TextBox107.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox107.Text = null;
            this.TextBox107.Top = 5.25F;
            this.TextBox107.Width = 0.75F;
            // 
            // TextBox108
            // 
            this.TextBox108.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox108.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox108.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox108.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox108.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox108.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox108.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox108.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox108.DataField = "PropagationDelay78";
            this.TextBox108.Height = 0.1875F;
            this.TextBox108.Left = 4.5F;
            this.TextBox108.Name = "TextBox108";
            this.TextBox108.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox108.Text = null;
            this.TextBox108.Top = 5.25F;
            this.TextBox108.Width = 0.75F;
            // 
            // Label247
            // 
            this.Label247.Border.BottomColor = System.Drawing.Color.Black;
            this.Label247.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label247.Border.LeftColor = System.Drawing.Color.Black;
            this.Label247.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label247.Border.RightColor = System.Drawing.Color.Black;
            this.Label247.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label247.Border.TopColor = System.Drawing.Color.Black;
            this.Label247.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label247.Height = 0.1875F;
            this.Label247.HyperLink = "";
            this.Label247.Left = 0F;
            this.Label247.Name = "Label247";
            this.Label247.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label247.Text = "Delay Skew";
            this.Label247.Top = 5.4375F;
            this.Label247.Width = 1.5F;
            // 
            // TextBox109
            // 
            this.TextBox109.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox109.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox109.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox109.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox109.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox109.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox109.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox109.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox109.DataField = "DelaySkewLimit";
            this.TextBox109.Height = 0.1875F;
            this.TextBox109.Left = 1.5F;
            this.TextBox109.Name = "TextBox109";
            this.TextBox109.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox109.Text = null;
            this.TextBox109.Top = 5.4375F;
            this.TextBox109.Width = 0.75F;
            // 
            // TextBox111
            // 
            this.TextBox111.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox111.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox111.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox111.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox111.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox111.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox111.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox111.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox111.DataField = "DelaySkew12";
            this.TextBox111.Height = 0.1875F;
            this.TextBox111.Left = 2.25F;
            this.TextBox111.Name = "TextBox111";
            this.TextBox111.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox111.Text = null;
            this.TextBox111.Top = 5.4375F;
            this.TextBox111.Width = 0.75F;
            // 
            // TextBox112
            // 
            this.TextBox112.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox112.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox112.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox112.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox112.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox112.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox112.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox112.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox112.DataField = "DelaySkew36";
            this.TextBox112.Height = 0.1875F;
            this.TextBox112.Left = 3F;
            this.TextBox112.Name = "TextBox112";
            this.TextBox112.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox112.Text = null;
            this.TextBox112.Top = 5.4375F;
            this.TextBox112.Width = 0.75F;
            // 
            // TextBox113
            // 
            this.TextBox113.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox113.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox113.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox113.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox113.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox113.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox113.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox113.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox113.DataField = "DelaySkew45";
            this.TextBox113.Height = 0.1875F;
            this.TextBox113.Left = 3.75F;
            this.TextBox113.Name = "TextBox113";
            this.TextBox113.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox113.Text = null;
            this.TextBox113.Top = 5.4375F;
            this.TextBox113.Width = 0.75F;
            // 
            // TextBox114
            // 
            this.TextBox114.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox114.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox114.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox114.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox114.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox114.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox114.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox114.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox114.DataField = "DelaySkew78";
            this.TextBox114.Height = 0.1875F;
            this.TextBox114.Left = 4.5F;
            this.TextBox114.Name = "TextBox114";
            this.TextBox114.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox114.Text = null;
            this.TextBox114.Top = 5.4375F;
            this.TextBox114.Width = 0.75F;
            // 
            // Label248
            // 
            this.Label248.Border.BottomColor = System.Drawing.Color.Black;
            this.Label248.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label248.Border.LeftColor = System.Drawing.Color.Black;
            this.Label248.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label248.Border.RightColor = System.Drawing.Color.Black;
            this.Label248.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label248.Border.TopColor = System.Drawing.Color.Black;
            this.Label248.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label248.Height = 0.1875F;
            this.Label248.HyperLink = "";
            this.Label248.Left = 0F;
            this.Label248.Name = "Label248";
            this.Label248.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label248.Text = "Resistance";
            this.Label248.Top = 5.625F;
            this.Label248.Width = 1.5F;
            // 
            // TextBox115
            // 
            this.TextBox115.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox115.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox115.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox115.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox115.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox115.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox115.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox115.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox115.DataField = "ResistanceLimit";
            this.TextBox115.Height = 0.1875F;
            this.TextBox115.Left = 1.5F;
            this.TextBox115.Name = "TextBox115";
            this.TextBox115.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox115.Text = null;
            this.TextBox115.Top = 5.625F;
            this.TextBox115.Width = 0.75F;
            // 
            // TextBox117
            // 
            this.TextBox117.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox117.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox117.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox117.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox117.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox117.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox117.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox117.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox117.DataField = "Resistance12";
            this.TextBox117.Height = 0.1875F;
            this.TextBox117.Left = 2.25F;
            this.TextBox117.Name = "TextBox117";
            this.TextBox117.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox117.Text = null;
            this.TextBox117.Top = 5.625F;
            this.TextBox117.Width = 0.75F;
            // 
            // TextBox118
            // 
            this.TextBox118.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox118.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox118.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox118.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox118.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox118.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox118.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox118.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox118.DataField = "Resistance36";
            this.TextBox118.Height = 0.1875F;
            this.TextBox118.Left = 3F;
            this.TextBox118.Name = "TextBox118";
            this.TextBox118.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox118.Text = null;
            this.TextBox118.Top = 5.625F;
            this.TextBox118.Width = 0.75F;
            // 
            // TextBox119
            // 
            this.TextBox119.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox119.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox119.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox119.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox119.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox119.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox119.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox119.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox119.DataField = "Resistance45";
            this.TextBox119.Height = 0.1875F;
            this.TextBox119.Left = 3.75F;
            this.TextBox119.Name = "TextBox119";
            this.TextBox119.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox119.Text = null;
            this.TextBox119.Top = 5.625F;
            this.TextBox119.Width = 0.75F;
            // 
            // TextBox120
            // 
            this.TextBox120.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox120.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox120.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox120.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox120.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox120.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox120.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox120.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox120.DataField = "Resistance78";
            this.TextBox120.Height = 0.1875F;
            this.TextBox120.Left = 4.5F;
            this.TextBox120.Name = "TextBox120";
            this.TextBox120.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox120.Text = null;
            this.TextBox120.Top = 5.625F;
            this.TextBox120.Width = 0.75F;
            // 
            // line7
            // 
            this.line7.Border.BottomColor = System.Drawing.Color.Black;
            this.line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.LeftColor = System.Drawing.Color.Black;
            this.line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.RightColor = System.Drawing.Color.Black;
            this.line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Border.TopColor = System.Drawing.Color.Black;
            this.line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 5.8125F;
            this.line7.Width = 5.25F;
            this.line7.X1 = 0F;
            this.line7.X2 = 5.25F;
            this.line7.Y1 = 5.8125F;
            this.line7.Y2 = 5.8125F;
            // 
            // label38
            // 
            this.label38.Border.BottomColor = System.Drawing.Color.Black;
            this.label38.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label38.Border.LeftColor = System.Drawing.Color.Black;
            this.label38.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label38.Border.RightColor = System.Drawing.Color.Black;
            this.label38.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label38.Border.TopColor = System.Drawing.Color.Black;
            this.label38.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label38.Height = 0.1875F;
            this.label38.HyperLink = "";
            this.label38.Left = 5.5F;
            this.label38.Name = "label38";
            this.label38.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label38.Text = "Wiremap";
            this.label38.Top = 4.875F;
            this.label38.Width = 2F;
            // 
            // textBox227
            // 
            this.textBox227.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox227.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox227.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox227.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox227.Border.RightColor = System.Drawing.Color.Black;
            this.textBox227.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox227.Border.TopColor = System.Drawing.Color.Black;
            this.textBox227.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox227.DataField = "WiremapLines";
            this.textBox227.Height = 0.375F;
            this.textBox227.Left = 5.5F;
            this.textBox227.Name = "textBox227";
            this.textBox227.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox227.Text = null;
            this.textBox227.Top = 5.0625F;
            this.textBox227.Width = 2F;
            // 
            // label34
            // 
            this.label34.Border.BottomColor = System.Drawing.Color.Black;
            this.label34.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label34.Border.LeftColor = System.Drawing.Color.Black;
            this.label34.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label34.Border.RightColor = System.Drawing.Color.Black;
            this.label34.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label34.Border.TopColor = System.Drawing.Color.Black;
            this.label34.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label34.Height = 0.1875F;
            this.label34.HyperLink = "";
            this.label34.Left = 5.5F;
            this.label34.Name = "label34";
            this.label34.Style = "font-size: 8pt; vertical-align: middle; ";
            this.label34.Text = "Pass";
            this.label34.Top = 5.4375F;
            this.label34.Width = 2F;
            // 
            // label39
            // 
            this.label39.Border.BottomColor = System.Drawing.Color.Black;
            this.label39.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label39.Border.LeftColor = System.Drawing.Color.Black;
            this.label39.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label39.Border.RightColor = System.Drawing.Color.Black;
            this.label39.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label39.Border.TopColor = System.Drawing.Color.Black;
            this.label39.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label39.Height = 0.1875F;
            this.label39.HyperLink = "";
            this.label39.Left = 5.5F;
            this.label39.Name = "label39";
            this.label39.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label39.Text = "Result:";
            this.label39.Top = 5.625F;
            this.label39.Width = 0.75F;
            // 
            // textBox228
            // 
            this.textBox228.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox228.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox228.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox228.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox228.Border.RightColor = System.Drawing.Color.Black;
            this.textBox228.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox228.Border.TopColor = System.Drawing.Color.Black;
            this.textBox228.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox228.DataField = "Result";
            this.textBox228.Height = 0.1875F;
            this.textBox228.Left = 6.25F;
            this.textBox228.Name = "textBox228";
            this.textBox228.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.textBox228.Text = null;
            this.textBox228.Top = 5.625F;
            this.textBox228.Width = 1.25F;
            // 
            // pageBreak1
            // 
            this.pageBreak1.Height = 0.01F;
            this.pageBreak1.Left = 0F;
            this.pageBreak1.Name = "pageBreak1";
            this.pageBreak1.Top = 5.875F;
            this.pageBreak1.Width = 7.5F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.label35,
                this.label36,
                this.label9,
                this.label75,
                this.label76,
                this.label77,
                this.label78,
                this.label79,
                this.label80,
                this.label81,
                this.label82,
                this.label83,
                this.label84,
                this.line3,
                this.label46,
                this.label47,
                this.label48,
                this.label49,
                this.label50,
                this.label51,
                this.label52,
                this.label53,
                this.textBox128,
                this.textBox135,
                this.textBox139,
                this.textBox140,
                this.textBox141,
                this.textBox147,
                this.textBox148,
                this.textBox149,
                this.textBox150,
                this.textBox151,
                this.textBox152,
                this.textBox153,
                this.textBox154,
                this.textBox155,
                this.textBox156,
                this.textBox159,
                this.textBox160,
                this.textBox161,
                this.textBox162,
                this.textBox163,
                this.textBox164,
                this.textBox165,
                this.textBox166,
                this.textBox167,
                this.textBox168,
                this.textBox169,
                this.textBox170,
                this.textBox171,
                this.textBox172,
                this.textBox173,
                this.textBox174,
                this.textBox175,
                this.textBox176,
                this.textBox177,
                this.textBox178,
                this.textBox179,
                this.textBox180,
                this.textBox183,
                this.textBox184,
                this.textBox185,
                this.textBox186,
                this.textBox187,
                this.textBox188,
                this.textBox189,
                this.textBox190,
                this.textBox191,
                this.textBox192,
                this.textBox193,
                this.textBox196,
                this.textBox197,
                this.textBox198,
                this.textBox199,
                this.textBox200,
                this.textBox201,
                this.textBox202,
                this.textBox203,
                this.textBox204,
                this.textBox206,
                this.textBox207,
                this.textBox209,
                this.textBox210,
                this.textBox211,
                this.textBox212,
                this.textBox213,
                this.textBox214,
                this.textBox215,
                this.textBox216,
                this.textBox217,
                this.textBox220,
                this.textBox221,
                this.textBox222,
                this.textBox223,
                this.textBox224,
                this.textBox225,
                this.textBox226,
                this.line4,
                this.picture1,
                this.picture2,
                this.picture4,
                this.picture5,
                this.picture6,
                this.picture7,
                this.picture8,
                this.picture9,
                this.picture10,
                this.Label27,
                this.Label240,
                this.Label241,
                this.Label242,
                this.Label243,
                this.Label245,
                this.line6,
                this.Label249,
                this.TextBox97,
                this.TextBox99,
                this.TextBox100,
                this.TextBox101,
                this.TextBox102,
                this.Label246,
                this.TextBox103,
                this.TextBox105,
                this.TextBox106,
                this.TextBox107,
                this.TextBox108,
                this.Label247,
                this.TextBox109,
                this.TextBox111,
                this.TextBox112,
                this.TextBox113,
                this.TextBox114,
                this.Label248,
                this.TextBox115,
                this.TextBox117,
                this.TextBox118,
                this.TextBox119,
                this.TextBox120,
                this.line7,
                this.label38,
                this.textBox227,
                this.label34,
                this.label39,
                this.textBox228,
                this.pageBreak1});
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 5.9375F;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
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
            this.Line2.Width = 7.5F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.5F;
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
            this.Picture3.Height = 0.5625F;
            this.Picture3.Left = 0.0625F;
            this.Picture3.LineWeight = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0F;
            this.Picture3.Width = 1.875F;
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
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
            this.Label6.Left = 2F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: left; font-size: 8pt; ";
            this.Label6.Text = "For more information visit";
            this.Label6.Top = 0.375F;
            this.Label6.Width = 3.0625F;
            // 
            // label20
            // 
            this.label20.Border.BottomColor = System.Drawing.Color.Black;
            this.label20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label20.Border.LeftColor = System.Drawing.Color.Black;
            this.label20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label20.Border.RightColor = System.Drawing.Color.Black;
            this.label20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label20.Border.TopColor = System.Drawing.Color.Black;
            this.label20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label20.Height = 0.1875F;
            this.label20.HyperLink = "";
            this.label20.Left = 5.4375F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: right; font-size: 8pt; ";
            this.label20.Text = "Page";
            this.label20.Top = 0.125F;
            this.label20.Width = 0.5F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.RightColor = System.Drawing.Color.Black;
            this.textBox1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.TopColor = System.Drawing.Color.Black;
            this.textBox1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 5.9375F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: center; font-size: 8.25pt; ";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.125F;
            this.textBox1.Width = 0.4375F;
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line2,
                this.Picture3,
                this.Label6,
                this.label20,
                this.textBox1});
            this.PageFooter.Height = 0.6354167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // rptTpGraphical
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.ReportStart += new System.EventHandler(this.rptTpGraphical_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptTpGraphical_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptTpGraphical_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptTpGraphical_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
