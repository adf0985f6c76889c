/*
 * Fills one page of a graphical twisted-pair certification report each time the report engine
 * raises its FetchData event, reading everything from the certification-result DataSet held in
 * _CertResultDataSet. Each call moves ResultListIndex on to the next CertificationResults row and
 * finds that record's twisted-pair row. It then filters each per-test table by the twisted-pair
 * key, copying worst-case margin, value, limit, pair and frequency into report fields and drawing
 * swept curves against limit lines into picture controls. Tests with no row get BlankValue
 * instead, and the smallest margin seen across all tests becomes the page's overall margin. Header
 * data and a translated pass/fail verdict are filled last, eArgs.EOF tells the engine whether
 * another page follows, and managerApplicationManager.PageCount is kept in step with the pages
 * actually filled.
 */
using Dalleno.Tornado.Common.ClassLibrary;
using ResultEnum = Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.MeasurementResultEnum;
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpGraphical.
	/// </summary>
public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
{
    /// <summary>
    /// Handles the report's FetchData event. Each call either fills every field for one record and
    /// sets EOF to false, or sets EOF to true once ResultListIndex has reached
    /// _GraphicCertResultCount. It reads and changes instance state (ResultListIndex, SP, PageCount
    /// and the picture controls), so its effect depends on where the previous call left that state.
    /// </summary>
    private void rptTpGraphical_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
    {
        bool loopGraphicResults = true;
        int certIndex;
        // Stays empty until the twisted-pair row is found. Every later Select filters on this key,
        // so that lookup must come before all test sections.
        string twistedPairCertResultKey = "";
        string certResultKey = "";
        DataRow[] rows = null;
        string circuitID;
        bool isShieldedResult;
        // Read from the twisted-pair row and printed near the end as CableNVP. The skip path
        // returns before that print, so the initial 0 never reaches the page.
        byte nvp = 0;
        ArrayList pairList;
        // Starts empty and is replaced only when a wiremap row exists. A record without one
        // therefore prints an empty WiremapLines field rather than BlankValue.
        string connectList = "";
        byte[] wiremapResultArray;
        // Starts above any margin, so the first test with a row sets it and later tests only
        // lower it. If no test table has a row, the page shows 0.
        double overallMargin = double.MaxValue;
        //Display the page number
        textBox1.Text = managerApplicationManager.PageCount.ToString();
        // The page number shown is the count before this increment. With PageCount at 1 the text
        // box reads "1" and PageCount becomes 2. Both the skip path and the end-of-data path take
        // this increment back.
        managerApplicationManager.PageCount++;
        //Loop through each type of graphical display
        if (ResultListIndex + 1 <= _GraphicCertResultCount)
        {
            // The guard above admits a call while ResultListIndex is below
            // _GraphicCertResultCount. With a count of 3, calls arriving with index 0, 1 and 2
            // raise it to 1, 2 and 3 here. The fourth call, arriving with index 3 (3 + 1 > 3),
            // goes to the EOF branch.
            eArgs.EOF = false;
            // ResultListIndex counts records already taken and so runs one ahead of the zero-based
            // row used below, which is why certIndex is ResultListIndex - 1.
            ResultListIndex++;
            if (ResultListIndex == _CertResultDataSet.Tables["CertificationResults"].Rows.Count)
            {
                // The loop is bounded by _GraphicCertResultCount, but this test uses the
                // CertificationResults row count. When the record just taken is that table's last
                // row, the page break control is disabled and hidden for this page.
                pageBreak1.Enabled = false;
                pageBreak1.Visible = false;
            }
            if (loopGraphicResults == false)
            {
                IsSuccess = loopGraphicResults;
                return;
            }
            certIndex = ResultListIndex - 1;
            // The certification key links this record to its twisted-pair row. The circuit id is
            // used both for reading graph data and, further down, for the CircuitID field.
            certResultKey = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["CertificationResultKey"].ToString();
            circuitID = _CertResultDataSet.
                Tables["CertificationResults"].Rows[certIndex]["CircuitId"].ToString();
            // Called once per record, before any DisplayGraphicInPicture call below. The graphs
            // are drawn from swept arrays held by managerApplicationManager.ResultsManager, not
            // from the DataSet rows.
            ReadGraphicDataFromFile(certResultKey, circuitID);
            
            // Only the first matching row is used. The key is placed inside single quotes in the
            // DataTable.Select filter expression.
            rows = _CertResultDataSet.Tables["TwistedPairCertificationResult"].Select("  CertificationResultKey = '" + certResultKey + "'");
            if (rows.Length > 0)
            {
                twistedPairCertResultKey = rows[0]["TwistedPairCertificationResultKey"].ToString();
                // These unboxing casts need the columns to hold exactly bool and byte. A DBNull or
                // differently typed value throws InvalidCastException.
                isShieldedResult = (bool)rows[0]["IsShielded"];
                nvp = (byte)rows[0]["NVP"];
                rows[0]["TwistedPairWiremapResultKey"].ToString();
                if (isShieldedResult)
                {
                }

            }
            else
            {
                // A record with no twisted-pair row is skipped: the page count taken for it is
                // given back, and this call supplies the next record (or ends the report) instead.
                managerApplicationManager.PageCount--;
                // PageCount is incremented again inside the call, so skipped records leave the
                // count unchanged. With PageCount at 5, this call raised it to 6, the line above
                // restores 5, and the inner call prints 5 on the page it fills.
                rptTpGraphical_FetchData(sender, eArgs);
                return;
            }
            // Each test section below follows the same pattern. It takes the first row for this
            // twisted-pair key, lets a Find...WorstCase helper pick the worst case into SP, copies
            // SP's fields, and draws graphs; with no row, every field of the section gets
            // BlankValue.
            rows = _CertResultDataSet.Tables["TwistedPairInsertionLossResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // SP is an instance member shared by all sections and overwritten by every Find
                // call. Its margin, value, limit, pair and frequency must be copied out before the
                // next call replaces them.
                SP = FindInsertionLossWorstCase(ref rows[0]); 
                // Insertion loss is the first margin source, and overallMargin still holds
                // double.MaxValue here. A plain assignment therefore equals taking the minimum,
                // while every later section compares before assigning.
                overallMargin = SP.Margin;
                this.Fields["InsertionLossPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["InsertionLossPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["InsertionLossPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["InsertionLossPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                // SP.Frequency holds an index, not a frequency. The application manager converts
                // it to a MHz value before it is printed.
                this.Fields["InsertionLossPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);

                // The pair list for each graph is built by the operation control manager from the
                // test name. It is passed by reference to DisplayGraphicInPicture together with
                // the swept data and the limit line.
                pairList = managerApplicationManager.OperationControlMgr.InitializePairArray("Insertion Loss");
                DisplayGraphicInPicture(ref picture1, "Insertion Loss",
                    ref  managerApplicationManager.ResultsManager.InsertionLossResultObj.SweptInsertionLoss,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineInsertionLoss, ref pairList);
            }
            else
            {
                // Both branches of every section assign all of that section's fields, so no value
                // from the previous record stays in these fields.
                Fields["InsertionLossPrimaryWorstPair"].Value = BlankValue;
                Fields["InsertionLossPrimaryMargin"].Value = BlankValue;
                Fields["InsertionLossPrimaryValue"].Value = BlankValue;
                Fields["InsertionLossPrimaryLimit"].Value = BlankValue;
                Fields["InsertionLossPrimaryFreq"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairNEXTResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                SP = FindNEXTPrimaryWorstCase(ref rows[0]);
                // Example: an insertion loss margin of 5.2, then a NEXT primary of 3.1 and a NEXT
                // secondary of 4.0, leave overallMargin at 3.1. Later sections can only lower it
                // further.
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["NEXTPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["NEXTPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["NEXTPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["NEXTPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["NEXTPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                // The secondary-end worst case is taken from the same NEXT row as the primary one,
                // and SP is overwritten with it.
                SP = FindNEXTSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["NEXTSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["NEXTSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["NEXTSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["NEXTSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());

                this.Fields["NEXTSecondaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);

                // One NEXT pair list serves both graphs. The primary and secondary curves are both
                // drawn against LimitLineNext, in picture2 and picture4.
                pairList = managerApplicationManager.OperationControlMgr.InitializePairArray("NEXT");
                
                DisplayGraphicInPicture(ref picture2, "NEXT",
                    ref  managerApplicationManager.ResultsManager.NEXTResultObj.SweptPrimaryMagNEXT,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineNext, ref pairList);

                DisplayGraphicInPicture(ref picture4, "NEXT @ Secondary",
                    ref  managerApplicationManager.ResultsManager.NEXTResultObj.SweptSecondaryMagNEXT,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineNext, ref pairList);
            }
            else
            {
                this.Fields["NEXTPrimaryWorstPair"].Value = BlankValue;
                this.Fields["NEXTPrimaryMargin"].Value = BlankValue;
                this.Fields["NEXTPrimaryValue"].Value = BlankValue;
                this.Fields["NEXTPrimaryLimit"].Value = BlankValue;
                this.Fields["NEXTPrimaryFreq"].Value = BlankValue;
                this.Fields["NEXTSecondaryWorstPair"].Value = BlankValue;
                this.Fields["NEXTSecondaryMargin"].Value = BlankValue;
                this.Fields["NEXTSecondaryValue"].Value = BlankValue;
                this.Fields["NEXTSecondaryLimit"].Value = BlankValue;
                this.Fields["NEXTSecondaryFreq"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairPSNEXTResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // PS NEXT adds fields and a margin candidate only; no picture is drawn for this
                // test.
                SP = FindPSNEXTPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSNEXTPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["PSNEXTPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSNEXTPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSNEXTPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSNEXTPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindPSNEXTSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSNEXTSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["PSNEXTSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSNEXTSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSNEXTSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSNEXTSecondaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
            }
            else
            {
                this.Fields["PSNEXTPrimaryWorstPair"].Value = BlankValue;
                this.Fields["PSNEXTPrimaryMargin"].Value = BlankValue;
                this.Fields["PSNEXTPrimaryValue"].Value = BlankValue;
                this.Fields["PSNEXTPrimaryLimit"].Value = BlankValue;
                this.Fields["PSNEXTPrimaryFreq"].Value = BlankValue;
                this.Fields["PSNEXTSecondaryWorstPair"].Value = BlankValue;
                this.Fields["PSNEXTSecondaryMargin"].Value = BlankValue;
                this.Fields["PSNEXTSecondaryValue"].Value = BlankValue;
                this.Fields["PSNEXTSecondaryLimit"].Value = BlankValue;
                this.Fields["PSNEXTSecondaryFreq"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairELFEXTResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // Results read from the ELFEXT table are printed under the ACRF field names, and
                // its swept data is drawn in picture5 and picture6 against LimitLineELFext.
                SP = FindELFEXTPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ACRFPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["ACRFPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["ACRFPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["ACRFPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["ACRFPrimaryFreq"].Value =
                     managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindELFEXTSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ACRFSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["ACRFSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["ACRFSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["ACRFSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["ACRFSecondaryFreq"].Value =
                     managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                pairList = managerApplicationManager.OperationControlMgr.InitializePairArray("ACR-F");
                DisplayGraphicInPicture(ref picture5, "ACR-F",
                    ref  managerApplicationManager.ResultsManager.ELFEXTResultObj.SweptPrimaryELFEXT,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineELFext, ref pairList);

                DisplayGraphicInPicture(ref picture6, "ACR-F @ Secondary",
                    ref  managerApplicationManager.ResultsManager.ELFEXTResultObj.SweptSecondaryELFEXT,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineELFext, ref pairList);
            }
            else
            {
                this.Fields["ACRFPrimaryWorstPair"].Value = BlankValue;
                this.Fields["ACRFPrimaryMargin"].Value = BlankValue;
                this.Fields["ACRFPrimaryValue"].Value = BlankValue;
                this.Fields["ACRFPrimaryLimit"].Value = BlankValue;
                this.Fields["ACRFPrimaryFreq"].Value = BlankValue;
                this.Fields["ACRFSecondaryWorstPair"].Value = BlankValue;
                this.Fields["ACRFSecondaryMargin"].Value = BlankValue;
                this.Fields["ACRFSecondaryValue"].Value = BlankValue;
                this.Fields["ACRFSecondaryLimit"].Value = BlankValue;
                this.Fields["ACRFSecondaryFreq"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairPSELFEXTResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // PS ELFEXT fills the PSACRF fields and feeds overallMargin, but no graph is drawn
                // for it.
                SP = FindPSELFEXTPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSACRFPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["PSACRFPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSACRFPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSACRFPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSACRFPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindPSELFEXTSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSACRFSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["PSACRFSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSACRFSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSACRFSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSACRFSecondaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
            }
            else
            {
                this.Fields["PSACRFPrimaryWorstPair"].Value = BlankValue;
                this.Fields["PSACRFPrimaryMargin"].Value = BlankValue;
                this.Fields["PSACRFPrimaryValue"].Value = BlankValue;
                this.Fields["PSACRFPrimaryLimit"].Value = BlankValue;
                this.Fields["PSACRFPrimaryFreq"].Value = BlankValue;
                this.Fields["PSACRFSecondaryWorstPair"].Value = BlankValue;
                this.Fields["PSACRFSecondaryMargin"].Value = BlankValue;
                this.Fields["PSACRFSecondaryValue"].Value = BlankValue;
                this.Fields["PSACRFSecondaryLimit"].Value = BlankValue;
                this.Fields["PSACRFSecondaryFreq"].Value = BlankValue;
            }
            //ACR Results
            rows = _CertResultDataSet.Tables["TwistedPairACRResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // The ACR table feeds the ACRN fields. Its primary and secondary swept curves go
                // to picture7 and picture8, both against LimitLineACR.
                SP = FindACRPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ACRNPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["ACRNPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["ACRNPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["ACRNPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["ACRNPrimaryFreq"].Value =
                     managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindACRSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ACRNSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["ACRNSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["ACRNSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["ACRNSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["ACRNSecondaryFreq"].Value =
                     managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                pairList = managerApplicationManager.OperationControlMgr.InitializePairArray("ACR-N");
                DisplayGraphicInPicture(ref picture7, "ACR-N",
                    ref  managerApplicationManager.ResultsManager.ACRResultObj.SweptPrimaryACR,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineACR, ref pairList);

                DisplayGraphicInPicture(ref picture8, "ACR-N @ Secondary",
                    ref  managerApplicationManager.ResultsManager.ACRResultObj.SweptSecondaryACR,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineACR, ref pairList);
            }
            else
            {
                this.Fields["ACRNPrimaryWorstPair"].Value = BlankValue;
                this.Fields["ACRNPrimaryMargin"].Value = BlankValue;
                this.Fields["ACRNPrimaryValue"].Value = BlankValue;
                this.Fields["ACRNPrimaryLimit"].Value = BlankValue;
                this.Fields["ACRNPrimaryFreq"].Value = BlankValue;
                this.Fields["ACRNSecondaryWorstPair"].Value = BlankValue;
                this.Fields["ACRNSecondaryMargin"].Value = BlankValue;
                this.Fields["ACRNSecondaryValue"].Value = BlankValue;
                this.Fields["ACRNSecondaryLimit"].Value = BlankValue;
                this.Fields["ACRNSecondaryFreq"].Value = BlankValue;
            }

            rows = _CertResultDataSet.Tables["TwistedPairPSACRResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // PS ACR fills the PSACRN fields and feeds overallMargin without drawing a graph.
                SP = FindPSACRPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSACRNPrimaryWorstPair"].Value = SP.Pair;
                this.Fields["PSACRNPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSACRNPrimaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSACRNPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSACRNPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindPSACRSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["PSACRNSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["PSACRNSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin.ToString());
                this.Fields["PSACRNSecondaryValue"].Value = AppFunction.RoundupData(SP.Value.ToString());
                this.Fields["PSACRNSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit.ToString());
                this.Fields["PSACRNSecondaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
            }
            else
            {
                this.Fields["PSACRNPrimaryWorstPair"].Value = BlankValue;
                this.Fields["PSACRNPrimaryMargin"].Value = BlankValue;
                this.Fields["PSACRNPrimaryValue"].Value = BlankValue;
                this.Fields["PSACRNPrimaryLimit"].Value = BlankValue;
                this.Fields["PSACRNPrimaryFreq"].Value = BlankValue;
                this.Fields["PSACRNSecondaryWorstPair"].Value = BlankValue;
                this.Fields["PSACRNSecondaryMargin"].Value = BlankValue;
                this.Fields["PSACRNSecondaryValue"].Value = BlankValue;
                this.Fields["PSACRNSecondaryLimit"].Value = BlankValue;
                this.Fields["PSACRNSecondaryFreq"].Value = BlankValue;
            }

            rows = _CertResultDataSet.Tables["TwistedPairReturnLossResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                SP = FindReturnLossPrimaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ReturnLossPrimaryWorstPair"].Value = SP.Pair;
                // Return loss margin, value and limit are handed to RoundupData without first
                // being converted to strings, unlike the other sections.
                this.Fields["ReturnLossPrimaryMargin"].Value = AppFunction.RoundupData(SP.Margin);
                this.Fields["ReturnLossPrimaryValue"].Value = AppFunction.RoundupData(SP.Value);
                this.Fields["ReturnLossPrimaryLimit"].Value = AppFunction.RoundupData(SP.Limit);
                this.Fields["ReturnLossPrimaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                SP = FindReturnLossSecondaryWorstCase(ref rows[0]);
                if (SP.Margin < overallMargin)
                {
                    overallMargin = SP.Margin;
                }
                this.Fields["ReturnLossSecondaryWorstPair"].Value = SP.Pair;
                this.Fields["ReturnLossSecondaryMargin"].Value = AppFunction.RoundupData(SP.Margin);
                this.Fields["ReturnLossSecondaryValue"].Value = AppFunction.RoundupData(SP.Value);
                this.Fields["ReturnLossSecondaryLimit"].Value = AppFunction.RoundupData(SP.Limit);
                this.Fields["ReturnLossSecondaryFreq"].Value =
                    managerApplicationManager.ConvertFrequencyIndexToMHzFrequency(SP.Frequency);
                pairList = managerApplicationManager.OperationControlMgr.InitializePairArray("Return Loss");
                // The same Return Loss pair list and limit line are used for the primary graph
                // here and the secondary graph in picture10.
                DisplayGraphicInPicture(ref picture9, "Return Loss",
                    ref  managerApplicationManager.ResultsManager.ReturnLossResultObj.SweptPrimaryMagReturnLoss,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineReturnLoss, ref pairList);

                DisplayGraphicInPicture(ref picture10, "Return Loss @ Secondary",
                    ref  managerApplicationManager.ResultsManager.ReturnLossResultObj.SweptSecondaryMagReturnLoss,
                     ref managerApplicationManager.ResultsManager.LimitLineData.LimitLineReturnLoss, ref pairList);
            }
            else
            {
                this.Fields["ReturnLossPrimaryWorstPair"].Value = BlankValue;
                this.Fields["ReturnLossPrimaryMargin"].Value = BlankValue;
                this.Fields["ReturnLossPrimaryValue"].Value = BlankValue;
                this.Fields["ReturnLossPrimaryLimit"].Value = BlankValue;
                this.Fields["ReturnLossPrimaryFreq"].Value = BlankValue;
                this.Fields["ReturnLossSecondaryWorstPair"].Value = BlankValue;
                this.Fields["ReturnLossSecondaryMargin"].Value = BlankValue;
                this.Fields["ReturnLossSecondaryValue"].Value = BlankValue;
                this.Fields["ReturnLossSecondaryLimit"].Value = BlankValue;
                this.Fields["ReturnLossSecondaryFreq"].Value = BlankValue;
            }
            /***************************************************************
            Length } Propagation Delay & Skew
            ***************************************************************/
            double lengthLimit;
            // Lengths and the length limit are stored in meters. When feet are selected, each
            // value is divided by MeterToFeetRatio before rounding; in meters they are rounded as
            // stored.
            rows = _CertResultDataSet.Tables["TwistedPairLengthResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // The column must hold a double for this unboxing cast. The limit is converted to
                // the chosen unit before the verdict check, so the conversion runs even when the
                // limit is then blanked.
                lengthLimit = (double)rows[0]["LengthLimit"];
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    lengthLimit = lengthLimit / managerApplicationManager.MeterToFeetRatio;
                }
                // The limit is printed only when the length test produced a verdict other than
                // Informative. The four pair lengths are printed in either case.
                if ((int)rows[0]["WorstCasePassFailEnum"] != (int)ResultEnum.Informative)
                {
                    this.Fields["LengthLimit"].Value = AppFunction.RoundupData(lengthLimit.ToString());
                }
                else
                {
                    this.Fields["LengthLimit"].Value = BlankValue;
                }
                // lengthLimit is reused as scratch space for each pair's length. Each of the four
                // pairs reads its own column and goes through the same unit conversion and
                // rounding.
                lengthLimit = (double)rows[0]["Pair12LengthInMeters"];
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    lengthLimit = lengthLimit / managerApplicationManager.MeterToFeetRatio;
                }
                this.Fields["Length12"].Value = AppFunction.RoundupData(lengthLimit.ToString());
                lengthLimit = (double)rows[0]["Pair36LengthInMeters"];
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    lengthLimit = lengthLimit / managerApplicationManager.MeterToFeetRatio;
                }
                this.Fields["Length36"].Value = AppFunction.RoundupData(lengthLimit.ToString());
                lengthLimit = (double)rows[0]["Pair45LengthInMeters"];
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    lengthLimit = lengthLimit / managerApplicationManager.MeterToFeetRatio;
                }
                this.Fields["Length45"].Value = AppFunction.RoundupData(lengthLimit.ToString());
                lengthLimit = (double)rows[0]["Pair78LengthInMeters"];
                if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
                {
                    lengthLimit = lengthLimit / managerApplicationManager.MeterToFeetRatio;
                }
                this.Fields["Length78"].Value = AppFunction.RoundupData(lengthLimit.ToString());

            }
            else
            {
                this.Fields["LengthLimit"].Value = BlankValue;
                this.Fields["Length12"].Value = BlankValue;
                this.Fields["Length36"].Value = BlankValue;
                this.Fields["Length45"].Value = BlankValue;
                this.Fields["Length78"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairDelayResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // Delay and skew values are printed with ToString only: no rounding and no unit
                // conversion, unlike the length and resistance values.
                this.Fields["PropagationDelayLimit"].Value = rows[0]["Limit"].ToString();
                this.Fields["PropagationDelay12"].Value = rows[0]["Pair12DelayInNanseconds"].ToString();
                this.Fields["PropagationDelay36"].Value = rows[0]["Pair36DelayInNanseconds"].ToString();
                this.Fields["PropagationDelay45"].Value = rows[0]["Pair45DelayInNanseconds"].ToString();
                this.Fields["PropagationDelay78"].Value = rows[0]["Pair78DelayInNanseconds"].ToString();

            }
            else
            {
                this.Fields["PropagationDelayLimit"].Value = BlankValue;
                this.Fields["PropagationDelay12"].Value = BlankValue;
                this.Fields["PropagationDelay36"].Value = BlankValue;
                this.Fields["PropagationDelay45"].Value = BlankValue;
                this.Fields["PropagationDelay78"].Value = BlankValue;
            }
            rows = _CertResultDataSet.Tables["TwistedPairSkewResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                this.Fields["DelaySkewLimit"].Value = rows[0]["DelaySkewLimitInNanseconds"].ToString();
                this.Fields["DelaySkew12"].Value = rows[0]["Pair12DelaySkewInNanseconds"].ToString();
                this.Fields["DelaySkew36"].Value = rows[0]["Pair36DelaySkewInNanseconds"].ToString();
                this.Fields["DelaySkew45"].Value = rows[0]["Pair45DelaySkewInNanseconds"].ToString();
                this.Fields["DelaySkew78"].Value = rows[0]["Pair78DelaySkewInNanseconds"].ToString();

            }
            else
            {
                this.Fields["DelaySkewLimit"].Value = BlankValue;
                this.Fields["DelaySkew12"].Value = BlankValue;
                this.Fields["DelaySkew36"].Value = BlankValue;
                this.Fields["DelaySkew45"].Value = BlankValue;
                this.Fields["DelaySkew78"].Value = BlankValue;
            }

            /***************************************************************
            Resistance } Wiremap
            ***************************************************************/
            rows = _CertResultDataSet.Tables["TwistedPairResistenceResult"].Select(" TwistedPairCertificationResultKey = '" +
            twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // An Informative verdict prints "----" for the limit. The measured loop resistances are
                // still rounded and printed.
                if ((int)rows[0]["WorstCasePassFailEnum"] == (int)ResultEnum.Informative)
                {
                    // This uses the literal "----" rather than BlankValue, which the no-row branch
                    // below uses.
                    this.Fields["ResistanceLimit"].Value = "----";
                }
                else
                {
                    this.Fields["ResistanceLimit"].Value = rows[0]["ResistenceLimit"].ToString();
                }
                this.Fields["Resistance12"].Value = AppFunction.RoundupData(rows[0]["MeasureLoopResistencePair12"].ToString());
                this.Fields["Resistance36"].Value = AppFunction.RoundupData(rows[0]["MeasureLoopResistencePair36"].ToString());
                this.Fields["Resistance45"].Value = AppFunction.RoundupData(rows[0]["MeasureLoopResistencePair45"].ToString());
                this.Fields["Resistance78"].Value = AppFunction.RoundupData(rows[0]["MeasureLoopResistencePair78"].ToString());
            }
            else
            {
                this.Fields["ResistanceLimit"].Value = BlankValue;
                this.Fields["Resistance12"].Value = BlankValue;
                this.Fields["Resistance36"].Value = BlankValue;
                this.Fields["Resistance45"].Value = BlankValue;
                this.Fields["Resistance78"].Value = BlankValue;
            }

            rows = _CertResultDataSet.Tables["TwistedPairWiremapResult"].Select(" TwistedPairCertificationResultKey = '" + twistedPairCertResultKey + "'");
            if (rows.Length > 0)
            {
                // The primary wiremap result is stored as a byte array. FindWiremapConnection
                // turns it into the text for WiremapLines through its out parameter.
                wiremapResultArray = (byte[])rows[0]["ResultBitFieldPrimary"];
                FindWiremapConnection(ref wiremapResultArray, out connectList);
            }
            this.Fields["WiremapLines"].Value = connectList;
            // Header fields come from the same CertificationResults row that certIndex selected at
            // the start of the call.
            this.Fields["TestStandard"].Value = _CertResultDataSet.
                Tables["CertificationResults"].Rows[certIndex]["TestLimit"].ToString();
            this.Fields["CircuitID"].Value = _CertResultDataSet.
                Tables["CertificationResults"].Rows[certIndex]["CircuitId"].ToString();
            this.Fields["CertifiedDate"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["TestPerformed"].ToString();

            // The project name is always read from the first Project row. An empty Project table
            // makes this indexing throw.
            this.Fields["ProjectName"].Value = _CertResultDataSet.Tables["Project"].Rows[0]["Name"].ToString();
            this.Fields["OverallMargin"].Value = AppFunction.RoundupData((overallMargin == double.MaxValue ? 0 : overallMargin).ToString());
            //firmware revision used to perform the testing
            this.Fields["FirmwareVersion"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["SoftwareVersion"].ToString();
            // Cable type comes from the certification row, while the NVP printed next to it comes
            // from the twisted-pair row read earlier.
            this.Fields["CableType"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["CableType"].ToString();
            this.Fields["CableNVP"].Value = nvp.ToString();
            this.Fields["PrimaryName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["ModelNumber"].ToString();
            this.Fields["PrimarySerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["PrimaryDeviceSerialNumber"].ToString();
            this.Fields["SecondarySerialNumber"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["SecondaryDeviceSerialNumber"].ToString();
            this.Fields["PrimaryAdapterName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["PrimaryAdapter"].ToString();
            this.Fields["SecondaryAdapterName"].Value = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex]["SecondaryAdapter"].ToString();
            DataRow row = _CertResultDataSet.Tables["CertificationResults"].Rows[certIndex];
            // PassFailEnum is compared as an int against the cast ResultEnum members. Pass and
            // Informative both print the translated pass text, and StarPass and StarFail add a
            // leading "*" to the pass or fail text. Any other value assigns nothing to Result in
            // this call.
            if ((int)row["PassFailEnum"] == (int)ResultEnum.Pass || (int)row["PassFailEnum"] == (int)ResultEnum.Informative)
            {
                this.Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegPass");
            }
            else if ((int)row["PassFailEnum"] == (int)ResultEnum.Fail)
            {
                this.Fields["Result"].Value = managerApplicationManager.LangTranslation.GetText("MegFail");
            }
            else if ((int)row["PassFailEnum"] == (int)ResultEnum.StarPass)
            {
                this.Fields["Result"].Value = "*" +  managerApplicationManager.LangTranslation.GetText("MegPass");
            }
            else if ((int)row["PassFailEnum"] == (int)ResultEnum.StarFail)
            {
                this.Fields["Result"].Value = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
            }
        }
        else
        {
            // No record is left. EOF tells the engine to stop, and the PageCount increment made at
            // the top of this call is undone because no page is filled.
            eArgs.EOF = true;
            managerApplicationManager.PageCount--;
        }
    }

}
}
