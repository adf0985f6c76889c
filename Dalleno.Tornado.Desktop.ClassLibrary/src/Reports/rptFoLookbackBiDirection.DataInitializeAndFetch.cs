/*
 * Fills a fiber-optic loopback bi-directional certification report in ActiveReports' unbound mode,
 * producing one page per row of the CertificationResults table in _CertResultDataSet. The
 * DataInitialize handler runs first: it registers every field name that FetchData later writes,
 * then sets the translated label captions through DisplayUITextString. FetchData then runs once
 * per record, using ResultListIndex as a cursor that persists between calls. For each record it
 * joins the fiber, loss and length tables on their keys and converts lengths to the selected unit.
 * It also takes a page number from the shared managerApplicationManager.PageCount and gives that
 * number back whenever a call prints nothing.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using PassFailEnum = Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.MeasurementResultEnum;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptFoLookbackBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// Registers the unbound field names once before any FetchData call. FetchData assigns
        /// values only by these exact names, so any name it uses must be added here first, with the
        /// same spelling, including the "Lengh" forms.
        /// </summary>
        private void rptFoLookbackBiDirection_DataInitialize(object sender, EventArgs eArgs)
        {	
            // Header fields: overall result, circuit, test limit, cable, date, project, margin,
            // firmware, device and adapter identity, then the patch setup.
            this.Fields.Add("Result");
            this.Fields.Add("CircuitID");
            this.Fields.Add("TestStandard");
            this.Fields.Add("CableType");
            this.Fields.Add("CertifiedDate");
            this.Fields.Add("ProjectName");
            this.Fields.Add("OverallMargin");
            this.Fields.Add("FirmwareVersion");
            this.Fields.Add("CableNVP");
            this.Fields.Add("PrimaryName");
            this.Fields.Add("PrimaryDeviceSerialNumber");
            this.Fields.Add("SecondaryDeviceSerialNumber");
            this.Fields.Add("PrimaryAdapterSerialNumber");
            this.Fields.Add("SecondaryAdapterSerialNumber");
            this.Fields.Add("PrimaryAdapterName");
            this.Fields.Add("SecondaryAdapterName");
            this.Fields.Add("NumOfAdapters");
            this.Fields.Add("NumOfSplices");
            this.Fields.Add("PatchType");
            this.Fields.Add("PatchLength1");
            this.Fields.Add("PatchLength2");
            this.Fields.Add("PatchLength3");

            // Reference and test-setup fields; FetchData fills ReferenceDate from the loss row,
            // and Mode, BiDirection and Method from the fiber row.
            this.Fields.Add("ReferenceDate");
            this.Fields.Add("Mode");
            this.Fields.Add("BiDirection");
            this.Fields.Add("Method");

            // Each per-fiber group has four slots: Fiber1 and Fiber2, each at wavelength 1 and
            // wavelength 2.
            this.Fields.Add("Fiber1InputWaveLength1");
            this.Fields.Add("Fiber1InputWaveLength2");
            this.Fields.Add("Fiber2InputWaveLength1");
            this.Fields.Add("Fiber2InputWaveLength2");

            this.Fields.Add("Fiber1InputResult1");
            this.Fields.Add("Fiber1InputResult2");
            this.Fields.Add("Fiber2InputResult1");
            this.Fields.Add("Fiber2InputResult2");

            this.Fields.Add("Fiber1InputLoss1");
            this.Fields.Add("Fiber1InputLoss2");
            this.Fields.Add("Fiber2InputLoss1");
            this.Fields.Add("Fiber2InputLoss2");

            // The limit and margin slots are left as empty strings by FetchData when that
            // measurement is Informative.
            this.Fields.Add("Fiber1InputLossLimit1");
            this.Fields.Add("Fiber1InputLossLimit2");
            this.Fields.Add("Fiber2InputLossLimit1");
            this.Fields.Add("Fiber2InputLossLimit2");

            this.Fields.Add("Fiber1InputLossMargin1");
            this.Fields.Add("Fiber1InputLossMargin2");
            this.Fields.Add("Fiber2InputLossMargin1");
            this.Fields.Add("Fiber2InputLossMargin2");

            // Reference power for each of the two wavelengths, shared by both fibers.
            this.Fields.Add("InputReference1");
            this.Fields.Add("InputReference2");

            // Input-direction length, limit, margin and propagation delay, all filled from the
            // length table.
            this.Fields.Add("InputLength");
            this.Fields.Add("InputLenghLimit");
            this.Fields.Add("InputLenghMargin");
            this.Fields.Add("InputPropDelay");

            // The Output-side fields are registered here, but FetchData assigns none of them.
            this.Fields.Add("Fiber1OutputWaveLength1");
            this.Fields.Add("Fiber1OutputWaveLength2");
            this.Fields.Add("Fiber2OutputWaveLength1");
            this.Fields.Add("Fiber2OutputWaveLength2");

            this.Fields.Add("Fiber1OutputResult1");
            this.Fields.Add("Fiber1OutputResult2");
            this.Fields.Add("Fiber2OutputResult1");
            this.Fields.Add("Fiber2OutputResult2");

            this.Fields.Add("Fiber1OutputLoss1");
            this.Fields.Add("Fiber1OutputLoss2");
            this.Fields.Add("Fiber2OutputLoss1");
            this.Fields.Add("Fiber2OutputLoss2");

            this.Fields.Add("Fiber1OutputLossLimit1");
            this.Fields.Add("Fiber1OutputLossLimit2");
            this.Fields.Add("Fiber2OutputLossLimit1");
            this.Fields.Add("Fiber2OutputLossLimit2");

            this.Fields.Add("Fiber1OutputLossMargin1");
            this.Fields.Add("Fiber1OutputLossMargin2");
            this.Fields.Add("Fiber2OutputLossMargin1");
            this.Fields.Add("Fiber2OutputLossMargin2");

            this.Fields.Add("OutputReference1");
            this.Fields.Add("OutputReference2");

            this.Fields.Add("OutputLength");
            this.Fields.Add("OutputLenghLimit");
            this.Fields.Add("OutputPropDelay");

            // Labels are translated once per run, before the first FetchData call, so every page
            // shares the same captions.
            DisplayUITextString();
        }

        /// <summary>
        /// Sets each static caption from LangTranslation.GetText and appends ":" to the ones that
        /// label a value, so the displayed language follows the current translation rather than the
        /// text in the layout.
        /// </summary>
        void DisplayUITextString()
        {
            Label2.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID") + ":";
            Label1.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit") + ":";
            Label262.Text = managerApplicationManager.LangTranslation.GetText("MegCableType") + ":";
            Label3.Text = managerApplicationManager.LangTranslation.GetText("MegCertifiedDate") + ":";
            // The report title is the only caption that takes no trailing colon.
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
            Label308.Text = managerApplicationManager.LangTranslation.GetText("MegPatchType") + ":";
            // The same translated "patch length" text is reused for the three labels, each told
            // apart by an appended 1, 2 or 3.
            Label309.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 1:";
            Label307.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 2:";
            Label306.Text = managerApplicationManager.LangTranslation.GetText("MegPatchLength") + " 3:";

            Label315.Text = managerApplicationManager.LangTranslation.GetText("MegReferenceDate") + ":";
            Label314.Text = managerApplicationManager.LangTranslation.GetText("MegMode") + ":";
            Label313.Text = managerApplicationManager.LangTranslation.GetText("MegBiDirection") + ":";
            Label312.Text = managerApplicationManager.LangTranslation.GetText("MegMethod") + ":";

            Label288.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryInputFiber");
            // The two direction headings combine the translated Input and Output words with "<" or
            // ">" between them.
            lblInputSecondaryToPrimary.Text = managerApplicationManager.LangTranslation.GetText("MegInput") + " < " + managerApplicationManager.LangTranslation.GetText("MegOutput");
            lblInputPrimaryToSecondary.Text = managerApplicationManager.LangTranslation.GetText("MegInput") + " > " + managerApplicationManager.LangTranslation.GetText("MegOutput");
            lblInputResult.Text = managerApplicationManager.LangTranslation.GetText("MegResult") + ":";
            // Units are appended as literal text after the translation: dB for loss, limit and
            // margin, dBm for reference power.
            Label280.Text = managerApplicationManager.LangTranslation.GetText("MegLoss") + " (dB):";
            Label281.Text = managerApplicationManager.LangTranslation.GetText("MegLossLimit") + " (dB):";
            lblInputLossMargin.Text = managerApplicationManager.LangTranslation.GetText("MegLossMargin") + " (dB):";
            Label283.Text = managerApplicationManager.LangTranslation.GetText("MegReference") + " (dBm):";
            Label277.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + ":";
            Label278.Text = managerApplicationManager.LangTranslation.GetText("MegLengthLimit") + ":";
            Label317.Text = managerApplicationManager.LangTranslation.GetText("MegLengthMargin") + ":";
            Label276.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay") + ":";
        }

        /// <summary>
        /// Called by ActiveReports for each record until eArgs.EOF is true. A call either fills the
        /// fields for the next CertificationResults row and sets EOF false, or sets EOF true to end
        /// the report. It returns on every path, including the early empty-dataset exit and the
        /// recursive skip of a row that has no fiber data.
        /// </summary>
        private void rptFoLookbackBiDirection_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
                int resultIndex;
                string CertificationKey = "";
                string CertificationResultKey = "";
                int cableType;

                System.Data.DataRow[] rows = null;

                // Stays 0 unless a loss row is found, so a record without loss data prints an
                // overall margin of "0".
                float overallMargin = 0;

                string referenceDate = string.Empty;

                // Logs the page count, cursor position and page-break state to the monitor on
                // every call, before any early return.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptFoTabular.cs", "rptFoTabular_FetchData", "Check Data", "Pages.Count", this.Document.Pages.Count.ToString(), "ResultListIndex", ResultListIndex.ToString(), "PageBreak.Enabled",this.PageBreak.Enabled.ToString() , "PageBreak.Visible", this.PageBreak.Visible.ToString());

                // The DataTableCollection indexer gives null for a missing table name. With no
                // tables or no results table, the report ends at once and still counts as a
                // success.
                if ((_CertResultDataSet.Tables.Count == 0) || (_CertResultDataSet.Tables["CertificationResults"] == null))
                {
                    eArgs.EOF = true;
                    _IsSuccess = true;
                    return;
                }
                
                // Takes the next shared page number before checking whether a record remains; both
                // the no-fiber skip and the end-of-data branch decrement PageCount to undo this.
                this.PageNumber.Text = managerApplicationManager.PageCount.ToString();
                managerApplicationManager.PageCount++;

                // ResultListIndex is the persistent cursor: it counts rows already consumed, so
                // while it is below the row count a record is left to print.
                if (ResultListIndex < _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
                {
                    eArgs.EOF = false;

                    CompanyLogoImage.Image = managerApplicationManager.LogoImage;
                    
                    // The cursor moves forward before the row is read. For example, with 3 rows, a
                    // call that finds ResultListIndex at 2 raises it to 3, disables the page break
                    // and reads row 2; the next call sees 3 < 3 fail and ends the report.
                    ResultListIndex++;
                    // Once the row being printed is the last one, the page break is turned off so
                    // no break follows the final record's page.
                    if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
                    {
                        PageBreak.Enabled = false;
                        PageBreak.Visible = false;
                    }

                    // The row for this page is one behind the advanced cursor.
                    resultIndex = ResultListIndex - 1;

                    CertificationResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["CertificationResultKey"].ToString();
                    // The unboxing cast requires CableMediaTypeEnum to hold a boxed int; a DBNull
                    // or another numeric type throws here.
                    cableType = (int)_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["CableMediaTypeEnum"];

                    #region Get FiberOpticalCertificationResult
                    // Single quotes in the key are doubled so that the value stays a single string
                    // literal inside the DataTable.Select filter expression.
                    rows = _CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select("  CertificationResultKey = '" + CertificationResultKey.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // Only the first matching fiber row is used. Its key links to the loss and
                        // length tables below.
                        CertificationKey = rows[0]["FiberOpticalCertificationResultKey"].ToString();

                        // The NVP value comes from the WaveLength2RefIndex column, passed to
                        // RoundupData with an argument of 3.
                        Fields["CableNVP"].Value = AppFunction.RoundupData(rows[0]["WaveLength2RefIndex"].ToString(), 3);
                        Fields["NumOfAdapters"].Value = rows[0]["NumberOfAdapters"].ToString();
                        Fields["NumOfSplices"].Value = rows[0]["NumberOfSplices"].ToString();

                        // The cable media type decides the patch type text: multimode fiber gets
                        // the multimode caption, and every other type gets the single-mode one.
                        if (cableType == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                            Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                        else
                            Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");

                        Fields["Method"].Value = rows[0]["TestMethod"].ToString();

                        // Mode and BiDirection are fixed captions, because this report layout
                        // handles only the loopback, bi-directional case.
                        Fields["Mode"].Value = managerApplicationManager.LangTranslation.GetText("MegLoopback");
                        Fields["BiDirection"].Value = managerApplicationManager.LangTranslation.GetText("MegYes");
                    }
                    else
                    {
                        // No fiber row for this result: take back the page number and move on to
                        // the next record, so no page is printed with another record's values.
                        managerApplicationManager.PageCount--;
                        // Re-enters this handler with the same event arguments, so the next row
                        // (or EOF) is produced within this single ActiveReports callback. Each
                        // further row that also lacks fiber data adds one more level of recursion.
                        rptFoLookbackBiDirection_FetchData(sender, eArgs);
                        return;
                    }
                    #endregion
                    #region Get FiberOpticalLossResult
                    // Loss rows are matched by the fiber certification key, not by the result key
                    // used for the fiber table.
                    rows = _CertResultDataSet.Tables["FiberOpticalLossResult"].Select(" FiberOpticalCertificationResultKey = '" + CertificationKey.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // The overall margin shown in the header is the Fiber1 worst margin,
                        // rounded and then parsed back with Convert.ToSingle under the current
                        // culture.
                        overallMargin = Convert.ToSingle(AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WorstMargin"].ToString()));
                        #region Field Information 1
                        // Wavelength captions are fixed by cable type and are not read from the
                        // data: 850/1300 nm for multimode, 1310/1550 nm otherwise.
                        if (cableType == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                        {
                            Fields["Fiber1InputWaveLength1"].Value = "850 nm";
                            Fields["Fiber1InputWaveLength2"].Value = "1300 nm";
                        }
                        else
                        {
                            Fields["Fiber1InputWaveLength1"].Value = "1310 nm";
                            Fields["Fiber1InputWaveLength2"].Value = "1550 nm";
                        }
                        if (cableType == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber)
                        {
                            Fields["Fiber2InputWaveLength1"].Value = "850 nm";
                            Fields["Fiber2InputWaveLength2"].Value = "1300 nm";
                        }
                        else
                        {
                            Fields["Fiber2InputWaveLength1"].Value = "1310 nm";
                            Fields["Fiber2InputWaveLength2"].Value = "1550 nm";
                        }
                        // The reference date must be a non-null DateTime; it prints in the long
                        // date format of the current culture.
                        referenceDate = ((DateTime)rows[0]["ReferenceDateTime"]).ToLongDateString();
                        Fields["ReferenceDate"].Value = referenceDate;

                        // Each pass/fail value maps to a caption: Pass and Fail get their own
                        // translations, and any other value, including Informative, shows as
                        // Informative.
                        if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"]) == (int)PassFailEnum.Pass)
                            Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                        else if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"]) == (int)PassFailEnum.Fail)
                            Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");

                        if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"]) == (int)PassFailEnum.Pass)
                            Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                        else if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"]) == (int)PassFailEnum.Fail)
                            Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");

                        Fields["Fiber1InputLoss1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength1Value"].ToString());
                        Fields["Fiber1InputLoss2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength2Value"].ToString());

                        // An Informative measurement has no limit to compare against, so its limit
                        // and margin cells are blanked rather than filled with whatever the row
                        // holds.
                        if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"]) != (int)PassFailEnum.Informative)
                        {
                            Fields["Fiber1InputLossLimit1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength1Limit"].ToString());
                            Fields["Fiber1InputLossMargin1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength1Margin"].ToString());
                        }
                        else
                        {
                            Fields["Fiber1InputLossLimit1"].Value = "";
                            Fields["Fiber1InputLossMargin1"].Value = "";
                        }

                        if (((int)rows[0]["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"]) != (int)PassFailEnum.Informative)
                        {
                            Fields["Fiber1InputLossLimit2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength2Limit"].ToString());
                            Fields["Fiber1InputLossMargin2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber1WaveLength2Margin"].ToString());

                        }
                        else
                        {
                            Fields["Fiber1InputLossLimit2"].Value = "";
                            Fields["Fiber1InputLossMargin2"].Value = "";
                        }

                        // Reference power is per wavelength only, taken from the primary reference
                        // columns.
                        Fields["InputReference1"].Value = AppFunction.RoundupData(rows[0]["PrimaryWaveLength1ReferencePower"].ToString());
                        Fields["InputReference2"].Value = AppFunction.RoundupData(rows[0]["PrimaryWaveLength2ReferencePower"].ToString());
                        #endregion
                        #region Field Information 2

                        // Fiber 2 follows the same result, loss, limit and margin rules as Fiber
                        // 1, using the Fiber2 columns.
                        if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength1PassFailEnum"]) == (int)PassFailEnum.Pass)
                            Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                        else if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength1PassFailEnum"]) == (int)PassFailEnum.Fail)
                            Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");

                        if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength2PassFailEnum"]) == (int)PassFailEnum.Pass)
                            Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                        else if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength2PassFailEnum"]) == (int)PassFailEnum.Fail)
                            Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");

                        Fields["Fiber2InputLoss1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength1Value"].ToString());
                        Fields["Fiber2InputLoss2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength2Value"].ToString());

                        // As with Fiber 1, the limit and margin are shown only when the
                        // measurement is not Informative.
                        if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength1PassFailEnum"]) != (int)PassFailEnum.Informative)
                        {
                            Fields["Fiber2InputLossLimit1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength1Limit"].ToString());
                            Fields["Fiber2InputLossMargin1"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength1Margin"].ToString());
                        }
                        else
                        {
                            Fields["Fiber2InputLossLimit1"].Value = "";
                            Fields["Fiber2InputLossMargin1"].Value = "";
                        }

                        if (((int)rows[0]["PrimaryToPrimaryFiber2WaveLength2PassFailEnum"]) != (int)PassFailEnum.Informative)
                        {
                            Fields["Fiber2InputLossLimit2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength2Limit"].ToString());
                            Fields["Fiber2InputLossMargin2"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryFiber2WaveLength2Margin"].ToString());
                        }
                        else
                        {
                            Fields["Fiber2InputLossLimit2"].Value = "";
                            Fields["Fiber2InputLossMargin2"].Value = "";
                        }

                        Fields["InputReference1"].Value = AppFunction.RoundupData(rows[0]["PrimaryWaveLength1ReferencePower"].ToString());
                        Fields["InputReference2"].Value = AppFunction.RoundupData(rows[0]["PrimaryWaveLength2ReferencePower"].ToString());
                        #endregion
                    }
                    #endregion
                    #region Get FiberOpticalLengthResult
                    // When no length row matches, the patch-length, length and delay fields are
                    // not assigned in this call.
                    rows = _CertResultDataSet.Tables["FiberOpticalLengthResult"].Select("FiberOpticalCertificationResultKey ='" + CertificationKey.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        double RefreshValue;
                        #region Field Information 1
                        // In meters, patch lengths are copied as stored without rounding; in the
                        // other unit each value is divided by MeterToFeetRatio and then rounded.
                        // For instance, a stored 30 with a ratio of 0.3 prints as 100.
                        if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                        {
                            Fields["PatchLength1"].Value = rows[0]["PatchLength1"].ToString();
                            Fields["PatchLength2"].Value = rows[0]["PatchLength2"].ToString();
                            Fields["PatchLength3"].Value = rows[0]["PatchLength3"].ToString();
                        }
                        else
                        {
                            // The unboxing cast requires each patch-length column to hold a
                            // double; a DBNull value throws here.
                            RefreshValue = (double)rows[0]["PatchLength1"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["PatchLength1"].Value = AppFunction.RoundupData(RefreshValue.ToString());

                            RefreshValue = (double)rows[0]["PatchLength2"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["PatchLength2"].Value = AppFunction.RoundupData(RefreshValue.ToString());

                            RefreshValue = (double)rows[0]["PatchLength3"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["PatchLength3"].Value = AppFunction.RoundupData(RefreshValue.ToString());
                        }


                        // Measured length, limit and margin are rounded in both units; the
                        // conversion divides by the same ratio as the patch lengths.
                        if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                        {
                            Fields["InputLength"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryLengthValue"].ToString());
                            Fields["InputLenghLimit"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryLengthLimit"].ToString());
                            Fields["InputLenghMargin"].Value = AppFunction.RoundupData(rows[0]["PrimaryToPrimaryLengthMargin"].ToString());
                        }
                        else
                        {
                            RefreshValue = (double)rows[0]["PrimaryToPrimaryLengthValue"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["InputLength"].Value = AppFunction.RoundupData(RefreshValue.ToString());

                            RefreshValue = (double)rows[0]["PrimaryToPrimaryLengthLimit"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["InputLenghLimit"].Value = AppFunction.RoundupData(RefreshValue.ToString());

                            RefreshValue = (double)rows[0]["PrimaryToPrimaryLengthMargin"];
                            RefreshValue = RefreshValue / managerApplicationManager.MeterToFeetRatio;
                            Fields["InputLenghMargin"].Value = AppFunction.RoundupData(RefreshValue.ToString());
                        }

                        // The propagation delay comes from the SecondaryToPrimaryDelay column and
                        // is not unit-converted.
                        Fields["InputPropDelay"].Value = AppFunction.RoundupData(rows[0]["SecondaryToPrimaryDelay"].ToString());
                        #endregion
                    }
                    #endregion

                    // The overall result uses the same three-way mapping as the per-wavelength
                    // results, read from the CertificationResults row itself.
                    if (((int)_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PassFailEnum"]) == (int)PassFailEnum.Pass)
                        Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    else if (((int)_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PassFailEnum"]) == (int)PassFailEnum.Fail)
                        Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    else
                        Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");

                    // Header values come straight from the current results row, converted with
                    // ToString, so a DBNull prints as an empty string.
                    Fields["TestStandard"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["TestLimit"].ToString();
                    Fields["CircuitID"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["CircuitId"].ToString();
                    Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["TestPerformed"].ToString();
                    // The project name always comes from the first Project row, so every page
                    // shows the same project, and the table must hold at least one row.
                    Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();


                    // Printed as the float's default ToString, after the rounding applied when it
                    // was read.
                    Fields["OverallMargin"].Value = overallMargin.ToString();

                    Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["SoftwareVersion"].ToString();
                    // The cable name is derived from the stored enum value by AppFunction rather
                    // than by the translation table.
                    Fields["CableType"].Value = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName(_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["CableMediaTypeEnum"].ToString());

                    Fields["PrimaryName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["ModelNumber"].ToString();
                    Fields["PrimaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PrimaryDeviceSerialNumber"].ToString();
                    Fields["PrimaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PrimaryAdapterSerialNumber"].ToString();
                    // The adapter name is translated only when the stored text matches one of
                    // these two exact English strings; otherwise PrimaryAdapterName is not
                    // assigned in this call.
                    if (_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PrimaryAdapter"].ToString() == "Multimode Fiber")
                        Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                    else if (_CertResultDataSet.Tables["CertificationResults"].Rows[resultIndex]["PrimaryAdapter"].ToString() == "Singlemode Fiber")
                        Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                    
                    // Secondary device and adapter fields are always blank on this report.
                    Fields["SecondaryDeviceSerialNumber"].Value = "";
                    Fields["SecondaryAdapterSerialNumber"].Value = "";
                    Fields["SecondaryAdapterName"].Value = "";
                    

                    // Leaving with EOF false tells ActiveReports to print this record and call
                    // FetchData again.
                    return;
                }
                else
                {
                    // No rows are left: ending the report prints no page, so the page number taken
                    // above is handed back.
                    eArgs.EOF = true;
                    managerApplicationManager.PageCount--;
                    return;
                }
        }
    }
}
