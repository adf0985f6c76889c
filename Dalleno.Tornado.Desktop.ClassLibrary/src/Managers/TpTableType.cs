namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// Tables that the project transport copies; each name is the table's name in the database,
   /// so ToString gives the table to read and write.
   /// </summary>
   public enum TpTableType
   {
      Client,
      Certifier,
      EndpointTrees,
      EndPointTypes,
      EndpointTreeItems,
      CertificationResults,
      TwistedPairCertificationResult,
      TwistedPairACRResult,
      TwistedPairDelayResult,
      TwistedPairELFEXTResult,
      TwistedPairImpedanceResult,
      TwistedPairInsertionLossResult,
      TwistedPairLengthResult,
      TwistedPairNEXTResult,
      TwistedPairPSNEXTResult,
      TwistedPairPSACRResult,
      TwistedPairPSELFEXTResult,
      TwistedPairResistenceResult,
      TwistedPairReturnLossResult,
      TwistedPairSkewResult,
      TwistedPairWiremapResult,
      FiberOpticalCertificationResult,
      FiberOpticalLossResult,
      FiberOpticalLengthResult,
      AXTCertificationResult,
      AXTPSANEXTResult,
      AXTPSAACRFResult,
      AXTPSAXTMCResult
   }
}
