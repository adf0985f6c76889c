/*
 * Positions, borders, styles and binds report labels, text boxes and lines to data fields.
 */
using System;
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptFoSecondaryBiDirection
    {
        private void InitializeComponentPart3()
        {
            this.txtFiber1OutputLoss2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLoss2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLoss2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLoss2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLoss2.DataField = "Fiber1OutputLoss2";
            this.txtFiber1OutputLoss2.Height = 0.1875F;
            this.txtFiber1OutputLoss2.Left = 2.25F;
            this.txtFiber1OutputLoss2.Name = "txtFiber1OutputLoss2";
            this.txtFiber1OutputLoss2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1OutputLoss2.Text = null;
            this.txtFiber1OutputLoss2.Top = 4.3125F;
            this.txtFiber1OutputLoss2.Width = 0.875F;
            // 
            // txtFiber1OutputLossLimit2
            // 
            this.txtFiber1OutputLossLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLossLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLossLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLossLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLossLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLossLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLossLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1OutputLossLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber1OutputLossLimit2.DataField = "Fiber1OutputLossLimit2";
            this.txtFiber1OutputLossLimit2.Height = 0.1875F;
            this.txtFiber1OutputLossLimit2.Left = 2.25F;
            this.txtFiber1OutputLossLimit2.Name = "txtFiber1OutputLossLimit2";
            this.txtFiber1OutputLossLimit2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1OutputLossLimit2.Text = null;
            this.txtFiber1OutputLossLimit2.Top = 4.5F;
            this.txtFiber1OutputLossLimit2.Width = 0.875F;
            // 
            // lblOutputPrimaryToSecondary
            // 
            this.lblOutputPrimaryToSecondary.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputPrimaryToSecondary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPrimaryToSecondary.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputPrimaryToSecondary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPrimaryToSecondary.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputPrimaryToSecondary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPrimaryToSecondary.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputPrimaryToSecondary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPrimaryToSecondary.Height = 0.1875F;
            this.lblOutputPrimaryToSecondary.HyperLink = "";
            this.lblOutputPrimaryToSecondary.Left = 3.125F;
            this.lblOutputPrimaryToSecondary.Name = "lblOutputPrimaryToSecondary";
            this.lblOutputPrimaryToSecondary.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblOutputPrimaryToSecondary.Text = "Primary > Secondary";
            this.lblOutputPrimaryToSecondary.Top = 3.666667F;
            this.lblOutputPrimaryToSecondary.Width = 1.75F;
            // 
            // lblFiber2OutputWaveLength1
            // 
            this.lblFiber2OutputWaveLength1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength1.Border.RightColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength1.Border.TopColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength1.DataField = "Fiber2OutputWaveLength1";
            this.lblFiber2OutputWaveLength1.Height = 0.1875F;
            this.lblFiber2OutputWaveLength1.HyperLink = "";
            this.lblFiber2OutputWaveLength1.Left = 3.125F;
            this.lblFiber2OutputWaveLength1.Name = "lblFiber2OutputWaveLength1";
            this.lblFiber2OutputWaveLength1.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblFiber2OutputWaveLength1.Text = "1310";
            this.lblFiber2OutputWaveLength1.Top = 3.854167F;
            this.lblFiber2OutputWaveLength1.Width = 0.875F;
            // 
            // lblFiber2OutputWaveLength2
            // 
            this.lblFiber2OutputWaveLength2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength2.Border.RightColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength2.Border.TopColor = System.Drawing.Color.Black;
            this.lblFiber2OutputWaveLength2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFiber2OutputWaveLength2.DataField = "Fiber2OutputWaveLength2";
            this.lblFiber2OutputWaveLength2.Height = 0.1875F;
            this.lblFiber2OutputWaveLength2.HyperLink = "";
            this.lblFiber2OutputWaveLength2.Left = 4F;
            this.lblFiber2OutputWaveLength2.Name = "lblFiber2OutputWaveLength2";
            this.lblFiber2OutputWaveLength2.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblFiber2OutputWaveLength2.Text = "1550";
            this.lblFiber2OutputWaveLength2.Top = 3.854167F;
            this.lblFiber2OutputWaveLength2.Width = 0.875F;
            // 
            // txtFiber2OutputResult2
            // 
            this.txtFiber2OutputResult2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult2.DataField = "Fiber2OutputResult2";
            this.txtFiber2OutputResult2.Height = 0.188F;
            this.txtFiber2OutputResult2.Left = 4F;
            this.txtFiber2OutputResult2.Name = "txtFiber2OutputResult2";
            this.txtFiber2OutputResult2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputResult2.Text = null;
            this.txtFiber2OutputResult2.Top = 4.135417F;
            this.txtFiber2OutputResult2.Width = 0.875F;
            // 
            // txtFiber2OutputLoss2
            // 
            this.txtFiber2OutputLoss2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss2.DataField = "Fiber2OutputLoss2";
            this.txtFiber2OutputLoss2.Height = 0.1875F;
            this.txtFiber2OutputLoss2.Left = 4F;
            this.txtFiber2OutputLoss2.Name = "txtFiber2OutputLoss2";
            this.txtFiber2OutputLoss2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLoss2.Text = null;
            this.txtFiber2OutputLoss2.Top = 4.322917F;
            this.txtFiber2OutputLoss2.Width = 0.875F;
            // 
            // txtFiber2OutputLossLimit2
            // 
            this.txtFiber2OutputLossLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit2.DataField = "Fiber2OutputLossLimit2";
            this.txtFiber2OutputLossLimit2.Height = 0.1875F;
            this.txtFiber2OutputLossLimit2.Left = 4F;
            this.txtFiber2OutputLossLimit2.Name = "txtFiber2OutputLossLimit2";
            this.txtFiber2OutputLossLimit2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLossLimit2.Text = null;
            this.txtFiber2OutputLossLimit2.Top = 4.510417F;
            this.txtFiber2OutputLossLimit2.Width = 0.875F;
            // 
            // txtFiber2OutputLossMargin2
            // 
            this.txtFiber2OutputLossMargin2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin2.DataField = "Fiber2OutputLossMargin2";
            this.txtFiber2OutputLossMargin2.Height = 0.1875F;
            this.txtFiber2OutputLossMargin2.Left = 4F;
            this.txtFiber2OutputLossMargin2.Name = "txtFiber2OutputLossMargin2";
            this.txtFiber2OutputLossMargin2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLossMargin2.Text = null;
            this.txtFiber2OutputLossMargin2.Top = 4.697917F;
            this.txtFiber2OutputLossMargin2.Width = 0.875F;
            // 
            // txtFiber2OutputLossMargin1
            // 
            this.txtFiber2OutputLossMargin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossMargin1.DataField = "Fiber2OutputLossMargin1";
            this.txtFiber2OutputLossMargin1.Height = 0.1875F;
            this.txtFiber2OutputLossMargin1.Left = 3.125F;
            this.txtFiber2OutputLossMargin1.Name = "txtFiber2OutputLossMargin1";
            this.txtFiber2OutputLossMargin1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLossMargin1.Text = null;
            this.txtFiber2OutputLossMargin1.Top = 4.6875F;
            this.txtFiber2OutputLossMargin1.Width = 0.875F;
            // 
            // txtFiber2OutputLossLimit1
            // 
            this.txtFiber2OutputLossLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLossLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLossLimit1.DataField = "Fiber2OutputLossLimit1";
            this.txtFiber2OutputLossLimit1.Height = 0.1875F;
            this.txtFiber2OutputLossLimit1.Left = 3.125F;
            this.txtFiber2OutputLossLimit1.Name = "txtFiber2OutputLossLimit1";
            this.txtFiber2OutputLossLimit1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLossLimit1.Text = null;
            this.txtFiber2OutputLossLimit1.Top = 4.5F;
            this.txtFiber2OutputLossLimit1.Width = 0.875F;
            // 
            // txtFiber2OutputLoss1
            // 
            this.txtFiber2OutputLoss1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputLoss1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputLoss1.DataField = "Fiber2OutputLoss1";
            this.txtFiber2OutputLoss1.Height = 0.1875F;
            this.txtFiber2OutputLoss1.Left = 3.125F;
            this.txtFiber2OutputLoss1.Name = "txtFiber2OutputLoss1";
            this.txtFiber2OutputLoss1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputLoss1.Text = null;
            this.txtFiber2OutputLoss1.Top = 4.3125F;
            this.txtFiber2OutputLoss1.Width = 0.875F;
            // 
            // txtFiber2OutputResult1
            // 
            this.txtFiber2OutputResult1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber2OutputResult1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtFiber2OutputResult1.DataField = "Fiber2OutputResult1";
            this.txtFiber2OutputResult1.Height = 0.1875F;
            this.txtFiber2OutputResult1.Left = 3.125F;
            this.txtFiber2OutputResult1.Name = "txtFiber2OutputResult1";
            this.txtFiber2OutputResult1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber2OutputResult1.Text = null;
            this.txtFiber2OutputResult1.Top = 4.125F;
            this.txtFiber2OutputResult1.Width = 0.875F;
            // 
            // txtOutputLength
            // 
            this.txtOutputLength.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOutputLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLength.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOutputLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLength.Border.RightColor = System.Drawing.Color.Black;
            this.txtOutputLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLength.Border.TopColor = System.Drawing.Color.Black;
            this.txtOutputLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLength.DataField = "OutputLength";
            this.txtOutputLength.Height = 0.188F;
            this.txtOutputLength.Left = 1.375F;
            this.txtOutputLength.Name = "txtOutputLength";
            this.txtOutputLength.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtOutputLength.Text = null;
            this.txtOutputLength.Top = 5.072917F;
            this.txtOutputLength.Width = 1.75F;
            // 
            // lblOutputLength
            // 
            this.lblOutputLength.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLength.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLength.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLength.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLength.Height = 0.188F;
            this.lblOutputLength.HyperLink = "";
            this.lblOutputLength.Left = 0F;
            this.lblOutputLength.Name = "lblOutputLength";
            this.lblOutputLength.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblOutputLength.Text = "Length:";
            this.lblOutputLength.Top = 5.0625F;
            this.lblOutputLength.Width = 1.375F;
            // 
            // lblOutputLengthLimit
            // 
            this.lblOutputLengthLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputLengthLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLengthLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputLengthLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLengthLimit.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputLengthLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLengthLimit.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputLengthLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputLengthLimit.Height = 0.188F;
            this.lblOutputLengthLimit.HyperLink = "";
            this.lblOutputLengthLimit.Left = 0F;
            this.lblOutputLengthLimit.Name = "lblOutputLengthLimit";
            this.lblOutputLengthLimit.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblOutputLengthLimit.Text = "Length Limit:";
            this.lblOutputLengthLimit.Top = 5.260417F;
            this.lblOutputLengthLimit.Width = 1.375F;
            // 
            // txtOutputLenghLimit
            // 
            this.txtOutputLenghLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOutputLenghLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLenghLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOutputLenghLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLenghLimit.Border.RightColor = System.Drawing.Color.Black;
            this.txtOutputLenghLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLenghLimit.Border.TopColor = System.Drawing.Color.Black;
            this.txtOutputLenghLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputLenghLimit.DataField = "OutputLenghLimit";
            this.txtOutputLenghLimit.Height = 0.188F;
            this.txtOutputLenghLimit.Left = 1.375F;
            this.txtOutputLenghLimit.Name = "txtOutputLenghLimit";
            this.txtOutputLenghLimit.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.txtOutputLenghLimit.Text = null;
            this.txtOutputLenghLimit.Top = 5.260417F;
            this.txtOutputLenghLimit.Width = 1.75F;
            // 
            // txtOutputPropDelay
            // 
            this.txtOutputPropDelay.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOutputPropDelay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputPropDelay.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOutputPropDelay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputPropDelay.Border.RightColor = System.Drawing.Color.Black;
            this.txtOutputPropDelay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputPropDelay.Border.TopColor = System.Drawing.Color.Black;
            this.txtOutputPropDelay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtOutputPropDelay.DataField = "OutputPropDelay";
            this.txtOutputPropDelay.Height = 0.188F;
            this.txtOutputPropDelay.Left = 1.375F;
            this.txtOutputPropDelay.Name = "txtOutputPropDelay";
            this.txtOutputPropDelay.Style = "font-weight: normal; font-size: 8pt; vertical-align: middle; ";
            this.txtOutputPropDelay.Text = null;
            this.txtOutputPropDelay.Top = 5.65625F;
            this.txtOutputPropDelay.Width = 1.75F;
            // 
            // lblOutputPropDelay
            // 
            this.lblOutputPropDelay.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOutputPropDelay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPropDelay.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOutputPropDelay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPropDelay.Border.RightColor = System.Drawing.Color.Black;
            this.lblOutputPropDelay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPropDelay.Border.TopColor = System.Drawing.Color.Black;
            this.lblOutputPropDelay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblOutputPropDelay.Height = 0.188F;
            this.lblOutputPropDelay.HyperLink = "";
            this.lblOutputPropDelay.Left = 0F;
            this.lblOutputPropDelay.Name = "lblOutputPropDelay";
            this.lblOutputPropDelay.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblOutputPropDelay.Text = "Propagation Delay:";
            this.lblOutputPropDelay.Top = 5.65625F;
            this.lblOutputPropDelay.Width = 1.375F;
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
            this.PageBreak.Top = 6.009722F;
            this.PageBreak.Width = 6.5F;
            // 
            // Line5
            // 
            this.Line5.Border.BottomColor = System.Drawing.Color.Black;
            this.Line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line5.Border.LeftColor = System.Drawing.Color.Black;
            this.Line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line5.Border.RightColor = System.Drawing.Color.Black;
            this.Line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line5.Border.TopColor = System.Drawing.Color.Black;
            this.Line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line5.Height = 0F;
            this.Line5.Left = 0.006944444F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 3.621528F;
            this.Line5.Width = 7.4375F;
            this.Line5.X1 = 0.006944444F;
            this.Line5.X2 = 7.444445F;
            this.Line5.Y1 = 3.621528F;
            this.Line5.Y2 = 3.621528F;
            // 
            // Line7
            // 
            this.Line7.Border.BottomColor = System.Drawing.Color.Black;
            this.Line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line7.Border.LeftColor = System.Drawing.Color.Black;
            this.Line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line7.Border.RightColor = System.Drawing.Color.Black;
            this.Line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line7.Border.TopColor = System.Drawing.Color.Black;
            this.Line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line7.Height = 0F;
            this.Line7.Left = 0.006944444F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 1.631944F;
            this.Line7.Width = 7.4375F;
            this.Line7.X1 = 0.006944444F;
            this.Line7.X2 = 7.444445F;
            this.Line7.Y1 = 1.631944F;
            this.Line7.Y2 = 1.631944F;
            // 
            // Line8
            // 
            this.Line8.Border.BottomColor = System.Drawing.Color.Black;
            this.Line8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line8.Border.LeftColor = System.Drawing.Color.Black;
            this.Line8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line8.Border.RightColor = System.Drawing.Color.Black;
            this.Line8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line8.Border.TopColor = System.Drawing.Color.Black;
            this.Line8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line8.Height = 0F;
            this.Line8.Left = 0.006944444F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 4.090278F;
            this.Line8.Width = 7.4375F;
            this.Line8.X1 = 0.006944444F;
            this.Line8.X2 = 7.444445F;
            this.Line8.Y1 = 4.090278F;
            this.Line8.Y2 = 4.090278F;
            // 
            // TextBox139
            // 
            this.TextBox139.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox139.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox139.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox139.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox139.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox139.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox139.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox139.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox139.DataField = "PatchLength3";
            this.TextBox139.Height = 0.1875F;
            this.TextBox139.Left = 1.3125F;
            this.TextBox139.Name = "TextBox139";
            this.TextBox139.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox139.Text = null;
            this.TextBox139.Top = 1.03125F;
            this.TextBox139.Width = 1.875F;
            // 
            // Label306
            // 
            this.Label306.Border.BottomColor = System.Drawing.Color.Black;
            this.Label306.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label306.Border.LeftColor = System.Drawing.Color.Black;
            this.Label306.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label306.Border.RightColor = System.Drawing.Color.Black;
            this.Label306.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label306.Border.TopColor = System.Drawing.Color.Black;
            this.Label306.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label306.Height = 0.1875F;
            this.Label306.HyperLink = "";
            this.Label306.Left = 0F;
            this.Label306.Name = "Label306";
            this.Label306.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label306.Text = "Patch Length 3:";
            this.Label306.Top = 1.03125F;
            this.Label306.Width = 1.3125F;
            // 
            // Label307
            // 
            this.Label307.Border.BottomColor = System.Drawing.Color.Black;
            this.Label307.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label307.Border.LeftColor = System.Drawing.Color.Black;
            this.Label307.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label307.Border.RightColor = System.Drawing.Color.Black;
            this.Label307.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label307.Border.TopColor = System.Drawing.Color.Black;
            this.Label307.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label307.Height = 0.1875F;
            this.Label307.HyperLink = "";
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
            this.TextBox140.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox140.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox140.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox140.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox140.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox140.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox140.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox140.DataField = "PatchLength2";
            this.TextBox140.Height = 0.1875F;
            this.TextBox140.Left = 1.3125F;
            this.TextBox140.Name = "TextBox140";
            this.TextBox140.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox140.Text = null;
            this.TextBox140.Top = 0.8333333F;
            this.TextBox140.Width = 1.875F;
            // 
            // Label308
            // 
            this.Label308.Border.BottomColor = System.Drawing.Color.Black;
            this.Label308.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label308.Border.LeftColor = System.Drawing.Color.Black;
            this.Label308.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label308.Border.RightColor = System.Drawing.Color.Black;
            this.Label308.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label308.Border.TopColor = System.Drawing.Color.Black;
            this.Label308.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label308.Height = 0.1875F;
            this.Label308.HyperLink = "";
            this.Label308.Left = 0F;
            this.Label308.Name = "Label308";
            this.Label308.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label308.Text = "Patch Length 1:";
            this.Label308.Top = 0.6354167F;
            this.Label308.Width = 1.3125F;
            // 
            // Label309
            // 
            this.Label309.Border.BottomColor = System.Drawing.Color.Black;
            this.Label309.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label309.Border.LeftColor = System.Drawing.Color.Black;
            this.Label309.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label309.Border.RightColor = System.Drawing.Color.Black;
            this.Label309.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label309.Border.TopColor = System.Drawing.Color.Black;
            this.Label309.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label309.Height = 0.1875F;
            this.Label309.HyperLink = "";
            this.Label309.Left = 0F;
            this.Label309.Name = "Label309";
            this.Label309.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label309.Text = "Patch Type:";
            this.Label309.Top = 0.4479167F;
            this.Label309.Width = 1.3125F;
            // 
            // TextBox141
            // 
            this.TextBox141.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox141.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox141.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox141.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox141.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox141.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox141.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox141.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox141.DataField = "PatchType";
            this.TextBox141.Height = 0.1875F;
            this.TextBox141.Left = 1.3125F;
            this.TextBox141.Name = "TextBox141";
            this.TextBox141.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.TextBox141.Text = null;
            this.TextBox141.Top = 0.4479167F;
            this.TextBox141.Width = 1.875F;
            // 
            // TextBox142
            // 
            this.TextBox142.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox142.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox142.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox142.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox142.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox142.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox142.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox142.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox142.DataField = "NumOfSplices";
            this.TextBox142.Height = 0.1875F;
            this.TextBox142.Left = 1.3125F;
            this.TextBox142.Name = "TextBox142";
            this.TextBox142.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox142.Text = null;
            this.TextBox142.Top = 0.2604167F;
            this.TextBox142.Width = 1.875F;
            // 
            // Label310
            // 
            this.Label310.Border.BottomColor = System.Drawing.Color.Black;
            this.Label310.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label310.Border.LeftColor = System.Drawing.Color.Black;
            this.Label310.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label310.Border.RightColor = System.Drawing.Color.Black;
            this.Label310.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label310.Border.TopColor = System.Drawing.Color.Black;
            this.Label310.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label310.Height = 0.1875F;
            this.Label310.HyperLink = "";
            this.Label310.Left = 0F;
            this.Label310.Name = "Label310";
            this.Label310.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label310.Text = "Number of Splices:";
            this.Label310.Top = 0.2604167F;
            this.Label310.Width = 1.3125F;
            // 
            // Label311
            // 
            this.Label311.Border.BottomColor = System.Drawing.Color.Black;
            this.Label311.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label311.Border.LeftColor = System.Drawing.Color.Black;
            this.Label311.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label311.Border.RightColor = System.Drawing.Color.Black;
            this.Label311.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label311.Border.TopColor = System.Drawing.Color.Black;
            this.Label311.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label311.Height = 0.188F;
            this.Label311.HyperLink = "";
            this.Label311.Left = 0F;
            this.Label311.Name = "Label311";
            this.Label311.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label311.Text = "Number of Adapters:";
            this.Label311.Top = 0.0625F;
            this.Label311.Width = 1.313F;
            // 
            // TextBox143
            // 
            this.TextBox143.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox143.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox143.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox143.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox143.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox143.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox143.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox143.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox143.DataField = "NumOfAdapters";
            this.TextBox143.Height = 0.188F;
            this.TextBox143.Left = 1.3125F;
            this.TextBox143.Name = "TextBox143";
            this.TextBox143.Style = "font-weight: normal; font-size: 8.25pt; vertical-align: middle; ";
            this.TextBox143.Text = null;
            this.TextBox143.Top = 0.0625F;
            this.TextBox143.Width = 1.875F;
            // 
            // Label312
            // 
            this.Label312.Border.BottomColor = System.Drawing.Color.Black;
            this.Label312.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label312.Border.LeftColor = System.Drawing.Color.Black;
            this.Label312.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label312.Border.RightColor = System.Drawing.Color.Black;
            this.Label312.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label312.Border.TopColor = System.Drawing.Color.Black;
            this.Label312.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Label312.Height = 0.1875F;
            this.Label312.HyperLink = "";
            this.Label312.Left = 3.5625F;
            this.Label312.Name = "Label312";
            this.Label312.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label312.Text = "Method:";
            this.Label312.Top = 0.6875F;
            this.Label312.Width = 1.3125F;
            // 
            // TextBox144
            // 
            this.TextBox144.Border.BottomColor = System.Drawing.Color.Black;
            this.TextBox144.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox144.Border.LeftColor = System.Drawing.Color.Black;
            this.TextBox144.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox144.Border.RightColor = System.Drawing.Color.Black;
            this.TextBox144.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox144.Border.TopColor = System.Drawing.Color.Black;
            this.TextBox144.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox144.DataField = "Method";
            this.TextBox144.Height = 0.1875F;
            this.TextBox144.Left = 4.875F;
            this.TextBox144.Name = "TextBox144";
            this.TextBox144.Style = "font-size: 8pt; vertical-align: middle; ";
            this.TextBox144.Text = null;
            this.TextBox144.Top = 0.6875F;
            this.TextBox144.Width = 2.5F;
            // 
            // TextBox145
            // 
            this.TextBox145.Border.BottomColor = System.Drawing.Color.Black;
        }
    }
}
