namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpTabular.
	/// </summary>
	partial class rptTpTabular
	{
        private void InitializeComponentPart14()
        {
            this.Label772.Top = 5.3125F;
            this.Label772.Width = 0.375F;
            // 
            // Label773
            // 
            this.Label773.Border.BottomColor = System.Drawing.Color.Black;
            this.Label773.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label773.Border.LeftColor = System.Drawing.Color.Black;
            this.Label773.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label773.Border.RightColor = System.Drawing.Color.Black;
            this.Label773.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label773.Border.TopColor = System.Drawing.Color.Black;
            this.Label773.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label773.Height = 0.125F;
            this.Label773.HyperLink = "";
            this.Label773.Left = 0.0625F;
            this.Label773.Name = "Label773";
            this.Label773.Style = "text-align: center; font-size: 8pt; ";
            this.Label773.Text = "12";
            this.Label773.Top = 5.5F;
            this.Label773.Width = 0.375F;
            // 
            // Label774
            // 
            this.Label774.Border.BottomColor = System.Drawing.Color.Black;
            this.Label774.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label774.Border.LeftColor = System.Drawing.Color.Black;
            this.Label774.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label774.Border.RightColor = System.Drawing.Color.Black;
            this.Label774.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label774.Border.TopColor = System.Drawing.Color.Black;
            this.Label774.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label774.DataField = "PSELFEXTPrimary12Value";
            this.Label774.Height = 0.125F;
            this.Label774.HyperLink = "";
            this.Label774.Left = 0.5F;
            this.Label774.Name = "Label774";
            this.Label774.Style = "text-align: center; font-size: 8pt; ";
            this.Label774.Text = "10.8";
            this.Label774.Top = 5.5F;
            this.Label774.Width = 0.375F;
            // 
            // Label775
            // 
            this.Label775.Border.BottomColor = System.Drawing.Color.Black;
            this.Label775.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label775.Border.LeftColor = System.Drawing.Color.Black;
            this.Label775.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label775.Border.RightColor = System.Drawing.Color.Black;
            this.Label775.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label775.Border.TopColor = System.Drawing.Color.Black;
            this.Label775.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label775.DataField = "PSELFEXTPrimary12Margin";
            this.Label775.Height = 0.125F;
            this.Label775.HyperLink = "";
            this.Label775.Left = 0.875F;
            this.Label775.Name = "Label775";
            this.Label775.Style = "text-align: center; font-size: 8pt; ";
            this.Label775.Text = "10.8";
            this.Label775.Top = 5.5F;
            this.Label775.Width = 0.375F;
            // 
            // Label776
            // 
            this.Label776.Border.BottomColor = System.Drawing.Color.Black;
            this.Label776.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label776.Border.LeftColor = System.Drawing.Color.Black;
            this.Label776.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label776.Border.RightColor = System.Drawing.Color.Black;
            this.Label776.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label776.Border.TopColor = System.Drawing.Color.Black;
            this.Label776.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label776.DataField = "PSELFEXTPrimary12Limit";
            this.Label776.Height = 0.125F;
            this.Label776.HyperLink = "";
            this.Label776.Left = 1.25F;
            this.Label776.Name = "Label776";
            this.Label776.Style = "text-align: center; font-size: 8pt; ";
            this.Label776.Text = "0.7";
            this.Label776.Top = 5.5F;
            this.Label776.Width = 0.375F;
            // 
            // Label777
            // 
            this.Label777.Border.BottomColor = System.Drawing.Color.Black;
            this.Label777.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label777.Border.LeftColor = System.Drawing.Color.Black;
            this.Label777.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label777.Border.RightColor = System.Drawing.Color.Black;
            this.Label777.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label777.Border.TopColor = System.Drawing.Color.Black;
            this.Label777.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label777.DataField = "PSELFEXTPrimary12Freq";
            this.Label777.Height = 0.125F;
            this.Label777.HyperLink = "";
            this.Label777.Left = 1.625F;
            this.Label777.Name = "Label777";
            this.Label777.Style = "text-align: center; font-size: 8pt; ";
            this.Label777.Text = "99.7";
            this.Label777.Top = 5.5F;
            this.Label777.Width = 0.375F;
            // 
            // Label778
            // 
            this.Label778.Border.BottomColor = System.Drawing.Color.Black;
            this.Label778.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label778.Border.LeftColor = System.Drawing.Color.Black;
            this.Label778.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label778.Border.RightColor = System.Drawing.Color.Black;
            this.Label778.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label778.Border.TopColor = System.Drawing.Color.Black;
            this.Label778.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label778.Height = 0.125F;
            this.Label778.HyperLink = "";
            this.Label778.Left = 0.0625F;
            this.Label778.Name = "Label778";
            this.Label778.Style = "text-align: center; font-size: 8pt; ";
            this.Label778.Text = "36";
            this.Label778.Top = 5.625F;
            this.Label778.Width = 0.375F;
            // 
            // Label779
            // 
            this.Label779.Border.BottomColor = System.Drawing.Color.Black;
            this.Label779.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label779.Border.LeftColor = System.Drawing.Color.Black;
            this.Label779.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label779.Border.RightColor = System.Drawing.Color.Black;
            this.Label779.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label779.Border.TopColor = System.Drawing.Color.Black;
            this.Label779.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label779.DataField = "PSELFEXTPrimary36Value";
            this.Label779.Height = 0.125F;
            this.Label779.HyperLink = "";
            this.Label779.Left = 0.5F;
            this.Label779.Name = "Label779";
            this.Label779.Style = "text-align: center; font-size: 8pt; ";
            this.Label779.Text = "10.8";
            this.Label779.Top = 5.625F;
            this.Label779.Width = 0.375F;
            // 
            // Label780
            // 
            this.Label780.Border.BottomColor = System.Drawing.Color.Black;
            this.Label780.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label780.Border.LeftColor = System.Drawing.Color.Black;
            this.Label780.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label780.Border.RightColor = System.Drawing.Color.Black;
            this.Label780.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label780.Border.TopColor = System.Drawing.Color.Black;
            this.Label780.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label780.DataField = "PSELFEXTPrimary36Margin";
            this.Label780.Height = 0.125F;
            this.Label780.HyperLink = "";
            this.Label780.Left = 0.875F;
            this.Label780.Name = "Label780";
            this.Label780.Style = "text-align: center; font-size: 8pt; ";
            this.Label780.Text = "10.8";
            this.Label780.Top = 5.625F;
            this.Label780.Width = 0.375F;
            // 
            // Label781
            // 
            this.Label781.Border.BottomColor = System.Drawing.Color.Black;
            this.Label781.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label781.Border.LeftColor = System.Drawing.Color.Black;
            this.Label781.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label781.Border.RightColor = System.Drawing.Color.Black;
            this.Label781.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label781.Border.TopColor = System.Drawing.Color.Black;
            this.Label781.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label781.DataField = "PSELFEXTPrimary36Limit";
            this.Label781.Height = 0.125F;
            this.Label781.HyperLink = "";
            this.Label781.Left = 1.25F;
            this.Label781.Name = "Label781";
            this.Label781.Style = "text-align: center; font-size: 8pt; ";
            this.Label781.Text = "0.7";
            this.Label781.Top = 5.625F;
            this.Label781.Width = 0.375F;
            // 
            // Label782
            // 
            this.Label782.Border.BottomColor = System.Drawing.Color.Black;
            this.Label782.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label782.Border.LeftColor = System.Drawing.Color.Black;
            this.Label782.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label782.Border.RightColor = System.Drawing.Color.Black;
            this.Label782.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label782.Border.TopColor = System.Drawing.Color.Black;
            this.Label782.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label782.DataField = "PSELFEXTPrimary36Freq";
            this.Label782.Height = 0.125F;
            this.Label782.HyperLink = "";
            this.Label782.Left = 1.625F;
            this.Label782.Name = "Label782";
            this.Label782.Style = "text-align: center; font-size: 8pt; ";
            this.Label782.Text = "99.7";
            this.Label782.Top = 5.625F;
            this.Label782.Width = 0.375F;
            // 
            // Label783
            // 
            this.Label783.Border.BottomColor = System.Drawing.Color.Black;
            this.Label783.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label783.Border.LeftColor = System.Drawing.Color.Black;
            this.Label783.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label783.Border.RightColor = System.Drawing.Color.Black;
            this.Label783.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label783.Border.TopColor = System.Drawing.Color.Black;
            this.Label783.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label783.Height = 0.125F;
            this.Label783.HyperLink = "";
            this.Label783.Left = 0.0625F;
            this.Label783.Name = "Label783";
            this.Label783.Style = "text-align: center; font-size: 8pt; ";
            this.Label783.Text = "45";
            this.Label783.Top = 5.75F;
            this.Label783.Width = 0.375F;
            // 
            // Label784
            // 
            this.Label784.Border.BottomColor = System.Drawing.Color.Black;
            this.Label784.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label784.Border.LeftColor = System.Drawing.Color.Black;
            this.Label784.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label784.Border.RightColor = System.Drawing.Color.Black;
            this.Label784.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label784.Border.TopColor = System.Drawing.Color.Black;
            this.Label784.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label784.DataField = "PSELFEXTPrimary45Value";
            this.Label784.Height = 0.125F;
            this.Label784.HyperLink = "";
            this.Label784.Left = 0.5F;
            this.Label784.Name = "Label784";
            this.Label784.Style = "text-align: center; font-size: 8pt; ";
            this.Label784.Text = "10.8";
            this.Label784.Top = 5.75F;
            this.Label784.Width = 0.375F;
            // 
            // Label785
            // 
            this.Label785.Border.BottomColor = System.Drawing.Color.Black;
            this.Label785.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label785.Border.LeftColor = System.Drawing.Color.Black;
            this.Label785.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label785.Border.RightColor = System.Drawing.Color.Black;
            this.Label785.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label785.Border.TopColor = System.Drawing.Color.Black;
            this.Label785.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label785.DataField = "PSELFEXTPrimary45Margin";
            this.Label785.Height = 0.125F;
            this.Label785.HyperLink = "";
            this.Label785.Left = 0.875F;
            this.Label785.Name = "Label785";
            this.Label785.Style = "text-align: center; font-size: 8pt; ";
            this.Label785.Text = "10.8";
            this.Label785.Top = 5.75F;
            this.Label785.Width = 0.375F;
            // 
            // Label786
            // 
            this.Label786.Border.BottomColor = System.Drawing.Color.Black;
            this.Label786.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label786.Border.LeftColor = System.Drawing.Color.Black;
            this.Label786.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label786.Border.RightColor = System.Drawing.Color.Black;
            this.Label786.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label786.Border.TopColor = System.Drawing.Color.Black;
            this.Label786.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label786.DataField = "PSELFEXTPrimary45Limit";
            this.Label786.Height = 0.125F;
            this.Label786.HyperLink = "";
            this.Label786.Left = 1.25F;
            this.Label786.Name = "Label786";
            this.Label786.Style = "text-align: center; font-size: 8pt; ";
            this.Label786.Text = "0.7";
            this.Label786.Top = 5.75F;
            this.Label786.Width = 0.375F;
            // 
            // Label787
            // 
            this.Label787.Border.BottomColor = System.Drawing.Color.Black;
            this.Label787.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label787.Border.LeftColor = System.Drawing.Color.Black;
            this.Label787.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label787.Border.RightColor = System.Drawing.Color.Black;
            this.Label787.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label787.Border.TopColor = System.Drawing.Color.Black;
            this.Label787.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label787.DataField = "PSELFEXTPrimary45Freq";
            this.Label787.Height = 0.125F;
            this.Label787.HyperLink = "";
            this.Label787.Left = 1.625F;
            this.Label787.Name = "Label787";
            this.Label787.Style = "text-align: center; font-size: 8pt; ";
            this.Label787.Text = "99.7";
            this.Label787.Top = 5.75F;
            this.Label787.Width = 0.375F;
            // 
            // Label788
            // 
            this.Label788.Border.BottomColor = System.Drawing.Color.Black;
            this.Label788.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label788.Border.LeftColor = System.Drawing.Color.Black;
            this.Label788.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label788.Border.RightColor = System.Drawing.Color.Black;
            this.Label788.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label788.Border.TopColor = System.Drawing.Color.Black;
            this.Label788.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label788.Height = 0.125F;
            this.Label788.HyperLink = "";
            this.Label788.Left = 0.0625F;
            this.Label788.Name = "Label788";
            this.Label788.Style = "text-align: center; font-size: 8pt; ";
            this.Label788.Text = "78";
            this.Label788.Top = 5.875F;
            this.Label788.Width = 0.375F;
            // 
            // Label789
            // 
            this.Label789.Border.BottomColor = System.Drawing.Color.Black;
            this.Label789.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label789.Border.LeftColor = System.Drawing.Color.Black;
            this.Label789.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label789.Border.RightColor = System.Drawing.Color.Black;
            this.Label789.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label789.Border.TopColor = System.Drawing.Color.Black;
            this.Label789.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label789.DataField = "PSELFEXTPrimary78Value";
            this.Label789.Height = 0.125F;
            this.Label789.HyperLink = "";
            this.Label789.Left = 0.5F;
            this.Label789.Name = "Label789";
            this.Label789.Style = "text-align: center; font-size: 8pt; ";
            this.Label789.Text = "10.8";
            this.Label789.Top = 5.875F;
            this.Label789.Width = 0.375F;
            // 
            // Label790
            // 
            this.Label790.Border.BottomColor = System.Drawing.Color.Black;
            this.Label790.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label790.Border.LeftColor = System.Drawing.Color.Black;
            this.Label790.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label790.Border.RightColor = System.Drawing.Color.Black;
            this.Label790.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label790.Border.TopColor = System.Drawing.Color.Black;
            this.Label790.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label790.DataField = "PSELFEXTPrimary78Margin";
            this.Label790.Height = 0.125F;
            this.Label790.HyperLink = "";
            this.Label790.Left = 0.875F;
            this.Label790.Name = "Label790";
            this.Label790.Style = "text-align: center; font-size: 8pt; ";
            this.Label790.Text = "10.8";
            this.Label790.Top = 5.875F;
            this.Label790.Width = 0.375F;
            // 
            // Label791
            // 
            this.Label791.Border.BottomColor = System.Drawing.Color.Black;
            this.Label791.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label791.Border.LeftColor = System.Drawing.Color.Black;
            this.Label791.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label791.Border.RightColor = System.Drawing.Color.Black;
            this.Label791.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label791.Border.TopColor = System.Drawing.Color.Black;
            this.Label791.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label791.DataField = "PSELFEXTPrimary78Limit";
            this.Label791.Height = 0.125F;
            this.Label791.HyperLink = "";
            this.Label791.Left = 1.25F;
            this.Label791.Name = "Label791";
            this.Label791.Style = "text-align: center; font-size: 8pt; ";
            this.Label791.Text = "0.7";
            this.Label791.Top = 5.875F;
            this.Label791.Width = 0.375F;
            // 
            // Label792
            // 
            this.Label792.Border.BottomColor = System.Drawing.Color.Black;
            this.Label792.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label792.Border.LeftColor = System.Drawing.Color.Black;
            this.Label792.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label792.Border.RightColor = System.Drawing.Color.Black;
            this.Label792.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label792.Border.TopColor = System.Drawing.Color.Black;
            this.Label792.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label792.DataField = "PSELFEXTPrimary78Freq";
            this.Label792.Height = 0.125F;
            this.Label792.HyperLink = "";
            this.Label792.Left = 1.625F;
            this.Label792.Name = "Label792";
            this.Label792.Style = "text-align: center; font-size: 8pt; ";
            this.Label792.Text = "99.7";
            this.Label792.Top = 5.875F;
            this.Label792.Width = 0.375F;
            // 
            // Label794
            // 
            this.Label794.Border.BottomColor = System.Drawing.Color.Black;
            this.Label794.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label794.Border.LeftColor = System.Drawing.Color.Black;
            this.Label794.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label794.Border.RightColor = System.Drawing.Color.Black;
            this.Label794.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label794.Border.TopColor = System.Drawing.Color.Black;
            this.Label794.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label794.Height = 0.1875F;
            this.Label794.HyperLink = "";
            this.Label794.Left = 2.125F;
            this.Label794.Name = "Label794";
            this.Label794.Style = "text-align: center; font-size: 8pt; ";
            this.Label794.Text = "(dB)";
            this.Label794.Top = 5.3125F;
            this.Label794.Width = 0.375F;
            // 
            // Label795
            // 
            this.Label795.Border.BottomColor = System.Drawing.Color.Black;
            this.Label795.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label795.Border.LeftColor = System.Drawing.Color.Black;
            this.Label795.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label795.Border.RightColor = System.Drawing.Color.Black;
            this.Label795.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label795.Border.TopColor = System.Drawing.Color.Black;
            this.Label795.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label795.Height = 0.1875F;
            this.Label795.HyperLink = "";
            this.Label795.Left = 2.5F;
            this.Label795.Name = "Label795";
            this.Label795.Style = "text-align: center; font-size: 8pt; ";
            this.Label795.Text = "Margin";
            this.Label795.Top = 5.3125F;
            this.Label795.Width = 0.375F;
            // 
            // Label796
            // 
            this.Label796.Border.BottomColor = System.Drawing.Color.Black;
            this.Label796.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label796.Border.LeftColor = System.Drawing.Color.Black;
            this.Label796.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label796.Border.RightColor = System.Drawing.Color.Black;
            this.Label796.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label796.Border.TopColor = System.Drawing.Color.Black;
            this.Label796.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label796.Height = 0.1875F;
            this.Label796.HyperLink = "";
            this.Label796.Left = 2.875F;
            this.Label796.Name = "Label796";
            this.Label796.Style = "text-align: center; font-size: 8pt; ";
            this.Label796.Text = "Limit";
            this.Label796.Top = 5.3125F;
            this.Label796.Width = 0.375F;
            // 
            // Label797
            // 
            this.Label797.Border.BottomColor = System.Drawing.Color.Black;
            this.Label797.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label797.Border.LeftColor = System.Drawing.Color.Black;
            this.Label797.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label797.Border.RightColor = System.Drawing.Color.Black;
            this.Label797.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label797.Border.TopColor = System.Drawing.Color.Black;
            this.Label797.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label797.Height = 0.1875F;
            this.Label797.HyperLink = "";
            this.Label797.Left = 3.25F;
            this.Label797.Name = "Label797";
            this.Label797.Style = "text-align: center; font-size: 8pt; ";
            this.Label797.Text = "MHz";
            this.Label797.Top = 5.3125F;
            this.Label797.Width = 0.375F;
            // 
            // Label799
            // 
            this.Label799.Border.BottomColor = System.Drawing.Color.Black;
            this.Label799.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label799.Border.LeftColor = System.Drawing.Color.Black;
            this.Label799.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label799.Border.RightColor = System.Drawing.Color.Black;
            this.Label799.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label799.Border.TopColor = System.Drawing.Color.Black;
            this.Label799.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label799.DataField = "PSELFEXTSecondary12Value";
            this.Label799.Height = 0.125F;
            this.Label799.HyperLink = "";
            this.Label799.Left = 2.125F;
            this.Label799.Name = "Label799";
            this.Label799.Style = "text-align: center; font-size: 8pt; ";
            this.Label799.Text = "10.8";
            this.Label799.Top = 5.5F;
            this.Label799.Width = 0.375F;
            // 
            // Label800
            // 
            this.Label800.Border.BottomColor = System.Drawing.Color.Black;
            this.Label800.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label800.Border.LeftColor = System.Drawing.Color.Black;
            this.Label800.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label800.Border.RightColor = System.Drawing.Color.Black;
            this.Label800.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label800.Border.TopColor = System.Drawing.Color.Black;
            this.Label800.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label800.DataField = "PSELFEXTSecondary12Margin";
            this.Label800.Height = 0.125F;
            this.Label800.HyperLink = "";
            this.Label800.Left = 2.5F;
            this.Label800.Name = "Label800";
            this.Label800.Style = "text-align: center; font-size: 8pt; ";
            this.Label800.Text = "10.8";
            this.Label800.Top = 5.5F;
            this.Label800.Width = 0.375F;
            // 
            // Label801
            // 
            this.Label801.Border.BottomColor = System.Drawing.Color.Black;
            this.Label801.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label801.Border.LeftColor = System.Drawing.Color.Black;
            this.Label801.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label801.Border.RightColor = System.Drawing.Color.Black;
            this.Label801.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label801.Border.TopColor = System.Drawing.Color.Black;
            this.Label801.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label801.DataField = "PSELFEXTSecondary12Limit";
            this.Label801.Height = 0.125F;
            this.Label801.HyperLink = "";
            this.Label801.Left = 2.875F;
            this.Label801.Name = "Label801";
            this.Label801.Style = "text-align: center; font-size: 8pt; ";
            this.Label801.Text = "0.7";
            this.Label801.Top = 5.5F;
            this.Label801.Width = 0.375F;
            // 
            // Label802
            // 
            this.Label802.Border.BottomColor = System.Drawing.Color.Black;
            this.Label802.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label802.Border.LeftColor = System.Drawing.Color.Black;
            this.Label802.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label802.Border.RightColor = System.Drawing.Color.Black;
            this.Label802.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label802.Border.TopColor = System.Drawing.Color.Black;
            this.Label802.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label802.DataField = "PSELFEXTSecondary12Freq";
            this.Label802.Height = 0.125F;
            this.Label802.HyperLink = "";
            this.Label802.Left = 3.25F;
            this.Label802.Name = "Label802";
            this.Label802.Style = "text-align: center; font-size: 8pt; ";
            this.Label802.Text = "99.7";
            this.Label802.Top = 5.5F;
            this.Label802.Width = 0.375F;
            // 
            // Label804
            // 
            this.Label804.Border.BottomColor = System.Drawing.Color.Black;
            this.Label804.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label804.Border.LeftColor = System.Drawing.Color.Black;
            this.Label804.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label804.Border.RightColor = System.Drawing.Color.Black;
            this.Label804.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label804.Border.TopColor = System.Drawing.Color.Black;
            this.Label804.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label804.DataField = "PSELFEXTSecondary36Value";
            this.Label804.Height = 0.125F;
            this.Label804.HyperLink = "";
            this.Label804.Left = 2.125F;
            this.Label804.Name = "Label804";
            this.Label804.Style = "text-align: center; font-size: 8pt; ";
            this.Label804.Text = "10.8";
            this.Label804.Top = 5.625F;
            this.Label804.Width = 0.375F;
            // 
            // Label805
            // 
            this.Label805.Border.BottomColor = System.Drawing.Color.Black;
            this.Label805.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.LeftColor = System.Drawing.Color.Black;
            this.Label805.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.RightColor = System.Drawing.Color.Black;
            this.Label805.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.TopColor = System.Drawing.Color.Black;
            this.Label805.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.DataField = "PSELFEXTSecondary36Margin";
            this.Label805.Height = 0.125F;
            this.Label805.HyperLink = "";
            this.Label805.Left = 2.5F;
            this.Label805.Name = "Label805";
            this.Label805.Style = "text-align: center; font-size: 8pt; ";
            this.Label805.Text = "10.8";
            this.Label805.Top = 5.625F;
            this.Label805.Width = 0.375F;
            // 
            // Label806
            // 
            this.Label806.Border.BottomColor = System.Drawing.Color.Black;
            this.Label806.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label806.Border.LeftColor = System.Drawing.Color.Black;
            this.Label806.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label806.Border.RightColor = System.Drawing.Color.Black;
            this.Label806.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label806.Border.TopColor = System.Drawing.Color.Black;
            this.Label806.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label806.DataField = "PSELFEXTSecondary36Limit";
            this.Label806.Height = 0.125F;
            this.Label806.HyperLink = "";
            this.Label806.Left = 2.875F;
            this.Label806.Name = "Label806";
            this.Label806.Style = "text-align: center; font-size: 8pt; ";
            this.Label806.Text = "0.7";
            this.Label806.Top = 5.625F;
            this.Label806.Width = 0.375F;
            // 
            // Label807
            // 
            this.Label807.Border.BottomColor = System.Drawing.Color.Black;
            this.Label807.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.LeftColor = System.Drawing.Color.Black;
            this.Label807.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.RightColor = System.Drawing.Color.Black;
            this.Label807.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.TopColor = System.Drawing.Color.Black;
            this.Label807.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.DataField = "PSELFEXTSecondary36Freq";
            this.Label807.Height = 0.125F;
            this.Label807.HyperLink = "";
            this.Label807.Left = 3.25F;
            this.Label807.Name = "Label807";
            this.Label807.Style = "text-align: center; font-size: 8pt; ";
            this.Label807.Text = "99.7";
            this.Label807.Top = 5.625F;
            this.Label807.Width = 0.375F;
            // 
            // Label809
            // 
            this.Label809.Border.BottomColor = System.Drawing.Color.Black;
            this.Label809.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label809.Border.LeftColor = System.Drawing.Color.Black;
            this.Label809.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label809.Border.RightColor = System.Drawing.Color.Black;
            this.Label809.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label809.Border.TopColor = System.Drawing.Color.Black;
            this.Label809.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label809.DataField = "PSELFEXTSecondary45Value";
            this.Label809.Height = 0.125F;
            this.Label809.HyperLink = "";
            this.Label809.Left = 2.125F;
            this.Label809.Name = "Label809";
            this.Label809.Style = "text-align: center; font-size: 8pt; ";
            this.Label809.Text = "10.8";
            this.Label809.Top = 5.75F;
            this.Label809.Width = 0.375F;
            // 
            // Label810
            // 
            this.Label810.Border.BottomColor = System.Drawing.Color.Black;
            this.Label810.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label810.Border.LeftColor = System.Drawing.Color.Black;
            this.Label810.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label810.Border.RightColor = System.Drawing.Color.Black;
            this.Label810.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label810.Border.TopColor = System.Drawing.Color.Black;
            this.Label810.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label810.DataField = "PSELFEXTSecondary45Margin";
            this.Label810.Height = 0.125F;
            this.Label810.HyperLink = "";
            this.Label810.Left = 2.5F;
            this.Label810.Name = "Label810";
            this.Label810.Style = "text-align: center; font-size: 8pt; ";
            this.Label810.Text = "10.8";
            this.Label810.Top = 5.75F;
            this.Label810.Width = 0.375F;
            // 
            // Label811
            // 
            this.Label811.Border.BottomColor = System.Drawing.Color.Black;
            this.Label811.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label811.Border.LeftColor = System.Drawing.Color.Black;
            this.Label811.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label811.Border.RightColor = System.Drawing.Color.Black;
            this.Label811.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label811.Border.TopColor = System.Drawing.Color.Black;
            this.Label811.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label811.DataField = "PSELFEXTSecondary45Limit";
            this.Label811.Height = 0.125F;
            this.Label811.HyperLink = "";
            this.Label811.Left = 2.875F;
            this.Label811.Name = "Label811";
            this.Label811.Style = "text-align: center; font-size: 8pt; ";
            this.Label811.Text = "0.7";
            this.Label811.Top = 5.75F;
            this.Label811.Width = 0.375F;
            // 
            // Label812
            // 
            this.Label812.Border.BottomColor = System.Drawing.Color.Black;
            this.Label812.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label812.Border.LeftColor = System.Drawing.Color.Black;
            this.Label812.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label812.Border.RightColor = System.Drawing.Color.Black;
            this.Label812.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label812.Border.TopColor = System.Drawing.Color.Black;
            this.Label812.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label812.DataField = "PSELFEXTSecondary45Freq";
            this.Label812.Height = 0.125F;
            this.Label812.HyperLink = "";
            this.Label812.Left = 3.25F;
            this.Label812.Name = "Label812";
            this.Label812.Style = "text-align: center; font-size: 8pt; ";
            this.Label812.Text = "99.7";
            this.Label812.Top = 5.75F;
            this.Label812.Width = 0.375F;
            // 
            // Label814
            // 
            this.Label814.Border.BottomColor = System.Drawing.Color.Black;
            this.Label814.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label814.Border.LeftColor = System.Drawing.Color.Black;
            this.Label814.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label814.Border.RightColor = System.Drawing.Color.Black;
            this.Label814.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label814.Border.TopColor = System.Drawing.Color.Black;
            this.Label814.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label814.DataField = "PSELFEXTSecondary78Value";
            this.Label814.Height = 0.125F;
            this.Label814.HyperLink = "";
            this.Label814.Left = 2.125F;
            this.Label814.Name = "Label814";
            this.Label814.Style = "text-align: center; font-size: 8pt; ";
            this.Label814.Text = "10.8";
            this.Label814.Top = 5.875F;
            this.Label814.Width = 0.375F;
            // 
            // Label815
            // 
            this.Label815.Border.BottomColor = System.Drawing.Color.Black;
            this.Label815.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label815.Border.LeftColor = System.Drawing.Color.Black;
            this.Label815.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label815.Border.RightColor = System.Drawing.Color.Black;
            this.Label815.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label815.Border.TopColor = System.Drawing.Color.Black;
            this.Label815.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label815.DataField = "PSELFEXTSecondary78Margin";
            this.Label815.Height = 0.125F;
            this.Label815.HyperLink = "";
            this.Label815.Left = 2.5F;
            this.Label815.Name = "Label815";
            this.Label815.Style = "text-align: center; font-size: 8pt; ";
            this.Label815.Text = "10.8";
            this.Label815.Top = 5.875F;
            this.Label815.Width = 0.375F;
            // 
            // Label816
            // 
            this.Label816.Border.BottomColor = System.Drawing.Color.Black;
            this.Label816.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label816.Border.LeftColor = System.Drawing.Color.Black;
            this.Label816.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label816.Border.RightColor = System.Drawing.Color.Black;
            this.Label816.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label816.Border.TopColor = System.Drawing.Color.Black;
            this.Label816.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label816.DataField = "PSELFEXTSecondary78Limit";
            this.Label816.Height = 0.125F;
            this.Label816.HyperLink = "";
            this.Label816.Left = 2.875F;
            this.Label816.Name = "Label816";
            this.Label816.Style = "text-align: center; font-size: 8pt; ";
            this.Label816.Text = "0.7";
            this.Label816.Top = 5.875F;
            this.Label816.Width = 0.375F;
            // 
            // Label817
            // 
            this.Label817.Border.BottomColor = System.Drawing.Color.Black;
            this.Label817.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label817.Border.LeftColor = System.Drawing.Color.Black;
            this.Label817.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label817.Border.RightColor = System.Drawing.Color.Black;
            this.Label817.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label817.Border.TopColor = System.Drawing.Color.Black;
            this.Label817.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }
    }
}
