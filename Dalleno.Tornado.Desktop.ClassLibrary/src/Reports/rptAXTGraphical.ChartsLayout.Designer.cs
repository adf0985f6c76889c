using System;
using System.Collections.Generic;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for AXTGraphical.
    /// </summary>
    public partial class rptAXTGraphical : ActiveReport3
	{
        // **********************************************************************
        /// <summary>
        /// Initialise the report components
        /// </summary>
        // **********************************************************************
        private void InitializeComponentPart4() 
        {
            DataDynamics.ActiveReports.Chart.ChartArea chart1area = new DataDynamics.ActiveReports.Chart.ChartArea();
            DataDynamics.ActiveReports.Chart.Axis chart1xAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart1zAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart1yAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart1wAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart1vAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries1 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries2 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries3 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries4 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries5 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries6 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart1scatterSeries7 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.ChartArea chart2area = new DataDynamics.ActiveReports.Chart.ChartArea();
            DataDynamics.ActiveReports.Chart.Axis chart2xAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart2zAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart2yAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart2wAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Axis chart2vAxis = new DataDynamics.ActiveReports.Chart.Axis();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries1 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries2 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries3 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries4 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries5 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries6 = new DataDynamics.ActiveReports.Chart.Series();
            DataDynamics.ActiveReports.Chart.Series chart2scatterSeries7 = new DataDynamics.ActiveReports.Chart.Series();
            this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 3F;
            this.Line2.Width = 6F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6F;
            this.Line2.Y1 = 3F;
            this.Line2.Y2 = 3F;
            this.Line3.Border.BottomColor = System.Drawing.Color.Black;
            this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.LeftColor = System.Drawing.Color.Black;
            this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.RightColor = System.Drawing.Color.Black;
            this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.TopColor = System.Drawing.Color.Black;
            this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 6.0625F;
            this.Line3.Width = 2.25F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 2.25F;
            this.Line3.Y1 = 6.0625F;
            this.Line3.Y2 = 6.0625F;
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
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 6F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 6F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            this.SubLineHor1.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineHor1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor1.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineHor1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor1.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineHor1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor1.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineHor1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor1.Height = 0F;
            this.SubLineHor1.Left = 0F;
            this.SubLineHor1.LineWeight = 1F;
            this.SubLineHor1.Name = "SubLineHor1";
            this.SubLineHor1.Top = 1.0625F;
            this.SubLineHor1.Width = 3F;
            this.SubLineHor1.X1 = 0F;
            this.SubLineHor1.X2 = 3F;
            this.SubLineHor1.Y1 = 1.0625F;
            this.SubLineHor1.Y2 = 1.0625F;
            this.SubLineVert1.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineVert1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert1.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineVert1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert1.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineVert1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert1.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineVert1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert1.Height = 1.0625F;
            this.SubLineVert1.Left = 2.989583F;
            this.SubLineVert1.LineWeight = 1F;
            this.SubLineVert1.Name = "SubLineVert1";
            this.SubLineVert1.Top = 0F;
            this.SubLineVert1.Width = 0F;
            this.SubLineVert1.X1 = 2.989583F;
            this.SubLineVert1.X2 = 2.989583F;
            this.SubLineVert1.Y1 = 0F;
            this.SubLineVert1.Y2 = 1.0625F;
            this.SubLineHor2.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineHor2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor2.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineHor2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor2.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineHor2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor2.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineHor2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor2.Height = 0F;
            this.SubLineHor2.Left = 0F;
            this.SubLineHor2.LineWeight = 1F;
            this.SubLineHor2.Name = "SubLineHor2";
            this.SubLineHor2.Top = 4.0625F;
            this.SubLineHor2.Width = 3F;
            this.SubLineHor2.X1 = 0F;
            this.SubLineHor2.X2 = 3F;
            this.SubLineHor2.Y1 = 4.0625F;
            this.SubLineHor2.Y2 = 4.0625F;
            this.SubLineVert2.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineVert2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert2.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineVert2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert2.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineVert2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert2.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineVert2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert2.Height = 1.0625F;
            this.SubLineVert2.Left = 2.989583F;
            this.SubLineVert2.LineWeight = 1F;
            this.SubLineVert2.Name = "SubLineVert2";
            this.SubLineVert2.Top = 3F;
            this.SubLineVert2.Width = 0F;
            this.SubLineVert2.X1 = 2.989583F;
            this.SubLineVert2.X2 = 2.989583F;
            this.SubLineVert2.Y1 = 3F;
            this.SubLineVert2.Y2 = 4.0625F;
            this.SubLineVert3.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineVert3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert3.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineVert3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert3.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineVert3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert3.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineVert3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineVert3.Height = 1.0625F;
            this.SubLineVert3.Left = 2.25F;
            this.SubLineVert3.LineWeight = 1F;
            this.SubLineVert3.Name = "SubLineVert3";
            this.SubLineVert3.Top = 6.0625F;
            this.SubLineVert3.Width = 0F;
            this.SubLineVert3.X1 = 2.25F;
            this.SubLineVert3.X2 = 2.25F;
            this.SubLineVert3.Y1 = 6.0625F;
            this.SubLineVert3.Y2 = 7.125F;
            this.SubLineHor3.Border.BottomColor = System.Drawing.Color.Black;
            this.SubLineHor3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor3.Border.LeftColor = System.Drawing.Color.Black;
            this.SubLineHor3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor3.Border.RightColor = System.Drawing.Color.Black;
            this.SubLineHor3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor3.Border.TopColor = System.Drawing.Color.Black;
            this.SubLineHor3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubLineHor3.Height = 0F;
            this.SubLineHor3.Left = 0F;
            this.SubLineHor3.LineWeight = 1F;
            this.SubLineHor3.Name = "SubLineHor3";
            this.SubLineHor3.Top = 7.125F;
            this.SubLineHor3.Width = 2.25F;
            this.SubLineHor3.X1 = 0F;
            this.SubLineHor3.X2 = 2.25F;
            this.SubLineHor3.Y1 = 7.125F;
            this.SubLineHor3.Y2 = 7.125F;
            this.AXTChart1.AutoRefresh = true;
            this.AXTChart1.Backdrop = new DataDynamics.ActiveReports.Chart.BackdropItem(DataDynamics.ActiveReports.Chart.Graphics.GradientType.Vertical, System.Drawing.Color.White, System.Drawing.Color.SteelBlue);
            this.AXTChart1.Border.BottomColor = System.Drawing.Color.Black;
            this.AXTChart1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart1.Border.LeftColor = System.Drawing.Color.Black;
            this.AXTChart1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart1.Border.RightColor = System.Drawing.Color.Black;
            this.AXTChart1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart1.Border.TopColor = System.Drawing.Color.Black;
            this.AXTChart1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            chart1area.AntiAliasMode = DataDynamics.ActiveReports.Chart.Graphics.AntiAliasMode.All;
            chart1xAxis.AxisType = DataDynamics.ActiveReports.Chart.AxisType.Linear;
            chart1xAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1xAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 1D, 0F, false);
            chart1xAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1xAxis.Title = "Frequency (MHz)";
            chart1xAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1zAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1zAxis.LabelsGap = 0;
            chart1zAxis.LabelsVisible = false;
            chart1zAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart1zAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1zAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1zAxis.Position = 0D;
            chart1zAxis.TickOffset = 0D;
            chart1zAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1zAxis.Visible = false;
            chart1yAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1yAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 1D, 0F, true);
            chart1yAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1yAxis.Position = 0D;
            chart1yAxis.Title = "dB";
            chart1yAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F), -90F);
            chart1wAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1wAxis.LabelsVisible = false;
            chart1wAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart1wAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1wAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1wAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1wAxis.Visible = false;
            chart1vAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1vAxis.LabelsGap = 0;
            chart1vAxis.LabelsVisible = false;
            chart1vAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart1vAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1vAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart1vAxis.Position = 0D;
            chart1vAxis.TickOffset = 0D;
            chart1vAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart1vAxis.Visible = false;
            chart1area.Axes.AddRange(new DataDynamics.ActiveReports.Chart.AxisBase[] {
            chart1xAxis,
            chart1zAxis,
            chart1yAxis,
            chart1wAxis,
            chart1vAxis});
            chart1area.Backdrop = new DataDynamics.ActiveReports.Chart.BackdropItem(DataDynamics.ActiveReports.Chart.Graphics.BackdropStyle.Transparent, System.Drawing.Color.White, System.Drawing.Color.White, DataDynamics.ActiveReports.Chart.Graphics.GradientType.Vertical, System.Drawing.Drawing2D.HatchStyle.DottedGrid, null, DataDynamics.ActiveReports.Chart.Graphics.PicturePutStyle.Stretched);
            chart1area.Border = new DataDynamics.ActiveReports.Chart.Border(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0, System.Drawing.Color.Black);
            chart1area.Light = new DataDynamics.ActiveReports.Chart.Light(new DataDynamics.ActiveReports.Chart.Graphics.Point3d(10F, 40F, 20F), DataDynamics.ActiveReports.Chart.LightType.InfiniteDirectional, 0.3F);
            chart1area.Name = "defaultArea";
            this.AXTChart1.ChartAreas.AddRange(new DataDynamics.ActiveReports.Chart.ChartArea[] {
            chart1area});
            this.AXTChart1.ChartBorder = new DataDynamics.ActiveReports.Chart.Border(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0, System.Drawing.Color.Black);
            this.AXTChart1.Height = 0.125F;
            this.AXTChart1.Left = 3.25F;
            this.AXTChart1.Name = "AXTChart1";
            chart1scatterSeries1.AxisX = chart1xAxis;
            chart1scatterSeries1.AxisY = chart1yAxis;
            chart1scatterSeries1.ChartArea = chart1area;
            chart1scatterSeries1.Legend = null;
            chart1scatterSeries1.LegendText = "";
            chart1scatterSeries1.Name = "Series1";
            chart1scatterSeries1.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart1scatterSeries1.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries1.ValueMembersY = null;
            chart1scatterSeries1.ValueMemberX = null;
            chart1scatterSeries2.AxisX = chart1xAxis;
            chart1scatterSeries2.AxisY = chart1yAxis;
            chart1scatterSeries2.ChartArea = chart1area;
            chart1scatterSeries2.Legend = null;
            chart1scatterSeries2.LegendText = "";
            chart1scatterSeries2.Name = "Series2";
            chart1scatterSeries2.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart1scatterSeries2.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries2.ValueMembersY = null;
            chart1scatterSeries2.ValueMemberX = null;
            chart1scatterSeries3.AxisX = chart1xAxis;
            chart1scatterSeries3.AxisY = chart1yAxis;
            chart1scatterSeries3.ChartArea = chart1area;
            chart1scatterSeries3.Legend = null;
            chart1scatterSeries3.LegendText = "";
            chart1scatterSeries3.Name = "Series3";
            chart1scatterSeries3.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart1scatterSeries3.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries3.ValueMembersY = null;
            chart1scatterSeries3.ValueMemberX = null;
            chart1scatterSeries4.AxisX = chart1xAxis;
            chart1scatterSeries4.AxisY = chart1yAxis;
            chart1scatterSeries4.ChartArea = chart1area;
            chart1scatterSeries4.Legend = null;
            chart1scatterSeries4.LegendText = "";
            chart1scatterSeries4.Name = "Series4";
            chart1scatterSeries4.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Red, 2))});
            chart1scatterSeries4.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries4.ValueMembersY = null;
            chart1scatterSeries4.ValueMemberX = null;
            chart1scatterSeries5.AxisX = chart1xAxis;
            chart1scatterSeries5.AxisY = chart1yAxis;
            chart1scatterSeries5.ChartArea = chart1area;
            chart1scatterSeries5.Legend = null;
            chart1scatterSeries5.LegendText = "";
            chart1scatterSeries5.Name = "Series5";
            chart1scatterSeries5.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Blue, 2))});
            chart1scatterSeries5.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries5.ValueMembersY = null;
            chart1scatterSeries5.ValueMemberX = null;
            chart1scatterSeries6.AxisX = chart1xAxis;
            chart1scatterSeries6.AxisY = chart1yAxis;
            chart1scatterSeries6.ChartArea = chart1area;
            chart1scatterSeries6.Legend = null;
            chart1scatterSeries6.LegendText = "";
            chart1scatterSeries6.Name = "Series6";
            chart1scatterSeries6.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Green, 2))});
            chart1scatterSeries6.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries6.ValueMembersY = null;
            chart1scatterSeries6.ValueMemberX = null;
            chart1scatterSeries7.AxisX = chart1xAxis;
            chart1scatterSeries7.AxisY = chart1yAxis;
            chart1scatterSeries7.ChartArea = chart1area;
            chart1scatterSeries7.Legend = null;
            chart1scatterSeries7.LegendText = "";
            chart1scatterSeries7.Name = "Series7";
            chart1scatterSeries7.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Yellow, 2))});
            chart1scatterSeries7.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart1scatterSeries7.ValueMembersY = null;
            chart1scatterSeries7.ValueMemberX = null;
            this.AXTChart1.Series.AddRange(new DataDynamics.ActiveReports.Chart.Series[] {
            chart1scatterSeries1,
            chart1scatterSeries2,
            chart1scatterSeries3,
            chart1scatterSeries4,
            chart1scatterSeries5,
            chart1scatterSeries6,
            chart1scatterSeries7});
            this.AXTChart1.Top = 0.375F;
            this.AXTChart1.UIOptions = DataDynamics.ActiveReports.Chart.UIOptions.ForceHitTesting;
            this.AXTChart1.Visible = false;
            this.AXTChart1.Width = 0.1875F;
            this.AXTChart2.AutoRefresh = true;
            this.AXTChart2.Backdrop = new DataDynamics.ActiveReports.Chart.BackdropItem(DataDynamics.ActiveReports.Chart.Graphics.GradientType.Vertical, System.Drawing.Color.White, System.Drawing.Color.SteelBlue);
            this.AXTChart2.Border.BottomColor = System.Drawing.Color.Black;
            this.AXTChart2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart2.Border.LeftColor = System.Drawing.Color.Black;
            this.AXTChart2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart2.Border.RightColor = System.Drawing.Color.Black;
            this.AXTChart2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AXTChart2.Border.TopColor = System.Drawing.Color.Black;
            this.AXTChart2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            chart2area.AntiAliasMode = DataDynamics.ActiveReports.Chart.Graphics.AntiAliasMode.All;
            chart2xAxis.AxisType = DataDynamics.ActiveReports.Chart.AxisType.Linear;
            chart2xAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2xAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 1D, 0F, false);
            chart2xAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2xAxis.Title = "Frequency (MHz)";
            chart2xAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2zAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2zAxis.LabelsGap = 0;
            chart2zAxis.LabelsVisible = false;
            chart2zAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart2zAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2zAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2zAxis.Position = 0D;
            chart2zAxis.TickOffset = 0D;
            chart2zAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2zAxis.Visible = false;
            chart2yAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2yAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 1D, 0F, true);
            chart2yAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2yAxis.Position = 0D;
            chart2yAxis.Title = "dB";
            chart2yAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F), -90F);
            chart2wAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2wAxis.LabelsVisible = false;
            chart2wAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart2wAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2wAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2wAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2wAxis.Visible = false;
            chart2vAxis.LabelFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2vAxis.LabelsGap = 0;
            chart2vAxis.LabelsVisible = false;
            chart2vAxis.Line = new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None);
            chart2vAxis.MajorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2vAxis.MinorTick = new DataDynamics.ActiveReports.Chart.Tick(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0D, 0F, false);
            chart2vAxis.Position = 0D;
            chart2vAxis.TickOffset = 0D;
            chart2vAxis.TitleFont = new DataDynamics.ActiveReports.Chart.FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Microsoft Sans Serif", 8F));
            chart2vAxis.Visible = false;
            chart2area.Axes.AddRange(new DataDynamics.ActiveReports.Chart.AxisBase[] {
            chart2xAxis,
            chart2zAxis,
            chart2yAxis,
            chart2wAxis,
            chart2vAxis});
            chart2area.Backdrop = new DataDynamics.ActiveReports.Chart.BackdropItem(DataDynamics.ActiveReports.Chart.Graphics.BackdropStyle.Transparent, System.Drawing.Color.White, System.Drawing.Color.White, DataDynamics.ActiveReports.Chart.Graphics.GradientType.Vertical, System.Drawing.Drawing2D.HatchStyle.DottedGrid, null, DataDynamics.ActiveReports.Chart.Graphics.PicturePutStyle.Stretched);
            chart2area.Border = new DataDynamics.ActiveReports.Chart.Border(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0, System.Drawing.Color.Black);
            chart2area.Light = new DataDynamics.ActiveReports.Chart.Light(new DataDynamics.ActiveReports.Chart.Graphics.Point3d(10F, 40F, 20F), DataDynamics.ActiveReports.Chart.LightType.InfiniteDirectional, 0.3F);
            chart2area.Name = "defaultArea";
            this.AXTChart2.ChartAreas.AddRange(new DataDynamics.ActiveReports.Chart.ChartArea[] {
            chart2area});
            this.AXTChart2.ChartBorder = new DataDynamics.ActiveReports.Chart.Border(new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, DataDynamics.ActiveReports.Chart.Graphics.LineStyle.None), 0, System.Drawing.Color.Black);
            this.AXTChart2.Height = 0.125F;
            this.AXTChart2.Left = 3.25F;
            this.AXTChart2.Name = "AXTChart2";
            chart2scatterSeries1.AxisX = chart2xAxis;
            chart2scatterSeries1.AxisY = chart2yAxis;
            chart2scatterSeries1.ChartArea = chart2area;
            chart2scatterSeries1.Legend = null;
            chart2scatterSeries1.LegendText = "";
            chart2scatterSeries1.Name = "Series1";
            chart2scatterSeries1.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart2scatterSeries1.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries1.ValueMembersY = null;
            chart2scatterSeries1.ValueMemberX = null;
            chart2scatterSeries2.AxisX = chart2xAxis;
            chart2scatterSeries2.AxisY = chart2yAxis;
            chart2scatterSeries2.ChartArea = chart2area;
            chart2scatterSeries2.Legend = null;
            chart2scatterSeries2.LegendText = "";
            chart2scatterSeries2.Name = "Series2";
            chart2scatterSeries2.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart2scatterSeries2.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries2.ValueMembersY = null;
            chart2scatterSeries2.ValueMemberX = null;
            chart2scatterSeries3.AxisX = chart2xAxis;
            chart2scatterSeries3.AxisY = chart2yAxis;
            chart2scatterSeries3.ChartArea = chart2area;
            chart2scatterSeries3.Legend = null;
            chart2scatterSeries3.LegendText = "";
            chart2scatterSeries3.Name = "Series3";
            chart2scatterSeries3.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("BarType",  DataDynamics.ActiveReports.Chart.BarType.Bar)});
            chart2scatterSeries3.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries3.ValueMembersY = null;
            chart2scatterSeries3.ValueMemberX = null;
            chart2scatterSeries4.AxisX = chart2xAxis;
            chart2scatterSeries4.AxisY = chart2yAxis;
            chart2scatterSeries4.ChartArea = chart2area;
            chart2scatterSeries4.Legend = null;
            chart2scatterSeries4.LegendText = "";
            chart2scatterSeries4.Name = "Series4";
            chart2scatterSeries4.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Red, 2))});
            chart2scatterSeries4.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries4.ValueMembersY = null;
            chart2scatterSeries4.ValueMemberX = null;
            chart2scatterSeries5.AxisX = chart2xAxis;
            chart2scatterSeries5.AxisY = chart2yAxis;
            chart2scatterSeries5.ChartArea = chart2area;
            chart2scatterSeries5.Legend = null;
            chart2scatterSeries5.LegendText = "";
            chart2scatterSeries5.Name = "Series5";
            chart2scatterSeries5.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Blue, 2))});
            chart2scatterSeries5.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries5.ValueMembersY = null;
            chart2scatterSeries5.ValueMemberX = null;
            chart2scatterSeries6.AxisX = chart2xAxis;
            chart2scatterSeries6.AxisY = chart2yAxis;
            chart2scatterSeries6.ChartArea = chart2area;
            chart2scatterSeries6.Legend = null;
            chart2scatterSeries6.LegendText = "";
            chart2scatterSeries6.Name = "Series6";
            chart2scatterSeries6.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Green, 2))});
            chart2scatterSeries6.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries6.ValueMembersY = null;
            chart2scatterSeries6.ValueMemberX = null;
            chart2scatterSeries7.AxisX = chart2xAxis;
            chart2scatterSeries7.AxisY = chart2yAxis;
            chart2scatterSeries7.ChartArea = chart2area;
            chart2scatterSeries7.Legend = null;
            chart2scatterSeries7.LegendText = "";
            chart2scatterSeries7.Name = "Series7";
            chart2scatterSeries7.Properties = new DataDynamics.ActiveReports.Chart.CustomProperties(new DataDynamics.ActiveReports.Chart.KeyValuePair[] {
             new DataDynamics.ActiveReports.Chart.KeyValuePair("Line",  new DataDynamics.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Yellow, 2))});
            chart2scatterSeries7.Type = DataDynamics.ActiveReports.Chart.ChartType.LineXY;
            chart2scatterSeries7.ValueMembersY = null;
            chart2scatterSeries7.ValueMemberX = null;
            this.AXTChart2.Series.AddRange(new DataDynamics.ActiveReports.Chart.Series[] {
            chart2scatterSeries1,
            chart2scatterSeries2,
            chart2scatterSeries3,
            chart2scatterSeries4,
            chart2scatterSeries5,
            chart2scatterSeries6,
            chart2scatterSeries7});
            this.AXTChart2.Top = 3.5F;
            this.AXTChart2.UIOptions = DataDynamics.ActiveReports.Chart.UIOptions.ForceHitTesting;
            this.AXTChart2.Visible = false;
            this.AXTChart2.Width = 0.1875F;
            this.lblDisturber2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDisturber2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDisturber2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber2.Border.RightColor = System.Drawing.Color.Black;
            this.lblDisturber2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber2.Border.TopColor = System.Drawing.Color.Black;
            this.lblDisturber2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber2.Height = 0.1875F;
            this.lblDisturber2.HyperLink = null;
            this.lblDisturber2.Left = 4.125F;
            this.lblDisturber2.Name = "lblDisturber2";
            this.lblDisturber2.Style = "font-weight: bold; ";
            this.lblDisturber2.Text = "Disturbers";
            this.lblDisturber2.Top = 3.125F;
            this.lblDisturber2.Width = 1.4375F;
            this.lblDisturber1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDisturber1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDisturber1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber1.Border.RightColor = System.Drawing.Color.Black;
            this.lblDisturber1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber1.Border.TopColor = System.Drawing.Color.Black;
            this.lblDisturber1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisturber1.Height = 0.1875F;
            this.lblDisturber1.HyperLink = "";
            this.lblDisturber1.Left = 4.125F;
            this.lblDisturber1.Name = "lblDisturber1";
            this.lblDisturber1.Style = "font-weight: bold; ";
            this.lblDisturber1.Text = "Disturbers";
            this.lblDisturber1.Top = 0.0625F;
            this.lblDisturber1.Width = 1.375F;
            this.Picture1.Border.BottomColor = System.Drawing.Color.Black;
            this.Picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture1.Border.LeftColor = System.Drawing.Color.Black;
            this.Picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture1.Border.RightColor = System.Drawing.Color.Black;
            this.Picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture1.Border.TopColor = System.Drawing.Color.Black;
            this.Picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture1.Height = 1.8125F;
            this.Picture1.Image = null;
            this.Picture1.ImageData = null;
            this.Picture1.Left = 0F;
            this.Picture1.LineColor = System.Drawing.Color.Black;
            this.Picture1.LineStyle = DataDynamics.ActiveReports.LineStyle.Solid;
            this.Picture1.LineWeight = 1F;
            this.Picture1.Name = "Picture1";
            this.Picture1.Top = 1.125F;
            this.Picture1.Width = 4F;
            this.Picture2.Border.BottomColor = System.Drawing.Color.Black;
            this.Picture2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture2.Border.LeftColor = System.Drawing.Color.Black;
        }
    }
}
