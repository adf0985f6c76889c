/*
 * Builds the Tornado typed DataSet's schema in one pass: InitClass names the set, fixes its
 * culture and serialization settings, creates 122 typed tables as 61 parent and child pairs, then
 * links each pair twice on a shared _Id column, first with a cascading foreign-key constraint and
 * then with a nested relation. Every parent is either Document or one of Document1 through
 * Document60, and in this method each parent has exactly one child, such as Document5 over Cable.
 * The order of steps matters: every table is added to the set before any constraint or relation
 * names its columns, and each constraint exists before its relation, which is built without
 * creating constraints of its own. With EnforceConstraints on, the keys are checked as rows
 * change, and XML written from the set places each child row inside its parent.
 */
using System.Data;
using System.Xml.Serialization;

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : System.Data.DataSet {
        
        /// <summary>
        /// The debugger treats this method as non-user code, so Just My Code steps over it. The
        /// method takes no input and works only on this instance's table and relation fields and
        /// its Tables, Constraints and Relations collections, assigning a new instance to every
        /// table field it touches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // DataSetName is the name given to the root element when the set is written as XML and
            // to the DataSet element of its schema.
            this.DataSetName = "Tornado";
            // With an empty Prefix, the set's XML element is written without a namespace prefix.
            this.Prefix = "";
            // CultureInfo("") is the invariant culture. The DataSet's Locale governs string
            // comparison, sorting, Select and filter expressions, and unique-key checks for every
            // table that does not set its own Locale. It is set before any table is added, so
            // results do not change with the user's regional settings. For example, sorting on a
            // text column gives the same order on every machine.
            this.Locale = new System.Globalization.CultureInfo("");
            // Every constraint added below is checked as rows are added or changed, and a change
            // that breaks one throws. If a caller sets this to false for a bulk load, setting it
            // back to true re-checks all rows and throws ConstraintException if any still violate
            // a constraint.
            this.EnforceConstraints = true;
            // With IncludeSchema, the serialized form of the set carries its full schema along
            // with the data. ExcludeSchema would leave the schema out and rely on the receiving
            // typed DataSet to rebuild the tables and relations.
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Both tables of a pair must be in this DataSet's Tables before the constraint and
            // relation below refer to their columns, because ADO.NET rejects a foreign key or
            // relation whose tables are not in the same DataSet. Document is the parent of
            // AdaptorTestSummary through Document_Id.
            this.tableDocument = new DocumentDataTable();
            // Each Add appends to the collection, so the tables sit in Tables in the order of
            // these calls, alternating parent and child. Document is Tables[0] and
            // AdaptorTestSummary is Tables[1]. From then on, DocumentN is at index 2N and its
            // child at 2N+1.
            base.Tables.Add(this.tableDocument);
            // AdaptorTestSummary is joined to Document only by the Document_Id column. It has no
            // link to AutotestSummary, which is a separate table under Document4.
            this.tableAdaptorTestSummary = new AdaptorTestSummaryDataTable();
            base.Tables.Add(this.tableAdaptorTestSummary);
            // Document1 is Tables[2] and Version is Tables[3]. Each numbered Document table has
            // its own key column named after it, so Document1_Id is not shared with Document or
            // Document2.
            this.tableDocument1 = new Document1DataTable();
            base.Tables.Add(this.tableDocument1);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            // Document2 and AutotestLinkTypes land at Tables[4] and Tables[5], following 2N and
            // 2N+1 with N = 2. Inserting a pair above this point would shift the index of every
            // later table.
            this.tableDocument2 = new Document2DataTable();
            base.Tables.Add(this.tableDocument2);
            this.tableAutotestLinkTypes = new AutotestLinkTypesDataTable();
            base.Tables.Add(this.tableAutotestLinkTypes);
            // AutotestPairs, Tables[7] under Document3 at Tables[6], is a separate table from
            // Pairs, which sits under Document26. No constraint built here relates the two.
            this.tableDocument3 = new Document3DataTable();
            base.Tables.Add(this.tableDocument3);
            this.tableAutotestPairs = new AutotestPairsDataTable();
            base.Tables.Add(this.tableAutotestPairs);
            // Document4 and AutotestSummary take Tables[8] and Tables[9]. AutotestSummary and
            // AdaptorTestSummary are distinct tables with different parents: Document4 and the
            // unnumbered Document.
            this.tableDocument4 = new Document4DataTable();
            base.Tables.Add(this.tableDocument4);
            this.tableAutotestSummary = new AutotestSummaryDataTable();
            base.Tables.Add(this.tableAutotestSummary);
            // Cable, Tables[11] under Document5 at Tables[10], has no link here to
            // TwistedPairCable, which has its own parent, Document38.
            this.tableDocument5 = new Document5DataTable();
            base.Tables.Add(this.tableDocument5);
            this.tableCable = new CableDataTable();
            base.Tables.Add(this.tableCable);
            // Document6 and CableIDTemplateFieldRanges take Tables[12] and Tables[13]. The three
            // CableIDTemplate tables built in this stretch each get their own Document parent, so
            // no key here connects fields, ranges and templates to one another.
            this.tableDocument6 = new Document6DataTable();
            base.Tables.Add(this.tableDocument6);
            this.tableCableIDTemplateFieldRanges = new CableIDTemplateFieldRangesDataTable();
            base.Tables.Add(this.tableCableIDTemplateFieldRanges);
            // Document7 and CableIDTemplateFields take Tables[14] and Tables[15] and are linked
            // only by Document7_Id.
            this.tableDocument7 = new Document7DataTable();
            base.Tables.Add(this.tableDocument7);
            this.tableCableIDTemplateFields = new CableIDTemplateFieldsDataTable();
            base.Tables.Add(this.tableCableIDTemplateFields);
            // CableIDTemplates is Tables[17] under Document8 at Tables[16].
            // ProjectCableIDTemplates, further down, is a separate table under Document31.
            this.tableDocument8 = new Document8DataTable();
            base.Tables.Add(this.tableDocument8);
            this.tableCableIDTemplates = new CableIDTemplatesDataTable();
            base.Tables.Add(this.tableCableIDTemplates);
            // Document9 and CableManufacturer take Tables[18] and Tables[19].
            // TwistedPairCableManufacturer is a different table under Document39.
            this.tableDocument9 = new Document9DataTable();
            base.Tables.Add(this.tableDocument9);
            this.tableCableManufacturer = new CableManufacturerDataTable();
            base.Tables.Add(this.tableCableManufacturer);
            // Document10 is at 2 × 10 = 20 and CablePerformanceType at 21, as the index rule
            // predicts.
            this.tableDocument10 = new Document10DataTable();
            base.Tables.Add(this.tableDocument10);
            this.tableCablePerformanceType = new CablePerformanceTypeDataTable();
            base.Tables.Add(this.tableCablePerformanceType);
            // CableQuickPick is Tables[23] under Document11 at Tables[22].
            // TwistedPairCableQuickPick is a separate table under Document40.
            this.tableDocument11 = new Document11DataTable();
            base.Tables.Add(this.tableDocument11);
            this.tableCableQuickPick = new CableQuickPickDataTable();
            base.Tables.Add(this.tableCableQuickPick);
            // Document12 and CertificationResults take Tables[24] and Tables[25].
            // TwistedPairCertificationResult is a different table under Document41.
            this.tableDocument12 = new Document12DataTable();
            base.Tables.Add(this.tableDocument12);
            this.tableCertificationResults = new CertificationResultsDataTable();
            base.Tables.Add(this.tableCertificationResults);
            // Document13 and Client take Tables[26] and Tables[27].
            this.tableDocument13 = new Document13DataTable();
            base.Tables.Add(this.tableDocument13);
            this.tableClient = new ClientDataTable();
            base.Tables.Add(this.tableClient);
            // Document14 and CompanyLogo take Tables[28] and Tables[29].
            this.tableDocument14 = new Document14DataTable();
            base.Tables.Add(this.tableDocument14);
            this.tableCompanyLogo = new CompanyLogoDataTable();
            base.Tables.Add(this.tableCompanyLogo);
            // Device is Tables[31] under Document15 at Tables[30]. DeviceHardwareType follows as
            // its own pair under Document16, and no key here joins it to Device.
            this.tableDocument15 = new Document15DataTable();
            base.Tables.Add(this.tableDocument15);
            this.tableDevice = new DeviceDataTable();
            base.Tables.Add(this.tableDevice);
            // Document16 and DeviceHardwareType take Tables[32] and Tables[33].
            this.tableDocument16 = new Document16DataTable();
            base.Tables.Add(this.tableDocument16);
            this.tableDeviceHardwareType = new DeviceHardwareTypeDataTable();
            base.Tables.Add(this.tableDeviceHardwareType);
            // Document17 and EndpointTreeItemInformation take Tables[34] and Tables[35]. This and
            // the next three Endpoint tables each have their own Document parent, so deleting an
            // EndpointTrees row reaches no other Endpoint table through anything set up here.
            this.tableDocument17 = new Document17DataTable();
            base.Tables.Add(this.tableDocument17);
            this.tableEndpointTreeItemInformation = new EndpointTreeItemInformationDataTable();
            base.Tables.Add(this.tableEndpointTreeItemInformation);
            // Document18 and EndpointTreeItems take Tables[36] and Tables[37].
            this.tableDocument18 = new Document18DataTable();
            base.Tables.Add(this.tableDocument18);
            this.tableEndpointTreeItems = new EndpointTreeItemsDataTable();
            base.Tables.Add(this.tableEndpointTreeItems);
            // Document19 and EndpointTrees take Tables[38] and Tables[39].
            this.tableDocument19 = new Document19DataTable();
            base.Tables.Add(this.tableDocument19);
            this.tableEndpointTrees = new EndpointTreesDataTable();
            base.Tables.Add(this.tableEndpointTrees);
            // Document20 and EndpointTypes take Tables[40] and Tables[41].
            this.tableDocument20 = new Document20DataTable();
            base.Tables.Add(this.tableDocument20);
            this.tableEndpointTypes = new EndpointTypesDataTable();
            base.Tables.Add(this.tableEndpointTypes);
            // Document21 and Equipment take Tables[42] and Tables[43].
            this.tableDocument21 = new Document21DataTable();
            base.Tables.Add(this.tableDocument21);
            this.tableEquipment = new EquipmentDataTable();
            base.Tables.Add(this.tableEquipment);
            // Document22 and Firmware take Tables[44] and Tables[45].
            this.tableDocument22 = new Document22DataTable();
            base.Tables.Add(this.tableDocument22);
            this.tableFirmware = new FirmwareDataTable();
            base.Tables.Add(this.tableFirmware);
            // Limit is Tables[47] under Document23 at Tables[46]. LimitLinePoint, next, and
            // TwistedPairLimit, later, are separate tables with separate parents.
            this.tableDocument23 = new Document23DataTable();
            base.Tables.Add(this.tableDocument23);
            this.tableLimit = new LimitDataTable();
            base.Tables.Add(this.tableLimit);
            // Document24 and LimitLinePoint take Tables[48] and Tables[49].
            this.tableDocument24 = new Document24DataTable();
            base.Tables.Add(this.tableDocument24);
            this.tableLimitLinePoint = new LimitLinePointDataTable();
            base.Tables.Add(this.tableLimitLinePoint);
            // Document25 and LinkType take Tables[50] and Tables[51]. AutotestLinkTypes under
            // Document2 is a different table.
            this.tableDocument25 = new Document25DataTable();
            base.Tables.Add(this.tableDocument25);
            this.tableLinkType = new LinkTypeDataTable();
            base.Tables.Add(this.tableLinkType);
            // Document26 and Pairs take Tables[52] and Tables[53].
            this.tableDocument26 = new Document26DataTable();
            base.Tables.Add(this.tableDocument26);
            this.tablePairs = new PairsDataTable();
            base.Tables.Add(this.tablePairs);
            // Document27 and PhysicalMediaStorageType take Tables[54] and Tables[55].
            this.tableDocument27 = new Document27DataTable();
            base.Tables.Add(this.tableDocument27);
            this.tablePhysicalMediaStorageType = new PhysicalMediaStorageTypeDataTable();
            base.Tables.Add(this.tablePhysicalMediaStorageType);
            // Document28 and PolarValue take Tables[56] and Tables[57].
            this.tableDocument28 = new Document28DataTable();
            base.Tables.Add(this.tableDocument28);
            this.tablePolarValue = new PolarValueDataTable();
            base.Tables.Add(this.tablePolarValue);
            // Document29 and Product take Tables[58] and Tables[59].
            this.tableDocument29 = new Document29DataTable();
            base.Tables.Add(this.tableDocument29);
            this.tableProduct = new ProductDataTable();
            base.Tables.Add(this.tableProduct);
            // Project is Tables[61] under Document30 at Tables[60]. TwistedPairProject is a
            // separate table under Document53.
            this.tableDocument30 = new Document30DataTable();
            base.Tables.Add(this.tableDocument30);
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            // Document31 and ProjectCableIDTemplates take Tables[62] and Tables[63].
            this.tableDocument31 = new Document31DataTable();
            base.Tables.Add(this.tableDocument31);
            this.tableProjectCableIDTemplates = new ProjectCableIDTemplatesDataTable();
            base.Tables.Add(this.tableProjectCableIDTemplates);
            // Document32 and SinglePoint take Tables[64] and Tables[65].
            this.tableDocument32 = new Document32DataTable();
            base.Tables.Add(this.tableDocument32);
            this.tableSinglePoint = new SinglePointDataTable();
            base.Tables.Add(this.tableSinglePoint);
            // Document33 and TestConfiguration take Tables[66] and Tables[67]. From Document34 on,
            // every child table's name begins with TwistedPair.
            this.tableDocument33 = new Document33DataTable();
            base.Tables.Add(this.tableDocument33);
            this.tableTestConfiguration = new TestConfigurationDataTable();
            base.Tables.Add(this.tableTestConfiguration);
            // Document34 and TwistedPairACRResult take Tables[68] and Tables[69].
            this.tableDocument34 = new Document34DataTable();
            base.Tables.Add(this.tableDocument34);
            this.tableTwistedPairACRResult = new TwistedPairACRResultDataTable();
            base.Tables.Add(this.tableTwistedPairACRResult);
            // Document35 and TwistedPairAutotest take Tables[70] and Tables[71]. The measurements
            // and quick-pick tables that follow are separate pairs, not children of
            // TwistedPairAutotest.
            this.tableDocument35 = new Document35DataTable();
            base.Tables.Add(this.tableDocument35);
            this.tableTwistedPairAutotest = new TwistedPairAutotestDataTable();
            base.Tables.Add(this.tableTwistedPairAutotest);
            // Document36 and TwistedPairAutotestMeasurements take Tables[72] and Tables[73].
            this.tableDocument36 = new Document36DataTable();
            base.Tables.Add(this.tableDocument36);
            this.tableTwistedPairAutotestMeasurements = new TwistedPairAutotestMeasurementsDataTable();
            base.Tables.Add(this.tableTwistedPairAutotestMeasurements);
            // Document37 and TwistedPairAutotestQuickPick take Tables[74] and Tables[75].
            this.tableDocument37 = new Document37DataTable();
            base.Tables.Add(this.tableDocument37);
            this.tableTwistedPairAutotestQuickPick = new TwistedPairAutotestQuickPickDataTable();
            base.Tables.Add(this.tableTwistedPairAutotestQuickPick);
            // Document38 and TwistedPairCable take Tables[76] and Tables[77].
            this.tableDocument38 = new Document38DataTable();
            base.Tables.Add(this.tableDocument38);
            this.tableTwistedPairCable = new TwistedPairCableDataTable();
            base.Tables.Add(this.tableTwistedPairCable);
            // Document39 and TwistedPairCableManufacturer take Tables[78] and Tables[79].
            this.tableDocument39 = new Document39DataTable();
            base.Tables.Add(this.tableDocument39);
            this.tableTwistedPairCableManufacturer = new TwistedPairCableManufacturerDataTable();
            base.Tables.Add(this.tableTwistedPairCableManufacturer);
            // Document40 and TwistedPairCableQuickPick take Tables[80] and Tables[81].
            this.tableDocument40 = new Document40DataTable();
            base.Tables.Add(this.tableDocument40);
            this.tableTwistedPairCableQuickPick = new TwistedPairCableQuickPickDataTable();
            base.Tables.Add(this.tableTwistedPairCableQuickPick);
            // Document41 and TwistedPairCertificationResult take Tables[82] and Tables[83].
            this.tableDocument41 = new Document41DataTable();
            base.Tables.Add(this.tableDocument41);
            this.tableTwistedPairCertificationResult = new TwistedPairCertificationResultDataTable();
            base.Tables.Add(this.tableTwistedPairCertificationResult);
            // Document42 and TwistedPairDelayResult take Tables[84] and Tables[85]. This and each
            // result table after it have their own Document parent, so no key here ties one result
            // table to another.
            this.tableDocument42 = new Document42DataTable();
            base.Tables.Add(this.tableDocument42);
            this.tableTwistedPairDelayResult = new TwistedPairDelayResultDataTable();
            base.Tables.Add(this.tableTwistedPairDelayResult);
            // Document43 and TwistedPairELFEXTResult take Tables[86] and Tables[87].
            this.tableDocument43 = new Document43DataTable();
            base.Tables.Add(this.tableDocument43);
            this.tableTwistedPairELFEXTResult = new TwistedPairELFEXTResultDataTable();
            base.Tables.Add(this.tableTwistedPairELFEXTResult);
            // Document44 and TwistedPairFullSweepResults take Tables[88] and Tables[89].
            this.tableDocument44 = new Document44DataTable();
            base.Tables.Add(this.tableDocument44);
            this.tableTwistedPairFullSweepResults = new TwistedPairFullSweepResultsDataTable();
            base.Tables.Add(this.tableTwistedPairFullSweepResults);
            // Document45 and TwistedPairImpedanceResult take Tables[90] and Tables[91].
            this.tableDocument45 = new Document45DataTable();
            base.Tables.Add(this.tableDocument45);
            this.tableTwistedPairImpedanceResult = new TwistedPairImpedanceResultDataTable();
            base.Tables.Add(this.tableTwistedPairImpedanceResult);
            // Document46 and TwistedPairInsertionLossResult take Tables[92] and Tables[93].
            this.tableDocument46 = new Document46DataTable();
            base.Tables.Add(this.tableDocument46);
            this.tableTwistedPairInsertionLossResult = new TwistedPairInsertionLossResultDataTable();
            base.Tables.Add(this.tableTwistedPairInsertionLossResult);
            // Document47 and TwistedPairLengthResult take Tables[94] and Tables[95].
            this.tableDocument47 = new Document47DataTable();
            base.Tables.Add(this.tableDocument47);
            this.tableTwistedPairLengthResult = new TwistedPairLengthResultDataTable();
            base.Tables.Add(this.tableTwistedPairLengthResult);
            // Document48 and TwistedPairLimit take Tables[96] and Tables[97].
            this.tableDocument48 = new Document48DataTable();
            base.Tables.Add(this.tableDocument48);
            this.tableTwistedPairLimit = new TwistedPairLimitDataTable();
            base.Tables.Add(this.tableTwistedPairLimit);
            // Document49 and TwistedPairLimitEvaluationCondition take Tables[98] and Tables[99].
            this.tableDocument49 = new Document49DataTable();
            base.Tables.Add(this.tableDocument49);
            this.tableTwistedPairLimitEvaluationCondition = new TwistedPairLimitEvaluationConditionDataTable();
            base.Tables.Add(this.tableTwistedPairLimitEvaluationCondition);
            // Document50 and TwistedPairLimitLineFormula take Tables[100] and Tables[101].
            this.tableDocument50 = new Document50DataTable();
            base.Tables.Add(this.tableDocument50);
            this.tableTwistedPairLimitLineFormula = new TwistedPairLimitLineFormulaDataTable();
            base.Tables.Add(this.tableTwistedPairLimitLineFormula);
            // Document51 and TwistedPairNEXTResult take Tables[102] and Tables[103].
            this.tableDocument51 = new Document51DataTable();
            base.Tables.Add(this.tableDocument51);
            this.tableTwistedPairNEXTResult = new TwistedPairNEXTResultDataTable();
            base.Tables.Add(this.tableTwistedPairNEXTResult);
            // Document52 and TwistedPairNoiseResult take Tables[104] and Tables[105].
            this.tableDocument52 = new Document52DataTable();
            base.Tables.Add(this.tableDocument52);
            this.tableTwistedPairNoiseResult = new TwistedPairNoiseResultDataTable();
            base.Tables.Add(this.tableTwistedPairNoiseResult);
            // Document53 and TwistedPairProject take Tables[106] and Tables[107].
            this.tableDocument53 = new Document53DataTable();
            base.Tables.Add(this.tableDocument53);
            this.tableTwistedPairProject = new TwistedPairProjectDataTable();
            base.Tables.Add(this.tableTwistedPairProject);
            // Document54 and TwistedPairPSACRResult take Tables[108] and Tables[109].
            this.tableDocument54 = new Document54DataTable();
            base.Tables.Add(this.tableDocument54);
            this.tableTwistedPairPSACRResult = new TwistedPairPSACRResultDataTable();
            base.Tables.Add(this.tableTwistedPairPSACRResult);
            // Document55 and TwistedPairPSELFEXTResult take Tables[110] and Tables[111].
            this.tableDocument55 = new Document55DataTable();
            base.Tables.Add(this.tableDocument55);
            this.tableTwistedPairPSELFEXTResult = new TwistedPairPSELFEXTResultDataTable();
            base.Tables.Add(this.tableTwistedPairPSELFEXTResult);
            // Document56 and TwistedPairPSNEXTResult take Tables[112] and Tables[113].
            this.tableDocument56 = new Document56DataTable();
            base.Tables.Add(this.tableDocument56);
            this.tableTwistedPairPSNEXTResult = new TwistedPairPSNEXTResultDataTable();
            base.Tables.Add(this.tableTwistedPairPSNEXTResult);
            // Document57 and TwistedPairResistenceResult take Tables[114] and Tables[115].
            this.tableDocument57 = new Document57DataTable();
            base.Tables.Add(this.tableDocument57);
            this.tableTwistedPairResistenceResult = new TwistedPairResistenceResultDataTable();
            base.Tables.Add(this.tableTwistedPairResistenceResult);
            // Document58 and TwistedPairReturnLossResult take Tables[116] and Tables[117].
            this.tableDocument58 = new Document58DataTable();
            base.Tables.Add(this.tableDocument58);
            this.tableTwistedPairReturnLossResult = new TwistedPairReturnLossResultDataTable();
            base.Tables.Add(this.tableTwistedPairReturnLossResult);
            // Document59 and TwistedPairSkewResult take Tables[118] and Tables[119].
            this.tableDocument59 = new Document59DataTable();
            base.Tables.Add(this.tableDocument59);
            this.tableTwistedPairSkewResult = new TwistedPairSkewResultDataTable();
            base.Tables.Add(this.tableTwistedPairSkewResult);
            // Document60 and TwistedPairWiremapResult are the last pair, at Tables[120] and
            // Tables[121]. With 61 pairs, the set holds 122 tables once the next Add returns.
            this.tableDocument60 = new Document60DataTable();
            base.Tables.Add(this.tableDocument60);
            this.tableTwistedPairWiremapResult = new TwistedPairWiremapResultDataTable();
            base.Tables.Add(this.tableTwistedPairWiremapResult);
            // One local, fkc, is reused for all 61 constraints. Each block assigns a new
            // ForeignKeyConstraint, adds it, then sets its rules through the same reference. That
            // reference still points at the object now held by the child table's Constraints, so
            // setting the rules after Add changes the stored constraint.
            System.Data.ForeignKeyConstraint fkc;
            // The parent column comes first and the child column second: Document.Document_Id is
            // the referenced key, and AdaptorTestSummary.Document_Id must match it. The constraint
            // shares its name with the relation built later, so the name finds both in the child
            // table's Constraints and in Relations.
            fkc = new System.Data.ForeignKeyConstraint("Document_AdaptorTestSummary", new System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAdaptorTestSummary.Document_IdColumn});
            // The constraint goes on the child table because that side holds the referencing
            // values. With EnforceConstraints on, adding an AdaptorTestSummary row whose
            // Document_Id has no matching Document row throws. A row whose Document_Id is null
            // passes the check.
            this.tableAdaptorTestSummary.Constraints.Add(fkc);
            // AcceptRejectRule.None means that calling AcceptChanges or RejectChanges on a
            // Document row leaves the pending changes of its AdaptorTestSummary rows as they are.
            // Those rows, their table, or the whole set must accept or reject them separately.
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            // Cascade delete: deleting a Document row whose Document_Id is 4 also deletes every
            // AdaptorTestSummary row with Document_Id 4, instead of leaving them pointing at a
            // missing parent.
            fkc.DeleteRule = System.Data.Rule.Cascade;
            // Cascade update: changing a Document row's Document_Id from 4 to 9 rewrites 4 to 9 in
            // its AdaptorTestSummary rows, so they stay attached to it.
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Version rows must carry a Document1_Id that exists in Document1. Deleting the
            // Document1 row with Document1_Id 2 also deletes every Version row with Document1_Id
            // 2.
            fkc = new System.Data.ForeignKeyConstraint("Document1_Version", new System.Data.DataColumn[] {
                        this.tableDocument1.Document1_IdColumn}, new System.Data.DataColumn[] {
                        this.tableVersion.Document1_IdColumn});
            this.tableVersion.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties AutotestLinkTypes.Document2_Id to Document2.Document2_Id. As in every block
            // here, the constraint is added first and then given Cascade for delete and update and
            // None for accept and reject.
            fkc = new System.Data.ForeignKeyConstraint("Document2_AutotestLinkTypes", new System.Data.DataColumn[] {
                        this.tableDocument2.Document2_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestLinkTypes.Document2_IdColumn});
            this.tableAutotestLinkTypes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // AutotestPairs rows follow their Document3 parent: changing Document3_Id from 1 to 6
            // carries over to each AutotestPairs row that held 1.
            fkc = new System.Data.ForeignKeyConstraint("Document3_AutotestPairs", new System.Data.DataColumn[] {
                        this.tableDocument3.Document3_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestPairs.Document3_IdColumn});
            this.tableAutotestPairs.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Document4_Id links AutotestSummary to Document4. Because AcceptRejectRule is None,
            // rejecting changes on a Document4 row does not roll back edits in its AutotestSummary
            // rows.
            fkc = new System.Data.ForeignKeyConstraint("Document4_AutotestSummary", new System.Data.DataColumn[] {
                        this.tableDocument4.Document4_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestSummary.Document4_IdColumn});
            this.tableAutotestSummary.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // With EnforceConstraints on, adding a Cable row with Document5_Id 7 when no Document5
            // row has Document5_Id 7 throws.
            fkc = new System.Data.ForeignKeyConstraint("Document5_Cable", new System.Data.DataColumn[] {
                        this.tableDocument5.Document5_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCable.Document5_IdColumn});
            this.tableCable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The cascade calls Delete on each matching CableIDTemplateFieldRanges row. Rows
            // unchanged since the last AcceptChanges become Deleted until changes are accepted,
            // while rows added since then are removed outright.
            fkc = new System.Data.ForeignKeyConstraint("Document6_CableIDTemplateFieldRanges", new System.Data.DataColumn[] {
                        this.tableDocument6.Document6_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplateFieldRanges.Document6_IdColumn});
            this.tableCableIDTemplateFieldRanges.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Joins CableIDTemplateFields to Document7 on Document7_Id under the name
            // Document7_CableIDTemplateFields, which the relation below repeats.
            fkc = new System.Data.ForeignKeyConstraint("Document7_CableIDTemplateFields", new System.Data.DataColumn[] {
                        this.tableDocument7.Document7_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplateFields.Document7_IdColumn});
            this.tableCableIDTemplateFields.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Each CableIDTemplates row's Document8_Id must either match a Document8 row or be
            // null. A null value leaves the row outside this check.
            fkc = new System.Data.ForeignKeyConstraint("Document8_CableIDTemplates", new System.Data.DataColumn[] {
                        this.tableDocument8.Document8_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplates.Document8_IdColumn});
            this.tableCableIDTemplates.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // CableManufacturer rows move with Document9: deleting a parent removes them, and
            // changing its Document9_Id rewrites theirs.
            fkc = new System.Data.ForeignKeyConstraint("Document9_CableManufacturer", new System.Data.DataColumn[] {
                        this.tableDocument9.Document9_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableManufacturer.Document9_IdColumn});
            this.tableCableManufacturer.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Each side of the constraint holds a single column, so a CablePerformanceType row
            // matches a Document10 row on the Document10_Id value alone.
            fkc = new System.Data.ForeignKeyConstraint("Document10_CablePerformanceType", new System.Data.DataColumn[] {
                        this.tableDocument10.Document10_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCablePerformanceType.Document10_IdColumn});
            this.tableCablePerformanceType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // In this method, every parent is a Document table and no child table is itself a
            // parent. A cascade from Document11 therefore reaches CableQuickPick and stops there.
            fkc = new System.Data.ForeignKeyConstraint("Document11_CableQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument11.Document11_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableQuickPick.Document11_IdColumn});
            this.tableCableQuickPick.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Deleting the Document12 row whose Document12_Id is 3 removes every
            // CertificationResults row with Document12_Id 3.
            fkc = new System.Data.ForeignKeyConstraint("Document12_CertificationResults", new System.Data.DataColumn[] {
                        this.tableDocument12.Document12_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCertificationResults.Document12_IdColumn});
            this.tableCertificationResults.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // A Client row with a null Document13_Id is not checked by this constraint and is
            // untouched by cascades from Document13.
            fkc = new System.Data.ForeignKeyConstraint("Document13_Client", new System.Data.DataColumn[] {
                        this.tableDocument13.Document13_IdColumn}, new System.Data.DataColumn[] {
                        this.tableClient.Document13_IdColumn});
            this.tableClient.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Changing a Document14 row's Document14_Id from 10 to 11 changes every CompanyLogo
            // row that held 10 to 11.
            fkc = new System.Data.ForeignKeyConstraint("Document14_CompanyLogo", new System.Data.DataColumn[] {
                        this.tableDocument14.Document14_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCompanyLogo.Document14_IdColumn});
            this.tableCompanyLogo.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Device rows need a Document15 parent. This constraint gives Device no link to
            // DeviceHardwareType, whose own constraint follows.
            fkc = new System.Data.ForeignKeyConstraint("Document15_Device", new System.Data.DataColumn[] {
                        this.tableDocument15.Document15_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDevice.Document15_IdColumn});
            this.tableDevice.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties DeviceHardwareType.Document16_Id to Document16 with the same rules as the other
            // pairs.
            fkc = new System.Data.ForeignKeyConstraint("Document16_DeviceHardwareType", new System.Data.DataColumn[] {
                        this.tableDocument16.Document16_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDeviceHardwareType.Document16_IdColumn});
            this.tableDeviceHardwareType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Because AcceptRejectRule is None, calling AcceptChanges on a Document17 row leaves
            // the row states of its EndpointTreeItemInformation rows as they were.
            fkc = new System.Data.ForeignKeyConstraint("Document17_EndpointTreeItemInformation", new System.Data.DataColumn[] {
                        this.tableDocument17.Document17_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTreeItemInformation.Document17_IdColumn});
            this.tableEndpointTreeItemInformation.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties EndpointTreeItems.Document18_Id to Document18, and only to it.
            fkc = new System.Data.ForeignKeyConstraint("Document18_EndpointTreeItems", new System.Data.DataColumn[] {
                        this.tableDocument18.Document18_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTreeItems.Document18_IdColumn});
            this.tableEndpointTreeItems.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Cascades here run only from parent to child, so deleting an EndpointTrees row never
            // changes Document19.
            fkc = new System.Data.ForeignKeyConstraint("Document19_EndpointTrees", new System.Data.DataColumn[] {
                        this.tableDocument19.Document19_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTrees.Document19_IdColumn});
            this.tableEndpointTrees.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // EndpointTypes rows require a Document20 row with the same Document20_Id, unless
            // their value is null.
            fkc = new System.Data.ForeignKeyConstraint("Document20_EndpointTypes", new System.Data.DataColumn[] {
                        this.tableDocument20.Document20_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTypes.Document20_IdColumn});
            this.tableEndpointTypes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties Equipment to Document21. If Document21 is cleared while Equipment rows still
            // refer to it, the enforced constraint makes DataTable.Clear throw rather than
            // cascade.
            fkc = new System.Data.ForeignKeyConstraint("Document21_Equipment", new System.Data.DataColumn[] {
                        this.tableDocument21.Document21_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEquipment.Document21_IdColumn});
            this.tableEquipment.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Deleting the Document22 row with Document22_Id 5 deletes every Firmware row with
            // Document22_Id 5.
            fkc = new System.Data.ForeignKeyConstraint("Document22_Firmware", new System.Data.DataColumn[] {
                        this.tableDocument22.Document22_IdColumn}, new System.Data.DataColumn[] {
                        this.tableFirmware.Document22_IdColumn});
            this.tableFirmware.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties Limit.Document23_Id to Document23. Limit gains no key to LimitLinePoint or
            // TwistedPairLimit from this method.
            fkc = new System.Data.ForeignKeyConstraint("Document23_Limit", new System.Data.DataColumn[] {
                        this.tableDocument23.Document23_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLimit.Document23_IdColumn});
            this.tableLimit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // LimitLinePoint rows follow Document24 through cascade delete and update on
            // Document24_Id.
            fkc = new System.Data.ForeignKeyConstraint("Document24_LimitLinePoint", new System.Data.DataColumn[] {
                        this.tableDocument24.Document24_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLimitLinePoint.Document24_IdColumn});
            this.tableLimitLinePoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // LinkType rows must reference an existing Document25_Id. An unmatched non-null value
            // makes the row add or edit throw.
            fkc = new System.Data.ForeignKeyConstraint("Document25_LinkType", new System.Data.DataColumn[] {
                        this.tableDocument25.Document25_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLinkType.Document25_IdColumn});
            this.tableLinkType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties Pairs.Document26_Id to Document26. AutotestPairs is governed by its own
            // constraint under Document3.
            fkc = new System.Data.ForeignKeyConstraint("Document26_Pairs", new System.Data.DataColumn[] {
                        this.tableDocument26.Document26_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePairs.Document26_IdColumn});
            this.tablePairs.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Changing Document27_Id from 2 to 3 in a Document27 row changes the matching
            // PhysicalMediaStorageType rows from 2 to 3.
            fkc = new System.Data.ForeignKeyConstraint("Document27_PhysicalMediaStorageType", new System.Data.DataColumn[] {
                        this.tableDocument27.Document27_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePhysicalMediaStorageType.Document27_IdColumn});
            this.tablePhysicalMediaStorageType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // With EnforceConstraints set to false, PolarValue rows may point at missing
            // Document28 rows. Turning it back on then throws ConstraintException until they are
            // fixed.
            fkc = new System.Data.ForeignKeyConstraint("Document28_PolarValue", new System.Data.DataColumn[] {
                        this.tableDocument28.Document28_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePolarValue.Document28_IdColumn});
            this.tablePolarValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties Product.Document29_Id to Document29 with cascade delete and update.
            fkc = new System.Data.ForeignKeyConstraint("Document29_Product", new System.Data.DataColumn[] {
                        this.tableDocument29.Document29_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProduct.Document29_IdColumn});
            this.tableProduct.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Project rows under Document30 are removed when their parent is deleted.
            // TwistedPairProject is covered by a separate constraint under Document53.
            fkc = new System.Data.ForeignKeyConstraint("Document30_Project", new System.Data.DataColumn[] {
                        this.tableDocument30.Document30_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProject.Document30_IdColumn});
            this.tableProject.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties ProjectCableIDTemplates.Document31_Id to Document31. CableIDTemplates is not
            // involved.
            fkc = new System.Data.ForeignKeyConstraint("Document31_ProjectCableIDTemplates", new System.Data.DataColumn[] {
                        this.tableDocument31.Document31_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProjectCableIDTemplates.Document31_IdColumn});
            this.tableProjectCableIDTemplates.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // SinglePoint rows with Document32_Id 1 are deleted along with the Document32 row
            // whose Document32_Id is 1.
            fkc = new System.Data.ForeignKeyConstraint("Document32_SinglePoint", new System.Data.DataColumn[] {
                        this.tableDocument32.Document32_IdColumn}, new System.Data.DataColumn[] {
                        this.tableSinglePoint.Document32_IdColumn});
            this.tableSinglePoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TestConfiguration.Document33_Id to Document33. A null key leaves a
            // TestConfiguration row unchecked.
            fkc = new System.Data.ForeignKeyConstraint("Document33_TestConfiguration", new System.Data.DataColumn[] {
                        this.tableDocument33.Document33_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTestConfiguration.Document33_IdColumn});
            this.tableTestConfiguration.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // TwistedPairACRResult rows need a Document34 parent with an equal Document34_Id once
            // constraints are enforced.
            fkc = new System.Data.ForeignKeyConstraint("Document34_TwistedPairACRResult", new System.Data.DataColumn[] {
                        this.tableDocument34.Document34_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairACRResult.Document34_IdColumn});
            this.tableTwistedPairACRResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairAutotest.Document35_Id to Document35. Deleting a Document35 row
            // cascades only to TwistedPairAutotest, not to the measurement or quick-pick tables.
            fkc = new System.Data.ForeignKeyConstraint("Document35_TwistedPairAutotest", new System.Data.DataColumn[] {
                        this.tableDocument35.Document35_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotest.Document35_IdColumn});
            this.tableTwistedPairAutotest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Changing a Document36 key from 8 to 12 updates every TwistedPairAutotestMeasurements
            // row holding 8.
            fkc = new System.Data.ForeignKeyConstraint("Document36_TwistedPairAutotestMeasurements", new System.Data.DataColumn[] {
                        this.tableDocument36.Document36_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotestMeasurements.Document36_IdColumn});
            this.tableTwistedPairAutotestMeasurements.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairAutotestQuickPick to Document37. AcceptRejectRule None keeps each
            // table's AcceptChanges and RejectChanges separate.
            fkc = new System.Data.ForeignKeyConstraint("Document37_TwistedPairAutotestQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument37.Document37_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotestQuickPick.Document37_IdColumn});
            this.tableTwistedPairAutotestQuickPick.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairCable.Document38_Id to Document38. Cable under Document5 is
            // untouched by this constraint.
            fkc = new System.Data.ForeignKeyConstraint("Document38_TwistedPairCable", new System.Data.DataColumn[] {
                        this.tableDocument38.Document38_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCable.Document38_IdColumn});
            this.tableTwistedPairCable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairCableManufacturer to Document39 with cascade delete and update.
            fkc = new System.Data.ForeignKeyConstraint("Document39_TwistedPairCableManufacturer", new System.Data.DataColumn[] {
                        this.tableDocument39.Document39_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCableManufacturer.Document39_IdColumn});
            this.tableTwistedPairCableManufacturer.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairCableQuickPick to Document40. An unmatched non-null Document40_Id
            // makes the row add throw.
            fkc = new System.Data.ForeignKeyConstraint("Document40_TwistedPairCableQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument40.Document40_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCableQuickPick.Document40_IdColumn});
            this.tableTwistedPairCableQuickPick.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Deleting a Document41 row removes the TwistedPairCertificationResult rows sharing
            // its Document41_Id.
            fkc = new System.Data.ForeignKeyConstraint("Document41_TwistedPairCertificationResult", new System.Data.DataColumn[] {
                        this.tableDocument41.Document41_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCertificationResult.Document41_IdColumn});
            this.tableTwistedPairCertificationResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairDelayResult to Document42, named Document42_TwistedPairDelayResult
            // like its relation.
            fkc = new System.Data.ForeignKeyConstraint("Document42_TwistedPairDelayResult", new System.Data.DataColumn[] {
                        this.tableDocument42.Document42_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairDelayResult.Document42_IdColumn});
            this.tableTwistedPairDelayResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairELFEXTResult.Document43_Id to Document43. A null value leaves the
            // row outside the check.
            fkc = new System.Data.ForeignKeyConstraint("Document43_TwistedPairELFEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument43.Document43_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairELFEXTResult.Document43_IdColumn});
            this.tableTwistedPairELFEXTResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairFullSweepResults to Document44. Updating the parent's key from 5 to
            // 6 carries over to the matching rows.
            fkc = new System.Data.ForeignKeyConstraint("Document44_TwistedPairFullSweepResults", new System.Data.DataColumn[] {
                        this.tableDocument44.Document44_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairFullSweepResults.Document44_IdColumn});
            this.tableTwistedPairFullSweepResults.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairImpedanceResult to Document45 with cascade delete and update.
            fkc = new System.Data.ForeignKeyConstraint("Document45_TwistedPairImpedanceResult", new System.Data.DataColumn[] {
                        this.tableDocument45.Document45_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairImpedanceResult.Document45_IdColumn});
            this.tableTwistedPairImpedanceResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairInsertionLossResult to Document46. The rules are set after Add, on
            // the stored constraint.
            fkc = new System.Data.ForeignKeyConstraint("Document46_TwistedPairInsertionLossResult", new System.Data.DataColumn[] {
                        this.tableDocument46.Document46_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairInsertionLossResult.Document46_IdColumn});
            this.tableTwistedPairInsertionLossResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairLengthResult to Document47. Deleting the Document47 row with key 2
            // deletes the rows that hold 2.
            fkc = new System.Data.ForeignKeyConstraint("Document47_TwistedPairLengthResult", new System.Data.DataColumn[] {
                        this.tableDocument47.Document47_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLengthResult.Document47_IdColumn});
            this.tableTwistedPairLengthResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairLimit.Document48_Id to Document48. Limit under Document23 is not
            // affected.
            fkc = new System.Data.ForeignKeyConstraint("Document48_TwistedPairLimit", new System.Data.DataColumn[] {
                        this.tableDocument48.Document48_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimit.Document48_IdColumn});
            this.tableTwistedPairLimit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairLimitEvaluationCondition to Document49 with cascade delete and
            // update.
            fkc = new System.Data.ForeignKeyConstraint("Document49_TwistedPairLimitEvaluationCondition", new System.Data.DataColumn[] {
                        this.tableDocument49.Document49_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn});
            this.tableTwistedPairLimitEvaluationCondition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairLimitLineFormula to Document50. An unmatched non-null key throws
            // while constraints are enforced.
            fkc = new System.Data.ForeignKeyConstraint("Document50_TwistedPairLimitLineFormula", new System.Data.DataColumn[] {
                        this.tableDocument50.Document50_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimitLineFormula.Document50_IdColumn});
            this.tableTwistedPairLimitLineFormula.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairNEXTResult to Document51. AcceptChanges on the parent row does not
            // accept the child rows' changes.
            fkc = new System.Data.ForeignKeyConstraint("Document51_TwistedPairNEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument51.Document51_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairNEXTResult.Document51_IdColumn});
            this.tableTwistedPairNEXTResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairNoiseResult to Document52 on Document52_Id with cascade delete and
            // update.
            fkc = new System.Data.ForeignKeyConstraint("Document52_TwistedPairNoiseResult", new System.Data.DataColumn[] {
                        this.tableDocument52.Document52_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairNoiseResult.Document52_IdColumn});
            this.tableTwistedPairNoiseResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairProject to Document53. Project under Document30 has its own
            // constraint.
            fkc = new System.Data.ForeignKeyConstraint("Document53_TwistedPairProject", new System.Data.DataColumn[] {
                        this.tableDocument53.Document53_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairProject.Document53_IdColumn});
            this.tableTwistedPairProject.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairPSACRResult to Document54. Changing the parent key from 1 to 4
            // rewrites the matching child keys to 4.
            fkc = new System.Data.ForeignKeyConstraint("Document54_TwistedPairPSACRResult", new System.Data.DataColumn[] {
                        this.tableDocument54.Document54_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSACRResult.Document54_IdColumn});
            this.tableTwistedPairPSACRResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairPSELFEXTResult to Document55. Deleting the parent removes the
            // matching rows.
            fkc = new System.Data.ForeignKeyConstraint("Document55_TwistedPairPSELFEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument55.Document55_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSELFEXTResult.Document55_IdColumn});
            this.tableTwistedPairPSELFEXTResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairPSNEXTResult to Document56. A null Document56_Id passes the check.
            fkc = new System.Data.ForeignKeyConstraint("Document56_TwistedPairPSNEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument56.Document56_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSNEXTResult.Document56_IdColumn});
            this.tableTwistedPairPSNEXTResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairResistenceResult to Document57 under the name
            // Document57_TwistedPairResistenceResult.
            fkc = new System.Data.ForeignKeyConstraint("Document57_TwistedPairResistenceResult", new System.Data.DataColumn[] {
                        this.tableDocument57.Document57_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairResistenceResult.Document57_IdColumn});
            this.tableTwistedPairResistenceResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairReturnLossResult to Document58 with cascade delete and update.
            fkc = new System.Data.ForeignKeyConstraint("Document58_TwistedPairReturnLossResult", new System.Data.DataColumn[] {
                        this.tableDocument58.Document58_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairReturnLossResult.Document58_IdColumn});
            this.tableTwistedPairReturnLossResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Ties TwistedPairSkewResult to Document59. Edits to child rows never reach the
            // parent.
            fkc = new System.Data.ForeignKeyConstraint("Document59_TwistedPairSkewResult", new System.Data.DataColumn[] {
                        this.tableDocument59.Document59_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairSkewResult.Document59_IdColumn});
            this.tableTwistedPairSkewResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The last constraint ties TwistedPairWiremapResult to Document60. After its rules are
            // set, all 61 child tables each hold exactly one foreign key from this method.
            fkc = new System.Data.ForeignKeyConstraint("Document60_TwistedPairWiremapResult", new System.Data.DataColumn[] {
                        this.tableDocument60.Document60_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairWiremapResult.Document60_IdColumn});
            this.tableTwistedPairWiremapResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The relation is built with createConstraints set to false because the matching
            // foreign key already sits on AdaptorTestSummary. The relation adds navigation and XML
            // nesting on top of that constraint.
            this.relationDocument_AdaptorTestSummary = new System.Data.DataRelation("Document_AdaptorTestSummary", new System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAdaptorTestSummary.Document_IdColumn}, false);
            // With Nested set, WriteXml places each AdaptorTestSummary element inside the Document
            // element whose Document_Id it matches, instead of listing child rows as siblings
            // after the Document rows.
            this.relationDocument_AdaptorTestSummary.Nested = true;
            // The relation is added only after both tables are in Tables, because the DataSet
            // rejects a relation whose tables it does not contain.
            this.Relations.Add(this.relationDocument_AdaptorTestSummary);
            // documentRow.GetChildRows("Document1_Version") returns the Version rows whose
            // Document1_Id equals that row's value.
            this.relationDocument1_Version = new System.Data.DataRelation("Document1_Version", new System.Data.DataColumn[] {
                        this.tableDocument1.Document1_IdColumn}, new System.Data.DataColumn[] {
                        this.tableVersion.Document1_IdColumn}, false);
            this.relationDocument1_Version.Nested = true;
            this.Relations.Add(this.relationDocument1_Version);
            // An AutotestLinkTypes row's GetParentRow with this relation returns its Document2
            // row, or null when Document2_Id is null.
            this.relationDocument2_AutotestLinkTypes = new System.Data.DataRelation("Document2_AutotestLinkTypes", new System.Data.DataColumn[] {
                        this.tableDocument2.Document2_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestLinkTypes.Document2_IdColumn}, false);
            this.relationDocument2_AutotestLinkTypes.Nested = true;
            this.Relations.Add(this.relationDocument2_AutotestLinkTypes);
            // In written XML, AutotestPairs elements appear inside their Document3 element.
            this.relationDocument3_AutotestPairs = new System.Data.DataRelation("Document3_AutotestPairs", new System.Data.DataColumn[] {
                        this.tableDocument3.Document3_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestPairs.Document3_IdColumn}, false);
            this.relationDocument3_AutotestPairs.Nested = true;
            this.Relations.Add(this.relationDocument3_AutotestPairs);
            // The relation and the constraint on AutotestSummary share the name
            // Document4_AutotestSummary.
            this.relationDocument4_AutotestSummary = new System.Data.DataRelation("Document4_AutotestSummary", new System.Data.DataColumn[] {
                        this.tableDocument4.Document4_IdColumn}, new System.Data.DataColumn[] {
                        this.tableAutotestSummary.Document4_IdColumn}, false);
            this.relationDocument4_AutotestSummary.Nested = true;
            this.Relations.Add(this.relationDocument4_AutotestSummary);
            // A Document5 row's Cable rows come back through GetChildRows with this relation. Rows
            // deleted by the cascade are not returned.
            this.relationDocument5_Cable = new System.Data.DataRelation("Document5_Cable", new System.Data.DataColumn[] {
                        this.tableDocument5.Document5_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCable.Document5_IdColumn}, false);
            this.relationDocument5_Cable.Nested = true;
            this.Relations.Add(this.relationDocument5_Cable);
            // Nests CableIDTemplateFieldRanges under Document6 in XML. The relation passes false,
            // so it adds no second constraint.
            this.relationDocument6_CableIDTemplateFieldRanges = new System.Data.DataRelation("Document6_CableIDTemplateFieldRanges", new System.Data.DataColumn[] {
                        this.tableDocument6.Document6_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplateFieldRanges.Document6_IdColumn}, false);
            this.relationDocument6_CableIDTemplateFieldRanges.Nested = true;
            this.Relations.Add(this.relationDocument6_CableIDTemplateFieldRanges);
            // GetChildRows with this relation on a Document7 row with no matching children returns
            // an empty array.
            this.relationDocument7_CableIDTemplateFields = new System.Data.DataRelation("Document7_CableIDTemplateFields", new System.Data.DataColumn[] {
                        this.tableDocument7.Document7_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplateFields.Document7_IdColumn}, false);
            this.relationDocument7_CableIDTemplateFields.Nested = true;
            this.Relations.Add(this.relationDocument7_CableIDTemplateFields);
            // Nests CableIDTemplates inside Document8 when the set is written as XML.
            this.relationDocument8_CableIDTemplates = new System.Data.DataRelation("Document8_CableIDTemplates", new System.Data.DataColumn[] {
                        this.tableDocument8.Document8_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableIDTemplates.Document8_IdColumn}, false);
            this.relationDocument8_CableIDTemplates.Nested = true;
            this.Relations.Add(this.relationDocument8_CableIDTemplates);
            // From a CableManufacturer row, GetParentRow with this relation yields its Document9
            // row.
            this.relationDocument9_CableManufacturer = new System.Data.DataRelation("Document9_CableManufacturer", new System.Data.DataColumn[] {
                        this.tableDocument9.Document9_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableManufacturer.Document9_IdColumn}, false);
            this.relationDocument9_CableManufacturer.Nested = true;
            this.Relations.Add(this.relationDocument9_CableManufacturer);
            // Nests CablePerformanceType under Document10, joined on Document10_Id.
            this.relationDocument10_CablePerformanceType = new System.Data.DataRelation("Document10_CablePerformanceType", new System.Data.DataColumn[] {
                        this.tableDocument10.Document10_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCablePerformanceType.Document10_IdColumn}, false);
            this.relationDocument10_CablePerformanceType.Nested = true;
            this.Relations.Add(this.relationDocument10_CablePerformanceType);
            // Relation Document11_CableQuickPick gives navigation between the two tables. The
            // constraint added earlier does the checking.
            this.relationDocument11_CableQuickPick = new System.Data.DataRelation("Document11_CableQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument11.Document11_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCableQuickPick.Document11_IdColumn}, false);
            this.relationDocument11_CableQuickPick.Nested = true;
            this.Relations.Add(this.relationDocument11_CableQuickPick);
            // Nests CertificationResults under Document12 in written XML.
            this.relationDocument12_CertificationResults = new System.Data.DataRelation("Document12_CertificationResults", new System.Data.DataColumn[] {
                        this.tableDocument12.Document12_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCertificationResults.Document12_IdColumn}, false);
            this.relationDocument12_CertificationResults.Nested = true;
            this.Relations.Add(this.relationDocument12_CertificationResults);
            // A Client row's parent is reached through this relation on Document13_Id.
            this.relationDocument13_Client = new System.Data.DataRelation("Document13_Client", new System.Data.DataColumn[] {
                        this.tableDocument13.Document13_IdColumn}, new System.Data.DataColumn[] {
                        this.tableClient.Document13_IdColumn}, false);
            this.relationDocument13_Client.Nested = true;
            this.Relations.Add(this.relationDocument13_Client);
            // Nests CompanyLogo inside Document14.
            this.relationDocument14_CompanyLogo = new System.Data.DataRelation("Document14_CompanyLogo", new System.Data.DataColumn[] {
                        this.tableDocument14.Document14_IdColumn}, new System.Data.DataColumn[] {
                        this.tableCompanyLogo.Document14_IdColumn}, false);
            this.relationDocument14_CompanyLogo.Nested = true;
            this.Relations.Add(this.relationDocument14_CompanyLogo);
            // Relates Device to Document15. Device and DeviceHardwareType still have no relation
            // between them here.
            this.relationDocument15_Device = new System.Data.DataRelation("Document15_Device", new System.Data.DataColumn[] {
                        this.tableDocument15.Document15_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDevice.Document15_IdColumn}, false);
            this.relationDocument15_Device.Nested = true;
            this.Relations.Add(this.relationDocument15_Device);
            // Nests DeviceHardwareType under Document16.
            this.relationDocument16_DeviceHardwareType = new System.Data.DataRelation("Document16_DeviceHardwareType", new System.Data.DataColumn[] {
                        this.tableDocument16.Document16_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDeviceHardwareType.Document16_IdColumn}, false);
            this.relationDocument16_DeviceHardwareType.Nested = true;
            this.Relations.Add(this.relationDocument16_DeviceHardwareType);
            // Nests EndpointTreeItemInformation under Document17.
            this.relationDocument17_EndpointTreeItemInformation = new System.Data.DataRelation("Document17_EndpointTreeItemInformation", new System.Data.DataColumn[] {
                        this.tableDocument17.Document17_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTreeItemInformation.Document17_IdColumn}, false);
            this.relationDocument17_EndpointTreeItemInformation.Nested = true;
            this.Relations.Add(this.relationDocument17_EndpointTreeItemInformation);
            // Nests EndpointTreeItems under Document18. Its tree and type tables nest under their
            // own Document parents.
            this.relationDocument18_EndpointTreeItems = new System.Data.DataRelation("Document18_EndpointTreeItems", new System.Data.DataColumn[] {
                        this.tableDocument18.Document18_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTreeItems.Document18_IdColumn}, false);
            this.relationDocument18_EndpointTreeItems.Nested = true;
            this.Relations.Add(this.relationDocument18_EndpointTreeItems);
            // Nests EndpointTrees under Document19.
            this.relationDocument19_EndpointTrees = new System.Data.DataRelation("Document19_EndpointTrees", new System.Data.DataColumn[] {
                        this.tableDocument19.Document19_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTrees.Document19_IdColumn}, false);
            this.relationDocument19_EndpointTrees.Nested = true;
            this.Relations.Add(this.relationDocument19_EndpointTrees);
            // Nests EndpointTypes under Document20.
            this.relationDocument20_EndpointTypes = new System.Data.DataRelation("Document20_EndpointTypes", new System.Data.DataColumn[] {
                        this.tableDocument20.Document20_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEndpointTypes.Document20_IdColumn}, false);
            this.relationDocument20_EndpointTypes.Nested = true;
            this.Relations.Add(this.relationDocument20_EndpointTypes);
            // Nests Equipment under Document21.
            this.relationDocument21_Equipment = new System.Data.DataRelation("Document21_Equipment", new System.Data.DataColumn[] {
                        this.tableDocument21.Document21_IdColumn}, new System.Data.DataColumn[] {
                        this.tableEquipment.Document21_IdColumn}, false);
            this.relationDocument21_Equipment.Nested = true;
            this.Relations.Add(this.relationDocument21_Equipment);
            // Nests Firmware under Document22.
            this.relationDocument22_Firmware = new System.Data.DataRelation("Document22_Firmware", new System.Data.DataColumn[] {
                        this.tableDocument22.Document22_IdColumn}, new System.Data.DataColumn[] {
                        this.tableFirmware.Document22_IdColumn}, false);
            this.relationDocument22_Firmware.Nested = true;
            this.Relations.Add(this.relationDocument22_Firmware);
            // Nests Limit under Document23.
            this.relationDocument23_Limit = new System.Data.DataRelation("Document23_Limit", new System.Data.DataColumn[] {
                        this.tableDocument23.Document23_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLimit.Document23_IdColumn}, false);
            this.relationDocument23_Limit.Nested = true;
            this.Relations.Add(this.relationDocument23_Limit);
            // Nests LimitLinePoint under Document24, not under Limit.
            this.relationDocument24_LimitLinePoint = new System.Data.DataRelation("Document24_LimitLinePoint", new System.Data.DataColumn[] {
                        this.tableDocument24.Document24_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLimitLinePoint.Document24_IdColumn}, false);
            this.relationDocument24_LimitLinePoint.Nested = true;
            this.Relations.Add(this.relationDocument24_LimitLinePoint);
            // Nests LinkType under Document25.
            this.relationDocument25_LinkType = new System.Data.DataRelation("Document25_LinkType", new System.Data.DataColumn[] {
                        this.tableDocument25.Document25_IdColumn}, new System.Data.DataColumn[] {
                        this.tableLinkType.Document25_IdColumn}, false);
            this.relationDocument25_LinkType.Nested = true;
            this.Relations.Add(this.relationDocument25_LinkType);
            // Nests Pairs under Document26.
            this.relationDocument26_Pairs = new System.Data.DataRelation("Document26_Pairs", new System.Data.DataColumn[] {
                        this.tableDocument26.Document26_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePairs.Document26_IdColumn}, false);
            this.relationDocument26_Pairs.Nested = true;
            this.Relations.Add(this.relationDocument26_Pairs);
            // Nests PhysicalMediaStorageType under Document27.
            this.relationDocument27_PhysicalMediaStorageType = new System.Data.DataRelation("Document27_PhysicalMediaStorageType", new System.Data.DataColumn[] {
                        this.tableDocument27.Document27_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePhysicalMediaStorageType.Document27_IdColumn}, false);
            this.relationDocument27_PhysicalMediaStorageType.Nested = true;
            this.Relations.Add(this.relationDocument27_PhysicalMediaStorageType);
            // Nests PolarValue under Document28.
            this.relationDocument28_PolarValue = new System.Data.DataRelation("Document28_PolarValue", new System.Data.DataColumn[] {
                        this.tableDocument28.Document28_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePolarValue.Document28_IdColumn}, false);
            this.relationDocument28_PolarValue.Nested = true;
            this.Relations.Add(this.relationDocument28_PolarValue);
            // Nests Product under Document29.
            this.relationDocument29_Product = new System.Data.DataRelation("Document29_Product", new System.Data.DataColumn[] {
                        this.tableDocument29.Document29_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProduct.Document29_IdColumn}, false);
            this.relationDocument29_Product.Nested = true;
            this.Relations.Add(this.relationDocument29_Product);
            // Nests Project under Document30.
            this.relationDocument30_Project = new System.Data.DataRelation("Document30_Project", new System.Data.DataColumn[] {
                        this.tableDocument30.Document30_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProject.Document30_IdColumn}, false);
            this.relationDocument30_Project.Nested = true;
            this.Relations.Add(this.relationDocument30_Project);
            // Nests ProjectCableIDTemplates under Document31.
            this.relationDocument31_ProjectCableIDTemplates = new System.Data.DataRelation("Document31_ProjectCableIDTemplates", new System.Data.DataColumn[] {
                        this.tableDocument31.Document31_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProjectCableIDTemplates.Document31_IdColumn}, false);
            this.relationDocument31_ProjectCableIDTemplates.Nested = true;
            this.Relations.Add(this.relationDocument31_ProjectCableIDTemplates);
            // Nests SinglePoint under Document32.
            this.relationDocument32_SinglePoint = new System.Data.DataRelation("Document32_SinglePoint", new System.Data.DataColumn[] {
                        this.tableDocument32.Document32_IdColumn}, new System.Data.DataColumn[] {
                        this.tableSinglePoint.Document32_IdColumn}, false);
            this.relationDocument32_SinglePoint.Nested = true;
            this.Relations.Add(this.relationDocument32_SinglePoint);
            // Nests TestConfiguration under Document33.
            this.relationDocument33_TestConfiguration = new System.Data.DataRelation("Document33_TestConfiguration", new System.Data.DataColumn[] {
                        this.tableDocument33.Document33_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTestConfiguration.Document33_IdColumn}, false);
            this.relationDocument33_TestConfiguration.Nested = true;
            this.Relations.Add(this.relationDocument33_TestConfiguration);
            // Nests TwistedPairACRResult under Document34, the first of the TwistedPair children.
            this.relationDocument34_TwistedPairACRResult = new System.Data.DataRelation("Document34_TwistedPairACRResult", new System.Data.DataColumn[] {
                        this.tableDocument34.Document34_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairACRResult.Document34_IdColumn}, false);
            this.relationDocument34_TwistedPairACRResult.Nested = true;
            this.Relations.Add(this.relationDocument34_TwistedPairACRResult);
            // Nests TwistedPairAutotest under Document35.
            this.relationDocument35_TwistedPairAutotest = new System.Data.DataRelation("Document35_TwistedPairAutotest", new System.Data.DataColumn[] {
                        this.tableDocument35.Document35_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotest.Document35_IdColumn}, false);
            this.relationDocument35_TwistedPairAutotest.Nested = true;
            this.Relations.Add(this.relationDocument35_TwistedPairAutotest);
            // Nests TwistedPairAutotestMeasurements under Document36, not under
            // TwistedPairAutotest.
            this.relationDocument36_TwistedPairAutotestMeasurements = new System.Data.DataRelation("Document36_TwistedPairAutotestMeasurements", new System.Data.DataColumn[] {
                        this.tableDocument36.Document36_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotestMeasurements.Document36_IdColumn}, false);
            this.relationDocument36_TwistedPairAutotestMeasurements.Nested = true;
            this.Relations.Add(this.relationDocument36_TwistedPairAutotestMeasurements);
            // Nests TwistedPairAutotestQuickPick under Document37.
            this.relationDocument37_TwistedPairAutotestQuickPick = new System.Data.DataRelation("Document37_TwistedPairAutotestQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument37.Document37_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairAutotestQuickPick.Document37_IdColumn}, false);
            this.relationDocument37_TwistedPairAutotestQuickPick.Nested = true;
            this.Relations.Add(this.relationDocument37_TwistedPairAutotestQuickPick);
            // Nests TwistedPairCable under Document38.
            this.relationDocument38_TwistedPairCable = new System.Data.DataRelation("Document38_TwistedPairCable", new System.Data.DataColumn[] {
                        this.tableDocument38.Document38_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCable.Document38_IdColumn}, false);
            this.relationDocument38_TwistedPairCable.Nested = true;
            this.Relations.Add(this.relationDocument38_TwistedPairCable);
            // Nests TwistedPairCableManufacturer under Document39.
            this.relationDocument39_TwistedPairCableManufacturer = new System.Data.DataRelation("Document39_TwistedPairCableManufacturer", new System.Data.DataColumn[] {
                        this.tableDocument39.Document39_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCableManufacturer.Document39_IdColumn}, false);
            this.relationDocument39_TwistedPairCableManufacturer.Nested = true;
            this.Relations.Add(this.relationDocument39_TwistedPairCableManufacturer);
            // Nests TwistedPairCableQuickPick under Document40.
            this.relationDocument40_TwistedPairCableQuickPick = new System.Data.DataRelation("Document40_TwistedPairCableQuickPick", new System.Data.DataColumn[] {
                        this.tableDocument40.Document40_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCableQuickPick.Document40_IdColumn}, false);
            this.relationDocument40_TwistedPairCableQuickPick.Nested = true;
            this.Relations.Add(this.relationDocument40_TwistedPairCableQuickPick);
            // Nests TwistedPairCertificationResult under Document41.
            this.relationDocument41_TwistedPairCertificationResult = new System.Data.DataRelation("Document41_TwistedPairCertificationResult", new System.Data.DataColumn[] {
                        this.tableDocument41.Document41_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairCertificationResult.Document41_IdColumn}, false);
            this.relationDocument41_TwistedPairCertificationResult.Nested = true;
            this.Relations.Add(this.relationDocument41_TwistedPairCertificationResult);
            // Nests TwistedPairDelayResult under Document42.
            this.relationDocument42_TwistedPairDelayResult = new System.Data.DataRelation("Document42_TwistedPairDelayResult", new System.Data.DataColumn[] {
                        this.tableDocument42.Document42_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairDelayResult.Document42_IdColumn}, false);
            this.relationDocument42_TwistedPairDelayResult.Nested = true;
            this.Relations.Add(this.relationDocument42_TwistedPairDelayResult);
            // Nests TwistedPairELFEXTResult under Document43.
            this.relationDocument43_TwistedPairELFEXTResult = new System.Data.DataRelation("Document43_TwistedPairELFEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument43.Document43_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairELFEXTResult.Document43_IdColumn}, false);
            this.relationDocument43_TwistedPairELFEXTResult.Nested = true;
            this.Relations.Add(this.relationDocument43_TwistedPairELFEXTResult);
            // Nests TwistedPairFullSweepResults under Document44.
            this.relationDocument44_TwistedPairFullSweepResults = new System.Data.DataRelation("Document44_TwistedPairFullSweepResults", new System.Data.DataColumn[] {
                        this.tableDocument44.Document44_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairFullSweepResults.Document44_IdColumn}, false);
            this.relationDocument44_TwistedPairFullSweepResults.Nested = true;
            this.Relations.Add(this.relationDocument44_TwistedPairFullSweepResults);
            // Nests TwistedPairImpedanceResult under Document45.
            this.relationDocument45_TwistedPairImpedanceResult = new System.Data.DataRelation("Document45_TwistedPairImpedanceResult", new System.Data.DataColumn[] {
                        this.tableDocument45.Document45_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairImpedanceResult.Document45_IdColumn}, false);
            this.relationDocument45_TwistedPairImpedanceResult.Nested = true;
            this.Relations.Add(this.relationDocument45_TwistedPairImpedanceResult);
            // Nests TwistedPairInsertionLossResult under Document46.
            this.relationDocument46_TwistedPairInsertionLossResult = new System.Data.DataRelation("Document46_TwistedPairInsertionLossResult", new System.Data.DataColumn[] {
                        this.tableDocument46.Document46_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairInsertionLossResult.Document46_IdColumn}, false);
            this.relationDocument46_TwistedPairInsertionLossResult.Nested = true;
            this.Relations.Add(this.relationDocument46_TwistedPairInsertionLossResult);
            // Nests TwistedPairLengthResult under Document47.
            this.relationDocument47_TwistedPairLengthResult = new System.Data.DataRelation("Document47_TwistedPairLengthResult", new System.Data.DataColumn[] {
                        this.tableDocument47.Document47_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLengthResult.Document47_IdColumn}, false);
            this.relationDocument47_TwistedPairLengthResult.Nested = true;
            this.Relations.Add(this.relationDocument47_TwistedPairLengthResult);
            // Nests TwistedPairLimit under Document48.
            this.relationDocument48_TwistedPairLimit = new System.Data.DataRelation("Document48_TwistedPairLimit", new System.Data.DataColumn[] {
                        this.tableDocument48.Document48_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimit.Document48_IdColumn}, false);
            this.relationDocument48_TwistedPairLimit.Nested = true;
            this.Relations.Add(this.relationDocument48_TwistedPairLimit);
            // Nests TwistedPairLimitEvaluationCondition under Document49.
            this.relationDocument49_TwistedPairLimitEvaluationCondition = new System.Data.DataRelation("Document49_TwistedPairLimitEvaluationCondition", new System.Data.DataColumn[] {
                        this.tableDocument49.Document49_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn}, false);
            this.relationDocument49_TwistedPairLimitEvaluationCondition.Nested = true;
            this.Relations.Add(this.relationDocument49_TwistedPairLimitEvaluationCondition);
            // Nests TwistedPairLimitLineFormula under Document50.
            this.relationDocument50_TwistedPairLimitLineFormula = new System.Data.DataRelation("Document50_TwistedPairLimitLineFormula", new System.Data.DataColumn[] {
                        this.tableDocument50.Document50_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairLimitLineFormula.Document50_IdColumn}, false);
            this.relationDocument50_TwistedPairLimitLineFormula.Nested = true;
            this.Relations.Add(this.relationDocument50_TwistedPairLimitLineFormula);
            // Nests TwistedPairNEXTResult under Document51.
            this.relationDocument51_TwistedPairNEXTResult = new System.Data.DataRelation("Document51_TwistedPairNEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument51.Document51_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairNEXTResult.Document51_IdColumn}, false);
            this.relationDocument51_TwistedPairNEXTResult.Nested = true;
            this.Relations.Add(this.relationDocument51_TwistedPairNEXTResult);
            // Nests TwistedPairNoiseResult under Document52.
            this.relationDocument52_TwistedPairNoiseResult = new System.Data.DataRelation("Document52_TwistedPairNoiseResult", new System.Data.DataColumn[] {
                        this.tableDocument52.Document52_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairNoiseResult.Document52_IdColumn}, false);
            this.relationDocument52_TwistedPairNoiseResult.Nested = true;
            this.Relations.Add(this.relationDocument52_TwistedPairNoiseResult);
            // Nests TwistedPairProject under Document53.
            this.relationDocument53_TwistedPairProject = new System.Data.DataRelation("Document53_TwistedPairProject", new System.Data.DataColumn[] {
                        this.tableDocument53.Document53_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairProject.Document53_IdColumn}, false);
            this.relationDocument53_TwistedPairProject.Nested = true;
            this.Relations.Add(this.relationDocument53_TwistedPairProject);
            // Nests TwistedPairPSACRResult under Document54.
            this.relationDocument54_TwistedPairPSACRResult = new System.Data.DataRelation("Document54_TwistedPairPSACRResult", new System.Data.DataColumn[] {
                        this.tableDocument54.Document54_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSACRResult.Document54_IdColumn}, false);
            this.relationDocument54_TwistedPairPSACRResult.Nested = true;
            this.Relations.Add(this.relationDocument54_TwistedPairPSACRResult);
            // Nests TwistedPairPSELFEXTResult under Document55.
            this.relationDocument55_TwistedPairPSELFEXTResult = new System.Data.DataRelation("Document55_TwistedPairPSELFEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument55.Document55_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSELFEXTResult.Document55_IdColumn}, false);
            this.relationDocument55_TwistedPairPSELFEXTResult.Nested = true;
            this.Relations.Add(this.relationDocument55_TwistedPairPSELFEXTResult);
            // Nests TwistedPairPSNEXTResult under Document56.
            this.relationDocument56_TwistedPairPSNEXTResult = new System.Data.DataRelation("Document56_TwistedPairPSNEXTResult", new System.Data.DataColumn[] {
                        this.tableDocument56.Document56_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairPSNEXTResult.Document56_IdColumn}, false);
            this.relationDocument56_TwistedPairPSNEXTResult.Nested = true;
            this.Relations.Add(this.relationDocument56_TwistedPairPSNEXTResult);
            // Nests TwistedPairResistenceResult under Document57.
            this.relationDocument57_TwistedPairResistenceResult = new System.Data.DataRelation("Document57_TwistedPairResistenceResult", new System.Data.DataColumn[] {
                        this.tableDocument57.Document57_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairResistenceResult.Document57_IdColumn}, false);
            this.relationDocument57_TwistedPairResistenceResult.Nested = true;
            this.Relations.Add(this.relationDocument57_TwistedPairResistenceResult);
            // Nests TwistedPairReturnLossResult under Document58.
            this.relationDocument58_TwistedPairReturnLossResult = new System.Data.DataRelation("Document58_TwistedPairReturnLossResult", new System.Data.DataColumn[] {
                        this.tableDocument58.Document58_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairReturnLossResult.Document58_IdColumn}, false);
            this.relationDocument58_TwistedPairReturnLossResult.Nested = true;
            this.Relations.Add(this.relationDocument58_TwistedPairReturnLossResult);
            // Nests TwistedPairSkewResult under Document59.
            this.relationDocument59_TwistedPairSkewResult = new System.Data.DataRelation("Document59_TwistedPairSkewResult", new System.Data.DataColumn[] {
                        this.tableDocument59.Document59_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairSkewResult.Document59_IdColumn}, false);
            this.relationDocument59_TwistedPairSkewResult.Nested = true;
            this.Relations.Add(this.relationDocument59_TwistedPairSkewResult);
            // The last relation nests TwistedPairWiremapResult under Document60. Once it is added,
            // Relations holds 61 entries from this method, one per pair, each matching a foreign
            // key of the same name.
            this.relationDocument60_TwistedPairWiremapResult = new System.Data.DataRelation("Document60_TwistedPairWiremapResult", new System.Data.DataColumn[] {
                        this.tableDocument60.Document60_IdColumn}, new System.Data.DataColumn[] {
                        this.tableTwistedPairWiremapResult.Document60_IdColumn}, false);
            this.relationDocument60_TwistedPairWiremapResult.Nested = true;
            this.Relations.Add(this.relationDocument60_TwistedPairWiremapResult);
        }
    }
}
