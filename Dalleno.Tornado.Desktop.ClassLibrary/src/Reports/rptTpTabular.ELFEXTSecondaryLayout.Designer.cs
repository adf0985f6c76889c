using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpTabular.
	/// </summary>
	partial class rptTpTabular
	{
        /// <summary>
        /// Sets up the ELFEXT and PS ACR-F labels of the tabular layout.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.Label728.Border.RightColor = Color.Black;
            this.Label728.Border.RightStyle = BorderLineStyle.None;
            this.Label728.Border.TopColor = Color.Black;
            this.Label728.Border.TopStyle = BorderLineStyle.None;
            this.Label728.DataField = "ELFEXTSecondary4512Margin";
            this.Label728.Height = 0.125F;
            this.Label728.HyperLink = "";
            this.Label728.Left = 2.5F;
            this.Label728.Name = "Label728";
            this.Label728.Style = "text-align: center; font-size: 8pt; ";
            this.Label728.Text = "10.8";
            this.Label728.Top = 4.0625F;
            this.Label728.Width = 0.375F;
            // 
            // Label729
            // 
            this.Label729.Border.BottomColor = Color.Black;
            this.Label729.Border.BottomStyle = BorderLineStyle.None;
            this.Label729.Border.LeftColor = Color.Black;
            this.Label729.Border.LeftStyle = BorderLineStyle.None;
            this.Label729.Border.RightColor = Color.Black;
            this.Label729.Border.RightStyle = BorderLineStyle.None;
            this.Label729.Border.TopColor = Color.Black;
            this.Label729.Border.TopStyle = BorderLineStyle.None;
            this.Label729.DataField = "ELFEXTSecondary4512Limit";
            this.Label729.Height = 0.125F;
            this.Label729.HyperLink = "";
            this.Label729.Left = 2.875F;
            this.Label729.Name = "Label729";
            this.Label729.Style = "text-align: center; font-size: 8pt; ";
            this.Label729.Text = "0.7";
            this.Label729.Top = 4.0625F;
            this.Label729.Width = 0.375F;
            // 
            // Label730
            // 
            this.Label730.Border.BottomColor = Color.Black;
            this.Label730.Border.BottomStyle = BorderLineStyle.None;
            this.Label730.Border.LeftColor = Color.Black;
            this.Label730.Border.LeftStyle = BorderLineStyle.None;
            this.Label730.Border.RightColor = Color.Black;
            this.Label730.Border.RightStyle = BorderLineStyle.None;
            this.Label730.Border.TopColor = Color.Black;
            this.Label730.Border.TopStyle = BorderLineStyle.None;
            this.Label730.DataField = "ELFEXTSecondary4512Freq";
            this.Label730.Height = 0.125F;
            this.Label730.HyperLink = "";
            this.Label730.Left = 3.25F;
            this.Label730.Name = "Label730";
            this.Label730.Style = "text-align: center; font-size: 8pt; ";
            this.Label730.Text = "99.7";
            this.Label730.Top = 4.0625F;
            this.Label730.Width = 0.375F;
            // 
            // Label732
            // 
            this.Label732.Border.BottomColor = Color.Black;
            this.Label732.Border.BottomStyle = BorderLineStyle.None;
            this.Label732.Border.LeftColor = Color.Black;
            this.Label732.Border.LeftStyle = BorderLineStyle.None;
            this.Label732.Border.RightColor = Color.Black;
            this.Label732.Border.RightStyle = BorderLineStyle.None;
            this.Label732.Border.TopColor = Color.Black;
            this.Label732.Border.TopStyle = BorderLineStyle.None;
            this.Label732.DataField = "ELFEXTSecondary4536Value";
            this.Label732.Height = 0.125F;
            this.Label732.HyperLink = "";
            this.Label732.Left = 2.125F;
            this.Label732.Name = "Label732";
            this.Label732.Style = "text-align: center; font-size: 8pt; ";
            this.Label732.Text = "10.8";
            this.Label732.Top = 4.1875F;
            this.Label732.Width = 0.375F;
            // 
            // Label733
            // 
            this.Label733.Border.BottomColor = Color.Black;
            this.Label733.Border.BottomStyle = BorderLineStyle.None;
            this.Label733.Border.LeftColor = Color.Black;
            this.Label733.Border.LeftStyle = BorderLineStyle.None;
            this.Label733.Border.RightColor = Color.Black;
            this.Label733.Border.RightStyle = BorderLineStyle.None;
            this.Label733.Border.TopColor = Color.Black;
            this.Label733.Border.TopStyle = BorderLineStyle.None;
            this.Label733.DataField = "ELFEXTSecondary4536Margin";
            this.Label733.Height = 0.125F;
            this.Label733.HyperLink = "";
            this.Label733.Left = 2.5F;
            this.Label733.Name = "Label733";
            this.Label733.Style = "text-align: center; font-size: 8pt; ";
            this.Label733.Text = "10.8";
            this.Label733.Top = 4.1875F;
            this.Label733.Width = 0.375F;
            // 
            // Label734
            // 
            this.Label734.Border.BottomColor = Color.Black;
            this.Label734.Border.BottomStyle = BorderLineStyle.None;
            this.Label734.Border.LeftColor = Color.Black;
            this.Label734.Border.LeftStyle = BorderLineStyle.None;
            this.Label734.Border.RightColor = Color.Black;
            this.Label734.Border.RightStyle = BorderLineStyle.None;
            this.Label734.Border.TopColor = Color.Black;
            this.Label734.Border.TopStyle = BorderLineStyle.None;
            this.Label734.DataField = "ELFEXTSecondary4536Limit";
            this.Label734.Height = 0.125F;
            this.Label734.HyperLink = "";
            this.Label734.Left = 2.875F;
            this.Label734.Name = "Label734";
            this.Label734.Style = "text-align: center; font-size: 8pt; ";
            this.Label734.Text = "0.7";
            this.Label734.Top = 4.1875F;
            this.Label734.Width = 0.375F;
            // 
            // Label735
            // 
            this.Label735.Border.BottomColor = Color.Black;
            this.Label735.Border.BottomStyle = BorderLineStyle.None;
            this.Label735.Border.LeftColor = Color.Black;
            this.Label735.Border.LeftStyle = BorderLineStyle.None;
            this.Label735.Border.RightColor = Color.Black;
            this.Label735.Border.RightStyle = BorderLineStyle.None;
            this.Label735.Border.TopColor = Color.Black;
            this.Label735.Border.TopStyle = BorderLineStyle.None;
            this.Label735.DataField = "ELFEXTSecondary4536Freq";
            this.Label735.Height = 0.125F;
            this.Label735.HyperLink = "";
            this.Label735.Left = 3.25F;
            this.Label735.Name = "Label735";
            this.Label735.Style = "text-align: center; font-size: 8pt; ";
            this.Label735.Text = "99.7";
            this.Label735.Top = 4.1875F;
            this.Label735.Width = 0.375F;
            // 
            // Label737
            // 
            this.Label737.Border.BottomColor = Color.Black;
            this.Label737.Border.BottomStyle = BorderLineStyle.None;
            this.Label737.Border.LeftColor = Color.Black;
            this.Label737.Border.LeftStyle = BorderLineStyle.None;
            this.Label737.Border.RightColor = Color.Black;
            this.Label737.Border.RightStyle = BorderLineStyle.None;
            this.Label737.Border.TopColor = Color.Black;
            this.Label737.Border.TopStyle = BorderLineStyle.None;
            this.Label737.DataField = "ELFEXTSecondary4578Value";
            this.Label737.Height = 0.125F;
            this.Label737.HyperLink = "";
            this.Label737.Left = 2.125F;
            this.Label737.Name = "Label737";
            this.Label737.Style = "text-align: center; font-size: 8pt; ";
            this.Label737.Text = "10.8";
            this.Label737.Top = 4.3125F;
            this.Label737.Width = 0.375F;
            // 
            // Label738
            // 
            this.Label738.Border.BottomColor = Color.Black;
            this.Label738.Border.BottomStyle = BorderLineStyle.None;
            this.Label738.Border.LeftColor = Color.Black;
            this.Label738.Border.LeftStyle = BorderLineStyle.None;
            this.Label738.Border.RightColor = Color.Black;
            this.Label738.Border.RightStyle = BorderLineStyle.None;
            this.Label738.Border.TopColor = Color.Black;
            this.Label738.Border.TopStyle = BorderLineStyle.None;
            this.Label738.DataField = "ELFEXTSecondary4578Margin";
            this.Label738.Height = 0.125F;
            this.Label738.HyperLink = "";
            this.Label738.Left = 2.5F;
            this.Label738.Name = "Label738";
            this.Label738.Style = "text-align: center; font-size: 8pt; ";
            this.Label738.Text = "10.8";
            this.Label738.Top = 4.3125F;
            this.Label738.Width = 0.375F;
            // 
            // Label739
            // 
            this.Label739.Border.BottomColor = Color.Black;
            this.Label739.Border.BottomStyle = BorderLineStyle.None;
            this.Label739.Border.LeftColor = Color.Black;
            this.Label739.Border.LeftStyle = BorderLineStyle.None;
            this.Label739.Border.RightColor = Color.Black;
            this.Label739.Border.RightStyle = BorderLineStyle.None;
            this.Label739.Border.TopColor = Color.Black;
            this.Label739.Border.TopStyle = BorderLineStyle.None;
            this.Label739.DataField = "ELFEXTSecondary4578Limit";
            this.Label739.Height = 0.125F;
            this.Label739.HyperLink = "";
            this.Label739.Left = 2.875F;
            this.Label739.Name = "Label739";
            this.Label739.Style = "text-align: center; font-size: 8pt; ";
            this.Label739.Text = "0.7";
            this.Label739.Top = 4.3125F;
            this.Label739.Width = 0.375F;
            // 
            // Label740
            // 
            this.Label740.Border.BottomColor = Color.Black;
            this.Label740.Border.BottomStyle = BorderLineStyle.None;
            this.Label740.Border.LeftColor = Color.Black;
            this.Label740.Border.LeftStyle = BorderLineStyle.None;
            this.Label740.Border.RightColor = Color.Black;
            this.Label740.Border.RightStyle = BorderLineStyle.None;
            this.Label740.Border.TopColor = Color.Black;
            this.Label740.Border.TopStyle = BorderLineStyle.None;
            this.Label740.DataField = "ELFEXTSecondary4578Freq";
            this.Label740.Height = 0.125F;
            this.Label740.HyperLink = "";
            this.Label740.Left = 3.25F;
            this.Label740.Name = "Label740";
            this.Label740.Style = "text-align: center; font-size: 8pt; ";
            this.Label740.Text = "99.7";
            this.Label740.Top = 4.3125F;
            this.Label740.Width = 0.375F;
            // 
            // Label742
            // 
            this.Label742.Border.BottomColor = Color.Black;
            this.Label742.Border.BottomStyle = BorderLineStyle.None;
            this.Label742.Border.LeftColor = Color.Black;
            this.Label742.Border.LeftStyle = BorderLineStyle.None;
            this.Label742.Border.RightColor = Color.Black;
            this.Label742.Border.RightStyle = BorderLineStyle.None;
            this.Label742.Border.TopColor = Color.Black;
            this.Label742.Border.TopStyle = BorderLineStyle.None;
            this.Label742.DataField = "ELFEXTSecondary7812Value";
            this.Label742.Height = 0.125F;
            this.Label742.HyperLink = "";
            this.Label742.Left = 2.125F;
            this.Label742.Name = "Label742";
            this.Label742.Style = "text-align: center; font-size: 8pt; ";
            this.Label742.Text = "10.8";
            this.Label742.Top = 4.4375F;
            this.Label742.Width = 0.375F;
            // 
            // Label743
            // 
            this.Label743.Border.BottomColor = Color.Black;
            this.Label743.Border.BottomStyle = BorderLineStyle.None;
            this.Label743.Border.LeftColor = Color.Black;
            this.Label743.Border.LeftStyle = BorderLineStyle.None;
            this.Label743.Border.RightColor = Color.Black;
            this.Label743.Border.RightStyle = BorderLineStyle.None;
            this.Label743.Border.TopColor = Color.Black;
            this.Label743.Border.TopStyle = BorderLineStyle.None;
            this.Label743.DataField = "ELFEXTSecondary7812Margin";
            this.Label743.Height = 0.125F;
            this.Label743.HyperLink = "";
            this.Label743.Left = 2.5F;
            this.Label743.Name = "Label743";
            this.Label743.Style = "text-align: center; font-size: 8pt; ";
            this.Label743.Text = "10.8";
            this.Label743.Top = 4.4375F;
            this.Label743.Width = 0.375F;
            // 
            // Label744
            // 
            this.Label744.Border.BottomColor = Color.Black;
            this.Label744.Border.BottomStyle = BorderLineStyle.None;
            this.Label744.Border.LeftColor = Color.Black;
            this.Label744.Border.LeftStyle = BorderLineStyle.None;
            this.Label744.Border.RightColor = Color.Black;
            this.Label744.Border.RightStyle = BorderLineStyle.None;
            this.Label744.Border.TopColor = Color.Black;
            this.Label744.Border.TopStyle = BorderLineStyle.None;
            this.Label744.DataField = "ELFEXTSecondary7812Limit";
            this.Label744.Height = 0.125F;
            this.Label744.HyperLink = "";
            this.Label744.Left = 2.875F;
            this.Label744.Name = "Label744";
            this.Label744.Style = "text-align: center; font-size: 8pt; ";
            this.Label744.Text = "0.7";
            this.Label744.Top = 4.4375F;
            this.Label744.Width = 0.375F;
            // 
            // Label745
            // 
            this.Label745.Border.BottomColor = Color.Black;
            this.Label745.Border.BottomStyle = BorderLineStyle.None;
            this.Label745.Border.LeftColor = Color.Black;
            this.Label745.Border.LeftStyle = BorderLineStyle.None;
            this.Label745.Border.RightColor = Color.Black;
            this.Label745.Border.RightStyle = BorderLineStyle.None;
            this.Label745.Border.TopColor = Color.Black;
            this.Label745.Border.TopStyle = BorderLineStyle.None;
            this.Label745.DataField = "ELFEXTSecondary7812Freq";
            this.Label745.Height = 0.125F;
            this.Label745.HyperLink = "";
            this.Label745.Left = 3.25F;
            this.Label745.Name = "Label745";
            this.Label745.Style = "text-align: center; font-size: 8pt; ";
            this.Label745.Text = "99.7";
            this.Label745.Top = 4.4375F;
            this.Label745.Width = 0.375F;
            // 
            // Label746
            // 
            this.Label746.Border.BottomColor = Color.Black;
            this.Label746.Border.BottomStyle = BorderLineStyle.None;
            this.Label746.Border.LeftColor = Color.Black;
            this.Label746.Border.LeftStyle = BorderLineStyle.None;
            this.Label746.Border.RightColor = Color.Black;
            this.Label746.Border.RightStyle = BorderLineStyle.None;
            this.Label746.Border.TopColor = Color.Black;
            this.Label746.Border.TopStyle = BorderLineStyle.None;
            this.Label746.Height = 0.125F;
            this.Label746.HyperLink = "";
            this.Label746.Left = 0.0625F;
            this.Label746.Name = "Label746";
            this.Label746.Style = "text-align: center; font-size: 8pt; ";
            this.Label746.Text = "78/36";
            this.Label746.Top = 4.5625F;
            this.Label746.Width = 0.375F;
            // 
            // Label747
            // 
            this.Label747.Border.BottomColor = Color.Black;
            this.Label747.Border.BottomStyle = BorderLineStyle.None;
            this.Label747.Border.LeftColor = Color.Black;
            this.Label747.Border.LeftStyle = BorderLineStyle.None;
            this.Label747.Border.RightColor = Color.Black;
            this.Label747.Border.RightStyle = BorderLineStyle.None;
            this.Label747.Border.TopColor = Color.Black;
            this.Label747.Border.TopStyle = BorderLineStyle.None;
            this.Label747.DataField = "ELFEXTPrimary7836Value";
            this.Label747.Height = 0.125F;
            this.Label747.HyperLink = "";
            this.Label747.Left = 0.5F;
            this.Label747.Name = "Label747";
            this.Label747.Style = "text-align: center; font-size: 8pt; ";
            this.Label747.Text = "10.8";
            this.Label747.Top = 4.5625F;
            this.Label747.Width = 0.375F;
            // 
            // Label748
            // 
            this.Label748.Border.BottomColor = Color.Black;
            this.Label748.Border.BottomStyle = BorderLineStyle.None;
            this.Label748.Border.LeftColor = Color.Black;
            this.Label748.Border.LeftStyle = BorderLineStyle.None;
            this.Label748.Border.RightColor = Color.Black;
            this.Label748.Border.RightStyle = BorderLineStyle.None;
            this.Label748.Border.TopColor = Color.Black;
            this.Label748.Border.TopStyle = BorderLineStyle.None;
            this.Label748.DataField = "ELFEXTPrimary7836Margin";
            this.Label748.Height = 0.125F;
            this.Label748.HyperLink = "";
            this.Label748.Left = 0.875F;
            this.Label748.Name = "Label748";
            this.Label748.Style = "text-align: center; font-size: 8pt; ";
            this.Label748.Text = "10.8";
            this.Label748.Top = 4.5625F;
            this.Label748.Width = 0.375F;
            // 
            // Label749
            // 
            this.Label749.Border.BottomColor = Color.Black;
            this.Label749.Border.BottomStyle = BorderLineStyle.None;
            this.Label749.Border.LeftColor = Color.Black;
            this.Label749.Border.LeftStyle = BorderLineStyle.None;
            this.Label749.Border.RightColor = Color.Black;
            this.Label749.Border.RightStyle = BorderLineStyle.None;
            this.Label749.Border.TopColor = Color.Black;
            this.Label749.Border.TopStyle = BorderLineStyle.None;
            this.Label749.DataField = "ELFEXTPrimary7836Limit";
            this.Label749.Height = 0.125F;
            this.Label749.HyperLink = "";
            this.Label749.Left = 1.25F;
            this.Label749.Name = "Label749";
            this.Label749.Style = "text-align: center; font-size: 8pt; ";
            this.Label749.Text = "0.7";
            this.Label749.Top = 4.5625F;
            this.Label749.Width = 0.375F;
            // 
            // Label750
            // 
            this.Label750.Border.BottomColor = Color.Black;
            this.Label750.Border.BottomStyle = BorderLineStyle.None;
            this.Label750.Border.LeftColor = Color.Black;
            this.Label750.Border.LeftStyle = BorderLineStyle.None;
            this.Label750.Border.RightColor = Color.Black;
            this.Label750.Border.RightStyle = BorderLineStyle.None;
            this.Label750.Border.TopColor = Color.Black;
            this.Label750.Border.TopStyle = BorderLineStyle.None;
            this.Label750.DataField = "ELFEXTPrimary7836Freq";
            this.Label750.Height = 0.125F;
            this.Label750.HyperLink = "";
            this.Label750.Left = 1.625F;
            this.Label750.Name = "Label750";
            this.Label750.Style = "text-align: center; font-size: 8pt; ";
            this.Label750.Text = "99.7";
            this.Label750.Top = 4.5625F;
            this.Label750.Width = 0.375F;
            // 
            // Label752
            // 
            this.Label752.Border.BottomColor = Color.Black;
            this.Label752.Border.BottomStyle = BorderLineStyle.None;
            this.Label752.Border.LeftColor = Color.Black;
            this.Label752.Border.LeftStyle = BorderLineStyle.None;
            this.Label752.Border.RightColor = Color.Black;
            this.Label752.Border.RightStyle = BorderLineStyle.None;
            this.Label752.Border.TopColor = Color.Black;
            this.Label752.Border.TopStyle = BorderLineStyle.None;
            this.Label752.DataField = "ELFEXTSecondary7836Value";
            this.Label752.Height = 0.125F;
            this.Label752.HyperLink = "";
            this.Label752.Left = 2.125F;
            this.Label752.Name = "Label752";
            this.Label752.Style = "text-align: center; font-size: 8pt; ";
            this.Label752.Text = "10.8";
            this.Label752.Top = 4.5625F;
            this.Label752.Width = 0.375F;
            // 
            // Label753
            // 
            this.Label753.Border.BottomColor = Color.Black;
            this.Label753.Border.BottomStyle = BorderLineStyle.None;
            this.Label753.Border.LeftColor = Color.Black;
            this.Label753.Border.LeftStyle = BorderLineStyle.None;
            this.Label753.Border.RightColor = Color.Black;
            this.Label753.Border.RightStyle = BorderLineStyle.None;
            this.Label753.Border.TopColor = Color.Black;
            this.Label753.Border.TopStyle = BorderLineStyle.None;
            this.Label753.DataField = "ELFEXTSecondary7836Margin";
            this.Label753.Height = 0.125F;
            this.Label753.HyperLink = "";
            this.Label753.Left = 2.5F;
            this.Label753.Name = "Label753";
            this.Label753.Style = "text-align: center; font-size: 8pt; ";
            this.Label753.Text = "10.8";
            this.Label753.Top = 4.5625F;
            this.Label753.Width = 0.375F;
            // 
            // Label754
            // 
            this.Label754.Border.BottomColor = Color.Black;
            this.Label754.Border.BottomStyle = BorderLineStyle.None;
            this.Label754.Border.LeftColor = Color.Black;
            this.Label754.Border.LeftStyle = BorderLineStyle.None;
            this.Label754.Border.RightColor = Color.Black;
            this.Label754.Border.RightStyle = BorderLineStyle.None;
            this.Label754.Border.TopColor = Color.Black;
            this.Label754.Border.TopStyle = BorderLineStyle.None;
            this.Label754.DataField = "ELFEXTSecondary7836Limit";
            this.Label754.Height = 0.125F;
            this.Label754.HyperLink = "";
            this.Label754.Left = 2.875F;
            this.Label754.Name = "Label754";
            this.Label754.Style = "text-align: center; font-size: 8pt; ";
            this.Label754.Text = "0.7";
            this.Label754.Top = 4.5625F;
            this.Label754.Width = 0.375F;
            // 
            // Label755
            // 
            this.Label755.Border.BottomColor = Color.Black;
            this.Label755.Border.BottomStyle = BorderLineStyle.None;
            this.Label755.Border.LeftColor = Color.Black;
            this.Label755.Border.LeftStyle = BorderLineStyle.None;
            this.Label755.Border.RightColor = Color.Black;
            this.Label755.Border.RightStyle = BorderLineStyle.None;
            this.Label755.Border.TopColor = Color.Black;
            this.Label755.Border.TopStyle = BorderLineStyle.None;
            this.Label755.DataField = "ELFEXTSecondary7836Freq";
            this.Label755.Height = 0.125F;
            this.Label755.HyperLink = "";
            this.Label755.Left = 3.25F;
            this.Label755.Name = "Label755";
            this.Label755.Style = "text-align: center; font-size: 8pt; ";
            this.Label755.Text = "99.7";
            this.Label755.Top = 4.5625F;
            this.Label755.Width = 0.375F;
            // 
            // Label756
            // 
            this.Label756.Border.BottomColor = Color.Black;
            this.Label756.Border.BottomStyle = BorderLineStyle.None;
            this.Label756.Border.LeftColor = Color.Black;
            this.Label756.Border.LeftStyle = BorderLineStyle.None;
            this.Label756.Border.RightColor = Color.Black;
            this.Label756.Border.RightStyle = BorderLineStyle.None;
            this.Label756.Border.TopColor = Color.Black;
            this.Label756.Border.TopStyle = BorderLineStyle.None;
            this.Label756.Height = 0.125F;
            this.Label756.HyperLink = "";
            this.Label756.Left = 0.0625F;
            this.Label756.Name = "Label756";
            this.Label756.Style = "text-align: center; font-size: 8pt; ";
            this.Label756.Text = "78/45";
            this.Label756.Top = 4.6875F;
            this.Label756.Width = 0.375F;
            // 
            // Label757
            // 
            this.Label757.Border.BottomColor = Color.Black;
            this.Label757.Border.BottomStyle = BorderLineStyle.None;
            this.Label757.Border.LeftColor = Color.Black;
            this.Label757.Border.LeftStyle = BorderLineStyle.None;
            this.Label757.Border.RightColor = Color.Black;
            this.Label757.Border.RightStyle = BorderLineStyle.None;
            this.Label757.Border.TopColor = Color.Black;
            this.Label757.Border.TopStyle = BorderLineStyle.None;
            this.Label757.DataField = "ELFEXTPrimary7845Value";
            this.Label757.Height = 0.125F;
            this.Label757.HyperLink = "";
            this.Label757.Left = 0.5F;
            this.Label757.Name = "Label757";
            this.Label757.Style = "text-align: center; font-size: 8pt; ";
            this.Label757.Text = "10.8";
            this.Label757.Top = 4.6875F;
            this.Label757.Width = 0.375F;
            // 
            // Label758
            // 
            this.Label758.Border.BottomColor = Color.Black;
            this.Label758.Border.BottomStyle = BorderLineStyle.None;
            this.Label758.Border.LeftColor = Color.Black;
            this.Label758.Border.LeftStyle = BorderLineStyle.None;
            this.Label758.Border.RightColor = Color.Black;
            this.Label758.Border.RightStyle = BorderLineStyle.None;
            this.Label758.Border.TopColor = Color.Black;
            this.Label758.Border.TopStyle = BorderLineStyle.None;
            this.Label758.DataField = "ELFEXTPrimary7845Margin";
            this.Label758.Height = 0.125F;
            this.Label758.HyperLink = "";
            this.Label758.Left = 0.875F;
            this.Label758.Name = "Label758";
            this.Label758.Style = "text-align: center; font-size: 8pt; ";
            this.Label758.Text = "10.8";
            this.Label758.Top = 4.6875F;
            this.Label758.Width = 0.375F;
            // 
            // Label759
            // 
            this.Label759.Border.BottomColor = Color.Black;
            this.Label759.Border.BottomStyle = BorderLineStyle.None;
            this.Label759.Border.LeftColor = Color.Black;
            this.Label759.Border.LeftStyle = BorderLineStyle.None;
            this.Label759.Border.RightColor = Color.Black;
            this.Label759.Border.RightStyle = BorderLineStyle.None;
            this.Label759.Border.TopColor = Color.Black;
            this.Label759.Border.TopStyle = BorderLineStyle.None;
            this.Label759.DataField = "ELFEXTPrimary7845Limit";
            this.Label759.Height = 0.125F;
            this.Label759.HyperLink = "";
            this.Label759.Left = 1.25F;
            this.Label759.Name = "Label759";
            this.Label759.Style = "text-align: center; font-size: 8pt; ";
            this.Label759.Text = "0.7";
            this.Label759.Top = 4.6875F;
            this.Label759.Width = 0.375F;
            // 
            // Label760
            // 
            this.Label760.Border.BottomColor = Color.Black;
            this.Label760.Border.BottomStyle = BorderLineStyle.None;
            this.Label760.Border.LeftColor = Color.Black;
            this.Label760.Border.LeftStyle = BorderLineStyle.None;
            this.Label760.Border.RightColor = Color.Black;
            this.Label760.Border.RightStyle = BorderLineStyle.None;
            this.Label760.Border.TopColor = Color.Black;
            this.Label760.Border.TopStyle = BorderLineStyle.None;
            this.Label760.DataField = "ELFEXTPrimary7845Freq";
            this.Label760.Height = 0.125F;
            this.Label760.HyperLink = "";
            this.Label760.Left = 1.625F;
            this.Label760.Name = "Label760";
            this.Label760.Style = "text-align: center; font-size: 8pt; ";
            this.Label760.Text = "99.7";
            this.Label760.Top = 4.6875F;
            this.Label760.Width = 0.375F;
            // 
            // Label762
            // 
            this.Label762.Border.BottomColor = Color.Black;
            this.Label762.Border.BottomStyle = BorderLineStyle.None;
            this.Label762.Border.LeftColor = Color.Black;
            this.Label762.Border.LeftStyle = BorderLineStyle.None;
            this.Label762.Border.RightColor = Color.Black;
            this.Label762.Border.RightStyle = BorderLineStyle.None;
            this.Label762.Border.TopColor = Color.Black;
            this.Label762.Border.TopStyle = BorderLineStyle.None;
            this.Label762.DataField = "ELFEXTSecondary7845Value";
            this.Label762.Height = 0.125F;
            this.Label762.HyperLink = "";
            this.Label762.Left = 2.125F;
            this.Label762.Name = "Label762";
            this.Label762.Style = "text-align: center; font-size: 8pt; ";
            this.Label762.Text = "10.8";
            this.Label762.Top = 4.6875F;
            this.Label762.Width = 0.375F;
            // 
            // Label763
            // 
            this.Label763.Border.BottomColor = Color.Black;
            this.Label763.Border.BottomStyle = BorderLineStyle.None;
            this.Label763.Border.LeftColor = Color.Black;
            this.Label763.Border.LeftStyle = BorderLineStyle.None;
            this.Label763.Border.RightColor = Color.Black;
            this.Label763.Border.RightStyle = BorderLineStyle.None;
            this.Label763.Border.TopColor = Color.Black;
            this.Label763.Border.TopStyle = BorderLineStyle.None;
            this.Label763.DataField = "ELFEXTSecondary7845Margin";
            this.Label763.Height = 0.125F;
            this.Label763.HyperLink = "";
            this.Label763.Left = 2.5F;
            this.Label763.Name = "Label763";
            this.Label763.Style = "text-align: center; font-size: 8pt; ";
            this.Label763.Text = "10.8";
            this.Label763.Top = 4.6875F;
            this.Label763.Width = 0.375F;
            // 
            // Label764
            // 
            this.Label764.Border.BottomColor = Color.Black;
            this.Label764.Border.BottomStyle = BorderLineStyle.None;
            this.Label764.Border.LeftColor = Color.Black;
            this.Label764.Border.LeftStyle = BorderLineStyle.None;
            this.Label764.Border.RightColor = Color.Black;
            this.Label764.Border.RightStyle = BorderLineStyle.None;
            this.Label764.Border.TopColor = Color.Black;
            this.Label764.Border.TopStyle = BorderLineStyle.None;
            this.Label764.DataField = "ELFEXTSecondary7845Limit";
            this.Label764.Height = 0.125F;
            this.Label764.HyperLink = "";
            this.Label764.Left = 2.875F;
            this.Label764.Name = "Label764";
            this.Label764.Style = "text-align: center; font-size: 8pt; ";
            this.Label764.Text = "0.7";
            this.Label764.Top = 4.6875F;
            this.Label764.Width = 0.375F;
            // 
            // Label765
            // 
            this.Label765.Border.BottomColor = Color.Black;
            this.Label765.Border.BottomStyle = BorderLineStyle.None;
            this.Label765.Border.LeftColor = Color.Black;
            this.Label765.Border.LeftStyle = BorderLineStyle.None;
            this.Label765.Border.RightColor = Color.Black;
            this.Label765.Border.RightStyle = BorderLineStyle.None;
            this.Label765.Border.TopColor = Color.Black;
            this.Label765.Border.TopStyle = BorderLineStyle.None;
            this.Label765.DataField = "ELFEXTSecondary7845Freq";
            this.Label765.Height = 0.125F;
            this.Label765.HyperLink = "";
            this.Label765.Left = 3.25F;
            this.Label765.Name = "Label765";
            this.Label765.Style = "text-align: center; font-size: 8pt; ";
            this.Label765.Text = "699.7";
            this.Label765.Top = 4.6875F;
            this.Label765.Width = 0.375F;
            // 
            // Label766
            // 
            this.Label766.Border.BottomColor = Color.Black;
            this.Label766.Border.BottomStyle = BorderLineStyle.None;
            this.Label766.Border.LeftColor = Color.Black;
            this.Label766.Border.LeftStyle = BorderLineStyle.None;
            this.Label766.Border.RightColor = Color.Black;
            this.Label766.Border.RightStyle = BorderLineStyle.None;
            this.Label766.Border.TopColor = Color.Black;
            this.Label766.Border.TopStyle = BorderLineStyle.None;
            this.Label766.Height = 0.1875F;
            this.Label766.HyperLink = "";
            this.Label766.Left = 0.0625F;
            this.Label766.Name = "Label766";
            this.Label766.Style = "font-weight: bold; ";
            this.Label766.Text = "PS ACR-F";
            this.Label766.Top = 4.9375F;
            this.Label766.Width = 1.0625F;
            // 
            // Label767
            // 
            this.Label767.Border.BottomColor = Color.Black;
            this.Label767.Border.BottomStyle = BorderLineStyle.None;
            this.Label767.Border.LeftColor = Color.Black;
            this.Label767.Border.LeftStyle = BorderLineStyle.None;
            this.Label767.Border.RightColor = Color.Black;
            this.Label767.Border.RightStyle = BorderLineStyle.None;
            this.Label767.Border.TopColor = Color.Black;
            this.Label767.Border.TopStyle = BorderLineStyle.None;
            this.Label767.DataField = "PSELFEXTWorstCaseMargin";
            this.Label767.Height = 0.1875F;
            this.Label767.HyperLink = "";
            this.Label767.Left = 1.125F;
            this.Label767.Name = "Label767";
            this.Label767.Style = "text-align: left; font-weight: normal; font-size: 8pt; ";
            this.Label767.Text = "Worse case Overall Margin (dB) 6.5";
            this.Label767.Top = 4.9375F;
            this.Label767.Width = 2.5F;
            // 
            // Label768
            // 
            this.Label768.Border.BottomColor = Color.Black;
            this.Label768.Border.BottomStyle = BorderLineStyle.None;
            this.Label768.Border.LeftColor = Color.Black;
            this.Label768.Border.LeftStyle = BorderLineStyle.None;
            this.Label768.Border.RightColor = Color.Black;
            this.Label768.Border.RightStyle = BorderLineStyle.None;
            this.Label768.Border.TopColor = Color.Black;
            this.Label768.Border.TopStyle = BorderLineStyle.None;
            this.Label768.Height = 0.1875F;
            this.Label768.HyperLink = "";
            this.Label768.Left = 0.0625F;
            this.Label768.Name = "Label768";
            this.Label768.Style = "text-align: center; font-size: 8pt; ";
            this.Label768.Text = "Pairs";
            this.Label768.Top = 5.3125F;
            this.Label768.Width = 0.375F;
            // 
            // Label769
            // 
            this.Label769.Border.BottomColor = Color.Black;
            this.Label769.Border.BottomStyle = BorderLineStyle.None;
            this.Label769.Border.LeftColor = Color.Black;
            this.Label769.Border.LeftStyle = BorderLineStyle.None;
            this.Label769.Border.RightColor = Color.Black;
            this.Label769.Border.RightStyle = BorderLineStyle.None;
            this.Label769.Border.TopColor = Color.Black;
            this.Label769.Border.TopStyle = BorderLineStyle.None;
            this.Label769.Height = 0.1875F;
            this.Label769.HyperLink = "";
            this.Label769.Left = 0.5F;
            this.Label769.Name = "Label769";
            this.Label769.Style = "text-align: center; font-size: 8pt; ";
            this.Label769.Text = "(dB)";
            this.Label769.Top = 5.3125F;
            this.Label769.Width = 0.375F;
            // 
            // Label770
            // 
            this.Label770.Border.BottomColor = Color.Black;
            this.Label770.Border.BottomStyle = BorderLineStyle.None;
            this.Label770.Border.LeftColor = Color.Black;
            this.Label770.Border.LeftStyle = BorderLineStyle.None;
            this.Label770.Border.RightColor = Color.Black;
            this.Label770.Border.RightStyle = BorderLineStyle.None;
            this.Label770.Border.TopColor = Color.Black;
            this.Label770.Border.TopStyle = BorderLineStyle.None;
            this.Label770.Height = 0.1875F;
            this.Label770.HyperLink = "";
            this.Label770.Left = 0.875F;
            this.Label770.Name = "Label770";
            this.Label770.Style = "text-align: center; font-size: 8pt; ";
            this.Label770.Text = "Margin";
            this.Label770.Top = 5.3125F;
            this.Label770.Width = 0.375F;
            // 
            // Label771
            // 
            this.Label771.Border.BottomColor = Color.Black;
            this.Label771.Border.BottomStyle = BorderLineStyle.None;
            this.Label771.Border.LeftColor = Color.Black;
            this.Label771.Border.LeftStyle = BorderLineStyle.None;
            this.Label771.Border.RightColor = Color.Black;
            this.Label771.Border.RightStyle = BorderLineStyle.None;
            this.Label771.Border.TopColor = Color.Black;
            this.Label771.Border.TopStyle = BorderLineStyle.None;
            this.Label771.Height = 0.1875F;
            this.Label771.HyperLink = "";
            this.Label771.Left = 1.25F;
            this.Label771.Name = "Label771";
            this.Label771.Style = "text-align: center; font-size: 8pt; ";
            this.Label771.Text = "Limit";
            this.Label771.Top = 5.3125F;
            this.Label771.Width = 0.375F;
            // 
            // Label772
            // 
            this.Label772.Border.BottomColor = Color.Black;
            this.Label772.Border.BottomStyle = BorderLineStyle.None;
            this.Label772.Border.LeftColor = Color.Black;
            this.Label772.Border.LeftStyle = BorderLineStyle.None;
            this.Label772.Border.RightColor = Color.Black;
            this.Label772.Border.RightStyle = BorderLineStyle.None;
            this.Label772.Border.TopColor = Color.Black;
            this.Label772.Border.TopStyle = BorderLineStyle.None;
            this.Label772.Height = 0.1875F;
            this.Label772.HyperLink = "";
            this.Label772.Left = 1.625F;
            this.Label772.Name = "Label772";
            this.Label772.Style = "text-align: center; font-size: 8pt; ";
            this.Label772.Text = "MHz";
        }
	}
}
