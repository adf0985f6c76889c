/*
 * Finishes the report layout by placing the adapter and serial-number fields, building the page
 * footer, and registering sections, styles and event handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptFoSecondaryBiDirection.
    /// </summary>
    public partial class rptFoSecondaryBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// Properties, sections and handlers are all set before the EndInit calls that close
        /// initialization of the listed controls.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFoSecondaryBiDirection));
            // 
            // TextBox122
            // 
            this.TextBox122.Left = 4.6875F;
            this.TextBox122.Name = "TextBox122";
            this.TextBox122.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox122.Text = null;
            this.TextBox122.Top = 1.25F;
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
            this.TextBox126.Top = 1.4375F;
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
            this.TextBox123.Left = 1.375F;
            this.TextBox123.Name = "TextBox123";
            this.TextBox123.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox123.Text = null;
            this.TextBox123.Top = 1.8125F;
            this.TextBox123.Width = 1.5625F;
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
            this.TextBox127.Left = 1.375F;
            this.TextBox127.Name = "TextBox127";
            this.TextBox127.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox127.Text = null;
            this.TextBox127.Top = 2F;
            this.TextBox127.Width = 1.5625F;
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
            this.Label316.HyperLink = "";
            this.Label316.Left = 5.4375F;
            this.Label316.Name = "Label316";
            this.Label316.Style = "font-weight: bold; font-size: 15pt; ";
            this.Label316.Text = "";
            this.Label316.Top = 0.3125F;
            this.Label316.Width = 0.75F;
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
            this.label5.HyperLink = "";
            this.label5.Left = 3.0625F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label5.Text = "Primary Adapter S/N:";
            this.label5.Top = 1.625F;
            this.label5.Width = 1.625F;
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
            this.label7.HyperLink = "";
            this.label7.Left = 3.0625F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.label7.Text = "Secondary Adapter S/N:";
            this.label7.Top = 1.8125F;
            this.label7.Width = 1.625F;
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
            this.textBox1.Top = 1.625F;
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
            this.textBox2.Top = 1.8125F;
            this.textBox2.Width = 2F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Picture3,
            this.Label6,
            this.Line2,
            this.Label319,
            this.PageNumber});
            this.PageFooter.Height = 0.59375F;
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
            this.Picture3.Left = 0F;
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
            this.Label6.HyperLink = "http://www.Dalleno.example";
            this.Label6.Left = 1.875F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: left; ";
            this.Label6.Text = "For more information visit http://www.Dalleno.example";
            this.Label6.Top = 0.3125F;
            this.Label6.Width = 3.125F;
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
            // Label319
            // 
            this.Label319.Border.BottomColor = System.Drawing.Color.Black;
            this.Label319.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label319.Border.LeftColor = System.Drawing.Color.Black;
            this.Label319.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label319.Border.RightColor = System.Drawing.Color.Black;
            this.Label319.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label319.Border.TopColor = System.Drawing.Color.Black;
            this.Label319.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label319.Height = 0.1875F;
            this.Label319.HyperLink = "";
            this.Label319.Left = 5.1875F;
            this.Label319.Name = "Label319";
            this.Label319.Style = "text-align: right; font-size: 8.25pt; ";
            this.Label319.Text = "Page";
            this.Label319.Top = 0.125F;
            this.Label319.Width = 0.5625F;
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
            this.PageNumber.Left = 5.8125F;
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Style = "text-align: center; font-size: 8.25pt; ";
            this.PageNumber.Text = null;
            this.PageNumber.Top = 0.125F;
            this.PageNumber.Width = 0.4375F;
            // 
            // rptFoSecondaryBiDirection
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptFoSecondaryBiDirection_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptFoSecondaryBiDirection_ReportEnd);
            this.DataInitialize += new System.EventHandler(this.rptFoSecondaryBiDirection_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptFoSecondaryBiDirection_ReportStart);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimaryOutputFiber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputSecondaryToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber1OutputWaveLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber1OutputWaveLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputResult2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputResult1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLossLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLossMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputReference1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputReference2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLoss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLoss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputPrimaryToSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2OutputWaveLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2OutputWaveLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputResult2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLoss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLoss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputResult1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLengthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputLenghLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputPropDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputPropDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label308)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label310)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label311)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label312)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label313)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label314)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label315)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLengthMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label318)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox150)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Label319)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
