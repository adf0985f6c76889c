#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Document"] != null)) {
                    base.Tables.Add(new DocumentDataTable(ds.Tables["Document"]));
                }
                if ((ds.Tables["AdaptorTestSummary"] != null)) {
                    base.Tables.Add(new AdaptorTestSummaryDataTable(ds.Tables["AdaptorTestSummary"]));
                }
                if ((ds.Tables["Document1"] != null)) {
                    base.Tables.Add(new Document1DataTable(ds.Tables["Document1"]));
                }
                if ((ds.Tables["Version"] != null)) {
                    base.Tables.Add(new VersionDataTable(ds.Tables["Version"]));
                }
                if ((ds.Tables["Document2"] != null)) {
                    base.Tables.Add(new Document2DataTable(ds.Tables["Document2"]));
                }
                if ((ds.Tables["AutotestLinkTypes"] != null)) {
                    base.Tables.Add(new AutotestLinkTypesDataTable(ds.Tables["AutotestLinkTypes"]));
                }
                if ((ds.Tables["Document3"] != null)) {
                    base.Tables.Add(new Document3DataTable(ds.Tables["Document3"]));
                }
                if ((ds.Tables["AutotestPairs"] != null)) {
                    base.Tables.Add(new AutotestPairsDataTable(ds.Tables["AutotestPairs"]));
                }
                if ((ds.Tables["Document4"] != null)) {
                    base.Tables.Add(new Document4DataTable(ds.Tables["Document4"]));
                }
                if ((ds.Tables["AutotestSummary"] != null)) {
                    base.Tables.Add(new AutotestSummaryDataTable(ds.Tables["AutotestSummary"]));
                }
                if ((ds.Tables["Document5"] != null)) {
                    base.Tables.Add(new Document5DataTable(ds.Tables["Document5"]));
                }
                if ((ds.Tables["Cable"] != null)) {
                    base.Tables.Add(new CableDataTable(ds.Tables["Cable"]));
                }
                if ((ds.Tables["Document6"] != null)) {
                    base.Tables.Add(new Document6DataTable(ds.Tables["Document6"]));
                }
                if ((ds.Tables["CableIDTemplateFieldRanges"] != null)) {
                    base.Tables.Add(new CableIDTemplateFieldRangesDataTable(ds.Tables["CableIDTemplateFieldRanges"]));
                }
                if ((ds.Tables["Document7"] != null)) {
                    base.Tables.Add(new Document7DataTable(ds.Tables["Document7"]));
                }
                if ((ds.Tables["CableIDTemplateFields"] != null)) {
                    base.Tables.Add(new CableIDTemplateFieldsDataTable(ds.Tables["CableIDTemplateFields"]));
                }
                if ((ds.Tables["Document8"] != null)) {
                    base.Tables.Add(new Document8DataTable(ds.Tables["Document8"]));
                }
                if ((ds.Tables["CableIDTemplates"] != null)) {
                    base.Tables.Add(new CableIDTemplatesDataTable(ds.Tables["CableIDTemplates"]));
                }
                if ((ds.Tables["Document9"] != null)) {
                    base.Tables.Add(new Document9DataTable(ds.Tables["Document9"]));
                }
                if ((ds.Tables["CableManufacturer"] != null)) {
                    base.Tables.Add(new CableManufacturerDataTable(ds.Tables["CableManufacturer"]));
                }
                if ((ds.Tables["Document10"] != null)) {
                    base.Tables.Add(new Document10DataTable(ds.Tables["Document10"]));
                }
                if ((ds.Tables["CablePerformanceType"] != null)) {
                    base.Tables.Add(new CablePerformanceTypeDataTable(ds.Tables["CablePerformanceType"]));
                }
                if ((ds.Tables["Document11"] != null)) {
                    base.Tables.Add(new Document11DataTable(ds.Tables["Document11"]));
                }
                if ((ds.Tables["CableQuickPick"] != null)) {
                    base.Tables.Add(new CableQuickPickDataTable(ds.Tables["CableQuickPick"]));
                }
                if ((ds.Tables["Document12"] != null)) {
                    base.Tables.Add(new Document12DataTable(ds.Tables["Document12"]));
                }
                if ((ds.Tables["CertificationResults"] != null)) {
                    base.Tables.Add(new CertificationResultsDataTable(ds.Tables["CertificationResults"]));
                }
                if ((ds.Tables["Document13"] != null)) {
                    base.Tables.Add(new Document13DataTable(ds.Tables["Document13"]));
                }
                if ((ds.Tables["Client"] != null)) {
                    base.Tables.Add(new ClientDataTable(ds.Tables["Client"]));
                }
                if ((ds.Tables["Document14"] != null)) {
                    base.Tables.Add(new Document14DataTable(ds.Tables["Document14"]));
                }
                if ((ds.Tables["CompanyLogo"] != null)) {
                    base.Tables.Add(new CompanyLogoDataTable(ds.Tables["CompanyLogo"]));
                }
                if ((ds.Tables["Document15"] != null)) {
                    base.Tables.Add(new Document15DataTable(ds.Tables["Document15"]));
                }
                if ((ds.Tables["Device"] != null)) {
                    base.Tables.Add(new DeviceDataTable(ds.Tables["Device"]));
                }
                if ((ds.Tables["Document16"] != null)) {
                    base.Tables.Add(new Document16DataTable(ds.Tables["Document16"]));
                }
                if ((ds.Tables["DeviceHardwareType"] != null)) {
                    base.Tables.Add(new DeviceHardwareTypeDataTable(ds.Tables["DeviceHardwareType"]));
                }
                if ((ds.Tables["Document17"] != null)) {
                    base.Tables.Add(new Document17DataTable(ds.Tables["Document17"]));
                }
                if ((ds.Tables["EndpointTreeItemInformation"] != null)) {
                    base.Tables.Add(new EndpointTreeItemInformationDataTable(ds.Tables["EndpointTreeItemInformation"]));
                }
                if ((ds.Tables["Document18"] != null)) {
                    base.Tables.Add(new Document18DataTable(ds.Tables["Document18"]));
                }
                if ((ds.Tables["EndpointTreeItems"] != null)) {
                    base.Tables.Add(new EndpointTreeItemsDataTable(ds.Tables["EndpointTreeItems"]));
                }
                if ((ds.Tables["Document19"] != null)) {
                    base.Tables.Add(new Document19DataTable(ds.Tables["Document19"]));
                }
                if ((ds.Tables["EndpointTrees"] != null)) {
                    base.Tables.Add(new EndpointTreesDataTable(ds.Tables["EndpointTrees"]));
                }
                if ((ds.Tables["Document20"] != null)) {
                    base.Tables.Add(new Document20DataTable(ds.Tables["Document20"]));
                }
                if ((ds.Tables["EndpointTypes"] != null)) {
                    base.Tables.Add(new EndpointTypesDataTable(ds.Tables["EndpointTypes"]));
                }
                if ((ds.Tables["Document21"] != null)) {
                    base.Tables.Add(new Document21DataTable(ds.Tables["Document21"]));
                }
                if ((ds.Tables["Equipment"] != null)) {
                    base.Tables.Add(new EquipmentDataTable(ds.Tables["Equipment"]));
                }
                if ((ds.Tables["Document22"] != null)) {
                    base.Tables.Add(new Document22DataTable(ds.Tables["Document22"]));
                }
                if ((ds.Tables["Firmware"] != null)) {
                    base.Tables.Add(new FirmwareDataTable(ds.Tables["Firmware"]));
                }
                if ((ds.Tables["Document23"] != null)) {
                    base.Tables.Add(new Document23DataTable(ds.Tables["Document23"]));
                }
                if ((ds.Tables["Limit"] != null)) {
                    base.Tables.Add(new LimitDataTable(ds.Tables["Limit"]));
                }
                if ((ds.Tables["Document24"] != null)) {
                    base.Tables.Add(new Document24DataTable(ds.Tables["Document24"]));
                }
                if ((ds.Tables["LimitLinePoint"] != null)) {
                    base.Tables.Add(new LimitLinePointDataTable(ds.Tables["LimitLinePoint"]));
                }
                if ((ds.Tables["Document25"] != null)) {
                    base.Tables.Add(new Document25DataTable(ds.Tables["Document25"]));
                }
                if ((ds.Tables["LinkType"] != null)) {
                    base.Tables.Add(new LinkTypeDataTable(ds.Tables["LinkType"]));
                }
                if ((ds.Tables["Document26"] != null)) {
                    base.Tables.Add(new Document26DataTable(ds.Tables["Document26"]));
                }
                if ((ds.Tables["Pairs"] != null)) {
                    base.Tables.Add(new PairsDataTable(ds.Tables["Pairs"]));
                }
                if ((ds.Tables["Document27"] != null)) {
                    base.Tables.Add(new Document27DataTable(ds.Tables["Document27"]));
                }
                if ((ds.Tables["PhysicalMediaStorageType"] != null)) {
                    base.Tables.Add(new PhysicalMediaStorageTypeDataTable(ds.Tables["PhysicalMediaStorageType"]));
                }
                if ((ds.Tables["Document28"] != null)) {
                    base.Tables.Add(new Document28DataTable(ds.Tables["Document28"]));
                }
                if ((ds.Tables["PolarValue"] != null)) {
                    base.Tables.Add(new PolarValueDataTable(ds.Tables["PolarValue"]));
                }
                if ((ds.Tables["Document29"] != null)) {
                    base.Tables.Add(new Document29DataTable(ds.Tables["Document29"]));
                }
                if ((ds.Tables["Product"] != null)) {
                    base.Tables.Add(new ProductDataTable(ds.Tables["Product"]));
                }
                if ((ds.Tables["Document30"] != null)) {
                    base.Tables.Add(new Document30DataTable(ds.Tables["Document30"]));
                }
                if ((ds.Tables["Project"] != null)) {
                    base.Tables.Add(new ProjectDataTable(ds.Tables["Project"]));
                }
                if ((ds.Tables["Document31"] != null)) {
                    base.Tables.Add(new Document31DataTable(ds.Tables["Document31"]));
                }
                if ((ds.Tables["ProjectCableIDTemplates"] != null)) {
                    base.Tables.Add(new ProjectCableIDTemplatesDataTable(ds.Tables["ProjectCableIDTemplates"]));
                }
                if ((ds.Tables["Document32"] != null)) {
                    base.Tables.Add(new Document32DataTable(ds.Tables["Document32"]));
                }
                if ((ds.Tables["SinglePoint"] != null)) {
                    base.Tables.Add(new SinglePointDataTable(ds.Tables["SinglePoint"]));
                }
                if ((ds.Tables["Document33"] != null)) {
                    base.Tables.Add(new Document33DataTable(ds.Tables["Document33"]));
                }
                if ((ds.Tables["TestConfiguration"] != null)) {
                    base.Tables.Add(new TestConfigurationDataTable(ds.Tables["TestConfiguration"]));
                }
                if ((ds.Tables["Document34"] != null)) {
                    base.Tables.Add(new Document34DataTable(ds.Tables["Document34"]));
                }
                if ((ds.Tables["TwistedPairACRResult"] != null)) {
                    base.Tables.Add(new TwistedPairACRResultDataTable(ds.Tables["TwistedPairACRResult"]));
                }
                if ((ds.Tables["Document35"] != null)) {
                    base.Tables.Add(new Document35DataTable(ds.Tables["Document35"]));
                }
                if ((ds.Tables["TwistedPairAutotest"] != null)) {
                    base.Tables.Add(new TwistedPairAutotestDataTable(ds.Tables["TwistedPairAutotest"]));
                }
                if ((ds.Tables["Document36"] != null)) {
                    base.Tables.Add(new Document36DataTable(ds.Tables["Document36"]));
                }
                if ((ds.Tables["TwistedPairAutotestMeasurements"] != null)) {
                    base.Tables.Add(new TwistedPairAutotestMeasurementsDataTable(ds.Tables["TwistedPairAutotestMeasurements"]));
                }
                if ((ds.Tables["Document37"] != null)) {
                    base.Tables.Add(new Document37DataTable(ds.Tables["Document37"]));
                }
                if ((ds.Tables["TwistedPairAutotestQuickPick"] != null)) {
                    base.Tables.Add(new TwistedPairAutotestQuickPickDataTable(ds.Tables["TwistedPairAutotestQuickPick"]));
                }
                if ((ds.Tables["Document38"] != null)) {
                    base.Tables.Add(new Document38DataTable(ds.Tables["Document38"]));
                }
                if ((ds.Tables["TwistedPairCable"] != null)) {
                    base.Tables.Add(new TwistedPairCableDataTable(ds.Tables["TwistedPairCable"]));
                }
                if ((ds.Tables["Document39"] != null)) {
                    base.Tables.Add(new Document39DataTable(ds.Tables["Document39"]));
                }
                if ((ds.Tables["TwistedPairCableManufacturer"] != null)) {
                    base.Tables.Add(new TwistedPairCableManufacturerDataTable(ds.Tables["TwistedPairCableManufacturer"]));
                }
                if ((ds.Tables["Document40"] != null)) {
                    base.Tables.Add(new Document40DataTable(ds.Tables["Document40"]));
                }
                if ((ds.Tables["TwistedPairCableQuickPick"] != null)) {
                    base.Tables.Add(new TwistedPairCableQuickPickDataTable(ds.Tables["TwistedPairCableQuickPick"]));
                }
                if ((ds.Tables["Document41"] != null)) {
                    base.Tables.Add(new Document41DataTable(ds.Tables["Document41"]));
                }
                if ((ds.Tables["TwistedPairCertificationResult"] != null)) {
                    base.Tables.Add(new TwistedPairCertificationResultDataTable(ds.Tables["TwistedPairCertificationResult"]));
                }
                if ((ds.Tables["Document42"] != null)) {
                    base.Tables.Add(new Document42DataTable(ds.Tables["Document42"]));
                }
                if ((ds.Tables["TwistedPairDelayResult"] != null)) {
                    base.Tables.Add(new TwistedPairDelayResultDataTable(ds.Tables["TwistedPairDelayResult"]));
                }
                if ((ds.Tables["Document43"] != null)) {
                    base.Tables.Add(new Document43DataTable(ds.Tables["Document43"]));
                }
                if ((ds.Tables["TwistedPairELFEXTResult"] != null)) {
                    base.Tables.Add(new TwistedPairELFEXTResultDataTable(ds.Tables["TwistedPairELFEXTResult"]));
                }
                if ((ds.Tables["Document44"] != null)) {
                    base.Tables.Add(new Document44DataTable(ds.Tables["Document44"]));
                }
                if ((ds.Tables["TwistedPairFullSweepResults"] != null)) {
                    base.Tables.Add(new TwistedPairFullSweepResultsDataTable(ds.Tables["TwistedPairFullSweepResults"]));
                }
                if ((ds.Tables["Document45"] != null)) {
                    base.Tables.Add(new Document45DataTable(ds.Tables["Document45"]));
                }
                if ((ds.Tables["TwistedPairImpedanceResult"] != null)) {
                    base.Tables.Add(new TwistedPairImpedanceResultDataTable(ds.Tables["TwistedPairImpedanceResult"]));
                }
                if ((ds.Tables["Document46"] != null)) {
                    base.Tables.Add(new Document46DataTable(ds.Tables["Document46"]));
                }
                if ((ds.Tables["TwistedPairInsertionLossResult"] != null)) {
                    base.Tables.Add(new TwistedPairInsertionLossResultDataTable(ds.Tables["TwistedPairInsertionLossResult"]));
                }
                if ((ds.Tables["Document47"] != null)) {
                    base.Tables.Add(new Document47DataTable(ds.Tables["Document47"]));
                }
                if ((ds.Tables["TwistedPairLengthResult"] != null)) {
                    base.Tables.Add(new TwistedPairLengthResultDataTable(ds.Tables["TwistedPairLengthResult"]));
                }
                if ((ds.Tables["Document48"] != null)) {
                    base.Tables.Add(new Document48DataTable(ds.Tables["Document48"]));
                }
                if ((ds.Tables["TwistedPairLimit"] != null)) {
                    base.Tables.Add(new TwistedPairLimitDataTable(ds.Tables["TwistedPairLimit"]));
                }
                if ((ds.Tables["Document49"] != null)) {
                    base.Tables.Add(new Document49DataTable(ds.Tables["Document49"]));
                }
                if ((ds.Tables["TwistedPairLimitEvaluationCondition"] != null)) {
                    base.Tables.Add(new TwistedPairLimitEvaluationConditionDataTable(ds.Tables["TwistedPairLimitEvaluationCondition"]));
                }
                if ((ds.Tables["Document50"] != null)) {
                    base.Tables.Add(new Document50DataTable(ds.Tables["Document50"]));
                }
                if ((ds.Tables["TwistedPairLimitLineFormula"] != null)) {
                    base.Tables.Add(new TwistedPairLimitLineFormulaDataTable(ds.Tables["TwistedPairLimitLineFormula"]));
                }
                if ((ds.Tables["Document51"] != null)) {
                    base.Tables.Add(new Document51DataTable(ds.Tables["Document51"]));
                }
                if ((ds.Tables["TwistedPairNEXTResult"] != null)) {
                    base.Tables.Add(new TwistedPairNEXTResultDataTable(ds.Tables["TwistedPairNEXTResult"]));
                }
                if ((ds.Tables["Document52"] != null)) {
                    base.Tables.Add(new Document52DataTable(ds.Tables["Document52"]));
                }
                if ((ds.Tables["TwistedPairNoiseResult"] != null)) {
                    base.Tables.Add(new TwistedPairNoiseResultDataTable(ds.Tables["TwistedPairNoiseResult"]));
                }
                if ((ds.Tables["Document53"] != null)) {
                    base.Tables.Add(new Document53DataTable(ds.Tables["Document53"]));
                }
                if ((ds.Tables["TwistedPairProject"] != null)) {
                    base.Tables.Add(new TwistedPairProjectDataTable(ds.Tables["TwistedPairProject"]));
                }
                if ((ds.Tables["Document54"] != null)) {
                    base.Tables.Add(new Document54DataTable(ds.Tables["Document54"]));
                }
                if ((ds.Tables["TwistedPairPSACRResult"] != null)) {
                    base.Tables.Add(new TwistedPairPSACRResultDataTable(ds.Tables["TwistedPairPSACRResult"]));
                }
                if ((ds.Tables["Document55"] != null)) {
                    base.Tables.Add(new Document55DataTable(ds.Tables["Document55"]));
                }
                if ((ds.Tables["TwistedPairPSELFEXTResult"] != null)) {
                    base.Tables.Add(new TwistedPairPSELFEXTResultDataTable(ds.Tables["TwistedPairPSELFEXTResult"]));
                }
                if ((ds.Tables["Document56"] != null)) {
                    base.Tables.Add(new Document56DataTable(ds.Tables["Document56"]));
                }
                if ((ds.Tables["TwistedPairPSNEXTResult"] != null)) {
                    base.Tables.Add(new TwistedPairPSNEXTResultDataTable(ds.Tables["TwistedPairPSNEXTResult"]));
                }
                if ((ds.Tables["Document57"] != null)) {
                    base.Tables.Add(new Document57DataTable(ds.Tables["Document57"]));
                }
                if ((ds.Tables["TwistedPairResistenceResult"] != null)) {
                    base.Tables.Add(new TwistedPairResistenceResultDataTable(ds.Tables["TwistedPairResistenceResult"]));
                }
                if ((ds.Tables["Document58"] != null)) {
                    base.Tables.Add(new Document58DataTable(ds.Tables["Document58"]));
                }
                if ((ds.Tables["TwistedPairReturnLossResult"] != null)) {
                    base.Tables.Add(new TwistedPairReturnLossResultDataTable(ds.Tables["TwistedPairReturnLossResult"]));
                }
                if ((ds.Tables["Document59"] != null)) {
                    base.Tables.Add(new Document59DataTable(ds.Tables["Document59"]));
                }
                if ((ds.Tables["TwistedPairSkewResult"] != null)) {
                    base.Tables.Add(new TwistedPairSkewResultDataTable(ds.Tables["TwistedPairSkewResult"]));
                }
                if ((ds.Tables["Document60"] != null)) {
                    base.Tables.Add(new Document60DataTable(ds.Tables["Document60"]));
                }
                if ((ds.Tables["TwistedPairWiremapResult"] != null)) {
                    base.Tables.Add(new TwistedPairWiremapResultDataTable(ds.Tables["TwistedPairWiremapResult"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
