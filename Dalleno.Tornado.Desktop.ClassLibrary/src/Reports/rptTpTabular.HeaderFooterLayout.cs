/*
 * Positions lines and binds page header and footer fields to data names, wiring the header and
 * footer print events.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq.Expressions;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
	{
        /// <summary>
        /// Every control must already be constructed, since this only assigns properties to
        /// existing fields.
        /// </summary>
        private void InitializeComponentPart16()
        {
            this.Line43.Top = 4.125F;
            this.Line43.Width = 0F;
            this.Line43.X1 = 5.875F;
            this.Line43.X2 = 5.875F;
            this.Line43.Y1 = 5F;
            this.Line43.Y2 = 4.125F;
            // 
            // Line44
            // 
            this.Line44.Border.BottomColor = System.Drawing.Color.Black;
            this.Line44.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line44.Border.LeftColor = System.Drawing.Color.Black;
            this.Line44.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line44.Border.RightColor = System.Drawing.Color.Black;
            this.Line44.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line44.Border.TopColor = System.Drawing.Color.Black;
            this.Line44.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line44.Height = 0.875F;
            this.Line44.Left = 2.0625F;
            this.Line44.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Line44.LineWeight = 2F;
            this.Line44.Name = "Line44";
            this.Line44.Top = 5.125F;
            this.Line44.Width = 0F;
            this.Line44.X1 = 2.0625F;
            this.Line44.X2 = 2.0625F;
            this.Line44.Y1 = 6F;
            this.Line44.Y2 = 5.125F;
            // 
            // Label906
            // 
            this.Label906.Border.BottomColor = System.Drawing.Color.Black;
            this.Label906.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label906.Border.LeftColor = System.Drawing.Color.Black;
            this.Label906.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label906.Border.RightColor = System.Drawing.Color.Black;
            this.Label906.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label906.Border.TopColor = System.Drawing.Color.Black;
            this.Label906.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label906.DataField = "InsertionLossWorstCaseMargin";
            this.Label906.Height = 0.1875F;
            this.Label906.HyperLink = "";
            this.Label906.Left = 3.888889F;
            this.Label906.Name = "Label906";
            this.Label906.Style = "text-align: left; font-weight: normal; font-size: 8pt; ";
            this.Label906.Text = "Worse case Margin (dB) 6.5";
            this.Label906.Top = 0.3125F;
            this.Label906.Width = 1.875F;
            // 
            // Line45
            // 
            this.Line45.Border.BottomColor = System.Drawing.Color.Black;
            this.Line45.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line45.Border.LeftColor = System.Drawing.Color.Black;
            this.Line45.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line45.Border.RightColor = System.Drawing.Color.Black;
            this.Line45.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line45.Border.TopColor = System.Drawing.Color.Black;
            this.Line45.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line45.Height = 0F;
            this.Line45.Left = 3.75F;
            this.Line45.LineWeight = 2F;
            this.Line45.Name = "Line45";
            this.Line45.Top = 2.4375F;
            this.Line45.Width = 3.6875F;
            this.Line45.X1 = 7.4375F;
            this.Line45.X2 = 3.75F;
            this.Line45.Y1 = 2.4375F;
            this.Line45.Y2 = 2.4375F;
            // 
            // Line46
            // 
            this.Line46.Border.BottomColor = System.Drawing.Color.Black;
            this.Line46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line46.Border.LeftColor = System.Drawing.Color.Black;
            this.Line46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line46.Border.RightColor = System.Drawing.Color.Black;
            this.Line46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line46.Border.TopColor = System.Drawing.Color.Black;
            this.Line46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line46.Height = 0F;
            this.Line46.Left = 3.75F;
            this.Line46.LineWeight = 2F;
            this.Line46.Name = "Line46";
            this.Line46.Top = 1.25F;
            this.Line46.Width = 3.6875F;
            this.Line46.X1 = 7.4375F;
            this.Line46.X2 = 3.75F;
            this.Line46.Y1 = 1.25F;
            this.Line46.Y2 = 1.25F;
            // 
            // PageBreak
            // 
            this.PageBreak.Border.BottomColor = System.Drawing.Color.Black;
            this.PageBreak.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PageBreak.Border.LeftColor = System.Drawing.Color.Black;
            this.PageBreak.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PageBreak.Border.RightColor = System.Drawing.Color.Black;
            this.PageBreak.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PageBreak.Border.TopColor = System.Drawing.Color.Black;
            this.PageBreak.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PageBreak.Height = 0.05555556F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Size = new System.Drawing.SizeF(6.5F, 0.05555556F);
            this.PageBreak.Top = 6.25F;
            this.PageBreak.Width = 6.5F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Line1,
            this.CompanyLogoImage,
            this.PassFailImage,
            this.Label250,
            this.Label251,
            this.Label252,
            this.Line12,
            this.Label255,
            this.Label257,
            this.Label260,
            this.Label266,
            this.Label267,
            this.TextBox121,
            this.TextBox126,
            this.TextBox129,
            this.TextBox130,
            this.TextBox131,
            this.TextBox133,
            this.TextBox136,
            this.TextBox137,
            this.TextBox138,
            this.Label262,
            this.TextBox134,
            this.TextBox123,
            this.TextBox127,
            this.lblPassFail,
            this.textBox1,
            this.label5});
            this.PageHeader.Height = 2.21875F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.PageHeader.AfterPrint += new System.EventHandler(this.PageHeader_AfterPrint);
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // Label1
            // 
            this.Label1.Border.BottomColor = System.Drawing.Color.Black;
            this.Label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.LeftColor = System.Drawing.Color.Black;
            this.Label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.RightColor = System.Drawing.Color.Black;
            this.Label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.TopColor = System.Drawing.Color.Black;
            this.Label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = "";
            this.Label1.Left = 0.0625F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label1.Text = "Test Limit:";
            this.Label1.Top = 0.375F;
            this.Label1.Width = 1F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = "";
            this.Label2.Left = 0.0625F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; font-size: 12pt; vertical-align: middle; ";
            this.Label2.Text = "Circuit ID:";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomColor = System.Drawing.Color.Black;
            this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.LeftColor = System.Drawing.Color.Black;
            this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.RightColor = System.Drawing.Color.Black;
            this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.TopColor = System.Drawing.Color.Black;
            this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = "";
            this.Label3.Left = 0.0625F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label3.Text = "Certified Date:";
            this.Label3.Top = 0.75F;
            this.Label3.Width = 1F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.Black;
            this.Label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.LeftColor = System.Drawing.Color.Black;
            this.Label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightColor = System.Drawing.Color.Black;
            this.Label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopColor = System.Drawing.Color.Black;
            this.Label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.25F;
            this.Label4.HyperLink = "";
            this.Label4.Left = 2.9375F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: left; font-weight: bold; font-size: 12pt; ";
            this.Label4.Text = "Certification Report";
            this.Label4.Top = 0.6875F;
            this.Label4.Width = 2.5625F;
            // 
            // Line1
            // 
            this.Line1.Border.BottomColor = System.Drawing.Color.Black;
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.LeftColor = System.Drawing.Color.Black;
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.RightColor = System.Drawing.Color.Black;
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.TopColor = System.Drawing.Color.Black;
            this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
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
            // CompanyLogoImage
            // 
            this.CompanyLogoImage.Border.BottomColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CompanyLogoImage.Border.LeftColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CompanyLogoImage.Border.RightColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CompanyLogoImage.Border.TopColor = System.Drawing.Color.Black;
            this.CompanyLogoImage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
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
            // PassFailImage
            // 
            this.PassFailImage.Border.BottomColor = System.Drawing.Color.Black;
            this.PassFailImage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PassFailImage.Border.LeftColor = System.Drawing.Color.Black;
            this.PassFailImage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PassFailImage.Border.RightColor = System.Drawing.Color.Black;
            this.PassFailImage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PassFailImage.Border.TopColor = System.Drawing.Color.Black;
            this.PassFailImage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.PassFailImage.Height = 0.5F;
            this.PassFailImage.Image = null;
            this.PassFailImage.ImageData = null;
            this.PassFailImage.Left = 5.75F;
            this.PassFailImage.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PassFailImage.LineWeight = 0F;
            this.PassFailImage.Name = "PassFailImage";
            this.PassFailImage.Top = 0.4375F;
            this.PassFailImage.Visible = false;
            this.PassFailImage.Width = 0.625F;
            // 
            // Label250
            // 
            this.Label250.Border.BottomColor = System.Drawing.Color.Black;
            this.Label250.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label250.Border.LeftColor = System.Drawing.Color.Black;
            this.Label250.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label250.Border.RightColor = System.Drawing.Color.Black;
            this.Label250.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label250.Border.TopColor = System.Drawing.Color.Black;
            this.Label250.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label250.Height = 0.1875F;
            this.Label250.HyperLink = "";
            this.Label250.Left = 0.0625F;
            this.Label250.Name = "Label250";
            this.Label250.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label250.Text = "Project:";
            this.Label250.Top = 1.0625F;
            this.Label250.Width = 1.3125F;
            // 
            // Label251
            // 
            this.Label251.Border.BottomColor = System.Drawing.Color.Black;
            this.Label251.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label251.Border.LeftColor = System.Drawing.Color.Black;
            this.Label251.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label251.Border.RightColor = System.Drawing.Color.Black;
            this.Label251.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label251.Border.TopColor = System.Drawing.Color.Black;
            this.Label251.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label251.Height = 0.1875F;
            this.Label251.HyperLink = "";
            this.Label251.Left = 0.0625F;
            this.Label251.Name = "Label251";
            this.Label251.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label251.Text = "Margin:";
            this.Label251.Top = 1.25F;
            this.Label251.Width = 1.3125F;
            // 
            // Label252
            // 
            this.Label252.Border.BottomColor = System.Drawing.Color.Black;
            this.Label252.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label252.Border.LeftColor = System.Drawing.Color.Black;
            this.Label252.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label252.Border.RightColor = System.Drawing.Color.Black;
            this.Label252.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label252.Border.TopColor = System.Drawing.Color.Black;
            this.Label252.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label252.Height = 0.1875F;
            this.Label252.HyperLink = "";
            this.Label252.Left = 0.0625F;
            this.Label252.Name = "Label252";
            this.Label252.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label252.Text = "Firmware:";
            this.Label252.Top = 1.4375F;
            this.Label252.Width = 1.3125F;
            // 
            // Line12
            // 
            this.Line12.Border.BottomColor = System.Drawing.Color.Black;
            this.Line12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line12.Border.LeftColor = System.Drawing.Color.Black;
            this.Line12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line12.Border.RightColor = System.Drawing.Color.Black;
            this.Line12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line12.Border.TopColor = System.Drawing.Color.Black;
            this.Line12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line12.Height = 0F;
            this.Line12.Left = 0.06944445F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 2.444444F;
            this.Line12.Width = 7.375F;
            this.Line12.X1 = 0.06944445F;
            this.Line12.X2 = 7.444445F;
            this.Line12.Y1 = 2.444444F;
            this.Line12.Y2 = 2.444444F;
            // 
            // Label255
            // 
            this.Label255.Border.BottomColor = System.Drawing.Color.Black;
            this.Label255.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label255.Border.LeftColor = System.Drawing.Color.Black;
            this.Label255.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label255.Border.RightColor = System.Drawing.Color.Black;
            this.Label255.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label255.Border.TopColor = System.Drawing.Color.Black;
            this.Label255.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label255.Height = 0.1875F;
            this.Label255.HyperLink = "";
            this.Label255.Left = 3.5625F;
            this.Label255.Name = "Label255";
            this.Label255.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label255.Text = "Model:";
            this.Label255.Top = 1.0625F;
            this.Label255.Width = 1.625F;
            // 
            // Label257
            // 
            this.Label257.Border.BottomColor = System.Drawing.Color.Black;
            this.Label257.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label257.Border.LeftColor = System.Drawing.Color.Black;
            this.Label257.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label257.Border.RightColor = System.Drawing.Color.Black;
            this.Label257.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label257.Border.TopColor = System.Drawing.Color.Black;
            this.Label257.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label257.Height = 0.1875F;
            this.Label257.HyperLink = "";
            this.Label257.Left = 0.0625F;
            this.Label257.Name = "Label257";
            this.Label257.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label257.Text = "Primary Adapter:";
            this.Label257.Top = 1.8125F;
            this.Label257.Width = 1.3125F;
            // 
            // Label260
            // 
            this.Label260.Border.BottomColor = System.Drawing.Color.Black;
            this.Label260.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label260.Border.LeftColor = System.Drawing.Color.Black;
            this.Label260.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label260.Border.RightColor = System.Drawing.Color.Black;
            this.Label260.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label260.Border.TopColor = System.Drawing.Color.Black;
            this.Label260.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label260.Height = 0.1875F;
            this.Label260.HyperLink = "";
            this.Label260.Left = 0.0625F;
            this.Label260.Name = "Label260";
            this.Label260.Style = "text-align: left; font-weight: bold; vertical-align: middle; ";
            this.Label260.Text = "NVP:";
            this.Label260.Top = 1.625F;
            this.Label260.Width = 1.3125F;
            // 
            // Label266
            // 
            this.Label266.Border.BottomColor = System.Drawing.Color.Black;
            this.Label266.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label266.Border.LeftColor = System.Drawing.Color.Black;
            this.Label266.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label266.Border.RightColor = System.Drawing.Color.Black;
            this.Label266.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label266.Border.TopColor = System.Drawing.Color.Black;
            this.Label266.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label266.Height = 0.1875F;
            this.Label266.HyperLink = "";
            this.Label266.Left = 3.5625F;
            this.Label266.Name = "Label266";
            this.Label266.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label266.Text = "Secondary Device S/N:";
            this.Label266.Top = 1.4375F;
            this.Label266.Width = 1.625F;
            // 
            // Label267
            // 
            this.Label267.Border.BottomColor = System.Drawing.Color.Black;
            this.Label267.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label267.Border.LeftColor = System.Drawing.Color.Black;
            this.Label267.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label267.Border.RightColor = System.Drawing.Color.Black;
            this.Label267.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label267.Border.TopColor = System.Drawing.Color.Black;
            this.Label267.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label267.Height = 0.1875F;
            this.Label267.HyperLink = "";
            this.Label267.Left = 0.0625F;
            this.Label267.Name = "Label267";
            this.Label267.Style = "font-weight: bold; vertical-align: middle; ";
            this.Label267.Text = "Secondary Adapter:";
            this.Label267.Top = 2F;
            this.Label267.Width = 1.3125F;
            // 
            // TextBox121
            // 
            this.TextBox121.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox121.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox121.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox121.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox121.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox121.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox121.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox121.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox121.DataField = "PrimaryName";
            this.TextBox121.Height = 0.1875F;
            this.TextBox121.Left = 5.1875F;
            this.TextBox121.Name = "TextBox121";
            this.TextBox121.Style = "vertical-align: middle; ";
            this.TextBox121.Text = null;
            this.TextBox121.Top = 1.0625F;
            this.TextBox121.Width = 2.3125F;
            // 
            // TextBox126
            // 
            this.TextBox126.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox126.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox126.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox126.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox126.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox126.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox126.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox126.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox126.DataField = "SecondaryDeviceSerialNumber";
            this.TextBox126.Height = 0.1875F;
            this.TextBox126.Left = 5.1875F;
            this.TextBox126.Name = "TextBox126";
            this.TextBox126.Style = "vertical-align: middle; ";
            this.TextBox126.Text = null;
            this.TextBox126.Top = 1.4375F;
            this.TextBox126.Width = 2.3125F;
            // 
            // TextBox129
            // 
            this.TextBox129.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox129.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox129.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox129.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox129.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox129.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox129.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox129.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox129.DataField = "ProjectName";
            this.TextBox129.Height = 0.1875F;
            this.TextBox129.Left = 1.375F;
            this.TextBox129.Name = "TextBox129";
            this.TextBox129.Style = "vertical-align: middle; ";
            this.TextBox129.Text = null;
            this.TextBox129.Top = 1.0625F;
            this.TextBox129.Width = 2.1875F;
            // 
            // TextBox130
            // 
            this.TextBox130.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox130.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox130.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox130.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox130.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox130.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox130.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox130.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox130.DataField = "OverallMargin";
            this.TextBox130.Height = 0.1875F;
            this.TextBox130.Left = 1.375F;
            this.TextBox130.Name = "TextBox130";
            this.TextBox130.Style = "vertical-align: middle; ";
            this.TextBox130.Text = null;
            this.TextBox130.Top = 1.25F;
            this.TextBox130.Width = 2.1875F;
            // 
            // TextBox131
            // 
            this.TextBox131.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox131.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox131.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox131.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox131.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox131.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox131.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox131.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox131.DataField = "FirmwareVersion";
            this.TextBox131.Height = 0.1875F;
            this.TextBox131.Left = 1.375F;
            this.TextBox131.Name = "TextBox131";
            this.TextBox131.Style = "vertical-align: middle; ";
            this.TextBox131.Text = null;
            this.TextBox131.Top = 1.4375F;
            this.TextBox131.Width = 2.1875F;
            // 
            // TextBox133
            // 
            this.TextBox133.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox133.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox133.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox133.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox133.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox133.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox133.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox133.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox133.DataField = "CableNVP";
            this.TextBox133.Height = 0.1875F;
            this.TextBox133.Left = 1.375F;
            this.TextBox133.Name = "TextBox133";
            this.TextBox133.Style = "vertical-align: middle; ";
            this.TextBox133.Text = null;
            this.TextBox133.Top = 1.625F;
            this.TextBox133.Width = 2.1875F;
            // 
            // TextBox136
            // 
            this.TextBox136.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox136.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox136.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox136.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox136.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox136.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox136.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox136.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox136.DataField = "CertifiedDate";
            this.TextBox136.Height = 0.1875F;
            this.TextBox136.Left = 1.0625F;
            this.TextBox136.Name = "TextBox136";
            this.TextBox136.Style = "vertical-align: middle; ";
            this.TextBox136.Text = null;
            this.TextBox136.Top = 0.75F;
            this.TextBox136.Width = 1.875F;
            // 
            // TextBox137
            // 
            this.TextBox137.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox137.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox137.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox137.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox137.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox137.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox137.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox137.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox137.DataField = "CircuitID";
            this.TextBox137.Height = 0.25F;
            this.TextBox137.Left = 1.0625F;
            this.TextBox137.Name = "TextBox137";
            this.TextBox137.Style = "font-weight: bold; font-size: 9.75pt; vertical-align: middle; ";
            this.TextBox137.Text = null;
            this.TextBox137.Top = 0.125F;
            this.TextBox137.Width = 1.875F;
            // 
            // TextBox138
            // 
            this.TextBox138.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox138.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox138.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox138.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox138.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox138.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox138.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox138.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox138.DataField = "TestStandard";
            this.TextBox138.Height = 0.1875F;
            this.TextBox138.Left = 1.0625F;
            this.TextBox138.Name = "TextBox138";
            this.TextBox138.Style = "vertical-align: middle; ";
            this.TextBox138.Text = null;
            this.TextBox138.Top = 0.375F;
            this.TextBox138.Width = 1.875F;
            // 
            // Label262
            // 
            this.Label262.Border.BottomColor = System.Drawing.Color.Black;
            this.Label262.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label262.Border.LeftColor = System.Drawing.Color.Black;
            this.Label262.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label262.Border.RightColor = System.Drawing.Color.Black;
            this.Label262.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label262.Border.TopColor = System.Drawing.Color.Black;
            this.Label262.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label262.Height = 0.1875F;
            this.Label262.HyperLink = "";
            this.Label262.Left = 0.0625F;
            this.Label262.Name = "Label262";
            this.Label262.Style = "text-align: left; font-weight: bold; vertical-align: middle; ";
            this.Label262.Text = "Cable Type:";
            this.Label262.Top = 0.5625F;
            this.Label262.Width = 1F;
            // 
            // TextBox134
            // 
            this.TextBox134.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox134.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox134.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox134.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox134.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox134.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox134.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox134.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox134.DataField = "CableType";
            this.TextBox134.Height = 0.1875F;
            this.TextBox134.Left = 1.0625F;
            this.TextBox134.Name = "TextBox134";
            this.TextBox134.Style = "text-align: left; vertical-align: middle; ";
            this.TextBox134.Text = null;
            this.TextBox134.Top = 0.5625F;
            this.TextBox134.Width = 1.875F;
            // 
            // TextBox123
            // 
            this.TextBox123.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox123.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox123.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox123.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox123.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox123.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox123.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox123.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox123.DataField = "PrimaryAdapterName";
            this.TextBox123.Height = 0.1875F;
            this.TextBox123.Left = 1.375F;
            this.TextBox123.Name = "TextBox123";
            this.TextBox123.Style = "vertical-align: middle; ";
            this.TextBox123.Text = null;
            this.TextBox123.Top = 1.8125F;
            this.TextBox123.Width = 2.1875F;
            // 
            // TextBox127
            // 
            this.TextBox127.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox127.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox127.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox127.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox127.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox127.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox127.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox127.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox127.DataField = "SecondaryAdapterName";
            this.TextBox127.Height = 0.1875F;
            this.TextBox127.Left = 1.375F;
            this.TextBox127.Name = "TextBox127";
            this.TextBox127.Style = "vertical-align: middle; ";
            this.TextBox127.Text = null;
            this.TextBox127.Top = 2F;
            this.TextBox127.Width = 2.1875F;
            // 
            // lblPassFail
            // 
            this.lblPassFail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPassFail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPassFail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPassFail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPassFail.Border.RightColor = System.Drawing.Color.Black;
            this.lblPassFail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPassFail.Border.TopColor = System.Drawing.Color.Black;
            this.lblPassFail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPassFail.DataField = "Result";
            this.lblPassFail.Height = 0.5F;
            this.lblPassFail.HyperLink = "";
            this.lblPassFail.Left = 6.4375F;
            this.lblPassFail.Name = "lblPassFail";
            this.lblPassFail.Style = "text-align: right; font-weight: bold; font-size: 15pt; vertical-align: middle; ";
            this.lblPassFail.Text = "";
            this.lblPassFail.Top = 0.4375F;
            this.lblPassFail.Width = 1F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.RightColor = System.Drawing.Color.Black;
            this.textBox1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopColor = System.Drawing.Color.Black;
            this.textBox1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "PrimaryDeviceSerialNumber";
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 5.1875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "vertical-align: middle; ";
            this.textBox1.Text = null;
            this.textBox1.Top = 1.25F;
            this.textBox1.Width = 2.3125F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.1875F;
            this.label5.HyperLink = "";
            this.label5.Left = 3.5625F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; vertical-align: middle; ";
            this.label5.Text = "Primary Device S/N :";
            this.label5.Top = 1.25F;
            this.label5.Width = 1.625F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label6,
            this.Picture3,
            this.Line2,
            this.Label907,
            this.PageNumber});
            this.PageFooter.Height = 0.5625F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.BeforePrint += new System.EventHandler(this.PageFooter_BeforePrint);
            // 
            // Label6
            // 
            this.Label6.Border.BottomColor = System.Drawing.Color.Black;
            this.Label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.LeftColor = System.Drawing.Color.Black;
            this.Label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightColor = System.Drawing.Color.Black;
            this.Label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.TopColor = System.Drawing.Color.Black;
            this.Label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label6.DataField = "VisitDallenoInfo";
            this.Label6.Height = 0.1875F;
            this.Label6.HyperLink = "http://www.vendor.example";
            this.Label6.Left = 2.25F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: left; ";
            this.Label6.Text = "For more information visit http://www.vendor.example";
            this.Label6.Top = 0.3125F;
            this.Label6.Width = 2.625F;
            // 
            // Picture3
            // 
            this.Picture3.Border.BottomColor = System.Drawing.Color.Black;
            this.Picture3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Picture3.Border.LeftColor = System.Drawing.Color.Black;
            this.Picture3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Picture3.Border.RightColor = System.Drawing.Color.Black;
            this.Picture3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
        }
	}
}
