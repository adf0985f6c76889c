/*
 * Turns a DataSet of stored cable certification results into the pages of a tabular twisted-pair
 * report, one result per call of the report engine's FetchData event. Each call takes the next
 * CertificationResults row and finds its single twisted-pair row. It then looks up every detail
 * table by that row's key and either fills the matching named Fields or blanks them. Loss and
 * crosstalk margins feed a running minimum that is printed as the overall margin. ResultListIndex,
 * the Fields values, PageBreak and the shared PageCount all persist between calls, so each call
 * depends on what earlier calls left behind.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using PASSFAILENUM = Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.MeasurementResultEnum;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Summary description for rptTpTabular.
    /// </summary>
    public partial class rptTpTabular : ActiveReport3
    {
        /// <summary>
        /// Called by the report engine once per record. Each call that sets EOF to false fills the
        /// Fields for one certification result, and the engine renders that as one page. The call
        /// that sets EOF to true ends the report. ResultListIndex carries the position between
        /// calls, so it must start at 0 for a new run.
        /// </summary>
        private void rptTpTabular_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Nothing below assigns this flag, so the early return guarded by it is never taken
            // while it stays true.
            bool Valid = true;
            // Holds the CertificationResults row that this call prints. It is set only after
            // ResultListIndex has been advanced. Every later read of that table in this call uses
            // it, including the pass/fail text and the serial number lookups.
            int PageIndex;
            // The key that links every detail table to this result. It is filled only when a
            // twisted-pair row is found. The branch that finds none returns before any detail
            // query, so the empty start value never reaches a Select filter.
            string TwistedPairCertificationResultKey = "";
            // Used once, to find the twisted-pair row. No detail table is searched by this key
            // directly.
            string CertificationResultKey = "";
            // A single array reused by every Select below. Each section overwrites it before
            // reading it. A section that is moved or removed must keep its own Select ahead of its
            // Rows checks, or it would read the previous table's rows.
            DataRow[] Rows;
            // Holds the CertificationResults row used for the pass/fail text. The serial numbers
            // and other header fields index the same row again through PageIndex instead of
            // through this variable.
            DataRow Dr;

            // Running minimum of the per-test worst-case margins on this page. It is printed as
            // the overall margin. Example: insertion loss 4.2, return loss 2.1 and NEXT 3.0 give
            // 2.1.
            float WorstCaseMargin = float.MaxValue;
            // Holds each test's own margin after rounding and parsing. It is printed in that
            // test's section and then compared with WorstCaseMargin. Example: with the running
            // minimum at 3.4, a PSNEXT margin of 1.7 becomes the new minimum. A later ACR margin
            // of 5.0 is printed in its own section and leaves the minimum at 1.7.
            float LocalMargin = 0;
            bool IsShielded;
            // Holds the NVP of the twisted-pair row. It stays 0 only if no twisted-pair row is
            // found, and that path returns before NVP is printed.
            byte NVP = 0;
            // Wiremap text for this page. It stays empty when no wiremap row exists, so the field
            // is cleared rather than keeping the previous page's lines.
            string WiremapConnection = "";
            

            // Diagnostic trace of the paging state on entry. It is useful when pages come out
            // doubled, missing or with a stray page break.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptTpTabular.cs", "rptTpTabular_FetchData",
                                                  "Check Data",
                                                  "Pages.Count", Document.Pages.Count.ToString(),
                                                  "ResultListIndex", ResultListIndex.ToString(),
                                                  "PageBreak.Enabled", PageBreak.Enabled.ToString(),
                                                  "PageBreak.Visible", PageBreak.Visible.ToString());


            //enumerate through all possible result sets
            if (_CertResultDataSet.Tables.Count == 0 || _CertResultDataSet.Tables["CertificationResults"] == null)
            {
                // With no result tables there is nothing to print. Ending the data stream here is
                // reported as success, so an empty report counts as a completed run, not an error.
                eArgs.EOF = true;
                _IsSuccess = true;
                // Returning here skips the page number and PageCount updates below, so an empty
                // data set leaves the shared counter as it was.
                return;
            }


            // The page number is shown before the counter is incremented. The first page therefore
            // shows whatever PageCount held when the report started.
            PageNumber.Text = managerApplicationManager.PageCount.ToString();
            // The counter is incremented on every call that reaches this point, including the
            // final call that produces no page. The else branch at the end takes back that extra
            // increment.
            managerApplicationManager.PageCount = managerApplicationManager.PageCount + 1;
            // Scratch value for the length section. The limit and each pair length assign it
            // before converting it, so no value carries over from one use to the next.
            double val;

            
            // Each row of CertificationResults yields one page. Once the index reaches the row
            // count, the else branch ends the report.
            if (ResultListIndex < _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
            {
                // EOF must be false for the engine to render what this call puts into Fields.
                eArgs.EOF = false;

                // The logo comes from the shared manager on every call that fills a page. Each
                // page shows whatever image the manager holds at the moment that page is filled.
                CompanyLogoImage.Image = managerApplicationManager.LogoImage;
                // The index is advanced before it is used. PageIndex below subtracts one to get
                // back to the row for this call.
                ResultListIndex = ResultListIndex + 1;

                // On the last result the page break is turned off. Otherwise the report ends with
                // an empty trailing page.
                if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
                {
                    // This runs before the page is filled, so the last page is rendered with the
                    // break already off.
                    PageBreak.Enabled = false;
                    // Nothing in this method turns either flag back on. The trace written at the
                    // start of each call records both flags, which shows on which call they
                    // changed.
                    PageBreak.Visible = false;
                }

                // If this return were taken, EOF would already be false, and the page would render
                // with whatever Fields held from the previous call.
                if (!Valid)
                {
                    IsSuccess = Valid;
                    // This branch writes the IsSuccess property, while the empty-data path above
                    // writes the _IsSuccess field.
                    return;
                }


                // Zero-based row of CertificationResults for this page. Example: on the first call
                // ResultListIndex becomes 1, so PageIndex is 0.
                PageIndex = ResultListIndex - 1;


                //retrieve certification result key
                CertificationResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["CertificationResultKey"].ToString();

                // Every detail table is keyed to the twisted-pair result, not directly to the
                // certification result. This lookup must succeed before any other table can be
                // queried.
                Rows = _CertResultDataSet.Tables["TwistedPairCertificationResult"].Select("  CertificationResultKey = '" + CertificationResultKey + "'");

                //extract twisted pair certification key
                if (Rows.Length > 0)
                {
                    // Only the first matching row is used. Any further twisted-pair rows for the
                    // same certification result are ignored.
                    TwistedPairCertificationResultKey = Rows[0]["TwistedPairCertificationResultKey"].ToString();
                    // The direct casts require the columns to hold exactly bool and byte. A null
                    // value or another numeric type throws InvalidCastException and stops the
                    // report.
                    IsShielded = (bool)Rows[0]["IsShielded"];
                    // NVP is kept for the CableNVP field near the end of the page. It is printed
                    // with byte ToString, so a stored 69 appears as 69 with no unit or percent
                    // sign.
                    NVP = (byte)Rows[0]["NVP"];
                }
                else
                {
                    // A result without a twisted-pair row produces no page. The page counter is
                    // taken back and the next result is fetched in its place.
                    managerApplicationManager.PageCount = managerApplicationManager.PageCount - 1;
                    // The nested call runs this method from the top. It writes the trace, sets the
                    // page number from the restored counter, increments PageCount again and
                    // advances ResultListIndex past the skipped row. Example with three results
                    // where the second has no twisted-pair row: the second engine call reaches
                    // here with the index at 2. The nested call fills the page from the third row
                    // and leaves the index at 3, and the third engine call then takes the end
                    // branch. Several skipped rows in a row nest one call each.
                    rptTpTabular_FetchData(sender, eArgs);
                    // Without this return, the outer call would go on querying every detail table
                    // with the still empty twisted-pair key, and it would overwrite the Fields
                    // that the nested call has just filled. If the skipped row was the last one,
                    // the nested call sets EOF to true, and that value reaches the engine through
                    // the shared eArgs.
                    return;
                }


                //Extract insertion loss result
                Rows = _CertResultDataSet.Tables["TwistedPairInsertionLossResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // Insertion loss is handled first because it seeds the running worst-case margin.
                // The later tests can only lower that value.
                if (Rows.Length > 0)
                {
                    // The margin is taken from the rounded text, so the comparison and the overall
                    // margin both use rounded figures. RoundupData must return text that
                    // Convert.ToSingle can parse in the current culture.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    // This is a plain assignment, not a comparison. If there is no insertion loss
                    // row, the minimum keeps its starting value until a later test replaces it.
                    WorstCaseMargin = LocalMargin; 

                    // The shown text is the translated label, a colon, the margin and the unit
                    // suffix in MUnit. It is not a bare number, so it should not be parsed back.
                    Fields["InsertionLossWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // The value, margin and limit columns go through RoundupData so every figure
                    // on the page has the same rounding.
                    Fields["InsertionLoss12Value"].Value = RoundupData(Rows[0]["Pair12Value"].ToString());
                    // Each RoundupData call gets the column's ToString text. A DBNull column gives
                    // an empty string, so what prints for a missing value is whatever RoundupData
                    // makes of empty text.
                    Fields["InsertionLoss36Value"].Value = RoundupData(Rows[0]["Pair36Value"].ToString());
                    Fields["InsertionLoss45Value"].Value = RoundupData(Rows[0]["Pair45Value"].ToString());
                    Fields["InsertionLoss78Value"].Value = RoundupData(Rows[0]["Pair78Value"].ToString());
                    // Insertion loss has a single set of four pairs, with no Primary and Secondary
                    // split. The margins, limits and frequencies keep the 12, 36, 45, 78 order
                    // used for the values.
                    Fields["InsertionLoss12Margin"].Value = RoundupData(Rows[0]["Pair12Margin"].ToString());
                    Fields["InsertionLoss36Margin"].Value = RoundupData(Rows[0]["Pair36Margin"].ToString());
                    Fields["InsertionLoss45Margin"].Value = RoundupData(Rows[0]["Pair45Margin"].ToString());
                    Fields["InsertionLoss78Margin"].Value = RoundupData(Rows[0]["Pair78Margin"].ToString());
                    Fields["InsertionLoss12Limit"].Value = RoundupData(Rows[0]["Pair12Limit"].ToString());
                    Fields["InsertionLoss36Limit"].Value = RoundupData(Rows[0]["Pair36Limit"].ToString());
                    Fields["InsertionLoss45Limit"].Value = RoundupData(Rows[0]["Pair45Limit"].ToString());
                    Fields["InsertionLoss78Limit"].Value = RoundupData(Rows[0]["Pair78Limit"].ToString());
                    Fields["InsertionLoss12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Pair12Frequency"]));
                    Fields["InsertionLoss36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Pair36Frequency"]));
                    Fields["InsertionLoss45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Pair45Frequency"]));
                    Fields["InsertionLoss78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Pair78Frequency"]));
                }
                else
                {
                    // Fields keep their values between calls. Every field of a missing test must
                    // be blanked here, or the previous link's figures would print on this page.
                    Fields["InsertionLossWorstCaseMargin"].Value = BlankValue;
                    // BlankValue goes to the margin line and to all sixteen insertion loss
                    // figures: four pairs times value, margin, limit and frequency.
                    Fields["InsertionLoss12Value"].Value = BlankValue;
                    Fields["InsertionLoss36Value"].Value = BlankValue;
                    Fields["InsertionLoss45Value"].Value = BlankValue;
                    Fields["InsertionLoss78Value"].Value = BlankValue;
                    Fields["InsertionLoss12Margin"].Value = BlankValue;
                    Fields["InsertionLoss36Margin"].Value = BlankValue;
                    Fields["InsertionLoss45Margin"].Value = BlankValue;
                    Fields["InsertionLoss78Margin"].Value = BlankValue;
                    Fields["InsertionLoss12Limit"].Value = BlankValue;
                    Fields["InsertionLoss36Limit"].Value = BlankValue;
                    Fields["InsertionLoss45Limit"].Value = BlankValue;
                    Fields["InsertionLoss78Limit"].Value = BlankValue;
                    // The frequency fields are blanked here too. This branch therefore leaves
                    // BlankValue in them, whatever type the conversion in the fill branch returns.
                    Fields["InsertionLoss12Freq"].Value = BlankValue;
                    Fields["InsertionLoss36Freq"].Value = BlankValue;
                    Fields["InsertionLoss45Freq"].Value = BlankValue;
                    Fields["InsertionLoss78Freq"].Value = BlankValue;
                }

                //Extract return loss result
                Rows = _CertResultDataSet.Tables["TwistedPairReturnLossResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // The same pattern repeats for every loss and crosstalk table: take the worst-case
                // margin, lower the running minimum if needed, then fill or blank the table's
                // fields.
                if (Rows.Length > 0)
                {
                    // Each test's own worst-case margin is printed in its section even when it is
                    // not the overall minimum.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    // A strict less-than keeps the earlier value on a tie, which does not change
                    // the printed number.
                    if (LocalMargin < WorstCaseMargin)
                    {
                        // When insertion loss had no row, the minimum is still float.MaxValue at
                        // this point, so any return loss margin replaces it. Example: with no
                        // insertion loss and a return loss margin of 6.3, the running minimum
                        // becomes 6.3.
                        WorstCaseMargin = LocalMargin;
                    }
                    // Float ToString uses the current culture, so the decimal separator in this
                    // line follows the machine's settings.
                    Fields["ReturnLossWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // Return loss and the crosstalk tests below report Primary and Secondary sets.
                    // The field names follow the column names one for one.
                    Fields["ReturnLossPrimary12Value"].Value = RoundupData(Rows[0]["Primary12Value"].ToString());
                    Fields["ReturnLossPrimary36Value"].Value = RoundupData(Rows[0]["Primary36Value"].ToString());
                    Fields["ReturnLossPrimary45Value"].Value = RoundupData(Rows[0]["Primary45Value"].ToString());
                    Fields["ReturnLossPrimary78Value"].Value = RoundupData(Rows[0]["Primary78Value"].ToString());
                    Fields["ReturnLossPrimary12Margin"].Value = RoundupData(Rows[0]["Primary12Margin"].ToString());
                    Fields["ReturnLossPrimary36Margin"].Value = RoundupData(Rows[0]["Primary36Margin"].ToString());
                    Fields["ReturnLossPrimary45Margin"].Value = RoundupData(Rows[0]["Primary45Margin"].ToString());
                    Fields["ReturnLossPrimary78Margin"].Value = RoundupData(Rows[0]["Primary78Margin"].ToString());
                    Fields["ReturnLossPrimary12Limit"].Value = RoundupData(Rows[0]["Primary12Limit"].ToString());
                    Fields["ReturnLossPrimary36Limit"].Value = RoundupData(Rows[0]["Primary36Limit"].ToString());
                    Fields["ReturnLossPrimary45Limit"].Value = RoundupData(Rows[0]["Primary45Limit"].ToString());
                    Fields["ReturnLossPrimary78Limit"].Value = RoundupData(Rows[0]["Primary78Limit"].ToString());
                    // Each frequency field gets whatever ConvertFrequencyIndexToMHzFrequency
                    // returns for that pair's stored frequency. There is no RoundupData step, so
                    // these figures are not rounded the way the neighbouring values are.
                    Fields["ReturnLossPrimary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Frequency"]));
                    Fields["ReturnLossPrimary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Frequency"]));
                    Fields["ReturnLossPrimary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Frequency"]));
                    Fields["ReturnLossPrimary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Frequency"]));
                    // The Secondary set repeats the Primary block column for column, in the same
                    // order of values, margins, limits and frequencies. Adding a pair to one set
                    // means adding it to the other set and to both blank lists.
                    Fields["ReturnLossSecondary12Value"].Value = RoundupData(Rows[0]["Secondary12Value"].ToString());
                    Fields["ReturnLossSecondary36Value"].Value = RoundupData(Rows[0]["Secondary36Value"].ToString());
                    Fields["ReturnLossSecondary45Value"].Value = RoundupData(Rows[0]["Secondary45Value"].ToString());
                    Fields["ReturnLossSecondary78Value"].Value = RoundupData(Rows[0]["Secondary78Value"].ToString());
                    Fields["ReturnLossSecondary12Margin"].Value = RoundupData(Rows[0]["Secondary12Margin"].ToString());
                    Fields["ReturnLossSecondary36Margin"].Value = RoundupData(Rows[0]["Secondary36Margin"].ToString());
                    Fields["ReturnLossSecondary45Margin"].Value = RoundupData(Rows[0]["Secondary45Margin"].ToString());
                    Fields["ReturnLossSecondary78Margin"].Value = RoundupData(Rows[0]["Secondary78Margin"].ToString());
                    Fields["ReturnLossSecondary12Limit"].Value = RoundupData(Rows[0]["Secondary12Limit"].ToString());
                    Fields["ReturnLossSecondary36Limit"].Value = RoundupData(Rows[0]["Secondary36Limit"].ToString());
                    Fields["ReturnLossSecondary45Limit"].Value = RoundupData(Rows[0]["Secondary45Limit"].ToString());
                    Fields["ReturnLossSecondary78Limit"].Value = RoundupData(Rows[0]["Secondary78Limit"].ToString());
                    Fields["ReturnLossSecondary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Frequency"]));
                    Fields["ReturnLossSecondary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Frequency"]));
                    Fields["ReturnLossSecondary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Frequency"]));
                    Fields["ReturnLossSecondary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Frequency"]));
                }
                else
                {
                    // This list must match the fill branch above field for field. Any field
                    // missing here keeps the previous page's value.
                    Fields["ReturnLossWorstCaseMargin"].Value = BlankValue;
                    // The return loss blank list covers 33 fields: the margin line plus 16 Primary
                    // and 16 Secondary figures.
                    Fields["ReturnLossPrimary12Value"].Value = BlankValue;
                    Fields["ReturnLossPrimary36Value"].Value = BlankValue;
                    Fields["ReturnLossPrimary45Value"].Value = BlankValue;
                    Fields["ReturnLossPrimary78Value"].Value = BlankValue;
                    Fields["ReturnLossPrimary12Margin"].Value = BlankValue;
                    Fields["ReturnLossPrimary36Margin"].Value = BlankValue;
                    Fields["ReturnLossPrimary45Margin"].Value = BlankValue;
                    Fields["ReturnLossPrimary78Margin"].Value = BlankValue;
                    Fields["ReturnLossPrimary12Limit"].Value = BlankValue;
                    Fields["ReturnLossPrimary36Limit"].Value = BlankValue;
                    Fields["ReturnLossPrimary45Limit"].Value = BlankValue;
                    Fields["ReturnLossPrimary78Limit"].Value = BlankValue;
                    Fields["ReturnLossPrimary12Freq"].Value = BlankValue;
                    Fields["ReturnLossPrimary36Freq"].Value = BlankValue;
                    Fields["ReturnLossPrimary45Freq"].Value = BlankValue;
                    Fields["ReturnLossPrimary78Freq"].Value = BlankValue;
                    // Secondary fields are blanked in the order in which the fill branch sets
                    // them. This makes it easy to check the two lists side by side when a field is
                    // added or renamed.
                    Fields["ReturnLossSecondary12Value"].Value = BlankValue;
                    Fields["ReturnLossSecondary36Value"].Value = BlankValue;
                    Fields["ReturnLossSecondary45Value"].Value = BlankValue;
                    Fields["ReturnLossSecondary78Value"].Value = BlankValue;
                    Fields["ReturnLossSecondary12Margin"].Value = BlankValue;
                    Fields["ReturnLossSecondary36Margin"].Value = BlankValue;
                    Fields["ReturnLossSecondary45Margin"].Value = BlankValue;
                    Fields["ReturnLossSecondary78Margin"].Value = BlankValue;
                    Fields["ReturnLossSecondary12Limit"].Value = BlankValue;
                    Fields["ReturnLossSecondary36Limit"].Value = BlankValue;
                    Fields["ReturnLossSecondary45Limit"].Value = BlankValue;
                    Fields["ReturnLossSecondary78Limit"].Value = BlankValue;
                    Fields["ReturnLossSecondary12Freq"].Value = BlankValue;
                    Fields["ReturnLossSecondary36Freq"].Value = BlankValue;
                    Fields["ReturnLossSecondary45Freq"].Value = BlankValue;
                    Fields["ReturnLossSecondary78Freq"].Value = BlankValue;
                }
                
                //Extract PSNEXT result
                Rows = _CertResultDataSet.Tables["TwistedPairPSNEXTResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // PSNEXT uses the same per-pair layout as return loss: four pairs per end, each
                // with value, margin, limit and frequency.
                if (Rows.Length > 0)
                {
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    // Example: with the minimum at 2.1, a PSNEXT margin of 1.5 lowers it to 1.5. A
                    // margin of -0.4 lowers it to -0.4, which is then what the overall margin
                    // shows. Negative margins compare like any other float.
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    // The label comes from the translation table on every call, so a language
                    // change takes effect on the next page.
                    Fields["PSNEXTWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // Values, margins and limits for the Primary set. Each field name is the
                    // section prefix PSNEXT joined to the column name, so PSNEXTPrimary12Value
                    // reads Primary12Value.
                    Fields["PSNEXTPrimary12Value"].Value = RoundupData(Rows[0]["Primary12Value"].ToString());
                    Fields["PSNEXTPrimary36Value"].Value = RoundupData(Rows[0]["Primary36Value"].ToString());
                    Fields["PSNEXTPrimary45Value"].Value = RoundupData(Rows[0]["Primary45Value"].ToString());
                    Fields["PSNEXTPrimary78Value"].Value = RoundupData(Rows[0]["Primary78Value"].ToString());
                    Fields["PSNEXTPrimary12Margin"].Value = RoundupData(Rows[0]["Primary12Margin"].ToString());
                    Fields["PSNEXTPrimary36Margin"].Value = RoundupData(Rows[0]["Primary36Margin"].ToString());
                    Fields["PSNEXTPrimary45Margin"].Value = RoundupData(Rows[0]["Primary45Margin"].ToString());
                    Fields["PSNEXTPrimary78Margin"].Value = RoundupData(Rows[0]["Primary78Margin"].ToString());
                    Fields["PSNEXTPrimary12Limit"].Value = RoundupData(Rows[0]["Primary12Limit"].ToString());
                    Fields["PSNEXTPrimary36Limit"].Value = RoundupData(Rows[0]["Primary36Limit"].ToString());
                    Fields["PSNEXTPrimary45Limit"].Value = RoundupData(Rows[0]["Primary45Limit"].ToString());
                    Fields["PSNEXTPrimary78Limit"].Value = RoundupData(Rows[0]["Primary78Limit"].ToString());
                    Fields["PSNEXTPrimary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Frequency"]));
                    Fields["PSNEXTPrimary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Frequency"]));
                    Fields["PSNEXTPrimary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Frequency"]));
                    Fields["PSNEXTPrimary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Frequency"]));
                    // Secondary columns have the same names as the Primary ones with the prefix
                    // changed, and they map to the PSNEXTSecondary fields in the same way.
                    Fields["PSNEXTSecondary12Value"].Value = RoundupData(Rows[0]["Secondary12Value"].ToString());
                    Fields["PSNEXTSecondary36Value"].Value = RoundupData(Rows[0]["Secondary36Value"].ToString());
                    Fields["PSNEXTSecondary45Value"].Value = RoundupData(Rows[0]["Secondary45Value"].ToString());
                    Fields["PSNEXTSecondary78Value"].Value = RoundupData(Rows[0]["Secondary78Value"].ToString());
                    Fields["PSNEXTSecondary12Margin"].Value = RoundupData(Rows[0]["Secondary12Margin"].ToString());
                    Fields["PSNEXTSecondary36Margin"].Value = RoundupData(Rows[0]["Secondary36Margin"].ToString());
                    Fields["PSNEXTSecondary45Margin"].Value = RoundupData(Rows[0]["Secondary45Margin"].ToString());
                    Fields["PSNEXTSecondary78Margin"].Value = RoundupData(Rows[0]["Secondary78Margin"].ToString());
                    Fields["PSNEXTSecondary12Limit"].Value = RoundupData(Rows[0]["Secondary12Limit"].ToString());
                    Fields["PSNEXTSecondary36Limit"].Value = RoundupData(Rows[0]["Secondary36Limit"].ToString());
                    Fields["PSNEXTSecondary45Limit"].Value = RoundupData(Rows[0]["Secondary45Limit"].ToString());
                    Fields["PSNEXTSecondary78Limit"].Value = RoundupData(Rows[0]["Secondary78Limit"].ToString());
                    Fields["PSNEXTSecondary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Frequency"]));
                    Fields["PSNEXTSecondary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Frequency"]));
                    Fields["PSNEXTSecondary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Frequency"]));
                    Fields["PSNEXTSecondary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Frequency"]));
                }
                else
                {
                    // Blank every PSNEXT field so that a link without this test does not show the
                    // values from the previous link.
                    Fields["PSNEXTWorstCaseMargin"].Value = BlankValue;
                    Fields["PSNEXTPrimary12Value"].Value = BlankValue;
                    Fields["PSNEXTPrimary36Value"].Value = BlankValue;
                    Fields["PSNEXTPrimary45Value"].Value = BlankValue;
                    Fields["PSNEXTPrimary78Value"].Value = BlankValue;
                    Fields["PSNEXTPrimary12Margin"].Value = BlankValue;
                    Fields["PSNEXTPrimary36Margin"].Value = BlankValue;
                    Fields["PSNEXTPrimary45Margin"].Value = BlankValue;
                    Fields["PSNEXTPrimary78Margin"].Value = BlankValue;
                    Fields["PSNEXTPrimary12Limit"].Value = BlankValue;
                    Fields["PSNEXTPrimary36Limit"].Value = BlankValue;
                    Fields["PSNEXTPrimary45Limit"].Value = BlankValue;
                    Fields["PSNEXTPrimary78Limit"].Value = BlankValue;
                    Fields["PSNEXTPrimary12Freq"].Value = BlankValue;
                    Fields["PSNEXTPrimary36Freq"].Value = BlankValue;
                    Fields["PSNEXTPrimary45Freq"].Value = BlankValue;
                    Fields["PSNEXTPrimary78Freq"].Value = BlankValue;
                    // The 16 Secondary PSNEXT fields are cleared in the same order in which they
                    // are filled.
                    Fields["PSNEXTSecondary12Value"].Value = BlankValue;
                    Fields["PSNEXTSecondary36Value"].Value = BlankValue;
                    Fields["PSNEXTSecondary45Value"].Value = BlankValue;
                    Fields["PSNEXTSecondary78Value"].Value = BlankValue;
                    Fields["PSNEXTSecondary12Margin"].Value = BlankValue;
                    Fields["PSNEXTSecondary36Margin"].Value = BlankValue;
                    Fields["PSNEXTSecondary45Margin"].Value = BlankValue;
                    Fields["PSNEXTSecondary78Margin"].Value = BlankValue;
                    Fields["PSNEXTSecondary12Limit"].Value = BlankValue;
                    Fields["PSNEXTSecondary36Limit"].Value = BlankValue;
                    Fields["PSNEXTSecondary45Limit"].Value = BlankValue;
                    Fields["PSNEXTSecondary78Limit"].Value = BlankValue;
                    Fields["PSNEXTSecondary12Freq"].Value = BlankValue;
                    Fields["PSNEXTSecondary36Freq"].Value = BlankValue;
                    Fields["PSNEXTSecondary45Freq"].Value = BlankValue;
                    Fields["PSNEXTSecondary78Freq"].Value = BlankValue;
                }


                //Extract PSACR result
                Rows = _CertResultDataSet.Tables["TwistedPairPSACRResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // PSACR follows the same layout and also takes part in the overall minimum.
                if (Rows.Length > 0)
                {
                    // The PSACR margin is parsed the same way. Like every section from return loss
                    // on, it can only lower the running minimum, never raise it.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    // The margin line is built the same way as in the other tests. A change to the
                    // label format has to be made in every section separately.
                    Fields["PSACRWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // The 32 PSACR figures follow the same Primary and Secondary layout as PSNEXT.
                    // The two sections differ only in their table and field prefix.
                    Fields["PSACRPrimary12Value"].Value = RoundupData(Rows[0]["Primary12Value"].ToString());
                    Fields["PSACRPrimary36Value"].Value = RoundupData(Rows[0]["Primary36Value"].ToString());
                    Fields["PSACRPrimary45Value"].Value = RoundupData(Rows[0]["Primary45Value"].ToString());
                    Fields["PSACRPrimary78Value"].Value = RoundupData(Rows[0]["Primary78Value"].ToString());
                    Fields["PSACRPrimary12Margin"].Value = RoundupData(Rows[0]["Primary12Margin"].ToString());
                    Fields["PSACRPrimary36Margin"].Value = RoundupData(Rows[0]["Primary36Margin"].ToString());
                    Fields["PSACRPrimary45Margin"].Value = RoundupData(Rows[0]["Primary45Margin"].ToString());
                    Fields["PSACRPrimary78Margin"].Value = RoundupData(Rows[0]["Primary78Margin"].ToString());
                    Fields["PSACRPrimary12Limit"].Value = RoundupData(Rows[0]["Primary12Limit"].ToString());
                    Fields["PSACRPrimary36Limit"].Value = RoundupData(Rows[0]["Primary36Limit"].ToString());
                    Fields["PSACRPrimary45Limit"].Value = RoundupData(Rows[0]["Primary45Limit"].ToString());
                    Fields["PSACRPrimary78Limit"].Value = RoundupData(Rows[0]["Primary78Limit"].ToString());
                    Fields["PSACRPrimary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Frequency"]));
                    Fields["PSACRPrimary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Frequency"]));
                    Fields["PSACRPrimary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Frequency"]));
                    Fields["PSACRPrimary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Frequency"]));
                    // Secondary PSACR figures are read from the same row as the Primary ones. As
                    // for every detail table, only the first matching row is used.
                    Fields["PSACRSecondary12Value"].Value = RoundupData(Rows[0]["Secondary12Value"].ToString());
                    Fields["PSACRSecondary36Value"].Value = RoundupData(Rows[0]["Secondary36Value"].ToString());
                    Fields["PSACRSecondary45Value"].Value = RoundupData(Rows[0]["Secondary45Value"].ToString());
                    Fields["PSACRSecondary78Value"].Value = RoundupData(Rows[0]["Secondary78Value"].ToString());
                    Fields["PSACRSecondary12Margin"].Value = RoundupData(Rows[0]["Secondary12Margin"].ToString());
                    Fields["PSACRSecondary36Margin"].Value = RoundupData(Rows[0]["Secondary36Margin"].ToString());
                    Fields["PSACRSecondary45Margin"].Value = RoundupData(Rows[0]["Secondary45Margin"].ToString());
                    Fields["PSACRSecondary78Margin"].Value = RoundupData(Rows[0]["Secondary78Margin"].ToString());
                    Fields["PSACRSecondary12Limit"].Value = RoundupData(Rows[0]["Secondary12Limit"].ToString());
                    Fields["PSACRSecondary36Limit"].Value = RoundupData(Rows[0]["Secondary36Limit"].ToString());
                    Fields["PSACRSecondary45Limit"].Value = RoundupData(Rows[0]["Secondary45Limit"].ToString());
                    Fields["PSACRSecondary78Limit"].Value = RoundupData(Rows[0]["Secondary78Limit"].ToString());
                    Fields["PSACRSecondary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Frequency"]));
                    Fields["PSACRSecondary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Frequency"]));
                    Fields["PSACRSecondary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Frequency"]));
                    Fields["PSACRSecondary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Frequency"]));
                }
                else
                {
                    // Blank every PSACR field so that a link without this test does not show the
                    // values from the previous link.
                    Fields["PSACRWorstCaseMargin"].Value = BlankValue;
                    // Blanking covers the margin line and all 32 PSACR figures, matching the fill
                    // branch one for one.
                    Fields["PSACRPrimary12Value"].Value = BlankValue;
                    Fields["PSACRPrimary36Value"].Value = BlankValue;
                    Fields["PSACRPrimary45Value"].Value = BlankValue;
                    Fields["PSACRPrimary78Value"].Value = BlankValue;
                    Fields["PSACRPrimary12Margin"].Value = BlankValue;
                    Fields["PSACRPrimary36Margin"].Value = BlankValue;
                    Fields["PSACRPrimary45Margin"].Value = BlankValue;
                    Fields["PSACRPrimary78Margin"].Value = BlankValue;
                    Fields["PSACRPrimary12Limit"].Value = BlankValue;
                    Fields["PSACRPrimary36Limit"].Value = BlankValue;
                    Fields["PSACRPrimary45Limit"].Value = BlankValue;
                    Fields["PSACRPrimary78Limit"].Value = BlankValue;
                    Fields["PSACRPrimary12Freq"].Value = BlankValue;
                    Fields["PSACRPrimary36Freq"].Value = BlankValue;
                    Fields["PSACRPrimary45Freq"].Value = BlankValue;
                    Fields["PSACRPrimary78Freq"].Value = BlankValue;
                    Fields["PSACRSecondary12Value"].Value = BlankValue;
                    Fields["PSACRSecondary36Value"].Value = BlankValue;
                    Fields["PSACRSecondary45Value"].Value = BlankValue;
                    Fields["PSACRSecondary78Value"].Value = BlankValue;
                    Fields["PSACRSecondary12Margin"].Value = BlankValue;
                    Fields["PSACRSecondary36Margin"].Value = BlankValue;
                    Fields["PSACRSecondary45Margin"].Value = BlankValue;
                    Fields["PSACRSecondary78Margin"].Value = BlankValue;
                    Fields["PSACRSecondary12Limit"].Value = BlankValue;
                    Fields["PSACRSecondary36Limit"].Value = BlankValue;
                    Fields["PSACRSecondary45Limit"].Value = BlankValue;
                    Fields["PSACRSecondary78Limit"].Value = BlankValue;
                    Fields["PSACRSecondary12Freq"].Value = BlankValue;
                    Fields["PSACRSecondary36Freq"].Value = BlankValue;
                    Fields["PSACRSecondary45Freq"].Value = BlankValue;
                    Fields["PSACRSecondary78Freq"].Value = BlankValue;
                }

                //Extract PSELFEXT result
                Rows = _CertResultDataSet.Tables["TwistedPairPSELFEXTResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                
                // PSELFEXT follows the same layout and also takes part in the overall minimum.
                if (Rows.Length > 0)
                {
                    // PSELFEXT is the last of the per-pair tests. After it, the crosstalk sections
                    // switch to pair combinations.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    Fields["PSELFEXTWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // PSELFEXT uses the same Primary and Secondary per-pair column names as PSNEXT
                    // and PSACR, which is why these three blocks match line for line.
                    Fields["PSELFEXTPrimary12Value"].Value = RoundupData(Rows[0]["Primary12Value"].ToString());
                    Fields["PSELFEXTPrimary36Value"].Value = RoundupData(Rows[0]["Primary36Value"].ToString());
                    Fields["PSELFEXTPrimary45Value"].Value = RoundupData(Rows[0]["Primary45Value"].ToString());
                    Fields["PSELFEXTPrimary78Value"].Value = RoundupData(Rows[0]["Primary78Value"].ToString());
                    Fields["PSELFEXTPrimary12Margin"].Value = RoundupData(Rows[0]["Primary12Margin"].ToString());
                    Fields["PSELFEXTPrimary36Margin"].Value = RoundupData(Rows[0]["Primary36Margin"].ToString());
                    Fields["PSELFEXTPrimary45Margin"].Value = RoundupData(Rows[0]["Primary45Margin"].ToString());
                    Fields["PSELFEXTPrimary78Margin"].Value = RoundupData(Rows[0]["Primary78Margin"].ToString());
                    Fields["PSELFEXTPrimary12Limit"].Value = RoundupData(Rows[0]["Primary12Limit"].ToString());
                    Fields["PSELFEXTPrimary36Limit"].Value = RoundupData(Rows[0]["Primary36Limit"].ToString());
                    Fields["PSELFEXTPrimary45Limit"].Value = RoundupData(Rows[0]["Primary45Limit"].ToString());
                    Fields["PSELFEXTPrimary78Limit"].Value = RoundupData(Rows[0]["Primary78Limit"].ToString());
                    Fields["PSELFEXTPrimary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Frequency"]));
                    Fields["PSELFEXTPrimary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Frequency"]));
                    Fields["PSELFEXTPrimary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Frequency"]));
                    Fields["PSELFEXTPrimary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Frequency"]));
                    // Secondary PSELFEXT values start here. As elsewhere, the RoundupData text is
                    // stored in the field and never parsed back.
                    Fields["PSELFEXTSecondary12Value"].Value = RoundupData(Rows[0]["Secondary12Value"].ToString());
                    Fields["PSELFEXTSecondary36Value"].Value = RoundupData(Rows[0]["Secondary36Value"].ToString());
                    Fields["PSELFEXTSecondary45Value"].Value = RoundupData(Rows[0]["Secondary45Value"].ToString());
                    Fields["PSELFEXTSecondary78Value"].Value = RoundupData(Rows[0]["Secondary78Value"].ToString());
                    Fields["PSELFEXTSecondary12Margin"].Value = RoundupData(Rows[0]["Secondary12Margin"].ToString());
                    Fields["PSELFEXTSecondary36Margin"].Value = RoundupData(Rows[0]["Secondary36Margin"].ToString());
                    Fields["PSELFEXTSecondary45Margin"].Value = RoundupData(Rows[0]["Secondary45Margin"].ToString());
                    Fields["PSELFEXTSecondary78Margin"].Value = RoundupData(Rows[0]["Secondary78Margin"].ToString());
                    Fields["PSELFEXTSecondary12Limit"].Value = RoundupData(Rows[0]["Secondary12Limit"].ToString());
                    Fields["PSELFEXTSecondary36Limit"].Value = RoundupData(Rows[0]["Secondary36Limit"].ToString());
                    Fields["PSELFEXTSecondary45Limit"].Value = RoundupData(Rows[0]["Secondary45Limit"].ToString());
                    Fields["PSELFEXTSecondary78Limit"].Value = RoundupData(Rows[0]["Secondary78Limit"].ToString());
                    Fields["PSELFEXTSecondary12Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Frequency"]));
                    Fields["PSELFEXTSecondary36Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Frequency"]));
                    Fields["PSELFEXTSecondary45Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Frequency"]));
                    Fields["PSELFEXTSecondary78Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Frequency"]));
                }
                else
                {
                    // Blank every PSELFEXT field so that a link without this test does not show
                    // the values from the previous link.
                    Fields["PSELFEXTWorstCaseMargin"].Value = BlankValue;
                    Fields["PSELFEXTPrimary12Value"].Value = BlankValue;
                    Fields["PSELFEXTPrimary36Value"].Value = BlankValue;
                    Fields["PSELFEXTPrimary45Value"].Value = BlankValue;
                    Fields["PSELFEXTPrimary78Value"].Value = BlankValue;
                    Fields["PSELFEXTPrimary12Margin"].Value = BlankValue;
                    Fields["PSELFEXTPrimary36Margin"].Value = BlankValue;
                    Fields["PSELFEXTPrimary45Margin"].Value = BlankValue;
                    Fields["PSELFEXTPrimary78Margin"].Value = BlankValue;
                    Fields["PSELFEXTPrimary12Limit"].Value = BlankValue;
                    Fields["PSELFEXTPrimary36Limit"].Value = BlankValue;
                    Fields["PSELFEXTPrimary45Limit"].Value = BlankValue;
                    Fields["PSELFEXTPrimary78Limit"].Value = BlankValue;
                    Fields["PSELFEXTPrimary12Freq"].Value = BlankValue;
                    Fields["PSELFEXTPrimary36Freq"].Value = BlankValue;
                    Fields["PSELFEXTPrimary45Freq"].Value = BlankValue;
                    Fields["PSELFEXTPrimary78Freq"].Value = BlankValue;
                    Fields["PSELFEXTSecondary12Value"].Value = BlankValue;
                    Fields["PSELFEXTSecondary36Value"].Value = BlankValue;
                    Fields["PSELFEXTSecondary45Value"].Value = BlankValue;
                    Fields["PSELFEXTSecondary78Value"].Value = BlankValue;
                    Fields["PSELFEXTSecondary12Margin"].Value = BlankValue;
                    Fields["PSELFEXTSecondary36Margin"].Value = BlankValue;
                    Fields["PSELFEXTSecondary45Margin"].Value = BlankValue;
                    Fields["PSELFEXTSecondary78Margin"].Value = BlankValue;
                    Fields["PSELFEXTSecondary12Limit"].Value = BlankValue;
                    Fields["PSELFEXTSecondary36Limit"].Value = BlankValue;
                    Fields["PSELFEXTSecondary45Limit"].Value = BlankValue;
                    Fields["PSELFEXTSecondary78Limit"].Value = BlankValue;
                    Fields["PSELFEXTSecondary12Freq"].Value = BlankValue;
                    Fields["PSELFEXTSecondary36Freq"].Value = BlankValue;
                    Fields["PSELFEXTSecondary45Freq"].Value = BlankValue;
                    Fields["PSELFEXTSecondary78Freq"].Value = BlankValue;
                }

                //Extract NEXT result
                Rows = _CertResultDataSet.Tables["TwistedPairNEXTResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // NEXT is reported per pair combination rather than per pair. The six unordered
                // combinations of the four pairs are 12-36, 12-45, 12-78, 36-45, 36-78 and 45-78.
                if (Rows.Length > 0)
                {
                    // The NEXT margin is parsed as in the other sections. The running minimum
                    // already covers every earlier test, so a low NEXT figure can still become the
                    // overall result.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    Fields["NEXTWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // The field name drops the "and" in the column name. For example, the field
                    // NEXTPrimary1236Value reads the column Primary12and36Value.
                    Fields["NEXTPrimary1236Value"].Value = RoundupData(Rows[0]["Primary12and36Value"].ToString());
                    // There are six Value fields per end, then six Margin, six Limit and six
                    // Frequency fields, which makes 24 Primary fields and 24 Secondary fields.
                    Fields["NEXTPrimary1245Value"].Value = RoundupData(Rows[0]["Primary12and45Value"].ToString());
                    Fields["NEXTPrimary1278Value"].Value = RoundupData(Rows[0]["Primary12and78Value"].ToString());
                    Fields["NEXTPrimary3645Value"].Value = RoundupData(Rows[0]["Primary36and45Value"].ToString());
                    Fields["NEXTPrimary3678Value"].Value = RoundupData(Rows[0]["Primary36and78Value"].ToString());
                    Fields["NEXTPrimary4578Value"].Value = RoundupData(Rows[0]["Primary45and78Value"].ToString());
                    Fields["NEXTPrimary1236Margin"].Value = RoundupData(Rows[0]["Primary12and36Margin"].ToString());
                    Fields["NEXTPrimary1245Margin"].Value = RoundupData(Rows[0]["Primary12and45Margin"].ToString());
                    Fields["NEXTPrimary1278Margin"].Value = RoundupData(Rows[0]["Primary12and78Margin"].ToString());
                    Fields["NEXTPrimary3645Margin"].Value = RoundupData(Rows[0]["Primary36and45Margin"].ToString());
                    Fields["NEXTPrimary3678Margin"].Value = RoundupData(Rows[0]["Primary36and78Margin"].ToString());
                    Fields["NEXTPrimary4578Margin"].Value = RoundupData(Rows[0]["Primary45and78Margin"].ToString());
                    Fields["NEXTPrimary1236Limit"].Value = RoundupData(Rows[0]["Primary12and36Limit"].ToString());
                    Fields["NEXTPrimary1245Limit"].Value = RoundupData(Rows[0]["Primary12and45Limit"].ToString());
                    Fields["NEXTPrimary1278Limit"].Value = RoundupData(Rows[0]["Primary12and78Limit"].ToString());
                    Fields["NEXTPrimary3645Limit"].Value = RoundupData(Rows[0]["Primary36and45Limit"].ToString());
                    Fields["NEXTPrimary3678Limit"].Value = RoundupData(Rows[0]["Primary36and78Limit"].ToString());
                    Fields["NEXTPrimary4578Limit"].Value = RoundupData(Rows[0]["Primary45and78Limit"].ToString());
                    // Frequency columns follow the same combination naming, for example
                    // Primary12and36Frequency. They go through the frequency conversion without
                    // rounding.
                    Fields["NEXTPrimary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and36Frequency"]));
                    Fields["NEXTPrimary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and45Frequency"]));
                    Fields["NEXTPrimary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and78Frequency"]));
                    Fields["NEXTPrimary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36and45Frequency"]));
                    Fields["NEXTPrimary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36and78Frequency"]));
                    Fields["NEXTPrimary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45and78Frequency"]));
                    // Secondary NEXT reads the Secondary12and36 family of columns. The pair order
                    // inside each name is the same as on the Primary side.
                    Fields["NEXTSecondary1236Value"].Value = RoundupData(Rows[0]["Secondary12and36Value"].ToString());
                    Fields["NEXTSecondary1245Value"].Value = RoundupData(Rows[0]["Secondary12and45Value"].ToString());
                    Fields["NEXTSecondary1278Value"].Value = RoundupData(Rows[0]["Secondary12and78Value"].ToString());
                    Fields["NEXTSecondary3645Value"].Value = RoundupData(Rows[0]["Secondary36and45Value"].ToString());
                    Fields["NEXTSecondary3678Value"].Value = RoundupData(Rows[0]["Secondary36and78Value"].ToString());
                    Fields["NEXTSecondary4578Value"].Value = RoundupData(Rows[0]["Secondary45and78Value"].ToString());
                    Fields["NEXTSecondary1236Margin"].Value = RoundupData(Rows[0]["Secondary12and36Margin"].ToString());
                    Fields["NEXTSecondary1245Margin"].Value = RoundupData(Rows[0]["Secondary12and45Margin"].ToString());
                    Fields["NEXTSecondary1278Margin"].Value = RoundupData(Rows[0]["Secondary12and78Margin"].ToString());
                    Fields["NEXTSecondary3645Margin"].Value = RoundupData(Rows[0]["Secondary36and45Margin"].ToString());
                    Fields["NEXTSecondary3678Margin"].Value = RoundupData(Rows[0]["Secondary36and78Margin"].ToString());
                    Fields["NEXTSecondary4578Margin"].Value = RoundupData(Rows[0]["Secondary45and78Margin"].ToString());
                    Fields["NEXTSecondary1236Limit"].Value = RoundupData(Rows[0]["Secondary12and36Limit"].ToString());
                    Fields["NEXTSecondary1245Limit"].Value = RoundupData(Rows[0]["Secondary12and45Limit"].ToString());
                    Fields["NEXTSecondary1278Limit"].Value = RoundupData(Rows[0]["Secondary12and78Limit"].ToString());
                    Fields["NEXTSecondary3645Limit"].Value = RoundupData(Rows[0]["Secondary36and45Limit"].ToString());
                    Fields["NEXTSecondary3678Limit"].Value = RoundupData(Rows[0]["Secondary36and78Limit"].ToString());
                    Fields["NEXTSecondary4578Limit"].Value = RoundupData(Rows[0]["Secondary45and78Limit"].ToString());
                    Fields["NEXTSecondary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and36Frequency"]));
                    Fields["NEXTSecondary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and45Frequency"]));
                    Fields["NEXTSecondary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and78Frequency"]));
                    Fields["NEXTSecondary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36and45Frequency"]));
                    Fields["NEXTSecondary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36and78Frequency"]));
                    Fields["NEXTSecondary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45and78Frequency"]));
                }
                else
                {
                    // Blank all 6 combinations × 4 quantities × 2 ends, plus the margin line.
                    Fields["NEXTWorstCaseMargin"].Value = BlankValue;
                    Fields["NEXTPrimary1236Value"].Value = BlankValue;
                    Fields["NEXTPrimary1245Value"].Value = BlankValue;
                    Fields["NEXTPrimary1278Value"].Value = BlankValue;
                    Fields["NEXTPrimary3645Value"].Value = BlankValue;
                    Fields["NEXTPrimary3678Value"].Value = BlankValue;
                    Fields["NEXTPrimary4578Value"].Value = BlankValue;
                    Fields["NEXTPrimary1236Margin"].Value = BlankValue;
                    Fields["NEXTPrimary1245Margin"].Value = BlankValue;
                    Fields["NEXTPrimary1278Margin"].Value = BlankValue;
                    Fields["NEXTPrimary3645Margin"].Value = BlankValue;
                    Fields["NEXTPrimary3678Margin"].Value = BlankValue;
                    Fields["NEXTPrimary4578Margin"].Value = BlankValue;
                    Fields["NEXTPrimary1236Limit"].Value = BlankValue;
                    Fields["NEXTPrimary1245Limit"].Value = BlankValue;
                    Fields["NEXTPrimary1278Limit"].Value = BlankValue;
                    Fields["NEXTPrimary3645Limit"].Value = BlankValue;
                    Fields["NEXTPrimary3678Limit"].Value = BlankValue;
                    Fields["NEXTPrimary4578Limit"].Value = BlankValue;
                    Fields["NEXTPrimary1236Freq"].Value = BlankValue;
                    Fields["NEXTPrimary1245Freq"].Value = BlankValue;
                    Fields["NEXTPrimary1278Freq"].Value = BlankValue;
                    Fields["NEXTPrimary3645Freq"].Value = BlankValue;
                    Fields["NEXTPrimary3678Freq"].Value = BlankValue;
                    Fields["NEXTPrimary4578Freq"].Value = BlankValue;
                    // The 24 Secondary NEXT fields are cleared in fill order.
                    Fields["NEXTSecondary1236Value"].Value = BlankValue;
                    Fields["NEXTSecondary1245Value"].Value = BlankValue;
                    Fields["NEXTSecondary1278Value"].Value = BlankValue;
                    Fields["NEXTSecondary3645Value"].Value = BlankValue;
                    Fields["NEXTSecondary3678Value"].Value = BlankValue;
                    Fields["NEXTSecondary4578Value"].Value = BlankValue;
                    Fields["NEXTSecondary1236Margin"].Value = BlankValue;
                    Fields["NEXTSecondary1245Margin"].Value = BlankValue;
                    Fields["NEXTSecondary1278Margin"].Value = BlankValue;
                    Fields["NEXTSecondary3645Margin"].Value = BlankValue;
                    Fields["NEXTSecondary3678Margin"].Value = BlankValue;
                    Fields["NEXTSecondary4578Margin"].Value = BlankValue;
                    Fields["NEXTSecondary1236Limit"].Value = BlankValue;
                    Fields["NEXTSecondary1245Limit"].Value = BlankValue;
                    Fields["NEXTSecondary1278Limit"].Value = BlankValue;
                    Fields["NEXTSecondary3645Limit"].Value = BlankValue;
                    Fields["NEXTSecondary3678Limit"].Value = BlankValue;
                    Fields["NEXTSecondary4578Limit"].Value = BlankValue;
                    Fields["NEXTSecondary1236Freq"].Value = BlankValue;
                    Fields["NEXTSecondary1245Freq"].Value = BlankValue;
                    Fields["NEXTSecondary1278Freq"].Value = BlankValue;
                    Fields["NEXTSecondary3645Freq"].Value = BlankValue;
                    Fields["NEXTSecondary3678Freq"].Value = BlankValue;
                    Fields["NEXTSecondary4578Freq"].Value = BlankValue;
                }

                //Extract ACR result
                Rows = _CertResultDataSet.Tables["TwistedPairACRResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // ACR uses the same six-combination layout and column names as NEXT.
                if (Rows.Length > 0)
                {
                    // ACR takes part in the running minimum in the same way as NEXT. Example: with
                    // the minimum at 3.0 after NEXT, an ACR margin of 2.9 lowers it to 2.9.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    Fields["ACRWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // The field names drop the "and" in the column names, as in the NEXT section.
                    Fields["ACRPrimary1236Value"].Value = RoundupData(Rows[0]["Primary12and36Value"].ToString());
                    // ACR fills 24 Primary and 24 Secondary fields, the same count as NEXT, from
                    // columns with identical names in its own table.
                    Fields["ACRPrimary1245Value"].Value = RoundupData(Rows[0]["Primary12and45Value"].ToString());
                    Fields["ACRPrimary1278Value"].Value = RoundupData(Rows[0]["Primary12and78Value"].ToString());
                    Fields["ACRPrimary3645Value"].Value = RoundupData(Rows[0]["Primary36and45Value"].ToString());
                    Fields["ACRPrimary3678Value"].Value = RoundupData(Rows[0]["Primary36and78Value"].ToString());
                    Fields["ACRPrimary4578Value"].Value = RoundupData(Rows[0]["Primary45and78Value"].ToString());
                    Fields["ACRPrimary1236Margin"].Value = RoundupData(Rows[0]["Primary12and36Margin"].ToString());
                    Fields["ACRPrimary1245Margin"].Value = RoundupData(Rows[0]["Primary12and45Margin"].ToString());
                    Fields["ACRPrimary1278Margin"].Value = RoundupData(Rows[0]["Primary12and78Margin"].ToString());
                    Fields["ACRPrimary3645Margin"].Value = RoundupData(Rows[0]["Primary36and45Margin"].ToString());
                    Fields["ACRPrimary3678Margin"].Value = RoundupData(Rows[0]["Primary36and78Margin"].ToString());
                    Fields["ACRPrimary4578Margin"].Value = RoundupData(Rows[0]["Primary45and78Margin"].ToString());
                    Fields["ACRPrimary1236Limit"].Value = RoundupData(Rows[0]["Primary12and36Limit"].ToString());
                    Fields["ACRPrimary1245Limit"].Value = RoundupData(Rows[0]["Primary12and45Limit"].ToString());
                    Fields["ACRPrimary1278Limit"].Value = RoundupData(Rows[0]["Primary12and78Limit"].ToString());
                    Fields["ACRPrimary3645Limit"].Value = RoundupData(Rows[0]["Primary36and45Limit"].ToString());
                    Fields["ACRPrimary3678Limit"].Value = RoundupData(Rows[0]["Primary36and78Limit"].ToString());
                    Fields["ACRPrimary4578Limit"].Value = RoundupData(Rows[0]["Primary45and78Limit"].ToString());
                    Fields["ACRPrimary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and36Frequency"]));
                    Fields["ACRPrimary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and45Frequency"]));
                    Fields["ACRPrimary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12and78Frequency"]));
                    Fields["ACRPrimary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36and45Frequency"]));
                    Fields["ACRPrimary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36and78Frequency"]));
                    Fields["ACRPrimary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45and78Frequency"]));
                    // Secondary ACR values start here and are read from the same first matching
                    // row.
                    Fields["ACRSecondary1236Value"].Value = RoundupData(Rows[0]["Secondary12and36Value"].ToString());
                    Fields["ACRSecondary1245Value"].Value = RoundupData(Rows[0]["Secondary12and45Value"].ToString());
                    Fields["ACRSecondary1278Value"].Value = RoundupData(Rows[0]["Secondary12and78Value"].ToString());
                    Fields["ACRSecondary3645Value"].Value = RoundupData(Rows[0]["Secondary36and45Value"].ToString());
                    Fields["ACRSecondary3678Value"].Value = RoundupData(Rows[0]["Secondary36and78Value"].ToString());
                    Fields["ACRSecondary4578Value"].Value = RoundupData(Rows[0]["Secondary45and78Value"].ToString());
                    Fields["ACRSecondary1236Margin"].Value = RoundupData(Rows[0]["Secondary12and36Margin"].ToString());
                    Fields["ACRSecondary1245Margin"].Value = RoundupData(Rows[0]["Secondary12and45Margin"].ToString());
                    Fields["ACRSecondary1278Margin"].Value = RoundupData(Rows[0]["Secondary12and78Margin"].ToString());
                    Fields["ACRSecondary3645Margin"].Value = RoundupData(Rows[0]["Secondary36and45Margin"].ToString());
                    Fields["ACRSecondary3678Margin"].Value = RoundupData(Rows[0]["Secondary36and78Margin"].ToString());
                    Fields["ACRSecondary4578Margin"].Value = RoundupData(Rows[0]["Secondary45and78Margin"].ToString());
                    Fields["ACRSecondary1236Limit"].Value = RoundupData(Rows[0]["Secondary12and36Limit"].ToString());
                    Fields["ACRSecondary1245Limit"].Value = RoundupData(Rows[0]["Secondary12and45Limit"].ToString());
                    Fields["ACRSecondary1278Limit"].Value = RoundupData(Rows[0]["Secondary12and78Limit"].ToString());
                    Fields["ACRSecondary3645Limit"].Value = RoundupData(Rows[0]["Secondary36and45Limit"].ToString());
                    Fields["ACRSecondary3678Limit"].Value = RoundupData(Rows[0]["Secondary36and78Limit"].ToString());
                    Fields["ACRSecondary4578Limit"].Value = RoundupData(Rows[0]["Secondary45and78Limit"].ToString());
                    Fields["ACRSecondary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and36Frequency"]));
                    Fields["ACRSecondary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and45Frequency"]));
                    Fields["ACRSecondary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12and78Frequency"]));
                    Fields["ACRSecondary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36and45Frequency"]));
                    Fields["ACRSecondary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36and78Frequency"]));
                    Fields["ACRSecondary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45and78Frequency"]));
                }
                else
                {
                    // Blank all ACR fields so that a link without this test does not show the
                    // values from the previous link.
                    Fields["ACRWorstCaseMargin"].Value = BlankValue;
                    Fields["ACRPrimary1236Value"].Value = BlankValue;
                    Fields["ACRPrimary1245Value"].Value = BlankValue;
                    Fields["ACRPrimary1278Value"].Value = BlankValue;
                    Fields["ACRPrimary3645Value"].Value = BlankValue;
                    Fields["ACRPrimary3678Value"].Value = BlankValue;
                    Fields["ACRPrimary4578Value"].Value = BlankValue;
                    Fields["ACRPrimary1236Margin"].Value = BlankValue;
                    Fields["ACRPrimary1245Margin"].Value = BlankValue;
                    Fields["ACRPrimary1278Margin"].Value = BlankValue;
                    Fields["ACRPrimary3645Margin"].Value = BlankValue;
                    Fields["ACRPrimary3678Margin"].Value = BlankValue;
                    Fields["ACRPrimary4578Margin"].Value = BlankValue;

                    // The Limit fields follow after the blank line. The group order still matches
                    // the fill branch.
                    Fields["ACRPrimary1236Limit"].Value = BlankValue;
                    Fields["ACRPrimary1245Limit"].Value = BlankValue;
                    Fields["ACRPrimary1278Limit"].Value = BlankValue;
                    Fields["ACRPrimary3645Limit"].Value = BlankValue;
                    Fields["ACRPrimary3678Limit"].Value = BlankValue;
                    Fields["ACRPrimary4578Limit"].Value = BlankValue;
                    Fields["ACRPrimary1236Freq"].Value = BlankValue;
                    Fields["ACRPrimary1245Freq"].Value = BlankValue;
                    Fields["ACRPrimary1278Freq"].Value = BlankValue;
                    Fields["ACRPrimary3645Freq"].Value = BlankValue;
                    Fields["ACRPrimary3678Freq"].Value = BlankValue;
                    Fields["ACRPrimary4578Freq"].Value = BlankValue;
                    // The Secondary ACR fields are cleared in fill order.
                    Fields["ACRSecondary1236Value"].Value = BlankValue;
                    Fields["ACRSecondary1245Value"].Value = BlankValue;
                    Fields["ACRSecondary1278Value"].Value = BlankValue;
                    Fields["ACRSecondary3645Value"].Value = BlankValue;
                    Fields["ACRSecondary3678Value"].Value = BlankValue;
                    Fields["ACRSecondary4578Value"].Value = BlankValue;
                    Fields["ACRSecondary1236Margin"].Value = BlankValue;
                    Fields["ACRSecondary1245Margin"].Value = BlankValue;
                    Fields["ACRSecondary1278Margin"].Value = BlankValue;
                    Fields["ACRSecondary3645Margin"].Value = BlankValue;
                    Fields["ACRSecondary3678Margin"].Value = BlankValue;
                    Fields["ACRSecondary4578Margin"].Value = BlankValue;
                    Fields["ACRSecondary1236Limit"].Value = BlankValue;
                    Fields["ACRSecondary1245Limit"].Value = BlankValue;
                    Fields["ACRSecondary1278Limit"].Value = BlankValue;
                    Fields["ACRSecondary3645Limit"].Value = BlankValue;
                    Fields["ACRSecondary3678Limit"].Value = BlankValue;
                    Fields["ACRSecondary4578Limit"].Value = BlankValue;
                    Fields["ACRSecondary1236Freq"].Value = BlankValue;
                    Fields["ACRSecondary1245Freq"].Value = BlankValue;
                    Fields["ACRSecondary1278Freq"].Value = BlankValue;
                    Fields["ACRSecondary3645Freq"].Value = BlankValue;
                    Fields["ACRSecondary3678Freq"].Value = BlankValue;
                    Fields["ACRSecondary4578Freq"].Value = BlankValue;
                }

                //Extract ELFEXT result
                Rows = _CertResultDataSet.Tables["TwistedPairELFEXTResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // ELFEXT is directional, so it has twelve ordered combinations per end instead of
                // six. For example, 12 into 36 and 36 into 12 are separate values.
                if (Rows.Length > 0)
                {
                    // ELFEXT is the last test that can lower the running minimum. Resistance,
                    // length, delay, skew and wiremap below never touch it, so after this block
                    // WorstCaseMargin is final for the page.
                    LocalMargin = Convert.ToSingle(RoundupData(Rows[0]["WorstCaseMargin"].ToString()));
                    if (LocalMargin < WorstCaseMargin)
                    {
                        WorstCaseMargin = LocalMargin;
                    }
                    Fields["ELFEXTWorstCaseMargin"].Value = managerApplicationManager.LangTranslation.GetText("MegWorstCaseMargin") + ":" + LocalMargin.ToString() + MUnit;
                    // In the Primary set, field ELFEXTPrimaryXXYY reads column
                    // PrimaryXXSecondaryYYValue. Both pair numbers keep their order.
                    Fields["ELFEXTPrimary1236Value"].Value = RoundupData(Rows[0]["Primary12Secondary36Value"].ToString());
                    Fields["ELFEXTPrimary1245Value"].Value = RoundupData(Rows[0]["Primary12Secondary45Value"].ToString());
                    Fields["ELFEXTPrimary1278Value"].Value = RoundupData(Rows[0]["Primary12Secondary78Value"].ToString());
                    // Combinations are listed by first pair, and each first pair is followed by
                    // the other three in ascending order, so 3612 comes before 3645. Twelve Value
                    // fields, then twelve Margin, twelve Limit and twelve Frequency fields, make
                    // 48 Primary fields.
                    Fields["ELFEXTPrimary3612Value"].Value = RoundupData(Rows[0]["Primary36Secondary12Value"].ToString());
                    Fields["ELFEXTPrimary3645Value"].Value = RoundupData(Rows[0]["Primary36Secondary45Value"].ToString());
                    Fields["ELFEXTPrimary3678Value"].Value = RoundupData(Rows[0]["Primary36Secondary78Value"].ToString());
                    Fields["ELFEXTPrimary4512Value"].Value = RoundupData(Rows[0]["Primary45Secondary12Value"].ToString());
                    Fields["ELFEXTPrimary4536Value"].Value = RoundupData(Rows[0]["Primary45Secondary36Value"].ToString());
                    Fields["ELFEXTPrimary4578Value"].Value = RoundupData(Rows[0]["Primary45Secondary78Value"].ToString());
                    Fields["ELFEXTPrimary7812Value"].Value = RoundupData(Rows[0]["Primary78Secondary12Value"].ToString());
                    Fields["ELFEXTPrimary7836Value"].Value = RoundupData(Rows[0]["Primary78Secondary36Value"].ToString());
                    Fields["ELFEXTPrimary7845Value"].Value = RoundupData(Rows[0]["Primary78Secondary45Value"].ToString());
                    Fields["ELFEXTPrimary1236Margin"].Value = RoundupData(Rows[0]["Primary12Secondary36Margin"].ToString());
                    Fields["ELFEXTPrimary1245Margin"].Value = RoundupData(Rows[0]["Primary12Secondary45Margin"].ToString());
                    Fields["ELFEXTPrimary1278Margin"].Value = RoundupData(Rows[0]["Primary12Secondary78Margin"].ToString());
                    Fields["ELFEXTPrimary3612Margin"].Value = RoundupData(Rows[0]["Primary36Secondary12Margin"].ToString());
                    Fields["ELFEXTPrimary3645Margin"].Value = RoundupData(Rows[0]["Primary36Secondary45Margin"].ToString());
                    Fields["ELFEXTPrimary3678Margin"].Value = RoundupData(Rows[0]["Primary36Secondary78Margin"].ToString());
                    Fields["ELFEXTPrimary4512Margin"].Value = RoundupData(Rows[0]["Primary45Secondary12Margin"].ToString());
                    Fields["ELFEXTPrimary4536Margin"].Value = RoundupData(Rows[0]["Primary45Secondary36Margin"].ToString());
                    Fields["ELFEXTPrimary4578Margin"].Value = RoundupData(Rows[0]["Primary45Secondary78Margin"].ToString());
                    Fields["ELFEXTPrimary7812Margin"].Value = RoundupData(Rows[0]["Primary78Secondary12Margin"].ToString());
                    Fields["ELFEXTPrimary7836Margin"].Value = RoundupData(Rows[0]["Primary78Secondary36Margin"].ToString());
                    Fields["ELFEXTPrimary7845Margin"].Value = RoundupData(Rows[0]["Primary78Secondary45Margin"].ToString());
                    Fields["ELFEXTPrimary1236Limit"].Value = RoundupData(Rows[0]["Primary12Secondary36Limit"].ToString());
                    Fields["ELFEXTPrimary1245Limit"].Value = RoundupData(Rows[0]["Primary12Secondary45Limit"].ToString());
                    Fields["ELFEXTPrimary1278Limit"].Value = RoundupData(Rows[0]["Primary12Secondary78Limit"].ToString());
                    Fields["ELFEXTPrimary3612Limit"].Value = RoundupData(Rows[0]["Primary36Secondary12Limit"].ToString());
                    Fields["ELFEXTPrimary3645Limit"].Value = RoundupData(Rows[0]["Primary36Secondary45Limit"].ToString());
                    Fields["ELFEXTPrimary3678Limit"].Value = RoundupData(Rows[0]["Primary36Secondary78Limit"].ToString());
                    Fields["ELFEXTPrimary4512Limit"].Value = RoundupData(Rows[0]["Primary45Secondary12Limit"].ToString());
                    Fields["ELFEXTPrimary4536Limit"].Value = RoundupData(Rows[0]["Primary45Secondary36Limit"].ToString());
                    Fields["ELFEXTPrimary4578Limit"].Value = RoundupData(Rows[0]["Primary45Secondary78Limit"].ToString());
                    Fields["ELFEXTPrimary7812Limit"].Value = RoundupData(Rows[0]["Primary78Secondary12Limit"].ToString());
                    Fields["ELFEXTPrimary7836Limit"].Value = RoundupData(Rows[0]["Primary78Secondary36Limit"].ToString());
                    Fields["ELFEXTPrimary7845Limit"].Value = RoundupData(Rows[0]["Primary78Secondary45Limit"].ToString());
                    // The frequency group uses the same column stem with Frequency at the end. For
                    // example, field ELFEXTPrimary3612Freq reads Primary36Secondary12Frequency.
                    Fields["ELFEXTPrimary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Secondary36Frequency"]));
                    Fields["ELFEXTPrimary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Secondary45Frequency"]));
                    Fields["ELFEXTPrimary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary12Secondary78Frequency"]));
                    Fields["ELFEXTPrimary3612Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Secondary12Frequency"]));
                    Fields["ELFEXTPrimary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Secondary45Frequency"]));
                    Fields["ELFEXTPrimary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary36Secondary78Frequency"]));
                    Fields["ELFEXTPrimary4512Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Secondary12Frequency"]));
                    Fields["ELFEXTPrimary4536Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Secondary36Frequency"]));
                    Fields["ELFEXTPrimary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary45Secondary78Frequency"]));
                    Fields["ELFEXTPrimary7812Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Secondary12Frequency"]));
                    Fields["ELFEXTPrimary7836Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Secondary36Frequency"]));
                    Fields["ELFEXTPrimary7845Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Primary78Secondary45Frequency"]));
                    // In the Secondary set the roles swap. Field ELFEXTSecondaryXXYY reads column
                    // SecondaryXXPrimaryYYValue.
                    Fields["ELFEXTSecondary1236Value"].Value = RoundupData(Rows[0]["Secondary12Primary36Value"].ToString());
                    Fields["ELFEXTSecondary1245Value"].Value = RoundupData(Rows[0]["Secondary12Primary45Value"].ToString());
                    Fields["ELFEXTSecondary1278Value"].Value = RoundupData(Rows[0]["Secondary12Primary78Value"].ToString());
                    Fields["ELFEXTSecondary3612Value"].Value = RoundupData(Rows[0]["Secondary36Primary12Value"].ToString());
                    Fields["ELFEXTSecondary3645Value"].Value = RoundupData(Rows[0]["Secondary36Primary45Value"].ToString());
                    Fields["ELFEXTSecondary3678Value"].Value = RoundupData(Rows[0]["Secondary36Primary78Value"].ToString());
                    Fields["ELFEXTSecondary4512Value"].Value = RoundupData(Rows[0]["Secondary45Primary12Value"].ToString());
                    Fields["ELFEXTSecondary4536Value"].Value = RoundupData(Rows[0]["Secondary45Primary36Value"].ToString());
                    Fields["ELFEXTSecondary4578Value"].Value = RoundupData(Rows[0]["Secondary45Primary78Value"].ToString());
                    Fields["ELFEXTSecondary7812Value"].Value = RoundupData(Rows[0]["Secondary78Primary12Value"].ToString());
                    Fields["ELFEXTSecondary7836Value"].Value = RoundupData(Rows[0]["Secondary78Primary36Value"].ToString());
                    Fields["ELFEXTSecondary7845Value"].Value = RoundupData(Rows[0]["Secondary78Primary45Value"].ToString());
                    // Secondary margins follow the same twelve-entry order as the Primary margins.
                    Fields["ELFEXTSecondary1236Margin"].Value = RoundupData(Rows[0]["Secondary12Primary36Margin"].ToString());
                    Fields["ELFEXTSecondary1245Margin"].Value = RoundupData(Rows[0]["Secondary12Primary45Margin"].ToString());
                    Fields["ELFEXTSecondary1278Margin"].Value = RoundupData(Rows[0]["Secondary12Primary78Margin"].ToString());
                    Fields["ELFEXTSecondary3612Margin"].Value = RoundupData(Rows[0]["Secondary36Primary12Margin"].ToString());
                    Fields["ELFEXTSecondary3645Margin"].Value = RoundupData(Rows[0]["Secondary36Primary45Margin"].ToString());
                    Fields["ELFEXTSecondary3678Margin"].Value = RoundupData(Rows[0]["Secondary36Primary78Margin"].ToString());
                    Fields["ELFEXTSecondary4512Margin"].Value = RoundupData(Rows[0]["Secondary45Primary12Margin"].ToString());
                    Fields["ELFEXTSecondary4536Margin"].Value = RoundupData(Rows[0]["Secondary45Primary36Margin"].ToString());
                    Fields["ELFEXTSecondary4578Margin"].Value = RoundupData(Rows[0]["Secondary45Primary78Margin"].ToString());
                    Fields["ELFEXTSecondary7812Margin"].Value = RoundupData(Rows[0]["Secondary78Primary12Margin"].ToString());
                    Fields["ELFEXTSecondary7836Margin"].Value = RoundupData(Rows[0]["Secondary78Primary36Margin"].ToString());
                    Fields["ELFEXTSecondary7845Margin"].Value = RoundupData(Rows[0]["Secondary78Primary45Margin"].ToString());
                    Fields["ELFEXTSecondary1236Limit"].Value = RoundupData(Rows[0]["Secondary12Primary36Limit"].ToString());
                    Fields["ELFEXTSecondary1245Limit"].Value = RoundupData(Rows[0]["Secondary12Primary45Limit"].ToString());
                    Fields["ELFEXTSecondary1278Limit"].Value = RoundupData(Rows[0]["Secondary12Primary78Limit"].ToString());
                    Fields["ELFEXTSecondary3612Limit"].Value = RoundupData(Rows[0]["Secondary36Primary12Limit"].ToString());
                    Fields["ELFEXTSecondary3645Limit"].Value = RoundupData(Rows[0]["Secondary36Primary45Limit"].ToString());
                    Fields["ELFEXTSecondary3678Limit"].Value = RoundupData(Rows[0]["Secondary36Primary78Limit"].ToString());
                    Fields["ELFEXTSecondary4512Limit"].Value = RoundupData(Rows[0]["Secondary45Primary12Limit"].ToString());
                    Fields["ELFEXTSecondary4536Limit"].Value = RoundupData(Rows[0]["Secondary45Primary36Limit"].ToString());
                    Fields["ELFEXTSecondary4578Limit"].Value = RoundupData(Rows[0]["Secondary45Primary78Limit"].ToString());
                    Fields["ELFEXTSecondary7812Limit"].Value = RoundupData(Rows[0]["Secondary78Primary12Limit"].ToString());
                    Fields["ELFEXTSecondary7836Limit"].Value = RoundupData(Rows[0]["Secondary78Primary36Limit"].ToString());
                    Fields["ELFEXTSecondary7845Limit"].Value = RoundupData(Rows[0]["Secondary78Primary45Limit"].ToString());
                    // This is the last group of the section: twelve Secondary frequencies. After
                    // it the page holds 96 ELFEXT figures plus the margin line.
                    Fields["ELFEXTSecondary1236Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Primary36Frequency"]));
                    Fields["ELFEXTSecondary1245Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Primary45Frequency"]));
                    Fields["ELFEXTSecondary1278Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary12Primary78Frequency"]));
                    Fields["ELFEXTSecondary3612Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Primary12Frequency"]));
                    Fields["ELFEXTSecondary3645Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Primary45Frequency"]));
                    Fields["ELFEXTSecondary3678Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary36Primary78Frequency"]));
                    Fields["ELFEXTSecondary4512Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Primary12Frequency"]));
                    Fields["ELFEXTSecondary4536Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Primary36Frequency"]));
                    Fields["ELFEXTSecondary4578Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary45Primary78Frequency"]));
                    Fields["ELFEXTSecondary7812Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Primary12Frequency"]));
                    Fields["ELFEXTSecondary7836Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Primary36Frequency"]));
                    Fields["ELFEXTSecondary7845Freq"].Value = managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(Convert.ToDouble(Rows[0]["Secondary78Primary45Frequency"]));
                }
                else
                {
                    // Blank all 12 combinations × 4 quantities × 2 ends, plus the margin line.
                    Fields["ELFEXTWorstCaseMargin"].Value = BlankValue;
                    Fields["ELFEXTPrimary1236Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary1245Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary1278Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary3612Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary3645Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary3678Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary4512Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary4536Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary4578Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary7812Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary7836Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary7845Value"].Value = BlankValue;
                    Fields["ELFEXTPrimary1236Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary1245Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary1278Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary3612Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary3645Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary3678Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary4512Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary4536Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary4578Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary7812Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary7836Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary7845Margin"].Value = BlankValue;
                    Fields["ELFEXTPrimary1236Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary1245Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary1278Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary3612Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary3645Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary3678Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary4512Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary4536Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary4578Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary7812Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary7836Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary7845Limit"].Value = BlankValue;
                    Fields["ELFEXTPrimary1236Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary1245Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary1278Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary3612Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary3645Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary3678Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary4512Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary4536Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary4578Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary7812Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary7836Freq"].Value = BlankValue;
                    Fields["ELFEXTPrimary7845Freq"].Value = BlankValue;
                    // The 48 Secondary ELFEXT fields are cleared in the same order in which they
                    // are filled.
                    Fields["ELFEXTSecondary1236Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary1245Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary1278Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary3612Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary3645Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary3678Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary4512Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary4536Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary4578Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary7812Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary7836Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary7845Value"].Value = BlankValue;
                    Fields["ELFEXTSecondary1236Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary1245Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary1278Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary3612Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary3645Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary3678Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary4512Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary4536Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary4578Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary7812Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary7836Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary7845Margin"].Value = BlankValue;
                    Fields["ELFEXTSecondary1236Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary1245Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary1278Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary3612Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary3645Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary3678Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary4512Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary4536Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary4578Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary7812Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary7836Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary7845Limit"].Value = BlankValue;
                    Fields["ELFEXTSecondary1236Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary1245Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary1278Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary3612Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary3645Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary3678Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary4512Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary4536Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary4578Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary7812Freq"].Value = BlankValue;
                    Fields["ELFEXTSecondary7836Freq"].Value = BlankValue;
                    // After this branch, every loss and crosstalk section holds either this page's
                    // figures or BlankValue, never figures left from an earlier page.
                    Fields["ELFEXTSecondary7845Freq"].Value = BlankValue;
                }

                //Extract resistance
                Rows = _CertResultDataSet.Tables["TwistedPairResistenceResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // Resistance does not take part in the overall margin. Only its limit and the
                // per-pair values are shown.
                if (Rows.Length > 0)
                {
                    // When the test result is informative, the limit is shown blank instead of a
                    // number that was not applied. The measured values are still printed.
                    if ((PASSFAILENUM)Rows[0]["WorstCasePassFailEnum"] != PASSFAILENUM.Informative)
                    {
                        // The limit is printed as stored, without the rounding applied to the
                        // measured values.
                        Fields["ResistanceLimit"].Value = Rows[0]["ResistenceLimit"].ToString();
                    }
                    else
                    {
                        // The enum cast above unboxes the column value. It needs the column to
                        // hold the enum's underlying integer type, and any other numeric type
                        // throws InvalidCastException.
                        Fields["ResistanceLimit"].Value = BlankValue;
                    }
                    // Loop resistance is shown once per pair, with no per-pair margin.
                    Fields["Pair12ResistanceValue"].Value = RoundupData(Rows[0]["MeasureLoopResistencePair12"].ToString());
                    Fields["Pair36ResistanceValue"].Value = RoundupData(Rows[0]["MeasureLoopResistencePair36"].ToString());
                    Fields["Pair45ResistanceValue"].Value = RoundupData(Rows[0]["MeasureLoopResistencePair45"].ToString());
                    Fields["Pair78ResistanceValue"].Value = RoundupData(Rows[0]["MeasureLoopResistencePair78"].ToString());
                }
                else
                {
                    // With no resistance row, the limit and all four pair values are blanked, so a
                    // link without this test shows none of the previous link's figures.
                    Fields["ResistanceLimit"].Value = BlankValue;
                    Fields["Pair12ResistanceValue"].Value = BlankValue;
                    Fields["Pair36ResistanceValue"].Value = BlankValue;
                    Fields["Pair45ResistanceValue"].Value = BlankValue;
                    Fields["Pair78ResistanceValue"].Value = BlankValue;
                }

                //Extract length
                if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                {
                    // The column heading is set on every page from the current unit setting, so it
                    // always matches the converted values below.
                    lblLength.Text = "Length(m)";
                }
                else
                {
                    // Any unit other than Meter is labelled as feet, so the label has only two
                    // possible texts.
                    lblLength.Text = "Length(ft)";
                }

                // The label is set before this lookup. It is therefore shown even when no length
                // row exists and the length fields are blank.
                Rows = _CertResultDataSet.Tables["TwistedPairLengthResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");


                // Length is the only section whose figures change with a setting. Metric mode
                // divides every figure by MeterToFeetRatio, and feet mode prints them as read.
                if (Rows.Length > 0)
                {
                    val = Convert.ToDouble(Rows[0]["LengthLimit"]);

                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        // In metric mode the stored value is divided by MeterToFeetRatio. Example:
                        // with a ratio of 3.28, a stored 328 is shown as 100. In imperial mode the
                        // value is shown unchanged. The cast to float narrows the value before it
                        // is formatted and rounded.
                        val = (float)(val / managerApplicationManager.MeterToFeetRatio);
                    }

                    // As for resistance, the limit is blanked when the test result is
                    // informative.
                    if ((PASSFAILENUM)Rows[0]["WorstCasePassFailEnum"] != PASSFAILENUM.Informative)
                    {
                        // Length figures go through AppFunction.RoundupData, not the RoundupData
                        // called by the loss sections. The result is cast to string before it is
                        // stored in the field.
                        Fields["LengthLimit"].Value = (string)AppFunction.RoundupData(val.ToString());
                    }
                    else
                    {
                        // An informative length result blanks only the limit. The pair lengths
                        // below are still printed.
                        Fields["LengthLimit"].Value = BlankValue;
                    }

                    // Each pair length goes through the same unit conversion and rounding as the
                    // limit. The four blocks below must stay in step if the conversion changes.
                    val = Convert.ToDouble(Rows[0]["Pair12LengthInMeters"]);

                    // This is the same conversion as for the limit, applied to pair 12. Example:
                    // in feet mode a stored 45.5 goes to rounding unchanged, while in metric mode
                    // it is first divided by MeterToFeetRatio.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        val = (float)(val / managerApplicationManager.MeterToFeetRatio);
                    }

                    Fields["Pair12LengthValue"].Value = (string)AppFunction.RoundupData(val.ToString());


                    // Pair 36 repeats the read, convert and round steps for its own column.
                    val = Convert.ToDouble(Rows[0]["Pair36LengthInMeters"]);

                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        val = (float)(val / managerApplicationManager.MeterToFeetRatio);
                    }

                    Fields["Pair36LengthValue"].Value = (string)AppFunction.RoundupData(val.ToString());


                    val = Convert.ToDouble(Rows[0]["Pair45LengthInMeters"]);

                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        val = (float)(val / managerApplicationManager.MeterToFeetRatio);
                    }

                    Fields["Pair45LengthValue"].Value = (string)AppFunction.RoundupData(val.ToString());


                    val = Convert.ToDouble(Rows[0]["Pair78LengthInMeters"]);

                    if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
                    {
                        val = (float)(val / managerApplicationManager.MeterToFeetRatio);
                    }

                    Fields["Pair78LengthValue"].Value = (string)AppFunction.RoundupData(val.ToString());

                }
                else
                {
                    // Blank the limit and all four pair lengths so that a link without this test
                    // does not show the values from the previous link.
                    Fields["LengthLimit"].Value = BlankValue;


                    // The pair lengths are cleared along with the limit. The unit label above
                    // stays set either way.
                    Fields["Pair12LengthValue"].Value = BlankValue;
                    Fields["Pair36LengthValue"].Value = BlankValue;
                    Fields["Pair45LengthValue"].Value = BlankValue;
                    Fields["Pair78LengthValue"].Value = BlankValue;
                }

                //Extract delay
                Rows = _CertResultDataSet.Tables["TwistedPairDelayResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                // The delay section has no pass/fail check on the limit, so the limit is printed
                // whenever a delay row exists.
                if (Rows.Length > 0)
                {
                    // Delay figures are printed as stored, with no rounding or unit conversion.
                    Fields["PropDelayLimit"].Value = Rows[0]["Limit"].ToString();

                    // A DBNull delay column prints as an empty string rather than as BlankValue,
                    // because DBNull.ToString returns an empty string.
                    Fields["Pair12DelayValue"].Value = Rows[0]["Pair12DelayInNanseconds"].ToString();
                    Fields["Pair36DelayValue"].Value = Rows[0]["Pair36DelayInNanseconds"].ToString();
                    Fields["Pair45DelayValue"].Value = Rows[0]["Pair45DelayInNanseconds"].ToString();
                    // The delay values are printed as stored, with no unit added to the field
                    // text.
                    Fields["Pair78DelayValue"].Value = Rows[0]["Pair78DelayInNanseconds"].ToString();
                }
                else
                {
                    // Blank the delay limit and all four pair values so that a link without this
                    // test does not show the values from the previous link.
                    Fields["PropDelayLimit"].Value = BlankValue;

                    Fields["Pair12DelayValue"].Value = BlankValue;
                    Fields["Pair36DelayValue"].Value = BlankValue;
                    Fields["Pair45DelayValue"].Value = BlankValue;
                    Fields["Pair78DelayValue"].Value = BlankValue;
                }

                //Extract delay skew
                Rows = _CertResultDataSet.Tables["TwistedPairSkewResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                if (Rows.Length > 0)
                {
                    // Skew figures are also printed as stored. The skew limit is not blanked for a
                    // not-applicable result, unlike resistance and length.
                    Fields["DelaySkewLimit"].Value = Rows[0]["DelaySkewLimitInNanseconds"].ToString();
                    // Skew pair values are printed exactly as the column's ToString gives them, so
                    // nulls come out as empty text here as well.
                    Fields["Pair12DelaySkewValue"].Value = Rows[0]["Pair12DelaySkewInNanseconds"].ToString();
                    Fields["Pair36DelaySkewValue"].Value = Rows[0]["Pair36DelaySkewInNanseconds"].ToString();
                    Fields["Pair45DelaySkewValue"].Value = Rows[0]["Pair45DelaySkewInNanseconds"].ToString();
                    Fields["Pair78DelaySkewValue"].Value = Rows[0]["Pair78DelaySkewInNanseconds"].ToString();
                }
                else
                {
                    // Blank the skew limit and all four pair values so that a link without this
                    // test does not show the values from the previous link.
                    Fields["DelaySkewLimit"].Value = BlankValue;
                    Fields["Pair12DelaySkewValue"].Value = BlankValue;
                    Fields["Pair36DelaySkewValue"].Value = BlankValue;
                    Fields["Pair45DelaySkewValue"].Value = BlankValue;
                    Fields["Pair78DelaySkewValue"].Value = BlankValue;
                }

                //extract wiremap
                Rows = _CertResultDataSet.Tables["TwistedPairWiremapResult"].Select(" TwistedPairCertificationResultKey = '" + TwistedPairCertificationResultKey + "'");

                //if wiremap was run
                if (Rows.Length > 0)
                {
                    // The primary-end bit field is the only wiremap input used. The direct cast
                    // needs a byte array, and a null value throws.
                    byte[] SummaryBytes = (byte[])Rows[0]["ResultBitFieldPrimary"];

                    // The wiremap bytes are turned into the display text placed in WiremapConnection.
                    FindWiremapConnection(ref SummaryBytes, out WiremapConnection);
                }

                // This field is assigned unconditionally. With no wiremap row it gets the empty
                // string set at the start.
                Fields["WiremapLines"].Value = WiremapConnection;

                //test result
                Dr = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex];
                // An informative result is shown as a pass.
                if ((PASSFAILENUM)Dr["PassFailEnum"] == PASSFAILENUM.Pass || (PASSFAILENUM)Dr["PassFailEnum"] == PASSFAILENUM.Informative)
                {
                    // The pass text comes from the translation key MegPass on every call, so Pass
                    // and Informative results print the same word.
                    Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if ((PASSFAILENUM)Dr["PassFailEnum"] == PASSFAILENUM.Fail)
                {
                    // A plain fail prints the translated fail text without an asterisk.
                    Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
                }
                else if ((PASSFAILENUM)Dr["PassFailEnum"] == PASSFAILENUM.StarPass)
                {
                    // Results judged against alternate limits carry a leading asterisk, which sets
                    // them apart from a plain pass.
                    Fields["Result"].Value = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
                }
                else if ((PASSFAILENUM)Dr["PassFailEnum"] == PASSFAILENUM.StarFail)
                {
                    // Any enum value not matched by these branches leaves Result unchanged from
                    // the previous page.
                    Fields["Result"].Value = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
                }

          

                //insert serial number
                
                Fields["PrimaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["PrimaryDeviceSerialNumber"].ToString();
                // The identity and test details all come from the same CertificationResults row as
                // this page.
                Fields["SecondaryDeviceSerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["SecondaryDeviceSerialNumber"].ToString();
                // TestStandard is filled from the TestLimit column, so the page shows the limit
                // name stored with the result.
                Fields["TestStandard"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["TestLimit"].ToString();
                // The circuit identifier is printed as stored, with no trimming or translation.
                Fields["CircuitID"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["CircuitId"].ToString();
                // If TestPerformed holds a DateTime, its ToString uses the current culture's date
                // format, so the printed date follows the machine's settings.
                Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["TestPerformed"].ToString();

                // The project name always comes from the first Project row, so every page shows
                // the same project. The Project table must contain at least one row.
                Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();
                
                // This is the minimum over the tests that had rows, using the rounded per-test
                // margins. It is printed with plain ToString and without the unit suffix.
                Fields["OverallMargin"].Value = (WorstCaseMargin == float.MaxValue ? 0f : WorstCaseMargin).ToString();
                // The field is named for firmware, but it is filled from the SoftwareVersion
                // column.
                Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["SoftwareVersion"].ToString();
                // The cable type is printed as stored in the result row, with no translation.
                Fields["CableType"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["CableType"].ToString();
                // NVP was read from the twisted-pair row at the start of this call. That row is
                // also the one whose key drove every detail lookup.
                Fields["CableNVP"].Value = NVP.ToString();



                // The primary instrument name is taken from the ModelNumber column.
                Fields["PrimaryName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["ModelNumber"].ToString();
                // The adapter names for both ends are printed as stored. An adapter column holding
                // DBNull prints as empty text.
                Fields["PrimaryAdapterName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["PrimaryAdapter"].ToString();
                Fields["SecondaryAdapterName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[PageIndex]["SecondaryAdapter"].ToString();
                // The translated lead-in is followed by fixed text that does not go through the
                // translation table, so only the lead-in changes with the language.
                Fields["VisitDallenoInfo"].Value = managerApplicationManager.LangTranslation.GetText("MegForMoreInfoVisit") + " www.dalleno.com";

            }


            else
            {

                // No more results, so the engine stops requesting records.
                eArgs.EOF = true;

                // Takes back the increment made at the top of this call, because this call
                // produced no page. PageCount then equals the number of pages actually rendered.
                managerApplicationManager.PageCount = managerApplicationManager.PageCount - 1;

            }
        }
    }
}
