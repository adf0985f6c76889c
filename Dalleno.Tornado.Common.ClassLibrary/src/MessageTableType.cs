/*
 * Holds a flat set of public string constants that other code can use as fixed keys, so the same
 * text is not retyped at each use. Most values repeat their constant's name exactly, but a few
 * differ in casing or add a plural, so callers must use the constant rather than the name.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// The class holds only constants and no state. C# copies const values into each calling
    /// assembly at build time, so changing a value means rebuilding every assembly that uses it.
    /// </summary>
    public class MessageTableType
    {
        public const string Message = "Message";
        public const string ProjectName = "ProjectName";
        public const string Project = "Project";
        /// <summary>
        /// The value is plural and spells Endpoint with a lowercase p, unlike the constant name;
        /// for example EndPointTree yields "EndpointTrees".
        /// </summary>
        public const string EndPointTree = "EndpointTrees";
        /// <summary>
        /// This follows the same pattern as the entry above: the value is "EndpointTreeItems", not
        /// "EndPointTreeItem".
        /// </summary>
        public const string EndPointTreeItem = "EndpointTreeItems";
        public const string Cable = "Cable";
        public const string TestConfiguration = "TestConfiguration";

        /// <summary>
        /// Here the value keeps the capital P but adds a plural s: "EndPointTypes".
        /// </summary>
        public const string EndPointType = "EndPointTypes";

        //for  needs of TP
        public const string TwistedPairACRResult = "TwistedPairACRResult";
        /// <summary>
        /// Through TwistedPairWiremapResult, each value carries the TwistedPair prefix and matches
        /// its constant name character for character.
        /// </summary>
        public const string TwistedPairAutoTest = "TwistedPairAutoTest";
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
        /// <summary>
        /// These last two values have no TwistedPair prefix, so Equipment ("Equipment") and
        /// TwistedPairEquipment are distinct keys.
        /// </summary>
        public const string AutoTestSummary = "AutoTestSummary";
        public const string Equipment = "Equipment";

    }
}
