/*
 * Lays out header, detail and footer controls, binding text boxes to named data fields.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptFoLookbackBiDirection : DataDynamics.ActiveReports.ActiveReport3
	{
        public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFoLookbackBiDirection));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Label276 = new DataDynamics.ActiveReports.Label();
            this.txtInputPropDelay = new DataDynamics.ActiveReports.TextBox();
            this.txtInputLenghLimit = new DataDynamics.ActiveReports.TextBox();
            this.txtInputLength = new DataDynamics.ActiveReports.TextBox();
            this.Label277 = new DataDynamics.ActiveReports.Label();
            this.Label278 = new DataDynamics.ActiveReports.Label();
            this.lblInputResult = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.Label280 = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.Label281 = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.lblInputLossMargin = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.Label283 = new DataDynamics.ActiveReports.Label();
            this.txtInputReference1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.txtInputReference2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.lbFiber1lInputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lbFiber1lInputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.lblInputSecondaryToPrimary = new DataDynamics.ActiveReports.Label();
            this.lblFiber2InputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lblFiber2InputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.txtFiber2InputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.lblInputPrimaryToSecondary = new DataDynamics.ActiveReports.Label();
            this.Label288 = new DataDynamics.ActiveReports.Label();
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.Label306 = new DataDynamics.ActiveReports.Label();
            this.TextBox139 = new DataDynamics.ActiveReports.TextBox();
            this.Label307 = new DataDynamics.ActiveReports.Label();
            this.TextBox140 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox141 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox142 = new DataDynamics.ActiveReports.TextBox();
            this.Label308 = new DataDynamics.ActiveReports.Label();
            this.Label309 = new DataDynamics.ActiveReports.Label();
            this.Label310 = new DataDynamics.ActiveReports.Label();
            this.TextBox143 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox144 = new DataDynamics.ActiveReports.TextBox();
            this.Label311 = new DataDynamics.ActiveReports.Label();
            this.Label312 = new DataDynamics.ActiveReports.Label();
            this.TextBox145 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox146 = new DataDynamics.ActiveReports.TextBox();
            this.Label313 = new DataDynamics.ActiveReports.Label();
            this.Label314 = new DataDynamics.ActiveReports.Label();
            this.TextBox147 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox148 = new DataDynamics.ActiveReports.TextBox();
            this.Label315 = new DataDynamics.ActiveReports.Label();
            this.Line41 = new DataDynamics.ActiveReports.Line();
            this.Line42 = new DataDynamics.ActiveReports.Line();
            this.Shape3 = new DataDynamics.ActiveReports.Shape();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.TextBox149 = new DataDynamics.ActiveReports.TextBox();
            this.Label317 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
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
            this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label255 = new DataDynamics.ActiveReports.Label();
            this.Label256 = new DataDynamics.ActiveReports.Label();
            this.Label266 = new DataDynamics.ActiveReports.Label();
            this.Label257 = new DataDynamics.ActiveReports.Label();
            this.Label267 = new DataDynamics.ActiveReports.Label();
            this.TextBox121 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox122 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox126 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox123 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox127 = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Label316 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label318 = new DataDynamics.ActiveReports.Label();
            this.PageNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label276)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputPropDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLenghLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label277)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label278)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label281)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputLossMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label283)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputSecondaryToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputPrimaryToSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label288)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label308)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label310)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label311)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label313)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label314)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label315)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label317)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label262)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label251)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label252)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label260)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label255)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label256)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label266)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label257)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label267)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label316)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label318)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label276,
            this.txtInputPropDelay,
            this.txtInputLenghLimit,
            this.txtInputLength,
            this.Label277,
            this.Label278,
            this.lblInputResult,
            this.txtFiber1InputResult1,
            this.Label280,
            this.txtFiber1InputLoss1,
            this.Label281,
            this.txtFiber1InputLossLimit1,
            this.lblInputLossMargin,
            this.txtFiber1InputLossMargin1,
            this.Label283,
            this.txtInputReference1,
            this.txtFiber1InputLoss2,
            this.txtFiber1InputLossLimit2,
            this.txtFiber1InputLossMargin2,
            this.txtInputReference2,
            this.txtFiber1InputResult2,
            this.lbFiber1lInputWaveLength1,
            this.lbFiber1lInputWaveLength2,
            this.lblInputSecondaryToPrimary,
            this.lblFiber2InputWaveLength1,
            this.lblFiber2InputWaveLength2,
            this.txtFiber2InputResult1,
            this.txtFiber2InputResult2,
            this.txtFiber2InputLoss1,
            this.txtFiber2InputLoss2,
            this.txtFiber2InputLossLimit1,
            this.txtFiber2InputLossLimit2,
            this.txtFiber2InputLossMargin1,
            this.txtFiber2InputLossMargin2,
            this.lblInputPrimaryToSecondary,
            this.Label288,
            this.PageBreak,
            this.Label306,
            this.TextBox139,
            this.Label307,
            this.TextBox140,
            this.TextBox141,
            this.TextBox142,
            this.Label308,
            this.Label309,
            this.Label310,
            this.TextBox143,
            this.TextBox144,
            this.Label311,
            this.Label312,
            this.TextBox145,
            this.TextBox146,
            this.Label313,
            this.Label314,
            this.TextBox147,
            this.TextBox148,
            this.Label315,
            this.Line41,
            this.Line42,
            this.Shape3,
            this.Shape4,
            this.TextBox149,
            this.Label317});
            this.Detail.Height = 4.822222F;
            this.Detail.Name = "Detail";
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
            this.Label276.Height = 0.188F;
            this.Label276.HyperLink = null;
            this.Label276.Left = 0F;
            this.Label276.Name = "Label276";
            this.Label276.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label276.Text = "Propagation Delay:";
            this.Label276.Top = 3.25F;
            this.Label276.Width = 1.375F;
            // 
            // txtInputPropDelay
            // 
            this.txtInputPropDelay.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.DataField = "InputPropDelay";
            this.txtInputPropDelay.Height = 0.188F;
            this.txtInputPropDelay.Left = 1.375F;
            this.txtInputPropDelay.Name = "txtInputPropDelay";
            this.txtInputPropDelay.Style = "font-weight: normal; font-size: 8pt; vertical-align: middle; ";
            this.txtInputPropDelay.Text = null;
            this.txtInputPropDelay.Top = 3.25F;
            this.txtInputPropDelay.Width = 1.75F;
            // 
            // txtInputLenghLimit
            // 
            this.txtInputLenghLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.DataField = "InputLenghLimit";
            this.txtInputLenghLimit.Height = 0.188F;
            this.txtInputLenghLimit.Left = 1.375F;
            this.txtInputLenghLimit.Name = "txtInputLenghLimit";
            this.txtInputLenghLimit.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.txtInputLenghLimit.Text = null;
            this.txtInputLenghLimit.Top = 2.854167F;
            this.txtInputLenghLimit.Width = 1.75F;
            // 
            // txtInputLength
            // 
            this.txtInputLength.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.DataField = "InputLength";
            this.txtInputLength.Height = 0.1875F;
            this.txtInputLength.Left = 1.375F;
            this.txtInputLength.Name = "txtInputLength";
            this.txtInputLength.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputLength.Text = null;
            this.txtInputLength.Top = 2.65625F;
            this.txtInputLength.Width = 1.75F;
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
            this.Label277.Height = 0.1875F;
            this.Label277.HyperLink = null;
            this.Label277.Left = 0F;
            this.Label277.Name = "Label277";
            this.Label277.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label277.Text = "Length:";
            this.Label277.Top = 2.65625F;
            this.Label277.Width = 1.375F;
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
            this.Label278.Height = 0.188F;
            this.Label278.HyperLink = null;
            this.Label278.Left = 0F;
            this.Label278.Name = "Label278";
            this.Label278.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label278.Text = "Length Limit:";
            this.Label278.Top = 2.84375F;
            this.Label278.Width = 1.375F;
            // 
            // lblInputResult
            // 
            this.lblInputResult.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Height = 0.1875F;
            this.lblInputResult.HyperLink = null;
            this.lblInputResult.Left = 0F;
            this.lblInputResult.Name = "lblInputResult";
            this.lblInputResult.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputResult.Text = "Result:";
            this.lblInputResult.Top = 1.71875F;
            this.lblInputResult.Width = 1.375F;
            // 
            // txtFiber1InputResult1
            // 
            this.txtFiber1InputResult1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.DataField = "Fiber1InputResult1";
            this.txtFiber1InputResult1.Height = 0.1875F;
            this.txtFiber1InputResult1.Left = 1.375F;
            this.txtFiber1InputResult1.Name = "txtFiber1InputResult1";
            this.txtFiber1InputResult1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputResult1.Text = null;
            this.txtFiber1InputResult1.Top = 1.71875F;
            this.txtFiber1InputResult1.Width = 0.875F;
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
            this.Label280.Height = 0.1875F;
            this.Label280.HyperLink = null;
            this.Label280.Left = 0F;
            this.Label280.Name = "Label280";
            this.Label280.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label280.Text = "Loss (dB):";
            this.Label280.Top = 1.90625F;
            this.Label280.Width = 1.375F;
            // 
            // txtFiber1InputLoss1
            // 
            this.txtFiber1InputLoss1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.DataField = "Fiber1InputLoss1";
            this.txtFiber1InputLoss1.Height = 0.1875F;
            this.txtFiber1InputLoss1.Left = 1.375F;
            this.txtFiber1InputLoss1.Name = "txtFiber1InputLoss1";
            this.txtFiber1InputLoss1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLoss1.Text = null;
            this.txtFiber1InputLoss1.Top = 1.90625F;
            this.txtFiber1InputLoss1.Width = 0.875F;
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
            this.Label281.Height = 0.1875F;
            this.Label281.HyperLink = null;
            this.Label281.Left = 0F;
            this.Label281.Name = "Label281";
            this.Label281.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label281.Text = "Loss Limit (dB):";
            this.Label281.Top = 2.09375F;
            this.Label281.Width = 1.375F;
            // 
            // txtFiber1InputLossLimit1
            // 
            this.txtFiber1InputLossLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.DataField = "Fiber1InputLossLimit1";
            this.txtFiber1InputLossLimit1.Height = 0.1875F;
            this.txtFiber1InputLossLimit1.Left = 1.375F;
            this.txtFiber1InputLossLimit1.Name = "txtFiber1InputLossLimit1";
            this.txtFiber1InputLossLimit1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossLimit1.Text = null;
            this.txtFiber1InputLossLimit1.Top = 2.09375F;
            this.txtFiber1InputLossLimit1.Width = 0.875F;
            // 
            // lblInputLossMargin
            // 
            this.lblInputLossMargin.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Height = 0.1875F;
            this.lblInputLossMargin.HyperLink = null;
            this.lblInputLossMargin.Left = 0F;
            this.lblInputLossMargin.Name = "lblInputLossMargin";
            this.lblInputLossMargin.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputLossMargin.Text = "Loss Margin (dB):";
            this.lblInputLossMargin.Top = 2.28125F;
            this.lblInputLossMargin.Width = 1.375F;
            // 
            // txtFiber1InputLossMargin1
            // 
            this.txtFiber1InputLossMargin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.DataField = "Fiber1InputLossMargin1";
            this.txtFiber1InputLossMargin1.Height = 0.1875F;
            this.txtFiber1InputLossMargin1.Left = 1.375F;
            this.txtFiber1InputLossMargin1.Name = "txtFiber1InputLossMargin1";
            this.txtFiber1InputLossMargin1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossMargin1.Text = null;
            this.txtFiber1InputLossMargin1.Top = 2.28125F;
            this.txtFiber1InputLossMargin1.Width = 0.875F;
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
            this.Label283.Height = 0.1875F;
            this.Label283.HyperLink = null;
            this.Label283.Left = 0F;
            this.Label283.Name = "Label283";
            this.Label283.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label283.Text = "Reference (dBm):";
            this.Label283.Top = 2.46875F;
            this.Label283.Width = 1.375F;
            // 
            // txtInputReference1
            // 
            this.txtInputReference1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.DataField = "InputReference1";
            this.txtInputReference1.Height = 0.1875F;
            this.txtInputReference1.Left = 1.375F;
            this.txtInputReference1.Name = "txtInputReference1";
            this.txtInputReference1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputReference1.Text = null;
            this.txtInputReference1.Top = 2.46875F;
            this.txtInputReference1.Width = 0.875F;
            // 
            // txtFiber1InputLoss2
            // 
            this.txtFiber1InputLoss2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.DataField = "Fiber1InputLoss2";
            this.txtFiber1InputLoss2.Height = 0.1875F;
            this.txtFiber1InputLoss2.Left = 2.25F;
            this.txtFiber1InputLoss2.Name = "txtFiber1InputLoss2";
            this.txtFiber1InputLoss2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLoss2.Text = null;
            this.txtFiber1InputLoss2.Top = 1.90625F;
            this.txtFiber1InputLoss2.Width = 0.875F;
            // 
            // txtFiber1InputLossLimit2
            // 
            this.txtFiber1InputLossLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.DataField = "Fiber1InputLossLimit2";
            this.txtFiber1InputLossLimit2.Height = 0.1875F;
            this.txtFiber1InputLossLimit2.Left = 2.25F;
            this.txtFiber1InputLossLimit2.Name = "txtFiber1InputLossLimit2";
            this.txtFiber1InputLossLimit2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossLimit2.Text = null;
            this.txtFiber1InputLossLimit2.Top = 2.09375F;
            this.txtFiber1InputLossLimit2.Width = 0.875F;
            // 
            // txtFiber1InputLossMargin2
            // 
            this.txtFiber1InputLossMargin2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.DataField = "Fiber1InputLossMargin2";
            this.txtFiber1InputLossMargin2.Height = 0.1875F;
            this.txtFiber1InputLossMargin2.Left = 2.25F;
            this.txtFiber1InputLossMargin2.Name = "txtFiber1InputLossMargin2";
            this.txtFiber1InputLossMargin2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossMargin2.Text = null;
            this.txtFiber1InputLossMargin2.Top = 2.28125F;
            this.txtFiber1InputLossMargin2.Width = 0.875F;
            // 
            // txtInputReference2
            // 
            this.txtInputReference2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.DataField = "InputReference2";
            this.txtInputReference2.Height = 0.1875F;
            this.txtInputReference2.Left = 2.25F;
            this.txtInputReference2.Name = "txtInputReference2";
            this.txtInputReference2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputReference2.Text = null;
            this.txtInputReference2.Top = 2.46875F;
            this.txtInputReference2.Width = 0.875F;
            // 
            // txtFiber1InputResult2
            // 
            this.txtFiber1InputResult2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult2.DataField = "Fiber1InputResult2";
            this.txtFiber1InputResult2.Height = 0.188F;
            this.txtFiber1InputResult2.Left = 2.25F;
            this.txtFiber1InputResult2.Name = "txtFiber1InputResult2";
            this.txtFiber1InputResult2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputResult2.Text = null;
            this.txtFiber1InputResult2.Top = 1.71875F;
            this.txtFiber1InputResult2.Width = 0.875F;
            // 
            // lbFiber1lInputWaveLength1
            // 
            this.lbFiber1lInputWaveLength1.Border.BottomColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength1.Border.LeftColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength1.Border.RightColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength1.Border.TopColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength1.DataField = "Fiber1InputWaveLength1";
            this.lbFiber1lInputWaveLength1.Height = 0.1875F;
            this.lbFiber1lInputWaveLength1.HyperLink = null;
            this.lbFiber1lInputWaveLength1.Left = 1.375F;
            this.lbFiber1lInputWaveLength1.Name = "lbFiber1lInputWaveLength1";
            this.lbFiber1lInputWaveLength1.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lbFiber1lInputWaveLength1.Text = "1310";
            this.lbFiber1lInputWaveLength1.Top = 1.510417F;
            this.lbFiber1lInputWaveLength1.Width = 0.875F;
            // 
            // lbFiber1lInputWaveLength2
            // 
            this.lbFiber1lInputWaveLength2.Border.BottomColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength2.Border.LeftColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength2.Border.RightColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength2.Border.TopColor = System.Drawing.Color.Black;
            this.lbFiber1lInputWaveLength2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbFiber1lInputWaveLength2.DataField = "Fiber1InputWaveLength2";
            this.lbFiber1lInputWaveLength2.Height = 0.1875F;
            this.lbFiber1lInputWaveLength2.HyperLink = null;
            this.lbFiber1lInputWaveLength2.Left = 2.25F;
            this.lbFiber1lInputWaveLength2.Name = "lbFiber1lInputWaveLength2";
            this.lbFiber1lInputWaveLength2.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lbFiber1lInputWaveLength2.Text = "1550";
            this.lbFiber1lInputWaveLength2.Top = 1.510417F;
            this.lbFiber1lInputWaveLength2.Width = 0.875F;
            // 
            // lblInputSecondaryToPrimary
            // 
            this.lblInputSecondaryToPrimary.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputSecondaryToPrimary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputSecondaryToPrimary.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputSecondaryToPrimary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputSecondaryToPrimary.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputSecondaryToPrimary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputSecondaryToPrimary.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputSecondaryToPrimary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputSecondaryToPrimary.Height = 0.1875F;
            this.lblInputSecondaryToPrimary.HyperLink = null;
            this.lblInputSecondaryToPrimary.Left = 1.375F;
            this.lblInputSecondaryToPrimary.Name = "lblInputSecondaryToPrimary";
            this.lblInputSecondaryToPrimary.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputSecondaryToPrimary.Text = "Input < Output";
            this.lblInputSecondaryToPrimary.Top = 1.322917F;
            this.lblInputSecondaryToPrimary.Width = 1.75F;
            // 
            // lblFiber2InputWaveLength1
            // 
            this.lblFiber2InputWaveLength1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength1.Border.RightColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength1.Border.TopColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength1.DataField = "Fiber2InputWaveLength1";
            this.lblFiber2InputWaveLength1.Height = 0.1875F;
            this.lblFiber2InputWaveLength1.HyperLink = null;
            this.lblFiber2InputWaveLength1.Left = 3.125F;
            this.lblFiber2InputWaveLength1.Name = "lblFiber2InputWaveLength1";
            this.lblFiber2InputWaveLength1.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblFiber2InputWaveLength1.Text = "1310";
            this.lblFiber2InputWaveLength1.Top = 1.510417F;
            this.lblFiber2InputWaveLength1.Width = 0.875F;
            // 
            // lblFiber2InputWaveLength2
            // 
            this.lblFiber2InputWaveLength2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength2.Border.RightColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength2.Border.TopColor = System.Drawing.Color.Black;
            this.lblFiber2InputWaveLength2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiber2InputWaveLength2.DataField = "Fiber2InputWaveLength2";
            this.lblFiber2InputWaveLength2.Height = 0.1875F;
            this.lblFiber2InputWaveLength2.HyperLink = null;
            this.lblFiber2InputWaveLength2.Left = 4F;
            this.lblFiber2InputWaveLength2.Name = "lblFiber2InputWaveLength2";
            this.lblFiber2InputWaveLength2.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblFiber2InputWaveLength2.Text = "1550";
            this.lblFiber2InputWaveLength2.Top = 1.510417F;
            this.lblFiber2InputWaveLength2.Width = 0.875F;
            // 
            // txtFiber2InputResult1
            // 
            this.txtFiber2InputResult1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult1.DataField = "Fiber2InputResult1";
            this.txtFiber2InputResult1.Height = 0.1875F;
            this.txtFiber2InputResult1.Left = 3.125F;
            this.txtFiber2InputResult1.Name = "txtFiber2InputResult1";
            this.txtFiber2InputResult1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputResult1.Text = null;
            this.txtFiber2InputResult1.Top = 1.71875F;
            this.txtFiber2InputResult1.Width = 0.875F;
            // 
            // txtFiber2InputResult2
            // 
            this.txtFiber2InputResult2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputResult2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputResult2.DataField = "Fiber2InputResult2";
            this.txtFiber2InputResult2.Height = 0.188F;
            this.txtFiber2InputResult2.Left = 4F;
            this.txtFiber2InputResult2.Name = "txtFiber2InputResult2";
            this.txtFiber2InputResult2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputResult2.Text = null;
            this.txtFiber2InputResult2.Top = 1.71875F;
            this.txtFiber2InputResult2.Width = 0.875F;
            // 
            // txtFiber2InputLoss1
            // 
            this.txtFiber2InputLoss1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss1.DataField = "Fiber2InputLoss1";
            this.txtFiber2InputLoss1.Height = 0.1875F;
            this.txtFiber2InputLoss1.Left = 3.125F;
            this.txtFiber2InputLoss1.Name = "txtFiber2InputLoss1";
            this.txtFiber2InputLoss1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLoss1.Text = null;
            this.txtFiber2InputLoss1.Top = 1.90625F;
            this.txtFiber2InputLoss1.Width = 0.875F;
            // 
            // txtFiber2InputLoss2
            // 
            this.txtFiber2InputLoss2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLoss2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLoss2.DataField = "Fiber2InputLoss2";
            this.txtFiber2InputLoss2.Height = 0.1875F;
            this.txtFiber2InputLoss2.Left = 4F;
            this.txtFiber2InputLoss2.Name = "txtFiber2InputLoss2";
            this.txtFiber2InputLoss2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLoss2.Text = null;
            this.txtFiber2InputLoss2.Top = 1.90625F;
            this.txtFiber2InputLoss2.Width = 0.875F;
            // 
            // txtFiber2InputLossLimit1
            // 
            this.txtFiber2InputLossLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit1.DataField = "Fiber2InputLossLimit1";
            this.txtFiber2InputLossLimit1.Height = 0.1875F;
            this.txtFiber2InputLossLimit1.Left = 3.125F;
            this.txtFiber2InputLossLimit1.Name = "txtFiber2InputLossLimit1";
            this.txtFiber2InputLossLimit1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLossLimit1.Text = null;
            this.txtFiber2InputLossLimit1.Top = 2.09375F;
            this.txtFiber2InputLossLimit1.Width = 0.875F;
            // 
            // txtFiber2InputLossLimit2
            // 
            this.txtFiber2InputLossLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossLimit2.DataField = "Fiber2InputLossLimit2";
            this.txtFiber2InputLossLimit2.Height = 0.1875F;
            this.txtFiber2InputLossLimit2.Left = 4F;
            this.txtFiber2InputLossLimit2.Name = "txtFiber2InputLossLimit2";
            this.txtFiber2InputLossLimit2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLossLimit2.Text = null;
            this.txtFiber2InputLossLimit2.Top = 2.09375F;
            this.txtFiber2InputLossLimit2.Width = 0.875F;
            // 
            // txtFiber2InputLossMargin1
            // 
            this.txtFiber2InputLossMargin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin1.DataField = "Fiber2InputLossMargin1";
            this.txtFiber2InputLossMargin1.Height = 0.1875F;
            this.txtFiber2InputLossMargin1.Left = 3.125F;
            this.txtFiber2InputLossMargin1.Name = "txtFiber2InputLossMargin1";
            this.txtFiber2InputLossMargin1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLossMargin1.Text = null;
            this.txtFiber2InputLossMargin1.Top = 2.28125F;
            this.txtFiber2InputLossMargin1.Width = 0.875F;
            // 
            // txtFiber2InputLossMargin2
            // 
            this.txtFiber2InputLossMargin2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2InputLossMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber2InputLossMargin2.DataField = "Fiber2InputLossMargin2";
            this.txtFiber2InputLossMargin2.Height = 0.1875F;
            this.txtFiber2InputLossMargin2.Left = 4F;
            this.txtFiber2InputLossMargin2.Name = "txtFiber2InputLossMargin2";
            this.txtFiber2InputLossMargin2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2InputLossMargin2.Text = null;
            this.txtFiber2InputLossMargin2.Top = 2.28125F;
            this.txtFiber2InputLossMargin2.Width = 0.875F;
            // 
            // lblInputPrimaryToSecondary
            // 
            this.lblInputPrimaryToSecondary.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputPrimaryToSecondary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputPrimaryToSecondary.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputPrimaryToSecondary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputPrimaryToSecondary.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputPrimaryToSecondary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputPrimaryToSecondary.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputPrimaryToSecondary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputPrimaryToSecondary.Height = 0.1875F;
            this.lblInputPrimaryToSecondary.HyperLink = null;
            this.lblInputPrimaryToSecondary.Left = 3.125F;
            this.lblInputPrimaryToSecondary.Name = "lblInputPrimaryToSecondary";
            this.lblInputPrimaryToSecondary.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputPrimaryToSecondary.Text = "Input > Output";
            this.lblInputPrimaryToSecondary.Top = 1.322917F;
            this.lblInputPrimaryToSecondary.Width = 1.75F;
            // 
            // Label288
            // 
            this.Label288.Border.BottomColor = System.Drawing.Color.Black;
            this.Label288.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label288.Border.LeftColor = System.Drawing.Color.Black;
            this.Label288.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label288.Border.RightColor = System.Drawing.Color.Black;
            this.Label288.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label288.Border.TopColor = System.Drawing.Color.Black;
            this.Label288.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label288.Height = 0.1875F;
            this.Label288.HyperLink = null;
            this.Label288.Left = 0F;
            this.Label288.Name = "Label288";
            this.Label288.Style = "text-align: left; font-weight: bold; font-size: 9pt; vertical-align: middle; ";
            this.Label288.Text = "Primary Input Fiber";
            this.Label288.Top = 1.322917F;
            this.Label288.Width = 1.375F;
            // 
            // PageBreak
            // 
            this.PageBreak.Border.BottomColor = System.Drawing.Color.Black;
            this.PageBreak.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageBreak.Border.LeftColor = System.Drawing.Color.Black;
            this.PageBreak.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageBreak.Border.RightColor = System.Drawing.Color.Black;
            this.PageBreak.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageBreak.Border.TopColor = System.Drawing.Color.Black;
            this.PageBreak.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.PageBreak.Height = 0.05555556F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Size = new System.Drawing.SizeF(6.5F, 0.05555556F);
            this.PageBreak.Top = 4.75F;
            this.PageBreak.Width = 6.5F;
            // 
            // Label306
            // 
            this.Label306.Border.BottomColor = System.Drawing.Color.Black;
            this.Label306.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label306.Border.LeftColor = System.Drawing.Color.Black;
            this.Label306.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label306.Border.RightColor = System.Drawing.Color.Black;
            this.Label306.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label306.Border.TopColor = System.Drawing.Color.Black;
            this.Label306.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label306.Height = 0.1875F;
            this.Label306.HyperLink = null;
            this.Label306.Left = 0F;
            this.Label306.Name = "Label306";
            this.Label306.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label306.Text = "Patch Length 3:";
            this.Label306.Top = 1.020833F;
            this.Label306.Width = 1.3125F;
            // 
            // TextBox139
            // 
            this.TextBox139.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox139.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox139.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox139.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox139.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox139.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox139.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox139.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox139.DataField = "PatchLength3";
            this.TextBox139.Height = 0.1875F;
            this.TextBox139.Left = 1.3125F;
            this.TextBox139.Name = "TextBox139";
            this.TextBox139.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox139.Text = null;
            this.TextBox139.Top = 1.020833F;
            this.TextBox139.Width = 1.875F;
            // 
            // Label307
            // 
            this.Label307.Border.BottomColor = System.Drawing.Color.Black;
            this.Label307.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label307.Border.LeftColor = System.Drawing.Color.Black;
            this.Label307.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label307.Border.RightColor = System.Drawing.Color.Black;
            this.Label307.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label307.Border.TopColor = System.Drawing.Color.Black;
            this.Label307.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label307.Height = 0.1875F;
            this.Label307.HyperLink = null;
            this.Label307.Left = 0F;
            this.Label307.Name = "Label307";
            this.Label307.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label307.Text = "Patch Length 2:";
            this.Label307.Top = 0.8333333F;
            this.Label307.Width = 1.3125F;
            // 
            // TextBox140
            // 
            this.TextBox140.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox140.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox140.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox140.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox140.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox140.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox140.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox140.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox140.DataField = "PatchLength2";
            this.TextBox140.Height = 0.1875F;
            this.TextBox140.Left = 1.3125F;
            this.TextBox140.Name = "TextBox140";
            this.TextBox140.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox140.Text = null;
            this.TextBox140.Top = 0.8333333F;
            this.TextBox140.Width = 1.875F;
            // 
            // TextBox141
            // 
            this.TextBox141.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox141.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox141.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox141.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox141.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox141.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox141.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox141.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox141.DataField = "PatchLength1";
            this.TextBox141.Height = 0.1875F;
            this.TextBox141.Left = 1.3125F;
            this.TextBox141.Name = "TextBox141";
            this.TextBox141.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox141.Text = null;
            this.TextBox141.Top = 0.6458333F;
            this.TextBox141.Width = 1.875F;
            // 
            // TextBox142
            // 
            this.TextBox142.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox142.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox142.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox142.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox142.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox142.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox142.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox142.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox142.DataField = "PatchType";
            this.TextBox142.Height = 0.1875F;
            this.TextBox142.Left = 1.3125F;
            this.TextBox142.Name = "TextBox142";
            this.TextBox142.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.TextBox142.Text = null;
            this.TextBox142.Top = 0.4583333F;
            this.TextBox142.Width = 1.875F;
            // 
            // Label308
            // 
            this.Label308.Border.BottomColor = System.Drawing.Color.Black;
            this.Label308.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label308.Border.LeftColor = System.Drawing.Color.Black;
            this.Label308.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label308.Border.RightColor = System.Drawing.Color.Black;
            this.Label308.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label308.Border.TopColor = System.Drawing.Color.Black;
            this.Label308.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label308.Height = 0.1875F;
            this.Label308.HyperLink = null;
            this.Label308.Left = 0F;
            this.Label308.Name = "Label308";
            this.Label308.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label308.Text = "Patch Type:";
            this.Label308.Top = 0.4583333F;
            this.Label308.Width = 1.3125F;
            // 
            // Label309
            // 
            this.Label309.Border.BottomColor = System.Drawing.Color.Black;
            this.Label309.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label309.Border.LeftColor = System.Drawing.Color.Black;
            this.Label309.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label309.Border.RightColor = System.Drawing.Color.Black;
            this.Label309.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label309.Border.TopColor = System.Drawing.Color.Black;
            this.Label309.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label309.Height = 0.1875F;
            this.Label309.HyperLink = null;
            this.Label309.Left = 0F;
            this.Label309.Name = "Label309";
            this.Label309.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label309.Text = "Patch Length 1:";
            this.Label309.Top = 0.6458333F;
            this.Label309.Width = 1.3125F;
            // 
            // Label310
            // 
            this.Label310.Border.BottomColor = System.Drawing.Color.Black;
            this.Label310.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label310.Border.LeftColor = System.Drawing.Color.Black;
            this.Label310.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label310.Border.RightColor = System.Drawing.Color.Black;
            this.Label310.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label310.Border.TopColor = System.Drawing.Color.Black;
            this.Label310.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label310.Height = 0.1875F;
            this.Label310.HyperLink = null;
            this.Label310.Left = 0F;
            this.Label310.Name = "Label310";
            this.Label310.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label310.Text = "Number of Splices:";
            this.Label310.Top = 0.2604167F;
            this.Label310.Width = 1.3125F;
            // 
            // TextBox143
            // 
            this.TextBox143.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox143.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox143.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox143.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox143.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox143.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox143.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox143.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox143.DataField = "NumOfSplices";
            this.TextBox143.Height = 0.1875F;
            this.TextBox143.Left = 1.3125F;
            this.TextBox143.Name = "TextBox143";
            this.TextBox143.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox143.Text = null;
            this.TextBox143.Top = 0.2604167F;
            this.TextBox143.Width = 1.875F;
            // 
            // TextBox144
            // 
            this.TextBox144.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox144.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox144.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox144.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox144.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox144.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox144.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox144.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox144.DataField = "NumOfAdapters";
            this.TextBox144.Height = 0.188F;
            this.TextBox144.Left = 1.3125F;
            this.TextBox144.Name = "TextBox144";
            this.TextBox144.Style = "font-weight: normal; font-size: 8.25pt; vertical-align: middle; ";
            this.TextBox144.Text = null;
            this.TextBox144.Top = 0.0625F;
            this.TextBox144.Width = 1.875F;
            // 
            // Label311
            // 
            this.Label311.Border.BottomColor = System.Drawing.Color.Black;
            this.Label311.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label311.Border.LeftColor = System.Drawing.Color.Black;
            this.Label311.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label311.Border.RightColor = System.Drawing.Color.Black;
            this.Label311.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label311.Border.TopColor = System.Drawing.Color.Black;
            this.Label311.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label311.Height = 0.188F;
            this.Label311.HyperLink = null;
            this.Label311.Left = 0F;
            this.Label311.Name = "Label311";
            this.Label311.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label311.Text = "Number of Adapters:";
            this.Label311.Top = 0.0625F;
            this.Label311.Width = 1.313F;
            // 
            // Label312
            // 
            this.Label312.Border.BottomColor = System.Drawing.Color.Black;
            this.Label312.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label312.Border.LeftColor = System.Drawing.Color.Black;
            this.Label312.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label312.Border.RightColor = System.Drawing.Color.Black;
            this.Label312.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label312.Border.TopColor = System.Drawing.Color.Black;
            this.Label312.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label312.Height = 0.1875F;
            this.Label312.HyperLink = null;
            this.Label312.Left = 3.5625F;
            this.Label312.Name = "Label312";
            this.Label312.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label312.Text = "Method:";
            this.Label312.Top = 0.6875F;
            this.Label312.Width = 1.3125F;
            // 
            // TextBox145
            // 
            this.TextBox145.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox145.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox145.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox145.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox145.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox145.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox145.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox145.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox145.DataField = "Method";
            this.TextBox145.Height = 0.1875F;
            this.TextBox145.Left = 4.875F;
            this.TextBox145.Name = "TextBox145";
            this.TextBox145.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox145.Text = null;
            this.TextBox145.Top = 0.6875F;
            this.TextBox145.Width = 1.875F;
            // 
            // TextBox146
            // 
            this.TextBox146.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox146.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox146.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox146.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox146.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox146.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox146.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox146.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox146.DataField = "BiDirection";
            this.TextBox146.Height = 0.1875F;
            this.TextBox146.Left = 4.875F;
            this.TextBox146.Name = "TextBox146";
            this.TextBox146.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox146.Text = null;
            this.TextBox146.Top = 0.5F;
            this.TextBox146.Width = 1.875F;
            // 
            // Label313
            // 
            this.Label313.Border.BottomColor = System.Drawing.Color.Black;
            this.Label313.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label313.Border.LeftColor = System.Drawing.Color.Black;
            this.Label313.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label313.Border.RightColor = System.Drawing.Color.Black;
            this.Label313.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label313.Border.TopColor = System.Drawing.Color.Black;
            this.Label313.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label313.Height = 0.1875F;
            this.Label313.HyperLink = null;
            this.Label313.Left = 3.5625F;
            this.Label313.Name = "Label313";
            this.Label313.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label313.Text = "Bi Direction:";
            this.Label313.Top = 0.5F;
            this.Label313.Width = 1.3125F;
            // 
            // Label314
            // 
            this.Label314.Border.BottomColor = System.Drawing.Color.Black;
            this.Label314.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label314.Border.LeftColor = System.Drawing.Color.Black;
            this.Label314.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label314.Border.RightColor = System.Drawing.Color.Black;
            this.Label314.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label314.Border.TopColor = System.Drawing.Color.Black;
            this.Label314.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label314.Height = 0.1875F;
            this.Label314.HyperLink = null;
            this.Label314.Left = 3.5625F;
            this.Label314.Name = "Label314";
            this.Label314.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label314.Text = "Mode:";
            this.Label314.Top = 0.3020833F;
            this.Label314.Width = 1.3125F;
            // 
            // TextBox147
            // 
            this.TextBox147.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox147.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox147.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox147.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox147.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox147.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox147.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox147.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox147.DataField = "Mode";
            this.TextBox147.Height = 0.1875F;
            this.TextBox147.Left = 4.875F;
            this.TextBox147.Name = "TextBox147";
            this.TextBox147.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox147.Text = null;
            this.TextBox147.Top = 0.3125F;
            this.TextBox147.Width = 1.875F;
            // 
            // TextBox148
            // 
            this.TextBox148.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox148.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox148.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox148.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox148.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox148.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox148.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox148.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox148.DataField = "ReferenceDate";
            this.TextBox148.Height = 0.25F;
            this.TextBox148.Left = 4.875F;
            this.TextBox148.Name = "TextBox148";
            this.TextBox148.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox148.Text = null;
            this.TextBox148.Top = 0.0625F;
            this.TextBox148.Width = 1.875F;
            // 
            // Label315
            // 
            this.Label315.Border.BottomColor = System.Drawing.Color.Black;
            this.Label315.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label315.Border.LeftColor = System.Drawing.Color.Black;
            this.Label315.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label315.Border.RightColor = System.Drawing.Color.Black;
            this.Label315.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label315.Border.TopColor = System.Drawing.Color.Black;
            this.Label315.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label315.Height = 0.25F;
            this.Label315.HyperLink = null;
            this.Label315.Left = 3.5625F;
            this.Label315.Name = "Label315";
            this.Label315.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label315.Text = "Reference Date:";
            this.Label315.Top = 0.0625F;
            this.Label315.Width = 1.3125F;
            // 
            // Line41
            // 
            this.Line41.Border.BottomColor = System.Drawing.Color.Black;
            this.Line41.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line41.Border.LeftColor = System.Drawing.Color.Black;
            this.Line41.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line41.Border.RightColor = System.Drawing.Color.Black;
            this.Line41.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line41.Border.TopColor = System.Drawing.Color.Black;
            this.Line41.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line41.Height = 0F;
            this.Line41.Left = 0F;
            this.Line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Line41.LineWeight = 2F;
            this.Line41.Name = "Line41";
            this.Line41.Top = 3.6875F;
            this.Line41.Width = 7.4375F;
            this.Line41.X1 = 7.4375F;
            this.Line41.X2 = 0F;
            this.Line41.Y1 = 3.6875F;
            this.Line41.Y2 = 3.6875F;
            // 
            // Line42
            // 
            this.Line42.Border.BottomColor = System.Drawing.Color.Black;
            this.Line42.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line42.Border.LeftColor = System.Drawing.Color.Black;
            this.Line42.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line42.Border.RightColor = System.Drawing.Color.Black;
            this.Line42.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line42.Border.TopColor = System.Drawing.Color.Black;
            this.Line42.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line42.Height = 0F;
            this.Line42.Left = 0.01388884F;
            this.Line42.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Line42.LineWeight = 2F;
            this.Line42.Name = "Line42";
            this.Line42.Top = 3.763889F;
            this.Line42.Width = 7.4375F;
            this.Line42.X1 = 7.451389F;
            this.Line42.X2 = 0.01388884F;
            this.Line42.Y1 = 3.763889F;
            this.Line42.Y2 = 3.763889F;
            // 
            // Shape3
            // 
            this.Shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Shape3.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape3.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape3.Border.RightColor = System.Drawing.Color.Black;
            this.Shape3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape3.Border.TopColor = System.Drawing.Color.Black;
            this.Shape3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape3.Height = 0.009583236F;
            this.Shape3.Left = 0F;
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = 9.999999F;
            this.Shape3.Top = 1.291667F;
            this.Shape3.Width = 7.4375F;
            // 
            // Shape4
            // 
            this.Shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Shape4.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.RightColor = System.Drawing.Color.Black;
            this.Shape4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Border.TopColor = System.Drawing.Color.Black;
            this.Shape4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Shape4.Height = 0.009583236F;
            this.Shape4.Left = 0F;
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = 9.999999F;
            this.Shape4.Top = 0.03125F;
            this.Shape4.Width = 7.4375F;
            // 
            // TextBox149
            // 
            this.TextBox149.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox149.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox149.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox149.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox149.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox149.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox149.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox149.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.TextBox149.DataField = "InputLenghMargin";
            this.TextBox149.Height = 0.1875F;
            this.TextBox149.Left = 1.375F;
            this.TextBox149.Name = "TextBox149";
            this.TextBox149.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.TextBox149.Text = null;
            this.TextBox149.Top = 3.041667F;
            this.TextBox149.Width = 1.75F;
            // 
            // Label317
            // 
            this.Label317.Border.BottomColor = System.Drawing.Color.Black;
            this.Label317.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label317.Border.LeftColor = System.Drawing.Color.Black;
            this.Label317.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label317.Border.RightColor = System.Drawing.Color.Black;
            this.Label317.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label317.Border.TopColor = System.Drawing.Color.Black;
            this.Label317.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label317.Height = 0.1875F;
            this.Label317.HyperLink = null;
            this.Label317.Left = 0F;
            this.Label317.Name = "Label317";
            this.Label317.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label317.Text = "Length Margin:";
            this.Label317.Top = 3.041667F;
            this.Label317.Width = 1.375F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
            this.CompanyLogoImage,
            this.Label4,
            this.Label255,
            this.Label256,
            this.Label266,
            this.Label257,
            this.Label267,
            this.TextBox121,
            this.TextBox122,
            this.TextBox126,
            this.TextBox123,
            this.TextBox127,
            this.Line1,
            this.Line4,
            this.Label316,
            this.label5,
            this.label7,
            this.textBox1,
            this.textBox2});
            this.PageHeader.Height = 2.239583F;
            this.PageHeader.Name = "PageHeader";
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
            this.Label2.HyperLink = null;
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
            this.Label1.HyperLink = null;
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
            this.Label262.HyperLink = null;
            this.Label262.Left = 0F;
            this.Label262.Name = "Label262";
            this.Label262.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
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
            this.TextBox134.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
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
            this.Label3.HyperLink = null;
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
            this.Label250.HyperLink = null;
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
            this.Label251.HyperLink = null;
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
            this.Label252.HyperLink = null;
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
            this.Label260.HyperLink = null;
            this.Label260.Left = 0F;
            this.Label260.Name = "Label260";
            this.Label260.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label260.Text = "n:";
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
            this.CompanyLogoImage.Image = null;
            this.CompanyLogoImage.ImageData = null;
            this.CompanyLogoImage.Left = 3F;
            this.CompanyLogoImage.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Label4.HyperLink = null;
            this.Label4.Left = 2.9375F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: left; font-weight: bold; font-size: 12pt; vertical-align: middle; ";
            this.Label4.Text = "Certification Report";
            this.Label4.Top = 0.625F;
            this.Label4.Width = 2.4375F;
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
            this.Label255.HyperLink = null;
            this.Label255.Left = 3.125F;
            this.Label255.Name = "Label255";
            this.Label255.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label255.Text = "Model:";
            this.Label255.Top = 1F;
            this.Label255.Width = 1.5625F;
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
            this.Label256.HyperLink = null;
            this.Label256.Left = 3.125F;
            this.Label256.Name = "Label256";
            this.Label256.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label256.Text = "Primary Device S/N:";
            this.Label256.Top = 1.1875F;
            this.Label256.Width = 1.5625F;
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
            this.Label266.HyperLink = null;
            this.Label266.Left = 3.125F;
            this.Label266.Name = "Label266";
            this.Label266.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label266.Text = "Secondary Device S/N:";
            this.Label266.Top = 1.375F;
            this.Label266.Width = 1.5625F;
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
            this.Label257.HyperLink = null;
            this.Label257.Left = 0F;
            this.Label257.Name = "Label257";
            this.Label257.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label257.Text = "Primary Adapter:";
            this.Label257.Top = 1.8125F;
            this.Label257.Width = 1.4375F;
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
            this.Label267.HyperLink = null;
            this.Label267.Left = 0F;
            this.Label267.Name = "Label267";
            this.Label267.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label267.Text = "Secondary Adapter:";
            this.Label267.Top = 2F;
            this.Label267.Width = 1.4375F;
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
            this.TextBox121.Top = 1F;
            this.TextBox121.Width = 2F;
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
            this.TextBox122.DataField = "PrimaryDeviceSerialNumber";
            this.TextBox122.Height = 0.1875F;
            this.TextBox122.Left = 4.6875F;
            this.TextBox122.Name = "TextBox122";
            this.TextBox122.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox122.Text = null;
            this.TextBox122.Top = 1.1875F;
            this.TextBox122.Width = 2F;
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
            this.TextBox126.DataField = "SecondaryDeviceSerialNumber";
            this.TextBox126.Height = 0.1875F;
            this.TextBox126.Left = 4.6875F;
            this.TextBox126.Name = "TextBox126";
            this.TextBox126.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox126.Text = null;
            this.TextBox126.Top = 1.375F;
            this.TextBox126.Width = 2F;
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
            this.Line1.Left = 0.06944445F;
            this.Line1.LineWeight = 2F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 1.006944F;
            this.Line1.Width = 7.375F;
            this.Line1.X1 = 0.06944445F;
            this.Line1.X2 = 7.444445F;
            this.Line1.Y1 = 1.006944F;
            this.Line1.Y2 = 1.006944F;
            // 
            // Line4
            // 
            this.Line4.Border.BottomColor = System.Drawing.Color.Black;
            this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.LeftColor = System.Drawing.Color.Black;
            this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.RightColor = System.Drawing.Color.Black;
            this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.TopColor = System.Drawing.Color.Black;
            this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Height = 0F;
            this.Line4.Left = 0.06944445F;
            this.Line4.LineWeight = 2F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.006944F;
            this.Line4.Width = 7.375F;
            this.Line4.X1 = 0.06944445F;
            this.Line4.X2 = 7.444445F;
            this.Line4.Y1 = 1.006944F;
            this.Line4.Y2 = 1.006944F;
            // 
            // Label316
            // 
            this.Label316.Border.BottomColor = System.Drawing.Color.Black;
            this.Label316.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label316.Border.LeftColor = System.Drawing.Color.Black;
            this.Label316.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label316.Border.RightColor = System.Drawing.Color.Black;
            this.Label316.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label316.Border.TopColor = System.Drawing.Color.Black;
            this.Label316.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label316.DataField = "Result";
            this.Label316.Height = 0.5625F;
            this.Label316.HyperLink = null;
            this.Label316.Left = 5.4375F;
            this.Label316.Name = "Label316";
            this.Label316.Style = "font-weight: bold; font-size: 15pt; ";
            this.Label316.Text = "";
            this.Label316.Top = 0.3125F;
            this.Label316.Width = 0.8125F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Height = 0.1875F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.125F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label5.Text = "Primary Adapter S/N:";
            this.label5.Top = 1.5625F;
            this.label5.Width = 1.5625F;
            // 
            // label7
            // 
            this.label7.Border.BottomColor = System.Drawing.Color.Black;
            this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label7.Border.LeftColor = System.Drawing.Color.Black;
            this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label7.Border.RightColor = System.Drawing.Color.Black;
            this.label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label7.Border.TopColor = System.Drawing.Color.Black;
            this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.125F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label7.Text = "Secondary Adapter S/N:";
            this.label7.Top = 1.75F;
            this.label7.Width = 1.5625F;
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
            this.textBox1.DataField = "PrimaryAdapterSerialNumber";
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 4.6875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox1.Text = null;
            this.textBox1.Top = 1.5625F;
            this.textBox1.Width = 2F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.RightColor = System.Drawing.Color.Black;
            this.textBox2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.TopColor = System.Drawing.Color.Black;
            this.textBox2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.DataField = "SecondaryAdapterSerialNumber";
            this.textBox2.Height = 0.1875F;
            this.textBox2.Left = 4.6875F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.textBox2.Text = null;
            this.textBox2.Top = 1.75F;
            this.textBox2.Width = 2F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Picture3,
            this.Label6,
            this.Line2,
            this.Label318,
            this.PageNumber});
            this.PageFooter.Height = 0.6354167F;
            this.PageFooter.Name = "PageFooter";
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
            this.Picture3.Image = ((System.Drawing.Image)(resources.GetObject("Picture3.Image")));
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Picture3.Left = 0.0625F;
            this.Picture3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Picture3.LineWeight = 0F;
            this.Picture3.Name = "Picture3";
            this.Picture3.Top = 0F;
            this.Picture3.Width = 1.875F;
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
            this.Label6.HyperLink = "http://www.Dalleno.com";
            this.Label6.Left = 2F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: left; ";
            this.Label6.Text = "For more information visit http://www.Dalleno.com";
            this.Label6.Top = 0.375F;
            this.Label6.Width = 3.0625F;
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
            this.Line2.Height = 0.006944415F;
            this.Line2.Left = 0.006944444F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.006944445F;
            this.Line2.Width = 7.430555F;
            this.Line2.X1 = 0.006944444F;
            this.Line2.X2 = 7.4375F;
            this.Line2.Y1 = 0.01388886F;
            this.Line2.Y2 = 0.006944445F;
            // 
            // Label318
            // 
            this.Label318.Border.BottomColor = System.Drawing.Color.Black;
            this.Label318.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label318.Border.LeftColor = System.Drawing.Color.Black;
            this.Label318.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label318.Border.RightColor = System.Drawing.Color.Black;
            this.Label318.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label318.Border.TopColor = System.Drawing.Color.Black;
            this.Label318.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label318.Height = 0.1875F;
            this.Label318.HyperLink = null;
            this.Label318.Left = 5.3125F;
            this.Label318.Name = "Label318";
            this.Label318.Style = "text-align: right; font-size: 8.25pt; ";
            this.Label318.Text = "Page";
            this.Label318.Top = 0.125F;
            this.Label318.Width = 0.5625F;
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
            this.PageNumber.Left = 5.9375F;
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Style = "text-align: center; font-size: 8.25pt; ";
            this.PageNumber.Text = null;
            this.PageNumber.Top = 0.125F;
            this.PageNumber.Width = 0.4375F;
            // 
            // rptFoLookbackBiDirection
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.6875F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptFoLookbackBiDirection_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptFoLookbackBiDirection_ReportEnd);
            this.DataInitialize += new System.EventHandler(this.rptFoLookbackBiDirection_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptFoLookbackBiDirection_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Label276)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputPropDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLenghLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label277)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label278)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label281)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputLossMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label283)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputSecondaryToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputPrimaryToSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label288)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label308)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label310)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label311)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label312)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label313)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label314)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label315)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label317)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox138)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label262)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label251)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label252)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label260)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label256)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label266)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label257)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label267)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label316)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label318)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
