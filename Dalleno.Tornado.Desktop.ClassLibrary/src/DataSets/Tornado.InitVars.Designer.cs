namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableDocument = ((DocumentDataTable)(base.Tables["Document"]));
            if ((initTable == true)) {
                if ((this.tableDocument != null)) {
                    this.tableDocument.InitVars();
                }
            }
            this.tableAdaptorTestSummary = ((AdaptorTestSummaryDataTable)(base.Tables["AdaptorTestSummary"]));
            if ((initTable == true)) {
                if ((this.tableAdaptorTestSummary != null)) {
                    this.tableAdaptorTestSummary.InitVars();
                }
            }
            this.tableDocument1 = ((Document1DataTable)(base.Tables["Document1"]));
            if ((initTable == true)) {
                if ((this.tableDocument1 != null)) {
                    this.tableDocument1.InitVars();
                }
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if ((initTable == true)) {
                if ((this.tableVersion != null)) {
                    this.tableVersion.InitVars();
                }
            }
            this.tableDocument2 = ((Document2DataTable)(base.Tables["Document2"]));
            if ((initTable == true)) {
                if ((this.tableDocument2 != null)) {
                    this.tableDocument2.InitVars();
                }
            }
            this.tableAutotestLinkTypes = ((AutotestLinkTypesDataTable)(base.Tables["AutotestLinkTypes"]));
            if ((initTable == true)) {
                if ((this.tableAutotestLinkTypes != null)) {
                    this.tableAutotestLinkTypes.InitVars();
                }
            }
            this.tableDocument3 = ((Document3DataTable)(base.Tables["Document3"]));
            if ((initTable == true)) {
                if ((this.tableDocument3 != null)) {
                    this.tableDocument3.InitVars();
                }
            }
            this.tableAutotestPairs = ((AutotestPairsDataTable)(base.Tables["AutotestPairs"]));
            if ((initTable == true)) {
                if ((this.tableAutotestPairs != null)) {
                    this.tableAutotestPairs.InitVars();
                }
            }
            this.tableDocument4 = ((Document4DataTable)(base.Tables["Document4"]));
            if ((initTable == true)) {
                if ((this.tableDocument4 != null)) {
                    this.tableDocument4.InitVars();
                }
            }
            this.tableAutotestSummary = ((AutotestSummaryDataTable)(base.Tables["AutotestSummary"]));
            if ((initTable == true)) {
                if ((this.tableAutotestSummary != null)) {
                    this.tableAutotestSummary.InitVars();
                }
            }
            this.tableDocument5 = ((Document5DataTable)(base.Tables["Document5"]));
            if ((initTable == true)) {
                if ((this.tableDocument5 != null)) {
                    this.tableDocument5.InitVars();
                }
            }
            this.tableCable = ((CableDataTable)(base.Tables["Cable"]));
            if ((initTable == true)) {
                if ((this.tableCable != null)) {
                    this.tableCable.InitVars();
                }
            }
            this.tableDocument6 = ((Document6DataTable)(base.Tables["Document6"]));
            if ((initTable == true)) {
                if ((this.tableDocument6 != null)) {
                    this.tableDocument6.InitVars();
                }
            }
            this.tableCableIDTemplateFieldRanges = ((CableIDTemplateFieldRangesDataTable)(base.Tables["CableIDTemplateFieldRanges"]));
            if ((initTable == true)) {
                if ((this.tableCableIDTemplateFieldRanges != null)) {
                    this.tableCableIDTemplateFieldRanges.InitVars();
                }
            }
            this.tableDocument7 = ((Document7DataTable)(base.Tables["Document7"]));
            if ((initTable == true)) {
                if ((this.tableDocument7 != null)) {
                    this.tableDocument7.InitVars();
                }
            }
            this.tableCableIDTemplateFields = ((CableIDTemplateFieldsDataTable)(base.Tables["CableIDTemplateFields"]));
            if ((initTable == true)) {
                if ((this.tableCableIDTemplateFields != null)) {
                    this.tableCableIDTemplateFields.InitVars();
                }
            }
            this.tableDocument8 = ((Document8DataTable)(base.Tables["Document8"]));
            if ((initTable == true)) {
                if ((this.tableDocument8 != null)) {
                    this.tableDocument8.InitVars();
                }
            }
            this.tableCableIDTemplates = ((CableIDTemplatesDataTable)(base.Tables["CableIDTemplates"]));
            if ((initTable == true)) {
                if ((this.tableCableIDTemplates != null)) {
                    this.tableCableIDTemplates.InitVars();
                }
            }
            this.tableDocument9 = ((Document9DataTable)(base.Tables["Document9"]));
            if ((initTable == true)) {
                if ((this.tableDocument9 != null)) {
                    this.tableDocument9.InitVars();
                }
            }
            this.tableCableManufacturer = ((CableManufacturerDataTable)(base.Tables["CableManufacturer"]));
            if ((initTable == true)) {
                if ((this.tableCableManufacturer != null)) {
                    this.tableCableManufacturer.InitVars();
                }
            }
            this.tableDocument10 = ((Document10DataTable)(base.Tables["Document10"]));
            if ((initTable == true)) {
                if ((this.tableDocument10 != null)) {
                    this.tableDocument10.InitVars();
                }
            }
            this.tableCablePerformanceType = ((CablePerformanceTypeDataTable)(base.Tables["CablePerformanceType"]));
            if ((initTable == true)) {
                if ((this.tableCablePerformanceType != null)) {
                    this.tableCablePerformanceType.InitVars();
                }
            }
            this.tableDocument11 = ((Document11DataTable)(base.Tables["Document11"]));
            if ((initTable == true)) {
                if ((this.tableDocument11 != null)) {
                    this.tableDocument11.InitVars();
                }
            }
            this.tableCableQuickPick = ((CableQuickPickDataTable)(base.Tables["CableQuickPick"]));
            if ((initTable == true)) {
                if ((this.tableCableQuickPick != null)) {
                    this.tableCableQuickPick.InitVars();
                }
            }
            this.tableDocument12 = ((Document12DataTable)(base.Tables["Document12"]));
            if ((initTable == true)) {
                if ((this.tableDocument12 != null)) {
                    this.tableDocument12.InitVars();
                }
            }
            this.tableCertificationResults = ((CertificationResultsDataTable)(base.Tables["CertificationResults"]));
            if ((initTable == true)) {
                if ((this.tableCertificationResults != null)) {
                    this.tableCertificationResults.InitVars();
                }
            }
            this.tableDocument13 = ((Document13DataTable)(base.Tables["Document13"]));
            if ((initTable == true)) {
                if ((this.tableDocument13 != null)) {
                    this.tableDocument13.InitVars();
                }
            }
            this.tableClient = ((ClientDataTable)(base.Tables["Client"]));
            if ((initTable == true)) {
                if ((this.tableClient != null)) {
                    this.tableClient.InitVars();
                }
            }
            this.tableDocument14 = ((Document14DataTable)(base.Tables["Document14"]));
            if ((initTable == true)) {
                if ((this.tableDocument14 != null)) {
                    this.tableDocument14.InitVars();
                }
            }
            this.tableCompanyLogo = ((CompanyLogoDataTable)(base.Tables["CompanyLogo"]));
            if ((initTable == true)) {
                if ((this.tableCompanyLogo != null)) {
                    this.tableCompanyLogo.InitVars();
                }
            }
            this.tableDocument15 = ((Document15DataTable)(base.Tables["Document15"]));
            if ((initTable == true)) {
                if ((this.tableDocument15 != null)) {
                    this.tableDocument15.InitVars();
                }
            }
            this.tableDevice = ((DeviceDataTable)(base.Tables["Device"]));
            if ((initTable == true)) {
                if ((this.tableDevice != null)) {
                    this.tableDevice.InitVars();
                }
            }
            this.tableDocument16 = ((Document16DataTable)(base.Tables["Document16"]));
            if ((initTable == true)) {
                if ((this.tableDocument16 != null)) {
                    this.tableDocument16.InitVars();
                }
            }
            this.tableDeviceHardwareType = ((DeviceHardwareTypeDataTable)(base.Tables["DeviceHardwareType"]));
            if ((initTable == true)) {
                if ((this.tableDeviceHardwareType != null)) {
                    this.tableDeviceHardwareType.InitVars();
                }
            }
            this.tableDocument17 = ((Document17DataTable)(base.Tables["Document17"]));
            if ((initTable == true)) {
                if ((this.tableDocument17 != null)) {
                    this.tableDocument17.InitVars();
                }
            }
            this.tableEndpointTreeItemInformation = ((EndpointTreeItemInformationDataTable)(base.Tables["EndpointTreeItemInformation"]));
            if ((initTable == true)) {
                if ((this.tableEndpointTreeItemInformation != null)) {
                    this.tableEndpointTreeItemInformation.InitVars();
                }
            }
            this.tableDocument18 = ((Document18DataTable)(base.Tables["Document18"]));
            if ((initTable == true)) {
                if ((this.tableDocument18 != null)) {
                    this.tableDocument18.InitVars();
                }
            }
            this.tableEndpointTreeItems = ((EndpointTreeItemsDataTable)(base.Tables["EndpointTreeItems"]));
            if ((initTable == true)) {
                if ((this.tableEndpointTreeItems != null)) {
                    this.tableEndpointTreeItems.InitVars();
                }
            }
            this.tableDocument19 = ((Document19DataTable)(base.Tables["Document19"]));
            if ((initTable == true)) {
                if ((this.tableDocument19 != null)) {
                    this.tableDocument19.InitVars();
                }
            }
            this.tableEndpointTrees = ((EndpointTreesDataTable)(base.Tables["EndpointTrees"]));
            if ((initTable == true)) {
                if ((this.tableEndpointTrees != null)) {
                    this.tableEndpointTrees.InitVars();
                }
            }
            this.tableDocument20 = ((Document20DataTable)(base.Tables["Document20"]));
            if ((initTable == true)) {
                if ((this.tableDocument20 != null)) {
                    this.tableDocument20.InitVars();
                }
            }
            this.tableEndpointTypes = ((EndpointTypesDataTable)(base.Tables["EndpointTypes"]));
            if ((initTable == true)) {
                if ((this.tableEndpointTypes != null)) {
                    this.tableEndpointTypes.InitVars();
                }
            }
            this.tableDocument21 = ((Document21DataTable)(base.Tables["Document21"]));
            if ((initTable == true)) {
                if ((this.tableDocument21 != null)) {
                    this.tableDocument21.InitVars();
                }
            }
            this.tableEquipment = ((EquipmentDataTable)(base.Tables["Equipment"]));
            if ((initTable == true)) {
                if ((this.tableEquipment != null)) {
                    this.tableEquipment.InitVars();
                }
            }
            this.tableDocument22 = ((Document22DataTable)(base.Tables["Document22"]));
            if ((initTable == true)) {
                if ((this.tableDocument22 != null)) {
                    this.tableDocument22.InitVars();
                }
            }
            this.tableFirmware = ((FirmwareDataTable)(base.Tables["Firmware"]));
            if ((initTable == true)) {
                if ((this.tableFirmware != null)) {
                    this.tableFirmware.InitVars();
                }
            }
            this.tableDocument23 = ((Document23DataTable)(base.Tables["Document23"]));
            if ((initTable == true)) {
                if ((this.tableDocument23 != null)) {
                    this.tableDocument23.InitVars();
                }
            }
            this.tableLimit = ((LimitDataTable)(base.Tables["Limit"]));
            if ((initTable == true)) {
                if ((this.tableLimit != null)) {
                    this.tableLimit.InitVars();
                }
            }
            this.tableDocument24 = ((Document24DataTable)(base.Tables["Document24"]));
            if ((initTable == true)) {
                if ((this.tableDocument24 != null)) {
                    this.tableDocument24.InitVars();
                }
            }
            this.tableLimitLinePoint = ((LimitLinePointDataTable)(base.Tables["LimitLinePoint"]));
            if ((initTable == true)) {
                if ((this.tableLimitLinePoint != null)) {
                    this.tableLimitLinePoint.InitVars();
                }
            }
            this.tableDocument25 = ((Document25DataTable)(base.Tables["Document25"]));
            if ((initTable == true)) {
                if ((this.tableDocument25 != null)) {
                    this.tableDocument25.InitVars();
                }
            }
            this.tableLinkType = ((LinkTypeDataTable)(base.Tables["LinkType"]));
            if ((initTable == true)) {
                if ((this.tableLinkType != null)) {
                    this.tableLinkType.InitVars();
                }
            }
            this.tableDocument26 = ((Document26DataTable)(base.Tables["Document26"]));
            if ((initTable == true)) {
                if ((this.tableDocument26 != null)) {
                    this.tableDocument26.InitVars();
                }
            }
            this.tablePairs = ((PairsDataTable)(base.Tables["Pairs"]));
            if ((initTable == true)) {
                if ((this.tablePairs != null)) {
                    this.tablePairs.InitVars();
                }
            }
            this.tableDocument27 = ((Document27DataTable)(base.Tables["Document27"]));
            if ((initTable == true)) {
                if ((this.tableDocument27 != null)) {
                    this.tableDocument27.InitVars();
                }
            }
            this.tablePhysicalMediaStorageType = ((PhysicalMediaStorageTypeDataTable)(base.Tables["PhysicalMediaStorageType"]));
            if ((initTable == true)) {
                if ((this.tablePhysicalMediaStorageType != null)) {
                    this.tablePhysicalMediaStorageType.InitVars();
                }
            }
            this.tableDocument28 = ((Document28DataTable)(base.Tables["Document28"]));
            if ((initTable == true)) {
                if ((this.tableDocument28 != null)) {
                    this.tableDocument28.InitVars();
                }
            }
            this.tablePolarValue = ((PolarValueDataTable)(base.Tables["PolarValue"]));
            if ((initTable == true)) {
                if ((this.tablePolarValue != null)) {
                    this.tablePolarValue.InitVars();
                }
            }
            this.tableDocument29 = ((Document29DataTable)(base.Tables["Document29"]));
            if ((initTable == true)) {
                if ((this.tableDocument29 != null)) {
                    this.tableDocument29.InitVars();
                }
            }
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
            this.tableDocument30 = ((Document30DataTable)(base.Tables["Document30"]));
            if ((initTable == true)) {
                if ((this.tableDocument30 != null)) {
                    this.tableDocument30.InitVars();
                }
            }
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((initTable == true)) {
                if ((this.tableProject != null)) {
                    this.tableProject.InitVars();
                }
            }
            this.tableDocument31 = ((Document31DataTable)(base.Tables["Document31"]));
            if ((initTable == true)) {
                if ((this.tableDocument31 != null)) {
                    this.tableDocument31.InitVars();
                }
            }
            this.tableProjectCableIDTemplates = ((ProjectCableIDTemplatesDataTable)(base.Tables["ProjectCableIDTemplates"]));
            if ((initTable == true)) {
                if ((this.tableProjectCableIDTemplates != null)) {
                    this.tableProjectCableIDTemplates.InitVars();
                }
            }
            this.tableDocument32 = ((Document32DataTable)(base.Tables["Document32"]));
            if ((initTable == true)) {
                if ((this.tableDocument32 != null)) {
                    this.tableDocument32.InitVars();
                }
            }
            this.tableSinglePoint = ((SinglePointDataTable)(base.Tables["SinglePoint"]));
            if ((initTable == true)) {
                if ((this.tableSinglePoint != null)) {
                    this.tableSinglePoint.InitVars();
                }
            }
            this.tableDocument33 = ((Document33DataTable)(base.Tables["Document33"]));
            if ((initTable == true)) {
                if ((this.tableDocument33 != null)) {
                    this.tableDocument33.InitVars();
                }
            }
            this.tableTestConfiguration = ((TestConfigurationDataTable)(base.Tables["TestConfiguration"]));
            if ((initTable == true)) {
                if ((this.tableTestConfiguration != null)) {
                    this.tableTestConfiguration.InitVars();
                }
            }
            this.tableDocument34 = ((Document34DataTable)(base.Tables["Document34"]));
            if ((initTable == true)) {
                if ((this.tableDocument34 != null)) {
                    this.tableDocument34.InitVars();
                }
            }
            this.tableTwistedPairACRResult = ((TwistedPairACRResultDataTable)(base.Tables["TwistedPairACRResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairACRResult != null)) {
                    this.tableTwistedPairACRResult.InitVars();
                }
            }
            this.tableDocument35 = ((Document35DataTable)(base.Tables["Document35"]));
            if ((initTable == true)) {
                if ((this.tableDocument35 != null)) {
                    this.tableDocument35.InitVars();
                }
            }
            this.tableTwistedPairAutotest = ((TwistedPairAutotestDataTable)(base.Tables["TwistedPairAutotest"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairAutotest != null)) {
                    this.tableTwistedPairAutotest.InitVars();
                }
            }
            this.tableDocument36 = ((Document36DataTable)(base.Tables["Document36"]));
            if ((initTable == true)) {
                if ((this.tableDocument36 != null)) {
                    this.tableDocument36.InitVars();
                }
            }
            this.tableTwistedPairAutotestMeasurements = ((TwistedPairAutotestMeasurementsDataTable)(base.Tables["TwistedPairAutotestMeasurements"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairAutotestMeasurements != null)) {
                    this.tableTwistedPairAutotestMeasurements.InitVars();
                }
            }
            this.tableDocument37 = ((Document37DataTable)(base.Tables["Document37"]));
            if ((initTable == true)) {
                if ((this.tableDocument37 != null)) {
                    this.tableDocument37.InitVars();
                }
            }
            this.tableTwistedPairAutotestQuickPick = ((TwistedPairAutotestQuickPickDataTable)(base.Tables["TwistedPairAutotestQuickPick"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairAutotestQuickPick != null)) {
                    this.tableTwistedPairAutotestQuickPick.InitVars();
                }
            }
            this.tableDocument38 = ((Document38DataTable)(base.Tables["Document38"]));
            if ((initTable == true)) {
                if ((this.tableDocument38 != null)) {
                    this.tableDocument38.InitVars();
                }
            }
            this.tableTwistedPairCable = ((TwistedPairCableDataTable)(base.Tables["TwistedPairCable"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairCable != null)) {
                    this.tableTwistedPairCable.InitVars();
                }
            }
            this.tableDocument39 = ((Document39DataTable)(base.Tables["Document39"]));
            if ((initTable == true)) {
                if ((this.tableDocument39 != null)) {
                    this.tableDocument39.InitVars();
                }
            }
            this.tableTwistedPairCableManufacturer = ((TwistedPairCableManufacturerDataTable)(base.Tables["TwistedPairCableManufacturer"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairCableManufacturer != null)) {
                    this.tableTwistedPairCableManufacturer.InitVars();
                }
            }
            this.tableDocument40 = ((Document40DataTable)(base.Tables["Document40"]));
            if ((initTable == true)) {
                if ((this.tableDocument40 != null)) {
                    this.tableDocument40.InitVars();
                }
            }
            this.tableTwistedPairCableQuickPick = ((TwistedPairCableQuickPickDataTable)(base.Tables["TwistedPairCableQuickPick"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairCableQuickPick != null)) {
                    this.tableTwistedPairCableQuickPick.InitVars();
                }
            }
            this.tableDocument41 = ((Document41DataTable)(base.Tables["Document41"]));
            if ((initTable == true)) {
                if ((this.tableDocument41 != null)) {
                    this.tableDocument41.InitVars();
                }
            }
            this.tableTwistedPairCertificationResult = ((TwistedPairCertificationResultDataTable)(base.Tables["TwistedPairCertificationResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairCertificationResult != null)) {
                    this.tableTwistedPairCertificationResult.InitVars();
                }
            }
            this.tableDocument42 = ((Document42DataTable)(base.Tables["Document42"]));
            if ((initTable == true)) {
                if ((this.tableDocument42 != null)) {
                    this.tableDocument42.InitVars();
                }
            }
            this.tableTwistedPairDelayResult = ((TwistedPairDelayResultDataTable)(base.Tables["TwistedPairDelayResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairDelayResult != null)) {
                    this.tableTwistedPairDelayResult.InitVars();
                }
            }
            this.tableDocument43 = ((Document43DataTable)(base.Tables["Document43"]));
            if ((initTable == true)) {
                if ((this.tableDocument43 != null)) {
                    this.tableDocument43.InitVars();
                }
            }
            this.tableTwistedPairELFEXTResult = ((TwistedPairELFEXTResultDataTable)(base.Tables["TwistedPairELFEXTResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairELFEXTResult != null)) {
                    this.tableTwistedPairELFEXTResult.InitVars();
                }
            }
            this.tableDocument44 = ((Document44DataTable)(base.Tables["Document44"]));
            if ((initTable == true)) {
                if ((this.tableDocument44 != null)) {
                    this.tableDocument44.InitVars();
                }
            }
            this.tableTwistedPairFullSweepResults = ((TwistedPairFullSweepResultsDataTable)(base.Tables["TwistedPairFullSweepResults"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairFullSweepResults != null)) {
                    this.tableTwistedPairFullSweepResults.InitVars();
                }
            }
            this.tableDocument45 = ((Document45DataTable)(base.Tables["Document45"]));
            if ((initTable == true)) {
                if ((this.tableDocument45 != null)) {
                    this.tableDocument45.InitVars();
                }
            }
            this.tableTwistedPairImpedanceResult = ((TwistedPairImpedanceResultDataTable)(base.Tables["TwistedPairImpedanceResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairImpedanceResult != null)) {
                    this.tableTwistedPairImpedanceResult.InitVars();
                }
            }
            this.tableDocument46 = ((Document46DataTable)(base.Tables["Document46"]));
            if ((initTable == true)) {
                if ((this.tableDocument46 != null)) {
                    this.tableDocument46.InitVars();
                }
            }
            this.tableTwistedPairInsertionLossResult = ((TwistedPairInsertionLossResultDataTable)(base.Tables["TwistedPairInsertionLossResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairInsertionLossResult != null)) {
                    this.tableTwistedPairInsertionLossResult.InitVars();
                }
            }
            this.tableDocument47 = ((Document47DataTable)(base.Tables["Document47"]));
            if ((initTable == true)) {
                if ((this.tableDocument47 != null)) {
                    this.tableDocument47.InitVars();
                }
            }
            this.tableTwistedPairLengthResult = ((TwistedPairLengthResultDataTable)(base.Tables["TwistedPairLengthResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairLengthResult != null)) {
                    this.tableTwistedPairLengthResult.InitVars();
                }
            }
            this.tableDocument48 = ((Document48DataTable)(base.Tables["Document48"]));
            if ((initTable == true)) {
                if ((this.tableDocument48 != null)) {
                    this.tableDocument48.InitVars();
                }
            }
            this.tableTwistedPairLimit = ((TwistedPairLimitDataTable)(base.Tables["TwistedPairLimit"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairLimit != null)) {
                    this.tableTwistedPairLimit.InitVars();
                }
            }
            this.tableDocument49 = ((Document49DataTable)(base.Tables["Document49"]));
            if ((initTable == true)) {
                if ((this.tableDocument49 != null)) {
                    this.tableDocument49.InitVars();
                }
            }
            this.tableTwistedPairLimitEvaluationCondition = ((TwistedPairLimitEvaluationConditionDataTable)(base.Tables["TwistedPairLimitEvaluationCondition"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairLimitEvaluationCondition != null)) {
                    this.tableTwistedPairLimitEvaluationCondition.InitVars();
                }
            }
            this.tableDocument50 = ((Document50DataTable)(base.Tables["Document50"]));
            if ((initTable == true)) {
                if ((this.tableDocument50 != null)) {
                    this.tableDocument50.InitVars();
                }
            }
            this.tableTwistedPairLimitLineFormula = ((TwistedPairLimitLineFormulaDataTable)(base.Tables["TwistedPairLimitLineFormula"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairLimitLineFormula != null)) {
                    this.tableTwistedPairLimitLineFormula.InitVars();
                }
            }
            this.tableDocument51 = ((Document51DataTable)(base.Tables["Document51"]));
            if ((initTable == true)) {
                if ((this.tableDocument51 != null)) {
                    this.tableDocument51.InitVars();
                }
            }
            this.tableTwistedPairNEXTResult = ((TwistedPairNEXTResultDataTable)(base.Tables["TwistedPairNEXTResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairNEXTResult != null)) {
                    this.tableTwistedPairNEXTResult.InitVars();
                }
            }
            this.tableDocument52 = ((Document52DataTable)(base.Tables["Document52"]));
            if ((initTable == true)) {
                if ((this.tableDocument52 != null)) {
                    this.tableDocument52.InitVars();
                }
            }
            this.tableTwistedPairNoiseResult = ((TwistedPairNoiseResultDataTable)(base.Tables["TwistedPairNoiseResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairNoiseResult != null)) {
                    this.tableTwistedPairNoiseResult.InitVars();
                }
            }
            this.tableDocument53 = ((Document53DataTable)(base.Tables["Document53"]));
            if ((initTable == true)) {
                if ((this.tableDocument53 != null)) {
                    this.tableDocument53.InitVars();
                }
            }
            this.tableTwistedPairProject = ((TwistedPairProjectDataTable)(base.Tables["TwistedPairProject"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairProject != null)) {
                    this.tableTwistedPairProject.InitVars();
                }
            }
            this.tableDocument54 = ((Document54DataTable)(base.Tables["Document54"]));
            if ((initTable == true)) {
                if ((this.tableDocument54 != null)) {
                    this.tableDocument54.InitVars();
                }
            }
            this.tableTwistedPairPSACRResult = ((TwistedPairPSACRResultDataTable)(base.Tables["TwistedPairPSACRResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairPSACRResult != null)) {
                    this.tableTwistedPairPSACRResult.InitVars();
                }
            }
            this.tableDocument55 = ((Document55DataTable)(base.Tables["Document55"]));
            if ((initTable == true)) {
                if ((this.tableDocument55 != null)) {
                    this.tableDocument55.InitVars();
                }
            }
            this.tableTwistedPairPSELFEXTResult = ((TwistedPairPSELFEXTResultDataTable)(base.Tables["TwistedPairPSELFEXTResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairPSELFEXTResult != null)) {
                    this.tableTwistedPairPSELFEXTResult.InitVars();
                }
            }
            this.tableDocument56 = ((Document56DataTable)(base.Tables["Document56"]));
            if ((initTable == true)) {
                if ((this.tableDocument56 != null)) {
                    this.tableDocument56.InitVars();
                }
            }
            this.tableTwistedPairPSNEXTResult = ((TwistedPairPSNEXTResultDataTable)(base.Tables["TwistedPairPSNEXTResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairPSNEXTResult != null)) {
                    this.tableTwistedPairPSNEXTResult.InitVars();
                }
            }
            this.tableDocument57 = ((Document57DataTable)(base.Tables["Document57"]));
            if ((initTable == true)) {
                if ((this.tableDocument57 != null)) {
                    this.tableDocument57.InitVars();
                }
            }
            this.tableTwistedPairResistenceResult = ((TwistedPairResistenceResultDataTable)(base.Tables["TwistedPairResistenceResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairResistenceResult != null)) {
                    this.tableTwistedPairResistenceResult.InitVars();
                }
            }
            this.tableDocument58 = ((Document58DataTable)(base.Tables["Document58"]));
            if ((initTable == true)) {
                if ((this.tableDocument58 != null)) {
                    this.tableDocument58.InitVars();
                }
            }
            this.tableTwistedPairReturnLossResult = ((TwistedPairReturnLossResultDataTable)(base.Tables["TwistedPairReturnLossResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairReturnLossResult != null)) {
                    this.tableTwistedPairReturnLossResult.InitVars();
                }
            }
            this.tableDocument59 = ((Document59DataTable)(base.Tables["Document59"]));
            if ((initTable == true)) {
                if ((this.tableDocument59 != null)) {
                    this.tableDocument59.InitVars();
                }
            }
            this.tableTwistedPairSkewResult = ((TwistedPairSkewResultDataTable)(base.Tables["TwistedPairSkewResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairSkewResult != null)) {
                    this.tableTwistedPairSkewResult.InitVars();
                }
            }
            this.tableDocument60 = ((Document60DataTable)(base.Tables["Document60"]));
            if ((initTable == true)) {
                if ((this.tableDocument60 != null)) {
                    this.tableDocument60.InitVars();
                }
            }
            this.tableTwistedPairWiremapResult = ((TwistedPairWiremapResultDataTable)(base.Tables["TwistedPairWiremapResult"]));
            if ((initTable == true)) {
                if ((this.tableTwistedPairWiremapResult != null)) {
                    this.tableTwistedPairWiremapResult.InitVars();
                }
            }
            this.relationDocument_AdaptorTestSummary = this.Relations["Document_AdaptorTestSummary"];
            this.relationDocument1_Version = this.Relations["Document1_Version"];
            this.relationDocument2_AutotestLinkTypes = this.Relations["Document2_AutotestLinkTypes"];
            this.relationDocument3_AutotestPairs = this.Relations["Document3_AutotestPairs"];
            this.relationDocument4_AutotestSummary = this.Relations["Document4_AutotestSummary"];
            this.relationDocument5_Cable = this.Relations["Document5_Cable"];
            this.relationDocument6_CableIDTemplateFieldRanges = this.Relations["Document6_CableIDTemplateFieldRanges"];
            this.relationDocument7_CableIDTemplateFields = this.Relations["Document7_CableIDTemplateFields"];
            this.relationDocument8_CableIDTemplates = this.Relations["Document8_CableIDTemplates"];
            this.relationDocument9_CableManufacturer = this.Relations["Document9_CableManufacturer"];
            this.relationDocument10_CablePerformanceType = this.Relations["Document10_CablePerformanceType"];
            this.relationDocument11_CableQuickPick = this.Relations["Document11_CableQuickPick"];
            this.relationDocument12_CertificationResults = this.Relations["Document12_CertificationResults"];
            this.relationDocument13_Client = this.Relations["Document13_Client"];
            this.relationDocument14_CompanyLogo = this.Relations["Document14_CompanyLogo"];
            this.relationDocument15_Device = this.Relations["Document15_Device"];
            this.relationDocument16_DeviceHardwareType = this.Relations["Document16_DeviceHardwareType"];
            this.relationDocument17_EndpointTreeItemInformation = this.Relations["Document17_EndpointTreeItemInformation"];
            this.relationDocument18_EndpointTreeItems = this.Relations["Document18_EndpointTreeItems"];
            this.relationDocument19_EndpointTrees = this.Relations["Document19_EndpointTrees"];
            this.relationDocument20_EndpointTypes = this.Relations["Document20_EndpointTypes"];
            this.relationDocument21_Equipment = this.Relations["Document21_Equipment"];
            this.relationDocument22_Firmware = this.Relations["Document22_Firmware"];
            this.relationDocument23_Limit = this.Relations["Document23_Limit"];
            this.relationDocument24_LimitLinePoint = this.Relations["Document24_LimitLinePoint"];
            this.relationDocument25_LinkType = this.Relations["Document25_LinkType"];
            this.relationDocument26_Pairs = this.Relations["Document26_Pairs"];
            this.relationDocument27_PhysicalMediaStorageType = this.Relations["Document27_PhysicalMediaStorageType"];
            this.relationDocument28_PolarValue = this.Relations["Document28_PolarValue"];
            this.relationDocument29_Product = this.Relations["Document29_Product"];
            this.relationDocument30_Project = this.Relations["Document30_Project"];
            this.relationDocument31_ProjectCableIDTemplates = this.Relations["Document31_ProjectCableIDTemplates"];
            this.relationDocument32_SinglePoint = this.Relations["Document32_SinglePoint"];
            this.relationDocument33_TestConfiguration = this.Relations["Document33_TestConfiguration"];
            this.relationDocument34_TwistedPairACRResult = this.Relations["Document34_TwistedPairACRResult"];
            this.relationDocument35_TwistedPairAutotest = this.Relations["Document35_TwistedPairAutotest"];
            this.relationDocument36_TwistedPairAutotestMeasurements = this.Relations["Document36_TwistedPairAutotestMeasurements"];
            this.relationDocument37_TwistedPairAutotestQuickPick = this.Relations["Document37_TwistedPairAutotestQuickPick"];
            this.relationDocument38_TwistedPairCable = this.Relations["Document38_TwistedPairCable"];
            this.relationDocument39_TwistedPairCableManufacturer = this.Relations["Document39_TwistedPairCableManufacturer"];
            this.relationDocument40_TwistedPairCableQuickPick = this.Relations["Document40_TwistedPairCableQuickPick"];
            this.relationDocument41_TwistedPairCertificationResult = this.Relations["Document41_TwistedPairCertificationResult"];
            this.relationDocument42_TwistedPairDelayResult = this.Relations["Document42_TwistedPairDelayResult"];
            this.relationDocument43_TwistedPairELFEXTResult = this.Relations["Document43_TwistedPairELFEXTResult"];
            this.relationDocument44_TwistedPairFullSweepResults = this.Relations["Document44_TwistedPairFullSweepResults"];
            this.relationDocument45_TwistedPairImpedanceResult = this.Relations["Document45_TwistedPairImpedanceResult"];
            this.relationDocument46_TwistedPairInsertionLossResult = this.Relations["Document46_TwistedPairInsertionLossResult"];
            this.relationDocument47_TwistedPairLengthResult = this.Relations["Document47_TwistedPairLengthResult"];
            this.relationDocument48_TwistedPairLimit = this.Relations["Document48_TwistedPairLimit"];
            this.relationDocument49_TwistedPairLimitEvaluationCondition = this.Relations["Document49_TwistedPairLimitEvaluationCondition"];
            this.relationDocument50_TwistedPairLimitLineFormula = this.Relations["Document50_TwistedPairLimitLineFormula"];
            this.relationDocument51_TwistedPairNEXTResult = this.Relations["Document51_TwistedPairNEXTResult"];
            this.relationDocument52_TwistedPairNoiseResult = this.Relations["Document52_TwistedPairNoiseResult"];
            this.relationDocument53_TwistedPairProject = this.Relations["Document53_TwistedPairProject"];
            this.relationDocument54_TwistedPairPSACRResult = this.Relations["Document54_TwistedPairPSACRResult"];
            this.relationDocument55_TwistedPairPSELFEXTResult = this.Relations["Document55_TwistedPairPSELFEXTResult"];
            this.relationDocument56_TwistedPairPSNEXTResult = this.Relations["Document56_TwistedPairPSNEXTResult"];
            this.relationDocument57_TwistedPairResistenceResult = this.Relations["Document57_TwistedPairResistenceResult"];
            this.relationDocument58_TwistedPairReturnLossResult = this.Relations["Document58_TwistedPairReturnLossResult"];
            this.relationDocument59_TwistedPairSkewResult = this.Relations["Document59_TwistedPairSkewResult"];
            this.relationDocument60_TwistedPairWiremapResult = this.Relations["Document60_TwistedPairWiremapResult"];
        }
    }
}
