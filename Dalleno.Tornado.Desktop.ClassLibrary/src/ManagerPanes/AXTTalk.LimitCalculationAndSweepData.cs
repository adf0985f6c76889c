using System;
using System.IO;
using System.Windows.Forms;

using AXTDataProcessing;
using Dalleno.Tornado.Common.ClassLibrary;
using MessageTags = Dalleno.Tornado.Common.ClassLibrary.LCMDTranslateIdentifiers;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
  public partial class AXTTalk : UserControl
  {
    /// <summary>
    /// Recomputes the power backoff and limit lines for the chosen disturbed link, then runs the
    /// pass/fail evaluation for each end that has disturbers. Returns false if the limit line
    /// calculation fails or an exception is thrown. Returns true when no disturbed key is set or
    /// its insertion loss has not been cached, so a true result does not mean anything was
    /// evaluated.
    /// </summary>
    private bool ComplexCalculationBasedOnLimitType(int LimitType)
    {
      bool ret = true;
      string certKey;

      // The insertion loss for this key is only in the map after ReadSweepDataFromFile has stored
      // it, so that read must happen before this method is called.
      certKey = managerApplicationManager.AXTData.DisturbedCertificationResultKey;
      try
      {
        if ((certKey != null) && (certKey != "")) 
        {
          if (_CertResultKeyAndInsertLossMap.ContainsKey(certKey))
          {
            float[] insLoss = (float[])_CertResultKeyAndInsertLossMap[certKey];

            // This refreshes the disturbed link's 100 MHz and 250 MHz averages. The limit line
            // calls below read those averages, so this call has to come first.
            _AXTDataProcessor.FindMinimumPowerBackOff(ref insLoss, ref _DisturbedIL100avg, ref _DisturbedIL250avg, ref _MiniPowerBOF);
            // Find the Limit line calculation data depending upon the current LimitType.
            if (LimitType == (int)LimitTypes.TIA && LimitType != (int)LimitTypes.ANSI110OHMS)
            {
              // For TIA limits the limit line is based on the 250 MHz insertion loss average.
              // Every other limit type uses the 100 MHz average. The second part of the condition
              // can never be false once the first part is true.
              ret = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitType, ref _DisturbedIL250avg);
            }
            else // ISO/IEC, Std ANSI/TIA Cat6/Cat6A 100 ohm
            {
              ret = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitType, ref _DisturbedIL100avg);
            }

            // Stops before any graph or result state changes if the limit line could not be built,
            // so the previous results stay in place.
            if (!ret) { return false; }
            // Interploate the limit line gaps with the interval of 10 MHz for ISO end1 for the niose calculation.
            gphAXTGraphic.UpdateAXTLimitLineData(ref _AXTDataProcessor.AXTLimitLineData, _TestType);

            // Check all the combo boxes on the master-detail view in the result tab of UI. //6/24/2009
            gphAXTGraphic.CheckLimitCheckBoxesForAXT();
            // These hold the disturber sets for the end currently selected. They only decide which
            // branch below runs. Inside each branch, each end is checked on its own and evaluated
            // separately.
            AXTDataInfo pSANEXT, pSAFEXT;
            // The current end's PSANEXT and PSAACRF start as PASS or NA depending on the test
            // type, and the other end starts as NA. EvaluationAXTResults can then overwrite these
            // when it runs.
            if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd1)
            {
              pSANEXT = managerApplicationManager.AXTData.PSANEXTEnd1;
              pSAFEXT = managerApplicationManager.AXTData.PSAFEXTEnd1;

              // If the Test Type is PS ANEXT and the End Type is End1 then PSANEXT Pass Fail Enum 
              // will be set PASS and the PSAACRF Pass Fail Enum will be set N/A.
              if (managerApplicationManager.AXTData.CurrAXTData.TestType == GlobalConst.cPSANEXT)
              {
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.PASS;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
              else
              {
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.PASS;
              }

              // Set the PSANEXT and PSAACRF Pass Fail Enum of another end to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
              _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              // These two lines repeat the assignments just above them and have no further effect.
              _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
            }
            else
            {
              pSANEXT = managerApplicationManager.AXTData.PSANEXTEnd2;
              pSAFEXT = managerApplicationManager.AXTData.PSAFEXTEnd2;

              // If the Test Type is PS ANEXT and the End Type is End2 then PSANEXT Pass Fail Enum 
              // will be set Pass and the PSAACRF Pass Fail Enum will be set N/A.
              _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              // For End2 the order is the same: End1 is set to NA, and then the PASS/NA pair for
              // End2 is chosen by test type.
              _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              if (managerApplicationManager.AXTData.CurrAXTData.TestType == GlobalConst.cPSANEXT)
              {
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.PASS;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
              else
              {
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.PASS;
              }
            }

            LimitLineData li;
            float[] CalculatedMarkerPointsPSANEXTEnd1, CalculatedMarkerPointsAvgPSANEXTEnd1;
            float[] CalculatedMarkerPointsPSANEXTEnd2, CalculatedMarkerPointsAvgPSANEXTEnd2;

            // FreqPointsCountISO, ILData's second lookup, and the values set here are not read in
            // the rest of the method except ILData and endType.
            int FreqPointsCountISO = LimitLineData.AXTFREQUENCYPOINTS;
            float[] ILData = (float[])_CertResultKeyAndInsertLossMap[managerApplicationManager.AXTData.DisturbedCertificationResultKey];
            int i;
            int endType = managerApplicationManager.AXTData.CurrAXTData.EndTypeInt;

            // There are four branches: both PSANEXT and PSAFEXT disturbers exist for the current
            // end, only PSANEXT exists, only PSAFEXT exists, or neither exists. Within each
            // branch, End1 and End2 are evaluated only if that end has its own disturbers.
            if ((!pSANEXT.NoDisturberUsed()) && (!pSAFEXT.NoDisturberUsed()))
            {
              if ((!managerApplicationManager.AXTData.PSANEXTEnd1.NoDisturberUsed()) && (!managerApplicationManager.AXTData.PSAFEXTEnd1.NoDisturberUsed()))
              {
                // Calculate Limit Cap for PSANEXT End1.
                i = 0;
                // The index i selects the test inside EvaluationAXTResults: 0 means PSANEXT and 1
                // means PSAACRF. endType selects which end's result fields are written. Both are
                // passed by ref, so the callee may change them.
                endType = (int)AXTDataProcessor.AXTEndType.END1;
                li = _AXTDataProcessor.AXTLimitLineData;
                CalculatedMarkerPointsPSANEXTEnd1 = li.LimitLinePSANEXT;
                CalculatedMarkerPointsAvgPSANEXTEnd1 = li.LimitLinePSANEXTAVG;
                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitType, ref ILData);
                // A fresh five-element array is created on each evaluation, so flags from an
                // earlier run never carry over. btnViewResult_Click passes these arrays to the
                // result detail form.
                AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref CalculatedMarkerPointsPSANEXTEnd1, ref CalculatedMarkerPointsAvgPSANEXTEnd1, ref AllDataAboveLimitCapPSANEXTEnd1, ref i, ref endType);

                // Calculate Limit Cap for PSAACRF End1.
                i = 1;
                // This variable is reused to hold the PSAACRF limit lines despite its PSANEXT
                // name. The limit cap for this step is computed from the _GraphData PSAACRF set,
                // but the evaluation reads the _dBGraphData PSAACRF arrays.
                CalculatedMarkerPointsPSANEXTEnd1 = li.LimitLinePSAACRF;
                CalculatedMarkerPointsAvgPSANEXTEnd1 = li.LimitLinePSAACRFAVG;
                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitType);
                AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref CalculatedMarkerPointsPSANEXTEnd1, ref CalculatedMarkerPointsAvgPSANEXTEnd1, ref AllDataAboveLimitCapPSAACRFEnd1, ref i, ref endType);

                // Individual pair and average margins are only computed for the ISO, EN and AS
                // limit families listed here. Both use the 250 MHz insertion loss average. TIA
                // limits skip this block.
                if ((LimitType == (int)LimitTypes.ISO11801OLD)
                    || (LimitType == (int)LimitTypes.EN5017311801NORMATIVE)
                    || (LimitType == (int)LimitTypes.EN5017311801)
                    || (LimitType == (int)LimitTypes.ISO11801AMD1)
                    || (LimitType == (int)LimitTypes.EN5017311801AMD1)
                    || (LimitType == (int)LimitTypes.AS3080NORMATIVE))
                {

                  // Calculate the Individual pair margins for PSANEXT and PSAACRF End1.
                  float[] IndividualPairLimitLinePSAEND1, AverageLimitLinePSAEND1;

                  // Both buffers are sized to AXTFREQUENCYPOINTS, so the limit line helpers fill
                  // exactly one value per AXT frequency point.
                  IndividualPairLimitLinePSAEND1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                  AverageLimitLinePSAEND1 = new float[LimitLineData.AXTFREQUENCYPOINTS];

                  // Find the Limit Line for Individual Pair (Pair to Pair ISO End End1)
                  _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLimitLinePSAEND1, ref _DisturbedIL250avg);
                  _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref IndividualPairLimitLinePSAEND1, ref endType);

                  _AXTDataProcessor.AverageLimitLine(ref AverageLimitLinePSAEND1, ref _DisturbedIL250avg);
                  _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref AverageLimitLinePSAEND1, ref endType);

                }

              }
              // End2 is evaluated independently of End1. If both ends have disturbers, both are
              // evaluated, and endType is left at END2 afterwards.
              if ((!managerApplicationManager.AXTData.PSANEXTEnd2.NoDisturberUsed()) && (!managerApplicationManager.AXTData.PSAFEXTEnd2.NoDisturberUsed()))
              {
                // Calculate Limit Cap for PSANEXT End2.
                i = 0;
                endType = (int)AXTDataProcessor.AXTEndType.END2;
                li = _AXTDataProcessor.AXTLimitLineData;
                CalculatedMarkerPointsPSANEXTEnd2 = li.LimitLinePSANEXT;
                CalculatedMarkerPointsAvgPSANEXTEnd2 = li.LimitLinePSANEXTAVG;
                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitType, ref ILData);
                AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref CalculatedMarkerPointsPSANEXTEnd2, ref CalculatedMarkerPointsAvgPSANEXTEnd2, ref AllDataAboveLimitCapPSANEXTEnd2, ref i, ref endType);

                // Calculate Limit Cap for PSAACRF End2.
                i = 1;
                CalculatedMarkerPointsPSANEXTEnd2 = li.LimitLinePSAACRF;
                CalculatedMarkerPointsAvgPSANEXTEnd2 = li.LimitLinePSAACRFAVG;
                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitType);
                AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref CalculatedMarkerPointsPSANEXTEnd2, ref CalculatedMarkerPointsAvgPSANEXTEnd2, ref AllDataAboveLimitCapPSAACRFEnd2, ref i, ref endType);

                // This is the same set of limit types as for End1, listed in a different order.
                if ((LimitType == (int)LimitTypes.ISO11801OLD)
                    || (LimitType == (int)LimitTypes.EN5017311801NORMATIVE)
                    || (LimitType == (int)LimitTypes.EN5017311801)
                    || (LimitType == (int)LimitTypes.AS3080NORMATIVE)
                    || (LimitType == (int)LimitTypes.ISO11801AMD1)
                    || (LimitType == (int)LimitTypes.EN5017311801AMD1))
                {

                  // Calculate the Individual pair margins for PSANEXT and PSAACRF End2.
                  float[] IndividualPairLimitLinePSAEND2, AverageLimitLinePSAEND2;

                  IndividualPairLimitLinePSAEND2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                  AverageLimitLinePSAEND2 = new float[LimitLineData.AXTFREQUENCYPOINTS];

                  // Find the Limit Line for Individual Pair (Pair to Pair ISO End End2)
                  _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLimitLinePSAEND2, ref _DisturbedIL250avg);
                  _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref IndividualPairLimitLinePSAEND2, ref endType);

                  _AXTDataProcessor.AverageLimitLine(ref AverageLimitLinePSAEND2, ref _DisturbedIL250avg);
                  _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref AverageLimitLinePSAEND2, ref endType);

                }

              }
            }
            else if (!pSANEXT.NoDisturberUsed())
            {
              // In this branch only PSANEXT is evaluated. PSAACRF for the current end is then set
              // to NA below.
              if (!managerApplicationManager.AXTData.PSANEXTEnd1.NoDisturberUsed())
              {
                // Calculate Limit Cap for PSANEXT End1.
                i = 0;
                endType = (int)AXTDataProcessor.AXTEndType.END1;
                li = _AXTDataProcessor.AXTLimitLineData;
                CalculatedMarkerPointsPSANEXTEnd1 = li.LimitLinePSANEXT;
                CalculatedMarkerPointsAvgPSANEXTEnd1 = li.LimitLinePSANEXTAVG;
                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitType, ref ILData);
                AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref CalculatedMarkerPointsPSANEXTEnd1, ref CalculatedMarkerPointsAvgPSANEXTEnd1, ref AllDataAboveLimitCapPSANEXTEnd1, ref i, ref endType);
              }
              if (!managerApplicationManager.AXTData.PSANEXTEnd2.NoDisturberUsed())
              {
                // Calculate Limit Cap for PSANEXT End2.
                i = 0;
                endType = (int)AXTDataProcessor.AXTEndType.END2;
                li = _AXTDataProcessor.AXTLimitLineData;
                CalculatedMarkerPointsPSANEXTEnd2 = li.LimitLinePSANEXT;
                CalculatedMarkerPointsAvgPSANEXTEnd2 = li.LimitLinePSANEXTAVG;
                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitType, ref ILData);
                AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref CalculatedMarkerPointsPSANEXTEnd2, ref CalculatedMarkerPointsAvgPSANEXTEnd2, ref AllDataAboveLimitCapPSANEXTEnd2, ref i, ref endType);
              }
              // Only the currently selected end's PSAACRF is reset here. The other end keeps
              // whatever value it had before.
              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd1)
              {
                // Set the PSAACRF Pass Fail Enum of End1 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd2)
              {
                // Set the PSAACRF Pass Fail Enum of End2 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
            }
            else if (!pSAFEXT.NoDisturberUsed())
            {
              // In this branch only PSAACRF is evaluated, using test index 1. PSANEXT for the
              // current end is set to NA below.
              if (!managerApplicationManager.AXTData.PSAFEXTEnd1.NoDisturberUsed())
              {
                // Calculate Limit Cap for PSAACRF End1.
                i = 1;
                endType = (int)AXTDataProcessor.AXTEndType.END1;
                li = _AXTDataProcessor.AXTLimitLineData;
                float[] CalculatedMarkerPointsPSAACRFEnd1, CalculatedMarkerPointsAvgPSAACRFEnd1;
                CalculatedMarkerPointsPSAACRFEnd1 = li.LimitLinePSAACRF;
                CalculatedMarkerPointsAvgPSAACRFEnd1 = li.LimitLinePSAACRFAVG;
                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitType);
                AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref CalculatedMarkerPointsPSAACRFEnd1, ref CalculatedMarkerPointsAvgPSAACRFEnd1, ref AllDataAboveLimitCapPSAACRFEnd1, ref i, ref endType);
              }
              if (!managerApplicationManager.AXTData.PSAFEXTEnd2.NoDisturberUsed())
              {
                // Calculate Limit Cap for PSAACRF End2.
                i = 1;
                endType = (int)AXTDataProcessor.AXTEndType.END2;
                li = _AXTDataProcessor.AXTLimitLineData;
                float[] CalculatedMarkerPointsPSAACRFEnd2, CalculatedMarkerPointsAvgPSAACRFEnd2;

                CalculatedMarkerPointsPSAACRFEnd2 = li.LimitLinePSAACRF;
                CalculatedMarkerPointsAvgPSAACRFEnd2 = li.LimitLinePSAACRFAVG;
                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitType);
                AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref CalculatedMarkerPointsPSAACRFEnd2, ref CalculatedMarkerPointsAvgPSAACRFEnd2, ref AllDataAboveLimitCapPSAACRFEnd2, ref i, ref endType);
              }
              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd1)
              {
                // Set the PSANEXT Pass Fail Enum of End1 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd2)
              {
                // Set the PSANEXT Pass Fail Enum of End2 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
            }
            else
            {
              // With no disturbers on the current end, nothing is evaluated. Its results and both
              // overall results are set to NA so they display as blank.
              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd1)
              {
                // Set the PSANEXT Pass Fail Enum and PSAACRF Pass Fail Enum 
                // of End1 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              }

              if (managerApplicationManager.AXTData.CurrAXTData.EndType == GlobalConst.cEnd2)
              {
                // Set the PSANEXT Pass Fail Enum and PSAACRF Pass Fail Enum 
                // of End2 to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
                _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
                _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
              }
              // Set both ends Overall Pass Fail Enum to not applicable(N/A), incase of N/A a blank (---) displayed, because of a NPE is thrown in DB method.
              _AXTDataProcessor.OverallPassFailEnumEnd1 = (int)AXTDataProcessor.PassFailEnum.NA;
              _AXTDataProcessor.OverallPassFailEnumEnd2 = (int)AXTDataProcessor.PassFailEnum.NA;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception is logged and reported as a failure, and the caller is not interrupted.
        // Results that were already written before the exception stay in place.
        ret = false;
        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "ComplexCalculationBasedOnLimitType", "Exception: " + ex.Message);
      }
      return ret;
    }

    #region ShowAXTResult [start]

    /// <summary>
    /// Show the AXT result detail of the disturbed link.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnViewResult_Click(object sender, EventArgs e)
    {
      // Does nothing while a test is running or before a disturbed link is selected. The "Select
      // Disturbed Link" tag marks the placeholder state.
      AXTResultDetail resultDetailForm = null;
      if (managerApplicationManager.OperationControlMgr.TestStarted) { return; }

      if ((string)txtDisturbedLink.Tag == "" || (string)txtDisturbedLink.Tag == "Select Disturbed Link")
        return;

      Cursor.Current = Cursors.WaitCursor;
      // The values on these discarded lines are evaluated and then thrown away. The lookup on 324
      // casts a null to float[] if the key is missing from the map.
      _ = managerApplicationManager.AXTData.CurrAXTData.TestTypeInt;
      _ = managerApplicationManager.AXTData.LimitType;
      _ = (float[])_CertResultKeyAndInsertLossMap[managerApplicationManager.AXTData.DisturbedCertificationResultKey];
      var resultInfo = _AXTDataProcessor.AXTResultData;

      // The flag arrays for the currently selected end are passed in. They are null if that end
      // has never been evaluated.
      if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
        resultDetailForm = new AXTResultDetail(managerApplicationManager, ref resultInfo, ref AllDataAboveLimitCapPSANEXTEnd1, ref AllDataAboveLimitCapPSAACRFEnd1);
      else
        resultDetailForm = new AXTResultDetail(managerApplicationManager, ref resultInfo, ref AllDataAboveLimitCapPSANEXTEnd2, ref AllDataAboveLimitCapPSAACRFEnd2);

      // Open and Show the Result detail from with the result.
      resultDetailForm.StartPosition = FormStartPosition.CenterScreen;
      resultDetailForm.ShowDialog();
    }
    /// <summary>
    /// Builds the sweep file path the same way the read path does. If the file is missing, it shows
    /// a message and returns false.
    /// </summary>
    private bool IsSweepDataFileExist(string CertificationResultKey, string CircuitID)
    {
      bool ret = true;
      // FileNameBuilder is configured through static state, so the project and storage base have
      // to be set before each path is built.
      FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
      FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
      string fileName;

      var oid = new Common.KeyGenerator.Oid(CertificationResultKey);
      fileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref oid, ref CircuitID, ref oid, ref CircuitID);
      ret = File.Exists(fileName);
      if (!ret)
      {
        MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegSweepDataNotExist"));
        return false;
      }
      return ret;
    }

    /// <summary>
    // Check whether if the swept file is deleted after updating the AXT test
    /// </summary>
    /// <param name="CertificationResultKey"></param>
    /// <param name="CircuitID"></param>
    /// <returns></returns>
    private bool IsSweepDataDeleted(string CertificationResultKey, string CircuitID)
    {
      bool ret = true;
      FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
      FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
      string fileName;

      Dalleno.Tornado.Common.KeyGenerator.Oid oid = new Common.KeyGenerator.Oid(CertificationResultKey);
      fileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref oid, ref CircuitID, ref oid, ref CircuitID);
      ret = File.Exists(fileName);
      if (ret)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Read the sweep data from the selected file and load the graphical info which will be needed for the calculations.
    /// </summary>
    /// <param name="CertificationResultKey"></param>
    /// <param name="CircuitID"></param>
    /// <param name="NumOfFreqPoints"></param>
    /// <param name="Disturbed"></param>
    /// <returns></returns>
    private bool ReadSweepDataFromFile(string CertificationResultKey, string CircuitID, int NumOfFreqPoints, bool Disturbed)
    {
      bool ret = true;
      string fileName;
      float[] twistedPairData = new float[4 * NumOfFreqPoints];
      try
      {
        FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
        FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
        var oid = new Common.KeyGenerator.Oid(CertificationResultKey);
        fileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref oid, ref CircuitID, ref oid, ref CircuitID);
        ret = File.Exists(fileName);
        if (ret)
        {
          // GrapicDataExist is set before reading so that ResultsManager knows whether graph data
          // is present.
          managerApplicationManager.ResultsManager.GrapicDataExist = true;
          managerApplicationManager.ResultsManager.ReadInFullSweptResults(ref fileName);
        }
        else
        {
          managerApplicationManager.ResultsManager.GrapicDataExist = false;
          return false;
        }
        int k = 0;
        // The layout is pair-major: with 3 points per pair, element k = j*3 + i, so pair 1, point
        // 0 lands at index 3.
        for (int j = 0; j < 4; j++)
        {
          for (int i = 0; i < NumOfFreqPoints; i++)
          {
            twistedPairData[k] = managerApplicationManager.ResultsManager.InsertionLossResultObj.SweptInsertionLoss[j, i];
            k++;
          }
        }

        // Only the first read for a key is cached and processed. On later reads the averages and
        // the minimum backoff keep their earlier values, and the channel swap is not repeated on
        // data that was already swapped.
        if (twistedPairData.Length > 0 && (!_CertResultKeyAndInsertLossMap.ContainsKey(CertificationResultKey)))
        {
          // The channel swap is applied before the array is cached, so every later use of this key
          // sees the swapped pair order.
          _AXTDataProcessor.ChannelSwap(ref twistedPairData);
          // Store all the TWisted Pair Certification Result Key and their IL data when the user views the same subsequent time.
          _CertResultKeyAndInsertLossMap.Add(CertificationResultKey, twistedPairData);

          //  Find out the IL data at 100 MHz and 250 MHz.
          if (Disturbed)
          {
            _AXTDataProcessor.FindMinimumPowerBackOff(ref twistedPairData, ref _DisturbedIL100avg, ref _DisturbedIL250avg, ref _MiniPowerBOF);
          }
          else
          {
            _AXTDataProcessor.FindMinimumPowerBackOff(ref twistedPairData, ref _IL100avg, ref _IL250avg, ref _MiniPowerBOF);
          }
          // Each key's backoff is recorded only once. If the key is already present, the existing
          // value is kept.
          if (!_CertResultKeyAndMinPowerBackoffMap.Contains(CertificationResultKey))
          {
            _CertResultKeyAndMinPowerBackoffMap.Add(CertificationResultKey, _MiniPowerBOF);
          }
        }
      }
      catch (Exception ex)
      {
        string str1 = ex.Message;
        // Failures are shown directly to the user and make the method return false, so the caller
        // stops loading.
        MessageBox.Show("Exception: " + ex.Message);
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// Load the disturbed link Twisted Pair List.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtDisturbedLink_DoubleClick(object sender, EventArgs e)
    {
      if (managerApplicationManager.OperationControlMgr.TestStarted) { return; }
      TwistedPairResultList twistedPairResultListForm = new TwistedPairResultList(managerApplicationManager);
      twistedPairResultListForm.StartPosition = FormStartPosition.CenterScreen;
      twistedPairResultListForm.DisturberSelected = false;
      if (twistedPairResultListForm.ShowDialog() == DialogResult.OK)
      {
        twistedPairResultListForm.Hide();
        _SelectedDisturbedCertificationResultKey = twistedPairResultListForm.CertificationResultKey;
        _SelectedDisturbedCircuitID = twistedPairResultListForm.CircuitID;
        // If either value is empty, nothing is loaded and the current link stays as it is.
        if (_SelectedDisturbedCertificationResultKey == "" || _SelectedDisturbedCircuitID == "") { return; }
        int NumOfFreqPoints = twistedPairResultListForm.NumOfFreqPoints;
        Cursor.Current = Cursors.WaitCursor;
        if (twistedPairResultListForm.AXTResultSaved)
        {
          OpenAXTResult();
        }
        else
        {
          NewInitialize();
          SetDisturbedData(NumOfFreqPoints);
        }
        txtDisturberLink.Text = managerApplicationManager.LangTranslation.GetText("MegSelectDisturberLink");
        txtDisturberLink.Tag = "Select Disturber Link";
      }
    }
    /// <summary>
    /// A disturber is accepted only if its sweep file exists. The tag stores the certification
    /// result key.
    /// </summary>
    private void txtDisturberLink_DoubleClick(object sender, EventArgs e)
    {
      if (managerApplicationManager.OperationControlMgr.TestStarted) { return; }
      TwistedPairResultList twistedPairResultListForm = new TwistedPairResultList(managerApplicationManager);
      twistedPairResultListForm.StartPosition = FormStartPosition.CenterScreen;
      twistedPairResultListForm.DisturberSelected = true;
      if (twistedPairResultListForm.ShowDialog() == DialogResult.OK)
      {
        bool ret = IsSweepDataFileExist(twistedPairResultListForm.CertificationResultKey, twistedPairResultListForm.CircuitID);
        if (!ret) { return; }
        txtDisturberLink.Text = twistedPairResultListForm.CircuitID;
        txtDisturberLink.Tag = twistedPairResultListForm.CertificationResultKey;
      }
    }

    /// <summary>
    /// Load the Ranking List.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnRanking_Click(object sender, EventArgs e)
    {
      if (managerApplicationManager.OperationControlMgr.TestStarted) { return; }
      RankingList rankingForm = new RankingList(managerApplicationManager);
      rankingForm.StartPosition = FormStartPosition.CenterScreen;
      rankingForm.SelectedDisturberCertificationResultKey = _SelectedDisturberCertificationResultKey;
      rankingForm.ShowDialog();
    }

    /// <summary>
    /// Load the Significance Details.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSigDetails_Click(object sender, EventArgs e)
    {
      SignificanceDetail sigDetailForm;
      // The buffer holds 16 values, and SignifianceCondition writes into it by ref.
      float[] SigCondition = new float[16];
      if (managerApplicationManager.OperationControlMgr.TestStarted) { return; }
      // Raw disturber pair bytes are needed first. They are converted to floats before the
      // significance calculation runs.
      if (_SelectedDisturberPairData == null)
      {
        MessageBox.Show(managerApplicationManager.LangTranslation.GetText(MessageTags.MegSelectDisturberLinkForSigDetails));
        return;
      }
      float[] DisturberPairData;
      ConvertByteArrayToFloatArray(ref _SelectedDisturberPairData, out DisturberPairData);
      _AXTDataProcessor.SignifianceCondition(ref DisturberPairData, ref SigCondition);
      if (SigCondition != null)
      {
        sigDetailForm = new SignificanceDetail(managerApplicationManager);
        sigDetailForm.StartPosition = FormStartPosition.CenterScreen;
        sigDetailForm.SigCondition = SigCondition;
        sigDetailForm.ShowDialog();
      }
    }

    /// <summary>
    /// Setting up the disturbed link, reading the twisted pair information from the file and setting the values.
    /// </summary>
    /// <param name="NumOfFreqPoints"></param>
    private void SetDisturbedData(int NumOfFreqPoints)
    {
      // Reads the disturbed sweep data first. If that fails, the link fields and the AXTData
      // values are left unchanged.
      int LimitType;
      string LimitTypeStr;
      bool ret = ReadSweepDataFromFile(_SelectedDisturbedCertificationResultKey, _SelectedDisturbedCircuitID, NumOfFreqPoints, true);
      if (!ret) { return; }
      txtDisturbedLink.Text = _SelectedDisturbedCircuitID;
      txtDisturbedLink.Tag = _SelectedDisturbedCertificationResultKey;
      LimitTypeStr = cmbLimitType.SelectedItem.ToString();
      LimitType = (int)Common.ClassLibrary.LimitTypes.GetLimitTypeEnum(LimitTypeStr);
      // These AXTData values must be set before the calculation runs, because
      // ComplexCalculationBasedOnLimitType reads the disturbed key from AXTData.
      managerApplicationManager.AXTData.DisturbedCertificationResultKey = _SelectedDisturbedCertificationResultKey;
      managerApplicationManager.AXTData.DisturbedCircuitID = _SelectedDisturbedCircuitID;
      managerApplicationManager.AXTData.DisturbedNumOfFreqPoints = NumOfFreqPoints;
      managerApplicationManager.AXTData.LimitType = LimitType;

      // The return value is ignored here, so a failed limit calculation leaves whatever results
      // were there before.
      ComplexCalculationBasedOnLimitType(LimitType);

    }

    /// <summary>
    /// Opening the result and populating all the information.
    /// </summary>
    private void OpenAXTResult()
    {
      bool ret;
      managerApplicationManager.ShowSplashWindow(Wait);
      // State is reset before the saved result is read into the out flags, so old data cannot mix
      // with the new load.
      NewInitialize();
      DbProjectInfo projectInfo = managerApplicationManager.ProjectInfo;
      ret = managerApplicationManager.DataControlMgr.ReadAXTResultDataFromFile(projectInfo.ProjectKey, projectInfo.ProjectName, _SelectedDisturbedCertificationResultKey, _SelectedDisturbedCircuitID,
        out _FirstPSANEXTFlagEnd1,
        out _FirstPSANEXTFlagEnd2,
        out _FirstPSAACRFFlagEnd1,
        out _FirstPSAACRFFlagEnd2);

      if (ret)
      {
        txtDisturbedLink.Text = _SelectedDisturbedCircuitID;
        txtDisturbedLink.Tag = _SelectedDisturbedCertificationResultKey;
        txtDisturberLink.Text = managerApplicationManager.LangTranslation.GetText("MegSelectDisturberLink");
        txtDisturberLink.Tag = "Select Disturber Link";
        //  Select the default test types and tests (PSANEXT, End1)
        radPSANEXT.Checked = true;
        radPSAFEXT.Checked = false;
        radEnd1.Checked = true;
        radEnd2.Checked = false;
        // Both ends are marked as changed so that their limit lines are recalculated when they are
        // next displayed.
        _LimitLineChangedEnd1 = true;
        _LimitLineChangedEnd2 = true;

        //  Will read the result information from the file and populate all the information to the Hash table.
        ret = ReadAXTResultData();
        if (!ret)
        {
          managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "btnOpen_Click", "Check data after this.ReadAXTResultData() is called.",
                                                 "RetCode", ret.ToString(),
                                                 "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                                                 "LastUsedSQL", managerApplicationManager.LastUsedSQL);
        }
        ret = CalculateAndDisplayLimitLines();
        if (!ret)
        {
          managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "btnOpen_Click", "Check data after this.CalculateAndDisplayLimitLines() is called.",
                                                 "RetCode", ret.ToString());
        }
        ret = UpdateGraphicVariablesAndResultsWithFourSetsOfData();
        if (ret)
        {
          ret = UpdateDisturberListAndGraphicData();
          if (ret)
          {
            UpdateResultStatus(false, false);
            SetTestLimit();
          }
        }
      }
      // The splash window is closed on every path, except when an exception leaves this method
      // early.
      managerApplicationManager.CloseSplashWindow();
    }
    #endregion ShowAXTResult [End]
  }

  public class AXTColumnNames
  {
    public const string CertificationResultKey = "CertificationResultKey";
    public const string CircuitID = "CircuitID";
    public const string TestType = "TestType";
    public const string EndType = "EndType";
    public const string TestDone = "TestDone";
    public const string DisturberCount = "DisturberCount";
    public const string NumOfFreqPoints = "NumOfFreqPoints";
    public const string TestLimit = "TestLimit";
    /// <summary>
    /// The column name is a single space, and it is used as the primary key column.
    /// </summary>
    public const string BlankColumnDisturberChecked = " ";         //  Primary Key Column

    public const int CircuitIDColumnLength = 100;
  }
}
