/*
 * Table names, kept as string constants so that callers pick a table by member. All values equal
 * their identifiers except four: CertificationResult, EndPointTree, EndPointTreeItem and
 * EndPointType. Code that needs a table name must therefore read the member's value and never its
 * identifier. Because these are const fields, each value is copied into every referencing assembly
 * at compile time, so a changed value reaches callers only after they are rebuilt.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TableType
    {
        public const string GenericDataAccess = "GenericDataAccess";
        public const string Equipment = "Equipment";
        public const string Client = "Client";
        /// <summary>
        /// The value is the plural "CertificationResults", while the twisted-pair and fiber
        /// certification result names below stay singular.
        /// </summary>
        public const string CertificationResult = "CertificationResults";
        public const string CompanyLogo = "CompanyLogo";
        public const string Project = "Project";
        /// <summary>
        /// "EndpointTrees" and "EndpointTreeItems" differ from their member names in both casing
        /// and plural, so a case-sensitive comparison with the member name would not match.
        /// </summary>
        public const string EndPointTree = "EndpointTrees";
        public const string EndPointTreeItem = "EndpointTreeItems";
        public const string Cable = "Cable";
        public const string TestConfiguration = "TestConfiguration";
        /// <summary>
        /// "EndPointTypes" keeps the member's casing and only adds a plural s.
        /// </summary>
        public const string EndPointType = "EndPointTypes";

        #region TP - Tables

        /// <summary>
        /// Twisted-pair table names. Several share their stem with column classes in this
        /// namespace, such as TwistedPairACRResult with TwistedPairACRResultTable.
        /// </summary>
        public const string TwistedPairACRResult = "TwistedPairACRResult";
        public const string TwistedPairAutoTest = "TwistedPairAutoTest";
        /// <summary>
        /// Both the AutoTest and the Autotest casing are used, and each value repeats its member's
        /// casing exactly.
        /// </summary>
        public const string TwistedPairAutotestMeasurements = "TwistedPairAutotestMeasurements";
        public const string TwistedPairAutoTestQuickPick = "TwistedPairAutoTestQuickPick";
        public const string TwistedPairCable = "TwistedPairCable";
        public const string TwistedPairCableManufacturer = "TwistedPairCableManufacturer";
        public const string TwistedPairCableQuickPick = "TwistedPairCableQuickPick";
        public const string TwistedPairCertificationResult = "TwistedPairCertificationResult";
        public const string TwistedPairDelayResult = "TwistedPairDelayResult";
        public const string TwistedPairDevice = "TwistedPairDevice";
        public const string TwistedPairELFEXTResult = "TwistedPairELFEXTResult";
        public const string TwistedPairEquipment = "TwistedPairEquipment";
        public const string TwistedPairFullSweepResults = "TwistedPairFullSweepResults";
        public const string TwistedPairImpedanceResult = "TwistedPairImpedanceResult";
        public const string TwistedPairInsertionLossResult = "TwistedPairInsertionLossResult";
        public const string TwistedPairLengthResult = "TwistedPairLengthResult";
        public const string TwistedPairLimit = "TwistedPairLimit";
        public const string TwistedPairLimitEvaluationCondition = "TwistedPairLimitEvaluationCondition";
        public const string TwistedPairLimitLineFormula = "TwistedPairLimitLineFormula";
        public const string TwistedPairNEXTResult = "TwistedPairNEXTResult";
        public const string TwistedPairNoiseResult = "TwistedPairNoiseResult";
        public const string TwistedPairPrimaryDeviceInfo = "TwistedPairPrimaryDeviceInfo";
        public const string TwistedPairProject = "TwistedPairProject";
        public const string TwistedPairPSACRResult = "TwistedPairPSACRResult";
        public const string TwistedPairPSELFEXTResult = "TwistedPairPSELFEXTResult";
        public const string TwistedPairPSNEXTResult = "TwistedPairPSNEXTResult";
        public const string TwistedPairResistenceResult = "TwistedPairResistenceResult";
        public const string TwistedPairReturnLossResult = "TwistedPairReturnLossResult";
        public const string TwistedPairSkewResult = "TwistedPairSkewResult";
        public const string TwistedPairWiremapResult = "TwistedPairWiremapResult";

        #endregion

        public const string AutoTestSummary = "AutoTestSummary";
        public const string Certifier = "Certifier";
        public const string SCT1000GainProfiles = "SCT1000GainProfiles";

        /// <summary>
        /// Fiber optical table names: certification, length and loss results, and the cable.
        /// </summary>
        public const string FiberOpticalCertificationResult = "FiberOpticalCertificationResult";
        public const string FiberOpticalLengthResult = "FiberOpticalLengthResult";
        public const string FiberOpticalLossResult = "FiberOpticalLossResult";
        public const string FiberOpticalCable = "FiberOpticalCable";

        /// <summary>
        /// AXTCertificationResult, the three AXTPSA names and Version share their stems with the
        /// AXT*Table classes and with VersionTable.
        /// </summary>
        public const string AXTCertificationResult = "AXTCertificationResult";
        public const string Version = "Version";
        public const string AXTPSAACRFResult = "AXTPSAACRFResult";
        public const string AXTPSANEXTResult = "AXTPSANEXTResult";
        public const string AXTPSAXTMCResult = "AXTPSAXTMCResult";
        public const string Trace = "Trace";
    }
}
