namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public class GraphicReportFields
    {

        #region Constants

        public const string InsertionLossPrimaryWorstPair = "InsertionLossPrimaryWorstPair";
        public const string InsertionLossPrimaryMargin = "InsertionLossPrimaryMargin";
        public const string InsertionLossPrimaryValue = "InsertionLossPrimaryValue";
        public const string InsertionLossPrimaryLimit = "InsertionLossPrimaryLimit";
        public const string InsertionLossPrimaryFreq = "InsertionLossPrimaryFreq";

        public const string NEXTPrimaryWorstPair = "NEXTPrimaryWorstPair";
        public const string NEXTPrimaryMargin = "NEXTPrimaryMargin";
        public const string NEXTPrimaryValue = "NEXTPrimaryValue";
        public const string NEXTPrimaryLimit = "NEXTPrimaryLimit";
        public const string NEXTPrimaryFreq = "NEXTPrimaryFreq";

        public const string NEXTSecondaryWorstPair = "NEXTSecondaryWorstPair";
        public const string NEXTSecondaryMargin = "NEXTSecondaryMargin";
        public const string NEXTSecondaryValue = "NEXTSecondaryValue";
        public const string NEXTSecondaryLimit = "NEXTSecondaryLimit";
        public const string NEXTSecondaryFreq = "NEXTSecondaryFreq";

        public const string PSNEXTPrimaryWorstPair = "PSNEXTPrimaryWorstPair";
        public const string PSNEXTPrimaryMargin = "PSNEXTPrimaryMargin";
        public const string PSNEXTPrimaryValue = "PSNEXTPrimaryValue";
        public const string PSNEXTPrimaryLimit = "PSNEXTPrimaryLimit";
        public const string PSNEXTPrimaryFreq = "PSNEXTPrimaryFreq";

        public const string PSNEXTSecondaryWorstPair = "PSNEXTSecondaryWorstPair";
        public const string PSNEXTSecondaryMargin = "PSNEXTSecondaryMargin";
        public const string PSNEXTSecondaryValue = "PSNEXTSecondaryValue";
        public const string PSNEXTSecondaryLimit = "PSNEXTSecondaryLimit";
        public const string PSNEXTSecondaryFreq = "PSNEXTSecondaryFreq";

        public const string ACRFPrimaryWorstPair = "ACRFPrimaryWorstPair";
        public const string ACRFPrimaryMargin = "ACRFPrimaryMargin";
        public const string ACRFPrimaryValue = "ACRFPrimaryValue";
        public const string ACRFPrimaryLimit = "ACRFPrimaryLimit";
        public const string ACRFPrimaryFreq = "ACRFPrimaryFreq";

        public const string ACRFSecondaryWorstPair = "ACRFSecondaryWorstPair";
        public const string ACRFSecondaryMargin = "ACRFSecondaryMargin";
        public const string ACRFSecondaryValue = "ACRFSecondaryValue";
        public const string ACRFSecondaryLimit = "ACRFSecondaryLimit";
        public const string ACRFSecondaryFreq = "ACRFSecondaryFreq";

        public const string PSACRFPrimaryWorstPair = "PSACRFPrimaryWorstPair";
        public const string PSACRFPrimaryMargin = "PSACRFPrimaryMargin";
        public const string PSACRFPrimaryValue = "PSACRFPrimaryValue";
        public const string PSACRFPrimaryLimit = "PSACRFPrimaryLimit";
        public const string PSACRFPrimaryFreq = "PSACRFPrimaryFreq";

        public const string PSACRFSecondaryWorstPair = "PSACRFSecondaryWorstPair";
        public const string PSACRFSecondaryMargin = "PSACRFSecondaryMargin";
        public const string PSACRFSecondaryValue = "PSACRFSecondaryValue";
        public const string PSACRFSecondaryLimit = "PSACRFSecondaryLimit";
        public const string PSACRFSecondaryFreq = "PSACRFSecondaryFreq";

        public const string ACRNPrimaryWorstPair = "ACRNPrimaryWorstPair";
        public const string ACRNPrimaryMargin = "ACRNPrimaryMargin";
        public const string ACRNPrimaryValue = "ACRNPrimaryValue";
        public const string ACRNPrimaryLimit = "ACRNPrimaryLimit";
        public const string ACRNPrimaryFreq = "ACRNPrimaryFreq";

        public const string ACRNSecondaryWorstPair = "ACRNSecondaryWorstPair";
        public const string ACRNSecondaryMargin = "ACRNSecondaryMargin";
        public const string ACRNSecondaryValue = "ACRNSecondaryValue";
        public const string ACRNSecondaryLimit = "ACRNSecondaryLimit";
        public const string ACRNSecondaryFreq = "ACRNSecondaryFreq";

        public const string PSACRNPrimaryWorstPair = "PSACRNPrimaryWorstPair";
        public const string PSACRNPrimaryMargin = "PSACRNPrimaryMargin";
        public const string PSACRNPrimaryValue = "PSACRNPrimaryValue";
        public const string PSACRNPrimaryLimit = "PSACRNPrimaryLimit";
        public const string PSACRNPrimaryFreq = "PSACRNPrimaryFreq";

        public const string PSACRNSecondaryWorstPair = "PSACRNSecondaryWorstPair";
        public const string PSACRNSecondaryMargin = "PSACRNSecondaryMargin";
        public const string PSACRNSecondaryValue = "PSACRNSecondaryValue";
        public const string PSACRNSecondaryLimit = "PSACRNSecondaryLimit";
        public const string PSACRNSecondaryFreq = "PSACRNSecondaryFreq";

        public const string ReturnLossPrimaryWorstPair = "ReturnLossPrimaryWorstPair";
        public const string ReturnLossPrimaryMargin = "ReturnLossPrimaryMargin";
        public const string ReturnLossPrimaryValue = "ReturnLossPrimaryValue";
        public const string ReturnLossPrimaryLimit = "ReturnLossPrimaryLimit";
        public const string ReturnLossPrimaryFreq = "ReturnLossPrimaryFreq";

        public const string ReturnLossSecondaryWorstPair = "ReturnLossSecondaryWorstPair";
        public const string ReturnLossSecondaryMargin = "ReturnLossSecondaryMargin";
        public const string ReturnLossSecondaryValue = "ReturnLossSecondaryValue";
        public const string ReturnLossSecondaryLimit = "ReturnLossSecondaryLimit";
        public const string ReturnLossSecondaryFreq = "ReturnLossSecondaryFreq";

        public const string LengthLimit = "LengthLimit";
        public const string LengthValue = "LengthValue";
        public const string Length12 = "Length12";
        public const string Length36 = "Length36";
        public const string Length45 = "Length45";
        public const string Length78 = "Length78";

        public const string PropagationDelayLimit = "PropagationDelayLimit";
        public const string PropagationDelayValue = "PropagationDelayValue";
        public const string PropagationDelay12 = "PropagationDelay12";
        public const string PropagationDelay36 = "PropagationDelay36";
        public const string PropagationDelay45 = "PropagationDelay45";
        public const string PropagationDelay78 = "PropagationDelay78";

        public const string DelaySkewLimit = "DelaySkewLimit";
        public const string DelaySkewValue = "DelaySkewValue";
        public const string DelaySkew12 = "DelaySkew12";
        public const string DelaySkew36 = "DelaySkew36";
        public const string DelaySkew45 = "DelaySkew45";
        public const string DelaySkew78 = "DelaySkew78";

        public const string ResistanceLimit = "ResistanceLimit";
        public const string ResistanceValue = "ResistanceValue";
        public const string Resistance12 = "Resistance12";
        public const string Resistance36 = "Resistance36";
        public const string Resistance45 = "Resistance45";
        public const string Resistance78 = "Resistance78";
        
        public const string PrimaryName = "PrimaryName";
        public const string PrimarySerialNumber = "PrimarySerialNumber";
        public const string SecondaryName = "SecondaryName";
        public const string SecondarySerialNumber = "SecondarySerialNumber";
        public const string PrimaryAdapterName = "PrimaryAdapterName";
        public const string PrimaryAdapterSerialNumber = "PrimaryAdapterSerialNumber";
        public const string SecondaryAdapterName = "SecondaryAdapterName";
        public const string SecondaryAdapterSerialNumber = "SecondaryAdapterSerialNumber";
        public const string TestStandard = "TestStandard";
        public const string CircuitID = "CircuitID";
        public const string CertifiedDate = "CertifiedDate";
        public const string ProjectName = "ProjectName";
        public const string OverallMargin = "OverallMargin";
        public const string FirmwareVersion = "FirmwareVersion";
        public const string OperatorName = "OperatorName";

        public const string CableLength = "CableLength";
        public const string CableType = "CableType";
        public const string CableNVP = "CableNVP";
        public const string WiremapLines = "WiremapLines";
        public const string Result = "Result";

        public const string PicInsertionLoss = "PicInsertionLoss";
        public const string PicNEXTPrimary = "PicNEXTPrimary";
        public const string PicNEXTSecondary = "PicNEXTSecondary";
        public const string PicACRFPrimary = "PicACRFPrimary";
        public const string PicACRFSecondary = "PicACRFSecondary";
        public const string PicACRNPrimary = "PicACRNPrimary";
        public const string PicACRNSecondary = "PicACRNSecondary";
        public const string PicReturnLossPrimary = "PicReturnLossPrimary";
        public const string PicReturnLossSecondary = "PicReturnLossSecondary";
        #endregion
    }
}
