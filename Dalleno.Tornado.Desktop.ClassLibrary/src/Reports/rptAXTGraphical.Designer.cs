using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptAXTGraphical.
	/// </summary>
	partial class rptAXTGraphical
	{
		private void InitializeComponentPart3()
		{
			this.txtPair78Limit2.Height = 0.125F;
			this.txtPair78Limit2.Left = 1.59375F;
			this.txtPair78Limit2.Name = "txtPair78Limit2";
			this.txtPair78Limit2.Style = "font-size: 8pt; ";
			this.txtPair78Limit2.Text = null;
			this.txtPair78Limit2.Top = 3.75F;
			this.txtPair78Limit2.Width = 0.375F;
			// 
			// txtPair45Limit2
			// 
			this.txtPair45Limit2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Limit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Limit2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Limit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Limit2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Limit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Limit2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Limit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Limit2.DataField = "Pair45Limit2";
			this.txtPair45Limit2.Height = 0.125F;
			this.txtPair45Limit2.Left = 1.59375F;
			this.txtPair45Limit2.Name = "txtPair45Limit2";
			this.txtPair45Limit2.Style = "font-size: 8pt; ";
			this.txtPair45Limit2.Text = null;
			this.txtPair45Limit2.Top = 3.625F;
			this.txtPair45Limit2.Width = 0.375F;
			// 
			// txtPair36Limit2
			// 
			this.txtPair36Limit2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Limit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Limit2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Limit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Limit2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Limit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Limit2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Limit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Limit2.DataField = "Pair36Limit2";
			this.txtPair36Limit2.Height = 0.125F;
			this.txtPair36Limit2.Left = 1.59375F;
			this.txtPair36Limit2.Name = "txtPair36Limit2";
			this.txtPair36Limit2.Style = "font-size: 8pt; ";
			this.txtPair36Limit2.Text = null;
			this.txtPair36Limit2.Top = 3.5F;
			this.txtPair36Limit2.Width = 0.375F;
			// 
			// txtPair12Limit2
			// 
			this.txtPair12Limit2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Limit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Limit2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Limit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Limit2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Limit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Limit2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Limit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Limit2.DataField = "Pair12Limit2";
			this.txtPair12Limit2.Height = 0.125F;
			this.txtPair12Limit2.Left = 1.59375F;
			this.txtPair12Limit2.Name = "txtPair12Limit2";
			this.txtPair12Limit2.Style = "font-size: 8pt; ";
			this.txtPair12Limit2.Text = null;
			this.txtPair12Limit2.Top = 3.375F;
			this.txtPair12Limit2.Width = 0.375F;
			// 
			// lblLimit2
			// 
			this.lblLimit2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit2.Border.RightColor = System.Drawing.Color.Black;
			this.lblLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit2.Border.TopColor = System.Drawing.Color.Black;
			this.lblLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLimit2.Height = 0.1875F;
			this.lblLimit2.HyperLink = "";
			this.lblLimit2.Left = 1.59375F;
			this.lblLimit2.Name = "lblLimit2";
			this.lblLimit2.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblLimit2.Text = "Limit";
			this.lblLimit2.Top = 3.1875F;
			this.lblLimit2.Width = 0.375F;
			// 
			// lblMargin2
			// 
			this.lblMargin2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin2.Border.RightColor = System.Drawing.Color.Black;
			this.lblMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin2.Border.TopColor = System.Drawing.Color.Black;
			this.lblMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin2.Height = 0.1875F;
			this.lblMargin2.HyperLink = "";
			this.lblMargin2.Left = 1.96875F;
			this.lblMargin2.Name = "lblMargin2";
			this.lblMargin2.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblMargin2.Text = "Margin";
			this.lblMargin2.Top = 3.1875F;
			this.lblMargin2.Width = 0.5F;
			// 
			// txtPair12Margin2
			// 
			this.txtPair12Margin2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Margin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Margin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Margin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Margin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin2.DataField = "Pair12Margin2";
			this.txtPair12Margin2.Height = 0.125F;
			this.txtPair12Margin2.Left = 1.96875F;
			this.txtPair12Margin2.Name = "txtPair12Margin2";
			this.txtPair12Margin2.Style = "font-size: 8pt; ";
			this.txtPair12Margin2.Text = null;
			this.txtPair12Margin2.Top = 3.375F;
			this.txtPair12Margin2.Width = 0.5F;
			// 
			// txtPair36Margin2
			// 
			this.txtPair36Margin2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Margin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Margin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Margin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Margin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin2.DataField = "Pair36Margin2";
			this.txtPair36Margin2.Height = 0.125F;
			this.txtPair36Margin2.Left = 1.96875F;
			this.txtPair36Margin2.Name = "txtPair36Margin2";
			this.txtPair36Margin2.Style = "font-size: 8pt; ";
			this.txtPair36Margin2.Text = null;
			this.txtPair36Margin2.Top = 3.5F;
			this.txtPair36Margin2.Width = 0.5F;
			// 
			// txtPair45Margin2
			// 
			this.txtPair45Margin2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Margin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Margin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Margin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Margin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin2.DataField = "Pair45Margin2";
			this.txtPair45Margin2.Height = 0.125F;
			this.txtPair45Margin2.Left = 1.96875F;
			this.txtPair45Margin2.Name = "txtPair45Margin2";
			this.txtPair45Margin2.Style = "font-size: 8pt; ";
			this.txtPair45Margin2.Text = null;
			this.txtPair45Margin2.Top = 3.625F;
			this.txtPair45Margin2.Width = 0.5F;
			// 
			// txtPair78Margin2
			// 
			this.txtPair78Margin2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Margin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Margin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair78Margin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair78Margin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin2.DataField = "Pair78Margin2";
			this.txtPair78Margin2.Height = 0.125F;
			this.txtPair78Margin2.Left = 1.96875F;
			this.txtPair78Margin2.Name = "txtPair78Margin2";
			this.txtPair78Margin2.Style = "font-size: 8pt; ";
			this.txtPair78Margin2.Text = null;
			this.txtPair78Margin2.Top = 3.75F;
			this.txtPair78Margin2.Width = 0.5F;
			// 
			// txtAvgMargin2
			// 
			this.txtAvgMargin2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin2.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin2.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin2.DataField = "AvgMargin2";
			this.txtAvgMargin2.Height = 0.1875F;
			this.txtAvgMargin2.Left = 1.96875F;
			this.txtAvgMargin2.Name = "txtAvgMargin2";
			this.txtAvgMargin2.Style = "font-size: 8pt; ";
			this.txtAvgMargin2.Text = null;
			this.txtAvgMargin2.Top = 3.875F;
			this.txtAvgMargin2.Width = 0.5F;
			// 
			// txtAvgStatus2
			// 
			this.txtAvgStatus2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgStatus2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgStatus2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus2.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgStatus2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus2.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgStatus2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus2.DataField = "AvgStatus2";
			this.txtAvgStatus2.Height = 0.1875F;
			this.txtAvgStatus2.Left = 2.46875F;
			this.txtAvgStatus2.Name = "txtAvgStatus2";
			this.txtAvgStatus2.Style = "font-size: 8pt; ";
			this.txtAvgStatus2.Text = null;
			this.txtAvgStatus2.Top = 3.875F;
			this.txtAvgStatus2.Width = 0.5F;
			// 
			// txtPair78Status2
			// 
			this.txtPair78Status2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Status2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Status2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair78Status2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair78Status2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status2.DataField = "Pair78Status2";
			this.txtPair78Status2.Height = 0.125F;
			this.txtPair78Status2.Left = 2.46875F;
			this.txtPair78Status2.Name = "txtPair78Status2";
			this.txtPair78Status2.Style = "font-size: 8pt; ";
			this.txtPair78Status2.Text = null;
			this.txtPair78Status2.Top = 3.75F;
			this.txtPair78Status2.Width = 0.5F;
			// 
			// txtPair45Status2
			// 
			this.txtPair45Status2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Status2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Status2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Status2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Status2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status2.DataField = "Pair45Status2";
			this.txtPair45Status2.Height = 0.125F;
			this.txtPair45Status2.Left = 2.46875F;
			this.txtPair45Status2.Name = "txtPair45Status2";
			this.txtPair45Status2.Style = "font-size: 8pt; ";
			this.txtPair45Status2.Text = null;
			this.txtPair45Status2.Top = 3.625F;
			this.txtPair45Status2.Width = 0.5F;
			// 
			// txtPair36Status2
			// 
			this.txtPair36Status2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Status2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Status2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Status2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Status2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status2.DataField = "Pair36Status2";
			this.txtPair36Status2.Height = 0.125F;
			this.txtPair36Status2.Left = 2.46875F;
			this.txtPair36Status2.Name = "txtPair36Status2";
			this.txtPair36Status2.Style = "font-size: 8pt; ";
			this.txtPair36Status2.Text = null;
			this.txtPair36Status2.Top = 3.5F;
			this.txtPair36Status2.Width = 0.5F;
			// 
			// txtPair12Status2
			// 
			this.txtPair12Status2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Status2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Status2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status2.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Status2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status2.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Status2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status2.DataField = "Pair12Status2";
			this.txtPair12Status2.Height = 0.125F;
			this.txtPair12Status2.Left = 2.46875F;
			this.txtPair12Status2.Name = "txtPair12Status2";
			this.txtPair12Status2.Style = "font-size: 8pt; ";
			this.txtPair12Status2.Text = null;
			this.txtPair12Status2.Top = 3.375F;
			this.txtPair12Status2.Width = 0.5F;
			// 
			// lblStatus2
			// 
			this.lblStatus2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStatus2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStatus2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus2.Border.RightColor = System.Drawing.Color.Black;
			this.lblStatus2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus2.Border.TopColor = System.Drawing.Color.Black;
			this.lblStatus2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus2.Height = 0.1875F;
			this.lblStatus2.HyperLink = "";
			this.lblStatus2.Left = 2.46875F;
			this.lblStatus2.Name = "lblStatus2";
			this.lblStatus2.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblStatus2.Text = "Status";
			this.lblStatus2.Top = 3.1875F;
			this.lblStatus2.Width = 0.5F;
			// 
			// lblMarginComp
			// 
			this.lblMarginComp.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMarginComp.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMarginComp.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMarginComp.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMarginComp.Border.RightColor = System.Drawing.Color.Black;
			this.lblMarginComp.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMarginComp.Border.TopColor = System.Drawing.Color.Black;
			this.lblMarginComp.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMarginComp.Height = 0.1875F;
			this.lblMarginComp.HyperLink = "";
			this.lblMarginComp.Left = 0F;
			this.lblMarginComp.Name = "lblMarginComp";
			this.lblMarginComp.Style = "font-weight: bold; ";
			this.lblMarginComp.Text = "PS AXtalk";
			this.lblMarginComp.Top = 6.0625F;
			this.lblMarginComp.Width = 2.25F;
			// 
			// lblPair3
			// 
			this.lblPair3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair3.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair3.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair3.Height = 0.1875F;
			this.lblPair3.HyperLink = "";
			this.lblPair3.Left = 0F;
			this.lblPair3.Name = "lblPair3";
			this.lblPair3.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblPair3.Text = "Pair";
			this.lblPair3.Top = 6.25F;
			this.lblPair3.Width = 0.4375F;
			// 
			// lblPair123
			// 
			this.lblPair123.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair123.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair123.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair123.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair123.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair123.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair123.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair123.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair123.Height = 0.125F;
			this.lblPair123.HyperLink = "";
			this.lblPair123.Left = 0F;
			this.lblPair123.Name = "lblPair123";
			this.lblPair123.Style = "font-size: 8.25pt; ";
			this.lblPair123.Text = "12";
			this.lblPair123.Top = 6.4375F;
			this.lblPair123.Width = 0.4375F;
			// 
			// lblPair363
			// 
			this.lblPair363.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair363.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair363.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair363.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair363.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair363.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair363.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair363.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair363.Height = 0.125F;
			this.lblPair363.HyperLink = "";
			this.lblPair363.Left = 0F;
			this.lblPair363.Name = "lblPair363";
			this.lblPair363.Style = "font-size: 8pt; ";
			this.lblPair363.Text = "36";
			this.lblPair363.Top = 6.5625F;
			this.lblPair363.Width = 0.4375F;
			// 
			// lblPair453
			// 
			this.lblPair453.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair453.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair453.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair453.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair453.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair453.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair453.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair453.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair453.Height = 0.125F;
			this.lblPair453.HyperLink = "";
			this.lblPair453.Left = 0F;
			this.lblPair453.Name = "lblPair453";
			this.lblPair453.Style = "font-size: 8pt; ";
			this.lblPair453.Text = "45";
			this.lblPair453.Top = 6.6875F;
			this.lblPair453.Width = 0.4375F;
			// 
			// lblPair783
			// 
			this.lblPair783.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPair783.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair783.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPair783.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair783.Border.RightColor = System.Drawing.Color.Black;
			this.lblPair783.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair783.Border.TopColor = System.Drawing.Color.Black;
			this.lblPair783.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPair783.Height = 0.125F;
			this.lblPair783.HyperLink = "";
			this.lblPair783.Left = 0F;
			this.lblPair783.Name = "lblPair783";
			this.lblPair783.Style = "font-size: 8pt; ";
			this.lblPair783.Text = "78";
			this.lblPair783.Top = 6.8125F;
			this.lblPair783.Width = 0.4375F;
			// 
			// lblAvg3
			// 
			this.lblAvg3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAvg3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAvg3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg3.Border.RightColor = System.Drawing.Color.Black;
			this.lblAvg3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg3.Border.TopColor = System.Drawing.Color.Black;
			this.lblAvg3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvg3.Height = 0.1875F;
			this.lblAvg3.HyperLink = "";
			this.lblAvg3.Left = 0F;
			this.lblAvg3.Name = "lblAvg3";
			this.lblAvg3.Style = "font-size: 8pt; ";
			this.lblAvg3.Text = "Avg";
			this.lblAvg3.Top = 6.9375F;
			this.lblAvg3.Width = 0.4375F;
			// 
			// txtPair12Margin3
			// 
			this.txtPair12Margin3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Margin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Margin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Margin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Margin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Margin3.DataField = "Pair12Margin3";
			this.txtPair12Margin3.Height = 0.125F;
			this.txtPair12Margin3.Left = 0.875F;
			this.txtPair12Margin3.Name = "txtPair12Margin3";
			this.txtPair12Margin3.Style = "font-size: 8pt; ";
			this.txtPair12Margin3.Text = null;
			this.txtPair12Margin3.Top = 6.4375F;
			this.txtPair12Margin3.Width = 0.5F;
			// 
			// lblMargin3
			// 
			this.lblMargin3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMargin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMargin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin3.Border.RightColor = System.Drawing.Color.Black;
			this.lblMargin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin3.Border.TopColor = System.Drawing.Color.Black;
			this.lblMargin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMargin3.Height = 0.1875F;
			this.lblMargin3.HyperLink = "";
			this.lblMargin3.Left = 0.875F;
			this.lblMargin3.Name = "lblMargin3";
			this.lblMargin3.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblMargin3.Text = "Margin";
			this.lblMargin3.Top = 6.25F;
			this.lblMargin3.Width = 0.5F;
			// 
			// txtPair36Margin3
			// 
			this.txtPair36Margin3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Margin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Margin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Margin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Margin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Margin3.DataField = "Pair36Margin3";
			this.txtPair36Margin3.Height = 0.125F;
			this.txtPair36Margin3.Left = 0.875F;
			this.txtPair36Margin3.Name = "txtPair36Margin3";
			this.txtPair36Margin3.Style = "font-size: 8pt; ";
			this.txtPair36Margin3.Text = null;
			this.txtPair36Margin3.Top = 6.5625F;
			this.txtPair36Margin3.Width = 0.5F;
			// 
			// txtPair45Margin3
			// 
			this.txtPair45Margin3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Margin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Margin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Margin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Margin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Margin3.DataField = "Pair45Margin3";
			this.txtPair45Margin3.Height = 0.125F;
			this.txtPair45Margin3.Left = 0.875F;
			this.txtPair45Margin3.Name = "txtPair45Margin3";
			this.txtPair45Margin3.Style = "font-size: 8pt; ";
			this.txtPair45Margin3.Text = null;
			this.txtPair45Margin3.Top = 6.6875F;
			this.txtPair45Margin3.Width = 0.5F;
			// 
			// txtPair78Margin3
			// 
			this.txtPair78Margin3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Margin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Margin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair78Margin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair78Margin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Margin3.DataField = "Pair78Margin3";
			this.txtPair78Margin3.Height = 0.125F;
			this.txtPair78Margin3.Left = 0.875F;
			this.txtPair78Margin3.Name = "txtPair78Margin3";
			this.txtPair78Margin3.Style = "font-size: 8pt; ";
			this.txtPair78Margin3.Text = null;
			this.txtPair78Margin3.Top = 6.8125F;
			this.txtPair78Margin3.Width = 0.5F;
			// 
			// txtAvgMargin3
			// 
			this.txtAvgMargin3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgMargin3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgMargin3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin3.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgMargin3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin3.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgMargin3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgMargin3.DataField = "AvgMargin3";
			this.txtAvgMargin3.Height = 0.1875F;
			this.txtAvgMargin3.Left = 0.875F;
			this.txtAvgMargin3.Name = "txtAvgMargin3";
			this.txtAvgMargin3.Style = "font-size: 8pt; ";
			this.txtAvgMargin3.Text = null;
			this.txtAvgMargin3.Top = 6.9375F;
			this.txtAvgMargin3.Width = 0.5F;
			// 
			// txtAvgStatus3
			// 
			this.txtAvgStatus3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAvgStatus3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAvgStatus3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus3.Border.RightColor = System.Drawing.Color.Black;
			this.txtAvgStatus3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus3.Border.TopColor = System.Drawing.Color.Black;
			this.txtAvgStatus3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAvgStatus3.DataField = "AvgStatus3";
			this.txtAvgStatus3.Height = 0.1875F;
			this.txtAvgStatus3.Left = 1.8125F;
			this.txtAvgStatus3.Name = "txtAvgStatus3";
			this.txtAvgStatus3.Style = "font-size: 8pt; ";
			this.txtAvgStatus3.Text = null;
			this.txtAvgStatus3.Top = 6.9375F;
			this.txtAvgStatus3.Width = 0.4375F;
			// 
			// txtPair78Status3
			// 
			this.txtPair78Status3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair78Status3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair78Status3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair78Status3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair78Status3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair78Status3.DataField = "Pair78Status3";
			this.txtPair78Status3.Height = 0.125F;
			this.txtPair78Status3.Left = 1.8125F;
			this.txtPair78Status3.Name = "txtPair78Status3";
			this.txtPair78Status3.Style = "font-size: 8pt; ";
			this.txtPair78Status3.Text = null;
			this.txtPair78Status3.Top = 6.8125F;
			this.txtPair78Status3.Width = 0.4375F;
			// 
			// txtPair45Status3
			// 
			this.txtPair45Status3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair45Status3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair45Status3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair45Status3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair45Status3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair45Status3.DataField = "Pair45Status3";
			this.txtPair45Status3.Height = 0.125F;
			this.txtPair45Status3.Left = 1.8125F;
			this.txtPair45Status3.Name = "txtPair45Status3";
			this.txtPair45Status3.Style = "font-size: 8pt; ";
			this.txtPair45Status3.Text = null;
			this.txtPair45Status3.Top = 6.6875F;
			this.txtPair45Status3.Width = 0.4375F;
			// 
			// txtPair36Status3
			// 
			this.txtPair36Status3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair36Status3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair36Status3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair36Status3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair36Status3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair36Status3.DataField = "Pair36Status3";
			this.txtPair36Status3.Height = 0.125F;
			this.txtPair36Status3.Left = 1.8125F;
			this.txtPair36Status3.Name = "txtPair36Status3";
			this.txtPair36Status3.Style = "font-size: 8pt; ";
			this.txtPair36Status3.Text = null;
			this.txtPair36Status3.Top = 6.5625F;
			this.txtPair36Status3.Width = 0.4375F;
			// 
			// txtPair12Status3
			// 
			this.txtPair12Status3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPair12Status3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPair12Status3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status3.Border.RightColor = System.Drawing.Color.Black;
			this.txtPair12Status3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status3.Border.TopColor = System.Drawing.Color.Black;
			this.txtPair12Status3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPair12Status3.DataField = "Pair12Status3";
			this.txtPair12Status3.Height = 0.125F;
			this.txtPair12Status3.Left = 1.8125F;
			this.txtPair12Status3.Name = "txtPair12Status3";
			this.txtPair12Status3.Style = "font-size: 8pt; ";
			this.txtPair12Status3.Text = null;
			this.txtPair12Status3.Top = 6.4375F;
			this.txtPair12Status3.Width = 0.4375F;
			// 
			// lblStatus3
			// 
			this.lblStatus3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStatus3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStatus3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus3.Border.RightColor = System.Drawing.Color.Black;
			this.lblStatus3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus3.Border.TopColor = System.Drawing.Color.Black;
			this.lblStatus3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus3.Height = 0.1875F;
			this.lblStatus3.HyperLink = "";
			this.lblStatus3.Left = 1.8125F;
			this.lblStatus3.Name = "lblStatus3";
			this.lblStatus3.Style = "font-weight: bold; font-size: 8pt; ";
			this.lblStatus3.Text = "Status";
			this.lblStatus3.Top = 6.25F;
			this.lblStatus3.Width = 0.4375F;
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
			this.PageBreak.Height = 0.0625F;
			this.PageBreak.Left = 0F;
			this.PageBreak.Name = "PageBreak";
			this.PageBreak.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
			this.PageBreak.Top = 7.25F;
			this.PageBreak.Width = 6.5F;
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
		}
	}
}
