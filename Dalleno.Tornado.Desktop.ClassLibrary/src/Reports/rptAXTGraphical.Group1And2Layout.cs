/*
 * Lays out borderless 8pt report labels and text boxes in a grid of pair rows by column, binding
 * each text box to its named data field.
 */
using System.Windows.Forms;
using AXTDataProcessing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Drawing;
using Dalleno.Tornado.Common.ClassLibrary;
using Infragistics.Win.UltraWinGrid;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptAXTGraphical.
    /// </summary>
    public partial class rptAXTGraphical : ActiveReport3
    {
        /// <summary>
        /// Rows step 0.125 per pair, and group 2 rows sit 3.0 below group 1 rows at the same column
        /// Left offsets, such as 0.875 and 3.875 for the Avg row.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txtPair78Value1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Value1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Value1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value1.DataField = "Pair78Value1";
            this.txtPair78Value1.Height = 0.125F;
            this.txtPair78Value1.Left = 1.15625F;
            this.txtPair78Value1.Name = "txtPair78Value1";
            this.txtPair78Value1.Style = "font-size: 8pt; ";
            this.txtPair78Value1.Text = null;
            this.txtPair78Value1.Top = 0.75F;
            this.txtPair78Value1.Width = 0.4375F;
            // 
            // txtAvgValue1
            // 
            this.txtAvgValue1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue1.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue1.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue1.DataField = "AvgValue1";
            this.txtAvgValue1.Height = 0.1875F;
            this.txtAvgValue1.Left = 1.15625F;
            this.txtAvgValue1.Name = "txtAvgValue1";
            this.txtAvgValue1.Style = "font-size: 8pt; ";
            this.txtAvgValue1.Text = null;
            this.txtAvgValue1.Top = 0.875F;
            this.txtAvgValue1.Width = 0.4375F;
            // 
            // txtPair12Limit1
            // 
            this.txtPair12Limit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair12Limit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Limit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair12Limit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Limit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair12Limit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Limit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair12Limit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Limit1.DataField = "Pair12Limit1";
            this.txtPair12Limit1.Height = 0.125F;
            this.txtPair12Limit1.Left = 1.59375F;
            this.txtPair12Limit1.Name = "txtPair12Limit1";
            this.txtPair12Limit1.Style = "font-size: 8pt; ";
            this.txtPair12Limit1.Text = null;
            this.txtPair12Limit1.Top = 0.375F;
            this.txtPair12Limit1.Width = 0.375F;
            // 
            // txtPair36Limit1
            // 
            this.txtPair36Limit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair36Limit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Limit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair36Limit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Limit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair36Limit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Limit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair36Limit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Limit1.DataField = "Pair36Limit1";
            this.txtPair36Limit1.Height = 0.125F;
            this.txtPair36Limit1.Left = 1.59375F;
            this.txtPair36Limit1.Name = "txtPair36Limit1";
            this.txtPair36Limit1.Style = "font-size: 8pt; ";
            this.txtPair36Limit1.Text = null;
            this.txtPair36Limit1.Top = 0.5F;
            this.txtPair36Limit1.Width = 0.375F;
            // 
            // txtPair45Limit1
            // 
            this.txtPair45Limit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair45Limit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Limit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair45Limit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Limit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair45Limit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Limit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair45Limit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Limit1.DataField = "Pair45Limit1";
            this.txtPair45Limit1.Height = 0.125F;
            this.txtPair45Limit1.Left = 1.59375F;
            this.txtPair45Limit1.Name = "txtPair45Limit1";
            this.txtPair45Limit1.Style = "font-size: 8pt; ";
            this.txtPair45Limit1.Text = null;
            this.txtPair45Limit1.Top = 0.625F;
            this.txtPair45Limit1.Width = 0.375F;
            // 
            // txtPair78Limit1
            // 
            this.txtPair78Limit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Limit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Limit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Limit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Limit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit1.DataField = "Pair78Limit1";
            this.txtPair78Limit1.Height = 0.125F;
            this.txtPair78Limit1.Left = 1.59375F;
            this.txtPair78Limit1.Name = "txtPair78Limit1";
            this.txtPair78Limit1.Style = "font-size: 8pt; ";
            this.txtPair78Limit1.Text = null;
            this.txtPair78Limit1.Top = 0.75F;
            this.txtPair78Limit1.Width = 0.375F;
            // 
            // txtAvgLimit1
            // 
            this.txtAvgLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit1.DataField = "AvgLimit1";
            this.txtAvgLimit1.Height = 0.1875F;
            this.txtAvgLimit1.Left = 1.59375F;
            this.txtAvgLimit1.Name = "txtAvgLimit1";
            this.txtAvgLimit1.Style = "font-size: 8pt; ";
            this.txtAvgLimit1.Text = null;
            this.txtAvgLimit1.Top = 0.875F;
            this.txtAvgLimit1.Width = 0.375F;
            // 
            // txtPair12Margin1
            // 
            this.txtPair12Margin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair12Margin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Margin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair12Margin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Margin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair12Margin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Margin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair12Margin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Margin1.DataField = "Pair12Margin1";
            this.txtPair12Margin1.Height = 0.125F;
            this.txtPair12Margin1.Left = 1.96875F;
            this.txtPair12Margin1.Name = "txtPair12Margin1";
            this.txtPair12Margin1.Style = "font-size: 8pt; ";
            this.txtPair12Margin1.Text = null;
            this.txtPair12Margin1.Top = 0.375F;
            this.txtPair12Margin1.Width = 0.5F;
            // 
            // txtPair36Margin1
            // 
            this.txtPair36Margin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair36Margin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Margin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair36Margin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Margin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair36Margin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Margin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair36Margin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Margin1.DataField = "Pair36Margin1";
            this.txtPair36Margin1.Height = 0.125F;
            this.txtPair36Margin1.Left = 1.96875F;
            this.txtPair36Margin1.Name = "txtPair36Margin1";
            this.txtPair36Margin1.Style = "font-size: 8pt; ";
            this.txtPair36Margin1.Text = null;
            this.txtPair36Margin1.Top = 0.5F;
            this.txtPair36Margin1.Width = 0.5F;
            // 
            // txtPair45Margin1
            // 
            this.txtPair45Margin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair45Margin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Margin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair45Margin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Margin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair45Margin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Margin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair45Margin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Margin1.DataField = "Pair45Margin1";
            this.txtPair45Margin1.Height = 0.125F;
            this.txtPair45Margin1.Left = 1.96875F;
            this.txtPair45Margin1.Name = "txtPair45Margin1";
            this.txtPair45Margin1.Style = "font-size: 8pt; ";
            this.txtPair45Margin1.Text = null;
            this.txtPair45Margin1.Top = 0.625F;
            this.txtPair45Margin1.Width = 0.5F;
            // 
            // txtPair78Margin1
            // 
            this.txtPair78Margin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Margin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Margin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Margin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Margin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Margin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Margin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Margin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Margin1.DataField = "Pair78Margin1";
            this.txtPair78Margin1.Height = 0.125F;
            this.txtPair78Margin1.Left = 1.96875F;
            this.txtPair78Margin1.Name = "txtPair78Margin1";
            this.txtPair78Margin1.Style = "font-size: 8pt; ";
            this.txtPair78Margin1.Text = null;
            this.txtPair78Margin1.Top = 0.75F;
            this.txtPair78Margin1.Width = 0.5F;
            // 
            // txtAvgMargin1
            // 
            this.txtAvgMargin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgMargin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgMargin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgMargin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgMargin1.DataField = "AvgMargin1";
            this.txtAvgMargin1.Height = 0.1875F;
            this.txtAvgMargin1.Left = 1.96875F;
            this.txtAvgMargin1.Name = "txtAvgMargin1";
            this.txtAvgMargin1.Style = "font-size: 8pt; ";
            this.txtAvgMargin1.Text = null;
            this.txtAvgMargin1.Top = 0.875F;
            this.txtAvgMargin1.Width = 0.5F;
            // 
            // txtPair12Status1
            // 
            this.txtPair12Status1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair12Status1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Status1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair12Status1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Status1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair12Status1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Status1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair12Status1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Status1.DataField = "Pair12Status1";
            this.txtPair12Status1.Height = 0.125F;
            this.txtPair12Status1.Left = 2.46875F;
            this.txtPair12Status1.Name = "txtPair12Status1";
            this.txtPair12Status1.Style = "font-size: 8pt; ";
            this.txtPair12Status1.Text = null;
            this.txtPair12Status1.Top = 0.375F;
            this.txtPair12Status1.Width = 0.5F;
            // 
            // txtPair36Status1
            // 
            this.txtPair36Status1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair36Status1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Status1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair36Status1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Status1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair36Status1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Status1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair36Status1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Status1.DataField = "Pair36Status1";
            this.txtPair36Status1.Height = 0.125F;
            this.txtPair36Status1.Left = 2.46875F;
            this.txtPair36Status1.Name = "txtPair36Status1";
            this.txtPair36Status1.Style = "font-size: 8pt; ";
            this.txtPair36Status1.Text = null;
            this.txtPair36Status1.Top = 0.5F;
            this.txtPair36Status1.Width = 0.5F;
            // 
            // txtPair45Status1
            // 
            this.txtPair45Status1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair45Status1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Status1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair45Status1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Status1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair45Status1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Status1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair45Status1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Status1.DataField = "Pair45Status1";
            this.txtPair45Status1.Height = 0.125F;
            this.txtPair45Status1.Left = 2.46875F;
            this.txtPair45Status1.Name = "txtPair45Status1";
            this.txtPair45Status1.Style = "font-size: 8pt; ";
            this.txtPair45Status1.Text = null;
            this.txtPair45Status1.Top = 0.625F;
            this.txtPair45Status1.Width = 0.5F;
            // 
            // txtPair78Status1
            // 
            this.txtPair78Status1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Status1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Status1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Status1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Status1.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Status1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Status1.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Status1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Status1.DataField = "Pair78Status1";
            this.txtPair78Status1.Height = 0.125F;
            this.txtPair78Status1.Left = 2.46875F;
            this.txtPair78Status1.Name = "txtPair78Status1";
            this.txtPair78Status1.Style = "font-size: 8pt; ";
            this.txtPair78Status1.Text = null;
            this.txtPair78Status1.Top = 0.75F;
            this.txtPair78Status1.Width = 0.5F;
            // 
            // txtAvgStatus1
            // 
            this.txtAvgStatus1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgStatus1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgStatus1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgStatus1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgStatus1.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgStatus1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgStatus1.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgStatus1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgStatus1.DataField = "AvgStatus1";
            this.txtAvgStatus1.Height = 0.1875F;
            this.txtAvgStatus1.Left = 2.46875F;
            this.txtAvgStatus1.Name = "txtAvgStatus1";
            this.txtAvgStatus1.Style = "font-size: 8pt; ";
            this.txtAvgStatus1.Text = null;
            this.txtAvgStatus1.Top = 0.875F;
            this.txtAvgStatus1.Width = 0.5F;
            // 
            // lblPair2
            // 
            this.lblPair2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPair2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPair2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair2.Border.RightColor = System.Drawing.Color.Black;
            this.lblPair2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair2.Border.TopColor = System.Drawing.Color.Black;
            this.lblPair2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair2.Height = 0.1875F;
            this.lblPair2.HyperLink = "";
            this.lblPair2.Left = 0F;
            this.lblPair2.Name = "lblPair2";
            this.lblPair2.Style = "font-weight: bold; font-size: 8pt; ";
            this.lblPair2.Text = "Pair";
            this.lblPair2.Top = 3.1875F;
            this.lblPair2.Width = 0.4375F;
            // 
            // lblFrequency2
            // 
            this.lblFrequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFrequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFrequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFrequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFrequency2.Border.RightColor = System.Drawing.Color.Black;
            this.lblFrequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFrequency2.Border.TopColor = System.Drawing.Color.Black;
            this.lblFrequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFrequency2.Height = 0.188F;
            this.lblFrequency2.HyperLink = "";
            this.lblFrequency2.Left = 0.4375F;
            this.lblFrequency2.Name = "lblFrequency2";
            this.lblFrequency2.Style = "font-weight: bold; font-size: 8pt; ";
            this.lblFrequency2.Text = "Frequency";
            this.lblFrequency2.Top = 3.1875F;
            this.lblFrequency2.Width = 0.72F;
            // 
            // txtPair12Frequency2
            // 
            this.txtPair12Frequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair12Frequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Frequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair12Frequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Frequency2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair12Frequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Frequency2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair12Frequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Frequency2.DataField = "Pair12Frequency2";
            this.txtPair12Frequency2.Height = 0.125F;
            this.txtPair12Frequency2.Left = 0.4375F;
            this.txtPair12Frequency2.Name = "txtPair12Frequency2";
            this.txtPair12Frequency2.Style = "font-size: 8pt; ";
            this.txtPair12Frequency2.Text = null;
            this.txtPair12Frequency2.Top = 3.375F;
            this.txtPair12Frequency2.Width = 0.72F;
            // 
            // lblPair122
            // 
            this.lblPair122.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPair122.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair122.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPair122.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair122.Border.RightColor = System.Drawing.Color.Black;
            this.lblPair122.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair122.Border.TopColor = System.Drawing.Color.Black;
            this.lblPair122.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair122.Height = 0.125F;
            this.lblPair122.HyperLink = "";
            this.lblPair122.Left = 0F;
            this.lblPair122.Name = "lblPair122";
            this.lblPair122.Style = "font-size: 8.25pt; ";
            this.lblPair122.Text = "12";
            this.lblPair122.Top = 3.375F;
            this.lblPair122.Width = 0.4375F;
            // 
            // lblPair362
            // 
            this.lblPair362.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPair362.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair362.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPair362.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair362.Border.RightColor = System.Drawing.Color.Black;
            this.lblPair362.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair362.Border.TopColor = System.Drawing.Color.Black;
            this.lblPair362.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair362.Height = 0.125F;
            this.lblPair362.HyperLink = "";
            this.lblPair362.Left = 0F;
            this.lblPair362.Name = "lblPair362";
            this.lblPair362.Style = "font-size: 8pt; ";
            this.lblPair362.Text = "36";
            this.lblPair362.Top = 3.5F;
            this.lblPair362.Width = 0.4375F;
            // 
            // lblPair452
            // 
            this.lblPair452.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPair452.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair452.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPair452.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair452.Border.RightColor = System.Drawing.Color.Black;
            this.lblPair452.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair452.Border.TopColor = System.Drawing.Color.Black;
            this.lblPair452.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair452.Height = 0.125F;
            this.lblPair452.HyperLink = "";
            this.lblPair452.Left = 0F;
            this.lblPair452.Name = "lblPair452";
            this.lblPair452.Style = "font-size: 8pt; ";
            this.lblPair452.Text = "45";
            this.lblPair452.Top = 3.625F;
            this.lblPair452.Width = 0.4375F;
            // 
            // lblPair782
            // 
            this.lblPair782.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPair782.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair782.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPair782.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair782.Border.RightColor = System.Drawing.Color.Black;
            this.lblPair782.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair782.Border.TopColor = System.Drawing.Color.Black;
            this.lblPair782.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPair782.Height = 0.125F;
            this.lblPair782.HyperLink = "";
            this.lblPair782.Left = 0F;
            this.lblPair782.Name = "lblPair782";
            this.lblPair782.Style = "font-size: 8pt; ";
            this.lblPair782.Text = "78";
            this.lblPair782.Top = 3.75F;
            this.lblPair782.Width = 0.4375F;
            // 
            // lblAvg2
            // 
            this.lblAvg2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAvg2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAvg2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAvg2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAvg2.Border.RightColor = System.Drawing.Color.Black;
            this.lblAvg2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAvg2.Border.TopColor = System.Drawing.Color.Black;
            this.lblAvg2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAvg2.Height = 0.1875F;
            this.lblAvg2.HyperLink = "";
            this.lblAvg2.Left = 0F;
            this.lblAvg2.Name = "lblAvg2";
            this.lblAvg2.Style = "font-size: 8pt; ";
            this.lblAvg2.Text = "Avg";
            this.lblAvg2.Top = 3.875F;
            this.lblAvg2.Width = 0.4375F;
            // 
            // txtAvgFrequency2
            // 
            this.txtAvgFrequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgFrequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgFrequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgFrequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgFrequency2.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgFrequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgFrequency2.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgFrequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgFrequency2.DataField = "AvgFrequency2";
            this.txtAvgFrequency2.Height = 0.188F;
            this.txtAvgFrequency2.Left = 0.4375F;
            this.txtAvgFrequency2.Name = "txtAvgFrequency2";
            this.txtAvgFrequency2.Style = "font-size: 8pt; ";
            this.txtAvgFrequency2.Text = null;
            this.txtAvgFrequency2.Top = 3.875F;
            this.txtAvgFrequency2.Width = 0.72F;
            // 
            // txtPair78Frequency2
            // 
            this.txtPair78Frequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Frequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Frequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Frequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Frequency2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Frequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Frequency2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Frequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Frequency2.DataField = "Pair78Frequency2";
            this.txtPair78Frequency2.Height = 0.125F;
            this.txtPair78Frequency2.Left = 0.4375F;
            this.txtPair78Frequency2.Name = "txtPair78Frequency2";
            this.txtPair78Frequency2.Style = "font-size: 8pt; ";
            this.txtPair78Frequency2.Text = null;
            this.txtPair78Frequency2.Top = 3.75F;
            this.txtPair78Frequency2.Width = 0.72F;
            // 
            // txtPair45Frequency2
            // 
            this.txtPair45Frequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair45Frequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Frequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair45Frequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Frequency2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair45Frequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Frequency2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair45Frequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Frequency2.DataField = "Pair45Frequency2";
            this.txtPair45Frequency2.Height = 0.125F;
            this.txtPair45Frequency2.Left = 0.4375F;
            this.txtPair45Frequency2.Name = "txtPair45Frequency2";
            this.txtPair45Frequency2.Style = "font-size: 8pt; ";
            this.txtPair45Frequency2.Text = null;
            this.txtPair45Frequency2.Top = 3.625F;
            this.txtPair45Frequency2.Width = 0.72F;
            // 
            // txtPair36Frequency2
            // 
            this.txtPair36Frequency2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair36Frequency2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Frequency2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair36Frequency2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Frequency2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair36Frequency2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Frequency2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair36Frequency2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Frequency2.DataField = "Pair36Frequency2";
            this.txtPair36Frequency2.Height = 0.125F;
            this.txtPair36Frequency2.Left = 0.4375F;
            this.txtPair36Frequency2.Name = "txtPair36Frequency2";
            this.txtPair36Frequency2.Style = "font-size: 8pt; ";
            this.txtPair36Frequency2.Text = null;
            this.txtPair36Frequency2.Top = 3.5F;
            this.txtPair36Frequency2.Width = 0.72F;
            // 
            // lblValue2
            // 
            this.lblValue2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblValue2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblValue2.Border.RightColor = System.Drawing.Color.Black;
            this.lblValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblValue2.Border.TopColor = System.Drawing.Color.Black;
            this.lblValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblValue2.Height = 0.1875F;
            this.lblValue2.HyperLink = "";
            this.lblValue2.Left = 1.15625F;
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Style = "font-weight: bold; font-size: 8pt; ";
            this.lblValue2.Text = "Value";
            this.lblValue2.Top = 3.1875F;
            this.lblValue2.Width = 0.4375F;
            // 
            // txtPair12Value2
            // 
            this.txtPair12Value2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair12Value2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Value2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair12Value2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Value2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair12Value2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Value2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair12Value2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair12Value2.DataField = "Pair12Value2";
            this.txtPair12Value2.Height = 0.125F;
            this.txtPair12Value2.Left = 1.15625F;
            this.txtPair12Value2.Name = "txtPair12Value2";
            this.txtPair12Value2.Style = "font-size: 8pt; ";
            this.txtPair12Value2.Text = null;
            this.txtPair12Value2.Top = 3.375F;
            this.txtPair12Value2.Width = 0.4375F;
            // 
            // txtPair36Value2
            // 
            this.txtPair36Value2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair36Value2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Value2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair36Value2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Value2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair36Value2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Value2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair36Value2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair36Value2.DataField = "Pair36Value2";
            this.txtPair36Value2.Height = 0.125F;
            this.txtPair36Value2.Left = 1.15625F;
            this.txtPair36Value2.Name = "txtPair36Value2";
            this.txtPair36Value2.Style = "font-size: 8pt; ";
            this.txtPair36Value2.Text = null;
            this.txtPair36Value2.Top = 3.5F;
            this.txtPair36Value2.Width = 0.4375F;
            // 
            // txtPair78Value2
            // 
            this.txtPair78Value2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Value2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Value2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Value2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Value2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Value2.DataField = "Pair78Value2";
            this.txtPair78Value2.Height = 0.125F;
            this.txtPair78Value2.Left = 1.15625F;
            this.txtPair78Value2.Name = "txtPair78Value2";
            this.txtPair78Value2.Style = "font-size: 8pt; ";
            this.txtPair78Value2.Text = null;
            this.txtPair78Value2.Top = 3.75F;
            this.txtPair78Value2.Width = 0.4375F;
            // 
            // txtPair45Value2
            // 
            this.txtPair45Value2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair45Value2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Value2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair45Value2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Value2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair45Value2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Value2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair45Value2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair45Value2.DataField = "Pair45Value2";
            this.txtPair45Value2.Height = 0.125F;
            this.txtPair45Value2.Left = 1.15625F;
            this.txtPair45Value2.Name = "txtPair45Value2";
            this.txtPair45Value2.Style = "font-size: 8pt; ";
            this.txtPair45Value2.Text = null;
            this.txtPair45Value2.Top = 3.625F;
            this.txtPair45Value2.Width = 0.4375F;
            // 
            // txtAvgValue2
            // 
            this.txtAvgValue2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue2.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue2.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgValue2.DataField = "AvgValue2";
            this.txtAvgValue2.Height = 0.1875F;
            this.txtAvgValue2.Left = 1.15625F;
            this.txtAvgValue2.Name = "txtAvgValue2";
            this.txtAvgValue2.Style = "font-size: 8pt; ";
            this.txtAvgValue2.Text = null;
            this.txtAvgValue2.Top = 3.875F;
            this.txtAvgValue2.Width = 0.4375F;
            // 
            // txtAvgLimit2
            // 
            this.txtAvgLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgLimit2.DataField = "AvgLimit2";
            this.txtAvgLimit2.Height = 0.1875F;
            this.txtAvgLimit2.Left = 1.59375F;
            this.txtAvgLimit2.Name = "txtAvgLimit2";
            this.txtAvgLimit2.Style = "font-size: 8pt; ";
            this.txtAvgLimit2.Text = null;
            this.txtAvgLimit2.Top = 3.875F;
            this.txtAvgLimit2.Width = 0.375F;
            // 
            // txtPair78Limit2
            // 
            this.txtPair78Limit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPair78Limit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPair78Limit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtPair78Limit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtPair78Limit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPair78Limit2.DataField = "Pair78Limit2";
        }
    }
}
