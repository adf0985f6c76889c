#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        
        public delegate void Document3RowChangeEventHandler(object sender, Document3RowChangeEvent e);
        
        public delegate void Document40RowChangeEventHandler(object sender, Document40RowChangeEvent e);
        
        public delegate void Document41RowChangeEventHandler(object sender, Document41RowChangeEvent e);
        
        public delegate void Document42RowChangeEventHandler(object sender, Document42RowChangeEvent e);
        
        public delegate void Document43RowChangeEventHandler(object sender, Document43RowChangeEvent e);
        
        public delegate void Document44RowChangeEventHandler(object sender, Document44RowChangeEvent e);
        
        public delegate void Document45RowChangeEventHandler(object sender, Document45RowChangeEvent e);
        
        public delegate void Document46RowChangeEventHandler(object sender, Document46RowChangeEvent e);
        
        public delegate void Document47RowChangeEventHandler(object sender, Document47RowChangeEvent e);
        
        public delegate void Document48RowChangeEventHandler(object sender, Document48RowChangeEvent e);
        
        public delegate void Document49RowChangeEventHandler(object sender, Document49RowChangeEvent e);
        
        public delegate void Document4RowChangeEventHandler(object sender, Document4RowChangeEvent e);
        
        public delegate void Document50RowChangeEventHandler(object sender, Document50RowChangeEvent e);
        
        public delegate void Document51RowChangeEventHandler(object sender, Document51RowChangeEvent e);
        
        public delegate void Document52RowChangeEventHandler(object sender, Document52RowChangeEvent e);
        
        public delegate void Document53RowChangeEventHandler(object sender, Document53RowChangeEvent e);
        
        public delegate void Document54RowChangeEventHandler(object sender, Document54RowChangeEvent e);
        
        public delegate void Document55RowChangeEventHandler(object sender, Document55RowChangeEvent e);
        
        public delegate void Document56RowChangeEventHandler(object sender, Document56RowChangeEvent e);
        
        public delegate void Document57RowChangeEventHandler(object sender, Document57RowChangeEvent e);
        
        public delegate void Document58RowChangeEventHandler(object sender, Document58RowChangeEvent e);
        
        public delegate void Document59RowChangeEventHandler(object sender, Document59RowChangeEvent e);
        
        public delegate void Document5RowChangeEventHandler(object sender, Document5RowChangeEvent e);

        public delegate void Document6RowChangeEventHandler(object sender, Document6RowChangeEvent e);

        public delegate void Document60RowChangeEventHandler(object sender, Document60RowChangeEvent e);

        public delegate void Document7RowChangeEventHandler(object sender, Document7RowChangeEvent e);

        public delegate void Document8RowChangeEventHandler(object sender, Document8RowChangeEvent e);

        public delegate void Document9RowChangeEventHandler(object sender, Document9RowChangeEvent e);
        
        public delegate void DocumentRowChangeEventHandler(object sender, DocumentRowChangeEvent e);

        public delegate void EndpointTreeItemInformationRowChangeEventHandler(object sender, EndpointTreeItemInformationRowChangeEvent e);

        public delegate void EndpointTreeItemsRowChangeEventHandler(object sender, EndpointTreeItemsRowChangeEvent e);
        
        public delegate void EndpointTreesRowChangeEventHandler(object sender, EndpointTreesRowChangeEvent e);
        
        public delegate void EndpointTypesRowChangeEventHandler(object sender, EndpointTypesRowChangeEvent e);
        
        public delegate void EquipmentRowChangeEventHandler(object sender, EquipmentRowChangeEvent e);
        
        public delegate void FirmwareRowChangeEventHandler(object sender, FirmwareRowChangeEvent e);
        
        public delegate void LimitLinePointRowChangeEventHandler(object sender, LimitLinePointRowChangeEvent e);
        
        public delegate void LimitRowChangeEventHandler(object sender, LimitRowChangeEvent e);
        
        public delegate void LinkTypeRowChangeEventHandler(object sender, LinkTypeRowChangeEvent e);
        
        public delegate void PairsRowChangeEventHandler(object sender, PairsRowChangeEvent e);
        
        public delegate void PhysicalMediaStorageTypeRowChangeEventHandler(object sender, PhysicalMediaStorageTypeRowChangeEvent e);
        
        public delegate void PolarValueRowChangeEventHandler(object sender, PolarValueRowChangeEvent e);
        
        public delegate void ProductRowChangeEventHandler(object sender, ProductRowChangeEvent e);
        
        public delegate void ProjectCableIDTemplatesRowChangeEventHandler(object sender, ProjectCableIDTemplatesRowChangeEvent e);
        
        public delegate void ProjectRowChangeEventHandler(object sender, ProjectRowChangeEvent e);
        
        public delegate void SinglePointRowChangeEventHandler(object sender, SinglePointRowChangeEvent e);
        
        public delegate void TestConfigurationRowChangeEventHandler(object sender, TestConfigurationRowChangeEvent e);
        
        public delegate void TwistedPairACRResultRowChangeEventHandler(object sender, TwistedPairACRResultRowChangeEvent e);
        
        public delegate void TwistedPairAutotestMeasurementsRowChangeEventHandler(object sender, TwistedPairAutotestMeasurementsRowChangeEvent e);
        
        public delegate void TwistedPairAutotestQuickPickRowChangeEventHandler(object sender, TwistedPairAutotestQuickPickRowChangeEvent e);
        
        public delegate void TwistedPairAutotestRowChangeEventHandler(object sender, TwistedPairAutotestRowChangeEvent e);
        
        public delegate void TwistedPairCableManufacturerRowChangeEventHandler(object sender, TwistedPairCableManufacturerRowChangeEvent e);
        
        public delegate void TwistedPairCableQuickPickRowChangeEventHandler(object sender, TwistedPairCableQuickPickRowChangeEvent e);
        
        public delegate void TwistedPairCableRowChangeEventHandler(object sender, TwistedPairCableRowChangeEvent e);
        
        public delegate void TwistedPairCertificationResultRowChangeEventHandler(object sender, TwistedPairCertificationResultRowChangeEvent e);
        
        public delegate void TwistedPairDelayResultRowChangeEventHandler(object sender, TwistedPairDelayResultRowChangeEvent e);
        
        public delegate void TwistedPairELFEXTResultRowChangeEventHandler(object sender, TwistedPairELFEXTResultRowChangeEvent e);
        
        public delegate void TwistedPairFullSweepResultsRowChangeEventHandler(object sender, TwistedPairFullSweepResultsRowChangeEvent e);
        
        public delegate void TwistedPairImpedanceResultRowChangeEventHandler(object sender, TwistedPairImpedanceResultRowChangeEvent e);
        
        public delegate void TwistedPairInsertionLossResultRowChangeEventHandler(object sender, TwistedPairInsertionLossResultRowChangeEvent e);
        
        public delegate void TwistedPairLengthResultRowChangeEventHandler(object sender, TwistedPairLengthResultRowChangeEvent e);
        
        public delegate void TwistedPairLimitEvaluationConditionRowChangeEventHandler(object sender, TwistedPairLimitEvaluationConditionRowChangeEvent e);
        
        public delegate void TwistedPairLimitLineFormulaRowChangeEventHandler(object sender, TwistedPairLimitLineFormulaRowChangeEvent e);
        
        public delegate void TwistedPairLimitRowChangeEventHandler(object sender, TwistedPairLimitRowChangeEvent e);
        
        public delegate void TwistedPairNEXTResultRowChangeEventHandler(object sender, TwistedPairNEXTResultRowChangeEvent e);
        
        public delegate void TwistedPairNoiseResultRowChangeEventHandler(object sender, TwistedPairNoiseResultRowChangeEvent e);
        
        public delegate void TwistedPairPSACRResultRowChangeEventHandler(object sender, TwistedPairPSACRResultRowChangeEvent e);
        
        public delegate void TwistedPairPSELFEXTResultRowChangeEventHandler(object sender, TwistedPairPSELFEXTResultRowChangeEvent e);
        
        public delegate void TwistedPairPSNEXTResultRowChangeEventHandler(object sender, TwistedPairPSNEXTResultRowChangeEvent e);
        
        public delegate void TwistedPairProjectRowChangeEventHandler(object sender, TwistedPairProjectRowChangeEvent e);
        
        public delegate void TwistedPairResistenceResultRowChangeEventHandler(object sender, TwistedPairResistenceResultRowChangeEvent e);
        
        public delegate void TwistedPairReturnLossResultRowChangeEventHandler(object sender, TwistedPairReturnLossResultRowChangeEvent e);
        
        public delegate void TwistedPairSkewResultRowChangeEventHandler(object sender, TwistedPairSkewResultRowChangeEvent e);
        
        public delegate void TwistedPairWiremapResultRowChangeEventHandler(object sender, TwistedPairWiremapResultRowChangeEvent e);
        
        public delegate void VersionRowChangeEventHandler(object sender, VersionRowChangeEvent e);
    }
}
#pragma warning restore 1591
