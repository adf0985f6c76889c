namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptFoSecondaryBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        public void InitializeComponent()
        {
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Label276 = new DataDynamics.ActiveReports.Label();
            this.txtInputPropDelay = new DataDynamics.ActiveReports.TextBox();
            this.txtInputLenghLimit = new DataDynamics.ActiveReports.TextBox();
            this.txtInputLength = new DataDynamics.ActiveReports.TextBox();
            this.Label277 = new DataDynamics.ActiveReports.Label();
            this.Label278 = new DataDynamics.ActiveReports.Label();
            this.lblInputResult = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.Label280 = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.Label281 = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.lblInputLossMargin = new DataDynamics.ActiveReports.Label();
            this.txtFiber1InputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.Label283 = new DataDynamics.ActiveReports.Label();
            this.txtInputReference1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.txtInputReference2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1InputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.lbFiber1lInputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lbFiber1lInputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.lblInputSecondaryToPrimary = new DataDynamics.ActiveReports.Label();
            this.lblFiber2InputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lblFiber2InputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.txtFiber2InputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2InputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.lblInputPrimaryToSecondary = new DataDynamics.ActiveReports.Label();
            this.Label288 = new DataDynamics.ActiveReports.Label();
            this.lblPrimaryOutputFiber = new DataDynamics.ActiveReports.Label();
            this.lblOutputSecondaryToPrimary = new DataDynamics.ActiveReports.Label();
            this.lblOutputResult = new DataDynamics.ActiveReports.Label();
            this.lblFiber1OutputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lblFiber1OutputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.txtFiber1OutputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.lblOutputLoss = new DataDynamics.ActiveReports.Label();
            this.lblOutputLossLimit = new DataDynamics.ActiveReports.Label();
            this.lblOutputLossMargin = new DataDynamics.ActiveReports.Label();
            this.lblOutputReference = new DataDynamics.ActiveReports.Label();
            this.txtOutputReference1 = new DataDynamics.ActiveReports.TextBox();
            this.txtOutputReference2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber1OutputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.lblOutputPrimaryToSecondary = new DataDynamics.ActiveReports.Label();
            this.lblFiber2OutputWaveLength1 = new DataDynamics.ActiveReports.Label();
            this.lblFiber2OutputWaveLength2 = new DataDynamics.ActiveReports.Label();
            this.txtFiber2OutputResult2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLoss2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLossLimit2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLossMargin2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLossMargin1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLossLimit1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputLoss1 = new DataDynamics.ActiveReports.TextBox();
            this.txtFiber2OutputResult1 = new DataDynamics.ActiveReports.TextBox();
            this.txtOutputLength = new DataDynamics.ActiveReports.TextBox();
            this.lblOutputLength = new DataDynamics.ActiveReports.Label();
            this.lblOutputLengthLimit = new DataDynamics.ActiveReports.Label();
            this.txtOutputLenghLimit = new DataDynamics.ActiveReports.TextBox();
            this.txtOutputPropDelay = new DataDynamics.ActiveReports.TextBox();
            this.lblOutputPropDelay = new DataDynamics.ActiveReports.Label();
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.TextBox139 = new DataDynamics.ActiveReports.TextBox();
            this.Label306 = new DataDynamics.ActiveReports.Label();
            this.Label307 = new DataDynamics.ActiveReports.Label();
            this.TextBox140 = new DataDynamics.ActiveReports.TextBox();
            this.Label308 = new DataDynamics.ActiveReports.Label();
            this.Label309 = new DataDynamics.ActiveReports.Label();
            this.TextBox141 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox142 = new DataDynamics.ActiveReports.TextBox();
            this.Label310 = new DataDynamics.ActiveReports.Label();
            this.Label311 = new DataDynamics.ActiveReports.Label();
            this.TextBox143 = new DataDynamics.ActiveReports.TextBox();
            this.Label312 = new DataDynamics.ActiveReports.Label();
            this.TextBox144 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox145 = new DataDynamics.ActiveReports.TextBox();
            this.Label313 = new DataDynamics.ActiveReports.Label();
            this.Label314 = new DataDynamics.ActiveReports.Label();
            this.Label315 = new DataDynamics.ActiveReports.Label();
            this.TextBox146 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox147 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox148 = new DataDynamics.ActiveReports.TextBox();
            this.Shape3 = new DataDynamics.ActiveReports.Shape();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.lblOutputLengthMargin = new DataDynamics.ActiveReports.Label();
            this.TextBox149 = new DataDynamics.ActiveReports.TextBox();
            this.Label318 = new DataDynamics.ActiveReports.Label();
            this.TextBox150 = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.TextBox137 = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.TextBox138 = new DataDynamics.ActiveReports.TextBox();
            this.Label262 = new DataDynamics.ActiveReports.Label();
            this.TextBox134 = new DataDynamics.ActiveReports.TextBox();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.TextBox136 = new DataDynamics.ActiveReports.TextBox();
            this.Label250 = new DataDynamics.ActiveReports.Label();
            this.TextBox129 = new DataDynamics.ActiveReports.TextBox();
            this.Label251 = new DataDynamics.ActiveReports.Label();
            this.TextBox130 = new DataDynamics.ActiveReports.TextBox();
            this.Label252 = new DataDynamics.ActiveReports.Label();
            this.TextBox131 = new DataDynamics.ActiveReports.TextBox();
            this.Label260 = new DataDynamics.ActiveReports.Label();
            this.TextBox133 = new DataDynamics.ActiveReports.TextBox();
            this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label255 = new DataDynamics.ActiveReports.Label();
            this.Label256 = new DataDynamics.ActiveReports.Label();
            this.Label266 = new DataDynamics.ActiveReports.Label();
            this.Label257 = new DataDynamics.ActiveReports.Label();
            this.Label267 = new DataDynamics.ActiveReports.Label();
            this.TextBox121 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox122 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox126 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox123 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox127 = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Label316 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Picture3 = new DataDynamics.ActiveReports.Picture();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label319 = new DataDynamics.ActiveReports.Label();
            this.PageNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label276)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputPropDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLenghLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label277)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label278)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label281)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputLossMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label283)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputReference2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1InputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFiber1lInputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputSecondaryToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2InputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2InputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputPrimaryToSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label288)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimaryOutputFiber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputSecondaryToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber1OutputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber1OutputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLossLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLossMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputReference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputReference2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber1OutputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputPrimaryToSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2OutputWaveLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiber2OutputWaveLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLoss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossLimit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLossLimit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputLoss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiber2OutputResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLengthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputLenghLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputPropDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputPropDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label308)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label310)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label311)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label313)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label314)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label315)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutputLengthMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label318)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label262)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label251)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label252)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label260)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label255)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label256)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label266)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label257)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label267)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label316)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label319)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label276,
            this.txtInputPropDelay,
            this.txtInputLenghLimit,
            this.txtInputLength,
            this.Label277,
            this.Label278,
            this.lblInputResult,
            this.txtFiber1InputResult1,
            this.Label280,
            this.txtFiber1InputLoss1,
            this.Label281,
            this.txtFiber1InputLossLimit1,
            this.lblInputLossMargin,
            this.txtFiber1InputLossMargin1,
            this.Label283,
            this.txtInputReference1,
            this.txtFiber1InputLoss2,
            this.txtFiber1InputLossLimit2,
            this.txtFiber1InputLossMargin2,
            this.txtInputReference2,
            this.txtFiber1InputResult2,
            this.lbFiber1lInputWaveLength1,
            this.lbFiber1lInputWaveLength2,
            this.lblInputSecondaryToPrimary,
            this.lblFiber2InputWaveLength1,
            this.lblFiber2InputWaveLength2,
            this.txtFiber2InputResult1,
            this.txtFiber2InputResult2,
            this.txtFiber2InputLoss1,
            this.txtFiber2InputLoss2,
            this.txtFiber2InputLossLimit1,
            this.txtFiber2InputLossLimit2,
            this.txtFiber2InputLossMargin1,
            this.txtFiber2InputLossMargin2,
            this.lblInputPrimaryToSecondary,
            this.Label288,
            this.lblPrimaryOutputFiber,
            this.lblOutputSecondaryToPrimary,
            this.lblOutputResult,
            this.lblFiber1OutputWaveLength1,
            this.lblFiber1OutputWaveLength2,
            this.txtFiber1OutputResult2,
            this.txtFiber1OutputResult1,
            this.lblOutputLoss,
            this.lblOutputLossLimit,
            this.lblOutputLossMargin,
            this.lblOutputReference,
            this.txtOutputReference1,
            this.txtOutputReference2,
            this.txtFiber1OutputLossMargin2,
            this.txtFiber1OutputLossMargin1,
            this.txtFiber1OutputLossLimit1,
            this.txtFiber1OutputLoss1,
            this.txtFiber1OutputLoss2,
            this.txtFiber1OutputLossLimit2,
            this.lblOutputPrimaryToSecondary,
            this.lblFiber2OutputWaveLength1,
            this.lblFiber2OutputWaveLength2,
            this.txtFiber2OutputResult2,
            this.txtFiber2OutputLoss2,
            this.txtFiber2OutputLossLimit2,
            this.txtFiber2OutputLossMargin2,
            this.txtFiber2OutputLossMargin1,
            this.txtFiber2OutputLossLimit1,
            this.txtFiber2OutputLoss1,
            this.txtFiber2OutputResult1,
            this.txtOutputLength,
            this.lblOutputLength,
            this.lblOutputLengthLimit,
            this.txtOutputLenghLimit,
            this.txtOutputPropDelay,
            this.lblOutputPropDelay,
            this.PageBreak,
            this.Line5,
            this.Line7,
            this.Line8,
            this.TextBox139,
            this.Label306,
            this.Label307,
            this.TextBox140,
            this.Label308,
            this.Label309,
            this.TextBox141,
            this.TextBox142,
            this.Label310,
            this.Label311,
            this.TextBox143,
            this.Label312,
            this.TextBox144,
            this.TextBox145,
            this.Label313,
            this.Label314,
            this.Label315,
            this.TextBox146,
            this.TextBox147,
            this.TextBox148,
            this.Shape3,
            this.Shape4,
            this.lblOutputLengthMargin,
            this.TextBox149,
            this.Label318,
            this.TextBox150});
            this.Detail.Height = 6.059722F;
            this.Detail.Name = "Detail";
            // 
            // Label276
            // 
            this.Label276.Border.BottomColor = System.Drawing.Color.Black;
            this.Label276.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label276.Border.LeftColor = System.Drawing.Color.Black;
            this.Label276.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label276.Border.RightColor = System.Drawing.Color.Black;
            this.Label276.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label276.Border.TopColor = System.Drawing.Color.Black;
            this.Label276.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label276.Height = 0.188F;
            this.Label276.HyperLink = "";
            this.Label276.Left = 0F;
            this.Label276.Name = "Label276";
            this.Label276.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label276.Text = "Propagation Delay:";
            this.Label276.Top = 3.1875F;
            this.Label276.Width = 1.375F;
            // 
            // txtInputPropDelay
            // 
            this.txtInputPropDelay.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputPropDelay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputPropDelay.DataField = "InputPropDelay";
            this.txtInputPropDelay.Height = 0.188F;
            this.txtInputPropDelay.Left = 1.375F;
            this.txtInputPropDelay.Name = "txtInputPropDelay";
            this.txtInputPropDelay.Style = "font-weight: normal; font-size: 8pt; vertical-align: middle; ";
            this.txtInputPropDelay.Text = null;
            this.txtInputPropDelay.Top = 3.177083F;
            this.txtInputPropDelay.Width = 1.75F;
            // 
            // txtInputLenghLimit
            // 
            this.txtInputLenghLimit.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputLenghLimit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLenghLimit.DataField = "InputLenghLimit";
            this.txtInputLenghLimit.Height = 0.188F;
            this.txtInputLenghLimit.Left = 1.375F;
            this.txtInputLenghLimit.Name = "txtInputLenghLimit";
            this.txtInputLenghLimit.Style = "text-align: left; font-size: 8pt; vertical-align: middle; ";
            this.txtInputLenghLimit.Text = null;
            this.txtInputLenghLimit.Top = 2.78125F;
            this.txtInputLenghLimit.Width = 1.75F;
            // 
            // txtInputLength
            // 
            this.txtInputLength.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputLength.DataField = "InputLength";
            this.txtInputLength.Height = 0.188F;
            this.txtInputLength.Left = 1.375F;
            this.txtInputLength.Name = "txtInputLength";
            this.txtInputLength.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputLength.Text = null;
            this.txtInputLength.Top = 2.583333F;
            this.txtInputLength.Width = 1.75F;
            // 
            // Label277
            // 
            this.Label277.Border.BottomColor = System.Drawing.Color.Black;
            this.Label277.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label277.Border.LeftColor = System.Drawing.Color.Black;
            this.Label277.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label277.Border.RightColor = System.Drawing.Color.Black;
            this.Label277.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label277.Border.TopColor = System.Drawing.Color.Black;
            this.Label277.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label277.Height = 0.188F;
            this.Label277.HyperLink = "";
            this.Label277.Left = 0F;
            this.Label277.Name = "Label277";
            this.Label277.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label277.Text = "Length:";
            this.Label277.Top = 2.583333F;
            this.Label277.Width = 1.375F;
            // 
            // Label278
            // 
            this.Label278.Border.BottomColor = System.Drawing.Color.Black;
            this.Label278.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label278.Border.LeftColor = System.Drawing.Color.Black;
            this.Label278.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label278.Border.RightColor = System.Drawing.Color.Black;
            this.Label278.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label278.Border.TopColor = System.Drawing.Color.Black;
            this.Label278.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label278.Height = 0.188F;
            this.Label278.HyperLink = "";
            this.Label278.Left = 0F;
            this.Label278.Name = "Label278";
            this.Label278.Style = "text-align: left; font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label278.Text = "Length Limit:";
            this.Label278.Top = 2.78125F;
            this.Label278.Width = 1.375F;
            // 
            // lblInputResult
            // 
            this.lblInputResult.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputResult.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputResult.Height = 0.1875F;
            this.lblInputResult.HyperLink = "";
            this.lblInputResult.Left = 0F;
            this.lblInputResult.Name = "lblInputResult";
            this.lblInputResult.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputResult.Text = "Result:";
            this.lblInputResult.Top = 1.625F;
            this.lblInputResult.Width = 1.375F;
            // 
            // txtFiber1InputResult1
            // 
            this.txtFiber1InputResult1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputResult1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputResult1.DataField = "Fiber1InputResult1";
            this.txtFiber1InputResult1.Height = 0.1875F;
            this.txtFiber1InputResult1.Left = 1.375F;
            this.txtFiber1InputResult1.Name = "txtFiber1InputResult1";
            this.txtFiber1InputResult1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputResult1.Text = null;
            this.txtFiber1InputResult1.Top = 1.625F;
            this.txtFiber1InputResult1.Width = 0.875F;
            // 
            // Label280
            // 
            this.Label280.Border.BottomColor = System.Drawing.Color.Black;
            this.Label280.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label280.Border.LeftColor = System.Drawing.Color.Black;
            this.Label280.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label280.Border.RightColor = System.Drawing.Color.Black;
            this.Label280.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label280.Border.TopColor = System.Drawing.Color.Black;
            this.Label280.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label280.Height = 0.1875F;
            this.Label280.HyperLink = "";
            this.Label280.Left = 0F;
            this.Label280.Name = "Label280";
            this.Label280.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label280.Text = "Loss (dB):";
            this.Label280.Top = 1.8125F;
            this.Label280.Width = 1.375F;
            // 
            // txtFiber1InputLoss1
            // 
            this.txtFiber1InputLoss1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss1.DataField = "Fiber1InputLoss1";
            this.txtFiber1InputLoss1.Height = 0.1875F;
            this.txtFiber1InputLoss1.Left = 1.375F;
            this.txtFiber1InputLoss1.Name = "txtFiber1InputLoss1";
            this.txtFiber1InputLoss1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLoss1.Text = null;
            this.txtFiber1InputLoss1.Top = 1.8125F;
            this.txtFiber1InputLoss1.Width = 0.875F;
            // 
            // Label281
            // 
            this.Label281.Border.BottomColor = System.Drawing.Color.Black;
            this.Label281.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label281.Border.LeftColor = System.Drawing.Color.Black;
            this.Label281.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label281.Border.RightColor = System.Drawing.Color.Black;
            this.Label281.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label281.Border.TopColor = System.Drawing.Color.Black;
            this.Label281.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label281.Height = 0.1875F;
            this.Label281.HyperLink = "";
            this.Label281.Left = 0F;
            this.Label281.Name = "Label281";
            this.Label281.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label281.Text = "Loss Limit (dB):";
            this.Label281.Top = 2F;
            this.Label281.Width = 1.375F;
            // 
            // txtFiber1InputLossLimit1
            // 
            this.txtFiber1InputLossLimit1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit1.DataField = "Fiber1InputLossLimit1";
            this.txtFiber1InputLossLimit1.Height = 0.1875F;
            this.txtFiber1InputLossLimit1.Left = 1.375F;
            this.txtFiber1InputLossLimit1.Name = "txtFiber1InputLossLimit1";
            this.txtFiber1InputLossLimit1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossLimit1.Text = null;
            this.txtFiber1InputLossLimit1.Top = 2F;
            this.txtFiber1InputLossLimit1.Width = 0.875F;
            // 
            // lblInputLossMargin
            // 
            this.lblInputLossMargin.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.RightColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Border.TopColor = System.Drawing.Color.Black;
            this.lblInputLossMargin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInputLossMargin.Height = 0.1875F;
            this.lblInputLossMargin.HyperLink = "";
            this.lblInputLossMargin.Left = 0F;
            this.lblInputLossMargin.Name = "lblInputLossMargin";
            this.lblInputLossMargin.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.lblInputLossMargin.Text = "Loss Margin (dB):";
            this.lblInputLossMargin.Top = 2.1875F;
            this.lblInputLossMargin.Width = 1.375F;
            // 
            // txtFiber1InputLossMargin1
            // 
            this.txtFiber1InputLossMargin1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin1.DataField = "Fiber1InputLossMargin1";
            this.txtFiber1InputLossMargin1.Height = 0.1875F;
            this.txtFiber1InputLossMargin1.Left = 1.375F;
            this.txtFiber1InputLossMargin1.Name = "txtFiber1InputLossMargin1";
            this.txtFiber1InputLossMargin1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossMargin1.Text = null;
            this.txtFiber1InputLossMargin1.Top = 2.1875F;
            this.txtFiber1InputLossMargin1.Width = 0.875F;
            // 
            // Label283
            // 
            this.Label283.Border.BottomColor = System.Drawing.Color.Black;
            this.Label283.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label283.Border.LeftColor = System.Drawing.Color.Black;
            this.Label283.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label283.Border.RightColor = System.Drawing.Color.Black;
            this.Label283.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label283.Border.TopColor = System.Drawing.Color.Black;
            this.Label283.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label283.Height = 0.188F;
            this.Label283.HyperLink = "";
            this.Label283.Left = 0F;
            this.Label283.Name = "Label283";
            this.Label283.Style = "font-weight: bold; font-size: 8pt; vertical-align: middle; ";
            this.Label283.Text = "Reference (dBm):";
            this.Label283.Top = 2.385417F;
            this.Label283.Width = 1.375F;
            // 
            // txtInputReference1
            // 
            this.txtInputReference1.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputReference1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference1.DataField = "InputReference1";
            this.txtInputReference1.Height = 0.188F;
            this.txtInputReference1.Left = 1.375F;
            this.txtInputReference1.Name = "txtInputReference1";
            this.txtInputReference1.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputReference1.Text = null;
            this.txtInputReference1.Top = 2.385417F;
            this.txtInputReference1.Width = 0.875F;
            // 
            // txtFiber1InputLoss2
            // 
            this.txtFiber1InputLoss2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLoss2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLoss2.DataField = "Fiber1InputLoss2";
            this.txtFiber1InputLoss2.Height = 0.1875F;
            this.txtFiber1InputLoss2.Left = 2.25F;
            this.txtFiber1InputLoss2.Name = "txtFiber1InputLoss2";
            this.txtFiber1InputLoss2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLoss2.Text = null;
            this.txtFiber1InputLoss2.Top = 1.8125F;
            this.txtFiber1InputLoss2.Width = 0.875F;
            // 
            // txtFiber1InputLossLimit2
            // 
            this.txtFiber1InputLossLimit2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossLimit2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossLimit2.DataField = "Fiber1InputLossLimit2";
            this.txtFiber1InputLossLimit2.Height = 0.1875F;
            this.txtFiber1InputLossLimit2.Left = 2.25F;
            this.txtFiber1InputLossLimit2.Name = "txtFiber1InputLossLimit2";
            this.txtFiber1InputLossLimit2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossLimit2.Text = null;
            this.txtFiber1InputLossLimit2.Top = 2F;
            this.txtFiber1InputLossLimit2.Width = 0.875F;
            // 
            // txtFiber1InputLossMargin2
            // 
            this.txtFiber1InputLossMargin2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiber1InputLossMargin2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiber1InputLossMargin2.DataField = "Fiber1InputLossMargin2";
            this.txtFiber1InputLossMargin2.Height = 0.1875F;
            this.txtFiber1InputLossMargin2.Left = 2.25F;
            this.txtFiber1InputLossMargin2.Name = "txtFiber1InputLossMargin2";
            this.txtFiber1InputLossMargin2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtFiber1InputLossMargin2.Text = null;
            this.txtFiber1InputLossMargin2.Top = 2.1875F;
            this.txtFiber1InputLossMargin2.Width = 0.875F;
            // 
            // txtInputReference2
            // 
            this.txtInputReference2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.RightColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.Border.TopColor = System.Drawing.Color.Black;
            this.txtInputReference2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInputReference2.DataField = "InputReference2";
            this.txtInputReference2.Height = 0.188F;
            this.txtInputReference2.Left = 2.25F;
            this.txtInputReference2.Name = "txtInputReference2";
            this.txtInputReference2.Style = "font-size: 8pt; vertical-align: middle; ";
            this.txtInputReference2.Text = null;
            this.txtInputReference2.Top = 2.385417F;
            this.txtInputReference2.Width = 0.875F;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
