/*
 * Loads certification results from the database and image data from files into one shared DataSet
 * and map, then writes them into report fields, chart series and pictures.
 * RetrieveAXTCertificationResults must run first. It loads the CertificationResults rows for the
 * keys in TwistedPairResultInfoList, then the matching AXTCertificationResult rows, then three
 * tables keyed by the AXTCertificationResultKey values it just found. Each table is stored under
 * its own name in _AXTCertResultDataSet, and the call finishes by filling
 * _CertResultKeyAndImageDataMap, _ClientCompany and _Operator. DisplayGeneralInfo then reads those
 * named tables by row index, while DrawGraphic, DisplayGraphicInPicture, SetAboveLimitData and
 * AddDisturbersToList fill charts, pictures and text fields. Bitmaps written under
 * DatabasePath\AXTImages are removed by DeleteAllImageFiles, which the report end handler calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using SysaVo.ChartFX;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
	/// Summary description for rptAXTGraphical.
	/// </summary>
	public partial class rptAXTGraphical : DataDynamics.ActiveReports.ActiveReport3
	{
        #region Private and public methods
        /// <summary>
        /// Doubles every single quote so a value can sit inside the single-quoted literals this
        /// file builds for DataTable.Select filters and DbSelectInfo criteria; for example O'Neil
        /// becomes O''Neil. A null input is returned as null rather than as an empty string.
        /// </summary>
        private static string EscapeQueryValue(string Value)
        {
            // Returning early here keeps Replace from being called on a null reference.
            if (Value == null)
                return null;
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Writes translated placeholder wording into one row of report fields. A ControlGroup of 1
        /// targets the fields ending in 1, and any other value targets the fields ending in 2. Pair
        /// picks the row: "12", "36", "45", "78" or "Average". A Pair outside those five leaves
        /// every field untouched.
        /// </summary>
        private void SetAboveLimitData(int ControlGroup, string Pair, double AboveLimitID)
        {
            // Only the exact value 1 selects the first field set; 0, 2 or a negative group all
            // fall to the else branch and write the fields ending in 2.
            if (ControlGroup == 1)
            {
                if (Pair == "12")
                {
                    // AboveLimitID is a double compared by exact equality with the identifier
                    // constants, so it must carry the identifier value unchanged for the
                    // significance wording to be chosen.
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair12Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair12Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair12Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair12Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        // For the four pair rows, every identifier other than AboveSigCondition
                        // lands here, including values that match neither constant, so those rows
                        // always get the MegLimit1 and MegCaps wording.
                        this.Fields["Pair12Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair12Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair12Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair12Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    // The status is set after the if/else, so the pair row shows the translated
                    // Pass result whichever wording was chosen above.
                    this.Fields["Pair12Status1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "36")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair36Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair36Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair36Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair36Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair36Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair36Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair36Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair36Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair36Status1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "45")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair45Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair45Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair45Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair45Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair45Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair45Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair45Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair45Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair45Status1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "78")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair78Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair78Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair78Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair78Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair78Frequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair78Value1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair78Limit1"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair78Margin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair78Status1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                // Unlike the pair rows, the average row separates three cases: AboveSigCondition,
                // AboveLimitCaps, and anything else.
                if (Pair == "Average")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["AvgFrequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["AvgValue1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["AvgLimit1"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["AvgMargin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                        this.Fields["AvgStatus1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                    }
                    else
                    {
                        // Example: an AboveLimitID equal to neither constant skips both wordings
                        // and reaches the else below, which blanks the row.
                        if (AboveLimitID == AboveLimitIdentifier.AboveLimitCaps)
                        {
                            this.Fields["AvgFrequency1"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                            this.Fields["AvgValue1"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                            this.Fields["AvgLimit1"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                            this.Fields["AvgMargin1"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                            this.Fields["AvgStatus1"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                        }
                        else
                        {
                            // Empty strings overwrite any text a previous call left in these
                            // fields, so the average row shows nothing rather than stale wording.
                            this.Fields["AvgFrequency1"].Value = "";
                            this.Fields["AvgValue1"].Value = "";
                            this.Fields["AvgLimit1"].Value = "";
                            this.Fields["AvgMargin1"].Value = "";
                            this.Fields["AvgStatus1"].Value = "";
                        }
                    }
                }
            }
            else
            {
                // The second field set mirrors the first exactly, with the suffix 2 instead of 1
                // on every field name.
                if (Pair == "12")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair12Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair12Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair12Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair12Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair12Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair12Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair12Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair12Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    // As in the first group, the Pass status is written whichever wording was
                    // chosen.
                    this.Fields["Pair12Status2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "36")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair36Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair36Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair36Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair36Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair36Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair36Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair36Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair36Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair36Status2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "45")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair45Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair45Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair45Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair45Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair45Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair45Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair45Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair45Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair45Status2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "78")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["Pair78Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair78Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair78Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["Pair78Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                    }
                    else
                    {
                        this.Fields["Pair78Frequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["Pair78Value2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["Pair78Limit2"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                        this.Fields["Pair78Margin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                    }
                    this.Fields["Pair78Status2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                }
                if (Pair == "Average")
                {
                    if (AboveLimitID == AboveLimitIdentifier.AboveSigCondition)
                    {
                        this.Fields["AvgFrequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                        this.Fields["AvgValue2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                        this.Fields["AvgLimit2"].Value = managerApplicationManager.LangTranslation.GetText("MegSignificance");
                        this.Fields["AvgMargin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCondition");
                        this.Fields["AvgStatus2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                    }
                    else
                    {
                        // The same three-way choice as the average row of the first group; a
                        // mismatched identifier clears the row below.
                        if (AboveLimitID == AboveLimitIdentifier.AboveLimitCaps)
                        {
                            this.Fields["AvgFrequency2"].Value = managerApplicationManager.LangTranslation.GetText("MegAllData");
                            this.Fields["AvgValue2"].Value = managerApplicationManager.LangTranslation.GetText("MegAbove");
                            this.Fields["AvgLimit2"].Value = managerApplicationManager.LangTranslation.GetText("MegLimit1");
                            this.Fields["AvgMargin2"].Value = managerApplicationManager.LangTranslation.GetText("MegCaps");
                            this.Fields["AvgStatus2"].Value = TranslateResult((int)Dalleno.Tornado.Device.Measurement.eResults.Pass);
                        }
                        else
                        {
                            //didn't found above limit
                            this.Fields["AvgFrequency2"].Value = "";
                            this.Fields["AvgValue2"].Value = "";
                            this.Fields["AvgLimit2"].Value = "";
                            this.Fields["AvgMargin2"].Value = "";
                            this.Fields["AvgStatus2"].Value = "";

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the header fields for the CertificationResults row at Index and returns its keys
        /// and limit type through the out parameters. The tables must already be loaded by
        /// RetrieveAXTCertificationResults, and an Index outside the row range throws. It returns
        /// false when no AXTCertificationResult row matches. In that case SWVersion, Operator,
        /// ClientCompany and EndType are already written, CertResultKey holds the key, and
        /// AXTCertificationResultKey and LimitType keep their defaults.
        /// </summary>
        private bool DisplayGeneralInfo(int Index, out string CertResultKey, out string AXTCertificationResultKey, out int LimitType)
        {
            
            
            DataRow          [] RowArray = null;
            string           CircuitID;
            DateTime         DateTime;
            string           TestLimit;
            int              PassFailEnum;
            string           PrimaryDeviceSerialNumber;
            string           SecondaryDeviceSerialNumber;
            string           PrimaryAdapterSerialNumber;
            string           SecondaryAdapterSerialNumber;
            // The outputs are set before any lookup, so a caller that gets false still sees "" for
            // the AXT key and -1 for LimitType.
            CertResultKey = "";
            AXTCertificationResultKey = "";
            LimitType = -1;

            // _PageFlag chooses the End 1 or End 2 label here, and the same flag later decides
            // which pass/fail index drives OverallStatus.
            if (_PageFlag == false)
                this.Fields["EndType"].Value = "(" + managerApplicationManager.LangTranslation.GetText("MegEnd") + "1)";
            else
                this.Fields["EndType"].Value = "(" + managerApplicationManager.LangTranslation.GetText("MegEnd") + "2)";

            // Reads by table name, which works only because the retrieval code renames each copied
            // table before adding it to the DataSet.
            CertResultKey = _AXTCertResultDataSet.Tables["CertificationResults"].Rows[Index]["CertificationResultKey"].ToString();
            string SoftwareVersion = _AXTCertResultDataSet.Tables["CertificationResults"].Rows[Index]["SoftwareVersion"].ToString();
            this.Fields["SWVersion"].Value = SoftwareVersion;
            this.Fields["Operator"].Value = _Operator;
            this.Fields["ClientCompany"].Value = _ClientCompany;

            //Well, when we query AXTCertificationResult table, the result order is the same as we did it for 
            //CertificationResults table
            RowArray = _AXTCertResultDataSet.Tables["AXTCertificationResult"].Select("  CertificationResultKey = '" + EscapeQueryValue(CertResultKey) + "'");
            if (RowArray.Length > 0)
            {
                AXTCertificationResultKey = RowArray[0]["AXTCertificationResultKey"].ToString();
                CircuitID = RowArray[0]["CircuitID"].ToString();
                // These direct casts unbox the column values, so TestPerformed, TestLimit and
                // PassFailEnum must be non-null; a DBNull in any of them throws
                // InvalidCastException.
                DateTime = (DateTime)RowArray[0]["TestPerformed"];
                LimitType = (int)RowArray[0]["TestLimit"];
                // The stored int is cast to AXTTestLimitType only to get the display string; the
                // raw int is what the caller receives in LimitType.
                TestLimit = LimitTypes.GetLimitTypeString((AXTTestLimitType)LimitType);
                PassFailEnum = (int)RowArray[0]["PassFailEnum"];
                PrimaryDeviceSerialNumber = RowArray[0]["PrimaryDeviceSerialNumber"].ToString();
                SecondaryDeviceSerialNumber = RowArray[0]["SecondaryDeviceSerialNumber"].ToString();
                PrimaryAdapterSerialNumber = RowArray[0]["PrimaryAdapterSerialNumber"].ToString();
                SecondaryAdapterSerialNumber = RowArray[0]["SecondaryAdapterSerialNumber"].ToString();
                this.Fields["CircuitID"].Value = CircuitID;
                // Only the date part is shown, in the current culture's short date format.
                this.Fields["DateTime"].Value = DateTime.ToShortDateString();
                this.Fields["TestLimit"].Value = TestLimit;
                int GroupingIndex, TestingIndex;
                // GetPassFailEnum splits the stored PassFailEnum into a grouping index and a
                // testing index. In each, 0 means pass, 1 means fail, and any other value leaves
                // OverallStatus blank.
                this.managerApplicationManager.DataControlMgr.GetPassFailEnum(PassFailEnum, out GroupingIndex, out TestingIndex);
                // On the End 1 page the grouping index decides the status; on the End 2 page the
                // testing index does, so one stored value can read Pass on one page and Fail on
                // the other.
                if (_PageFlag == false)
                {
                    if (GroupingIndex == 0)
                        this.Fields["OverallStatus"].Value = this.managerApplicationManager.LangTranslation.GetText("MegPass");
                    else
                        if (GroupingIndex == 1)
                            this.Fields["OverallStatus"].Value = this.managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            this.Fields["OverallStatus"].Value = "";
                }
                else
                {
                    //Show Testing Result
                    if (TestingIndex == 0)
                        this.Fields["OverallStatus"].Value = this.managerApplicationManager.LangTranslation.GetText("MegPass");
                    else
                        if (TestingIndex == 1)
                            this.Fields["OverallStatus"].Value = this.managerApplicationManager.LangTranslation.GetText("MegFail");
                        else
                            this.Fields["OverallStatus"].Value = "";
                }
                this.Fields["PrimaryDeviceSerialNumber"].Value = PrimaryDeviceSerialNumber;
                this.Fields["SecondaryDeviceSerialNumber"].Value = SecondaryDeviceSerialNumber;
                this.Fields["PrimaryAdapterSerialNumber"].Value = PrimaryAdapterSerialNumber;
                this.Fields["SecondaryAdapterSerialNumber"].Value = SecondaryAdapterSerialNumber;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds sampled points to seven chart series and returns without drawing when GraphicData
        /// is null. Series 0 gets the limit line, 1 the average limit line, 2 the average line, and
        /// 3 to 6 the four rows of GraphicData, so the chart must already hold at least seven
        /// series. Points are appended, not replaced, so a chart drawn twice holds both sets.
        /// </summary>
        private void DrawGraphic(ref DataDynamics.ActiveReports.ChartControl ChartCtrl, ref AXTDataInfo AXTSubData)
        {
            if (AXTSubData.GraphicData == null)
                return;

            DataDynamics.ActiveReports.Chart.DoubleArray DPArray;
            DataDynamics.ActiveReports.Chart.DataPoint DP;
            float  Frequency;
            int Index;

            //1st series for limit line
            //2nd series for average limit line
            //3rd series for average line
            //from 4th for 1,2,3,6 pairs
            for (int i = 0; i < NumOfGraphicPoints; i++)
            {
                // The multiplication is done before the integer division, which spreads the
                // NumOfGraphicPoints samples across the full array. For example, with 1000
                // frequency points and 200 graphic points, i = 3 gives (3 * 1000) / 200 = 15.
                // Since i stays below NumOfGraphicPoints, Index stays below AXTFREQUENCYPOINTS.
                Index = (i * LimitLineData.AXTFREQUENCYPOINTS) / NumOfGraphicPoints;
                // Index is passed by ref, so whatever value the call leaves in it is the one used
                // for the array lookups below. The returned frequency is divided by a million, so
                // 250000000 becomes 250.
                Frequency = (float)managerApplicationManager.ConvertFrequencyIndexToFrequency(ref Index) / (float)1e6;
                Frequency = Convert.ToSingle(AppFunction.RoundupData(Frequency));

                // Each series value is rounded with RoundupData before it becomes a point at the
                // same rounded frequency, so all seven series share their x positions.
                DPArray = new DataDynamics.ActiveReports.Chart.DoubleArray(AppFunction.RoundupData(AXTSubData.LimitLineGraphicData[Index]));
                DP = new DataDynamics.ActiveReports.Chart.DataPoint(Frequency, DPArray,false);
                ChartCtrl.Series[0].Points.Add(DP);
                DPArray = new DataDynamics.ActiveReports.Chart.DoubleArray(AppFunction.RoundupData(AXTSubData.AverageLimitLineGraphicData[Index]));
                DP = new DataDynamics.ActiveReports.Chart.DataPoint(Frequency, DPArray,false);
                ChartCtrl.Series[1].Points.Add(DP);

                DPArray = new DataDynamics.ActiveReports.Chart.DoubleArray(AppFunction.RoundupData(AXTSubData.AverageLineGraphicData[Index]));
                DP = new DataDynamics.ActiveReports.Chart.DataPoint(Frequency, DPArray,false);
                ChartCtrl.Series[2].Points.Add(DP);

                // j runs 0 to 3 and maps to series 3 to 6, so the first dimension of GraphicData
                // must have at least four rows.
                for (int j = 0; j < 4; j++)
                {
                    DPArray = new DataDynamics.ActiveReports.Chart.DoubleArray(AppFunction.RoundupData(AXTSubData.GraphicData[j, Index]));
                    DP = new DataDynamics.ActiveReports.Chart.DataPoint(Frequency, DPArray, false);
                    ChartCtrl.Series[3 + j].Points.Add(DP);
                }
            }
        }
        /// <summary>
        /// Renders one result's curves through the shared _AXTGraphic, exports them to a fixed
        /// bitmap name under DatabasePath\AXTImages, copies that bitmap to a time-stamped name, and
        /// loads the copy into PicCtrl. The paths are built before the null check, and the folder
        /// is created if missing so the export has somewhere to write.
        /// </summary>
        private void DisplayGraphicInPicture(ref DataDynamics.ActiveReports.Picture PicCtrl, ref AXTDataInfo AXTSubData)
        {
            string FilePrefix = "AXTChart.bmp";
            string SourceFile = managerApplicationManager.DataSourceInfo.DatabasePath + @"\AXTImages\" + FilePrefix;
            string TargetDirectory = managerApplicationManager.DataSourceInfo.DatabasePath + @"\AXTImages";

            if (AXTSubData.GraphicData == null || PicCtrl == null)  //error
                return;
            if (!Directory.Exists(TargetDirectory))
                Directory.CreateDirectory(TargetDirectory);
            //means for each reference pair's graphic display, we need to initialize AXTGraphic again
            _AXTGraphic.InitializeControlsAndDrawGraphicForAXTReport("AXT",
                ref AXTSubData.GraphicData, ref AXTSubData.AverageLineGraphicData, ref AXTSubData.LimitLineGraphicData, ref AXTSubData.AverageLimitLineGraphicData);
            //Update Graphic Controls
            ((Control)(_AXTGraphic.Chart)).Refresh();
            //export to .bmp file
            _AXTGraphic.Chart.Export(FileFormat.Bitmap, SourceFile);

            //Generate TargetFile and TargetDirectory
            string TargetFile;
            // ToFileTime counts 100-nanosecond intervals, so prefixing it gives each copy its own
            // name, such as "133…AXTChart.bmp", that still matches the *.bmp pattern used for
            // deletion.
            long CurrentTime = System.DateTime.Now.ToFileTime();
            TargetFile = TargetDirectory + @"\" + CurrentTime.ToString() + FilePrefix;

            // Image.FromFile keeps the file it loads locked until the image is disposed, so
            // loading a per-call copy leaves AXTChart.bmp free to be overwritten by the next
            // export. File.Copy is called without overwrite and throws if the time-stamped name
            // already exists.
            File.Copy(SourceFile, TargetFile);
            PicCtrl.Image = System.Drawing.Image.FromFile(TargetFile);
        }
        /// <summary>
        /// Because File.Copy() copies the .bmp picture from working folder to certain folder, so we need to delete it.
        /// This method deletes every .bmp file in the AXTImages folder
        /// </summary>
        public void DeleteAllImageFiles()
        {
            // Builds the same folder path as DisplayGraphicInPicture, so both the fixed export
            // file and every time-stamped copy match the *.bmp pattern below.
            string TargetDirectory = managerApplicationManager.DataSourceInfo.DatabasePath + @"\AXTImages";

            if (Directory.Exists(TargetDirectory))
            {
                string [] AllFilenames = Directory.GetFiles(TargetDirectory, "*.bmp");
                foreach(string Filename in AllFilenames)
                {
                    // Each delete is wrapped separately, so one failure, such as a bitmap still
                    // held by a loaded image, does not stop the loop from deleting the remaining
                    // files.
                    try
                    {
                        File.Delete(Filename);
                    }
                    catch (Exception e1)
                    {
                        string s1 = e1.Message;
                    }

                }
            }
        }
        /// <summary>
        /// Joins the circuit IDs of the disturbers marked Used, each followed by "\n\r", and writes
        /// the result into the report field bound to the text box. An empty list, or one with no
        /// Used entries, writes an empty string. A null text box or data object returns without
        /// touching any field.
        /// </summary>
        private void AddDisturbersToList(ref DataDynamics.ActiveReports.TextBox rtxtDisturbers, ref AXTDataInfo AXTSubData)
        {
            string DisturberCircuitIDs = "";
            if ((rtxtDisturbers == null) || (AXTSubData == null))
                return;

            for (int i = 0; i < AXTSubData.DisturberDataInfoList.Count; i++)
            {
                // The list is untyped, so each entry is cast; an element that is not an
                // AXTDisturberDataInfo throws here.
                AXTDisturberDataInfo AXTDisturberInfo = (AXTDisturberDataInfo)AXTSubData.DisturberDataInfoList[i];
                
                    if (AXTDisturberInfo.Used == true)
                    {
                        DisturberCircuitIDs = DisturberCircuitIDs + AXTDisturberInfo.DisturberCircuitID + "\n\r";
                    }
             }
            // The value goes through Fields by the text box's DataField name rather than into the
            // text box itself, so that name must match a report field.
            this.Fields[rtxtDisturbers.DataField].Value = DisturberCircuitIDs;
        }
        /// <summary>
        /// Loads every row of TableName whose ColumnName matches one of the given keys, copies the
        /// result, names it TableName and adds it to _AXTCertResultDataSet. It returns LoadRecord's
        /// success flag, so success with no result table adds nothing and still returns true. The
        /// DataSet rejects a second table with the same name, so each table may be loaded only once
        /// per DataSet.
        /// </summary>
        private bool RetrieveAXTDataResults(ref ArrayList AXTCertResultKeyArray, string TableName, string ColumnName)
        {
            bool                IsSuccess;
            string              AXTCertResultKey;
            DbSelectInfo        DBSelectInfo = new DbSelectInfo();
            DBSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            DBSelectInfo.AddFromTables(TableName);
            for (int i = 0; i < AXTCertResultKeyArray.Count; i++)
            {
                AXTCertResultKey = AXTCertResultKeyArray[i].ToString();
                // Each key adds an equality criterion joined with Or, so rows matching any key are
                // returned. An empty key array adds no criteria at all.
                DBSelectInfo.AddCriteria(TableName, ColumnName, "'" + EscapeQueryValue(AXTCertResultKey) + "'", "=", "Or");

            }
            IsSuccess = managerApplicationManager.LoadRecord(ref DBSelectInfo);
            if (IsSuccess == true)
            {
                DataTable tmpDataTable=null;
                if( DBSelectInfo.DbDataSet.Tables.Count > 0 )
                {
                    // The table is copied because a DataTable can belong to only one DataSet, and
                    // the source table belongs to DBSelectInfo's DataSet, which is cleared at the
                    // end of this method.
                    tmpDataTable = DBSelectInfo.DbDataSet.Tables[0].Copy();
                }
                else
                {
                    tmpDataTable = null;
                }
                
                //This is very important!! Otherwise, all these tables will have the name of TABLE_0!!!
                if (tmpDataTable != null)
                {
                    tmpDataTable.TableName = TableName;
                    _AXTCertResultDataSet.Tables.Add(tmpDataTable);
                }
            }
            else
            {
                // On failure nothing is added; the success flag, last error message and last SQL
                // go to the monitor output, and the false result is returned to the caller.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptAXTGraphical.cs", "RetrieveAXTDataResults", 
                    "Check SQL after LoadRecord() is called.", "IsSuccess", IsSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

            }

            // Clearing runs on both paths; the copied table already added to the shared DataSet is
            // independent of this object.
            DBSelectInfo.Clear();
            return IsSuccess;
        }
        /// <summary>
        /// Reads the stored image data for every twisted-pair result whose AXTResult is not "" and
        /// maps it by ResultKey into _CertResultKeyAndImageDataMap. A null AXTResult also differs
        /// from "", so it is read too. The method always returns true, so the caller's success
        /// chain continues whatever the file reads produced.
        /// </summary>
        private bool RetrieveAXTImageDataFromFile()
        {
            ResultInfo AnyValidTPResult;

            for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
            {
                AnyValidTPResult = (ResultInfo)managerApplicationManager.TwistedPairResultInfoList[i];
                if (AnyValidTPResult.AXTResult != "")
                {


                    AXTInfo tmpAXTInfo;
                    managerApplicationManager.DataControlMgr.ReadAXTImageDataFromFile(AnyValidTPResult.ResultKey, AnyValidTPResult.CircuitID, out tmpAXTInfo);
                    _CertResultKeyAndImageDataMap.Add(AnyValidTPResult.ResultKey, tmpAXTInfo);
                }
            }

            return true;
        }
        /// <summary>
        /// Fills _ClientCompany and _Operator, which DisplayGeneralInfo later copies into report
        /// fields. ProjectInfo is first copied into a local because a property cannot be passed by
        /// ref; the result of the data-control call is returned unchanged.
        /// </summary>
        private bool RetrieveClientAndOperatorInfo()
        {
            bool IsSuccess;
            DbProjectInfo Proj = managerApplicationManager.ProjectInfo;
            IsSuccess = managerApplicationManager.DataControlMgr.RetrieveClientAndOperatorInfo(ref Proj, out _ClientCompany, out _Operator);
            return IsSuccess;
        }
        /// <summary>
        /// Runs the whole retrieval in order: CertificationResults, AXTCertificationResult, the
        /// three result tables, image data from file, then client and operator info. Each step runs
        /// only if the one before succeeded, and the first failure returns false. Tables added
        /// before a failure stay in _AXTCertResultDataSet.
        /// </summary>
        private bool RetrieveAXTCertificationResults()
        {
            DbProjectInfo Proj = managerApplicationManager.ProjectInfo;
            bool IsSuccess;
            DbSelectInfo DBSelectInfo;
            DataTable tmpDataTable;
            
            ArrayList AXTCertResultKeyArray = new ArrayList();

            //############### Add Certification Results Table ##########################
            DBSelectInfo = new DbSelectInfo();
            DBSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            DBSelectInfo.AddFromTables("CertificationResults");
            DBSelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
            DBSelectInfo.AddSelectColumn("CertificationResults", "OperatorName");
            DBSelectInfo.AddSelectColumn("CertificationResults", "SoftwareVersion");  
            // Rows whose AXTResult equals the Null result code are left out, and this criterion is
            // joined with And to the key group built below.
            DBSelectInfo.AddCriteria("CertificationResults", "AXTResult", ((int)eResults.Null).ToString(), "!=", "And");

            ResultInfo AnyValidTPResult;
            for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
            {
                AnyValidTPResult = (ResultInfo)managerApplicationManager.TwistedPairResultInfoList[i];
                // The first key opens a parenthesis and the last closes it, so the Or criteria
                // form one group after the And filter. With keys k1, k2 and k3 this gives
                // AXTResult != Null And (key = k1 Or key = k2 Or key = k3).
                if (i == 0)
                {
                    DBSelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeQueryValue(AnyValidTPResult.ResultKey) + "'", "=", "Or", "(");
                }
                else if (i == (managerApplicationManager.TwistedPairResultInfoList.Count - 1))
                {
                    DBSelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeQueryValue(AnyValidTPResult.ResultKey) + "'", "=", "Or", ")");
                }
                else
                {
                    DBSelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeQueryValue(AnyValidTPResult.ResultKey) + "'", "=", "Or");
                }
            }

            // Rows are ordered by CircuitId, so the Index later passed to DisplayGeneralInfo
            // follows circuit order rather than the order of TwistedPairResultInfoList.
            DBSelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

            IsSuccess = managerApplicationManager.LoadRecord(ref DBSelectInfo);
            if (IsSuccess == true)
            {
                // A successful query with zero rows counts as failure: the builder is cleared and
                // false is returned before anything is added to the DataSet.
                if (DBSelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    
                    tmpDataTable = DBSelectInfo.DbDataSet.Tables[0].Copy();
                }
                else
                {
                    //didn't find subdata for Certification Result.
                    DBSelectInfo.Clear();
                    return false;
                }

                //This is very important!! Otherwise, all these tables will have the name of TABLE_0!!!
                tmpDataTable.TableName = "CertificationResults";
                // Stored under the name DisplayGeneralInfo reads, and the AXTCertificationResult
                // lookups there depend on these rows.
                _AXTCertResultDataSet.Tables.Add(tmpDataTable);
            }
            else
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptAXTGraphical.cs", "RetrieveAXTCertificationResults",
                    "Check SQL after LoadRecord() is called.", "IsSuccess", IsSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                
                return false;
            }

            // Clearing lets the same DbSelectInfo be reused for the second query without keeping
            // this query's tables, columns or criteria.
            DBSelectInfo.Clear();

            /////////////////////////////////////////////
            //Get AXTCertificationResult related to above CertificationResult
            //We need ResultKey, AXTCertificationResultKey, CircuitID for each result
            /////////////////////////////////////////////            
           
            tmpDataTable = null;
            ResultInfo CertResult;
            DBSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            DBSelectInfo.AddFromTables("AXTCertificationResult");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "CertificationResultKey");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "AXTCertificationResultKey");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "CircuitID");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "TestLimit");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "PassFailEnum"); 
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "TestPerformed");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "PrimaryDeviceSerialNumber");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "SecondaryDeviceSerialNumber");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "PrimaryAdapterSerialNumber");
            DBSelectInfo.AddSelectColumn("AXTCertificationResult", "SecondaryAdapterSerialNumber");

            // The same parenthesised Or group is built from the result keys, without the AXTResult
            // filter used in the first query.
            for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
            {
                CertResult = (ResultInfo)managerApplicationManager.TwistedPairResultInfoList[i];
                if (i == 0)
                {
                    DBSelectInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey", "'" + EscapeQueryValue(CertResult.ResultKey) + "'", "=", "Or", "(");
                }
                else if (i == (managerApplicationManager.TwistedPairResultInfoList.Count - 1))
                {
                    DBSelectInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey", "'" + EscapeQueryValue(CertResult.ResultKey) + "'", "=", "Or", ")");
                }
                else
                {
                    DBSelectInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey", "'" + EscapeQueryValue(CertResult.ResultKey) + "'", "=", "Or");
                }
            }
            
            IsSuccess = managerApplicationManager.LoadRecord(ref DBSelectInfo);
            if (IsSuccess == true)
            {
                // A successful query with no result table leaves tmpDataTable null, so nothing is
                // added and the key array stays empty.
                if (DBSelectInfo.DbDataSet.Tables.Count > 0)                    
                {
                    tmpDataTable = DBSelectInfo.DbDataSet.Tables[0].Copy();
                }
                else
                {
                    tmpDataTable = null;
                }
                if (tmpDataTable != null)
                {
                    //This is very important!! Otherwise, all these tables will have the name of TABLE_0!!!
                    tmpDataTable.TableName = "AXTCertificationResult";
                    _AXTCertResultDataSet.Tables.Add(tmpDataTable);                    
                    // Every returned AXTCertificationResultKey is collected, and these keys become
                    // the Or criteria for the three table queries that follow.
                    for (int i = 0; i < DBSelectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                    {
                        string RowValue = DBSelectInfo.DbDataSet.Tables[0].Rows[i]["AXTCertificationResultKey"].ToString();
                        AXTCertResultKeyArray.Add(RowValue);
                    }
                }
            }
            else
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("rptAXTGraphical.cs", "RetrieveAXTCertificationResults",
                    "Check SQL after LoadRecord() is called.", "IsSuccess", IsSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);                
                return false;
            }

            DBSelectInfo.Clear();

            // Retrieve Other Table
            IsSuccess = RetrieveAXTDataResults(ref AXTCertResultKeyArray, "AXTPSANEXTResult", "AXTCertificationResultKey");
            if (IsSuccess == true)
            {
                IsSuccess = RetrieveAXTDataResults(ref AXTCertResultKeyArray, "AXTPSAACRFResult", "AXTCertificationResultKey");
                if (IsSuccess == true)
                {
                    IsSuccess = RetrieveAXTDataResults(ref AXTCertResultKeyArray, "AXTPSAXTMCResult", "AXTCertificationResultKey");
                }
            }
            // Image data from file and client/operator info load only after every database step
            // succeeded, and the result of the last step that ran is returned.
            if (IsSuccess == true)
            {
                IsSuccess = RetrieveAXTImageDataFromFile();
            }           
            if (IsSuccess == true)
            {
                IsSuccess = RetrieveClientAndOperatorInfo();
            }
                        
            return IsSuccess;
        }
        #endregion

        /// <summary>
        /// When this handler runs, it removes every bitmap in AXTImages, including the time-stamped
        /// copies made for picture controls during the report.
        /// </summary>
        private void rptAXTGraphical_ReportEnd(object sender, System.EventArgs eArgs)
        {
            DeleteAllImageFiles();                   
        }
	}
}
