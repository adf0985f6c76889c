/*
 * Turns the AXT test results held in managerApplicationManager.AXTData and
 * _AXTDataProcessor.AXTResultData into pass/fail codes, labels and limit values for this control.
 * The codes are 0, 1 and 2: 0 is shown as the translated MegPass text, 1 as MegFail, and 2 hides
 * the label. A change in cmbLimitType runs the limit calculation and then UpdateResultStatus.
 * UpdateResultStatus sets the current end's result and overall labels, copies that end's overall
 * code back into AXTData, refreshes the above-limit markers through
 * UpdateLimitVariableWithAboveLimitIdentifiers, and saves when asked. GetAXTPassFailResult reads
 * those stored overall codes, so it reflects only ends that UpdateResultStatus has already
 * processed. Helpers unpack raw bytes into floats and reshape them into four rows, and Clear
 * releases the grid data, graph and timer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
    using Dalleno.Tornado.Device.Measurement;

    public partial class AXTTalk : UserControl
    {
        /// <summary>       
        /// Based on above cap 90 dB values update the above limit values for results
        /// </summary>
        private void UpdateLimitVariableWithAboveLimitIdentifiers()
        {
            // Four data sets are handled in turn: NEXT End1, NEXT End2, FEXT End1 and FEXT End2.
            // For each one, the checker's four flags and the matching AllDataAboveLimitCap array
            // decide the pair limits. A true flag sets 2000; otherwise a true cap entry sets 1000;
            // otherwise the limit keeps whatever value it already had.
            bool blnMinus78From12End1 = false, blnMinus45From36End1 = false, blnMinus36From45End1 = false,
                blnMinus12From78End1 = false;
            bool blnMinus78From12End2 = false, blnMinus45From36End2 = false, blnMinus36From45End2 = false,
                blnMinus12From78End2 = false;
            bool blnMinus78From12FEXTEnd1 = false, blnMinus45From36FEXTEnd1 = false, blnMinus36From45FEXTEnd1 = false,
                blnMinus12From78FEXTEnd1 = false;
            bool blnMinus78From12FEXTEnd2 = false, blnMinus45From36FEXTEnd2 = false, blnMinus36From45FEXTEnd2 = false,
                blnMinus12From78FEXTEnd2 = false;
            // axt is reused for all four checks. It is passed by ref, so the checker may replace
            // it, but each block reloads it from AXTData before the call.
            AXTDataInfo axt;
            axt = this.managerApplicationManager.AXTData.PSANEXTEnd1;
            // The four flags are passed out and are only read afterwards. Each end and test
            // type has its own set, so one result cannot carry over into another.
            this._AXTDataProcessor.CheckIfAllDataOfAllDisturbersAreAbove90dB(ref axt, out blnMinus78From12End1, out blnMinus45From36End1, out blnMinus36From45End1, out blnMinus12From78End1);           
            // Each cap array is indexed in reverse pair order: [0] is pair 78, [1] is 45, [2] is
            // 36, [3] is 12, and [4] is the average, so the array needs at least five entries. A
            // null array skips the whole set, even when the checker returned true flags. Example:
            // flag false and cap[3] true gives PSANEXTPair12LimitEnd1 = 1000; flag true gives 2000
            // whatever cap[3] holds.
            if (this.AllDataAboveLimitCapPSANEXTEnd1 != null)
            {
                if (blnMinus12From78End1)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair12LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd1[3])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair12LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd1 != null)
            {
                if (blnMinus36From45End1)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair36LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd1[2])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair36LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd1 != null)
            {
                if (blnMinus45From36End1)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair45LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd1[1])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair45LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd1 != null)
            {
                if (blnMinus78From12End1)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair78LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd1[0])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair78LimitEnd1 = 1000;
            }
            // The average has no flag from the checker, so its limit can only become 1000, and
            // only from entry [4].
            if (this.AllDataAboveLimitCapPSANEXTEnd1 != null && this.AllDataAboveLimitCapPSANEXTEnd1[4])
                _AXTDataProcessor.AXTResultData.PSANEXTAvgLimitEnd1 = 1000;
            // The same rules apply to End2, using the End2 flags and
            // AllDataAboveLimitCapPSANEXTEnd2.
            axt = this.managerApplicationManager.AXTData.PSANEXTEnd2;
            this._AXTDataProcessor.CheckIfAllDataOfAllDisturbersAreAbove90dB(ref axt, out blnMinus78From12End2, out blnMinus45From36End2, out blnMinus36From45End2, out blnMinus12From78End2);
            if (this.AllDataAboveLimitCapPSANEXTEnd2 != null)
            {
                if (blnMinus12From78End2)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair12LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd2[3])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair12LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd2 != null)
            {
                if (blnMinus36From45End2)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair36LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd2[2])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair36LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd2 != null)
            {
                if (blnMinus45From36End2)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair45LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd2[1])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair45LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd2 != null)
            {
                if (blnMinus78From12End2)
                    _AXTDataProcessor.AXTResultData.PSANEXTPair78LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSANEXTEnd2[0])
                    _AXTDataProcessor.AXTResultData.PSANEXTPair78LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSANEXTEnd2 != null && this.AllDataAboveLimitCapPSANEXTEnd2[4])
                _AXTDataProcessor.AXTResultData.PSANEXTAvgLimitEnd2 = 1000;            
            // The FEXT data of End1 is checked here, but its flags and
            // AllDataAboveLimitCapPSAACRFEnd1 set the PSAACRF limit fields rather than any FEXT
            // field.
            axt = this.managerApplicationManager.AXTData.PSAFEXTEnd1;
            this._AXTDataProcessor.CheckIfAllDataOfAllDisturbersAreAbove90dB(ref axt, out blnMinus78From12FEXTEnd1, out blnMinus45From36FEXTEnd1, out blnMinus36From45FEXTEnd1, out blnMinus12From78FEXTEnd1);
            if (this.AllDataAboveLimitCapPSAACRFEnd1 != null)
            {
                if (blnMinus12From78FEXTEnd1)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair12LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd1[3])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair12LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd1 != null)
            {
                if (blnMinus36From45FEXTEnd1)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair36LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd1[2])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair36LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd1 != null)
            {
                if (blnMinus45From36FEXTEnd1)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair45LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd1[1])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair45LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd1 != null)
            {
                if (blnMinus78From12FEXTEnd1)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair78LimitEnd1 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd1[0])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair78LimitEnd1 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd1 != null && this.AllDataAboveLimitCapPSAACRFEnd1[4])
                _AXTDataProcessor.AXTResultData.PSAACRFAvgLimitEnd1 = 1000;

            // The same rules apply to the End2 FEXT data, which sets the End2 PSAACRF limits.
            axt = this.managerApplicationManager.AXTData.PSAFEXTEnd2;
            this._AXTDataProcessor.CheckIfAllDataOfAllDisturbersAreAbove90dB(ref axt, out blnMinus78From12FEXTEnd2, out blnMinus45From36FEXTEnd2, out blnMinus36From45FEXTEnd2, out blnMinus12From78FEXTEnd2);
            if (this.AllDataAboveLimitCapPSAACRFEnd2 != null)
            {
                if (blnMinus12From78FEXTEnd2)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair12LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd2[3])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair12LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd2 != null)
            {
                if (blnMinus36From45FEXTEnd2)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair36LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd2[2])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair36LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd2 != null)
            {
                if (blnMinus45From36FEXTEnd2)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair45LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd2[1])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair45LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd2 != null)
            {
                if (blnMinus78From12FEXTEnd2)
                    _AXTDataProcessor.AXTResultData.PSAACRFPair78LimitEnd2 = 2000;
                else if (this.AllDataAboveLimitCapPSAACRFEnd2[0])
                    _AXTDataProcessor.AXTResultData.PSAACRFPair78LimitEnd2 = 1000;
            }
            if (this.AllDataAboveLimitCapPSAACRFEnd2 != null && this.AllDataAboveLimitCapPSAACRFEnd2[4])
                _AXTDataProcessor.AXTResultData.PSAACRFAvgLimitEnd2 = 1000;

        }

        /// <summary>
        /// This method check for all pair results of PSAACRF and PSANEXT of both ENDs
        /// and gets the overall pass fail result
        /// </summary>
        private void GetAXTPassFailResult(out int PassFailEnum, out int PassFailEnumComb)
        {
            // Every combine step below follows one rule on codes 0, 1 and 2. When neither input is
            // 2, the result is 0 only if both are 0, and 1 otherwise; any other non-2 value counts
            // as 1. When exactly one input is 2, the other is taken. When both are 2, the result
            // stays 2. Examples: 0 and 2 gives 0; 0 and 1 gives 1.
            PassFailEnum = 2;            
            // These per-test codes stay 2 unless both stored overall codes are 2, because only
            // that branch reads them.
            int PSAANEXTPassFail = 2;
            int PSAAACRFPassFail = 2;            
            int lastCalcOverallPassFailEnumEnd1 = 2;
            int lastCalcOverallPassFailEnumEnd2 = 2;


            // PassFailEnumComb starts at 8, the code for both ends at 2. It keeps 8 if either end
            // holds a value outside 0 to 2, since no mapping branch below then matches.
            PassFailEnumComb = 8;
            // The stored per-end overall codes, written by UpdateResultStatus, take priority over
            // the per-test codes.
            if (managerApplicationManager.AXTData.OverallPassFailEnumEnd1 != 2 && managerApplicationManager.AXTData.OverallPassFailEnumEnd2 != 2)
            {
                if (managerApplicationManager.AXTData.OverallPassFailEnumEnd1 == 0 && managerApplicationManager.AXTData.OverallPassFailEnumEnd2 == 0)
                    PassFailEnum = 0;
                else
                    PassFailEnum = 1;
            }
            else if (managerApplicationManager.AXTData.OverallPassFailEnumEnd1 == 2 && managerApplicationManager.AXTData.OverallPassFailEnumEnd2 != 2)
                PassFailEnum = managerApplicationManager.AXTData.OverallPassFailEnumEnd2;
            else if (managerApplicationManager.AXTData.OverallPassFailEnumEnd1 != 2 && managerApplicationManager.AXTData.OverallPassFailEnumEnd2 == 2)
                PassFailEnum = managerApplicationManager.AXTData.OverallPassFailEnumEnd1;
            else
            {
                // Both overall codes are 2 here, so the method falls back to the per-test codes:
                // PSAACRF first, then PSANEXT, each combined across the two ends with the same
                // rule.
                PSAAACRFPassFail = 2;
                {
                    if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 != 2 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 != 2)
                    {
                        if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 0 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 0)
                            PSAAACRFPassFail = 0;
                        else
                            PSAAACRFPassFail = 1;
                    }
                    else if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 2 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 != 2)
                        PSAAACRFPassFail = _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2;
                    else if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 != 2 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 2)
                        PSAAACRFPassFail = _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1;
                }
                PSAANEXTPassFail = 2;
                {
                    if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 != 2 && _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 != 2)
                    {
                        if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 0 && _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 0)
                            PSAANEXTPassFail = 0;
                        else
                            PSAANEXTPassFail = 1;
                    }
                    else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 2 && _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 != 2)
                        PSAANEXTPassFail = _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2;
                    else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 != 2 && _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 2)
                        PSAANEXTPassFail = _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1;
                }
            }
            // PassFailEnum can still be 2 here only when both overall codes were 2. The two
            // per-test results are then combined; if every per-test code is also 2, PassFailEnum
            // stays 2.
            if (PassFailEnum == 2)
            {
                if (PSAAACRFPassFail != 2 && PSAANEXTPassFail != 2)
                {
                    if (PSAAACRFPassFail == 0 && PSAANEXTPassFail == 0)
                        PassFailEnum = 0;
                    else
                        PassFailEnum = 1;
                }
                else if (PSAAACRFPassFail == 2 && PSAANEXTPassFail != 2)
                    PassFailEnum = PSAANEXTPassFail;
                else if (PSAAACRFPassFail != 2 && PSAANEXTPassFail == 2)
                    PassFailEnum = PSAAACRFPassFail;
            }
            // These variables start at 2, so after these two steps they equal the stored overall
            // codes whatever those are.
            if (managerApplicationManager.AXTData.OverallPassFailEnumEnd1 != 2)
                lastCalcOverallPassFailEnumEnd1 = managerApplicationManager.AXTData.OverallPassFailEnumEnd1;
            if (managerApplicationManager.AXTData.OverallPassFailEnumEnd2 != 2)
                lastCalcOverallPassFailEnumEnd2 = managerApplicationManager.AXTData.OverallPassFailEnumEnd2;

            // The pair (End1, End2) maps to one code: (0,0)=0, (1,0)=1, (0,1)=2, (1,1)=3, (0,2)=4,
            // (1,2)=5, (2,0)=6, (2,1)=7, (2,2)=8. Example: End1 = 1 and End2 = 2 gives
            // PassFailEnum 1 and PassFailEnumComb 5.
            if (lastCalcOverallPassFailEnumEnd1 == 0 && lastCalcOverallPassFailEnumEnd2 == 0)
                PassFailEnumComb = 0;
            else if (lastCalcOverallPassFailEnumEnd1 == 1 && lastCalcOverallPassFailEnumEnd2 == 0)
                PassFailEnumComb = 1;
            else if (lastCalcOverallPassFailEnumEnd1 == 0 && lastCalcOverallPassFailEnumEnd2 == 1)
                PassFailEnumComb = 2;
            else if (lastCalcOverallPassFailEnumEnd1 == 1 && lastCalcOverallPassFailEnumEnd2 == 1)
                PassFailEnumComb = 3;
            else if (lastCalcOverallPassFailEnumEnd1 == 0 && lastCalcOverallPassFailEnumEnd2 == 2)
                PassFailEnumComb = 4;
            else if (lastCalcOverallPassFailEnumEnd1 == 1 && lastCalcOverallPassFailEnumEnd2 == 2)
                PassFailEnumComb = 5;
            else if (lastCalcOverallPassFailEnumEnd1 == 2 && lastCalcOverallPassFailEnumEnd2 == 0)
                PassFailEnumComb = 6;
            else if (lastCalcOverallPassFailEnumEnd1 == 2 && lastCalcOverallPassFailEnumEnd2 == 1)
                PassFailEnumComb = 7;
            else if (lastCalcOverallPassFailEnumEnd1 == 2 && lastCalcOverallPassFailEnumEnd2 == 2)
                PassFailEnumComb = 8;
        }

        private void UpdatePassFailInfo()
        {
        }

        private void UpdateResultStatus(bool SaveResult, bool AXTTestPerformed)
        {
            // Only the end named by CurrAXTData.EndType is updated. Any EndType other than "End1"
            // is treated as End2.
            int ResultPassFailStatus = 0;
            int PrevLimitType;
            AXTDataInfo NextNEXT;
            AXTDataInfo NextFEXT;
            // PrevLimitType is read from AXTData.LimitType. cmbLimitType_SelectedIndexChanged sets
            // that field before calling here, so on that path it holds the newly selected type.
            PrevLimitType = this.managerApplicationManager.AXTData.LimitType;

            // NextNEXT and NextFEXT are the current end's NEXT and FEXT data. Their
            // NoDisturberUsed results decide below whether the view button is enabled and whether
            // the overall code is forced to 2.
            if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
            {
                NextNEXT = this.managerApplicationManager.AXTData.PSANEXTEnd1;
                NextFEXT = this.managerApplicationManager.AXTData.PSAFEXTEnd1;
            }
            else
            {
                NextNEXT = this.managerApplicationManager.AXTData.PSANEXTEnd2;
                NextFEXT = this.managerApplicationManager.AXTData.PSAFEXTEnd2;
            }
            // When CurrAXTData reports a disturber in use, the current test's code picks the
            // result label. "PS ANEXT" reads the PSANEXT code, any other test type reads the
            // PSAACRF code, and any value other than 0 or 1 becomes 2.
            if (!managerApplicationManager.AXTData.CurrAXTData.NoDisturberUsed())
            {
                if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                {
                    if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                    {
                        NextNEXT = this.managerApplicationManager.AXTData.PSANEXTEnd1;
                        if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 0)
                            ResultPassFailStatus = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 1)
                            ResultPassFailStatus = 1;
                        else
                            ResultPassFailStatus = 2;
                    }
                    else
                    {
                        NextNEXT = this.managerApplicationManager.AXTData.PSANEXTEnd2;
                        if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 0)
                            ResultPassFailStatus = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 1)
                            ResultPassFailStatus = 1;
                        else
                            ResultPassFailStatus = 2;
                    }
                }
                else
                {
                    NextFEXT = this.managerApplicationManager.AXTData.PSAFEXTEnd1;
                    if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                    {
                        if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 0)
                            ResultPassFailStatus = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 1)
                            ResultPassFailStatus = 1;
                        else
                            ResultPassFailStatus = 2;
                    }
                    else
                    {
                        NextFEXT = this.managerApplicationManager.AXTData.PSAFEXTEnd2;
                        if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 0)
                            ResultPassFailStatus = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 1)
                            ResultPassFailStatus = 1;
                        else
                            ResultPassFailStatus = 2;
                    }
                }
                // 0 shows the translated MegPass text in green, 1 shows MegFail in red, and 2
                // hides the label.
                if (ResultPassFailStatus == 0)
                {
                    this.lblResult.Visible = true;
                    this.lblResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegPass");
                    this.lblResult.ForeColor = Color.Green;
                }
                else if (ResultPassFailStatus == 1)
                {
                    this.lblResult.Visible = true;
                    this.lblResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegFail");
                    this.lblResult.ForeColor = Color.Red;
                }
                else
                    this.lblResult.Visible = false;
            }
            else
            {
                // Without a disturber, the current end's PSANEXT, PSAACRF and overall codes are
                // all reset to 2. The copy into AXTData further down then makes
                // GetAXTPassFailResult see no result for this end.
                if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                {
                    _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                    _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;
                    _AXTDataProcessor.OverallPassFailEnumEnd1 = 2;
                }
                else
                {
                    _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                    _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;
                    _AXTDataProcessor.OverallPassFailEnumEnd2 = 2;
                }
                this.lblResult.Visible = false;
            }
            // The view button follows the current end's data for the current test type: NEXT data
            // for "PS ANEXT", FEXT data otherwise. It is disabled when that data reports no
            // disturber.
            if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
            {
                if (NextNEXT.NoDisturberUsed())
                    btnViewResult.Enabled = false;
                else
                    this.btnViewResult.Enabled = true;
            }
            else if (NextFEXT.NoDisturberUsed())
                btnViewResult.Enabled = false;
            else
                this.btnViewResult.Enabled = true;
            if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
            {
                // For limit types 2, 3, 4, 5, 7 and 8, the overall code is only forced to 2 here,
                // when either data set lacks a disturber. Otherwise
                // _AXTDataProcessor.OverallPassFailEnumEnd1 keeps the value it already holds.
                if (PrevLimitType == 5 || PrevLimitType == 2 || PrevLimitType == 3 || PrevLimitType == 4 || PrevLimitType == 7 || PrevLimitType == 8)
                {
                    if (NextNEXT.NoDisturberUsed() || NextFEXT.NoDisturberUsed())
                        _AXTDataProcessor.OverallPassFailEnumEnd1 = 2;
                }
                else
                {
                    // For any other limit type, the overall code is rebuilt from both tests of
                    // this end, and only when both NEXT and FEXT data report a disturber. Both 0
                    // gives 0, and any mix of 0 and 1 containing a 1 gives 1. If either test code
                    // is 2, no branch matches and the previous overall code stays. Example:
                    // PSANEXT 0 and PSAACRF 1 gives 1.
                    if (NextNEXT.NoDisturberUsed() || NextFEXT.NoDisturberUsed())
                        _AXTDataProcessor.OverallPassFailEnumEnd1 = 2;
                    else
                    {
                        if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 0 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 0)
                            _AXTDataProcessor.OverallPassFailEnumEnd1 = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 1 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 0)
                            _AXTDataProcessor.OverallPassFailEnumEnd1 = 1;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 0 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 1)
                            _AXTDataProcessor.OverallPassFailEnumEnd1 = 1;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 == 1 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 == 1)
                            _AXTDataProcessor.OverallPassFailEnumEnd1 = 1;
                    }
                }
                // GetAXTPassFailResult reads the AXTData copy, so this copy must come after the
                // calculation above.
                managerApplicationManager.AXTData.OverallPassFailEnumEnd1 = _AXTDataProcessor.OverallPassFailEnumEnd1;
            }
            else
            {
                // End2 follows the same limit-type and disturber rules as End1 above.
                if (PrevLimitType == 5 || PrevLimitType == 2 || PrevLimitType == 3 || PrevLimitType == 4 || PrevLimitType == 7 || PrevLimitType == 8)
                {
                    if (NextNEXT.NoDisturberUsed() || NextFEXT.NoDisturberUsed())
                        _AXTDataProcessor.OverallPassFailEnumEnd2 = 2;
                }
                else
                {
                    if (NextNEXT.NoDisturberUsed() || NextFEXT.NoDisturberUsed())
                        _AXTDataProcessor.OverallPassFailEnumEnd2 = 2;
                    else
                    {
                        if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 0 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 0)
                            _AXTDataProcessor.OverallPassFailEnumEnd2 = 0;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 1 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 0)
                            _AXTDataProcessor.OverallPassFailEnumEnd2 = 1;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 0 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 1)
                            _AXTDataProcessor.OverallPassFailEnumEnd2 = 1;
                        else if (_AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 == 1 && _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 == 1)
                            _AXTDataProcessor.OverallPassFailEnumEnd2 = 1;
                    }
                }
                managerApplicationManager.AXTData.OverallPassFailEnumEnd2 = _AXTDataProcessor.OverallPassFailEnumEnd2;
            }
            // The overall label shows the processor's overall code for the current end, using the
            // same texts and colours as the result label.
            if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
            {
                if (_AXTDataProcessor.OverallPassFailEnumEnd1 == 0)
                {
                    this.lblOverallResult.Visible = true;
                    this.lblOverallResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegPass");
                    this.lblOverallResult.ForeColor = Color.Green;
                }
                else if (_AXTDataProcessor.OverallPassFailEnumEnd1 == 1)
                {
                    this.lblOverallResult.Visible = true;
                    this.lblOverallResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegFail");
                    this.lblOverallResult.ForeColor = Color.Red;
                }
                else
                    this.lblOverallResult.Visible = false;
            }
            else
            {
                if (_AXTDataProcessor.OverallPassFailEnumEnd2 == 0)
                {
                    this.lblOverallResult.Visible = true;
                    this.lblOverallResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegPass");
                    this.lblOverallResult.ForeColor = Color.Green;
                }
                else if (_AXTDataProcessor.OverallPassFailEnumEnd2 == 1)
                {
                    this.lblOverallResult.Visible = true;
                    this.lblOverallResult.Text = this.managerApplicationManager.LangTranslation.GetText("MegFail");
                    this.lblOverallResult.ForeColor = Color.Red;
                }
                else
                    this.lblOverallResult.Visible = false;
            }
            // This runs after the pass/fail codes are settled and before SaveResultData, so the
            // limit fields are already set when saving begins.
            UpdateLimitVariableWithAboveLimitIdentifiers();

            // The limit-type handler asks for a save only when ComplexCalculationBasedOnLimitType
            // returned true, and it always passes false for AXTTestPerformed.
            if (SaveResult)
                SaveResultData(AXTTestPerformed);
        }

        private bool ConvertToTwoDimensionalGraphic(ref float[] Dim1GraphData, out float[,] Dim2GraphData)
        {
            // The first 4 × AXTFREQUENCYPOINTS values are split into four rows of
            // AXTFREQUENCYPOINTS each, in reverse block order. With N points, Dim2GraphData[3, k]
            // = Dim1GraphData[k] and Dim2GraphData[0, k] = Dim1GraphData[3N + k]. Input shorter
            // than 4N throws IndexOutOfRangeException; values beyond 4N are ignored.
            int dim1Count;
            Dim2GraphData = null;
            // A null input returns false and leaves Dim2GraphData null.
            if (Dim1GraphData == null)
                return false;
            Dim2GraphData = new float[4, Dalleno.Tornado.Device.Measurement.LimitLineData.AXTFREQUENCYPOINTS];
            for (int miniLoop = 3; miniLoop >= 0; miniLoop--)
            {
                for (int microLoop = 0; microLoop < Dalleno.Tornado.Device.Measurement.LimitLineData.AXTFREQUENCYPOINTS; microLoop++)
                {
                    // Example: miniLoop 2 and microLoop 5 read index 5 + 1·N, the sixth value of
                    // the second block.
                    dim1Count = microLoop + (3 - miniLoop) * Dalleno.Tornado.Device.Measurement.LimitLineData.AXTFREQUENCYPOINTS;
                    Dim2GraphData[miniLoop, microLoop] = Dim1GraphData[dim1Count];
                }
            }
            return true;
        }
        /// <summary>
        /// This method initializes a array list with PairInfo numbers from 12 to 78
        /// </summary>
        private ArrayList InitializeFourPairArrayForAXT()
        {
            // A new list is built on each call, so callers never share one. Entries are always in
            // the order 12, 36, 45, 78.
            ArrayList Fourpairs = new ArrayList();
            PairInfo pi = new PairInfo("12");
            Fourpairs.Add(pi);
            pi = new PairInfo("36");
            Fourpairs.Add(pi);
            pi = new PairInfo("45");
            Fourpairs.Add(pi);
            pi = new PairInfo("78");
            Fourpairs.Add(pi);
            return Fourpairs;
        }
        /// <summary>
        /// This method convers a byte array to float array
        /// </summary>
        private bool ConvertByteArrayToFloatArray(ref byte[] ByteArray, out float[] FloatArray)
        {
            // success is never set to false, so a filled array always comes with true. A null or
            // empty ByteArray returns false with FloatArray null.
            bool success = true;
            FloatArray = null;
            if (ByteArray == null || ByteArray.Length == 0)
                return false;
            // The method reads 16 × AXTFREQUENCYPOINTS floats, each taken as 4 little-endian bytes
            // by BinaryReader.ReadSingle. ByteArray therefore needs at least 64 ×
            // AXTFREQUENCYPOINTS bytes: fewer throws EndOfStreamException, and extra bytes are
            // ignored. The Unicode encoding passed to the reader plays no part in reading floats.
            FloatArray = new float[16 * Dalleno.Tornado.Device.Measurement.LimitLineData.AXTFREQUENCYPOINTS];

            MemoryStream m = new MemoryStream(ByteArray);
            BinaryReader r = new BinaryReader(m, System.Text.Encoding.Unicode);
            for (int loop = 0; loop < 16 * Dalleno.Tornado.Device.Measurement.LimitLineData.AXTFREQUENCYPOINTS; loop++)
            {
                FloatArray[loop] = r.ReadSingle();
            }
            m.Close();
            r.Close();
            return success;
        }

        public void Clear()
        {                     
            // The grid's DataSource is cast to DataTable. Its rows are cleared, but the table
            // stays bound to the grid.
            DataTable dt = (DataTable)this.grdDisturberList.DataSource;
            if (dt != null)
                dt.Clear();
            // Call Clear only once. Afterwards gphAXTGraphic, timer1 and the manager's AXTTalk
            // reference are all null, so a second call throws NullReferenceException at
            // gphAXTGraphic.Clear.
            gphAXTGraphic.Clear();
            gphAXTGraphic = null;
            this.timer1.Stop();
            this.timer1 = null;
            managerApplicationManager.AXTTalk = null;

        }

        private void cmbLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedlimittypeEnum;
            string selectedLimitType;
            bool callGraph;
            bool SaveResultStatus = false;
            // _LimitTypeFlag suppresses exactly one event: a set flag is cleared and the handler
            // returns without recalculating. Setting the flag before changing the selection
            // therefore makes that change skip this handler's work.
            if (_LimitTypeFlag)
            {
                _LimitTypeFlag = false;
                return;
            }

            // This read sits outside the try, so an exception here, such as from a null
            // SelectedItem, is not caught by this handler.
            selectedLimitType = this.cmbLimitType.SelectedItem.ToString();
            try
            {
                // AXTData.LimitType must be stored before UpdateResultStatus runs, because that
                // method reads it back as PrevLimitType.
                selectedlimittypeEnum = (int)LimitTypes.GetLimitTypeEnum(selectedLimitType);
                managerApplicationManager.AXTData.LimitType = selectedlimittypeEnum;

                //compute the final average value based on method off calculation selected
                callGraph = ComplexCalculationBasedOnLimitType(selectedlimittypeEnum);
                // Only a true result from the calculation prepares the result data and lets
                // UpdateResultStatus save.
                if (callGraph)
                {
                    PrepareResultData();
                    SaveResultStatus = true;
                }
                // _PrevLimitType holds the last handled type. A different selection marks the
                // limit lines of both ends as changed; reselecting the same type leaves both flags
                // as they are.
                if (_PrevLimitType != selectedlimittypeEnum)
                {
                    this._LimitLineChangedEnd1 = true;
                    this._LimitLineChangedEnd2 = true;
                    _PrevLimitType = selectedlimittypeEnum;
                }
                // This runs after every successful conversion, even when the calculation returned
                // false, so the labels refresh without a save.
                UpdateResultStatus(SaveResultStatus, false);
            }
            catch (Exception ee)
            {
                // Any exception in the steps above ends the handler, keeping only the message in a
                // local variable. The steps after the failing one, including UpdateResultStatus,
                // are skipped.
                string err = ee.Message;
            }

        }
    }
}
