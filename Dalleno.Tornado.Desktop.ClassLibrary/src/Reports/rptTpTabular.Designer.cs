namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpTabular.
	/// </summary>
	public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
	{
        private void InitializeComponentPart6()
        {
            this.Label410.Border.RightColor = System.Drawing.Color.Black;
            this.Label410.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label410.Border.TopColor = System.Drawing.Color.Black;
            this.Label410.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label410.Height = 0.125F;
            this.Label410.HyperLink = "";
            this.Label410.Left = 0.0625F;
            this.Label410.Name = "Label410";
            this.Label410.Style = "text-align: center; font-size: 8pt; ";
            this.Label410.Text = "36/78";
            this.Label410.Top = 1.197917F;
            this.Label410.Width = 0.375F;
            // 
            // Label411
            // 
            this.Label411.Border.BottomColor = System.Drawing.Color.Black;
            this.Label411.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label411.Border.LeftColor = System.Drawing.Color.Black;
            this.Label411.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label411.Border.RightColor = System.Drawing.Color.Black;
            this.Label411.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label411.Border.TopColor = System.Drawing.Color.Black;
            this.Label411.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label411.DataField = "NEXTPrimary3678Value";
            this.Label411.Height = 0.125F;
            this.Label411.HyperLink = "";
            this.Label411.Left = 0.5F;
            this.Label411.Name = "Label411";
            this.Label411.Style = "text-align: center; font-size: 8pt; ";
            this.Label411.Text = "10.8";
            this.Label411.Top = 1.1875F;
            this.Label411.Width = 0.375F;
            // 
            // Label412
            // 
            this.Label412.Border.BottomColor = System.Drawing.Color.Black;
            this.Label412.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label412.Border.LeftColor = System.Drawing.Color.Black;
            this.Label412.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label412.Border.RightColor = System.Drawing.Color.Black;
            this.Label412.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label412.Border.TopColor = System.Drawing.Color.Black;
            this.Label412.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label412.DataField = "NEXTPrimary3678Margin";
            this.Label412.Height = 0.125F;
            this.Label412.HyperLink = "";
            this.Label412.Left = 0.875F;
            this.Label412.Name = "Label412";
            this.Label412.Style = "text-align: center; font-size: 8pt; ";
            this.Label412.Text = "10.8";
            this.Label412.Top = 1.1875F;
            this.Label412.Width = 0.375F;
            // 
            // Label413
            // 
            this.Label413.Border.BottomColor = System.Drawing.Color.Black;
            this.Label413.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label413.Border.LeftColor = System.Drawing.Color.Black;
            this.Label413.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label413.Border.RightColor = System.Drawing.Color.Black;
            this.Label413.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label413.Border.TopColor = System.Drawing.Color.Black;
            this.Label413.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label413.DataField = "NEXTPrimary3678Limit";
            this.Label413.Height = 0.125F;
            this.Label413.HyperLink = "";
            this.Label413.Left = 1.25F;
            this.Label413.Name = "Label413";
            this.Label413.Style = "text-align: center; font-size: 8pt; ";
            this.Label413.Text = "0.7";
            this.Label413.Top = 1.1875F;
            this.Label413.Width = 0.375F;
            // 
            // Label414
            // 
            this.Label414.Border.BottomColor = System.Drawing.Color.Black;
            this.Label414.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label414.Border.LeftColor = System.Drawing.Color.Black;
            this.Label414.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label414.Border.RightColor = System.Drawing.Color.Black;
            this.Label414.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label414.Border.TopColor = System.Drawing.Color.Black;
            this.Label414.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label414.DataField = "NEXTPrimary3678Freq";
            this.Label414.Height = 0.125F;
            this.Label414.HyperLink = "";
            this.Label414.Left = 1.625F;
            this.Label414.Name = "Label414";
            this.Label414.Style = "text-align: center; font-size: 8pt; ";
            this.Label414.Text = "99.7";
            this.Label414.Top = 1.1875F;
            this.Label414.Width = 0.375F;
            // 
            // Label416
            // 
            this.Label416.Border.BottomColor = System.Drawing.Color.Black;
            this.Label416.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label416.Border.LeftColor = System.Drawing.Color.Black;
            this.Label416.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label416.Border.RightColor = System.Drawing.Color.Black;
            this.Label416.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label416.Border.TopColor = System.Drawing.Color.Black;
            this.Label416.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label416.DataField = "NEXTSecondary3678Value";
            this.Label416.Height = 0.125F;
            this.Label416.HyperLink = "";
            this.Label416.Left = 2.125F;
            this.Label416.Name = "Label416";
            this.Label416.Style = "text-align: center; font-size: 8pt; ";
            this.Label416.Text = "10.8";
            this.Label416.Top = 1.1875F;
            this.Label416.Width = 0.375F;
            // 
            // Label417
            // 
            this.Label417.Border.BottomColor = System.Drawing.Color.Black;
            this.Label417.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label417.Border.LeftColor = System.Drawing.Color.Black;
            this.Label417.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label417.Border.RightColor = System.Drawing.Color.Black;
            this.Label417.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label417.Border.TopColor = System.Drawing.Color.Black;
            this.Label417.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label417.DataField = "NEXTSecondary3678Margin";
            this.Label417.Height = 0.125F;
            this.Label417.HyperLink = "";
            this.Label417.Left = 2.5F;
            this.Label417.Name = "Label417";
            this.Label417.Style = "text-align: center; font-size: 8pt; ";
            this.Label417.Text = "10.8";
            this.Label417.Top = 1.1875F;
            this.Label417.Width = 0.375F;
            // 
            // Label418
            // 
            this.Label418.Border.BottomColor = System.Drawing.Color.Black;
            this.Label418.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label418.Border.LeftColor = System.Drawing.Color.Black;
            this.Label418.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label418.Border.RightColor = System.Drawing.Color.Black;
            this.Label418.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label418.Border.TopColor = System.Drawing.Color.Black;
            this.Label418.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label418.DataField = "NEXTSecondary3678Limit";
            this.Label418.Height = 0.125F;
            this.Label418.HyperLink = "";
            this.Label418.Left = 2.875F;
            this.Label418.Name = "Label418";
            this.Label418.Style = "text-align: center; font-size: 8pt; ";
            this.Label418.Text = "0.7";
            this.Label418.Top = 1.1875F;
            this.Label418.Width = 0.375F;
            // 
            // Label419
            // 
            this.Label419.Border.BottomColor = System.Drawing.Color.Black;
            this.Label419.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label419.Border.LeftColor = System.Drawing.Color.Black;
            this.Label419.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label419.Border.RightColor = System.Drawing.Color.Black;
            this.Label419.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label419.Border.TopColor = System.Drawing.Color.Black;
            this.Label419.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label419.DataField = "NEXTSecondary3678Freq";
            this.Label419.Height = 0.125F;
            this.Label419.HyperLink = "";
            this.Label419.Left = 3.25F;
            this.Label419.Name = "Label419";
            this.Label419.Style = "text-align: center; font-size: 8pt; ";
            this.Label419.Text = "99.7";
            this.Label419.Top = 1.1875F;
            this.Label419.Width = 0.375F;
            // 
            // Label420
            // 
            this.Label420.Border.BottomColor = System.Drawing.Color.Black;
            this.Label420.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label420.Border.LeftColor = System.Drawing.Color.Black;
            this.Label420.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label420.Border.RightColor = System.Drawing.Color.Black;
            this.Label420.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label420.Border.TopColor = System.Drawing.Color.Black;
            this.Label420.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label420.Height = 0.125F;
            this.Label420.HyperLink = "";
            this.Label420.Left = 0.0625F;
            this.Label420.Name = "Label420";
            this.Label420.Style = "text-align: center; font-size: 8pt; ";
            this.Label420.Text = "45/78";
            this.Label420.Top = 1.3125F;
            this.Label420.Width = 0.375F;
            // 
            // Label421
            // 
            this.Label421.Border.BottomColor = System.Drawing.Color.Black;
            this.Label421.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label421.Border.LeftColor = System.Drawing.Color.Black;
            this.Label421.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label421.Border.RightColor = System.Drawing.Color.Black;
            this.Label421.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label421.Border.TopColor = System.Drawing.Color.Black;
            this.Label421.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label421.DataField = "NEXTPrimary4578Value";
            this.Label421.Height = 0.125F;
            this.Label421.HyperLink = "";
            this.Label421.Left = 0.5F;
            this.Label421.Name = "Label421";
            this.Label421.Style = "text-align: center; font-size: 8pt; ";
            this.Label421.Text = "10.8";
            this.Label421.Top = 1.3125F;
            this.Label421.Width = 0.375F;
            // 
            // Label422
            // 
            this.Label422.Border.BottomColor = System.Drawing.Color.Black;
            this.Label422.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label422.Border.LeftColor = System.Drawing.Color.Black;
            this.Label422.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label422.Border.RightColor = System.Drawing.Color.Black;
            this.Label422.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label422.Border.TopColor = System.Drawing.Color.Black;
            this.Label422.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label422.DataField = "NEXTPrimary4578Margin";
            this.Label422.Height = 0.125F;
            this.Label422.HyperLink = "";
            this.Label422.Left = 0.875F;
            this.Label422.Name = "Label422";
            this.Label422.Style = "text-align: center; font-size: 8pt; ";
            this.Label422.Text = "10.8";
            this.Label422.Top = 1.3125F;
            this.Label422.Width = 0.375F;
            // 
            // Label423
            // 
            this.Label423.Border.BottomColor = System.Drawing.Color.Black;
            this.Label423.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label423.Border.LeftColor = System.Drawing.Color.Black;
            this.Label423.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label423.Border.RightColor = System.Drawing.Color.Black;
            this.Label423.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label423.Border.TopColor = System.Drawing.Color.Black;
            this.Label423.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label423.DataField = "NEXTPrimary4578Limit";
            this.Label423.Height = 0.125F;
            this.Label423.HyperLink = "";
            this.Label423.Left = 1.25F;
            this.Label423.Name = "Label423";
            this.Label423.Style = "text-align: center; font-size: 8pt; ";
            this.Label423.Text = "0.7";
            this.Label423.Top = 1.3125F;
            this.Label423.Width = 0.375F;
            // 
            // Label424
            // 
            this.Label424.Border.BottomColor = System.Drawing.Color.Black;
            this.Label424.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label424.Border.LeftColor = System.Drawing.Color.Black;
            this.Label424.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label424.Border.RightColor = System.Drawing.Color.Black;
            this.Label424.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label424.Border.TopColor = System.Drawing.Color.Black;
            this.Label424.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label424.DataField = "NEXTPrimary4578Freq";
            this.Label424.Height = 0.125F;
            this.Label424.HyperLink = "";
            this.Label424.Left = 1.625F;
            this.Label424.Name = "Label424";
            this.Label424.Style = "text-align: center; font-size: 8pt; ";
            this.Label424.Text = "99.7";
            this.Label424.Top = 1.3125F;
            this.Label424.Width = 0.375F;
            // 
            // Label426
            // 
            this.Label426.Border.BottomColor = System.Drawing.Color.Black;
            this.Label426.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label426.Border.LeftColor = System.Drawing.Color.Black;
            this.Label426.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label426.Border.RightColor = System.Drawing.Color.Black;
            this.Label426.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label426.Border.TopColor = System.Drawing.Color.Black;
            this.Label426.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label426.DataField = "NEXTSecondary4578Value";
            this.Label426.Height = 0.125F;
            this.Label426.HyperLink = "";
            this.Label426.Left = 2.125F;
            this.Label426.Name = "Label426";
            this.Label426.Style = "text-align: center; font-size: 8pt; ";
            this.Label426.Text = "10.8";
            this.Label426.Top = 1.3125F;
            this.Label426.Width = 0.375F;
            // 
            // Label427
            // 
            this.Label427.Border.BottomColor = System.Drawing.Color.Black;
            this.Label427.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label427.Border.LeftColor = System.Drawing.Color.Black;
            this.Label427.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label427.Border.RightColor = System.Drawing.Color.Black;
            this.Label427.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label427.Border.TopColor = System.Drawing.Color.Black;
            this.Label427.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label427.DataField = "NEXTSecondary4578Margin";
            this.Label427.Height = 0.125F;
            this.Label427.HyperLink = "";
            this.Label427.Left = 2.5F;
            this.Label427.Name = "Label427";
            this.Label427.Style = "text-align: center; font-size: 8pt; ";
            this.Label427.Text = "10.8";
            this.Label427.Top = 1.3125F;
            this.Label427.Width = 0.375F;
            // 
            // Label428
            // 
            this.Label428.Border.BottomColor = System.Drawing.Color.Black;
            this.Label428.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label428.Border.LeftColor = System.Drawing.Color.Black;
            this.Label428.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label428.Border.RightColor = System.Drawing.Color.Black;
            this.Label428.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label428.Border.TopColor = System.Drawing.Color.Black;
            this.Label428.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label428.DataField = "NEXTSecondary4578Limit";
            this.Label428.Height = 0.125F;
            this.Label428.HyperLink = "";
            this.Label428.Left = 2.875F;
            this.Label428.Name = "Label428";
            this.Label428.Style = "text-align: center; font-size: 8pt; ";
            this.Label428.Text = "0.7";
            this.Label428.Top = 1.3125F;
            this.Label428.Width = 0.375F;
            // 
            // Label429
            // 
            this.Label429.Border.BottomColor = System.Drawing.Color.Black;
            this.Label429.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label429.Border.LeftColor = System.Drawing.Color.Black;
            this.Label429.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label429.Border.RightColor = System.Drawing.Color.Black;
            this.Label429.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label429.Border.TopColor = System.Drawing.Color.Black;
            this.Label429.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label429.DataField = "NEXTSecondary4578Freq";
            this.Label429.Height = 0.125F;
            this.Label429.HyperLink = "";
            this.Label429.Left = 3.25F;
            this.Label429.Name = "Label429";
            this.Label429.Style = "text-align: center; font-size: 8pt; ";
            this.Label429.Text = "699.7";
            this.Label429.Top = 1.3125F;
            this.Label429.Width = 0.375F;
            // 
            // Label430
            // 
            this.Label430.Border.BottomColor = System.Drawing.Color.Black;
            this.Label430.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label430.Border.LeftColor = System.Drawing.Color.Black;
            this.Label430.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label430.Border.RightColor = System.Drawing.Color.Black;
            this.Label430.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label430.Border.TopColor = System.Drawing.Color.Black;
            this.Label430.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label430.Height = 0.1875F;
            this.Label430.HyperLink = "";
            this.Label430.Left = 3.875F;
            this.Label430.Name = "Label430";
            this.Label430.Style = "font-weight: bold; ";
            this.Label430.Text = "ACR-N";
            this.Label430.Top = 2.5F;
            this.Label430.Width = 1.0625F;
            // 
            // Label431
            // 
            this.Label431.Border.BottomColor = System.Drawing.Color.Black;
            this.Label431.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label431.Border.LeftColor = System.Drawing.Color.Black;
            this.Label431.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label431.Border.RightColor = System.Drawing.Color.Black;
            this.Label431.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label431.Border.TopColor = System.Drawing.Color.Black;
            this.Label431.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label431.DataField = "ACRWorstCaseMargin";
            this.Label431.Height = 0.1875F;
            this.Label431.HyperLink = "";
            this.Label431.Left = 4.9375F;
            this.Label431.Name = "Label431";
            this.Label431.Style = "text-align: left; font-weight: normal; font-size: 8pt; ";
            this.Label431.Text = "Worse case Overall Margin (dB) 6.5";
            this.Label431.Top = 2.5F;
            this.Label431.Width = 2.5F;
            // 
            // Label432
            // 
            this.Label432.Border.BottomColor = System.Drawing.Color.Black;
            this.Label432.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label432.Border.LeftColor = System.Drawing.Color.Black;
            this.Label432.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label432.Border.RightColor = System.Drawing.Color.Black;
            this.Label432.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label432.Border.TopColor = System.Drawing.Color.Black;
            this.Label432.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label432.Height = 0.1875F;
            this.Label432.HyperLink = "";
            this.Label432.Left = 3.875F;
            this.Label432.Name = "Label432";
            this.Label432.Style = "text-align: center; font-size: 8pt; ";
            this.Label432.Text = "Pairs";
            this.Label432.Top = 2.875F;
            this.Label432.Width = 0.375F;
            // 
            // Label433
            // 
            this.Label433.Border.BottomColor = System.Drawing.Color.Black;
            this.Label433.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label433.Border.LeftColor = System.Drawing.Color.Black;
            this.Label433.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label433.Border.RightColor = System.Drawing.Color.Black;
            this.Label433.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label433.Border.TopColor = System.Drawing.Color.Black;
            this.Label433.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label433.Height = 0.1875F;
            this.Label433.HyperLink = "";
            this.Label433.Left = 4.3125F;
            this.Label433.Name = "Label433";
            this.Label433.Style = "text-align: center; font-size: 8pt; ";
            this.Label433.Text = "(dB)";
            this.Label433.Top = 2.875F;
            this.Label433.Width = 0.375F;
            // 
            // Label434
            // 
            this.Label434.Border.BottomColor = System.Drawing.Color.Black;
            this.Label434.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label434.Border.LeftColor = System.Drawing.Color.Black;
            this.Label434.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label434.Border.RightColor = System.Drawing.Color.Black;
            this.Label434.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label434.Border.TopColor = System.Drawing.Color.Black;
            this.Label434.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label434.Height = 0.1875F;
            this.Label434.HyperLink = "";
            this.Label434.Left = 4.6875F;
            this.Label434.Name = "Label434";
            this.Label434.Style = "text-align: center; font-size: 8pt; ";
            this.Label434.Text = "Margin";
            this.Label434.Top = 2.875F;
            this.Label434.Width = 0.375F;
            // 
            // Label435
            // 
            this.Label435.Border.BottomColor = System.Drawing.Color.Black;
            this.Label435.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label435.Border.LeftColor = System.Drawing.Color.Black;
            this.Label435.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label435.Border.RightColor = System.Drawing.Color.Black;
            this.Label435.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label435.Border.TopColor = System.Drawing.Color.Black;
            this.Label435.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label435.Height = 0.1875F;
            this.Label435.HyperLink = "";
            this.Label435.Left = 5.0625F;
            this.Label435.Name = "Label435";
            this.Label435.Style = "text-align: center; font-size: 8pt; ";
            this.Label435.Text = "Limit";
            this.Label435.Top = 2.875F;
            this.Label435.Width = 0.375F;
            // 
            // Label436
            // 
            this.Label436.Border.BottomColor = System.Drawing.Color.Black;
            this.Label436.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label436.Border.LeftColor = System.Drawing.Color.Black;
            this.Label436.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label436.Border.RightColor = System.Drawing.Color.Black;
            this.Label436.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label436.Border.TopColor = System.Drawing.Color.Black;
            this.Label436.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label436.Height = 0.1875F;
            this.Label436.HyperLink = "";
            this.Label436.Left = 5.4375F;
            this.Label436.Name = "Label436";
            this.Label436.Style = "text-align: center; font-size: 8pt; ";
            this.Label436.Text = "MHz";
            this.Label436.Top = 2.875F;
            this.Label436.Width = 0.375F;
            // 
            // Label437
            // 
            this.Label437.Border.BottomColor = System.Drawing.Color.Black;
            this.Label437.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label437.Border.LeftColor = System.Drawing.Color.Black;
            this.Label437.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label437.Border.RightColor = System.Drawing.Color.Black;
            this.Label437.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label437.Border.TopColor = System.Drawing.Color.Black;
            this.Label437.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label437.Height = 0.125F;
            this.Label437.HyperLink = "";
            this.Label437.Left = 3.875F;
            this.Label437.Name = "Label437";
            this.Label437.Style = "text-align: center; font-size: 8pt; ";
            this.Label437.Text = "12/36";
            this.Label437.Top = 3.0625F;
            this.Label437.Width = 0.375F;
            // 
            // Label438
            // 
            this.Label438.Border.BottomColor = System.Drawing.Color.Black;
            this.Label438.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label438.Border.LeftColor = System.Drawing.Color.Black;
            this.Label438.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label438.Border.RightColor = System.Drawing.Color.Black;
            this.Label438.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label438.Border.TopColor = System.Drawing.Color.Black;
            this.Label438.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label438.DataField = "ACRPrimary1236Value";
            this.Label438.Height = 0.125F;
            this.Label438.HyperLink = "";
            this.Label438.Left = 4.3125F;
            this.Label438.Name = "Label438";
            this.Label438.Style = "text-align: center; font-size: 8pt; ";
            this.Label438.Text = "10.8";
            this.Label438.Top = 3.0625F;
            this.Label438.Width = 0.375F;
            // 
            // Label439
            // 
            this.Label439.Border.BottomColor = System.Drawing.Color.Black;
            this.Label439.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label439.Border.LeftColor = System.Drawing.Color.Black;
            this.Label439.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label439.Border.RightColor = System.Drawing.Color.Black;
            this.Label439.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label439.Border.TopColor = System.Drawing.Color.Black;
            this.Label439.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label439.DataField = "ACRPrimary1236Margin";
            this.Label439.Height = 0.125F;
            this.Label439.HyperLink = "";
            this.Label439.Left = 4.6875F;
            this.Label439.Name = "Label439";
            this.Label439.Style = "text-align: center; font-size: 8pt; ";
            this.Label439.Text = "10.8";
            this.Label439.Top = 3.0625F;
            this.Label439.Width = 0.375F;
            // 
            // Label440
            // 
            this.Label440.Border.BottomColor = System.Drawing.Color.Black;
            this.Label440.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label440.Border.LeftColor = System.Drawing.Color.Black;
            this.Label440.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label440.Border.RightColor = System.Drawing.Color.Black;
            this.Label440.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label440.Border.TopColor = System.Drawing.Color.Black;
            this.Label440.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label440.DataField = "ACRPrimary1236Limit";
            this.Label440.Height = 0.125F;
            this.Label440.HyperLink = "";
            this.Label440.Left = 5.0625F;
            this.Label440.Name = "Label440";
            this.Label440.Style = "text-align: center; font-size: 8pt; ";
            this.Label440.Text = "0.7";
            this.Label440.Top = 3.0625F;
            this.Label440.Width = 0.375F;
            // 
            // Label441
            // 
            this.Label441.Border.BottomColor = System.Drawing.Color.Black;
            this.Label441.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label441.Border.LeftColor = System.Drawing.Color.Black;
            this.Label441.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label441.Border.RightColor = System.Drawing.Color.Black;
            this.Label441.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label441.Border.TopColor = System.Drawing.Color.Black;
            this.Label441.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label441.DataField = "ACRPrimary1236Freq";
            this.Label441.Height = 0.125F;
            this.Label441.HyperLink = "";
            this.Label441.Left = 5.4375F;
            this.Label441.Name = "Label441";
            this.Label441.Style = "text-align: center; font-size: 8pt; ";
            this.Label441.Text = "99.7";
            this.Label441.Top = 3.0625F;
            this.Label441.Width = 0.3746109F;
            // 
            // Label442
            // 
            this.Label442.Border.BottomColor = System.Drawing.Color.Black;
            this.Label442.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label442.Border.LeftColor = System.Drawing.Color.Black;
            this.Label442.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label442.Border.RightColor = System.Drawing.Color.Black;
            this.Label442.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label442.Border.TopColor = System.Drawing.Color.Black;
            this.Label442.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label442.Height = 0.125F;
            this.Label442.HyperLink = "";
            this.Label442.Left = 3.875F;
            this.Label442.Name = "Label442";
            this.Label442.Style = "text-align: center; font-size: 8pt; ";
            this.Label442.Text = "12/45";
            this.Label442.Top = 3.1875F;
            this.Label442.Width = 0.375F;
            // 
            // Label443
            // 
            this.Label443.Border.BottomColor = System.Drawing.Color.Black;
            this.Label443.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label443.Border.LeftColor = System.Drawing.Color.Black;
            this.Label443.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label443.Border.RightColor = System.Drawing.Color.Black;
            this.Label443.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label443.Border.TopColor = System.Drawing.Color.Black;
            this.Label443.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label443.DataField = "ACRPrimary1245Value";
            this.Label443.Height = 0.125F;
            this.Label443.HyperLink = "";
            this.Label443.Left = 4.3125F;
            this.Label443.Name = "Label443";
            this.Label443.Style = "text-align: center; font-size: 8pt; ";
            this.Label443.Text = "10.8";
            this.Label443.Top = 3.1875F;
            this.Label443.Width = 0.375F;
            // 
            // Label444
            // 
            this.Label444.Border.BottomColor = System.Drawing.Color.Black;
            this.Label444.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label444.Border.LeftColor = System.Drawing.Color.Black;
            this.Label444.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label444.Border.RightColor = System.Drawing.Color.Black;
            this.Label444.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label444.Border.TopColor = System.Drawing.Color.Black;
            this.Label444.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label444.DataField = "ACRPrimary1245Margin";
            this.Label444.Height = 0.125F;
            this.Label444.HyperLink = "";
            this.Label444.Left = 4.6875F;
            this.Label444.Name = "Label444";
            this.Label444.Style = "text-align: center; font-size: 8pt; ";
            this.Label444.Text = "10.8";
            this.Label444.Top = 3.1875F;
            this.Label444.Width = 0.375F;
            // 
            // Label445
            // 
            this.Label445.Border.BottomColor = System.Drawing.Color.Black;
            this.Label445.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label445.Border.LeftColor = System.Drawing.Color.Black;
            this.Label445.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label445.Border.RightColor = System.Drawing.Color.Black;
            this.Label445.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label445.Border.TopColor = System.Drawing.Color.Black;
            this.Label445.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label445.DataField = "ACRPrimary1245Limit";
            this.Label445.Height = 0.125F;
            this.Label445.HyperLink = "";
            this.Label445.Left = 5.0625F;
            this.Label445.Name = "Label445";
            this.Label445.Style = "text-align: center; font-size: 8pt; ";
            this.Label445.Text = "0.7";
            this.Label445.Top = 3.1875F;
            this.Label445.Width = 0.375F;
            // 
            // Label446
            // 
            this.Label446.Border.BottomColor = System.Drawing.Color.Black;
            this.Label446.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label446.Border.LeftColor = System.Drawing.Color.Black;
            this.Label446.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label446.Border.RightColor = System.Drawing.Color.Black;
            this.Label446.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label446.Border.TopColor = System.Drawing.Color.Black;
            this.Label446.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label446.DataField = "ACRPrimary1245Freq";
            this.Label446.Height = 0.125F;
            this.Label446.HyperLink = "";
            this.Label446.Left = 5.4375F;
            this.Label446.Name = "Label446";
            this.Label446.Style = "text-align: center; font-size: 8pt; ";
            this.Label446.Text = "99.7";
            this.Label446.Top = 3.1875F;
            this.Label446.Width = 0.3746109F;
            // 
            // Label447
            // 
            this.Label447.Border.BottomColor = System.Drawing.Color.Black;
            this.Label447.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label447.Border.LeftColor = System.Drawing.Color.Black;
            this.Label447.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label447.Border.RightColor = System.Drawing.Color.Black;
            this.Label447.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label447.Border.TopColor = System.Drawing.Color.Black;
            this.Label447.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label447.Height = 0.125F;
            this.Label447.HyperLink = "";
            this.Label447.Left = 3.875F;
            this.Label447.Name = "Label447";
            this.Label447.Style = "text-align: center; font-size: 8pt; ";
            this.Label447.Text = "12/78";
            this.Label447.Top = 3.3125F;
            this.Label447.Width = 0.375F;
            // 
            // Label448
            // 
            this.Label448.Border.BottomColor = System.Drawing.Color.Black;
            this.Label448.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label448.Border.LeftColor = System.Drawing.Color.Black;
            this.Label448.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label448.Border.RightColor = System.Drawing.Color.Black;
            this.Label448.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label448.Border.TopColor = System.Drawing.Color.Black;
            this.Label448.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label448.DataField = "ACRPrimary1278Value";
            this.Label448.Height = 0.125F;
            this.Label448.HyperLink = "";
            this.Label448.Left = 4.3125F;
            this.Label448.Name = "Label448";
            this.Label448.Style = "text-align: center; font-size: 8pt; ";
            this.Label448.Text = "10.8";
            this.Label448.Top = 3.3125F;
            this.Label448.Width = 0.375F;
            // 
            // Label449
            // 
            this.Label449.Border.BottomColor = System.Drawing.Color.Black;
            this.Label449.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label449.Border.LeftColor = System.Drawing.Color.Black;
            this.Label449.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label449.Border.RightColor = System.Drawing.Color.Black;
            this.Label449.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label449.Border.TopColor = System.Drawing.Color.Black;
            this.Label449.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label449.DataField = "ACRPrimary1278Margin";
            this.Label449.Height = 0.125F;
            this.Label449.HyperLink = "";
            this.Label449.Left = 4.6875F;
            this.Label449.Name = "Label449";
            this.Label449.Style = "text-align: center; font-size: 8pt; ";
            this.Label449.Text = "10.8";
            this.Label449.Top = 3.3125F;
            this.Label449.Width = 0.375F;
            // 
            // Label450
            // 
            this.Label450.Border.BottomColor = System.Drawing.Color.Black;
            this.Label450.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label450.Border.LeftColor = System.Drawing.Color.Black;
            this.Label450.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label450.Border.RightColor = System.Drawing.Color.Black;
            this.Label450.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label450.Border.TopColor = System.Drawing.Color.Black;
            this.Label450.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label450.DataField = "ACRPrimary1278Limit";
            this.Label450.Height = 0.125F;
            this.Label450.HyperLink = "";
            this.Label450.Left = 5.0625F;
            this.Label450.Name = "Label450";
            this.Label450.Style = "text-align: center; font-size: 8pt; ";
            this.Label450.Text = "0.7";
            this.Label450.Top = 3.3125F;
            this.Label450.Width = 0.375F;
            // 
            // Label451
            // 
            this.Label451.Border.BottomColor = System.Drawing.Color.Black;
            this.Label451.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label451.Border.LeftColor = System.Drawing.Color.Black;
            this.Label451.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label451.Border.RightColor = System.Drawing.Color.Black;
            this.Label451.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label451.Border.TopColor = System.Drawing.Color.Black;
            this.Label451.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label451.DataField = "ACRPrimary1278Freq";
            this.Label451.Height = 0.125F;
            this.Label451.HyperLink = "";
            this.Label451.Left = 5.4375F;
            this.Label451.Name = "Label451";
            this.Label451.Style = "text-align: center; font-size: 8pt; ";
            this.Label451.Text = "99.7";
            this.Label451.Top = 3.3125F;
            this.Label451.Width = 0.3746109F;
            // 
            // Label452
            // 
            this.Label452.Border.BottomColor = System.Drawing.Color.Black;
            this.Label452.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }
    }
}
