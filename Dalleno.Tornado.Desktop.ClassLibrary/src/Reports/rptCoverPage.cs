/*
 * Builds a single-page cover for a printed report. It shows the project name, database, print
 * date, total, pass and fail cable lengths, and customer and certifier contact details.
 * DataInitialize registers the bound fields and translates the labels. FetchData then fills
 * everything once from the shared application manager, using its project info, two database
 * lookups, its length calculations and its unit choice. The manager must be supplied through the
 * constructor that takes it. It also carries the page counter that this page advances.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Data;
using System.Drawing;
using System.Collections;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports {
    /// <summary>
    /// Summary description for rptCoverPage.
    /// </summary>
    public class rptCoverPage : ActiveReport3 {
        #region Data Members

        /// <summary>
        /// Every translated label, data value, logo, unit choice and page number on this page is
        /// read from this object.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        private UnitEnum _UnitSelected;
        /// <summary>
        /// Holds all visible content of the cover; with the zero-height Detail section, the single
        /// fetched record prints nothing in the body.
        /// </summary>
        private PageHeader PageHeader;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        /// <summary>
        /// Left empty by the designer and given the manager's logo during FetchData; Picture3 in
        /// the footer uses an embedded resource image instead.
        /// </summary>
        private Picture CompanyLogoImage;
        /// <summary>
        /// TextBox136 to TextBox149 show bound fields by DataField name: 136 PrintedDate, 137
        /// CustomerContact, 138 ProjectName, 139 to 141 the three lengths, 142 DatabaseName, 143 to
        /// 145 customer phone, email and address, 146 to 149 the certifier's four fields.
        /// </summary>
        private TextBox TextBox136;
        private TextBox TextBox137;
        private TextBox TextBox138;
        /// <summary>
        /// The three length labels keep their designer "(ft)" text only until
        /// RetrieveAndDisplayLengthData rewrites them with the selected unit.
        /// </summary>
        private Label lblTotalLength;
        private TextBox TextBox139;
        private Label lblTotalLengthPass;
        private TextBox TextBox140;
        private Label lblTotalLengthFail;
        private TextBox TextBox141;
        /// <summary>
        /// Label10 and Label11 head the customer and certifier columns; Label12 to Label15 and
        /// Label16 to Label19 label the rows beneath them.
        /// </summary>
        private Label Label10;
        private Label Label11;
        private Label Label12;
        private Label Label13;
        private Label Label14;
        private Label Label15;
        private TextBox TextBox142;
        private TextBox TextBox143;
        private TextBox TextBox144;
        private TextBox TextBox145;
        private TextBox TextBox146;
        private Label Label16;
        private Label Label17;
        private Label Label18;
        private Label Label19;
        private TextBox TextBox147;
        private TextBox TextBox148;
        private TextBox TextBox149;
        private Line Line3;
        private Line Line4;
        private Detail Detail;
        private PageFooter PageFooter;
        private Line Line2;
        /// <summary>
        /// Footer text with a designer-set hyperlink; DisplayUITextString replaces the text but
        /// leaves the hyperlink as set here.
        /// </summary>
        private Label Label6;
        private Picture Picture3;
        private Label Label21;
        /// <summary>
        /// Not bound to a field; FetchData writes its text directly from the manager's page
        /// counter.
        /// </summary>
        private TextBox PageNumber;

        #endregion //Data Members

        #region Constructors
        /// <summary>
        /// Builds the layout only. The manager stays null, so DisplayUITextString throws when
        /// DataInitialize runs.
        /// </summary>
        public rptCoverPage() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the manager. Every data event dereferences it, so a report
        /// built with the parameterless constructor cannot fetch data.
        /// </summary>
        public rptCoverPage(ref IApplicationManager paramManagerApplicationManager) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The interface reference is stored, so this report and any other holder of the same
            // manager see one shared object, including its PageCount.
            managerApplicationManager = paramManagerApplicationManager;
        }
        #endregion //Constructors

        #region ActiveReport Methods

        /// <summary>
        /// Fields must exist before FetchData assigns them. Their names must match the DataField
        /// values of the text boxes, or those boxes stay empty.
        /// </summary>
        private void rptCoverPage_DataInitialize(object sender, System.EventArgs eArgs) {
            base.Fields.Add("ProjectName");
            base.Fields.Add("DatabaseName");
            base.Fields.Add("PrintedDate");
            base.Fields.Add("LengthTotal");
            base.Fields.Add("LengthPass");
            base.Fields.Add("LengthFail");
            // The customer and certifier pairs are filled by
            // RetrieveAndDisplayClientAndCertifierData; the three length fields by
            // RetrieveAndDisplayLengthData.
            base.Fields.Add("CustomerContact");
            base.Fields.Add("CustomerPhone");
            base.Fields.Add("CustomerEmail");
            base.Fields.Add("CustomerAddress");
            base.Fields.Add("CertifierContact");
            base.Fields.Add("CertifierPhone");
            base.Fields.Add("CertifierEmail");
            base.Fields.Add("CertifierAddress");

            // Translated labels replace the designer text here, before any data is fetched.
            DisplayUITextString();
        }

        /// <summary>
        /// Each label gets its translated text plus a colon. The Contact, Phone, Email and Address
        /// keys are looked up twice, once for the customer column and once for the certifier
        /// column.
        /// </summary>
        private void DisplayUITextString() {
            Label1.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
            Label2.Text = managerApplicationManager.LangTranslation.GetText("MegFile") + ":";
            Label3.Text = managerApplicationManager.LangTranslation.GetText("MegPrintDate") + ":";
            // The designer text "Customer" has no colon; after translation the heading ends with
            // one.
            Label10.Text = managerApplicationManager.LangTranslation.GetText("MegCustomer") + ":";
            Label12.Text = managerApplicationManager.LangTranslation.GetText("MegContact") + ":";
            Label13.Text = managerApplicationManager.LangTranslation.GetText("MegPhone") + ":";
            Label14.Text = managerApplicationManager.LangTranslation.GetText("MegEmail") + ":";
            Label15.Text = managerApplicationManager.LangTranslation.GetText("MegAddress") + ":";
            Label11.Text = managerApplicationManager.LangTranslation.GetText("MegCertifier") + ":";
            Label16.Text = managerApplicationManager.LangTranslation.GetText("MegContact") + ":";
            Label17.Text = managerApplicationManager.LangTranslation.GetText("MegPhone") + ":";
            Label18.Text = managerApplicationManager.LangTranslation.GetText("MegEmail") + ":";
            Label19.Text = managerApplicationManager.LangTranslation.GetText("MegAddress") + ":";
            Label21.Text = managerApplicationManager.LangTranslation.GetText("MegPage") + ":";
            // The web address is appended outside the translation, so every language shows the
            // same address.
            Label6.Text = managerApplicationManager.LangTranslation.GetText("MegForMoreInfoVisit") + " http://www.Dalleno.example";
        }

        /// <summary>
        /// Runs for the single record. It sets the logo and header fields, then the lengths, then
        /// the contacts, and finally ends the data and stamps the page number.
        /// </summary>
        private void rptCoverPage_FetchData(object sender, FetchEventArgs eArgs) {
            CompanyLogoImage.Image = managerApplicationManager.LogoImage;
            // ProjectInfo must be set; it is read here and again by both helper methods.
            Fields["ProjectName"].Value = managerApplicationManager.ProjectInfo.ProjectName;
            // Without a data source, DatabaseName is left unset and prints blank.
            if (managerApplicationManager.DataSourceInfo != null)
                Fields["DatabaseName"].Value = managerApplicationManager.DataSourceInfo.Database.ToString();
            // Uses the local clock and the long date format of the current culture.
            Fields["PrintedDate"].Value = DateTime.Now.ToLongDateString();
            // Also rewrites the three length labels with the unit suffix, so the labels change
            // during FetchData, after DisplayUITextString has run.
            RetrieveAndDisplayLengthData();
            // Its result is not used here; a failed lookup shows only as blank contact fields.
            RetrieveAndDisplayClientAndCertifierData();
            // Setting EOF on the first fetch ends the data stream, so the cover page is built from
            // exactly one set of field values.
            eArgs.EOF = true;
            // The page counter lives on the shared manager, so it runs across the reports printed
            // together. It is raised before being shown, so the cover shows its own number: a
            // count of 0 on entry prints as page 1.
            managerApplicationManager.PageCount = managerApplicationManager.PageCount + 1;
            PageNumber.Text = managerApplicationManager.PageCount.ToString();
        }

        /// <summary>
        /// Runs two lookups through one DbSelectInfo. Each joins Project to Client, then to
        /// Certifier, on their key columns, filters by the current project key, and reads only the
        /// first row returned.
        /// </summary>
        private bool RetrieveAndDisplayClientAndCertifierData() {
            // A null key skips the quote doubling; C# concatenates null as empty text, so the
            // criterion below becomes an empty quoted literal.
            string strProjectKey = managerApplicationManager.ProjectInfo.ProjectKey;
            // Quotes are doubled because the key is embedded inside a quoted literal in the
            // criteria below.
            if (strProjectKey != null)
                strProjectKey = strProjectKey.Replace("'", "''");

            DbSelectInfo selectInfo = new DbSelectInfo();

            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            selectInfo.AddFromTables("Project", "Client");
            // Column-to-column condition matching Client.ClientKey to Project.ClientKey, which
            // links the project to its client row.
            selectInfo.AddCriteria2("Client", "ClientKey", "Project", "ClientKey", "=", "And");
            selectInfo.AddCriteria("Project", "ProjectKey", "'" + strProjectKey + "'", "=");

            // Name is read only as the fallback for an empty Contact; the two address columns are
            // merged into one field.
            selectInfo.AddSelectColumn("Client", "Name");
            selectInfo.AddSelectColumn("Client", "Contact");
            selectInfo.AddSelectColumn("Client", "Phone");
            selectInfo.AddSelectColumn("Client", "Email");
            selectInfo.AddSelectColumn("Client", "Address1");
            selectInfo.AddSelectColumn("Client", "Address2");

            // LoadRecord receives the object by ref and fills its DbDataSet, which the checks
            // below read.
            bool bSelectOK = managerApplicationManager.LoadRecord(ref selectInfo);

            // If the query fails or finds no row, the customer fields are never assigned and their
            // boxes print blank.
            if (bSelectOK && (selectInfo.DbDataSet.Tables.Count > 0) && selectInfo.DbDataSet.Tables[0].Rows.Count > 0) {
                // A missing contact falls back to the client name. A database null also takes this
                // path, since DBNull converts to an empty string.
                if (selectInfo.DbDataSet.Tables[0].Rows[0]["Contact"].ToString() == "")
                    Fields["CustomerContact"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
                else
                    Fields["CustomerContact"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Contact"].ToString();

                Fields["CustomerPhone"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Phone"].ToString();
                Fields["CustomerEmail"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Email"].ToString();
                // Both address lines are joined with two spaces, so an empty second line leaves
                // trailing spaces.
                Fields["CustomerAddress"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Address1"].ToString() + "  " + selectInfo.DbDataSet.Tables[0].Rows[0]["Address2"].ToString();
            }
            // The same query object is reused for the certifier lookup, so it must be cleared
            // before the second query is set up.
            selectInfo.Clear();

            // Mirrors the customer query with the Certifier table and CertifierKey, under the same
            // project-key filter.
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            selectInfo.AddFromTables("Project", "Certifier");
            selectInfo.AddCriteria2("Certifier", "CertifierKey", "Project", "CertifierKey", "=", "And");
            selectInfo.AddCriteria("Project", "ProjectKey", "'" + strProjectKey + "'", "=");

            selectInfo.AddSelectColumn("Certifier", "Name");
            selectInfo.AddSelectColumn("Certifier", "Contact");
            selectInfo.AddSelectColumn("Certifier", "Phone");
            selectInfo.AddSelectColumn("Certifier", "Email");
            selectInfo.AddSelectColumn("Certifier", "Address1");
            selectInfo.AddSelectColumn("Certifier", "Address2");

            bSelectOK = managerApplicationManager.LoadRecord(ref selectInfo);

            // Same guard as the customer block: a failed query, no table or no row leaves all four
            // certifier fields unset.
            if (bSelectOK && (selectInfo.DbDataSet.Tables.Count > 0) && selectInfo.DbDataSet.Tables[0].Rows.Count > 0) {
                // Same fallback as for the customer: an empty or null Contact shows the
                // certifier's Name instead.
                if (selectInfo.DbDataSet.Tables[0].Rows[0]["Contact"].ToString() == "")
                    Fields["CertifierContact"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
                else
                    Fields["CertifierContact"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Contact"].ToString();

                Fields["CertifierPhone"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Phone"].ToString();
                Fields["CertifierEmail"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Email"].ToString();
                Fields["CertifierAddress"].Value = selectInfo.DbDataSet.Tables[0].Rows[0]["Address1"].ToString() + "  " + selectInfo.DbDataSet.Tables[0].Rows[0]["Address2"].ToString();
            }
            // Cleared again after use, so the object holds no query state when the method returns.
            selectInfo.Clear();

            // Only the outcome of the certifier query is returned.
            return bSelectOK;
        }

        /// <summary>
        /// Sets the unit labels and gets total, pass and fail lengths either for the whole project
        /// or for the selected results. It converts them to metres when Meter is chosen and writes
        /// each as text into its field.
        /// </summary>
        private void RetrieveAndDisplayLengthData() {
            // Starting at zero means a failed project-level calculation prints 0 rather than
            // leaving the box empty.
            int LengthTotal = 0;
            int LengthPass = 0;
            int LengthFail = 0;

            // Unit labels are set here, next to the conversion below, so the label and the value
            // use the same unit test source.
            if (managerApplicationManager.UnitSelected == UnitEnum.Feet) {
                // The unit suffix follows the translated text directly; "Total Length" becomes
                // "Total Length(ft):", matching the designer default.
                lblTotalLength.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLength") + "(ft):";
                lblTotalLengthPass.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLengthPass") + "(ft):";
                lblTotalLengthFail.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLengthFail") + "(ft):";
            } else {
                lblTotalLength.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLength") + "(m):";
                lblTotalLengthPass.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLengthPass") + "(m):";
                lblTotalLengthFail.Text = managerApplicationManager.LangTranslation.GetText("MegTotalLengthFail") + "(m):";
            }

            //Retrieving total calculated lengths
            int twistedPairTotalLength = 0;
            int twistedPairTotalLengthPass = 0;
            int twistedPairTotalLengthFail = 0;
            int fiberOpticalTotalLength = 0;
            int fiberOpticalTotalLengthPass = 0;
            int fiberOpticalTotalLengthFail = 0;
            bool bCalculateSuccessfully;

            // A project node takes totals from the database for the whole project. Any other
            // selection totals the result lists currently held by the manager.
            if (managerApplicationManager.TDRTraceMgr.SelectedNodeType == TreeNodeSelectEnum.Project) {
                // Its ProjectKey is passed to both project-level calculations.
                DbProjectInfo projectInfo = managerApplicationManager.ProjectInfo;

                bCalculateSuccessfully = managerApplicationManager.DataControlMgr.CalculateTwistedPairTotalLengthsForProject(projectInfo.ProjectKey, out twistedPairTotalLength, out twistedPairTotalLengthPass, out twistedPairTotalLengthFail);

                // If the twisted-pair totals fail, all three lengths stay 0 and the fibre totals
                // are never requested. If only the fibre totals fail, the twisted-pair figures are
                // shown alone.
                if (bCalculateSuccessfully) {
                    // The twisted-pair figures seed the sums and the fibre figures are added on
                    // top, so the shown totals cover both media.
                    LengthTotal = twistedPairTotalLength;
                    LengthPass = twistedPairTotalLengthPass;
                    LengthFail = twistedPairTotalLengthFail;

                    bCalculateSuccessfully = managerApplicationManager.DataControlMgr.CalculateFiberOpticalTotalLengthsForProject(projectInfo.ProjectKey, out fiberOpticalTotalLength, out fiberOpticalTotalLengthPass, out fiberOpticalTotalLengthFail);
                    if (bCalculateSuccessfully) {
                        // Example: 1,000 ft twisted-pair plus 400 ft fibre gives a total of 1,400
                        // ft before any metre conversion.
                        LengthTotal += fiberOpticalTotalLength;
                        LengthPass += fiberOpticalTotalLengthPass;
                        LengthFail += fiberOpticalTotalLengthFail;
                    }
                }
            } else {
                // Five result lists held by the manager, one twisted-pair list and four fibre
                // lists, are passed together so one call yields the combined sums.
                ArrayList alTwistedPair = managerApplicationManager.TwistedPairResultInfoList;
                ArrayList alFiberOpticalLookbackNonBiDirection = managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList;
                ArrayList alFiberOpticalLookbackBiDirection = managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList;
                ArrayList alFiberOpticalSecondaryNonBiDirection = managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList;
                ArrayList alFiberOpticalSecondaryBiDirection = managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList;

                // The out parameters replace the starting zeros directly with the three combined
                // sums.
                bCalculateSuccessfully = managerApplicationManager.DataControlMgr.CalculateTotalLengthsForSelectedCertificationResults(ref alTwistedPair, ref alFiberOpticalLookbackNonBiDirection, ref alFiberOpticalLookbackBiDirection,
                    ref alFiberOpticalSecondaryNonBiDirection, ref alFiberOpticalSecondaryBiDirection,
                out LengthTotal, out LengthPass, out LengthFail);
            }

            // Only Meter converts. The labels above show "(m)" for every unit other than Feet.
            if (managerApplicationManager.UnitSelected == UnitEnum.Meter) {
                // Lengths arrive in feet and are divided by the ratio. The int cast truncates, and
                // each figure is truncated separately. With a ratio of 3.28, a total of 300 ft
                // (150 pass, 150 fail) shows 91 m total but 45 m pass and 45 m fail.
                LengthTotal = (int)(LengthTotal / managerApplicationManager.MeterToFeetRatio);
            }

            // Int ToString adds no thousands separator, so 12345 prints as "12345".
            Fields["LengthTotal"].Value = LengthTotal.ToString();

            // Pass is converted on its own, apart from the total, as the existing truncation
            // example shows.
            if (managerApplicationManager.UnitSelected == UnitEnum.Meter) {
                LengthPass = (int)(LengthPass / managerApplicationManager.MeterToFeetRatio);
            }

            Fields["LengthPass"].Value = LengthPass.ToString();

            // Fail is likewise converted and truncated separately, so pass plus fail may not equal
            // the total.
            if (managerApplicationManager.UnitSelected == UnitEnum.Meter) {
                LengthFail = (int)(LengthFail / managerApplicationManager.MeterToFeetRatio);
            }

            Fields["LengthFail"].Value = LengthFail.ToString();
        }

        #endregion //ActiveReport Methods

        #region Properties
        public UnitEnum UnitSelected {
            get {
                return (_UnitSelected);
            }
            set {
                _UnitSelected = value;
            }
        }

        #endregion //Properties

        private void rptCoverPage_ReportStart(object sender, EventArgs eArgs) {
        }

        private void rptCoverPage_ReportEnd(object sender, EventArgs eArgs) {
        }

		#region ActiveReport Designer generated code
		/// <summary>
		/// Builds the letter-size layout with half-inch margins. The header holds the logo, the
		/// project, database and date rows, the three length rows and the two contact columns. The
		/// footer holds the web label, the image and the page number. The method also subscribes
		/// the four report event handlers, so the data logic runs only through these subscriptions.
		/// </summary>
		public void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptCoverPage));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.CompanyLogoImage = new DataDynamics.ActiveReports.Picture();
			this.TextBox136 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox137 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox138 = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalLength = new DataDynamics.ActiveReports.Label();
			this.TextBox139 = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalLengthPass = new DataDynamics.ActiveReports.Label();
			this.TextBox140 = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalLengthFail = new DataDynamics.ActiveReports.Label();
			this.TextBox141 = new DataDynamics.ActiveReports.TextBox();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.TextBox142 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox143 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox144 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox145 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox146 = new DataDynamics.ActiveReports.TextBox();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.TextBox147 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox148 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox149 = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Picture3 = new DataDynamics.ActiveReports.Picture();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.PageNumber = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox136)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox137)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox138)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox139)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLengthPass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox140)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLengthFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox141)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox143)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox144)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox145)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox146)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox147)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox148)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox149)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label2,
            this.Label3,
            this.CompanyLogoImage,
            this.TextBox136,
            this.TextBox137,
            this.TextBox138,
            this.lblTotalLength,
            this.TextBox139,
            this.lblTotalLengthPass,
            this.TextBox140,
            this.lblTotalLengthFail,
            this.TextBox141,
            this.Label10,
            this.Label11,
            this.Label12,
            this.Label13,
            this.Label14,
            this.Label15,
            this.TextBox142,
            this.TextBox143,
            this.TextBox144,
            this.TextBox145,
            this.TextBox146,
            this.Label16,
            this.Label17,
            this.Label18,
            this.Label19,
            this.TextBox147,
            this.TextBox148,
            this.TextBox149,
            this.Line3,
            this.Line4});
			this.PageHeader.Height = 4.3125F;
			this.PageHeader.Name = "PageHeader";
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
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = "";
			this.Label1.Left = 0F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-weight: bold; ";
			this.Label1.Text = "Project:";
			this.Label1.Top = 1.125F;
			this.Label1.Width = 1.25F;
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
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = "";
			this.Label2.Left = 0F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-weight: bold; ";
			this.Label2.Text = "Database:";
			this.Label2.Top = 1.3125F;
			this.Label2.Width = 1.25F;
			// 
			// Label3
			// 
			this.Label3.Border.BottomColor = System.Drawing.Color.Black;
			this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.LeftColor = System.Drawing.Color.Black;
			this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.RightColor = System.Drawing.Color.Black;
			this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Border.TopColor = System.Drawing.Color.Black;
			this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = "";
			this.Label3.Left = 0F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-weight: bold; ";
			this.Label3.Text = "Printed Date:";
			this.Label3.Top = 1.5F;
			this.Label3.Width = 1.25F;
			// 
			// CompanyLogoImage
			// 
			this.CompanyLogoImage.Border.BottomColor = System.Drawing.Color.Black;
			this.CompanyLogoImage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.CompanyLogoImage.Border.LeftColor = System.Drawing.Color.Black;
			this.CompanyLogoImage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.CompanyLogoImage.Border.RightColor = System.Drawing.Color.Black;
			this.CompanyLogoImage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.CompanyLogoImage.Border.TopColor = System.Drawing.Color.Black;
			this.CompanyLogoImage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.CompanyLogoImage.Height = 0.625F;
			this.CompanyLogoImage.Image = null;
			this.CompanyLogoImage.ImageData = null;
			this.CompanyLogoImage.Left = 3F;
			this.CompanyLogoImage.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.CompanyLogoImage.LineWeight = 0F;
			this.CompanyLogoImage.Name = "CompanyLogoImage";
			this.CompanyLogoImage.Top = 0.125F;
			this.CompanyLogoImage.Width = 2F;
			// 
			// TextBox136
			// 
			this.TextBox136.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox136.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox136.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox136.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox136.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox136.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox136.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox136.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox136.DataField = "PrintedDate";
			this.TextBox136.Height = 0.1875F;
			this.TextBox136.Left = 1.25F;
			this.TextBox136.Name = "TextBox136";
			this.TextBox136.Style = "font-size: 8pt; ";
			this.TextBox136.Text = null;
			this.TextBox136.Top = 1.5F;
			this.TextBox136.Width = 1.9375F;
			// 
			// TextBox137
			// 
			this.TextBox137.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox137.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox137.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox137.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox137.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox137.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox137.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox137.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox137.DataField = "CustomerContact";
			this.TextBox137.Height = 0.1875F;
			this.TextBox137.Left = 1.875F;
			this.TextBox137.Name = "TextBox137";
			this.TextBox137.Style = "font-size: 8pt; ";
			this.TextBox137.Text = null;
			this.TextBox137.Top = 2.1875F;
			this.TextBox137.Width = 1.875F;
			// 
			// TextBox138
			// 
			this.TextBox138.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox138.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox138.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox138.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox138.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox138.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox138.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox138.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox138.DataField = "ProjectName";
			this.TextBox138.Height = 0.1875F;
			this.TextBox138.Left = 1.25F;
			this.TextBox138.Name = "TextBox138";
			this.TextBox138.Style = "font-size: 8pt; ";
			this.TextBox138.Text = null;
			this.TextBox138.Top = 1.125F;
			this.TextBox138.Width = 1.9375F;
			// 
			// lblTotalLength
			// 
			this.lblTotalLength.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalLength.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLength.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalLength.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLength.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalLength.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLength.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalLength.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLength.Height = 0.1875F;
			this.lblTotalLength.HyperLink = "";
			this.lblTotalLength.Left = 3.6875F;
			this.lblTotalLength.Name = "lblTotalLength";
			this.lblTotalLength.Style = "font-weight: bold; ";
			this.lblTotalLength.Text = "Total Length(ft):";
			this.lblTotalLength.Top = 1.125F;
			this.lblTotalLength.Width = 1.75F;
			// 
			// TextBox139
			// 
			this.TextBox139.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox139.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox139.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox139.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox139.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox139.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox139.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox139.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox139.DataField = "LengthTotal";
			this.TextBox139.Height = 0.1875F;
			this.TextBox139.Left = 5.4375F;
			this.TextBox139.Name = "TextBox139";
			this.TextBox139.Style = "font-size: 8pt; ";
			this.TextBox139.Text = null;
			this.TextBox139.Top = 1.125F;
			this.TextBox139.Width = 2F;
			// 
			// lblTotalLengthPass
			// 
			this.lblTotalLengthPass.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalLengthPass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthPass.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalLengthPass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthPass.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalLengthPass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthPass.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalLengthPass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthPass.Height = 0.1875F;
			this.lblTotalLengthPass.HyperLink = "";
			this.lblTotalLengthPass.Left = 3.6875F;
			this.lblTotalLengthPass.Name = "lblTotalLengthPass";
			this.lblTotalLengthPass.Style = "font-weight: bold; ";
			this.lblTotalLengthPass.Text = "Total Length Pass(ft):";
			this.lblTotalLengthPass.Top = 1.3125F;
			this.lblTotalLengthPass.Width = 1.75F;
			// 
			// TextBox140
			// 
			this.TextBox140.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox140.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox140.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox140.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox140.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox140.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox140.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox140.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox140.DataField = "LengthPass";
			this.TextBox140.Height = 0.1875F;
			this.TextBox140.Left = 5.4375F;
			this.TextBox140.Name = "TextBox140";
			this.TextBox140.Style = "font-size: 8pt; ";
			this.TextBox140.Text = null;
			this.TextBox140.Top = 1.3125F;
			this.TextBox140.Width = 2F;
			// 
			// lblTotalLengthFail
			// 
			this.lblTotalLengthFail.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalLengthFail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthFail.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalLengthFail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthFail.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalLengthFail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthFail.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalLengthFail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalLengthFail.Height = 0.1875F;
			this.lblTotalLengthFail.HyperLink = "";
			this.lblTotalLengthFail.Left = 3.6875F;
			this.lblTotalLengthFail.Name = "lblTotalLengthFail";
			this.lblTotalLengthFail.Style = "font-weight: bold; ";
			this.lblTotalLengthFail.Text = "Total Length Fail(ft):";
			this.lblTotalLengthFail.Top = 1.5F;
			this.lblTotalLengthFail.Width = 1.75F;
			// 
			// TextBox141
			// 
			this.TextBox141.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox141.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox141.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox141.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox141.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox141.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox141.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox141.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox141.DataField = "LengthFail";
			this.TextBox141.Height = 0.1875F;
			this.TextBox141.Left = 5.4375F;
			this.TextBox141.Name = "TextBox141";
			this.TextBox141.Style = "font-size: 8pt; ";
			this.TextBox141.Text = null;
			this.TextBox141.Top = 1.5F;
			this.TextBox141.Width = 2F;
			// 
			// Label10
			// 
			this.Label10.Border.BottomColor = System.Drawing.Color.Black;
			this.Label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.LeftColor = System.Drawing.Color.Black;
			this.Label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.RightColor = System.Drawing.Color.Black;
			this.Label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Border.TopColor = System.Drawing.Color.Black;
			this.Label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = "";
			this.Label10.Left = 0.0625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-weight: bold; ";
			this.Label10.Text = "Customer";
			this.Label10.Top = 2F;
			this.Label10.Width = 1F;
			// 
			// Label11
			// 
			this.Label11.Border.BottomColor = System.Drawing.Color.Black;
			this.Label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.LeftColor = System.Drawing.Color.Black;
			this.Label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.RightColor = System.Drawing.Color.Black;
			this.Label11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Border.TopColor = System.Drawing.Color.Black;
			this.Label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label11.Height = 0.2F;
			this.Label11.HyperLink = "";
			this.Label11.Left = 3.75F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; ";
			this.Label11.Text = "Certifier";
			this.Label11.Top = 2F;
			this.Label11.Width = 1F;
			// 
			// Label12
			// 
			this.Label12.Border.BottomColor = System.Drawing.Color.Black;
			this.Label12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label12.Border.LeftColor = System.Drawing.Color.Black;
			this.Label12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label12.Border.RightColor = System.Drawing.Color.Black;
			this.Label12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label12.Border.TopColor = System.Drawing.Color.Black;
			this.Label12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label12.Height = 0.2F;
			this.Label12.HyperLink = "";
			this.Label12.Left = 1.125F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label12.Text = " Contact:";
			this.Label12.Top = 2.1875F;
			this.Label12.Width = 0.75F;
			// 
			// Label13
			// 
			this.Label13.Border.BottomColor = System.Drawing.Color.Black;
			this.Label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label13.Border.LeftColor = System.Drawing.Color.Black;
			this.Label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label13.Border.RightColor = System.Drawing.Color.Black;
			this.Label13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label13.Border.TopColor = System.Drawing.Color.Black;
			this.Label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label13.Height = 0.2F;
			this.Label13.HyperLink = "";
			this.Label13.Left = 1.125F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label13.Text = " Phone:";
			this.Label13.Top = 2.375F;
			this.Label13.Width = 0.75F;
			// 
			// Label14
			// 
			this.Label14.Border.BottomColor = System.Drawing.Color.Black;
			this.Label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label14.Border.LeftColor = System.Drawing.Color.Black;
			this.Label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label14.Border.RightColor = System.Drawing.Color.Black;
			this.Label14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label14.Border.TopColor = System.Drawing.Color.Black;
			this.Label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label14.Height = 0.2F;
			this.Label14.HyperLink = "";
			this.Label14.Left = 1.125F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label14.Text = " Email:";
			this.Label14.Top = 2.5625F;
			this.Label14.Width = 0.75F;
			// 
			// Label15
			// 
			this.Label15.Border.BottomColor = System.Drawing.Color.Black;
			this.Label15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label15.Border.LeftColor = System.Drawing.Color.Black;
			this.Label15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label15.Border.RightColor = System.Drawing.Color.Black;
			this.Label15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label15.Border.TopColor = System.Drawing.Color.Black;
			this.Label15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label15.Height = 0.2F;
			this.Label15.HyperLink = "";
			this.Label15.Left = 1.125F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label15.Text = " Address:";
			this.Label15.Top = 2.75F;
			this.Label15.Width = 0.75F;
			// 
			// TextBox142
			// 
			this.TextBox142.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox142.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox142.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox142.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox142.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox142.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox142.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox142.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox142.DataField = "DatabaseName";
			this.TextBox142.Height = 0.1875F;
			this.TextBox142.Left = 1.25F;
			this.TextBox142.Name = "TextBox142";
			this.TextBox142.Style = "font-size: 8pt; ";
			this.TextBox142.Text = null;
			this.TextBox142.Top = 1.3125F;
			this.TextBox142.Width = 1.9375F;
			// 
			// TextBox143
			// 
			this.TextBox143.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox143.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox143.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox143.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox143.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox143.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox143.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox143.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox143.DataField = "CustomerPhone";
			this.TextBox143.Height = 0.1875F;
			this.TextBox143.Left = 1.875F;
			this.TextBox143.Name = "TextBox143";
			this.TextBox143.Style = "font-size: 8pt; ";
			this.TextBox143.Text = null;
			this.TextBox143.Top = 2.375F;
			this.TextBox143.Width = 1.875F;
			// 
			// TextBox144
			// 
			this.TextBox144.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox144.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox144.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox144.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox144.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox144.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox144.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox144.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox144.DataField = "CustomerEmail";
			this.TextBox144.Height = 0.1875F;
			this.TextBox144.Left = 1.875F;
			this.TextBox144.Name = "TextBox144";
			this.TextBox144.Style = "font-size: 8pt; ";
			this.TextBox144.Text = null;
			this.TextBox144.Top = 2.5625F;
			this.TextBox144.Width = 1.875F;
			// 
			// TextBox145
			// 
			this.TextBox145.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox145.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox145.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox145.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox145.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox145.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox145.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox145.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox145.DataField = "CustomerAddress";
			this.TextBox145.Height = 0.75F;
			this.TextBox145.Left = 1.875F;
			this.TextBox145.Name = "TextBox145";
			this.TextBox145.Style = "font-size: 8pt; ";
			this.TextBox145.Text = null;
			this.TextBox145.Top = 2.75F;
			this.TextBox145.Width = 1.875F;
			// 
			// TextBox146
			// 
			this.TextBox146.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox146.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox146.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox146.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox146.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox146.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox146.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox146.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox146.DataField = "CertifierContact";
			this.TextBox146.Height = 0.1875F;
			this.TextBox146.Left = 5.5625F;
			this.TextBox146.Name = "TextBox146";
			this.TextBox146.Style = "font-size: 8pt; ";
			this.TextBox146.Text = null;
			this.TextBox146.Top = 2.1875F;
			this.TextBox146.Width = 1.875F;
			// 
			// Label16
			// 
			this.Label16.Border.BottomColor = System.Drawing.Color.Black;
			this.Label16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.LeftColor = System.Drawing.Color.Black;
			this.Label16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.RightColor = System.Drawing.Color.Black;
			this.Label16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Border.TopColor = System.Drawing.Color.Black;
			this.Label16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label16.Height = 0.2F;
			this.Label16.HyperLink = "";
			this.Label16.Left = 4.8125F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label16.Text = " Contact:";
			this.Label16.Top = 2.1875F;
			this.Label16.Width = 0.75F;
			// 
			// Label17
			// 
			this.Label17.Border.BottomColor = System.Drawing.Color.Black;
			this.Label17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label17.Border.LeftColor = System.Drawing.Color.Black;
			this.Label17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label17.Border.RightColor = System.Drawing.Color.Black;
			this.Label17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label17.Border.TopColor = System.Drawing.Color.Black;
			this.Label17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label17.Height = 0.2F;
			this.Label17.HyperLink = "";
			this.Label17.Left = 4.8125F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label17.Text = " Phone:";
			this.Label17.Top = 2.375F;
			this.Label17.Width = 0.75F;
			// 
			// Label18
			// 
			this.Label18.Border.BottomColor = System.Drawing.Color.Black;
			this.Label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label18.Border.LeftColor = System.Drawing.Color.Black;
			this.Label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label18.Border.RightColor = System.Drawing.Color.Black;
			this.Label18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label18.Border.TopColor = System.Drawing.Color.Black;
			this.Label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label18.Height = 0.2F;
			this.Label18.HyperLink = "";
			this.Label18.Left = 4.8125F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label18.Text = " Email:";
			this.Label18.Top = 2.5625F;
			this.Label18.Width = 0.75F;
			// 
			// Label19
			// 
			this.Label19.Border.BottomColor = System.Drawing.Color.Black;
			this.Label19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label19.Border.LeftColor = System.Drawing.Color.Black;
			this.Label19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label19.Border.RightColor = System.Drawing.Color.Black;
			this.Label19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label19.Border.TopColor = System.Drawing.Color.Black;
			this.Label19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label19.Height = 0.2F;
			this.Label19.HyperLink = "";
			this.Label19.Left = 4.8125F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-weight: normal; font-size: 8pt; ";
			this.Label19.Text = " Address:";
			this.Label19.Top = 2.75F;
			this.Label19.Width = 0.75F;
			// 
			// TextBox147
			// 
			this.TextBox147.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox147.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox147.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox147.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox147.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox147.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox147.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox147.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox147.DataField = "CertifierPhone";
			this.TextBox147.Height = 0.1875F;
			this.TextBox147.Left = 5.5625F;
			this.TextBox147.Name = "TextBox147";
			this.TextBox147.Style = "font-size: 8pt; ";
			this.TextBox147.Text = null;
			this.TextBox147.Top = 2.375F;
			this.TextBox147.Width = 1.875F;
			// 
			// TextBox148
			// 
			this.TextBox148.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox148.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox148.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox148.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox148.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox148.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox148.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox148.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox148.DataField = "CertifierEmail";
			this.TextBox148.Height = 0.1875F;
			this.TextBox148.Left = 5.5625F;
			this.TextBox148.Name = "TextBox148";
			this.TextBox148.Style = "font-size: 8pt; ";
			this.TextBox148.Text = null;
			this.TextBox148.Top = 2.5625F;
			this.TextBox148.Width = 1.875F;
			// 
			// TextBox149
			// 
			this.TextBox149.Border.BottomColor = System.Drawing.Color.Black;
			this.TextBox149.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox149.Border.LeftColor = System.Drawing.Color.Black;
			this.TextBox149.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox149.Border.RightColor = System.Drawing.Color.Black;
			this.TextBox149.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox149.Border.TopColor = System.Drawing.Color.Black;
			this.TextBox149.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.TextBox149.DataField = "CertifierAddress";
			this.TextBox149.Height = 0.75F;
			this.TextBox149.Left = 5.5625F;
			this.TextBox149.Name = "TextBox149";
			this.TextBox149.Style = "font-size: 8pt; ";
			this.TextBox149.Text = null;
			this.TextBox149.Top = 2.75F;
			this.TextBox149.Width = 1.875F;
			// 
			// Line3
			// 
			this.Line3.Border.BottomColor = System.Drawing.Color.Black;
			this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.LeftColor = System.Drawing.Color.Black;
			this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.RightColor = System.Drawing.Color.Black;
			this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.TopColor = System.Drawing.Color.Black;
			this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Height = 0F;
			this.Line3.Left = 0.06944445F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 1.819444F;
			this.Line3.Width = 7.375F;
			this.Line3.X1 = 0.06944445F;
			this.Line3.X2 = 7.444445F;
			this.Line3.Y1 = 1.819444F;
			this.Line3.Y2 = 1.819444F;
			// 
			// Line4
			// 
			this.Line4.Border.BottomColor = System.Drawing.Color.Black;
			this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.LeftColor = System.Drawing.Color.Black;
			this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.RightColor = System.Drawing.Color.Black;
			this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.TopColor = System.Drawing.Color.Black;
			this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Height = 0F;
			this.Line4.Left = 0.1319444F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 3.569444F;
			this.Line4.Width = 7.312501F;
			this.Line4.X1 = 0.1319444F;
			this.Line4.X2 = 7.444445F;
			this.Line4.Y1 = 3.569444F;
			this.Line4.Y2 = 3.569444F;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line2,
            this.Label6,
            this.Picture3,
            this.Label21,
            this.PageNumber});
			this.PageFooter.Height = 0.6444445F;
			this.PageFooter.Name = "PageFooter";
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
			this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Height = 0.006944415F;
			this.Line2.Left = 0.006944444F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.006944445F;
			this.Line2.Width = 7.430555F;
			this.Line2.X1 = 0.006944444F;
			this.Line2.X2 = 7.4375F;
			this.Line2.Y1 = 0.01388886F;
			this.Line2.Y2 = 0.006944445F;
			// 
			// Label6
			// 
			this.Label6.Border.BottomColor = System.Drawing.Color.Black;
			this.Label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.LeftColor = System.Drawing.Color.Black;
			this.Label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.RightColor = System.Drawing.Color.Black;
			this.Label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Border.TopColor = System.Drawing.Color.Black;
			this.Label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label6.Height = 0.25F;
			this.Label6.HyperLink = "http://www.Dalleno.example";
			this.Label6.Left = 1.9375F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "text-align: left; ";
			this.Label6.Text = "For more information visit http://www.Dalleno.example";
			this.Label6.Top = 0.375F;
			this.Label6.Width = 4.1875F;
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
			// Label21
			// 
			this.Label21.Border.BottomColor = System.Drawing.Color.Black;
			this.Label21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label21.Border.LeftColor = System.Drawing.Color.Black;
			this.Label21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label21.Border.RightColor = System.Drawing.Color.Black;
			this.Label21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label21.Border.TopColor = System.Drawing.Color.Black;
			this.Label21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label21.Height = 0.1875F;
			this.Label21.HyperLink = "";
			this.Label21.Left = 6.1875F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "text-align: right; font-size: 8pt; ";
			this.Label21.Text = "Page";
			this.Label21.Top = 0.1875F;
			this.Label21.Width = 0.5625F;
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
			this.PageNumber.Left = 6.75F;
			this.PageNumber.Name = "PageNumber";
			this.PageNumber.Style = "text-align: center; font-size: 8pt; ";
			this.PageNumber.Text = null;
			this.PageNumber.Top = 0.1875F;
			this.PageNumber.Width = 0.4375F;
			// 
			// rptCoverPage
			// 
			this.PageSettings.Margins.Bottom = 0.5F;
			this.PageSettings.Margins.Left = 0.5F;
			this.PageSettings.Margins.Right = 0.5F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.40625F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.rptCoverPage_FetchData);
			this.ReportEnd += new System.EventHandler(this.rptCoverPage_ReportEnd);
			this.DataInitialize += new System.EventHandler(this.rptCoverPage_DataInitialize);
			this.ReportStart += new System.EventHandler(this.rptCoverPage_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CompanyLogoImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox136)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox137)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox138)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox139)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLengthPass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox140)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalLengthFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox141)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox142)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox143)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox144)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox145)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox146)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox147)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox148)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox149)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
