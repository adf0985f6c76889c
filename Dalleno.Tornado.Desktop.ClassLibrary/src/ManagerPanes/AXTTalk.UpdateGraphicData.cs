/*
 * Recomputes crosstalk results and, on request, the chart after one disturber's measurement is
 * added to or removed from the pane's current data set. Limit lines are rebuilt first from the
 * insertion loss stored under the disturbed key. The disturber's stored pair bytes are then
 * converted to floats and passed to _AXTDataProcessor, with a factor derived from both results'
 * minimum power backoffs, to add or delete that disturber for the current test type and end. Each
 * of the four test-type/end combinations keeps its own graph, average, limit cap and ranking
 * fields on the control, and these persist between calls. A first flag per combination lets the
 * other test type on the same end be re-evaluated, and margins computed, once both flags on that
 * end are cleared. When the add or delete succeeds and a graphic update is wanted, the chart is
 * refilled, exported to bytes and stored on CurrAXTData with the serial numbers.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using SysaVo.ChartFX;
using Dalleno.Tornado.Device;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Desktop.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{  public partial class AXTTalk : UserControl
   {
        #region Private-Methods

        /// <summary>
        /// Updates the stored AXT data for one disturber result and, optionally, the chart.
        /// DisturberCertificationResultKey selects the disturber record and its backoff and
        /// insertion loss entries. DataUsed true adds the disturber to the totals of the current
        /// test type and end; false removes it. DisturberGraphicUpdate decides whether the chart is
        /// refilled and exported. AXTTestPerformed is only passed on to UpdateResultStatus. Returns
        /// false only when the limit line calculation fails, before the disturber record is
        /// touched; otherwise returns true.
        /// </summary>
        private bool UpdateGraphicData(string DisturberCertificationResultKey, bool DataUsed, bool DisturberGraphicUpdate, bool AXTTestPerformed)
        {
            // First holds the limit line calculation result, then is overwritten by whichever add
            // or delete call runs, so the check near the end sees only the add or delete outcome.
            bool InternalStatus;
            AXTDisturberDataInfo AXTDistHistDataInfo;
            float[] DisturberPairData;
            float[,] GraphicData;
            float[] InsertionLoss;
            float[] InsertionLossD;
            // The initial 0 is replaced at once from AXTData.LimitType and read again later,
            // because the limit calculation takes it by ref.
            int LimitValue = 0;
            float[] DisturbedILavg;
            float[] DisturberILavg;
            int TestType;
            int MarginEnd;
            MemoryStream MemStream;
            AXTInfo axtinfo;
            // Stays false unless the chart is refilled and exported; UpdateResultStatus receives
            // it as its first argument.
            bool bIsGraphicUpdated = false;

            string strDistCertResultKey;

            // The disturbed key, not the disturber key passed in, selects the insertion loss used
            // for the limit lines and the disturbed backoff.
            strDistCertResultKey = managerApplicationManager.AXTData.DisturbedCertificationResultKey;
            // LimitType decides which average feeds the limit line, and later whether the margin
            // passes run.
            LimitValue = managerApplicationManager.AXTData.LimitType;
            #region Update limit line graphic data 
            // With no insertion loss stored under the disturbed key, this block is skipped. The
            // limit lines and the _DisturbedIL100avg and _DisturbedIL250avg fields keep whatever
            // earlier calls left in them.
            if (_CertResultKeyAndInsertLossMap.ContainsKey(strDistCertResultKey))
            {
                // limit line calculation 
                InsertionLossD = (float[])_CertResultKeyAndInsertLossMap[strDistCertResultKey];

                // All four arguments are passed by ref and the last three are fields, so whatever
                // this call writes into them persists. Every margin pass further down reads
                // _DisturbedIL250avg, so this call has to run before them.
                _AXTDataProcessor.FindMinimumPowerBackOff(ref InsertionLossD, ref _DisturbedIL100avg, ref _DisturbedIL250avg, ref _MiniPowerBOF);

                // Limit type 4 bases the limit line on the 250 average and every other value on
                // the 100 average. For example, LimitValue 4 passes _DisturbedIL250avg, while 1 or
                // 7 pass _DisturbedIL100avg.
                if (LimitValue == 4)
                    InternalStatus = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitValue, ref _DisturbedIL250avg);
                else
                    InternalStatus = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitValue, ref _DisturbedIL100avg);

                // A failed limit calculation ends the update here. The disturber record's Used
                // flag is not changed and UpdateResultStatus does not run.
                if (!InternalStatus)
                    return false;
                // Pushes the newly computed AXTLimitLineData into the graphic control, using the
                // control's _TestType field rather than the local TestType. The limit check boxes
                // are then ticked so the lines are shown.
                gphAXTGraphic.UpdateAXTLimitLineData(ref _AXTDataProcessor.AXTLimitLineData, _TestType);
                gphAXTGraphic.CheckLimitCheckBoxesForAXT();
            }
            #endregion

            // Fetches this disturber's stored record from the current AXT data. Its Used flag, set
            // from DataUsed on the next line, decides between the add and delete paths below.
            AXTDistHistDataInfo = managerApplicationManager.AXTData.CurrAXTData.FindAXTDisturberData(DisturberCertificationResultKey);
            AXTDistHistDataInfo.Used = DataUsed;

            #region First time

                // Reloaded because the limit calculation above received LimitValue by ref and may
                // have changed it. The limit cap and margin steps below need the stored limit
                // type.
                LimitValue = managerApplicationManager.AXTData.LimitType;
                // Despite its name, DisturberILavg holds the insertion loss array stored under the
                // disturbed key. It feeds the PS ANEXT limit cap and the PS AACRF add and delete
                // calls.
                DisturberILavg = (float[])_CertResultKeyAndInsertLossMap[managerApplicationManager.AXTData.DisturbedCertificationResultKey];
                TestType = managerApplicationManager.AXTData.CurrAXTData.TestTypeInt;
                MarginEnd = managerApplicationManager.AXTData.CurrAXTData.EndTypeInt;
                // Turns the disturber record's stored pair bytes into the float array that the add
                // and delete calls consume; the result comes back through the out parameter.
                ConvertByteArrayToFloatArray(ref AXTDistHistDataInfo.DisturberPairData, out DisturberPairData);
                float MinPowerBackoffDisturbed = 0.0f;
                float MinPowerBackoffDisturber = 0.0f;
                float AEXTFactor = 0.0f;

                // Only the disturbed backoff lookup is wrapped. If it throws, a message box shows
                // how many entries the backoff map holds, and MinPowerBackoffDisturbed stays 0.0f
                // for the factor calculation below.
                try
                {
                    MinPowerBackoffDisturbed = (float)_CertResultKeyAndMinPowerBackoffMap[managerApplicationManager.AXTData.DisturbedCertificationResultKey];
                }
                catch (Exception)
                {
                    MessageBox.Show("Exception: MinPowerBackoffMap's Count: " + _CertResultKeyAndMinPowerBackoffMap.Count.ToString());

                }
                // Reads the disturber's own backoff from the same map under the disturber key and
                // unboxes it to float.
                MinPowerBackoffDisturber = (float)_CertResultKeyAndMinPowerBackoffMap[DisturberCertificationResultKey];

                // Combines the disturber and disturbed backoffs into AEXTFactor through ref
                // arguments. That single factor is passed to whichever add or delete call runs
                // below.
                _AXTDataProcessor.ILBackoffFactor(ref MinPowerBackoffDisturber, ref MinPowerBackoffDisturbed, ref AEXTFactor);

                // Resets pass/fail enums before re-evaluation. The end not under test gets 2 for
                // its overall enum and both per-type enums. On the tested end, the current test
                // type's enum gets 0 and the other type's gets 2. Example: End1 with PS AACRF sets
                // PSAACRFPassFailEnumEnd1 to 0 and PSANEXTPassFailEnumEnd1 to 2, and leaves
                // OverallPassFailEnumEnd1 untouched.
                if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                {
                    _AXTDataProcessor.OverallPassFailEnumEnd2 = 2;
                    _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                    _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;

                    // Only the exact string "PS ANEXT" matches; any other TestType is handled as
                    // PS AACRF, here and in every later test-type branch.
                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                    {
                        _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 0;
                        _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;
                    }
                    else
                    {
                        _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                        _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 0;
                    }
                }
                else
                {
                    // Mirrors the End1 case. Any EndType other than "End1" is treated as End2,
                    // here and in every later end branch.
                    _AXTDataProcessor.OverallPassFailEnumEnd1 = 2;
                    _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                    _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;

                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                    {
                        _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 0;
                        _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;
                    }
                    else
                    {
                        _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                        _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 0;
                    }
                }

                // Used was just set from DataUsed, so true runs the add path and false the delete
                // path. Both paths have the same four-way split by test type and end.
                if (AXTDistHistDataInfo.Used) // Adding Disturber
                {
                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                    {
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            // Marks PS ANEXT data as present on End1 and clears its first flag.
                            // The PS AACRF paths check that flag before re-evaluating PS ANEXT on
                            // this end.
                            _AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd1 = true;
                            _FirstPSANEXTFlagEnd1 = false;
                            // Adds the disturber's pair data into the End1 PS ANEXT dB, average,
                            // linear and backoff arrays, and writes the significance condition and
                            // ranking value. All of these are fields passed by ref, so the running
                            // totals persist across calls. The returned status decides whether the
                            // chart is updated.
                            InternalStatus = _AXTDataProcessor.AddDisturberToListPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _GraphDataPSANEXTEnd1, ref DisturberPairData, ref _SigConditionPSANEXTEnd1, ref _RankingValuePSANEXTEnd1, ref _GraphDataPSANEXTBofEnd1, ref AEXTFactor);
                            // Stores the ranking that the add call just computed against the
                            // disturber key.
                            AssignRankValue(DisturberCertificationResultKey, _RankingValuePSANEXTEnd1);

                            // PS ANEXT is evaluated against its own limit line and average line.
                            // The limit cap is computed first because EvaluationAXTResults reads
                            // _LimitCapValuePSANEXTEnd1.
                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitValue, ref DisturberILavg);
                            // TestType 0 marks a PS ANEXT evaluation and 1 a PS AACRF one. A new
                            // five-element flag array is allocated before each evaluation, so no
                            // flags carry over from an earlier run.
                            TestType = 0;
                            AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd1, ref TestType, ref MarginEnd);
                            
                            // PS AACRF on End1 is re-evaluated only after a PS AACRF add or delete
                            // has cleared its first flag. While that flag is still set, the PS
                            // AACRF fields are left as they are.
                            if (!_FirstPSAACRFFlagEnd1)
                            {
                                TestType = 1;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                // The PS AACRF limit cap takes only the linear graph data and the
                                // limit type. The PS ANEXT version also takes the dB arrays and
                                // the disturbed insertion loss.
                                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitValue);
                                AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd1, ref TestType, ref MarginEnd);
                                
                                // Margins are computed only for limit types 2, 3, 4, 5, 7 and 8;
                                // for example, LimitValue 1 or 6 skips both margin passes. Both
                                // passes read the PS ANEXT and PS AACRF backoff arrays of this
                                // end, and they are reached only when both first flags for this
                                // end are cleared.
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];

                                    // The individual-pair limit line is built from the 250 average
                                    // whichever average the main limit line used. Both backoff
                                    // arrays are then measured against it.
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    // Same pattern against the average limit line. Both margin
                                    // calls take MarginEnd, read from CurrAXTData.EndTypeInt.
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                        else
                        {
                            // End2 counterpart of the PS ANEXT add, running the identical sequence
                            // on the End2 fields, so a change to one branch needs the matching
                            // change in the other.
                            _AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd2 = true;
                            _FirstPSANEXTFlagEnd2 = false;
                            InternalStatus = _AXTDataProcessor.AddDisturberToListPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _GraphDataPSANEXTEnd2, ref DisturberPairData, ref _SigConditionPSANEXTEnd2, ref _RankingValuePSANEXTEnd2, ref _GraphDataPSANEXTBofEnd2, ref AEXTFactor);
                            // Ranking from the End2 add is stored against the disturber key, as on
                            // End1.
                            AssignRankValue(DisturberCertificationResultKey, _RankingValuePSANEXTEnd2);
                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                            // The limit cap must be recomputed before evaluation because the
                            // totals just changed.
                            _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitValue, ref DisturberILavg);
                            AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                            TestType = 0;
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd2, ref TestType, ref MarginEnd);
                            

                            // PS AACRF on End2 is re-evaluated only once its own first flag has
                            // been cleared.
                            if (!_FirstPSAACRFFlagEnd2)
                            {
                                TestType = 1;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitValue);
                                AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd2, ref TestType, ref MarginEnd);
                                

                                // The same limit-type set gates the End2 margin passes, which use
                                // the End2 backoff arrays.
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];

                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                    }
                    else
                    {
                        // For PS AACRF, the disturber's own insertion loss is fetched, replacing
                        // the disturbed array loaded for the limit line. The add and delete calls
                        // receive it alongside DisturberILavg.
                        InsertionLossD = (float[])_CertResultKeyAndInsertLossMap[DisturberCertificationResultKey];
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            // Marks PS AACRF data as present on End1 and clears its first flag,
                            // which lets the PS ANEXT paths re-evaluate PS AACRF on this end.
                            _AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd1 = true;
                            _FirstPSAACRFFlagEnd1 = false;
                            // Unlike the PS ANEXT add, this call also takes both insertion loss
                            // arrays: the disturbed one in DisturberILavg and the disturber one in
                            // InsertionLossD.
                            InternalStatus = _AXTDataProcessor.AddDisturberToListPSAACRF(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _GraphDataPSAACRFEnd1, ref DisturberPairData, ref _SigConditionPSAACRFEnd1, ref _RankingValuePSAACRFEnd1, ref DisturberILavg, ref InsertionLossD, ref _GraphDataPSAACRFBofEnd1, ref AEXTFactor);
                            AssignRankValue(DisturberCertificationResultKey, _RankingValuePSAACRFEnd1);
                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitValue);
                            // TestType 1 selects the PS AACRF evaluation; the allocation order
                            // before or after it does not matter.
                            TestType = 1;
                            AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd1, ref TestType, ref MarginEnd);
                            
                            // PS ANEXT on End1 is re-evaluated only once its first flag has been
                            // cleared by a PS ANEXT add or delete.
                            if (!_FirstPSANEXTFlagEnd1)
                            {
                                TestType = 0;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                // The PS ANEXT limit cap needs the dB arrays and the disturbed
                                // insertion loss, so DisturberILavg is passed here too.
                                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitValue, ref DisturberILavg);
                                AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd1, ref TestType, ref MarginEnd);
                                
                                // Margins again need both End1 backoff arrays and the 250 average
                                // set by the limit line step.
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                        else
                        {
                            // End2 counterpart of the PS AACRF add, using InsertionLossD fetched
                            // above for the disturber.
                            _AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd2 = true;
                            _FirstPSAACRFFlagEnd2 = false;
                            InternalStatus = _AXTDataProcessor.AddDisturberToListPSAACRF(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _GraphDataPSAACRFEnd2, ref DisturberPairData, ref _SigConditionPSAACRFEnd2, ref _RankingValuePSAACRFEnd2, ref DisturberILavg, ref InsertionLossD, ref _GraphDataPSAACRFBofEnd2, ref AEXTFactor);
                            AssignRankValue(DisturberCertificationResultKey, _RankingValuePSAACRFEnd2);
                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitValue);
                            AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                            TestType = 1;
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd2, ref TestType, ref MarginEnd);

                            // PS ANEXT on End2 is re-evaluated only when its first flag is
                            // cleared.
                            if (!_FirstPSANEXTFlagEnd2)
                            {
                                TestType = 0;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitValue, ref DisturberILavg);
                                AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd2, ref TestType, ref MarginEnd);
                                
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                    }
                    // The combined availability for an end becomes true once both PS ANEXT and PS
                    // AACRF are available on it. This code only ever sets the flag to true, and
                    // only on the add path.
                    if ((_AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd1) && (_AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd1))
                    {
                        _AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd1 = true;
                    }
                    if ((_AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd2) && (_AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd2))
                    {
                        _AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd2 = true;
                    }
                }
                else // Deleting Disturber
                {
                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                    {
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            // Deleting also clears the first flag, so a delete on a fresh
                            // combination still enables re-evaluation from the other type.
                            _FirstPSANEXTFlagEnd1 = false;
                            // Removes the disturber's pair data from the End1 PS ANEXT totals with
                            // the same AEXTFactor as an add. No ranking is written, and the
                            // data-available flags are not touched on the delete path.
                            InternalStatus = _AXTDataProcessor.DeleteDisturberFromListPSANEXT
                                (ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _GraphDataPSANEXTEnd1, ref DisturberPairData, ref _SigConditionPSANEXTEnd1, ref _GraphDataPSANEXTBofEnd1, ref AEXTFactor);

                            // After removal, the limit cap and evaluation are rerun in the same
                            // order as on the add path, so the results reflect the reduced set.
                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitValue, ref DisturberILavg);
                            AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                            TestType = 0;
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd1, ref TestType, ref MarginEnd);
                            
                            if (!_FirstPSAACRFFlagEnd1)
                            {
                                TestType = 1;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitValue);
                                AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd1, ref TestType, ref MarginEnd);
                                
                                // The same limit-type check gates margin recalculation after a
                                // removal.
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                        else
                        {
                            // End2 PS ANEXT removal follows the End1 steps on the End2 fields.
                            _FirstPSANEXTFlagEnd2 = false;
                            InternalStatus = _AXTDataProcessor.DeleteDisturberFromListPSANEXT
                                (ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _GraphDataPSANEXTEnd2, ref DisturberPairData, ref _SigConditionPSANEXTEnd2, ref _GraphDataPSANEXTBofEnd2, ref AEXTFactor);

                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitValue, ref DisturberILavg);
                            AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                            TestType = 0;
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd2, ref TestType, ref MarginEnd);
                            
                            if (!_FirstPSAACRFFlagEnd2)
                            {
                                TestType = 1;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitValue);
                                AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd2, ref TestType, ref MarginEnd);
                                
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The disturber's insertion loss is fetched again because the PS AACRF
                        // delete takes it, as the add did.
                        InsertionLossD = (float[])_CertResultKeyAndInsertLossMap[DisturberCertificationResultKey];
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            _FirstPSAACRFFlagEnd1 = false;
                            // Removes the disturber from the End1 PS AACRF totals, passing both
                            // insertion loss arrays as the add call does.
                            InternalStatus = _AXTDataProcessor.DeleteDisturberFromListPSAACRF
                                (ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _GraphDataPSAACRFEnd1, ref DisturberPairData, ref _SigConditionPSAACRFEnd1, ref DisturberILavg, ref InsertionLossD, ref _GraphDataPSAACRFBofEnd1, ref AEXTFactor);

                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref LimitValue);
                            TestType = 1;
                            AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd1, ref _dBGraphDataAvgPSAACRFEnd1, ref _LimitCapValuePSAACRFEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd1, ref TestType, ref MarginEnd);
                            
                            // PS ANEXT on End1 is refreshed only when its first flag has been
                            // cleared.
                            if (!_FirstPSANEXTFlagEnd1)
                            {
                                TestType = 0;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref LimitValue, ref DisturberILavg);
                                AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd1, ref _dBGraphDataAvgPSANEXTEnd1, ref _LimitCapValuePSANEXTEnd1, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd1, ref TestType, ref MarginEnd);
                                
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];

                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd1, ref _GraphDataPSAACRFBofEnd1, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                        else
                        {
                            // End2 PS AACRF removal follows the End1 steps on the End2 fields.
                            _FirstPSAACRFFlagEnd2 = false;
                            InternalStatus = _AXTDataProcessor.DeleteDisturberFromListPSAACRF
                                (ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _GraphDataPSAACRFEnd2, ref DisturberPairData, ref _SigConditionPSAACRFEnd2, ref DisturberILavg, ref InsertionLossD, ref _GraphDataPSAACRFBofEnd2, ref AEXTFactor);

                            InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                            DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                            _AXTDataProcessor.LimitCapCalculationForPSAACRF(ref _GraphDataPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref LimitValue);
                            AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                            TestType = 1;
                            _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSAACRFEnd2, ref _dBGraphDataAvgPSAACRFEnd2, ref _LimitCapValuePSAACRFEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSAACRFEnd2, ref TestType, ref MarginEnd);
                            
                            // PS ANEXT on End2 is refreshed only when its first flag has been
                            // cleared.
                            if (!_FirstPSANEXTFlagEnd2)
                            {
                                TestType = 0;
                                InsertionLoss = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                DisturbedILavg = _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                _AXTDataProcessor.LimitCapCalculationForPSANEXT(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref LimitValue, ref DisturberILavg);
                                AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                                _AXTDataProcessor.EvaluationAXTResults(ref _dBGraphDataPSANEXTEnd2, ref _dBGraphDataAvgPSANEXTEnd2, ref _LimitCapValuePSANEXTEnd2, ref InsertionLoss, ref DisturbedILavg, ref AllDataAboveLimitCapPSANEXTEnd2, ref TestType, ref MarginEnd);
                                
                                if (LimitValue == 5 || LimitValue == 2 || LimitValue == 3 || LimitValue == 4 || LimitValue == 7 || LimitValue == 8)
                                {
                                    //Single and Power sum margin for individual pair
                                    float[] IndividualPairLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.IndividualPairLimitLine(ref IndividualPairLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.IndividualPairMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref IndividualPairLL, ref MarginEnd);

                                    //Single and Power sum margin for Average Limit
                                    float[] AverageLL = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                    _AXTDataProcessor.AverageLimitLine(ref AverageLL, ref _DisturbedIL250avg);
                                    _AXTDataProcessor.AverageMargin(ref _GraphDataPSANEXTBofEnd2, ref _GraphDataPSAACRFBofEnd2, ref AverageLL, ref MarginEnd);
                                }
                            }
                        }
                    }
                }

                #endregion

            // InternalStatus here is the add or delete result. When it is false, the chart and the
            // stored graphic data stay as they were, but UpdateResultStatus still runs and the
            // method still returns true.
            if (InternalStatus)
            {
                if (DisturberGraphicUpdate) // Setting graphic data.
                {
                    // Only the current test type and end are drawn; the other three combinations
                    // keep their data but are not shown.
                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                    {
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            // Reshapes the End1 PS ANEXT dB data into a two-dimensional array for
                            // the chart. The chart draws it as all pairs, together with the
                            // average curve, the PS ANEXT limit line and its average.
                            ConvertToTwoDimensionalGraphic(ref _dBGraphDataPSANEXTEnd1, out GraphicData);
                            gphAXTGraphic.PopulateGraphicDataForAXT("AllPairs", ref GraphicData, ref _dBGraphDataAvgPSANEXTEnd1, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG);
                        }
                        else
                        {
                            ConvertToTwoDimensionalGraphic(ref _dBGraphDataPSANEXTEnd2, out GraphicData);
                            gphAXTGraphic.PopulateGraphicDataForAXT("AllPairs", ref GraphicData, ref _dBGraphDataAvgPSANEXTEnd2, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG);
                        }
                    }
                    else
                    {
                        if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                        {
                            // Same drawing for PS AACRF, with the PS AACRF limit line and its
                            // average line.
                            ConvertToTwoDimensionalGraphic(ref _dBGraphDataPSAACRFEnd1, out GraphicData);
                            gphAXTGraphic.PopulateGraphicDataForAXT("AllPairs", ref GraphicData, ref _dBGraphDataAvgPSAACRFEnd1, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG);
                        }
                        else
                        {
                            ConvertToTwoDimensionalGraphic(ref _dBGraphDataPSAACRFEnd2, out GraphicData);
                            gphAXTGraphic.PopulateGraphicDataForAXT("AllPairs", ref GraphicData, ref _dBGraphDataAvgPSAACRFEnd2, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF, ref _AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG);
                        }
                    }
                    // Ticks every series check box so all populated curves are visible before the
                    // chart is exported.
                    gphAXTGraphic.CheckAllCheckBoxesForAXT();

                    // ToArray copies only the exported data, without the unused part of the
                    // stream's internal buffer.
                    MemStream = new MemoryStream();
                    // Writes the chart in binary form into MemStream; the bytes are then stored as
                    // AXTGraphicData.
                    gphAXTGraphic.Chart.Export(FileFormat.Binary, MemStream);
                    managerApplicationManager.AXTData.CurrAXTData.AXTGraphicData = MemStream.ToArray();
                    // Copies the chart control's last graphic, limit line, average limit line and
                    // average line data onto CurrAXTData, so the stored record matches what was
                    // just drawn.
                    managerApplicationManager.AXTData.CurrAXTData.GraphicData = gphAXTGraphic.LastGraphicData;
                    managerApplicationManager.AXTData.CurrAXTData.LimitLineGraphicData = gphAXTGraphic.LastLimitLineGraphicData;
                    managerApplicationManager.AXTData.CurrAXTData.AverageLimitLineGraphicData = gphAXTGraphic.LastAverageLimitLineGraphicData;
                    managerApplicationManager.AXTData.CurrAXTData.AverageLineGraphicData = gphAXTGraphic.LastAverageLineGraphicData;
                    // Sets the primary and secondary device and adapter serial numbers held by
                    // this control on the AXTInfo read from AXTData.
                    axtinfo = managerApplicationManager.AXTData;
                    axtinfo.PrimaryDeviceSerialNumber = _PrimaryDeviceSerialNumber;
                    axtinfo.SecondaryDeviceSerialNumber = _SecondaryDeviceSerialNumber;
                    axtinfo.PrimaryAdapterSerialNumber = _PrimaryAdapterSerialNumber;
                    axtinfo.SecondaryAdapterSerialNumber = _SecondaryAdapterSerialNumber;
                    bIsGraphicUpdated = true;
                }
            }

            // Runs whether or not the chart was refreshed; bIsGraphicUpdated tells it which case
            // applies.
            UpdateResultStatus(bIsGraphicUpdated, AXTTestPerformed);

            // Reached after every add or delete, whatever InternalStatus holds; only the limit
            // calculation failure above returns false.
            return true;

        }  

        #endregion
    }
}
