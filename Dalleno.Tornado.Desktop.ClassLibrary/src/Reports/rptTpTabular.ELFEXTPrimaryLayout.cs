/*
 * Positions the tabular report's label cells in a grid, binds most of them to data fields, and
 * places a vertical divider line.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpTabular.
	/// </summary>
	public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
	{
		#region ActiveReport Designer generated code
		/// <summary>
		/// Each row sits 0.125 below the last; the 2.0625 divider splits Primary columns from
		/// Secondary ones.
		/// </summary>
		private void InitializeComponentPart12()
		{
			this.Line34.LineWeight = 2F;
			this.Line34.Name = "Line34";
			this.Line34.Top = 2.9375F;
			this.Line34.Width = 0F;
			this.Line34.X1 = 2.0625F;
			this.Line34.X2 = 2.0625F;
			this.Line34.Y1 = 4.8125F;
			this.Line34.Y2 = 2.9375F;
			// 
			// Label686
			// 
			this.Label686.Border.BottomColor = System.Drawing.Color.Black;
			this.Label686.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label686.Border.LeftColor = System.Drawing.Color.Black;
			this.Label686.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label686.Border.RightColor = System.Drawing.Color.Black;
			this.Label686.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label686.Border.TopColor = System.Drawing.Color.Black;
			this.Label686.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label686.Height = 0.125F;
			this.Label686.HyperLink = "";
			this.Label686.Left = 0.0625F;
			this.Label686.Name = "Label686";
			this.Label686.Style = "text-align: center; font-size: 8pt; ";
			this.Label686.Text = "36/45";
			this.Label686.Top = 3.8125F;
			this.Label686.Width = 0.375F;
			// 
			// Label687
			// 
			this.Label687.Border.BottomColor = System.Drawing.Color.Black;
			this.Label687.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label687.Border.LeftColor = System.Drawing.Color.Black;
			this.Label687.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label687.Border.RightColor = System.Drawing.Color.Black;
			this.Label687.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label687.Border.TopColor = System.Drawing.Color.Black;
			this.Label687.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label687.DataField = "ELFEXTPrimary3645Value";
			this.Label687.Height = 0.125F;
			this.Label687.HyperLink = "";
			this.Label687.Left = 0.5F;
			this.Label687.Name = "Label687";
			this.Label687.Style = "text-align: center; font-size: 8pt; ";
			this.Label687.Text = "10.8";
			this.Label687.Top = 3.8125F;
			this.Label687.Width = 0.375F;
			// 
			// Label688
			// 
			this.Label688.Border.BottomColor = System.Drawing.Color.Black;
			this.Label688.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label688.Border.LeftColor = System.Drawing.Color.Black;
			this.Label688.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label688.Border.RightColor = System.Drawing.Color.Black;
			this.Label688.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label688.Border.TopColor = System.Drawing.Color.Black;
			this.Label688.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label688.DataField = "ELFEXTPrimary3645Margin";
			this.Label688.Height = 0.125F;
			this.Label688.HyperLink = "";
			this.Label688.Left = 0.875F;
			this.Label688.Name = "Label688";
			this.Label688.Style = "text-align: center; font-size: 8pt; ";
			this.Label688.Text = "10.8";
			this.Label688.Top = 3.8125F;
			this.Label688.Width = 0.375F;
			// 
			// Label689
			// 
			this.Label689.Border.BottomColor = System.Drawing.Color.Black;
			this.Label689.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label689.Border.LeftColor = System.Drawing.Color.Black;
			this.Label689.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label689.Border.RightColor = System.Drawing.Color.Black;
			this.Label689.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label689.Border.TopColor = System.Drawing.Color.Black;
			this.Label689.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label689.DataField = "ELFEXTPrimary3645Limit";
			this.Label689.Height = 0.125F;
			this.Label689.HyperLink = "";
			this.Label689.Left = 1.25F;
			this.Label689.Name = "Label689";
			this.Label689.Style = "text-align: center; font-size: 8pt; ";
			this.Label689.Text = "0.7";
			this.Label689.Top = 3.8125F;
			this.Label689.Width = 0.375F;
			// 
			// Label690
			// 
			this.Label690.Border.BottomColor = System.Drawing.Color.Black;
			this.Label690.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label690.Border.LeftColor = System.Drawing.Color.Black;
			this.Label690.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label690.Border.RightColor = System.Drawing.Color.Black;
			this.Label690.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label690.Border.TopColor = System.Drawing.Color.Black;
			this.Label690.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label690.DataField = "ELFEXTPrimary3645Freq";
			this.Label690.Height = 0.125F;
			this.Label690.HyperLink = "";
			this.Label690.Left = 1.625F;
			this.Label690.Name = "Label690";
			this.Label690.Style = "text-align: center; font-size: 8pt; ";
			this.Label690.Text = "99.7";
			this.Label690.Top = 3.8125F;
			this.Label690.Width = 0.375F;
			// 
			// Label692
			// 
			this.Label692.Border.BottomColor = System.Drawing.Color.Black;
			this.Label692.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label692.Border.LeftColor = System.Drawing.Color.Black;
			this.Label692.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label692.Border.RightColor = System.Drawing.Color.Black;
			this.Label692.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label692.Border.TopColor = System.Drawing.Color.Black;
			this.Label692.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label692.DataField = "ELFEXTSecondary3645Value";
			this.Label692.Height = 0.125F;
			this.Label692.HyperLink = "";
			this.Label692.Left = 2.125F;
			this.Label692.Name = "Label692";
			this.Label692.Style = "text-align: center; font-size: 8pt; ";
			this.Label692.Text = "10.8";
			this.Label692.Top = 3.8125F;
			this.Label692.Width = 0.375F;
			// 
			// Label693
			// 
			this.Label693.Border.BottomColor = System.Drawing.Color.Black;
			this.Label693.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label693.Border.LeftColor = System.Drawing.Color.Black;
			this.Label693.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label693.Border.RightColor = System.Drawing.Color.Black;
			this.Label693.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label693.Border.TopColor = System.Drawing.Color.Black;
			this.Label693.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label693.DataField = "ELFEXTSecondary3645Margin";
			this.Label693.Height = 0.125F;
			this.Label693.HyperLink = "";
			this.Label693.Left = 2.5F;
			this.Label693.Name = "Label693";
			this.Label693.Style = "text-align: center; font-size: 8pt; ";
			this.Label693.Text = "10.8";
			this.Label693.Top = 3.8125F;
			this.Label693.Width = 0.375F;
			// 
			// Label694
			// 
			this.Label694.Border.BottomColor = System.Drawing.Color.Black;
			this.Label694.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label694.Border.LeftColor = System.Drawing.Color.Black;
			this.Label694.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label694.Border.RightColor = System.Drawing.Color.Black;
			this.Label694.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label694.Border.TopColor = System.Drawing.Color.Black;
			this.Label694.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label694.DataField = "ELFEXTSecondary3645Limit";
			this.Label694.Height = 0.125F;
			this.Label694.HyperLink = "";
			this.Label694.Left = 2.875F;
			this.Label694.Name = "Label694";
			this.Label694.Style = "text-align: center; font-size: 8pt; ";
			this.Label694.Text = "0.7";
			this.Label694.Top = 3.8125F;
			this.Label694.Width = 0.375F;
			// 
			// Label695
			// 
			this.Label695.Border.BottomColor = System.Drawing.Color.Black;
			this.Label695.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label695.Border.LeftColor = System.Drawing.Color.Black;
			this.Label695.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label695.Border.RightColor = System.Drawing.Color.Black;
			this.Label695.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label695.Border.TopColor = System.Drawing.Color.Black;
			this.Label695.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label695.DataField = "ELFEXTSecondary3645Freq";
			this.Label695.Height = 0.125F;
			this.Label695.HyperLink = "";
			this.Label695.Left = 3.25F;
			this.Label695.Name = "Label695";
			this.Label695.Style = "text-align: center; font-size: 8pt; ";
			this.Label695.Text = "99.7";
			this.Label695.Top = 3.8125F;
			this.Label695.Width = 0.375F;
			// 
			// Label696
			// 
			this.Label696.Border.BottomColor = System.Drawing.Color.Black;
			this.Label696.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label696.Border.LeftColor = System.Drawing.Color.Black;
			this.Label696.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label696.Border.RightColor = System.Drawing.Color.Black;
			this.Label696.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label696.Border.TopColor = System.Drawing.Color.Black;
			this.Label696.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label696.Height = 0.125F;
			this.Label696.HyperLink = "";
			this.Label696.Left = 0.0625F;
			this.Label696.Name = "Label696";
			this.Label696.Style = "text-align: center; font-size: 8pt; ";
			this.Label696.Text = "36/78";
			this.Label696.Top = 3.9375F;
			this.Label696.Width = 0.375F;
			// 
			// Label697
			// 
			this.Label697.Border.BottomColor = System.Drawing.Color.Black;
			this.Label697.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label697.Border.LeftColor = System.Drawing.Color.Black;
			this.Label697.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label697.Border.RightColor = System.Drawing.Color.Black;
			this.Label697.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label697.Border.TopColor = System.Drawing.Color.Black;
			this.Label697.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label697.DataField = "ELFEXTPrimary3678Value";
			this.Label697.Height = 0.125F;
			this.Label697.HyperLink = "";
			this.Label697.Left = 0.5F;
			this.Label697.Name = "Label697";
			this.Label697.Style = "text-align: center; font-size: 8pt; ";
			this.Label697.Text = "10.8";
			this.Label697.Top = 3.9375F;
			this.Label697.Width = 0.375F;
			// 
			// Label698
			// 
			this.Label698.Border.BottomColor = System.Drawing.Color.Black;
			this.Label698.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label698.Border.LeftColor = System.Drawing.Color.Black;
			this.Label698.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label698.Border.RightColor = System.Drawing.Color.Black;
			this.Label698.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label698.Border.TopColor = System.Drawing.Color.Black;
			this.Label698.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label698.DataField = "ELFEXTPrimary3678Margin";
			this.Label698.Height = 0.125F;
			this.Label698.HyperLink = "";
			this.Label698.Left = 0.875F;
			this.Label698.Name = "Label698";
			this.Label698.Style = "text-align: center; font-size: 8pt; ";
			this.Label698.Text = "10.8";
			this.Label698.Top = 3.9375F;
			this.Label698.Width = 0.375F;
			// 
			// Label699
			// 
			this.Label699.Border.BottomColor = System.Drawing.Color.Black;
			this.Label699.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label699.Border.LeftColor = System.Drawing.Color.Black;
			this.Label699.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label699.Border.RightColor = System.Drawing.Color.Black;
			this.Label699.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label699.Border.TopColor = System.Drawing.Color.Black;
			this.Label699.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label699.DataField = "ELFEXTPrimary3678Limit";
			this.Label699.Height = 0.125F;
			this.Label699.HyperLink = "";
			this.Label699.Left = 1.25F;
			this.Label699.Name = "Label699";
			this.Label699.Style = "text-align: center; font-size: 8pt; ";
			this.Label699.Text = "0.7";
			this.Label699.Top = 3.9375F;
			this.Label699.Width = 0.375F;
			// 
			// Label700
			// 
			this.Label700.Border.BottomColor = System.Drawing.Color.Black;
			this.Label700.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label700.Border.LeftColor = System.Drawing.Color.Black;
			this.Label700.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label700.Border.RightColor = System.Drawing.Color.Black;
			this.Label700.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label700.Border.TopColor = System.Drawing.Color.Black;
			this.Label700.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label700.DataField = "ELFEXTPrimary3678Freq";
			this.Label700.Height = 0.125F;
			this.Label700.HyperLink = "";
			this.Label700.Left = 1.625F;
			this.Label700.Name = "Label700";
			this.Label700.Style = "text-align: center; font-size: 8pt; ";
			this.Label700.Text = "99.7";
			this.Label700.Top = 3.9375F;
			this.Label700.Width = 0.375F;
			// 
			// Label702
			// 
			this.Label702.Border.BottomColor = System.Drawing.Color.Black;
			this.Label702.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label702.Border.LeftColor = System.Drawing.Color.Black;
			this.Label702.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label702.Border.RightColor = System.Drawing.Color.Black;
			this.Label702.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label702.Border.TopColor = System.Drawing.Color.Black;
			this.Label702.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label702.DataField = "ELFEXTSecondary3678Value";
			this.Label702.Height = 0.125F;
			this.Label702.HyperLink = "";
			this.Label702.Left = 2.125F;
			this.Label702.Name = "Label702";
			this.Label702.Style = "text-align: center; font-size: 8pt; ";
			this.Label702.Text = "10.8";
			this.Label702.Top = 3.9375F;
			this.Label702.Width = 0.375F;
			// 
			// Label703
			// 
			this.Label703.Border.BottomColor = System.Drawing.Color.Black;
			this.Label703.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label703.Border.LeftColor = System.Drawing.Color.Black;
			this.Label703.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label703.Border.RightColor = System.Drawing.Color.Black;
			this.Label703.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label703.Border.TopColor = System.Drawing.Color.Black;
			this.Label703.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label703.DataField = "ELFEXTSecondary3678Margin";
			this.Label703.Height = 0.125F;
			this.Label703.HyperLink = "";
			this.Label703.Left = 2.5F;
			this.Label703.Name = "Label703";
			this.Label703.Style = "text-align: center; font-size: 8pt; ";
			this.Label703.Text = "10.8";
			this.Label703.Top = 3.9375F;
			this.Label703.Width = 0.375F;
			// 
			// Label704
			// 
			this.Label704.Border.BottomColor = System.Drawing.Color.Black;
			this.Label704.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label704.Border.LeftColor = System.Drawing.Color.Black;
			this.Label704.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label704.Border.RightColor = System.Drawing.Color.Black;
			this.Label704.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label704.Border.TopColor = System.Drawing.Color.Black;
			this.Label704.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label704.DataField = "ELFEXTSecondary3678Limit";
			this.Label704.Height = 0.125F;
			this.Label704.HyperLink = "";
			this.Label704.Left = 2.875F;
			this.Label704.Name = "Label704";
			this.Label704.Style = "text-align: center; font-size: 8pt; ";
			this.Label704.Text = "0.7";
			this.Label704.Top = 3.9375F;
			this.Label704.Width = 0.375F;
			// 
			// Label705
			// 
			this.Label705.Border.BottomColor = System.Drawing.Color.Black;
			this.Label705.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label705.Border.LeftColor = System.Drawing.Color.Black;
			this.Label705.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label705.Border.RightColor = System.Drawing.Color.Black;
			this.Label705.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label705.Border.TopColor = System.Drawing.Color.Black;
			this.Label705.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label705.DataField = "ELFEXTSecondary3678Freq";
			this.Label705.Height = 0.125F;
			this.Label705.HyperLink = "";
			this.Label705.Left = 3.25F;
			this.Label705.Name = "Label705";
			this.Label705.Style = "text-align: center; font-size: 8pt; ";
			this.Label705.Text = "699.7";
			this.Label705.Top = 3.9375F;
			this.Label705.Width = 0.375F;
			// 
			// Label706
			// 
			this.Label706.Border.BottomColor = System.Drawing.Color.Black;
			this.Label706.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label706.Border.LeftColor = System.Drawing.Color.Black;
			this.Label706.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label706.Border.RightColor = System.Drawing.Color.Black;
			this.Label706.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label706.Border.TopColor = System.Drawing.Color.Black;
			this.Label706.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label706.Height = 0.125F;
			this.Label706.HyperLink = "";
			this.Label706.Left = 0.0625F;
			this.Label706.Name = "Label706";
			this.Label706.Style = "text-align: center; font-size: 8pt; ";
			this.Label706.Text = "45/12";
			this.Label706.Top = 4.0625F;
			this.Label706.Width = 0.375F;
			// 
			// Label707
			// 
			this.Label707.Border.BottomColor = System.Drawing.Color.Black;
			this.Label707.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label707.Border.LeftColor = System.Drawing.Color.Black;
			this.Label707.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label707.Border.RightColor = System.Drawing.Color.Black;
			this.Label707.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label707.Border.TopColor = System.Drawing.Color.Black;
			this.Label707.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label707.DataField = "ELFEXTPrimary4512Value";
			this.Label707.Height = 0.125F;
			this.Label707.HyperLink = "";
			this.Label707.Left = 0.5F;
			this.Label707.Name = "Label707";
			this.Label707.Style = "text-align: center; font-size: 8pt; ";
			this.Label707.Text = "10.8";
			this.Label707.Top = 4.0625F;
			this.Label707.Width = 0.375F;
			// 
			// Label708
			// 
			this.Label708.Border.BottomColor = System.Drawing.Color.Black;
			this.Label708.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label708.Border.LeftColor = System.Drawing.Color.Black;
			this.Label708.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label708.Border.RightColor = System.Drawing.Color.Black;
			this.Label708.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label708.Border.TopColor = System.Drawing.Color.Black;
			this.Label708.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label708.DataField = "ELFEXTPrimary4512Margin";
			this.Label708.Height = 0.125F;
			this.Label708.HyperLink = "";
			this.Label708.Left = 0.875F;
			this.Label708.Name = "Label708";
			this.Label708.Style = "text-align: center; font-size: 8pt; ";
			this.Label708.Text = "10.8";
			this.Label708.Top = 4.0625F;
			this.Label708.Width = 0.375F;
			// 
			// Label709
			// 
			this.Label709.Border.BottomColor = System.Drawing.Color.Black;
			this.Label709.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label709.Border.LeftColor = System.Drawing.Color.Black;
			this.Label709.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label709.Border.RightColor = System.Drawing.Color.Black;
			this.Label709.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label709.Border.TopColor = System.Drawing.Color.Black;
			this.Label709.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label709.DataField = "ELFEXTPrimary4512Limit";
			this.Label709.Height = 0.125F;
			this.Label709.HyperLink = "";
			this.Label709.Left = 1.25F;
			this.Label709.Name = "Label709";
			this.Label709.Style = "text-align: center; font-size: 8pt; ";
			this.Label709.Text = "0.7";
			this.Label709.Top = 4.0625F;
			this.Label709.Width = 0.375F;
			// 
			// Label710
			// 
			this.Label710.Border.BottomColor = System.Drawing.Color.Black;
			this.Label710.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label710.Border.LeftColor = System.Drawing.Color.Black;
			this.Label710.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label710.Border.RightColor = System.Drawing.Color.Black;
			this.Label710.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label710.Border.TopColor = System.Drawing.Color.Black;
			this.Label710.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label710.DataField = "ELFEXTPrimary4512Freq";
			this.Label710.Height = 0.125F;
			this.Label710.HyperLink = "";
			this.Label710.Left = 1.625F;
			this.Label710.Name = "Label710";
			this.Label710.Style = "text-align: center; font-size: 8pt; ";
			this.Label710.Text = "99.7";
			this.Label710.Top = 4.0625F;
			this.Label710.Width = 0.375F;
			// 
			// Label711
			// 
			this.Label711.Border.BottomColor = System.Drawing.Color.Black;
			this.Label711.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label711.Border.LeftColor = System.Drawing.Color.Black;
			this.Label711.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label711.Border.RightColor = System.Drawing.Color.Black;
			this.Label711.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label711.Border.TopColor = System.Drawing.Color.Black;
			this.Label711.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label711.Height = 0.125F;
			this.Label711.HyperLink = "";
			this.Label711.Left = 0.0625F;
			this.Label711.Name = "Label711";
			this.Label711.Style = "text-align: center; font-size: 8pt; ";
			this.Label711.Text = "45/36";
			this.Label711.Top = 4.1875F;
			this.Label711.Width = 0.375F;
			// 
			// Label712
			// 
			this.Label712.Border.BottomColor = System.Drawing.Color.Black;
			this.Label712.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label712.Border.LeftColor = System.Drawing.Color.Black;
			this.Label712.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label712.Border.RightColor = System.Drawing.Color.Black;
			this.Label712.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label712.Border.TopColor = System.Drawing.Color.Black;
			this.Label712.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label712.DataField = "ELFEXTPrimary4536Value";
			this.Label712.Height = 0.125F;
			this.Label712.HyperLink = "";
			this.Label712.Left = 0.5F;
			this.Label712.Name = "Label712";
			this.Label712.Style = "text-align: center; font-size: 8pt; ";
			this.Label712.Text = "10.8";
			this.Label712.Top = 4.1875F;
			this.Label712.Width = 0.375F;
			// 
			// Label713
			// 
			this.Label713.Border.BottomColor = System.Drawing.Color.Black;
			this.Label713.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label713.Border.LeftColor = System.Drawing.Color.Black;
			this.Label713.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label713.Border.RightColor = System.Drawing.Color.Black;
			this.Label713.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label713.Border.TopColor = System.Drawing.Color.Black;
			this.Label713.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label713.DataField = "ELFEXTPrimary4536Margin";
			this.Label713.Height = 0.125F;
			this.Label713.HyperLink = "";
			this.Label713.Left = 0.875F;
			this.Label713.Name = "Label713";
			this.Label713.Style = "text-align: center; font-size: 8pt; ";
			this.Label713.Text = "10.8";
			this.Label713.Top = 4.1875F;
			this.Label713.Width = 0.375F;
			// 
			// Label714
			// 
			this.Label714.Border.BottomColor = System.Drawing.Color.Black;
			this.Label714.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label714.Border.LeftColor = System.Drawing.Color.Black;
			this.Label714.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label714.Border.RightColor = System.Drawing.Color.Black;
			this.Label714.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label714.Border.TopColor = System.Drawing.Color.Black;
			this.Label714.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label714.DataField = "ELFEXTPrimary4536Limit";
			this.Label714.Height = 0.125F;
			this.Label714.HyperLink = "";
			this.Label714.Left = 1.25F;
			this.Label714.Name = "Label714";
			this.Label714.Style = "text-align: center; font-size: 8pt; ";
			this.Label714.Text = "0.7";
			this.Label714.Top = 4.1875F;
			this.Label714.Width = 0.375F;
			// 
			// Label715
			// 
			this.Label715.Border.BottomColor = System.Drawing.Color.Black;
			this.Label715.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label715.Border.LeftColor = System.Drawing.Color.Black;
			this.Label715.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label715.Border.RightColor = System.Drawing.Color.Black;
			this.Label715.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label715.Border.TopColor = System.Drawing.Color.Black;
			this.Label715.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label715.DataField = "ELFEXTPrimary4536Freq";
			this.Label715.Height = 0.125F;
			this.Label715.HyperLink = "";
			this.Label715.Left = 1.625F;
			this.Label715.Name = "Label715";
			this.Label715.Style = "text-align: center; font-size: 8pt; ";
			this.Label715.Text = "99.7";
			this.Label715.Top = 4.1875F;
			this.Label715.Width = 0.375F;
			// 
			// Label716
			// 
			this.Label716.Border.BottomColor = System.Drawing.Color.Black;
			this.Label716.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label716.Border.LeftColor = System.Drawing.Color.Black;
			this.Label716.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label716.Border.RightColor = System.Drawing.Color.Black;
			this.Label716.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label716.Border.TopColor = System.Drawing.Color.Black;
			this.Label716.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label716.Height = 0.125F;
			this.Label716.HyperLink = "";
			this.Label716.Left = 0.0625F;
			this.Label716.Name = "Label716";
			this.Label716.Style = "text-align: center; font-size: 8pt; ";
			this.Label716.Text = "45/78";
			this.Label716.Top = 4.3125F;
			this.Label716.Width = 0.375F;
			// 
			// Label717
			// 
			this.Label717.Border.BottomColor = System.Drawing.Color.Black;
			this.Label717.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label717.Border.LeftColor = System.Drawing.Color.Black;
			this.Label717.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label717.Border.RightColor = System.Drawing.Color.Black;
			this.Label717.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label717.Border.TopColor = System.Drawing.Color.Black;
			this.Label717.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label717.DataField = "ELFEXTPrimary4578Value";
			this.Label717.Height = 0.125F;
			this.Label717.HyperLink = "";
			this.Label717.Left = 0.5F;
			this.Label717.Name = "Label717";
			this.Label717.Style = "text-align: center; font-size: 8pt; ";
			this.Label717.Text = "10.8";
			this.Label717.Top = 4.3125F;
			this.Label717.Width = 0.375F;
			// 
			// Label718
			// 
			this.Label718.Border.BottomColor = System.Drawing.Color.Black;
			this.Label718.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label718.Border.LeftColor = System.Drawing.Color.Black;
			this.Label718.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label718.Border.RightColor = System.Drawing.Color.Black;
			this.Label718.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label718.Border.TopColor = System.Drawing.Color.Black;
			this.Label718.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label718.DataField = "ELFEXTPrimary4578Margin";
			this.Label718.Height = 0.125F;
			this.Label718.HyperLink = "";
			this.Label718.Left = 0.875F;
			this.Label718.Name = "Label718";
			this.Label718.Style = "text-align: center; font-size: 8pt; ";
			this.Label718.Text = "10.8";
			this.Label718.Top = 4.3125F;
			this.Label718.Width = 0.375F;
			// 
			// Label719
			// 
			this.Label719.Border.BottomColor = System.Drawing.Color.Black;
			this.Label719.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label719.Border.LeftColor = System.Drawing.Color.Black;
			this.Label719.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label719.Border.RightColor = System.Drawing.Color.Black;
			this.Label719.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label719.Border.TopColor = System.Drawing.Color.Black;
			this.Label719.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label719.DataField = "ELFEXTPrimary4578Limit";
			this.Label719.Height = 0.125F;
			this.Label719.HyperLink = "";
			this.Label719.Left = 1.25F;
			this.Label719.Name = "Label719";
			this.Label719.Style = "text-align: center; font-size: 8pt; ";
			this.Label719.Text = "0.7";
			this.Label719.Top = 4.3125F;
			this.Label719.Width = 0.375F;
			// 
			// Label720
			// 
			this.Label720.Border.BottomColor = System.Drawing.Color.Black;
			this.Label720.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label720.Border.LeftColor = System.Drawing.Color.Black;
			this.Label720.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label720.Border.RightColor = System.Drawing.Color.Black;
			this.Label720.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label720.Border.TopColor = System.Drawing.Color.Black;
			this.Label720.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label720.DataField = "ELFEXTPrimary4578Freq";
			this.Label720.Height = 0.125F;
			this.Label720.HyperLink = "";
			this.Label720.Left = 1.625F;
			this.Label720.Name = "Label720";
			this.Label720.Style = "text-align: center; font-size: 8pt; ";
			this.Label720.Text = "99.7";
			this.Label720.Top = 4.3125F;
			this.Label720.Width = 0.375F;
			// 
			// Label721
			// 
			this.Label721.Border.BottomColor = System.Drawing.Color.Black;
			this.Label721.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label721.Border.LeftColor = System.Drawing.Color.Black;
			this.Label721.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label721.Border.RightColor = System.Drawing.Color.Black;
			this.Label721.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label721.Border.TopColor = System.Drawing.Color.Black;
			this.Label721.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label721.Height = 0.125F;
			this.Label721.HyperLink = "";
			this.Label721.Left = 0.0625F;
			this.Label721.Name = "Label721";
			this.Label721.Style = "text-align: center; font-size: 8pt; ";
			this.Label721.Text = "78/12";
			this.Label721.Top = 4.4375F;
			this.Label721.Width = 0.375F;
			// 
			// Label722
			// 
			this.Label722.Border.BottomColor = System.Drawing.Color.Black;
			this.Label722.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label722.Border.LeftColor = System.Drawing.Color.Black;
			this.Label722.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label722.Border.RightColor = System.Drawing.Color.Black;
			this.Label722.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label722.Border.TopColor = System.Drawing.Color.Black;
			this.Label722.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label722.DataField = "ELFEXTPrimary7812Value";
			this.Label722.Height = 0.125F;
			this.Label722.HyperLink = "";
			this.Label722.Left = 0.5F;
			this.Label722.Name = "Label722";
			this.Label722.Style = "text-align: center; font-size: 8pt; ";
			this.Label722.Text = "10.8";
			this.Label722.Top = 4.4375F;
			this.Label722.Width = 0.375F;
			// 
			// Label723
			// 
			this.Label723.Border.BottomColor = System.Drawing.Color.Black;
			this.Label723.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label723.Border.LeftColor = System.Drawing.Color.Black;
			this.Label723.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label723.Border.RightColor = System.Drawing.Color.Black;
			this.Label723.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label723.Border.TopColor = System.Drawing.Color.Black;
			this.Label723.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label723.DataField = "ELFEXTPrimary7812Margin";
			this.Label723.Height = 0.125F;
			this.Label723.HyperLink = "";
			this.Label723.Left = 0.875F;
			this.Label723.Name = "Label723";
			this.Label723.Style = "text-align: center; font-size: 8pt; ";
			this.Label723.Text = "10.8";
			this.Label723.Top = 4.4375F;
			this.Label723.Width = 0.375F;
			// 
			// Label724
			// 
			this.Label724.Border.BottomColor = System.Drawing.Color.Black;
			this.Label724.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label724.Border.LeftColor = System.Drawing.Color.Black;
			this.Label724.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label724.Border.RightColor = System.Drawing.Color.Black;
			this.Label724.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label724.Border.TopColor = System.Drawing.Color.Black;
			this.Label724.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label724.DataField = "ELFEXTPrimary7812Limit";
			this.Label724.Height = 0.125F;
			this.Label724.HyperLink = "";
			this.Label724.Left = 1.25F;
			this.Label724.Name = "Label724";
			this.Label724.Style = "text-align: center; font-size: 8pt; ";
			this.Label724.Text = "0.7";
			this.Label724.Top = 4.4375F;
			this.Label724.Width = 0.375F;
			// 
			// Label725
			// 
			this.Label725.Border.BottomColor = System.Drawing.Color.Black;
			this.Label725.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label725.Border.LeftColor = System.Drawing.Color.Black;
			this.Label725.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label725.Border.RightColor = System.Drawing.Color.Black;
			this.Label725.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label725.Border.TopColor = System.Drawing.Color.Black;
			this.Label725.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label725.DataField = "ELFEXTPrimary7812Freq";
			this.Label725.Height = 0.125F;
			this.Label725.HyperLink = "";
			this.Label725.Left = 1.625F;
			this.Label725.Name = "Label725";
			this.Label725.Style = "text-align: center; font-size: 8pt; ";
			this.Label725.Text = "99.7";
			this.Label725.Top = 4.4375F;
			this.Label725.Width = 0.375F;
			// 
			// Label727
			// 
			this.Label727.Border.BottomColor = System.Drawing.Color.Black;
			this.Label727.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label727.Border.LeftColor = System.Drawing.Color.Black;
			this.Label727.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label727.Border.RightColor = System.Drawing.Color.Black;
			this.Label727.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label727.Border.TopColor = System.Drawing.Color.Black;
			this.Label727.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label727.DataField = "ELFEXTSecondary4512Value";
			this.Label727.Height = 0.125F;
			this.Label727.HyperLink = "";
			this.Label727.Left = 2.125F;
			this.Label727.Name = "Label727";
			this.Label727.Style = "text-align: center; font-size: 8pt; ";
			this.Label727.Text = "10.8";
			this.Label727.Top = 4.0625F;
			this.Label727.Width = 0.375F;
			// 
			// Label728
			// 
			this.Label728.Border.BottomColor = System.Drawing.Color.Black;
			this.Label728.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label728.Border.LeftColor = System.Drawing.Color.Black;
			this.Label728.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		}
		#endregion
	}
}
