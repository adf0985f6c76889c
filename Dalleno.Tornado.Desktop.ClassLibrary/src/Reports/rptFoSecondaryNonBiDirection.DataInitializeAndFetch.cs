/*
 * Fills an ActiveReports certification page for fiber-optic results, one page per row of the
 * CertificationResults table, with Mode shown as secondary and BiDirection shown as no.
 * DataInitialize registers every bound field name and then translates the static labels. After
 * that, the report engine calls FetchData again and again. While rows remain, each call advances
 * the shared ResultListIndex, finds the matching rows in the FiberOpticalCertificationResult,
 * FiberOpticalLossResult and FiberOpticalLengthResult tables by key, and writes translated or
 * rounded text into the fields. The shared managerApplicationManager.PageCount goes up for each
 * fetched page and comes back down whenever a call ends without producing one.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    using Dalleno.Tornado.Common.ClassLibrary;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;

    public partial class rptFoSecondaryNonBiDirection : ActiveReport3
    {

        /// <summary>
        /// Runs once before the first FetchData call. It declares the unbound fields that FetchData
        /// and ClearFields later write by name, then sets the label captions. A field name used in
        /// FetchData must be added here with the exact same spelling, since both sides look fields
        /// up by string.
        /// </summary>
        private void rptFoSecondaryNonBiDirection_DataInitialize(object sender, 
                                   System.EventArgs eArgs)
        {
            // These header fields are filled from the CertificationResults and Project tables for
            // the current row. OverallMargin is the exception: it comes from the margin computed
            // from the loss row.
            Fields.Add("Result");
            Fields.Add("CircuitID");
            Fields.Add("TestStandard");
            Fields.Add("CableType");
            Fields.Add("CertifiedDate");
            Fields.Add("ProjectName");
            Fields.Add("OverallMargin");
            Fields.Add("FirmwareVersion");
            Fields.Add("CableNVP");

            // These are device, adapter and setup fields. PatchType, NumOfAdapters, NumOfSplices,
            // Method, Mode and BiDirection come from the fiber-optic result row, and the patch
            // lengths come from the length row.
            Fields.Add("PrimaryName");
            Fields.Add("PrimaryDeviceSerialNumber");
            Fields.Add("SecondaryDeviceSerialNumber");
            Fields.Add("PrimaryAdapterSerialNumber");
            Fields.Add("SecondaryAdapterSerialNumber");
            Fields.Add("PrimaryAdapterName");
            Fields.Add("SecondaryAdapterName");
            Fields.Add("NumOfAdapters");
            Fields.Add("NumOfSplices");
            Fields.Add("PatchType");
            Fields.Add("PatchLength1");
            Fields.Add("PatchLength2");
            Fields.Add("PatchLength3");
            Fields.Add("ReferenceDate");
            Fields.Add("Mode");
            Fields.Add("BiDirection");
            Fields.Add("Method");
            
            // Each group is indexed by fiber (1 or 2) and by wavelength slot (1 or 2). Only the
            // Fiber1 variants are written in FetchData, so the Fiber2 fields are declared but keep
            // whatever value they start with.
            Fields.Add("Fiber1InputWaveLength1");
            Fields.Add("Fiber1InputWaveLength2");
            Fields.Add("Fiber2InputWaveLength1");
            Fields.Add("Fiber2InputWaveLength2");

            Fields.Add("Fiber1InputResult1");
            Fields.Add("Fiber1InputResult2");
            Fields.Add("Fiber2InputResult1");
            Fields.Add("Fiber2InputResult2");

            Fields.Add("Fiber1InputLoss1");
            Fields.Add("Fiber1InputLoss2");
            Fields.Add("Fiber2InputLoss1");
            Fields.Add("Fiber2InputLoss2");

            Fields.Add("Fiber1InputLossLimit1");
            Fields.Add("Fiber1InputLossLimit2");
            Fields.Add("Fiber2InputLossLimit1");
            Fields.Add("Fiber2InputLossLimit2");

            Fields.Add("Fiber1InputLossMargin1");
            Fields.Add("Fiber1InputLossMargin2");
            Fields.Add("Fiber2InputLossMargin1");
            Fields.Add("Fiber2InputLossMargin2");

            Fields.Add("InputReference1");
            Fields.Add("InputReference2");

            Fields.Add("InputLength");
            // The field names InputLenghLimit and InputLenghMargin, and their Output counterparts,
            // are spelled this way on purpose. Every FetchData and ClearFields reference uses the
            // same spelling, so a rename has to change all of them together.
            Fields.Add("InputLenghLimit");
            Fields.Add("InputLenghMargin");
            Fields.Add("InputPropDelay");

            Fields.Add("Fiber1OutputWaveLength1");
            Fields.Add("Fiber1OutputWaveLength2");
            Fields.Add("Fiber2OutputWaveLength1");
            Fields.Add("Fiber2OutputWaveLength2");

            Fields.Add("Fiber1OutputResult1");
            Fields.Add("Fiber1OutputResult2");
            Fields.Add("Fiber2OutputResult1");
            Fields.Add("Fiber2OutputResult2");

            Fields.Add("Fiber1OutputLoss1");
            Fields.Add("Fiber1OutputLoss2");
            Fields.Add("Fiber2OutputLoss1");
            Fields.Add("Fiber2OutputLoss2");

            Fields.Add("Fiber1OutputLossLimit1");
            Fields.Add("Fiber1OutputLossLimit2");
            Fields.Add("Fiber2OutputLossLimit1");
            Fields.Add("Fiber2OutputLossLimit2");

            Fields.Add("Fiber1OutputLossMargin1");
            Fields.Add("Fiber1OutputLossMargin2");
            Fields.Add("Fiber2OutputLossMargin1");
            Fields.Add("Fiber2OutputLossMargin2");

            Fields.Add("OutputReference1");
            Fields.Add("OutputReference2");

            Fields.Add("OutputLength");
            Fields.Add("OutputLenghLimit");
            Fields.Add("OutputLenghMargin");
            Fields.Add("OutputPropDelay");

            // Captions are set here, after the fields exist and before any page is fetched, so
            // every page uses the same translated labels.
            DisplayUITextString();
        }

        /// <summary>
        /// Sets each static label caption from LangTranslation.GetText with a message key,
        /// appending a colon or a unit suffix. It runs only from DataInitialize, so captions are
        /// fixed for the whole report run.
        /// </summary>
        private void DisplayUITextString()
        {
            Label2.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID") + ":";
            Label1.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit") + ":";
            Label262.Text = managerApplicationManager.LangTranslation.GetText("MegCableType") + ":";
            Label3.Text = managerApplicationManager.LangTranslation.GetText("MegCertifiedDate") + ":";
            Label4.Text = managerApplicationManager.LangTranslation.GetText("MegCertificationReport");
            Label250.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
            Label251.Text = managerApplicationManager.LangTranslation.GetText("MegMargin") + ":";
            Label252.Text = managerApplicationManager.LangTranslation.GetText("MegFirmware") + ":";

            Label257.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
            Label267.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";

            Label255.Text = managerApplicationManager.LangTranslation.GetText("MegModel") + ":";
            Label256.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDeviceSN") + ":";

            Label266.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDeviceSN") + ":";
            label5.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapterSN") + ":";
            label7.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapterSN") + ":";

            Label311.Text = managerApplicationManager.LangTranslation.GetText("MegNumberOfAdapters") + ":";
            Label310.Text = managerApplicationManager.LangTranslation.GetText("MegNumberOfSplices") + ":";
            Label309.Text = managerApplicationManager.LangTranslation.GetText("MegPatchType") + ":";
            // The three patch-length captions share one translated word and differ only by the
            // appended number 1, 2 or 3. They line up with the PatchLength1 to PatchLength3
            // fields.
            Label308.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 1:";
            Label307.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 2:";
            Label306.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 3:";
            Label315.Text = managerApplicationManager.LangTranslation.GetText("MegReferenceDate") + ":";
            Label314.Text = managerApplicationManager.LangTranslation.GetText("MegMode") + ":";
            Label313.Text = managerApplicationManager.LangTranslation.GetText("MegBiDirection") + ":";
            Label312.Text = managerApplicationManager.LangTranslation.GetText("MegMethod") + ":";

            Label288.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryInputFiber");
            // The input block shows the secondary-to-primary direction. Its caption is built from
            // two translated words joined by " > ", giving "Secondary > Primary" in English.
            lblInputSecondaryToPrimary.Text = managerApplicationManager.LangTranslation.GetText("MegSecondary") +
                                                " > " + managerApplicationManager.LangTranslation.GetText("MegPrimary");
            lblInputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
            Label280.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + " (dB):";
            Label281.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + " (dB):";
            lblInputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + " (dB):";
            Label283.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + " (dBm):";
            Label277.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
            Label278.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
            Label317.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
            Label276.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";

            // The output block shows the primary-to-secondary direction, so its arrow caption
            // reverses the order used for the input block.
            lblPrimaryOutputFiber.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryOutputFiber");
            lblOutputPrimaryToSecondary.Text = managerApplicationManager.LangTranslation.GetText("MegPrimary") + 
                                                " > " + managerApplicationManager.LangTranslation.GetText("MegSecondary");
            lblOutputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
            lblOutputLoss.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + "(dB):";
            lblOutputLossLimit.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + "(dB):";
            lblOutputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + "(dB):";
            lblOutputReference.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + "(dBm):";
            lblOutputLength.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
            lblOutputLengthLimit.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
            lblOutputLengthMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
            lblOutputPropDelay.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";


        }

        /// <summary>
        /// Sets each named field's value to an empty string. FetchData uses it when a lookup table
        /// has no row, so that values written for the previous result are not shown on the current
        /// page. Passing no names does nothing.
        /// </summary>
        private void ClearFields(params string[] names)
        {
            foreach (string name in names)
            {
                Fields[name].Value = "";
            }
        }

        /// <summary>
        /// The report engine calls this once per record until eArgs.EOF is true. Each call that
        /// returns with EOF false produces one page for the CertificationResults row at
        /// ResultListIndex - 1. The state carried between calls lives in ResultListIndex, PageCount
        /// and the Fields values themselves.
        /// </summary>
        private void rptFoSecondaryNonBiDirection_FetchData(object sender, FetchEventArgs eArgs)
        {
            bool opticalFlag = true;
            int index; //(ResultListIndex - 1)
            string FoCertResultKey = "";
            string FiberOptSecondaryKey = "";
            DataRow[] FiberOptSecondary;
            // Holds the overall margin shown in the header. It stays 0.0, and prints as "0", when
            // no loss row is found for this result.
            float secondaryOverallMargin = 0.0f;
            int fiberMode;
            double distance;

            // This only writes diagnostic values to the monitor: the page count, the current index
            // and the page-break state as they stand before this fetch. It does not affect the
            // report output.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptFoTabular.cs", "rptFoTabular_FetchData",
               "Check Data", "Pages.Count", Document.Pages.Count.ToString(), "ResultListIndex", ResultListIndex.ToString(), "PageBreak.Enabled",
               PageBreak.Enabled.ToString(), "PageBreak.Visible", PageBreak.Visible.ToString());


            // With no CertificationResults table there is nothing to print. The report ends at
            // once, is marked successful, and PageCount is left untouched because it has not been
            // incremented yet.
            if (_CertResultDataSet.Tables.Count == 0 || _CertResultDataSet.Tables["CertificationResults"] == null)
            {
                eArgs.EOF = true;
                _IsSuccess = true;
                return;
            }
            // The page number shown is the counter value before the increment. For example, a
            // counter of 5 prints "5" and leaves 6 for the next page. Every path below that ends
            // without a page gives this increment back.
            PageNumber.Text = managerApplicationManager.PageCount.ToString();
            managerApplicationManager.PageCount++;
            // Compares against the row count, not the index, because ResultListIndex counts rows
            // already handed out. With 3 rows, calls see 0, 1 and 2 and produce pages. The fourth
            // call sees 3 and falls to the EOF branch.
            if (ResultListIndex < _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
            {
                eArgs.EOF = false;
                CompanyLogoImage.Image = managerApplicationManager.LogoImage;
                // The index is advanced before the row is read, so ResultListIndex - 1 below is
                // the row for this page.
                ResultListIndex++;
                // Once the last row has been handed out, the page break is turned off and hidden
                // so that no break follows the final result. With 3 rows this happens when
                // ResultListIndex becomes 3.
                if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
                {
                    PageBreak.Enabled = false;
                    PageBreak.Visible = false;
                }

                if (opticalFlag == false)
                {
                    IsSuccess = opticalFlag;
                    return;
                }
                index = ResultListIndex - 1;
                FoCertResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[index]
                                        ["CertificationResultKey"].ToString();
                
                // The cast needs CableMediaTypeEnum to hold a boxed int. The value decides patch
                // type and wavelengths below: multimode fiber is one case, and every other value
                // is treated as single mode.
                fiberMode = (int)_CertResultDataSet.Tables["CertificationResults"].Rows[index]
                                        ["CableMediaTypeEnum"];
                
                // The certification key is placed into a DataTable.Select filter inside single
                // quotes. Only the first matching row is used, and its own key then links this
                // result to the loss and length tables.
                FiberOptSecondary = _CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select(
                                    "  CertificationResultKey = '" + FoCertResultKey + "'");
                if (FiberOptSecondary.Length > 0)
                {
                    FiberOptSecondaryKey = FiberOptSecondary[0]["FiberOpticalCertificationResultKey"].ToString();

                    // This is the only RoundupData call in the method that passes a second
                    // argument, 3. The other calls use the one-argument form.
                    Fields["CableNVP"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["WaveLength2RefIndex"].ToString(), 3);
                    Fields["NumOfAdapters"].Value = FiberOptSecondary[0]["NumberOfAdapters"].ToString();
                    Fields["NumOfSplices"].Value = FiberOptSecondary[0]["NumberOfSplices"].ToString();
                    
                    Fields["Method"].Value = FiberOptSecondary[0]["TestMethod"].ToString();

                    if (fiberMode == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                    }
                    else
                    {
                        Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                    }

                    // Mode and BiDirection are the same for every page of this report, so they are
                    // fixed texts rather than values read from the data.
                    Fields["Mode"].Value = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    Fields["BiDirection"].Value = managerApplicationManager.LangTranslation.GetText("MegNo");

                }
                else
                {
                    // With no fiber-optic row for this result, no page is printed for it: the page
                    // counter is given back and the next result is fetched in its place.
                    managerApplicationManager.PageCount--;
                    rptFoSecondaryNonBiDirection_FetchData(sender, eArgs);
                    return;
                }

                // The output-side captions are made visible on every fetch, whatever their state
                // was before. The output block therefore always shows, even when the loss or
                // length rows are missing and its fields are cleared.
                lblPrimaryOutputFiber.Visible = true;
                lblOutputResult.Visible = true;
                lblOutputPrimaryToSecondary.Visible = true;
                lblOutputLoss.Visible = true;
                lblOutputLossLimit.Visible = true;
                lblOutputLossMargin.Visible = true;
                lblOutputReference.Visible = true;
                lblOutputLength.Visible = true;
                lblOutputLengthLimit.Visible = true;
                lblOutputPropDelay.Visible = true;
                
                // The array variable is reused for the loss table, which is looked up by the
                // fiber-optic result key rather than by the certification key.
                FiberOptSecondary = _CertResultDataSet.Tables["FiberOpticalLossResult"].Select(
                                    " FiberOpticalCertificationResultKey = '" + FiberOptSecondaryKey + "'");
                if (FiberOptSecondary.Length > 0)
                {
                    // The overall margin is the smaller of the two directions' fiber 1 worst
                    // margins. For example, primary-to-secondary 3.2 and secondary-to-primary 1.5
                    // give 1.5. When the two are equal, the primary-to-secondary value is used.
                    // Both columns must hold doubles for the casts to succeed.
                    if ((double)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WorstMargin"] > (double)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WorstMargin"])
                    {
                        secondaryOverallMargin = Convert.ToSingle(AppFunction.RoundupData(FiberOptSecondary[0]
                        ["SecondaryToPrimaryFiber1WorstMargin"].ToString()));
                    }
                    else
                    {
                        secondaryOverallMargin = Convert.ToSingle(AppFunction.RoundupData(FiberOptSecondary[0]
                        ["PrimaryToSecondaryFiber1WorstMargin"].ToString()));
                    }
                    
                    // The wavelength labels are fixed texts chosen by fiber mode, not read from
                    // the row: 850/1300 nm for multimode and 1310/1550 nm otherwise. Input and
                    // output get the same pair.
                    if (fiberMode == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        Fields["Fiber1InputWaveLength1"].Value = "850 nm";
                        Fields["Fiber1InputWaveLength2"].Value = "1300 nm";
                        Fields["Fiber1OutputWaveLength1"].Value = "850 nm";
                        Fields["Fiber1OutputWaveLength2"].Value = "1300 nm";
                    }
                    else
                    {
                        Fields["Fiber1InputWaveLength1"].Value = "1310 nm";
                        Fields["Fiber1InputWaveLength2"].Value = "1550 nm";
                        Fields["Fiber1OutputWaveLength1"].Value = "1310 nm";
                        Fields["Fiber1OutputWaveLength2"].Value = "1550 nm";
                    }

                    // The direct cast throws if ReferenceDateTime is DBNull. ToLongDateString
                    // formats the date in the current culture's long date pattern.
                    DateTime refdatetime = (DateTime)FiberOptSecondary[0]["ReferenceDateTime"];

                    Fields["ReferenceDate"].Value = refdatetime.ToLongDateString();
                    // Maps the pass/fail code to translated text. ResultPass gives Pass,
                    // ResultFail gives Fail, and any other value gives Informative. The same
                    // three-way mapping is repeated for each direction and wavelength and for the
                    // overall result.
                    if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] == TpDefines.ResultPass)
                    {
                        Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] == TpDefines.ResultFail)
                    {
                        Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] == TpDefines.ResultPass)
                    {
                        Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] == TpDefines.ResultFail)
                    {
                        Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    Fields["Fiber1InputLoss1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]
                                                                ["SecondaryToPrimaryFiber1WaveLength1Value"].ToString());
                    Fields["Fiber1InputLoss2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]
                                                                ["SecondaryToPrimaryFiber1WaveLength2Value"].ToString());

                    // The limit and margin are left blank only when the code equals
                    // ResultInformative. For Pass, Fail or any other code, the rounded limit and
                    // margin are printed.
                    if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] != TpDefines.ResultInformative)
                    {
                        Fields["Fiber1InputLossLimit1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength1Limit"].ToString());
                        Fields["Fiber1InputLossMargin1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        Fields["Fiber1InputLossLimit1"].Value = "";
                        Fields["Fiber1InputLossMargin1"].Value = "";
                    }

                    if ((int)FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] != TpDefines.ResultInformative)
                    {
                        Fields["Fiber1InputLossLimit2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength2Limit"].ToString());
                        Fields["Fiber1InputLossMargin2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryFiber1WaveLength2Margin"].ToString());
                    }
                    else
                    {
                        Fields["Fiber1InputLossLimit2"].Value = "";
                        Fields["Fiber1InputLossMargin2"].Value = "";
                    }

                    // The input block, which is secondary to primary, shows the primary unit's
                    // reference power. The output block shows the secondary unit's reference power
                    // further down.
                    Fields["InputReference1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryWaveLength1ReferencePower"].ToString());
                    Fields["InputReference2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryWaveLength2ReferencePower"].ToString());
                    
                    
                    // The output side repeats the input logic using the primary-to-secondary
                    // columns: result text first, then rounded loss, then limit and margin, which
                    // are blanked for informative readings.
                    if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] == TpDefines.ResultPass)
                    {
                        Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] == TpDefines.ResultFail)
                    {
                        Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] == TpDefines.ResultPass)
                    {
                        Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] == TpDefines.ResultFail)
                    {
                        Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    Fields["Fiber1OutputLoss1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]
                                                                ["PrimaryToSecondaryFiber1WaveLength1Value"].ToString());
                    Fields["Fiber1OutputLoss2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]
                                                                ["PrimaryToSecondaryFiber1WaveLength2Value"].ToString());

                    if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] != TpDefines.ResultInformative)
                    {
                        Fields["Fiber1OutputLossLimit1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength1Limit"].ToString());
                        Fields["Fiber1OutputLossMargin1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        Fields["Fiber1OutputLossLimit1"].Value = "";
                        Fields["Fiber1OutputLossMargin1"].Value = "";
                    }

                    if ((int)FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] != TpDefines.ResultInformative)
                    {
                        Fields["Fiber1OutputLossLimit2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength2Limit"].ToString());
                        Fields["Fiber1OutputLossMargin2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryFiber1WaveLength2Margin"].ToString());
                    }
                    else
                    {
                        Fields["Fiber1OutputLossLimit2"].Value = "";
                        Fields["Fiber1OutputLossMargin2"].Value = "";
                    }

                    // This is the reference power measured at the secondary unit for each
                    // wavelength slot. It is rounded the same way as the input references.
                    Fields["OutputReference1"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryWaveLength1ReferencePower"].ToString());
                    Fields["OutputReference2"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryWaveLength2ReferencePower"].ToString());
                }
                else
                {
                    // Without a loss row, every loss-related field this method writes is blanked,
                    // so values from the previous page are not left on this one. The output labels
                    // stay visible above empty values.
                    ClearFields("Fiber1InputWaveLength1", "Fiber1InputWaveLength2", "Fiber1OutputWaveLength1", "Fiber1OutputWaveLength2",
                        "ReferenceDate", "Fiber1InputResult1", "Fiber1InputResult2", "Fiber1InputLoss1", "Fiber1InputLoss2",
                        "Fiber1InputLossLimit1", "Fiber1InputLossLimit2", "Fiber1InputLossMargin1", "Fiber1InputLossMargin2",
                        "InputReference1", "InputReference2", "Fiber1OutputResult1", "Fiber1OutputResult2",
                        "Fiber1OutputLoss1", "Fiber1OutputLoss2", "Fiber1OutputLossLimit1", "Fiber1OutputLossLimit2",
                        "Fiber1OutputLossMargin1", "Fiber1OutputLossMargin2", "OutputReference1", "OutputReference2");
                }

                // Lengths come from a third table linked by the same fiber-optic result key. Only
                // its first matching row is read.
                FiberOptSecondary = _CertResultDataSet.Tables["FiberOpticalLengthResult"].Select(
                                    "FiberOpticalCertificationResultKey ='" + FiberOptSecondaryKey + "'");
                if (FiberOptSecondary.Length > 0)
                {
                    // In meter mode the stored patch lengths are shown as stored, with no
                    // RoundupData call. In the other unit each value is divided by
                    // MeterToFeetRatio and then rounded.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        Fields["PatchLength1"].Value = FiberOptSecondary[0]["PatchLength1"].ToString();
                        Fields["PatchLength2"].Value = FiberOptSecondary[0]["PatchLength2"].ToString();
                        Fields["PatchLength3"].Value = FiberOptSecondary[0]["PatchLength3"].ToString();
                    }
                    else
                    {
                        // The conversion is value / MeterToFeetRatio on a double cast straight
                        // from the column, so the column must hold a non-null double.
                        distance = (double)FiberOptSecondary[0]["PatchLength1"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);

                        Fields["PatchLength1"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["PatchLength2"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);

                        Fields["PatchLength2"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["PatchLength3"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);

                        Fields["PatchLength3"].Value = AppFunction.RoundupData(distance.ToString());
                    }



                    // Length, limit and margin for the secondary-to-primary direction are rounded
                    // in both units. In the non-meter unit they are divided by MeterToFeetRatio
                    // first, matching the patch-length conversion.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        Fields["InputLength"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryLengthValue"].ToString());
                        Fields["InputLenghLimit"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryLengthLimit"].ToString());
                        Fields["InputLenghMargin"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryLengthMargin"].ToString());
                    }
                    else
                    {
                        distance = (double)FiberOptSecondary[0]["SecondaryToPrimaryLengthValue"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["InputLength"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["SecondaryToPrimaryLengthLimit"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["InputLenghLimit"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["SecondaryToPrimaryLengthMargin"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["InputLenghMargin"].Value = AppFunction.RoundupData(distance.ToString());
                }
                    // Propagation delay is not a distance, so it is only rounded and never divided
                    // by the unit ratio.
                    Fields["InputPropDelay"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["SecondaryToPrimaryDelay"].ToString());

                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        Fields["OutputLength"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryLengthValue"].ToString());
                        Fields["OutputLenghLimit"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryLengthLimit"].ToString());
                        Fields["OutputLenghMargin"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryLengthMargin"].ToString());
                    }
                    else
                    {
                        distance = (double)FiberOptSecondary[0]["PrimaryToSecondaryLengthValue"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["OutputLength"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["PrimaryToSecondaryLengthLimit"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["OutputLenghLimit"].Value = AppFunction.RoundupData(distance.ToString());

                        distance = (double)FiberOptSecondary[0]["PrimaryToSecondaryLengthMargin"];
                        distance = (distance / managerApplicationManager.MeterToFeetRatio);
                        Fields["OutputLenghMargin"].Value = AppFunction.RoundupData(distance.ToString());
                    }
                    Fields["OutputPropDelay"].Value = AppFunction.RoundupData(FiberOptSecondary[0]["PrimaryToSecondaryDelay"].ToString());
                }
                else
                {
                    // Without a length row, the patch, length and delay fields are blanked for the
                    // same reason as the loss fields above.
                    ClearFields("PatchLength1", "PatchLength2", "PatchLength3",
                        "InputLength", "InputLenghLimit", "InputLenghMargin", "InputPropDelay",
                        "OutputLength", "OutputLenghLimit", "OutputLenghMargin", "OutputPropDelay");
                }

                // The page's overall result comes from the CertificationResults row, not from the
                // per-wavelength codes. It uses the same mapping, in which any code other than
                // pass or fail reads as Informative.
                if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[index]["PassFailEnum"] == TpDefines.ResultPass)
                {
                    Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[index]["PassFailEnum"] == TpDefines.ResultFail)
                {
                    Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                }
                else
                {
                    Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                }
                // These header values are the row's column values converted with ToString, with no
                // rounding or translation.
                Fields["TestStandard"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["TestLimit"].ToString();
                Fields["CircuitID"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["CircuitId"].ToString();
                Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["TestPerformed"].ToString();
                // The project name is always taken from the first Project row, whatever the
                // current index is. The Project table must therefore hold at least one row.
                Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();
                // This prints the margin computed from the loss row, with float ToString
                // formatting. It shows 0 when no loss row was found.
                Fields["OverallMargin"].Value = secondaryOverallMargin.ToString();
                Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["SoftwareVersion"].ToString();

                // The stored CableMediaTypeEnum value is passed as a string to AppFunction, which
                // supplies the cable type name shown on the page.
                Fields["CableType"].Value = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName(_CertResultDataSet.Tables["CertificationResults"].Rows[index]["CableMediaTypeEnum"].ToString());

                Fields["PrimaryName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["ModelNumber"].ToString();
                Fields["PrimaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["PrimaryDeviceSerialNumber"].ToString();
                Fields["PrimaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["PrimaryAdapterSerialNumber"].ToString();
                
                // Only the exact texts "Multimode Fiber" and "Singlemode Fiber" are translated.
                // Any other adapter text leaves PrimaryAdapterName holding whatever value it had
                // before this call.
                if (_CertResultDataSet.Tables["CertificationResults"].Rows[index]["PrimaryAdapter"].ToString() == "Multimode Fiber")
                {
                    Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                }
                else if (_CertResultDataSet.Tables["CertificationResults"].Rows[index]["PrimaryAdapter"].ToString() == "Singlemode Fiber")
                {
                    Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                }

                Fields["SecondaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["SecondaryDeviceSerialNumber"].ToString();
                Fields["SecondaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[index]["SecondaryAdapterSerialNumber"].ToString();
                // The secondary adapter name follows the same two exact-text matches. Other text
                // leaves SecondaryAdapterName unchanged.
                if (_CertResultDataSet.Tables["CertificationResults"].Rows[index]["SecondaryAdapter"].ToString() == "Multimode Fiber")
                {
                    Fields["SecondaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                }
                else if (_CertResultDataSet.Tables["CertificationResults"].Rows[index]["SecondaryAdapter"].ToString() == "Singlemode Fiber")
                {
                    Fields["SecondaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                }
            }
            else
            {
                // All rows have been handed out, so the report ends here. The page-counter
                // increment made above is undone because this call produces no page.
                eArgs.EOF = true;
                managerApplicationManager.PageCount--;
            }
        }
    }
}
