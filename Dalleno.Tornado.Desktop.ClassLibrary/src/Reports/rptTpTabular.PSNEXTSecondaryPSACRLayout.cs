/*
 * Sets inch positions and styles for report labels: secondary PSNEXT rows, PRIMARY/SECONDARY
 * headings, a grey divider line, and a PS ACR-N table bound to data fields.
 */
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpTabular.
	/// </summary>
	public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
	{	
		#region ONLINE DESIGNER GENERATED
		/// <summary>
		/// Rows sit 0.125 apart (pair 12 at 4.5, 36 at 4.625), and the value, margin, limit and
		/// frequency columns step 0.375 apart.
		/// </summary>
		private void InitializeComponentPart9()
        {
            this.Label538.Border.BottomColor = System.Drawing.Color.Black;
            this.Label538.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label538.Border.LeftColor = System.Drawing.Color.Black;
            this.Label538.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label538.Border.RightColor = System.Drawing.Color.Black;
            this.Label538.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label538.Border.TopColor = System.Drawing.Color.Black;
            this.Label538.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label538.DataField = "PSNEXTSecondary12Margin";
            this.Label538.Height = 0.125F;
            this.Label538.HyperLink = "";
            this.Label538.Left = 2.5F;
            this.Label538.Name = "Label538";
            this.Label538.Style = "text-align: center; font-size: 8pt";
            this.Label538.Text = "10.8";
            this.Label538.Top = 2.125F;
            this.Label538.Width = 0.375F;
            // 
            // Label539
            // 
            this.Label539.Border.BottomColor = System.Drawing.Color.Black;
            this.Label539.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label539.Border.LeftColor = System.Drawing.Color.Black;
            this.Label539.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label539.Border.RightColor = System.Drawing.Color.Black;
            this.Label539.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label539.Border.TopColor = System.Drawing.Color.Black;
            this.Label539.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label539.DataField = "PSNEXTSecondary12Limit";
            this.Label539.Height = 0.125F;
            this.Label539.HyperLink = "";
            this.Label539.Left = 2.875F;
            this.Label539.Name = "Label539";
            this.Label539.Style = "text-align: center; font-size: 8pt";
            this.Label539.Text = "0.7";
            this.Label539.Top = 2.125F;
            this.Label539.Width = 0.375F;
            // 
            // Label540
            // 
            this.Label540.Border.BottomColor = System.Drawing.Color.Black;
            this.Label540.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label540.Border.LeftColor = System.Drawing.Color.Black;
            this.Label540.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label540.Border.RightColor = System.Drawing.Color.Black;
            this.Label540.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label540.Border.TopColor = System.Drawing.Color.Black;
            this.Label540.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label540.DataField = "PSNEXTSecondary12Freq";
            this.Label540.Height = 0.125F;
            this.Label540.HyperLink = "";
            this.Label540.Left = 3.25F;
            this.Label540.Name = "Label540";
            this.Label540.Style = "text-align: center; font-size: 8pt";
            this.Label540.Text = "99.7";
            this.Label540.Top = 2.125F;
            this.Label540.Width = 0.375F;
            // 
            // Label542
            // 
            this.Label542.Border.BottomColor = System.Drawing.Color.Black;
            this.Label542.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label542.Border.LeftColor = System.Drawing.Color.Black;
            this.Label542.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label542.Border.RightColor = System.Drawing.Color.Black;
            this.Label542.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label542.Border.TopColor = System.Drawing.Color.Black;
            this.Label542.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label542.DataField = "PSNEXTSecondary36Value";
            this.Label542.Height = 0.125F;
            this.Label542.HyperLink = "";
            this.Label542.Left = 2.125F;
            this.Label542.Name = "Label542";
            this.Label542.Style = "text-align: center; font-size: 8pt";
            this.Label542.Text = "10.8";
            this.Label542.Top = 2.25F;
            this.Label542.Width = 0.375F;
            // 
            // Label543
            // 
            this.Label543.Border.BottomColor = System.Drawing.Color.Black;
            this.Label543.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label543.Border.LeftColor = System.Drawing.Color.Black;
            this.Label543.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label543.Border.RightColor = System.Drawing.Color.Black;
            this.Label543.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label543.Border.TopColor = System.Drawing.Color.Black;
            this.Label543.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label543.DataField = "PSNEXTSecondary36Margin";
            this.Label543.Height = 0.125F;
            this.Label543.HyperLink = "";
            this.Label543.Left = 2.5F;
            this.Label543.Name = "Label543";
            this.Label543.Style = "text-align: center; font-size: 8pt";
            this.Label543.Text = "10.8";
            this.Label543.Top = 2.25F;
            this.Label543.Width = 0.375F;
            // 
            // Label544
            // 
            this.Label544.Border.BottomColor = System.Drawing.Color.Black;
            this.Label544.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label544.Border.LeftColor = System.Drawing.Color.Black;
            this.Label544.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label544.Border.RightColor = System.Drawing.Color.Black;
            this.Label544.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label544.Border.TopColor = System.Drawing.Color.Black;
            this.Label544.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label544.DataField = "PSNEXTSecondary36Limit";
            this.Label544.Height = 0.125F;
            this.Label544.HyperLink = "";
            this.Label544.Left = 2.875F;
            this.Label544.Name = "Label544";
            this.Label544.Style = "text-align: center; font-size: 8pt";
            this.Label544.Text = "0.7";
            this.Label544.Top = 2.25F;
            this.Label544.Width = 0.375F;
            // 
            // Label545
            // 
            this.Label545.Border.BottomColor = System.Drawing.Color.Black;
            this.Label545.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label545.Border.LeftColor = System.Drawing.Color.Black;
            this.Label545.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label545.Border.RightColor = System.Drawing.Color.Black;
            this.Label545.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label545.Border.TopColor = System.Drawing.Color.Black;
            this.Label545.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label545.DataField = "PSNEXTSecondary36Freq";
            this.Label545.Height = 0.125F;
            this.Label545.HyperLink = "";
            this.Label545.Left = 3.25F;
            this.Label545.Name = "Label545";
            this.Label545.Style = "text-align: center; font-size: 8pt";
            this.Label545.Text = "99.7";
            this.Label545.Top = 2.25F;
            this.Label545.Width = 0.375F;
            // 
            // Label547
            // 
            this.Label547.Border.BottomColor = System.Drawing.Color.Black;
            this.Label547.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label547.Border.LeftColor = System.Drawing.Color.Black;
            this.Label547.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label547.Border.RightColor = System.Drawing.Color.Black;
            this.Label547.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label547.Border.TopColor = System.Drawing.Color.Black;
            this.Label547.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label547.DataField = "PSNEXTSecondary45Value";
            this.Label547.Height = 0.125F;
            this.Label547.HyperLink = "";
            this.Label547.Left = 2.125F;
            this.Label547.Name = "Label547";
            this.Label547.Style = "text-align: center; font-size: 8pt";
            this.Label547.Text = "10.8";
            this.Label547.Top = 2.375F;
            this.Label547.Width = 0.375F;
            // 
            // Label548
            // 
            this.Label548.Border.BottomColor = System.Drawing.Color.Black;
            this.Label548.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label548.Border.LeftColor = System.Drawing.Color.Black;
            this.Label548.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label548.Border.RightColor = System.Drawing.Color.Black;
            this.Label548.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label548.Border.TopColor = System.Drawing.Color.Black;
            this.Label548.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label548.DataField = "PSNEXTSecondary45Margin";
            this.Label548.Height = 0.125F;
            this.Label548.HyperLink = "";
            this.Label548.Left = 2.5F;
            this.Label548.Name = "Label548";
            this.Label548.Style = "text-align: center; font-size: 8pt";
            this.Label548.Text = "10.8";
            this.Label548.Top = 2.375F;
            this.Label548.Width = 0.375F;
            // 
            // Label549
            // 
            this.Label549.Border.BottomColor = System.Drawing.Color.Black;
            this.Label549.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label549.Border.LeftColor = System.Drawing.Color.Black;
            this.Label549.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label549.Border.RightColor = System.Drawing.Color.Black;
            this.Label549.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label549.Border.TopColor = System.Drawing.Color.Black;
            this.Label549.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label549.DataField = "PSNEXTSecondary45Limit";
            this.Label549.Height = 0.125F;
            this.Label549.HyperLink = "";
            this.Label549.Left = 2.875F;
            this.Label549.Name = "Label549";
            this.Label549.Style = "text-align: center; font-size: 8pt";
            this.Label549.Text = "0.7";
            this.Label549.Top = 2.375F;
            this.Label549.Width = 0.375F;
            // 
            // Label550
            // 
            this.Label550.Border.BottomColor = System.Drawing.Color.Black;
            this.Label550.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label550.Border.LeftColor = System.Drawing.Color.Black;
            this.Label550.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label550.Border.RightColor = System.Drawing.Color.Black;
            this.Label550.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label550.Border.TopColor = System.Drawing.Color.Black;
            this.Label550.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label550.DataField = "PSNEXTSecondary45Freq";
            this.Label550.Height = 0.125F;
            this.Label550.HyperLink = "";
            this.Label550.Left = 3.25F;
            this.Label550.Name = "Label550";
            this.Label550.Style = "text-align: center; font-size: 8pt";
            this.Label550.Text = "99.7";
            this.Label550.Top = 2.375F;
            this.Label550.Width = 0.375F;
            // 
            // Label552
            // 
            this.Label552.Border.BottomColor = System.Drawing.Color.Black;
            this.Label552.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label552.Border.LeftColor = System.Drawing.Color.Black;
            this.Label552.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label552.Border.RightColor = System.Drawing.Color.Black;
            this.Label552.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label552.Border.TopColor = System.Drawing.Color.Black;
            this.Label552.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label552.DataField = "PSNEXTSecondary78Value";
            this.Label552.Height = 0.125F;
            this.Label552.HyperLink = "";
            this.Label552.Left = 2.125F;
            this.Label552.Name = "Label552";
            this.Label552.Style = "text-align: center; font-size: 8pt";
            this.Label552.Text = "10.8";
            this.Label552.Top = 2.5F;
            this.Label552.Width = 0.375F;
            // 
            // Label553
            // 
            this.Label553.Border.BottomColor = System.Drawing.Color.Black;
            this.Label553.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label553.Border.LeftColor = System.Drawing.Color.Black;
            this.Label553.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label553.Border.RightColor = System.Drawing.Color.Black;
            this.Label553.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label553.Border.TopColor = System.Drawing.Color.Black;
            this.Label553.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label553.DataField = "PSNEXTSecondary78Margin";
            this.Label553.Height = 0.125F;
            this.Label553.HyperLink = "";
            this.Label553.Left = 2.5F;
            this.Label553.Name = "Label553";
            this.Label553.Style = "text-align: center; font-size: 8pt";
            this.Label553.Text = "10.8";
            this.Label553.Top = 2.5F;
            this.Label553.Width = 0.375F;
            // 
            // Label554
            // 
            this.Label554.Border.BottomColor = System.Drawing.Color.Black;
            this.Label554.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label554.Border.LeftColor = System.Drawing.Color.Black;
            this.Label554.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label554.Border.RightColor = System.Drawing.Color.Black;
            this.Label554.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label554.Border.TopColor = System.Drawing.Color.Black;
            this.Label554.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label554.DataField = "PSNEXTSecondary78Limit";
            this.Label554.Height = 0.125F;
            this.Label554.HyperLink = "";
            this.Label554.Left = 2.875F;
            this.Label554.Name = "Label554";
            this.Label554.Style = "text-align: center; font-size: 8pt";
            this.Label554.Text = "0.7";
            this.Label554.Top = 2.5F;
            this.Label554.Width = 0.375F;
            // 
            // Label555
            // 
            this.Label555.Border.BottomColor = System.Drawing.Color.Black;
            this.Label555.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label555.Border.LeftColor = System.Drawing.Color.Black;
            this.Label555.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label555.Border.RightColor = System.Drawing.Color.Black;
            this.Label555.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label555.Border.TopColor = System.Drawing.Color.Black;
            this.Label555.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label555.DataField = "PSNEXTSecondary78Freq";
            this.Label555.Height = 0.125F;
            this.Label555.HyperLink = "";
            this.Label555.Left = 3.25F;
            this.Label555.Name = "Label555";
            this.Label555.Style = "text-align: center; font-size: 8pt";
            this.Label555.Text = "99.7";
            this.Label555.Top = 2.5F;
            this.Label555.Width = 0.375F;
            // 
            // Line27
            // 
            this.Line27.Border.BottomColor = System.Drawing.Color.Black;
            this.Line27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line27.Border.LeftColor = System.Drawing.Color.Black;
            this.Line27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line27.Border.RightColor = System.Drawing.Color.Black;
            this.Line27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line27.Border.TopColor = System.Drawing.Color.Black;
            this.Line27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line27.Height = 0F;
            this.Line27.Left = 0.0625F;
            this.Line27.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Line27.LineWeight = 2F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 2.125F;
            this.Line27.Width = 3.5625F;
            this.Line27.X1 = 3.625F;
            this.Line27.X2 = 0.0625F;
            this.Line27.Y1 = 2.125F;
            this.Line27.Y2 = 2.125F;
            // 
            // Label556
            // 
            this.Label556.Border.BottomColor = System.Drawing.Color.Black;
            this.Label556.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label556.Border.LeftColor = System.Drawing.Color.Black;
            this.Label556.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label556.Border.RightColor = System.Drawing.Color.Black;
            this.Label556.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label556.Border.TopColor = System.Drawing.Color.Black;
            this.Label556.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label556.Height = 0.1875F;
            this.Label556.HyperLink = "";
            this.Label556.Left = 0.5F;
            this.Label556.Name = "Label556";
            this.Label556.Style = "text-align: left; font-size: 8pt";
            this.Label556.Text = "PRIMARY";
            this.Label556.Top = 1.75F;
            this.Label556.Width = 1.5F;
            // 
            // Label557
            // 
            this.Label557.Border.BottomColor = System.Drawing.Color.Black;
            this.Label557.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label557.Border.LeftColor = System.Drawing.Color.Black;
            this.Label557.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label557.Border.RightColor = System.Drawing.Color.Black;
            this.Label557.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label557.Border.TopColor = System.Drawing.Color.Black;
            this.Label557.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label557.Height = 0.1875F;
            this.Label557.HyperLink = "";
            this.Label557.Left = 2.125F;
            this.Label557.Name = "Label557";
            this.Label557.Style = "text-align: left; font-size: 8pt";
            this.Label557.Text = "SECONDARY";
            this.Label557.Top = 1.75F;
            this.Label557.Width = 1.5F;
            // 
            // Label578
            // 
            this.Label578.Border.BottomColor = System.Drawing.Color.Black;
            this.Label578.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label578.Border.LeftColor = System.Drawing.Color.Black;
            this.Label578.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label578.Border.RightColor = System.Drawing.Color.Black;
            this.Label578.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label578.Border.TopColor = System.Drawing.Color.Black;
            this.Label578.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label578.Height = 0.1875F;
            this.Label578.HyperLink = "";
            this.Label578.Left = 3.875F;
            this.Label578.Name = "Label578";
            this.Label578.Style = "font-weight: bold";
            this.Label578.Text = "PS ACR-N";
            this.Label578.Top = 3.9375F;
            this.Label578.Width = 1.0625F;
            // 
            // Label579
            // 
            this.Label579.Border.BottomColor = System.Drawing.Color.Black;
            this.Label579.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label579.Border.LeftColor = System.Drawing.Color.Black;
            this.Label579.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label579.Border.RightColor = System.Drawing.Color.Black;
            this.Label579.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label579.Border.TopColor = System.Drawing.Color.Black;
            this.Label579.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label579.DataField = "PSACRWorstCaseMargin";
            this.Label579.Height = 0.1875F;
            this.Label579.HyperLink = "";
            this.Label579.Left = 4.9375F;
            this.Label579.Name = "Label579";
            this.Label579.Style = "text-align: left; font-weight: normal; font-size: 8pt";
            this.Label579.Text = "Worse case Overall Margin (dB) 6.5";
            this.Label579.Top = 3.9375F;
            this.Label579.Width = 2.5F;
            // 
            // Label580
            // 
            this.Label580.Border.BottomColor = System.Drawing.Color.Black;
            this.Label580.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label580.Border.LeftColor = System.Drawing.Color.Black;
            this.Label580.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label580.Border.RightColor = System.Drawing.Color.Black;
            this.Label580.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label580.Border.TopColor = System.Drawing.Color.Black;
            this.Label580.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label580.Height = 0.1875F;
            this.Label580.HyperLink = "";
            this.Label580.Left = 3.875F;
            this.Label580.Name = "Label580";
            this.Label580.Style = "text-align: center; font-size: 8pt";
            this.Label580.Text = "Pairs";
            this.Label580.Top = 4.3125F;
            this.Label580.Width = 0.375F;
            // 
            // Label581
            // 
            this.Label581.Border.BottomColor = System.Drawing.Color.Black;
            this.Label581.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label581.Border.LeftColor = System.Drawing.Color.Black;
            this.Label581.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label581.Border.RightColor = System.Drawing.Color.Black;
            this.Label581.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label581.Border.TopColor = System.Drawing.Color.Black;
            this.Label581.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label581.Height = 0.1875F;
            this.Label581.HyperLink = "";
            this.Label581.Left = 4.3125F;
            this.Label581.Name = "Label581";
            this.Label581.Style = "text-align: center; font-size: 8pt";
            this.Label581.Text = "(dB)";
            this.Label581.Top = 4.3125F;
            this.Label581.Width = 0.375F;
            // 
            // Label582
            // 
            this.Label582.Border.BottomColor = System.Drawing.Color.Black;
            this.Label582.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label582.Border.LeftColor = System.Drawing.Color.Black;
            this.Label582.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label582.Border.RightColor = System.Drawing.Color.Black;
            this.Label582.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label582.Border.TopColor = System.Drawing.Color.Black;
            this.Label582.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label582.Height = 0.1875F;
            this.Label582.HyperLink = "";
            this.Label582.Left = 4.6875F;
            this.Label582.Name = "Label582";
            this.Label582.Style = "text-align: center; font-size: 8pt";
            this.Label582.Text = "Margin";
            this.Label582.Top = 4.3125F;
            this.Label582.Width = 0.375F;
            // 
            // Label583
            // 
            this.Label583.Border.BottomColor = System.Drawing.Color.Black;
            this.Label583.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label583.Border.LeftColor = System.Drawing.Color.Black;
            this.Label583.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label583.Border.RightColor = System.Drawing.Color.Black;
            this.Label583.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label583.Border.TopColor = System.Drawing.Color.Black;
            this.Label583.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label583.Height = 0.1875F;
            this.Label583.HyperLink = "";
            this.Label583.Left = 5.0625F;
            this.Label583.Name = "Label583";
            this.Label583.Style = "text-align: center; font-size: 8pt";
            this.Label583.Text = "Limit";
            this.Label583.Top = 4.3125F;
            this.Label583.Width = 0.375F;
            // 
            // Label584
            // 
            this.Label584.Border.BottomColor = System.Drawing.Color.Black;
            this.Label584.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label584.Border.LeftColor = System.Drawing.Color.Black;
            this.Label584.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label584.Border.RightColor = System.Drawing.Color.Black;
            this.Label584.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label584.Border.TopColor = System.Drawing.Color.Black;
            this.Label584.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label584.Height = 0.1875F;
            this.Label584.HyperLink = "";
            this.Label584.Left = 5.4375F;
            this.Label584.Name = "Label584";
            this.Label584.Style = "text-align: center; font-size: 8pt";
            this.Label584.Text = "MHz";
            this.Label584.Top = 4.3125F;
            this.Label584.Width = 0.375F;
            // 
            // Label585
            // 
            this.Label585.Border.BottomColor = System.Drawing.Color.Black;
            this.Label585.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label585.Border.LeftColor = System.Drawing.Color.Black;
            this.Label585.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label585.Border.RightColor = System.Drawing.Color.Black;
            this.Label585.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label585.Border.TopColor = System.Drawing.Color.Black;
            this.Label585.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label585.Height = 0.125F;
            this.Label585.HyperLink = "";
            this.Label585.Left = 3.875F;
            this.Label585.Name = "Label585";
            this.Label585.Style = "text-align: center; font-size: 8pt";
            this.Label585.Text = "12";
            this.Label585.Top = 4.5F;
            this.Label585.Width = 0.375F;
            // 
            // Label586
            // 
            this.Label586.Border.BottomColor = System.Drawing.Color.Black;
            this.Label586.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label586.Border.LeftColor = System.Drawing.Color.Black;
            this.Label586.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label586.Border.RightColor = System.Drawing.Color.Black;
            this.Label586.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label586.Border.TopColor = System.Drawing.Color.Black;
            this.Label586.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label586.DataField = "PSACRPrimary12Value";
            this.Label586.Height = 0.125F;
            this.Label586.HyperLink = "";
            this.Label586.Left = 4.3125F;
            this.Label586.Name = "Label586";
            this.Label586.Style = "text-align: center; font-size: 8pt";
            this.Label586.Text = "10.8";
            this.Label586.Top = 4.5F;
            this.Label586.Width = 0.375F;
            // 
            // Label587
            // 
            this.Label587.Border.BottomColor = System.Drawing.Color.Black;
            this.Label587.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label587.Border.LeftColor = System.Drawing.Color.Black;
            this.Label587.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label587.Border.RightColor = System.Drawing.Color.Black;
            this.Label587.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label587.Border.TopColor = System.Drawing.Color.Black;
            this.Label587.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label587.DataField = "PSACRPrimary12Margin";
            this.Label587.Height = 0.125F;
            this.Label587.HyperLink = "";
            this.Label587.Left = 4.6875F;
            this.Label587.Name = "Label587";
            this.Label587.Style = "text-align: center; font-size: 8pt";
            this.Label587.Text = "10.8";
            this.Label587.Top = 4.5F;
            this.Label587.Width = 0.375F;
            // 
            // Label588
            // 
            this.Label588.Border.BottomColor = System.Drawing.Color.Black;
            this.Label588.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label588.Border.LeftColor = System.Drawing.Color.Black;
            this.Label588.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label588.Border.RightColor = System.Drawing.Color.Black;
            this.Label588.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label588.Border.TopColor = System.Drawing.Color.Black;
            this.Label588.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label588.DataField = "PSACRPrimary12Limit";
            this.Label588.Height = 0.125F;
            this.Label588.HyperLink = "";
            this.Label588.Left = 5.0625F;
            this.Label588.Name = "Label588";
            this.Label588.Style = "text-align: center; font-size: 8pt";
            this.Label588.Text = "0.7";
            this.Label588.Top = 4.5F;
            this.Label588.Width = 0.375F;
            // 
            // Label589
            // 
            this.Label589.Border.BottomColor = System.Drawing.Color.Black;
            this.Label589.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label589.Border.LeftColor = System.Drawing.Color.Black;
            this.Label589.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label589.Border.RightColor = System.Drawing.Color.Black;
            this.Label589.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label589.Border.TopColor = System.Drawing.Color.Black;
            this.Label589.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label589.DataField = "PSACRPrimary12Freq";
            this.Label589.Height = 0.125F;
            this.Label589.HyperLink = "";
            this.Label589.Left = 5.4375F;
            this.Label589.Name = "Label589";
            this.Label589.Style = "text-align: center; font-size: 8pt";
            this.Label589.Text = "99.7";
            this.Label589.Top = 4.5F;
            this.Label589.Width = 0.3746109F;
            // 
            // Label590
            // 
            this.Label590.Border.BottomColor = System.Drawing.Color.Black;
            this.Label590.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label590.Border.LeftColor = System.Drawing.Color.Black;
            this.Label590.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label590.Border.RightColor = System.Drawing.Color.Black;
            this.Label590.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label590.Border.TopColor = System.Drawing.Color.Black;
            this.Label590.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label590.Height = 0.125F;
            this.Label590.HyperLink = "";
            this.Label590.Left = 3.875F;
            this.Label590.Name = "Label590";
            this.Label590.Style = "text-align: center; font-size: 8pt";
            this.Label590.Text = "36";
            this.Label590.Top = 4.625F;
            this.Label590.Width = 0.375F;
            // 
            // Label591
            // 
            this.Label591.Border.BottomColor = System.Drawing.Color.Black;
            this.Label591.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label591.Border.LeftColor = System.Drawing.Color.Black;
            this.Label591.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label591.Border.RightColor = System.Drawing.Color.Black;
            this.Label591.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label591.Border.TopColor = System.Drawing.Color.Black;
            this.Label591.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label591.DataField = "PSACRPrimary36Value";
            this.Label591.Height = 0.125F;
            this.Label591.HyperLink = "";
            this.Label591.Left = 4.3125F;
            this.Label591.Name = "Label591";
            this.Label591.Style = "text-align: center; font-size: 8pt";
            this.Label591.Text = "10.8";
            this.Label591.Top = 4.625F;
            this.Label591.Width = 0.375F;
            // 
            // Label592
            // 
            this.Label592.Border.BottomColor = System.Drawing.Color.Black;
            this.Label592.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label592.Border.LeftColor = System.Drawing.Color.Black;
            this.Label592.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label592.Border.RightColor = System.Drawing.Color.Black;
            this.Label592.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label592.Border.TopColor = System.Drawing.Color.Black;
            this.Label592.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label592.DataField = "PSACRPrimary36Margin";
            this.Label592.Height = 0.125F;
            this.Label592.HyperLink = "";
            this.Label592.Left = 4.6875F;
            this.Label592.Name = "Label592";
            this.Label592.Style = "text-align: center; font-size: 8pt";
            this.Label592.Text = "10.8";
            this.Label592.Top = 4.625F;
            this.Label592.Width = 0.375F;
            // 
            // Label593
            // 
            this.Label593.Border.BottomColor = System.Drawing.Color.Black;
            this.Label593.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label593.Border.LeftColor = System.Drawing.Color.Black;
            this.Label593.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label593.Border.RightColor = System.Drawing.Color.Black;
            this.Label593.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label593.Border.TopColor = System.Drawing.Color.Black;
            this.Label593.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label593.DataField = "PSACRPrimary36Limit";
            this.Label593.Height = 0.125F;
            this.Label593.HyperLink = "";
            this.Label593.Left = 5.0625F;
            this.Label593.Name = "Label593";
            this.Label593.Style = "text-align: center; font-size: 8pt";
            this.Label593.Text = "0.7";
            this.Label593.Top = 4.625F;
            this.Label593.Width = 0.375F;
            // 
            // Label594
            // 
            this.Label594.Border.BottomColor = System.Drawing.Color.Black;
            this.Label594.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label594.Border.LeftColor = System.Drawing.Color.Black;
            this.Label594.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label594.Border.RightColor = System.Drawing.Color.Black;
            this.Label594.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label594.Border.TopColor = System.Drawing.Color.Black;
            this.Label594.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label594.DataField = "PSACRPrimary36Freq";
            this.Label594.Height = 0.125F;
            this.Label594.HyperLink = "";
            this.Label594.Left = 5.4375F;
            this.Label594.Name = "Label594";
            this.Label594.Style = "text-align: center; font-size: 8pt";
            this.Label594.Text = "99.7";
            this.Label594.Top = 4.625F;
            this.Label594.Width = 0.3746109F;
            // 
            // Label595
            // 
            this.Label595.Border.BottomColor = System.Drawing.Color.Black;
            this.Label595.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label595.Border.LeftColor = System.Drawing.Color.Black;
            this.Label595.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label595.Border.RightColor = System.Drawing.Color.Black;
            this.Label595.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label595.Border.TopColor = System.Drawing.Color.Black;
            this.Label595.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label595.Height = 0.125F;
            this.Label595.HyperLink = "";
            this.Label595.Left = 3.875F;
            this.Label595.Name = "Label595";
            this.Label595.Style = "text-align: center; font-size: 8pt";
            this.Label595.Text = "45";
            this.Label595.Top = 4.75F;
            this.Label595.Width = 0.375F;
            // 
            // Label596
            // 
            this.Label596.Border.BottomColor = System.Drawing.Color.Black;
            this.Label596.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label596.Border.LeftColor = System.Drawing.Color.Black;
            this.Label596.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label596.Border.RightColor = System.Drawing.Color.Black;
            this.Label596.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label596.Border.TopColor = System.Drawing.Color.Black;
            this.Label596.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label596.DataField = "PSACRPrimary45Value";
            this.Label596.Height = 0.125F;
            this.Label596.HyperLink = "";
            this.Label596.Left = 4.3125F;
            this.Label596.Name = "Label596";
            this.Label596.Style = "text-align: center; font-size: 8pt";
            this.Label596.Text = "10.8";
            this.Label596.Top = 4.75F;
            this.Label596.Width = 0.375F;
            // 
            // Label597
            // 
            this.Label597.Border.BottomColor = System.Drawing.Color.Black;
            this.Label597.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label597.Border.LeftColor = System.Drawing.Color.Black;
            this.Label597.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label597.Border.RightColor = System.Drawing.Color.Black;
            this.Label597.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label597.Border.TopColor = System.Drawing.Color.Black;
            this.Label597.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label597.DataField = "PSACRPrimary45Margin";
            this.Label597.Height = 0.125F;
            this.Label597.HyperLink = "";
            this.Label597.Left = 4.6875F;
            this.Label597.Name = "Label597";
            this.Label597.Style = "text-align: center; font-size: 8pt";
            this.Label597.Text = "10.8";
            this.Label597.Top = 4.75F;
            this.Label597.Width = 0.375F;
            // 
            // Label598
            // 
            this.Label598.Border.BottomColor = System.Drawing.Color.Black;
            this.Label598.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label598.Border.LeftColor = System.Drawing.Color.Black;
            this.Label598.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label598.Border.RightColor = System.Drawing.Color.Black;
            this.Label598.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label598.Border.TopColor = System.Drawing.Color.Black;
            this.Label598.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label598.DataField = "PSACRPrimary45Limit";
            this.Label598.Height = 0.125F;
            this.Label598.HyperLink = "";
            this.Label598.Left = 5.0625F;
            this.Label598.Name = "Label598";
            this.Label598.Style = "text-align: center; font-size: 8pt";
            this.Label598.Text = "0.7";
            this.Label598.Top = 4.75F;
            this.Label598.Width = 0.375F;
            // 
            // Label599
            // 
            this.Label599.Border.BottomColor = System.Drawing.Color.Black;
            this.Label599.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label599.Border.LeftColor = System.Drawing.Color.Black;
            this.Label599.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label599.Border.RightColor = System.Drawing.Color.Black;
            this.Label599.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label599.Border.TopColor = System.Drawing.Color.Black;
            this.Label599.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label599.DataField = "PSACRPrimary45Freq";
            this.Label599.Height = 0.125F;
            this.Label599.HyperLink = "";
            this.Label599.Left = 5.4375F;
            this.Label599.Name = "Label599";
            this.Label599.Style = "text-align: center; font-size: 8pt";
            this.Label599.Text = "99.7";
        }
		#endregion
    }
}
