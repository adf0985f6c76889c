/*
 * Lays out the header, footer and serial-number controls, adds the report sections, wires report
 * events, then ends control initialization.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptAXTGraphical.
    /// </summary>
    public partial class rptAXTGraphical : DataDynamics.ActiveReports.ActiveReport3
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAXTGraphical));

            // 
            // Picture2
            // 
            this.Picture2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture2.Border.RightColor = System.Drawing.Color.Black;
            this.Picture2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture2.Border.TopColor = System.Drawing.Color.Black;
            this.Picture2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Picture2.Height = 1.813F;
            this.Picture2.Image = null;
            this.Picture2.ImageData = null;
            this.Picture2.Left = 0F;
            this.Picture2.LineColor = System.Drawing.Color.Black;
            this.Picture2.LineStyle = DataDynamics.ActiveReports.LineStyle.Solid;
            this.Picture2.LineWeight = 1F;
            this.Picture2.Name = "Picture2";
            this.Picture2.Top = 4.145833F;
            this.Picture2.Width = 4F;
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
            this.label7.Left = 2.3125F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; font-size: 8pt; ";
            this.label7.Text = "Serial Number:";
            this.label7.Top = 6.125F;
            this.label7.Width = 1.0625F;
            // 
            // label8
            // 
            this.label8.Border.BottomColor = System.Drawing.Color.Black;
            this.label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label8.Border.LeftColor = System.Drawing.Color.Black;
            this.label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label8.Border.RightColor = System.Drawing.Color.Black;
            this.label8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label8.Border.TopColor = System.Drawing.Color.Black;
            this.label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label8.Height = 0.1875F;
            this.label8.HyperLink = "";
            this.label8.Left = 2.5F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 8pt; ";
            this.label8.Text = "Secondary Adapter:";
            this.label8.Top = 6.9375F;
            this.label8.Width = 1.375F;
            // 
            // label9
            // 
            this.label9.Border.BottomColor = System.Drawing.Color.Black;
            this.label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.LeftColor = System.Drawing.Color.Black;
            this.label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.RightColor = System.Drawing.Color.Black;
            this.label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Border.TopColor = System.Drawing.Color.Black;
            this.label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label9.Height = 0.1875F;
            this.label9.HyperLink = "";
            this.label9.Left = 2.5F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 8pt; ";
            this.label9.Text = "Primary Device:";
            this.label9.Top = 6.375F;
            this.label9.Width = 1.375F;
            // 
            // label10
            // 
            this.label10.Border.BottomColor = System.Drawing.Color.Black;
            this.label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label10.Border.LeftColor = System.Drawing.Color.Black;
            this.label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label10.Border.RightColor = System.Drawing.Color.Black;
            this.label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label10.Border.TopColor = System.Drawing.Color.Black;
            this.label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label10.Height = 0.1875F;
            this.label10.HyperLink = "";
            this.label10.Left = 2.5F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 8pt; ";
            this.label10.Text = "Secondary Device:";
            this.label10.Top = 6.5625F;
            this.label10.Width = 1.375F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox5.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox5.Border.RightColor = System.Drawing.Color.Black;
            this.textBox5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox5.Border.TopColor = System.Drawing.Color.Black;
            this.textBox5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox5.DataField = "PrimaryDeviceSerialNumber";
            this.textBox5.Height = 0.1875F;
            this.textBox5.Left = 3.875F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 8pt; ";
            this.textBox5.Text = null;
            this.textBox5.Top = 6.375F;
            this.textBox5.Width = 2.3125F;
            // 
            // label11
            // 
            this.label11.Border.BottomColor = System.Drawing.Color.Black;
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label11.Border.LeftColor = System.Drawing.Color.Black;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label11.Border.RightColor = System.Drawing.Color.Black;
            this.label11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label11.Border.TopColor = System.Drawing.Color.Black;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label11.Height = 0.1875F;
            this.label11.HyperLink = "";
            this.label11.Left = 2.5F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 8pt; ";
            this.label11.Text = "Primary Adapter:";
            this.label11.Top = 6.75F;
            this.label11.Width = 1.375F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox7.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox7.Border.RightColor = System.Drawing.Color.Black;
            this.textBox7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox7.Border.TopColor = System.Drawing.Color.Black;
            this.textBox7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox7.DataField = "SecondaryAdapterSerialNumber";
            this.textBox7.Height = 0.1875F;
            this.textBox7.Left = 3.875F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 8pt; ";
            this.textBox7.Text = null;
            this.textBox7.Top = 6.9375F;
            this.textBox7.Width = 2.3125F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox8.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox8.Border.RightColor = System.Drawing.Color.Black;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox8.Border.TopColor = System.Drawing.Color.Black;
            this.textBox8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox8.DataField = "SecondaryDeviceSerialNumber";
            this.textBox8.Height = 0.1875F;
            this.textBox8.Left = 3.875F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 8pt; ";
            this.textBox8.Text = null;
            this.textBox8.Top = 6.5625F;
            this.textBox8.Width = 2.3125F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.RightColor = System.Drawing.Color.Black;
            this.textBox9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.TopColor = System.Drawing.Color.Black;
            this.textBox9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.DataField = "PrimaryAdapterSerialNumber";
            this.textBox9.Height = 0.1875F;
            this.textBox9.Left = 3.875F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 8pt; ";
            this.textBox9.Text = null;
            this.textBox9.Top = 6.75F;
            this.textBox9.Width = 2.3125F;
            // 
            // line4
            // 
            this.line4.Border.BottomColor = System.Drawing.Color.Black;
            this.line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.LeftColor = System.Drawing.Color.Black;
            this.line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.RightColor = System.Drawing.Color.Black;
            this.line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Border.TopColor = System.Drawing.Color.Black;
            this.line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line4.Height = 0F;
            this.line4.Left = 2.25F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 6.0625F;
            this.line4.Width = 4F;
            this.line4.X1 = 2.25F;
            this.line4.X2 = 6.25F;
            this.line4.Y1 = 6.0625F;
            this.line4.Y2 = 6.0625F;
            // 
            // line5
            // 
            this.line5.Border.BottomColor = System.Drawing.Color.Black;
            this.line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line5.Border.LeftColor = System.Drawing.Color.Black;
            this.line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line5.Border.RightColor = System.Drawing.Color.Black;
            this.line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line5.Border.TopColor = System.Drawing.Color.Black;
            this.line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line5.Height = 1.0625F;
            this.line5.Left = 6.25F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 6.0625F;
            this.line5.Width = 0F;
            this.line5.X1 = 6.25F;
            this.line5.X2 = 6.25F;
            this.line5.Y1 = 6.0625F;
            this.line5.Y2 = 7.125F;
            // 
            // line6
            // 
            this.line6.Border.BottomColor = System.Drawing.Color.Black;
            this.line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.LeftColor = System.Drawing.Color.Black;
            this.line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.RightColor = System.Drawing.Color.Black;
            this.line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Border.TopColor = System.Drawing.Color.Black;
            this.line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 7.125F;
            this.line6.Width = 6.25F;
            this.line6.X1 = 0F;
            this.line6.X2 = 6.25F;
            this.line6.Y1 = 7.125F;
            this.line6.Y2 = 7.125F;
            // 
            // rtxtDisturbers1
            // 
            this.rtxtDisturbers1.Border.BottomColor = System.Drawing.Color.Black;
            this.rtxtDisturbers1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers1.Border.LeftColor = System.Drawing.Color.Black;
            this.rtxtDisturbers1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers1.Border.RightColor = System.Drawing.Color.Black;
            this.rtxtDisturbers1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers1.Border.TopColor = System.Drawing.Color.Black;
            this.rtxtDisturbers1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers1.DataField = "Disturbers1";
            this.rtxtDisturbers1.Height = 2.25F;
            this.rtxtDisturbers1.Left = 4.125F;
            this.rtxtDisturbers1.Name = "rtxtDisturbers1";
            this.rtxtDisturbers1.Style = "font-size: 8pt; ";
            this.rtxtDisturbers1.Text = null;
            this.rtxtDisturbers1.Top = 0.375F;
            this.rtxtDisturbers1.Width = 2.0625F;
            // 
            // rtxtDisturbers2
            // 
            this.rtxtDisturbers2.Border.BottomColor = System.Drawing.Color.Black;
            this.rtxtDisturbers2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers2.Border.LeftColor = System.Drawing.Color.Black;
            this.rtxtDisturbers2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers2.Border.RightColor = System.Drawing.Color.Black;
            this.rtxtDisturbers2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers2.Border.TopColor = System.Drawing.Color.Black;
            this.rtxtDisturbers2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rtxtDisturbers2.DataField = "Disturbers2";
            this.rtxtDisturbers2.Height = 2.3125F;
            this.rtxtDisturbers2.Left = 4.125F;
            this.rtxtDisturbers2.Name = "rtxtDisturbers2";
            this.rtxtDisturbers2.Style = "font-size: 8pt; ";
            this.rtxtDisturbers2.Text = null;
            this.rtxtDisturbers2.Top = 3.4375F;
            this.rtxtDisturbers2.Width = 2.0625F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCircuitID,
            this.lbl,
            this.Label1,
            this.Label2,
            this.txtDateTime,
            this.txtTestLimit,
            this.Label4,
            this.txtOverallStatus,
            this.Label5,
            this.txtSWVersion,
            this.Label909,
            this.txtEndType});
            this.PageHeader.Height = 0.8125F;
            this.PageHeader.Name = "PageHeader";
            // 
            // txtCircuitID
            // 
            this.txtCircuitID.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCircuitID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCircuitID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID.Border.RightColor = System.Drawing.Color.Black;
            this.txtCircuitID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID.Border.TopColor = System.Drawing.Color.Black;
            this.txtCircuitID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCircuitID.DataField = "CircuitID";
            this.txtCircuitID.Height = 0.2F;
            this.txtCircuitID.Left = 0.9375F;
            this.txtCircuitID.Name = "txtCircuitID";
            this.txtCircuitID.Style = "font-size: 9.75pt; ";
            this.txtCircuitID.Text = null;
            this.txtCircuitID.Top = 0F;
            this.txtCircuitID.Width = 1F;
            // 
            // lbl
            // 
            this.lbl.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl.Border.RightColor = System.Drawing.Color.Black;
            this.lbl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl.Border.TopColor = System.Drawing.Color.Black;
            this.lbl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl.Height = 0.2F;
            this.lbl.HyperLink = "";
            this.lbl.Left = 0F;
            this.lbl.Name = "lbl";
            this.lbl.Style = "font-weight: bold; font-size: 12pt; ";
            this.lbl.Text = "Circuit ID:";
            this.lbl.Top = 0F;
            this.lbl.Width = 0.9375F;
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
            this.Label1.Height = 0.2F;
            this.Label1.HyperLink = "";
            this.Label1.Left = 0.02083333F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; font-size: 8pt; ";
            this.Label1.Text = "Date / Time:";
            this.Label1.Top = 0.25F;
            this.Label1.Width = 0.9375F;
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
            this.Label2.Height = 0.2F;
            this.Label2.HyperLink = "";
            this.Label2.Left = 0.02083333F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; font-size: 8pt; ";
            this.Label2.Text = "Test Limit:";
            this.Label2.Top = 0.4479167F;
            this.Label2.Width = 0.9375F;
            // 
            // txtDateTime
            // 
            this.txtDateTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateTime.DataField = "DateTime";
            this.txtDateTime.Height = 0.2F;
            this.txtDateTime.Left = 0.9583333F;
            this.txtDateTime.Name = "txtDateTime";
            this.txtDateTime.Style = "font-size: 8pt; ";
            this.txtDateTime.Text = null;
            this.txtDateTime.Top = 0.25F;
            this.txtDateTime.Width = 1F;
            // 
            // txtTestLimit
            // 
            this.txtTestLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTestLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTestLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit.Border.RightColor = System.Drawing.Color.Black;
            this.txtTestLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit.Border.TopColor = System.Drawing.Color.Black;
            this.txtTestLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTestLimit.DataField = "TestLimit";
            this.txtTestLimit.Height = 0.1875F;
            this.txtTestLimit.Left = 0.9375F;
            this.txtTestLimit.Name = "txtTestLimit";
            this.txtTestLimit.Style = "font-size: 8pt; ";
            this.txtTestLimit.Text = null;
            this.txtTestLimit.Top = 0.4375F;
            this.txtTestLimit.Width = 2.75F;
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
            this.Label4.Height = 0.25F;
            this.Label4.HyperLink = "";
            this.Label4.Left = 4.9375F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-weight: bold; ";
            this.Label4.Text = "Overall Status:";
            this.Label4.Top = 0F;
            this.Label4.Width = 1.375F;
            // 
            // txtOverallStatus
            // 
            this.txtOverallStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOverallStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverallStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOverallStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverallStatus.Border.RightColor = System.Drawing.Color.Black;
            this.txtOverallStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverallStatus.Border.TopColor = System.Drawing.Color.Black;
            this.txtOverallStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOverallStatus.DataField = "OverallStatus";
            this.txtOverallStatus.Height = 0.5F;
            this.txtOverallStatus.Left = 4.9375F;
            this.txtOverallStatus.Name = "txtOverallStatus";
            this.txtOverallStatus.Style = "font-size: 15pt; ";
            this.txtOverallStatus.Text = null;
            this.txtOverallStatus.Top = 0.25F;
            this.txtOverallStatus.Width = 1.375F;
            // 
            // Label5
            // 
            this.Label5.Border.BottomColor = System.Drawing.Color.Black;
            this.Label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.LeftColor = System.Drawing.Color.Black;
            this.Label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.RightColor = System.Drawing.Color.Black;
            this.Label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.TopColor = System.Drawing.Color.Black;
            this.Label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Height = 0.2F;
            this.Label5.HyperLink = "";
            this.Label5.Left = 0.02083333F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-weight: bold; font-size: 8pt; ";
            this.Label5.Text = "SW Version:";
            this.Label5.Top = 0.6354167F;
            this.Label5.Width = 0.9375F;
            // 
            // txtSWVersion
            // 
            this.txtSWVersion.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSWVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSWVersion.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSWVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSWVersion.Border.RightColor = System.Drawing.Color.Black;
            this.txtSWVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSWVersion.Border.TopColor = System.Drawing.Color.Black;
            this.txtSWVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSWVersion.DataField = "SWVersion";
            this.txtSWVersion.Height = 0.1875F;
            this.txtSWVersion.Left = 0.9583333F;
            this.txtSWVersion.Name = "txtSWVersion";
            this.txtSWVersion.Style = "font-size: 8pt; ";
            this.txtSWVersion.Text = null;
            this.txtSWVersion.Top = 0.625F;
            this.txtSWVersion.Width = 1F;
            // 
            // Label909
            // 
            this.Label909.Border.BottomColor = System.Drawing.Color.Black;
            this.Label909.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label909.Border.LeftColor = System.Drawing.Color.Black;
            this.Label909.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label909.Border.RightColor = System.Drawing.Color.Black;
            this.Label909.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label909.Border.TopColor = System.Drawing.Color.Black;
            this.Label909.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label909.Height = 0.3125F;
            this.Label909.HyperLink = "";
            this.Label909.Left = 2.0625F;
            this.Label909.Name = "Label909";
            this.Label909.Style = "text-align: right; font-weight: bold; font-size: 12pt; vertical-align: middle; ";
            this.Label909.Text = "AXT Report";
            this.Label909.Top = 0.0625F;
            this.Label909.Width = 1.625F;
            // 
            // txtEndType
            // 
            this.txtEndType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtEndType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtEndType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtEndType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtEndType.Border.RightColor = System.Drawing.Color.Black;
            this.txtEndType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtEndType.Border.TopColor = System.Drawing.Color.Black;
            this.txtEndType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtEndType.DataField = "EndType";
            this.txtEndType.Height = 0.3125F;
            this.txtEndType.Left = 3.6875F;
            this.txtEndType.Name = "txtEndType";
            this.txtEndType.Style = "font-weight: bold; vertical-align: middle; ";
            this.txtEndType.Text = null;
            this.txtEndType.Top = 0.0625F;
            this.txtEndType.Width = 0.625F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label907,
            this.PageNumber,
            this.Picture3});
            this.PageFooter.Height = 0.5625F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label907
            // 
            this.Label907.Border.BottomColor = System.Drawing.Color.Black;
            this.Label907.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label907.Border.LeftColor = System.Drawing.Color.Black;
            this.Label907.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label907.Border.RightColor = System.Drawing.Color.Black;
            this.Label907.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label907.Border.TopColor = System.Drawing.Color.Black;
            this.Label907.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label907.Height = 0.1875F;
            this.Label907.HyperLink = "";
            this.Label907.Left = 5.3125F;
            this.Label907.Name = "Label907";
            this.Label907.Style = "text-align: right; ";
            this.Label907.Text = "Page";
            this.Label907.Top = 0.125F;
            this.Label907.Width = 0.5625F;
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
            this.PageNumber.Left = 5.875F;
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Style = "text-align: center; ";
            this.PageNumber.Text = null;
            this.PageNumber.Top = 0.125F;
            this.PageNumber.Width = 0.4375F;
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
            // rptAXTGraphical
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;

            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);

            // 
            // StyleSheet
            // 
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));

            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptAXTGraphical_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptAXTGraphical_ReportEnd);
            this.DataInitialize += new System.EventHandler(this.rptAXTGraphical_DataInitialize);
            this.ReportStart += new System.EventHandler(this.rptAXTGraphical_ReportStart);

            ((System.ComponentModel.ISupportInitialize)(this.lblTestType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Frequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTestType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair781)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair451)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair361)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Frequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Frequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Frequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgFrequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Value1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Value1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Value1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Value1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Limit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Limit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Limit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Limit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgLimit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Status1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Status1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Status1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Status1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Frequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair362)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair452)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair782)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgFrequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Frequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Frequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Frequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Value2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Value2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Value2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Value2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Limit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Limit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Limit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Limit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLimit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Status2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Status2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Status2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Status2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMarginComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair363)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair453)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPair783)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Margin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMargin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Margin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Margin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Margin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgMargin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair78Status3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair45Status3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair36Status3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPair12Status3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AXTChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AXTChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisturber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisturber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDisturbers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDisturbers2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverallStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label909)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label907)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
