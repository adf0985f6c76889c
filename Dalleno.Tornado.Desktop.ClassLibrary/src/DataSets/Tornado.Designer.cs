namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Tornado")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Tornado : global::System.Data.DataSet {

        private DocumentDataTable tableDocument;
        private AdaptorTestSummaryDataTable tableAdaptorTestSummary;

        private Document1DataTable tableDocument1;
        private VersionDataTable tableVersion;

        private Document2DataTable tableDocument2;
        private AutotestLinkTypesDataTable tableAutotestLinkTypes;

        private Document3DataTable tableDocument3;
        private AutotestPairsDataTable tableAutotestPairs;

        private Document4DataTable tableDocument4;
        private AutotestSummaryDataTable tableAutotestSummary;

        private Document5DataTable tableDocument5;
        private CableDataTable tableCable;

        private Document6DataTable tableDocument6;
        private CableIDTemplateFieldRangesDataTable tableCableIDTemplateFieldRanges;

        private Document7DataTable tableDocument7;
        private CableIDTemplateFieldsDataTable tableCableIDTemplateFields;

        private Document8DataTable tableDocument8;
        private CableIDTemplatesDataTable tableCableIDTemplates;

        private Document9DataTable tableDocument9;
        private CableManufacturerDataTable tableCableManufacturer;

        private Document10DataTable tableDocument10;
        private CablePerformanceTypeDataTable tableCablePerformanceType;

        private Document11DataTable tableDocument11;
        private CableQuickPickDataTable tableCableQuickPick;

        private Document12DataTable tableDocument12;
        private CertificationResultsDataTable tableCertificationResults;

        private Document13DataTable tableDocument13;
        private ClientDataTable tableClient;

        private Document14DataTable tableDocument14;
        private CompanyLogoDataTable tableCompanyLogo;

        private Document15DataTable tableDocument15;
        private DeviceDataTable tableDevice;

        private Document16DataTable tableDocument16;
        private DeviceHardwareTypeDataTable tableDeviceHardwareType;

        private Document17DataTable tableDocument17;
        private EndpointTreeItemInformationDataTable tableEndpointTreeItemInformation;

        private Document18DataTable tableDocument18;
        private EndpointTreeItemsDataTable tableEndpointTreeItems;

        private Document19DataTable tableDocument19;
        private EndpointTreesDataTable tableEndpointTrees;

        private Document20DataTable tableDocument20;
        private EndpointTypesDataTable tableEndpointTypes;

        private Document21DataTable tableDocument21;
        private EquipmentDataTable tableEquipment;

        private Document22DataTable tableDocument22;
        private FirmwareDataTable tableFirmware;

        private Document23DataTable tableDocument23;
        private LimitDataTable tableLimit;

        private Document24DataTable tableDocument24;
        private LimitLinePointDataTable tableLimitLinePoint;

        private Document25DataTable tableDocument25;
        private LinkTypeDataTable tableLinkType;

        private Document26DataTable tableDocument26;
        private PairsDataTable tablePairs;

        private Document27DataTable tableDocument27;
        private PhysicalMediaStorageTypeDataTable tablePhysicalMediaStorageType;

        private Document28DataTable tableDocument28;
        private PolarValueDataTable tablePolarValue;

        private Document29DataTable tableDocument29;
        private ProductDataTable tableProduct;

        private Document30DataTable tableDocument30;
        private ProjectDataTable tableProject;

        private Document31DataTable tableDocument31;
        private ProjectCableIDTemplatesDataTable tableProjectCableIDTemplates;

        private Document32DataTable tableDocument32;
        private SinglePointDataTable tableSinglePoint;

        private Document33DataTable tableDocument33;
        private TestConfigurationDataTable tableTestConfiguration;

        private Document34DataTable tableDocument34;
        private TwistedPairACRResultDataTable tableTwistedPairACRResult;

        private Document35DataTable tableDocument35;
        private TwistedPairAutotestDataTable tableTwistedPairAutotest;

        private Document36DataTable tableDocument36;
        private TwistedPairAutotestMeasurementsDataTable tableTwistedPairAutotestMeasurements;

        private Document37DataTable tableDocument37;
        private TwistedPairAutotestQuickPickDataTable tableTwistedPairAutotestQuickPick;

        private Document38DataTable tableDocument38;
        private TwistedPairCableDataTable tableTwistedPairCable;

        private Document39DataTable tableDocument39;
        private TwistedPairCableManufacturerDataTable tableTwistedPairCableManufacturer;

        private Document40DataTable tableDocument40;
        private TwistedPairCableQuickPickDataTable tableTwistedPairCableQuickPick;

        private Document41DataTable tableDocument41;
        private TwistedPairCertificationResultDataTable tableTwistedPairCertificationResult;

        private Document42DataTable tableDocument42;
        private TwistedPairDelayResultDataTable tableTwistedPairDelayResult;

        private Document43DataTable tableDocument43;
        private TwistedPairELFEXTResultDataTable tableTwistedPairELFEXTResult;

        private Document44DataTable tableDocument44;
        private TwistedPairFullSweepResultsDataTable tableTwistedPairFullSweepResults;

        private Document45DataTable tableDocument45;
        private TwistedPairImpedanceResultDataTable tableTwistedPairImpedanceResult;

        private Document46DataTable tableDocument46;
        private TwistedPairInsertionLossResultDataTable tableTwistedPairInsertionLossResult;

        private Document47DataTable tableDocument47;
        private TwistedPairLengthResultDataTable tableTwistedPairLengthResult;

        private Document48DataTable tableDocument48;
        private TwistedPairLimitDataTable tableTwistedPairLimit;

        private Document49DataTable tableDocument49;
        private TwistedPairLimitEvaluationConditionDataTable tableTwistedPairLimitEvaluationCondition;

        private Document50DataTable tableDocument50;
        private TwistedPairLimitLineFormulaDataTable tableTwistedPairLimitLineFormula;

        private Document51DataTable tableDocument51;
        private TwistedPairNEXTResultDataTable tableTwistedPairNEXTResult;

        private Document52DataTable tableDocument52;
        private TwistedPairNoiseResultDataTable tableTwistedPairNoiseResult;

        private Document53DataTable tableDocument53;
        private TwistedPairProjectDataTable tableTwistedPairProject;

        private Document54DataTable tableDocument54;
        private TwistedPairPSACRResultDataTable tableTwistedPairPSACRResult;

        private Document55DataTable tableDocument55;
        private TwistedPairPSELFEXTResultDataTable tableTwistedPairPSELFEXTResult;

        private Document56DataTable tableDocument56;
        private TwistedPairPSNEXTResultDataTable tableTwistedPairPSNEXTResult;

        private Document57DataTable tableDocument57;
        private TwistedPairResistenceResultDataTable tableTwistedPairResistenceResult;

        private Document58DataTable tableDocument58;
        private TwistedPairReturnLossResultDataTable tableTwistedPairReturnLossResult;

        private Document59DataTable tableDocument59;
        private TwistedPairSkewResultDataTable tableTwistedPairSkewResult;

        private Document60DataTable tableDocument60;
        private TwistedPairWiremapResultDataTable tableTwistedPairWiremapResult;

        private global::System.Data.DataRelation relationDocument_AdaptorTestSummary;

        private global::System.Data.DataRelation relationDocument1_Version;

        private global::System.Data.DataRelation relationDocument2_AutotestLinkTypes;

        private global::System.Data.DataRelation relationDocument3_AutotestPairs;

        private global::System.Data.DataRelation relationDocument4_AutotestSummary;

        private global::System.Data.DataRelation relationDocument5_Cable;

        private global::System.Data.DataRelation relationDocument6_CableIDTemplateFieldRanges;

        private global::System.Data.DataRelation relationDocument7_CableIDTemplateFields;

        private global::System.Data.DataRelation relationDocument8_CableIDTemplates;

        private global::System.Data.DataRelation relationDocument9_CableManufacturer;

        private global::System.Data.DataRelation relationDocument10_CablePerformanceType;

        private global::System.Data.DataRelation relationDocument11_CableQuickPick;

        private global::System.Data.DataRelation relationDocument12_CertificationResults;

        private global::System.Data.DataRelation relationDocument13_Client;

        private global::System.Data.DataRelation relationDocument14_CompanyLogo;

        private global::System.Data.DataRelation relationDocument15_Device;

        private global::System.Data.DataRelation relationDocument16_DeviceHardwareType;

        private global::System.Data.DataRelation relationDocument17_EndpointTreeItemInformation;

        private global::System.Data.DataRelation relationDocument18_EndpointTreeItems;

        private global::System.Data.DataRelation relationDocument19_EndpointTrees;

        private global::System.Data.DataRelation relationDocument20_EndpointTypes;

        private global::System.Data.DataRelation relationDocument21_Equipment;

        private global::System.Data.DataRelation relationDocument22_Firmware;

        private global::System.Data.DataRelation relationDocument23_Limit;

        private global::System.Data.DataRelation relationDocument24_LimitLinePoint;

        private global::System.Data.DataRelation relationDocument25_LinkType;

        private global::System.Data.DataRelation relationDocument26_Pairs;

        private global::System.Data.DataRelation relationDocument27_PhysicalMediaStorageType;

        private global::System.Data.DataRelation relationDocument28_PolarValue;

        private global::System.Data.DataRelation relationDocument29_Product;

        private global::System.Data.DataRelation relationDocument30_Project;

        private global::System.Data.DataRelation relationDocument31_ProjectCableIDTemplates;

        private global::System.Data.DataRelation relationDocument32_SinglePoint;

        private global::System.Data.DataRelation relationDocument33_TestConfiguration;

        private global::System.Data.DataRelation relationDocument34_TwistedPairACRResult;

        private global::System.Data.DataRelation relationDocument35_TwistedPairAutotest;

        private global::System.Data.DataRelation relationDocument36_TwistedPairAutotestMeasurements;

        private global::System.Data.DataRelation relationDocument37_TwistedPairAutotestQuickPick;

        private global::System.Data.DataRelation relationDocument38_TwistedPairCable;

        private global::System.Data.DataRelation relationDocument39_TwistedPairCableManufacturer;

        private global::System.Data.DataRelation relationDocument40_TwistedPairCableQuickPick;

        private global::System.Data.DataRelation relationDocument41_TwistedPairCertificationResult;

        private global::System.Data.DataRelation relationDocument42_TwistedPairDelayResult;

        private global::System.Data.DataRelation relationDocument43_TwistedPairELFEXTResult;

        private global::System.Data.DataRelation relationDocument44_TwistedPairFullSweepResults;

        private global::System.Data.DataRelation relationDocument45_TwistedPairImpedanceResult;

        private global::System.Data.DataRelation relationDocument46_TwistedPairInsertionLossResult;

        private global::System.Data.DataRelation relationDocument47_TwistedPairLengthResult;

        private global::System.Data.DataRelation relationDocument48_TwistedPairLimit;

        private global::System.Data.DataRelation relationDocument49_TwistedPairLimitEvaluationCondition;

        private global::System.Data.DataRelation relationDocument50_TwistedPairLimitLineFormula;

        private global::System.Data.DataRelation relationDocument51_TwistedPairNEXTResult;

        private global::System.Data.DataRelation relationDocument52_TwistedPairNoiseResult;

        private global::System.Data.DataRelation relationDocument53_TwistedPairProject;

        private global::System.Data.DataRelation relationDocument54_TwistedPairPSACRResult;

        private global::System.Data.DataRelation relationDocument55_TwistedPairPSELFEXTResult;

        private global::System.Data.DataRelation relationDocument56_TwistedPairPSNEXTResult;

        private global::System.Data.DataRelation relationDocument57_TwistedPairResistenceResult;

        private global::System.Data.DataRelation relationDocument58_TwistedPairReturnLossResult;

        private global::System.Data.DataRelation relationDocument59_TwistedPairSkewResult;

        private global::System.Data.DataRelation relationDocument60_TwistedPairWiremapResult;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public Tornado() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}
