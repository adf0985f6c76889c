using System;
using DataDynamics.ActiveReports;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
    {
        #region ActiveReport Designer generated code

        private static void SetDefaultBorder(ARControl control)
        {
            control.Border.BottomColor = System.Drawing.Color.Black;
            control.Border.BottomStyle = BorderLineStyle.None;
            control.Border.LeftColor = System.Drawing.Color.Black;
            control.Border.LeftStyle = BorderLineStyle.None;
            control.Border.RightColor = System.Drawing.Color.Black;
            control.Border.RightStyle = BorderLineStyle.None;
            control.Border.TopColor = System.Drawing.Color.Black;
            control.Border.TopStyle = BorderLineStyle.None;
        }

        private static Label NewLabel(string name, string text, string style, float left, float top, float width, float height)
        {
            Label label = new Label();
            SetDefaultBorder(label);
            label.Height = height;
            label.HyperLink = "";
            label.Left = left;
            label.Name = name;
            label.Style = style;
            label.Text = text;
            label.Top = top;
            label.Width = width;
            return label;
        }

        /// <summary>
        /// A text box bound to the unbound field DataField (see rptTpGraphical_DataInitialize).
        /// </summary>
        private static TextBox NewTextBox(string name, string dataField, string style, float left, float top, float width, float height)
        {
            TextBox textBox = new TextBox();
            SetDefaultBorder(textBox);
            textBox.DataField = dataField;
            textBox.Height = height;
            textBox.Left = left;
            textBox.Name = name;
            textBox.Style = style;
            textBox.Text = null;
            textBox.Top = top;
            textBox.Width = width;
            return textBox;
        }

        private static Line NewLine(string name, float left, float top, float width, float weight)
        {
            Line line = new Line();
            SetDefaultBorder(line);
            line.Height = 0F;
            line.Left = left;
            line.LineWeight = weight;
            line.Name = name;
            line.Top = top;
            line.Width = width;
            line.X1 = left;
            line.X2 = left + width;
            line.Y1 = top;
            line.Y2 = top;
            return line;
        }

        /// <summary>
        /// The pictures of the detail hold the exported charts (DisplayGraphicInPicture).
        /// </summary>
        private static Picture NewPicture(string name, float left, float top, float width, float height)
        {
            Picture picture = new Picture();
            SetDefaultBorder(picture);
            picture.Height = height;
            picture.Left = left;
            picture.LineWeight = 0F;
            picture.Name = name;
            picture.Top = top;
            picture.Width = width;
            return picture;
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTpGraphical));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.CompanyLogoImage = NewPicture("CompanyLogoImage", 3F, 0.125F, 2F, 0.5F);
            this.Label4 = NewLabel("Label4", "Graphic Report", "text-align: left; font-weight: bold; font-size: 12pt; vertical-align: middle; ", 2.9375F, 0.625F, 2.4375F, 0.3125F);
            this.Label2 = NewLabel("Label2", "Circuit ID:", "font-weight: bold; font-size: 12pt; vertical-align: middle; ", 0F, 0.125F, 1F, 0.25F);
            this.TextBox137 = NewTextBox("TextBox137", "CircuitID", "font-weight: bold; font-size: 9.75pt; vertical-align: middle; ", 1F, 0.125F, 1.875F, 0.25F);
            this.Label1 = NewLabel("Label1", "Test Limit:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.375F, 1F, 0.1875F);
            this.TextBox138 = NewTextBox("TextBox138", "TestStandard", "font-size: 8pt; vertical-align: middle; ", 1F, 0.375F, 1.875F, 0.1875F);
            this.Label262 = NewLabel("Label262", "Cable Type:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.5625F, 1F, 0.1875F);
            this.TextBox134 = NewTextBox("TextBox134", "CableType", "font-size: 8pt; vertical-align: middle; ", 1F, 0.5625F, 1.875F, 0.1875F);
            this.Label3 = NewLabel("Label3", "Certified Date:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.75F, 1F, 0.1875F);
            this.TextBox136 = NewTextBox("TextBox136", "CertifiedDate", "font-size: 8pt; vertical-align: middle; ", 1F, 0.75F, 1.875F, 0.1875F);
            this.Label250 = NewLabel("Label250", "Project:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.0625F, 1.4375F, 0.1875F);
            this.TextBox129 = NewTextBox("TextBox129", "ProjectName", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 1.0625F, 1.625F, 0.1875F);
            this.Label251 = NewLabel("Label251", "Margin:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.25F, 1.4375F, 0.1875F);
            this.TextBox130 = NewTextBox("TextBox130", "OverallMargin", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 1.25F, 1.625F, 0.1875F);
            this.Label252 = NewLabel("Label252", "Firmware:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.4375F, 1.4375F, 0.1875F);
            this.TextBox131 = NewTextBox("TextBox131", "FirmwareVersion", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 1.4375F, 1.625F, 0.1875F);
            this.Label260 = NewLabel("Label260", "NVP:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.625F, 1.4375F, 0.1875F);
            this.TextBox133 = NewTextBox("TextBox133", "CableNVP", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 1.625F, 1.625F, 0.1875F);
            this.Label257 = NewLabel("Label257", "Primary Adapter:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.8125F, 1.4375F, 0.1875F);
            this.TextBox123 = NewTextBox("TextBox123", "PrimaryAdapterName", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 1.8125F, 1.625F, 0.1875F);
            this.Label267 = NewLabel("Label267", "Secondary Adapter:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 2F, 1.4375F, 0.1875F);
            this.TextBox127 = NewTextBox("TextBox127", "SecondaryAdapterName", "font-size: 8pt; vertical-align: middle; ", 1.4375F, 2F, 1.625F, 0.1875F);
            this.Label255 = NewLabel("Label255", "Model:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.125F, 1.0625F, 1.5625F, 0.1875F);
            this.TextBox121 = NewTextBox("TextBox121", "PrimaryName", "font-size: 8pt; vertical-align: middle; ", 4.6875F, 1.0625F, 2F, 0.1875F);
            this.Label256 = NewLabel("Label256", "Primary Device S/N:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.125F, 1.25F, 1.5625F, 0.1875F);
            this.TextBox122 = NewTextBox("TextBox122", "PrimarySerialNumber", "font-size: 8pt; vertical-align: middle; ", 4.6875F, 1.25F, 2F, 0.1875F);
            this.Label266 = NewLabel("Label266", "Secondary Device S/N:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.125F, 1.4375F, 1.5625F, 0.1875F);
            this.TextBox126 = NewTextBox("TextBox126", "SecondarySerialNumber", "font-size: 8pt; vertical-align: middle; ", 4.6875F, 1.4375F, 2F, 0.1875F);
            this.Line1 = NewLine("Line1", 0F, 2.21875F, 7.5F, 2F);
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.CompanyLogoImage,
                this.Label4,
                this.Label2,
                this.TextBox137,
                this.Label1,
                this.TextBox138,
                this.Label262,
                this.TextBox134,
                this.Label3,
                this.TextBox136,
                this.Label250,
                this.TextBox129,
                this.Label251,
                this.TextBox130,
                this.Label252,
                this.TextBox131,
                this.Label260,
                this.TextBox133,
                this.Label257,
                this.TextBox123,
                this.Label267,
                this.TextBox127,
                this.Label255,
                this.TextBox121,
                this.Label256,
                this.TextBox122,
                this.Label266,
                this.TextBox126,
                this.Line1});
            this.PageHeader.Height = 2.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail: the worst case of each test at the primary and the secondary end
            // 
            this.label35 = NewLabel("label35", "Primary", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 1.25F, 0F, 3.125F, 0.1875F);
            this.label36 = NewLabel("label36", "Secondary", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 4.375F, 0F, 3.125F, 0.1875F);
            this.label9 = NewLabel("label9", "Test", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.1875F, 1.25F, 0.1875F);
            this.label75 = NewLabel("label75", "Pair", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 1.25F, 0.1875F, 0.625F, 0.1875F);
            this.label76 = NewLabel("label76", "Margin", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 1.875F, 0.1875F, 0.625F, 0.1875F);
            this.label77 = NewLabel("label77", "Value", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 2.5F, 0.1875F, 0.625F, 0.1875F);
            this.label78 = NewLabel("label78", "Limit", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.125F, 0.1875F, 0.625F, 0.1875F);
            this.label79 = NewLabel("label79", "Freq", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.75F, 0.1875F, 0.625F, 0.1875F);
            this.label80 = NewLabel("label80", "Pair", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 4.375F, 0.1875F, 0.625F, 0.1875F);
            this.label81 = NewLabel("label81", "Margin", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 5F, 0.1875F, 0.625F, 0.1875F);
            this.label82 = NewLabel("label82", "Value", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 5.625F, 0.1875F, 0.625F, 0.1875F);
            this.label83 = NewLabel("label83", "Limit", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 6.25F, 0.1875F, 0.625F, 0.1875F);
            this.label84 = NewLabel("label84", "Freq", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 6.875F, 0.1875F, 0.625F, 0.1875F);
            this.line3 = NewLine("line3", 0F, 0.375F, 7.5F, 1F);
            this.label46 = NewLabel("label46", "Insertion Loss", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.375F, 1.25F, 0.1875F);
            this.label47 = NewLabel("label47", "NEXT", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.5625F, 1.25F, 0.1875F);
            this.label48 = NewLabel("label48", "PS NEXT", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.75F, 1.25F, 0.1875F);
            this.label49 = NewLabel("label49", "ACR-F", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 0.9375F, 1.25F, 0.1875F);
            this.label50 = NewLabel("label50", "PS ACR-F", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.125F, 1.25F, 0.1875F);
            this.label51 = NewLabel("label51", "ACR-N", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.3125F, 1.25F, 0.1875F);
            this.label52 = NewLabel("label52", "PS ACR-N", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.5F, 1.25F, 0.1875F);
            this.label53 = NewLabel("label53", "Return Loss", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 1.6875F, 1.25F, 0.1875F);
            this.textBox128 = NewTextBox("textBox128", "InsertionLossPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 0.375F, 0.625F, 0.1875F);
            this.textBox135 = NewTextBox("textBox135", "InsertionLossPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 0.375F, 0.625F, 0.1875F);
            this.textBox139 = NewTextBox("textBox139", "InsertionLossPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 0.375F, 0.625F, 0.1875F);
            this.textBox140 = NewTextBox("textBox140", "InsertionLossPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 0.375F, 0.625F, 0.1875F);
            this.textBox141 = NewTextBox("textBox141", "InsertionLossPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 0.375F, 0.625F, 0.1875F);
            this.textBox147 = NewTextBox("textBox147", "NEXTPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 0.5625F, 0.625F, 0.1875F);
            this.textBox148 = NewTextBox("textBox148", "NEXTPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 0.5625F, 0.625F, 0.1875F);
            this.textBox149 = NewTextBox("textBox149", "NEXTPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 0.5625F, 0.625F, 0.1875F);
            this.textBox150 = NewTextBox("textBox150", "NEXTPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 0.5625F, 0.625F, 0.1875F);
            this.textBox151 = NewTextBox("textBox151", "NEXTPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 0.5625F, 0.625F, 0.1875F);
            this.textBox152 = NewTextBox("textBox152", "NEXTSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 0.5625F, 0.625F, 0.1875F);
            this.textBox153 = NewTextBox("textBox153", "NEXTSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 0.5625F, 0.625F, 0.1875F);
            this.textBox154 = NewTextBox("textBox154", "NEXTSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 0.5625F, 0.625F, 0.1875F);
            this.textBox155 = NewTextBox("textBox155", "NEXTSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 0.5625F, 0.625F, 0.1875F);
            this.textBox156 = NewTextBox("textBox156", "NEXTSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 0.5625F, 0.625F, 0.1875F);
            this.textBox159 = NewTextBox("textBox159", "PSNEXTPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 0.75F, 0.625F, 0.1875F);
            this.textBox160 = NewTextBox("textBox160", "PSNEXTPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 0.75F, 0.625F, 0.1875F);
            this.textBox161 = NewTextBox("textBox161", "PSNEXTPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 0.75F, 0.625F, 0.1875F);
            this.textBox162 = NewTextBox("textBox162", "PSNEXTPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 0.75F, 0.625F, 0.1875F);
            this.textBox163 = NewTextBox("textBox163", "PSNEXTPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 0.75F, 0.625F, 0.1875F);
            this.textBox164 = NewTextBox("textBox164", "PSNEXTSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 0.75F, 0.625F, 0.1875F);
            this.textBox165 = NewTextBox("textBox165", "PSNEXTSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 0.75F, 0.625F, 0.1875F);
            this.textBox166 = NewTextBox("textBox166", "PSNEXTSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 0.75F, 0.625F, 0.1875F);
            this.textBox167 = NewTextBox("textBox167", "PSNEXTSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 0.75F, 0.625F, 0.1875F);
            this.textBox168 = NewTextBox("textBox168", "PSNEXTSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 0.75F, 0.625F, 0.1875F);
            this.textBox169 = NewTextBox("textBox169", "ACRFPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 0.9375F, 0.625F, 0.1875F);
            this.textBox170 = NewTextBox("textBox170", "ACRFPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 0.9375F, 0.625F, 0.1875F);
            this.textBox171 = NewTextBox("textBox171", "ACRFPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 0.9375F, 0.625F, 0.1875F);
            this.textBox172 = NewTextBox("textBox172", "ACRFPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 0.9375F, 0.625F, 0.1875F);
            this.textBox173 = NewTextBox("textBox173", "ACRFPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 0.9375F, 0.625F, 0.1875F);
            this.textBox174 = NewTextBox("textBox174", "ACRFSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 0.9375F, 0.625F, 0.1875F);
            this.textBox175 = NewTextBox("textBox175", "ACRFSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 0.9375F, 0.625F, 0.1875F);
            this.textBox176 = NewTextBox("textBox176", "ACRFSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 0.9375F, 0.625F, 0.1875F);
            this.textBox177 = NewTextBox("textBox177", "ACRFSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 0.9375F, 0.625F, 0.1875F);
            this.textBox178 = NewTextBox("textBox178", "ACRFSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 0.9375F, 0.625F, 0.1875F);
            this.textBox179 = NewTextBox("textBox179", "PSACRFPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 1.125F, 0.625F, 0.1875F);
            this.textBox180 = NewTextBox("textBox180", "PSACRFPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 1.125F, 0.625F, 0.1875F);
            this.textBox183 = NewTextBox("textBox183", "PSACRFPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 1.125F, 0.625F, 0.1875F);
            this.textBox184 = NewTextBox("textBox184", "PSACRFPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 1.125F, 0.625F, 0.1875F);
            this.textBox185 = NewTextBox("textBox185", "PSACRFPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 1.125F, 0.625F, 0.1875F);
            this.textBox186 = NewTextBox("textBox186", "PSACRFSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 1.125F, 0.625F, 0.1875F);
            this.textBox187 = NewTextBox("textBox187", "PSACRFSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 1.125F, 0.625F, 0.1875F);
            this.textBox188 = NewTextBox("textBox188", "PSACRFSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 1.125F, 0.625F, 0.1875F);
            this.textBox189 = NewTextBox("textBox189", "PSACRFSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 1.125F, 0.625F, 0.1875F);
            this.textBox190 = NewTextBox("textBox190", "PSACRFSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 1.125F, 0.625F, 0.1875F);
            this.textBox191 = NewTextBox("textBox191", "ACRNPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 1.3125F, 0.625F, 0.1875F);
            this.textBox192 = NewTextBox("textBox192", "ACRNPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 1.3125F, 0.625F, 0.1875F);
            this.textBox193 = NewTextBox("textBox193", "ACRNPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 1.3125F, 0.625F, 0.1875F);
            this.textBox196 = NewTextBox("textBox196", "ACRNPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 1.3125F, 0.625F, 0.1875F);
            this.textBox197 = NewTextBox("textBox197", "ACRNPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 1.3125F, 0.625F, 0.1875F);
            this.textBox198 = NewTextBox("textBox198", "ACRNSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 1.3125F, 0.625F, 0.1875F);
            this.textBox199 = NewTextBox("textBox199", "ACRNSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 1.3125F, 0.625F, 0.1875F);
            this.textBox200 = NewTextBox("textBox200", "ACRNSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 1.3125F, 0.625F, 0.1875F);
            this.textBox201 = NewTextBox("textBox201", "ACRNSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 1.3125F, 0.625F, 0.1875F);
            this.textBox202 = NewTextBox("textBox202", "ACRNSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 1.3125F, 0.625F, 0.1875F);
            this.textBox203 = NewTextBox("textBox203", "PSACRNPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 1.5F, 0.625F, 0.1875F);
            this.textBox204 = NewTextBox("textBox204", "PSACRNPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 1.5F, 0.625F, 0.1875F);
            this.textBox206 = NewTextBox("textBox206", "PSACRNPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 1.5F, 0.625F, 0.1875F);
            this.textBox207 = NewTextBox("textBox207", "PSACRNPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 1.5F, 0.625F, 0.1875F);
            this.textBox209 = NewTextBox("textBox209", "PSACRNPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 1.5F, 0.625F, 0.1875F);
            this.textBox210 = NewTextBox("textBox210", "PSACRNSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 1.5F, 0.625F, 0.1875F);
            this.textBox211 = NewTextBox("textBox211", "PSACRNSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 1.5F, 0.625F, 0.1875F);
            this.textBox212 = NewTextBox("textBox212", "PSACRNSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 1.5F, 0.625F, 0.1875F);
            this.textBox213 = NewTextBox("textBox213", "PSACRNSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 1.5F, 0.625F, 0.1875F);
            this.textBox214 = NewTextBox("textBox214", "PSACRNSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 1.5F, 0.625F, 0.1875F);
            this.textBox215 = NewTextBox("textBox215", "ReturnLossPrimaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 1.25F, 1.6875F, 0.625F, 0.1875F);
            this.textBox216 = NewTextBox("textBox216", "ReturnLossPrimaryMargin", "font-size: 8pt; vertical-align: middle; ", 1.875F, 1.6875F, 0.625F, 0.1875F);
            this.textBox217 = NewTextBox("textBox217", "ReturnLossPrimaryValue", "font-size: 8pt; vertical-align: middle; ", 2.5F, 1.6875F, 0.625F, 0.1875F);
            this.textBox220 = NewTextBox("textBox220", "ReturnLossPrimaryLimit", "font-size: 8pt; vertical-align: middle; ", 3.125F, 1.6875F, 0.625F, 0.1875F);
            this.textBox221 = NewTextBox("textBox221", "ReturnLossPrimaryFreq", "font-size: 8pt; vertical-align: middle; ", 3.75F, 1.6875F, 0.625F, 0.1875F);
            this.textBox222 = NewTextBox("textBox222", "ReturnLossSecondaryWorstPair", "font-size: 8pt; vertical-align: middle; ", 4.375F, 1.6875F, 0.625F, 0.1875F);
            this.textBox223 = NewTextBox("textBox223", "ReturnLossSecondaryMargin", "font-size: 8pt; vertical-align: middle; ", 5F, 1.6875F, 0.625F, 0.1875F);
            this.textBox224 = NewTextBox("textBox224", "ReturnLossSecondaryValue", "font-size: 8pt; vertical-align: middle; ", 5.625F, 1.6875F, 0.625F, 0.1875F);
            this.textBox225 = NewTextBox("textBox225", "ReturnLossSecondaryLimit", "font-size: 8pt; vertical-align: middle; ", 6.25F, 1.6875F, 0.625F, 0.1875F);
            this.textBox226 = NewTextBox("textBox226", "ReturnLossSecondaryFreq", "font-size: 8pt; vertical-align: middle; ", 6.875F, 1.6875F, 0.625F, 0.1875F);
            this.line4 = NewLine("line4", 0F, 1.875F, 7.5F, 1F);
            this.picture1 = NewPicture("picture1", 0F, 1.9375F, 2.375F, 0.875F);
            this.picture2 = NewPicture("picture2", 2.5625F, 1.9375F, 2.375F, 0.875F);
            this.picture4 = NewPicture("picture4", 5.125F, 1.9375F, 2.375F, 0.875F);
            this.picture5 = NewPicture("picture5", 0F, 2.9375F, 2.375F, 0.875F);
            this.picture6 = NewPicture("picture6", 2.5625F, 2.9375F, 2.375F, 0.875F);
            this.picture7 = NewPicture("picture7", 5.125F, 2.9375F, 2.375F, 0.875F);
            this.picture8 = NewPicture("picture8", 0F, 3.9375F, 2.375F, 0.875F);
            this.picture9 = NewPicture("picture9", 2.5625F, 3.9375F, 2.375F, 0.875F);
            this.picture10 = NewPicture("picture10", 5.125F, 3.9375F, 2.375F, 0.875F);
            this.Label27 = NewLabel("Label27", "Pair", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 4.875F, 1.5F, 0.1875F);
            this.Label240 = NewLabel("Label240", "Limit", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 1.5F, 4.875F, 0.75F, 0.1875F);
            this.Label241 = NewLabel("Label241", "12", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 2.25F, 4.875F, 0.75F, 0.1875F);
            this.Label242 = NewLabel("Label242", "36", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3F, 4.875F, 0.75F, 0.1875F);
            this.Label243 = NewLabel("Label243", "45", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 3.75F, 4.875F, 0.75F, 0.1875F);
            this.Label245 = NewLabel("Label245", "78", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 4.5F, 4.875F, 0.75F, 0.1875F);
            this.line6 = NewLine("line6", 0F, 5.0625F, 5.25F, 1F);
            this.Label249 = NewLabel("Label249", "Length", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 5.0625F, 1.5F, 0.1875F);
            this.TextBox97 = NewTextBox("TextBox97", "LengthLimit", "font-size: 8pt; vertical-align: middle; ", 1.5F, 5.0625F, 0.75F, 0.1875F);
            this.TextBox99 = NewTextBox("TextBox99", "Length12", "font-size: 8pt; vertical-align: middle; ", 2.25F, 5.0625F, 0.75F, 0.1875F);
            this.TextBox100 = NewTextBox("TextBox100", "Length36", "font-size: 8pt; vertical-align: middle; ", 3F, 5.0625F, 0.75F, 0.1875F);
            this.TextBox101 = NewTextBox("TextBox101", "Length45", "font-size: 8pt; vertical-align: middle; ", 3.75F, 5.0625F, 0.75F, 0.1875F);
            this.TextBox102 = NewTextBox("TextBox102", "Length78", "font-size: 8pt; vertical-align: middle; ", 4.5F, 5.0625F, 0.75F, 0.1875F);
            this.Label246 = NewLabel("Label246", "Propagation Delay", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 5.25F, 1.5F, 0.1875F);
            this.TextBox103 = NewTextBox("TextBox103", "PropagationDelayLimit", "font-size: 8pt; vertical-align: middle; ", 1.5F, 5.25F, 0.75F, 0.1875F);
            this.TextBox105 = NewTextBox("TextBox105", "PropagationDelay12", "font-size: 8pt; vertical-align: middle; ", 2.25F, 5.25F, 0.75F, 0.1875F);
            this.TextBox106 = NewTextBox("TextBox106", "PropagationDelay36", "font-size: 8pt; vertical-align: middle; ", 3F, 5.25F, 0.75F, 0.1875F);
            this.TextBox107 = NewTextBox("TextBox107", "PropagationDelay45", "font-size: 8pt; vertical-align: middle; ", 3.75F, 5.25F, 0.75F, 0.1875F);
            this.TextBox108 = NewTextBox("TextBox108", "PropagationDelay78", "font-size: 8pt; vertical-align: middle; ", 4.5F, 5.25F, 0.75F, 0.1875F);
            this.Label247 = NewLabel("Label247", "Delay Skew", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 5.4375F, 1.5F, 0.1875F);
            this.TextBox109 = NewTextBox("TextBox109", "DelaySkewLimit", "font-size: 8pt; vertical-align: middle; ", 1.5F, 5.4375F, 0.75F, 0.1875F);
            this.TextBox111 = NewTextBox("TextBox111", "DelaySkew12", "font-size: 8pt; vertical-align: middle; ", 2.25F, 5.4375F, 0.75F, 0.1875F);
            this.TextBox112 = NewTextBox("TextBox112", "DelaySkew36", "font-size: 8pt; vertical-align: middle; ", 3F, 5.4375F, 0.75F, 0.1875F);
            this.TextBox113 = NewTextBox("TextBox113", "DelaySkew45", "font-size: 8pt; vertical-align: middle; ", 3.75F, 5.4375F, 0.75F, 0.1875F);
            this.TextBox114 = NewTextBox("TextBox114", "DelaySkew78", "font-size: 8pt; vertical-align: middle; ", 4.5F, 5.4375F, 0.75F, 0.1875F);
            this.Label248 = NewLabel("Label248", "Resistance", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 0F, 5.625F, 1.5F, 0.1875F);
            this.TextBox115 = NewTextBox("TextBox115", "ResistanceLimit", "font-size: 8pt; vertical-align: middle; ", 1.5F, 5.625F, 0.75F, 0.1875F);
            this.TextBox117 = NewTextBox("TextBox117", "Resistance12", "font-size: 8pt; vertical-align: middle; ", 2.25F, 5.625F, 0.75F, 0.1875F);
            this.TextBox118 = NewTextBox("TextBox118", "Resistance36", "font-size: 8pt; vertical-align: middle; ", 3F, 5.625F, 0.75F, 0.1875F);
            this.TextBox119 = NewTextBox("TextBox119", "Resistance45", "font-size: 8pt; vertical-align: middle; ", 3.75F, 5.625F, 0.75F, 0.1875F);
            this.TextBox120 = NewTextBox("TextBox120", "Resistance78", "font-size: 8pt; vertical-align: middle; ", 4.5F, 5.625F, 0.75F, 0.1875F);
            this.line7 = NewLine("line7", 0F, 5.8125F, 5.25F, 1F);
            this.label38 = NewLabel("label38", "Wiremap", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 5.5F, 4.875F, 2F, 0.1875F);
            this.textBox227 = NewTextBox("textBox227", "WiremapLines", "font-size: 8pt; vertical-align: middle; ", 5.5F, 5.0625F, 2F, 0.375F);
            this.label34 = NewLabel("label34", "Pass", "font-size: 8pt; vertical-align: middle; ", 5.5F, 5.4375F, 2F, 0.1875F);
            this.label39 = NewLabel("label39", "Result:", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 5.5F, 5.625F, 0.75F, 0.1875F);
            this.textBox228 = NewTextBox("textBox228", "Result", "font-weight: bold; font-size: 8pt; vertical-align: middle; ", 6.25F, 5.625F, 1.25F, 0.1875F);
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.pageBreak1.Height = 0.01F;
            this.pageBreak1.Left = 0F;
            this.pageBreak1.Name = "pageBreak1";
            this.pageBreak1.Top = 5.875F;
            this.pageBreak1.Width = 7.5F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.label35,
                this.label36,
                this.label9,
                this.label75,
                this.label76,
                this.label77,
                this.label78,
                this.label79,
                this.label80,
                this.label81,
                this.label82,
                this.label83,
                this.label84,
                this.line3,
                this.label46,
                this.label47,
                this.label48,
                this.label49,
                this.label50,
                this.label51,
                this.label52,
                this.label53,
                this.textBox128,
                this.textBox135,
                this.textBox139,
                this.textBox140,
                this.textBox141,
                this.textBox147,
                this.textBox148,
                this.textBox149,
                this.textBox150,
                this.textBox151,
                this.textBox152,
                this.textBox153,
                this.textBox154,
                this.textBox155,
                this.textBox156,
                this.textBox159,
                this.textBox160,
                this.textBox161,
                this.textBox162,
                this.textBox163,
                this.textBox164,
                this.textBox165,
                this.textBox166,
                this.textBox167,
                this.textBox168,
                this.textBox169,
                this.textBox170,
                this.textBox171,
                this.textBox172,
                this.textBox173,
                this.textBox174,
                this.textBox175,
                this.textBox176,
                this.textBox177,
                this.textBox178,
                this.textBox179,
                this.textBox180,
                this.textBox183,
                this.textBox184,
                this.textBox185,
                this.textBox186,
                this.textBox187,
                this.textBox188,
                this.textBox189,
                this.textBox190,
                this.textBox191,
                this.textBox192,
                this.textBox193,
                this.textBox196,
                this.textBox197,
                this.textBox198,
                this.textBox199,
                this.textBox200,
                this.textBox201,
                this.textBox202,
                this.textBox203,
                this.textBox204,
                this.textBox206,
                this.textBox207,
                this.textBox209,
                this.textBox210,
                this.textBox211,
                this.textBox212,
                this.textBox213,
                this.textBox214,
                this.textBox215,
                this.textBox216,
                this.textBox217,
                this.textBox220,
                this.textBox221,
                this.textBox222,
                this.textBox223,
                this.textBox224,
                this.textBox225,
                this.textBox226,
                this.line4,
                this.picture1,
                this.picture2,
                this.picture4,
                this.picture5,
                this.picture6,
                this.picture7,
                this.picture8,
                this.picture9,
                this.picture10,
                this.Label27,
                this.Label240,
                this.Label241,
                this.Label242,
                this.Label243,
                this.Label245,
                this.line6,
                this.Label249,
                this.TextBox97,
                this.TextBox99,
                this.TextBox100,
                this.TextBox101,
                this.TextBox102,
                this.Label246,
                this.TextBox103,
                this.TextBox105,
                this.TextBox106,
                this.TextBox107,
                this.TextBox108,
                this.Label247,
                this.TextBox109,
                this.TextBox111,
                this.TextBox112,
                this.TextBox113,
                this.TextBox114,
                this.Label248,
                this.TextBox115,
                this.TextBox117,
                this.TextBox118,
                this.TextBox119,
                this.TextBox120,
                this.line7,
                this.label38,
                this.textBox227,
                this.label34,
                this.label39,
                this.textBox228,
                this.pageBreak1});
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 5.9375F;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
            this.Line2 = NewLine("Line2", 0F, 0F, 7.5F, 1F);
            this.Picture3 = NewPicture("Picture3", 0.0625F, 0F, 1.875F, 0.5625F);
            this.Picture3.ImageData = ((System.IO.Stream)(resources.GetObject("Picture3.ImageData")));
            this.Label6 = NewLabel("Label6", "For more information visit", "text-align: left; font-size: 8pt; ", 2F, 0.375F, 3.0625F, 0.1875F);
            this.label20 = NewLabel("label20", "Page", "text-align: right; font-size: 8pt; ", 5.4375F, 0.125F, 0.5F, 0.1875F);
            this.textBox1 = NewTextBox("textBox1", null, "text-align: center; font-size: 8.25pt; ", 5.9375F, 0.125F, 0.4375F, 0.1875F);
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line2,
                this.Picture3,
                this.Label6,
                this.label20,
                this.textBox1});
            this.PageFooter.Height = 0.6354167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // rptTpGraphical
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.ReportStart += new System.EventHandler(this.rptTpGraphical_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptTpGraphical_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptTpGraphical_FetchData);
            this.ReportEnd += new System.EventHandler(this.rptTpGraphical_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
