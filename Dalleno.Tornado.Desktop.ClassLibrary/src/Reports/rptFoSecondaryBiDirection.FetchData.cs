/*
 * Fills a fiber-optic certification report one record at a time, each time the report engine
 * raises its FetchData event, reading from the tables of _CertResultDataSet. Each call moves the
 * shared ResultListIndex cursor forward by one CertificationResults row. It then finds that row's
 * FiberOpticalCertificationResult row by CertificationResultKey, and from that row's key it finds
 * the loss and length rows. Values are rounded, converted to feet when needed and translated, then
 * written into the report Fields. The application manager's PageCount is shared state: each call
 * raises it, and calls that print nothing lower it again, so printed page numbers stay
 * consecutive. The report ends when eArgs.EOF is set, either at once when there is no
 * CertificationResults table or on the call after the last row.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using ResultEnum = Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.MeasurementResultEnum;
using CableMediaTypeEnum = Dalleno.Tornado.Common.ClassLibrary.TpDefines.CableMediaTypeEnum;
#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptFoSecondaryBiDirection.
    /// </summary>
    public partial class rptFoSecondaryBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        #region Methods
        #region Active Report methods
        /// <summary>
        /// Handles the report's FetchData event. Each call either fills the Fields for one
        /// CertificationResults row and leaves eArgs.EOF false, or sets EOF true to end the report.
        /// ResultListIndex counts the rows already used and is only ever incremented here, so it
        /// must hold the starting row (normally 0) before a run begins. A row with no matching
        /// FiberOpticalCertificationResult row is passed over by a nested call to this same method.
        /// A run of such rows therefore nests one call for each skipped row.
        /// </summary>
        private void rptFoSecondaryBiDirection_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            bool isSuccess = true;
            int CurrentRow;
            // Filled from the fiber row found below and then used as the filter key for both the
            // loss and the length lookups. It only reaches those lookups after a fiber row was
            // found, because the branch with no fiber row returns through a nested call first.
            string FiberOpticalCertificationResultKey = "";
            string CertificationResultKey = "";
            DataRow[] dataRows = null;
            // Keeps its starting 0 when no FiberOpticalLossResult row matches, so the
            // OverallMargin field then prints "0" for that page.
            float OverallMargin = 0;
            string strPatchLength1 = string.Empty;
            string strPatchLength2 = string.Empty;
            string strPatchLength3 = string.Empty;
            // Assigned from the current CertificationResults row before any branch reads it, so
            // this starting value is not used on any path.
            int rCableMediaTypeEnum = 1;
            DateTime utcTime;

            // Logs the document page count, the cursor and the page-break state on every call,
            // including the calls that end the report, so the last entry of a run shows the cursor
            // equal to the row count.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptFoTabular.cs", "rptFoTabular_FetchData", "Check Data", "Pages.Count", this.Document.Pages.Count.ToString(),
                                                                                                                 "ResultListIndex", ResultListIndex.ToString(),
                                                                                                                 "PageBreak.Enabled", PageBreak.Enabled.ToString(),
                                                                                                                 "PageBreak.Visible", PageBreak.Visible.ToString());

            // With no tables, or no table named CertificationResults (the named indexer gives null
            // for a missing name), the report ends at once with _IsSuccess set true. This return
            // comes before the page counter is raised, so PageCount is left untouched on this path
            // and needs no decrement.
            if (_CertResultDataSet.Tables.Count == 0 || _CertResultDataSet.Tables["CertificationResults"] == null)
            {
                eArgs.EOF = true;
                _IsSuccess = true;
                return;
            }

            // The printed page number is the counter's value before it is raised. A counter at 1
            // prints page 1 and leaves 2 for the next call. The two paths that print no page (a
            // skipped row and the end of data) both lower the counter again to undo this step.
            this.PageNumber.Text = Convert.ToString(this.managerApplicationManager.PageCount);
            this.managerApplicationManager.PageCount++;

            #region Display data to fields
            // ResultListIndex counts the rows already taken, so any value below Rows.Count means
            // at least one row is left. With 3 rows, the values 0, 1 and 2 each print a page, and
            // the call that sees 3 goes to the end branch and sets EOF.
            if (ResultListIndex < _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
            {
                eArgs.EOF = false;

                this.CompanyLogoImage.Image = managerApplicationManager.LogoImage;

                // The cursor moves before the row is read, which is why the row used below is
                // ResultListIndex - 1. The nested call for a row without fiber data relies on this
                // early advance so that it reads the next row rather than the same one again.
                ResultListIndex++;
                // When the row just taken is the last one, the page break control is disabled and
                // hidden so that no break follows the final record. Nothing in this method turns
                // the control back on, so it stays off for any later fetch on this report
                // instance.
                if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
                {
                    PageBreak.Enabled = false;
                    PageBreak.Visible = false;
                }

                if (!isSuccess)
                {
                    IsSuccess = isSuccess;
                    return;
                }

                CurrentRow = ResultListIndex - 1;
                CertificationResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["CertificationResultKey"].ToString();
                // An unboxing cast, so the column must hold a boxed Int32. A DBNull or another
                // numeric type throws InvalidCastException here, before any field of this page is
                // written.
                rCableMediaTypeEnum = (int)_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["CableMediaTypeEnum"];

                // Builds a DataTable.Select filter from the certification key. When several rows
                // match, only the first one in the returned array is read below.
                dataRows = _CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select("  CertificationResultKey = '" + CertificationResultKey + "'");

                if (dataRows.Length > 0)
                {
                    FiberOpticalCertificationResultKey = dataRows[0]["FiberOpticalCertificationResultKey"].ToString();

                    // Fiber Utility Results
                    this.Fields["CableNVP"].Value = AppFunction.RoundupData(dataRows[0]["WaveLength2RefIndex"].ToString(), 3);
                    // Adapter count, splice count and test method are copied as plain column text,
                    // with no rounding and no translation.
                    this.Fields["NumOfAdapters"].Value = dataRows[0]["NumberOfAdapters"].ToString();
                    this.Fields["NumOfSplices"].Value = dataRows[0]["NumberOfSplices"].ToString();
                    this.Fields["Method"].Value = dataRows[0]["TestMethod"].ToString();

                    // The patch type text depends only on the media type column. The multimode
                    // value gives the multimode text, and every other value, not just singlemode,
                    // gives the singlemode text.
                    if (rCableMediaTypeEnum == (int)CableMediaTypeEnum.enumMultiModeFiber)
                    {

                        this.Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                    }
                    else
                    {
                        this.Fields["PatchType"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                    }
                    // Mode and bi-direction texts are fixed for this report and are set the same
                    // way on every page, whatever the data holds.
                    this.Fields["Mode"].Value = managerApplicationManager.LangTranslation.GetText("MegSecondary");
                    this.Fields["BiDirection"].Value = managerApplicationManager.LangTranslation.GetText("MegYes");
                }
                else
                {
                    // When there is no fiber result row, this row is skipped: the page counter is
                    // given back and the next row is fetched in its place, or the report ends.
                    this.managerApplicationManager.PageCount--;
                    // Worked case: with PageCount at 3, this call printed "3" and raised the
                    // counter to 4, and the decrement above returns it to 3. The nested call then
                    // prints "3" again for the next row, or lowers the counter once more if it
                    // reaches the end. The return stops this call from going on to fill fields for
                    // the skipped row after the nested call has already filled them.
                    rptFoSecondaryBiDirection_FetchData(sender, eArgs);
                    return;
                }

                // Make Report content 
                this.lblPrimaryOutputFiber.Visible = true;
                // The output-side labels are made visible on every page, and no code in this
                // method hides them, so they show even when the loss or length lookups below find
                // nothing.
                this.lblOutputResult.Visible = true;
                this.lblOutputSecondaryToPrimary.Visible = true;
                this.lblOutputPrimaryToSecondary.Visible = true;
                this.lblInputPrimaryToSecondary.Visible = true;
                this.lblOutputPrimaryToSecondary.Visible = true;
                this.lblFiber2InputWaveLength1.Visible = true;
                this.lblFiber2InputWaveLength2.Visible = true;
                this.lblOutputLoss.Visible = true;
                this.lblOutputLossLimit.Visible = true;
                this.lblOutputLossMargin.Visible = true;
                this.lblOutputReference.Visible = true;
                this.lblOutputLength.Visible = true;
                this.lblOutputLengthLimit.Visible = true;
                this.lblOutputPropDelay.Visible = true;

                // Fiber Bi-Directional Results
                dataRows = _CertResultDataSet.Tables["FiberOpticalLossResult"].Select(" FiberOpticalCertificationResultKey = '" + FiberOpticalCertificationResultKey + "'");

                // When no loss row matches, none of the wavelength, reference date, result, loss,
                // limit, margin or reference fields are written on this call. Nothing in this
                // method clears them, so they keep whatever they held before.
                if (dataRows.Length > 0)
                {
                    // OverallMargin is the smaller of the two fiber 1 worst margins, after
                    // rounding. With PrimaryToSecondary at 2.5 and SecondaryToPrimary at 1.8 the
                    // test is true, so 1.8 is used. On a tie the PrimaryToSecondary value is
                    // taken, which is the same number. The fiber 2 margins play no part. Both
                    // columns must hold boxed doubles for the casts to succeed.
                    if ((double)dataRows[0]["PrimaryToSecondaryFiber1WorstMargin"] > (double)dataRows[0]["SecondaryToPrimaryFiber1WorstMargin"])
                    {
                        OverallMargin = Convert.ToSingle(AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WorstMargin"].ToString()));
                    }
                    else
                    {
                        OverallMargin = Convert.ToSingle(AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WorstMargin"].ToString()));
                    }

                    // Since InputResult use Fiber1 info so it will also use Fiber1 wavelength
                    if (rCableMediaTypeEnum == (int)CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        this.Fields["Fiber1InputWaveLength1"].Value = "850 nm";
                        this.Fields["Fiber1InputWaveLength2"].Value = "1300 nm";
                        this.Fields["Fiber1OutputWaveLength1"].Value = "850 nm";
                        this.Fields["Fiber1OutputWaveLength2"].Value = "1300 nm";
                    }
                    else
                    {
                        this.Fields["Fiber1InputWaveLength1"].Value = "1310 nm";
                        this.Fields["Fiber1InputWaveLength2"].Value = "1550 nm";
                        this.Fields["Fiber1OutputWaveLength1"].Value = "1310 nm";
                        this.Fields["Fiber1OutputWaveLength2"].Value = "1550 nm";
                    }

                    // Fiber 2 is given the same wavelength pair as fiber 1, chosen by the same
                    // media-type test. Multimode shows 850 and 1300 nm, and any other media type
                    // shows 1310 and 1550 nm. The input and output fields of each fiber always
                    // carry the same pair.
                    if (rCableMediaTypeEnum == (int)CableMediaTypeEnum.enumMultiModeFiber)
                    {
                        this.Fields["Fiber2InputWaveLength1"].Value = "850 nm";
                        this.Fields["Fiber2InputWaveLength2"].Value = "1300 nm";

                        this.Fields["Fiber2OutputWaveLength1"].Value = "850 nm";
                        this.Fields["Fiber2OutputWaveLength2"].Value = "1300 nm";

                    }
                    else
                    {
                        this.Fields["Fiber2InputWaveLength1"].Value = "1310 nm";
                        this.Fields["Fiber2InputWaveLength2"].Value = "1550 nm";

                        this.Fields["Fiber2OutputWaveLength1"].Value = "1310 nm";
                        this.Fields["Fiber2OutputWaveLength2"].Value = "1550 nm";

                    }

                    // Reference Date
                    utcTime = (DateTime)dataRows[0]["ReferenceDateTime"];
                    // The column must hold a non-null DateTime for the cast above to succeed.
                    // ToLongDateString formats it with the current culture's long date pattern and
                    // drops the time part. No time zone conversion is applied here, so the date
                    // shown is the one the column holds.
                    this.Fields["ReferenceDate"].Value = utcTime.ToLongDateString();

                    // Fiber1//
                    // Input Fiber

                    // Fiber1 Input WaveLength1
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        // Each result field maps its pass/fail column three ways. Pass and Fail
                        // get their translated texts, and any other value, not only Informative,
                        // falls through to the informative text. The same mapping repeats for both
                        // directions, both fibers and both wavelengths below.
                        this.Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber1InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    // Fiber1 Input WaveLength2
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        this.Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber1InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }


                    // Fiber1 Input Loss1
                    this.Fields["Fiber1InputLoss1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength1Value"].ToString());

                    // Fiber1 Input Loss2
                    this.Fields["Fiber1InputLoss2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength2Value"].ToString());

                    // if result is NA then leave the Limit and Margin to blank                    

                    // Fiber1 Input Loss Limit1
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        // Limit and margin are filled only when this wavelength's result is not
                        // Informative, and both are blanked when it is. The loss value above is
                        // shown in either case. The test compares only against Informative, so
                        // Pass, Fail and any other value all show a limit and a margin.
                        this.Fields["Fiber1InputLossLimit1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength1Limit"].ToString());

                        // Fiber1 Input Loss Margin1
                        this.Fields["Fiber1InputLossMargin1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        // Writes empty strings rather than skipping the fields, so a limit or
                        // margin set on an earlier page cannot remain on this one.
                        this.Fields["Fiber1InputLossLimit1"].Value = "";

                        // Fiber1 Input Loss Margin1
                        this.Fields["Fiber1InputLossMargin1"].Value = "";
                    }

                    // Fiber1 Input Loss Limit2
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber1InputLossLimit2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength2Limit"].ToString());

                        // Fiber1 Input Loss Margin2
                        this.Fields["Fiber1InputLossMargin2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber1WaveLength2Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber1InputLossLimit2"].Value = "";

                        // Fiber1 Input Loss Margin2
                        this.Fields["Fiber1InputLossMargin2"].Value = "";
                    }

                    // Fiber1 Input Reference1
                    this.Fields["InputReference1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryWaveLength1ReferencePower"].ToString());

                    // Fiber1 Input Reference2
                    this.Fields["InputReference2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryWaveLength2ReferencePower"].ToString());

                    // Fiber2//
                    // Input Fiber

                    // Fiber2 Input WaveLength1
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength1PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        // Fiber 2 input reads the SecondaryToPrimaryFiber2 columns, using the same
                        // three-way result mapping and the same Informative blanking of limit and
                        // margin as fiber 1.
                        this.Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength1PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber2InputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    // Fiber2 Input WaveLength2
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength2PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        this.Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength2PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber2InputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }


                    // Fiber2 Input Loss1
                    this.Fields["Fiber2InputLoss1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength1Value"].ToString());

                    // Fiber2 Input Loss2
                    this.Fields["Fiber2InputLoss2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength2Value"].ToString());

                    // if result is NA then leave the Limit and Margin to blank                    

                    // Fiber2 Input Loss Limit1
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength1PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber2InputLossLimit1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength1Limit"].ToString());

                        // Fiber2 Input Loss Margin1
                        this.Fields["Fiber2InputLossMargin1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber2InputLossLimit1"].Value = "";

                        // Fiber2 Input Loss Margin1
                        this.Fields["Fiber2InputLossMargin1"].Value = "";

                    }

                    // Fiber2 Input Loss Limit2
                    if ((int)dataRows[0]["SecondaryToPrimaryFiber2WaveLength2PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber2InputLossLimit2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength2Limit"].ToString());

                        // Fiber2 Input Loss Margin2
                        this.Fields["Fiber2InputLossMargin2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryFiber2WaveLength2Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber2InputLossLimit2"].Value = "";

                        // Fiber2 Input Loss Margin2
                        this.Fields["Fiber2InputLossMargin2"].Value = "";

                    }

                    // Fiber1//
                    // Output Fiber

                    // Fiber1 Output WaveLength1
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        // Output fields read the PrimaryToSecondary columns, so "output" here
                        // means the primary-to-secondary direction and "input" above means the
                        // reverse.
                        this.Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber1OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    // Fiber1 Output WaveLength2
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        this.Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber1OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    // Fiber1 Output Loss1
                    this.Fields["Fiber1OutputLoss1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength1Value"].ToString());

                    // Fiber1 Output Loss2
                    this.Fields["Fiber1OutputLoss2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength2Value"].ToString());

                    // if result is NA then leave the Limit and Margin to blank                    
                    // Fiber1 Output Loss Limit1
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber1OutputLossLimit1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength1Limit"].ToString());

                        // Fiber1 Output Loss Margin1
                        this.Fields["Fiber1OutputLossMargin1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber1OutputLossLimit1"].Value = "";

                        // Fiber1 Output Loss Margin1
                        this.Fields["Fiber1OutputLossMargin1"].Value = "";
                    }

                    // Fiber1 Output Loss Limit2
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber1OutputLossLimit2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength2Limit"].ToString());

                        // Fiber1 Output Loss Margin2
                        this.Fields["Fiber1OutputLossMargin2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber1WaveLength2Margin"].ToString());

                    }
                    else
                    {
                        this.Fields["Fiber1OutputLossLimit2"].Value = "";

                        // Fiber1 Output Loss Margin2
                        this.Fields["Fiber1OutputLossMargin2"].Value = "";
                    }

                    // Fiber1 Output Reference1
                    this.Fields["OutputReference1"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryWaveLength1ReferencePower"].ToString());

                    // Fiber1 Output Reference2
                    this.Fields["OutputReference2"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryWaveLength2ReferencePower"].ToString());

                    // Fiber2//
                    // Output Fiber

                    // Fiber2 Output WaveLength1
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength1PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        // Fiber 2 output follows the same pattern from the
                        // PrimaryToSecondaryFiber2 columns. These are the last fields filled from
                        // the loss row.
                        this.Fields["Fiber2OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength1PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber2OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber2OutputResult1"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }

                    // Fiber2 Output WaveLength2
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength2PassFailEnum"] == (int)ResultEnum.Pass)
                    {
                        this.Fields["Fiber2OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                    }
                    else if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength2PassFailEnum"] == (int)ResultEnum.Fail)
                    {
                        this.Fields["Fiber2OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                    }
                    else
                    {
                        this.Fields["Fiber2OutputResult2"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                    }


                    // Fiber2 Output Loss1
                    this.Fields["Fiber2OutputLoss1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength1Value"].ToString());

                    // Fiber2 Output Loss2
                    this.Fields["Fiber2OutputLoss2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength2Value"].ToString());

                    // if result is NA then leave the Limit and Margin to blank                    
                    // Fiber2 Output Loss Limit1
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength1PassFailEnum"] != (int)ResultEnum.Informative)
                    {
                        this.Fields["Fiber2OutputLossLimit1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength1Limit"].ToString());

                        // Fiber2 Output Loss Margin1
                        this.Fields["Fiber2OutputLossMargin1"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength1Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber2OutputLossLimit1"].Value = "";

                        // Fiber2 Output Loss Margin1
                        this.Fields["Fiber2OutputLossMargin1"].Value = "";
                    }

                    // Fiber2 Output Loss Limit2
                    if ((int)dataRows[0]["PrimaryToSecondaryFiber2WaveLength2PassFailEnum"] != (int)ResultEnum.Informative)
                    {

                        this.Fields["Fiber2OutputLossLimit2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength2Limit"].ToString());

                        // Fiber2 Output Loss Margin2
                        this.Fields["Fiber2OutputLossMargin2"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryFiber2WaveLength2Margin"].ToString());
                    }
                    else
                    {
                        this.Fields["Fiber2OutputLossLimit2"].Value = "";

                        // Fiber2 Output Loss Margin2
                        this.Fields["Fiber2OutputLossMargin2"].Value = "";
                    }
                }

                // This lookup runs whether or not a loss row was found, because it needs only the
                // fiber key. When no length row matches, the patch length, length, limit, margin
                // and delay fields are not written on this call and keep their earlier values.
                dataRows = _CertResultDataSet.Tables["FiberOpticalLengthResult"].Select("FiberOpticalCertificationResultKey ='" + FiberOpticalCertificationResultKey + "'");
                if (dataRows.Length > 0)
                // Length and Propagation Delay Results
                {
                    // Show Patch Length
                    // Note, length Pass Fail are all informative so no need
                    // to check
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        // In meters the patch lengths are the raw column text with no rounding,
                        // while the feet branch rounds them. The same stored value can therefore
                        // show a different number of digits depending on the unit chosen.
                        strPatchLength1 = dataRows[0]["PatchLength1"].ToString();
                        strPatchLength2 = dataRows[0]["PatchLength2"].ToString();
                        strPatchLength3 = dataRows[0]["PatchLength3"].ToString();
                    }
                    else
                    {
                        // to Feet
                        Double tempLength = (double)dataRows[0]["PatchLength1"];

                        // Feet are found by dividing the stored value by MeterToFeetRatio and then
                        // rounding the text. For example, with a ratio of 0.5, a stored 12 would
                        // become 24. The column must hold a boxed double, so a DBNull throws on
                        // the cast above.
                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;
                        strPatchLength1 = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["PatchLength2"];
                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;
                        strPatchLength2 = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["PatchLength3"];
                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;
                        strPatchLength3 = AppFunction.RoundupData(tempLength.ToString());
                    }

                    // Both branches leave strings in these locals, so the patch length fields
                    // receive text in either unit.
                    this.Fields["PatchLength1"].Value = strPatchLength1;
                    this.Fields["PatchLength2"].Value = strPatchLength2;
                    this.Fields["PatchLength3"].Value = strPatchLength3;

                    // Value, limit and margin are each divided separately. The margin shown in
                    // feet is therefore the stored margin converted on its own, and it matches
                    // limit minus value in feet only up to rounding.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        // Input Length Value
                        this.Fields["InputLength"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryLengthValue"].ToString());

                        // Input Length Limit
                        this.Fields["InputLenghLimit"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryLengthLimit"].ToString());

                        // Input Length Margin
                        this.Fields["InputLenghMargin"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryLengthMargin"].ToString());
                    }
                    else
                    {
                        // to Feet
                        Double tempLength = (double)dataRows[0]["SecondaryToPrimaryLengthValue"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;

                        // Input Length Value
                        this.Fields["InputLength"].Value = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["SecondaryToPrimaryLengthLimit"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;

                        // Input Length Limit
                        this.Fields["InputLenghLimit"].Value = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["SecondaryToPrimaryLengthMargin"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;
                        // Input Length Margin
                        this.Fields["InputLenghMargin"].Value = AppFunction.RoundupData(tempLength.ToString());
                    }

                    // Input Prop delay
                    this.Fields["InputPropDelay"].Value = AppFunction.RoundupData(dataRows[0]["SecondaryToPrimaryDelay"].ToString());

                    // The propagation delay set above is not a length and is never divided. It is
                    // rounded and shown as stored in both unit modes, and the output delay below
                    // is handled the same way.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        // Output Length Value
                        this.Fields["OutputLength"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryLengthValue"].ToString());

                        // Output Length Limit
                        this.Fields["OutputLenghLimit"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryLengthLimit"].ToString());

                        // Output Length Margin
                        this.Fields["OutputLenghMargin"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryLengthMargin"].ToString());
                    }
                    else
                    {
                        // to Feet
                        Double tempLength = (double)dataRows[0]["PrimaryToSecondaryLengthValue"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;

                        // Output Length Value
                        this.Fields["OutputLength"].Value = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["PrimaryToSecondaryLengthLimit"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;

                        // Output Length Limit
                        this.Fields["OutputLenghLimit"].Value = AppFunction.RoundupData(tempLength.ToString());

                        tempLength = (double)dataRows[0]["PrimaryToSecondaryLengthMargin"];

                        tempLength = tempLength / managerApplicationManager.MeterToFeetRatio;

                        // Output Length Margin
                        this.Fields["OutputLenghMargin"].Value = AppFunction.RoundupData(tempLength.ToString());
                    }

                    // Output Prop delay
                    this.Fields["OutputPropDelay"].Value = AppFunction.RoundupData(dataRows[0]["PrimaryToSecondaryDelay"].ToString());
                }

                // The overall Result comes from the CertificationResults row's own PassFailEnum,
                // not from the loss or length rows, using the same three-way mapping as the
                // per-wavelength results.
                if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PassFailEnum"] == (int)ResultEnum.Pass)
                {
                    this.Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if ((int)_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PassFailEnum"] == (int)ResultEnum.Fail)
                {
                    this.Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                }
                else
                {
                    this.Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegInformative");
                }


                // These header fields are copied as column text, and ToString on a DBNull value
                // gives an empty string, so a missing value prints blank rather than throwing.
                this.Fields["TestStandard"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["TestLimit"].ToString();
                this.Fields["CircuitID"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["CircuitId"].ToString();
                this.Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["TestPerformed"].ToString();

                // Always reads the first Project row. The Project table must exist and hold at
                // least one row, or this line throws, and every page shows that same project name.
                this.Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();

                // The float is printed with the current culture's default format and no further
                // rounding. When no loss row matched, it prints 0.
                this.Fields["OverallMargin"].Value = OverallMargin.ToString();
                this.Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["SoftwareVersion"].ToString();

                // The media type column is passed as text to AppFunction for conversion to a
                // display name, unlike the patch type above, which uses the integer value and the
                // translation table.
                this.Fields["CableType"].Value = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName(_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["CableMediaTypeEnum"].ToString());
                this.Fields["PrimaryName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["ModelNumber"].ToString();
                this.Fields["PrimaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PrimaryDeviceSerialNumber"].ToString();
                this.Fields["PrimaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PrimaryAdapterSerialNumber"].ToString();
                // Only the exact, case-sensitive texts "Multimode Fiber" and "Singlemode Fiber"
                // are translated. Any other adapter text, including an empty one, leaves
                // PrimaryAdapterName holding whatever it had before this call.
                if (_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PrimaryAdapter"].ToString() == "Multimode Fiber")
                {
                    this.Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                }
                else if (_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["PrimaryAdapter"].ToString() == "Singlemode Fiber")
                {
                    this.Fields["PrimaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                }

                this.Fields["SecondaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["SecondaryDeviceSerialNumber"].ToString();
                this.Fields["SecondaryAdapterSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["SecondaryAdapterSerialNumber"].ToString();

                // The secondary adapter name follows the same rule: only those two exact texts are
                // matched, and any other value leaves SecondaryAdapterName unchanged.
                if (_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["SecondaryAdapter"].ToString() == "Multimode Fiber")
                {
                    this.Fields["SecondaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
                }
                else if (_CertResultDataSet.Tables["CertificationResults"].Rows[CurrentRow]["SecondaryAdapter"].ToString() == "Singlemode Fiber")
                {
                    this.Fields["SecondaryAdapterName"].Value = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
                }


            }
            else
            {
                // Past the last row, EOF ends the report and the decrement undoes the raise at the
                // top. With 3 rows and a starting count of 1, pages print 1 to 3 and the counter
                // ends at 4, one above the last printed number.
                eArgs.EOF = true;
                this.managerApplicationManager.PageCount--;
            }

            #endregion
        }
        #endregion

        #endregion
    }
}
