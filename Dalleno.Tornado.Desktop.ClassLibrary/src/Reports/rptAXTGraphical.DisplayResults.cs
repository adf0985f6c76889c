/*
 * Fills the report's result fields, picture and disturber list from one end of an AXT power-sum
 * result. Both display methods follow the same path. They find the rows in _AXTCertResultDataSet
 * by an escaped certification key and by an EndType taken from _PageFlag. Then, for pairs 12, 36,
 * 45 and 78 and the average, they either pass a sentinel limit to SetAboveLimitData or write the
 * status, limit, margin, value and frequency fields using TranslateResult and
 * AppFunction.RoundupData. Last, they draw the matching end's graphic and disturbers from the
 * AXTInfo stored in _CertResultKeyAndImageDataMap, so _PageFlag decides both the numbers and the
 * picture.
 */
#region Using Directives

using System;
using System.Data;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Graphical Report class..
    /// </summary>
    public partial class rptAXTGraphical : DataDynamics.ActiveReports.ActiveReport3
    {
        #region Methods

        /// <summary>
        /// Writes one PS AACRF result into the first or second group of report fields.
        /// GroupControl1 picks the first group and any other value picks the second. CertResultKey
        /// selects the AXTInfo that holds the graphics, and AXTCertificationResultKey selects the
        /// result rows.
        /// </summary>
        private void DisplayAXTPSAACRFData(DisplayEnum GroupControl, string CertResultKey, string AXTCertificationResultKey)
		{
			DataRow[] foundRows = null;
            // AXT is only read inside the found-row branch, after all the numeric fields for the
            // group have been written.
            Dalleno.Tornado.Common.ClassLibrary.AXTInfo AXT = (Dalleno.Tornado.Common.ClassLibrary.AXTInfo)_CertResultKeyAndImageDataMap[CertResultKey];
            // Single quotes are doubled because the key is placed inside a DataTable.Select
            // filter, where a quote marks the end of a literal. For example, ab'c becomes ab''c,
            // which matches the stored key and does not break the expression. A null key becomes
            // an empty string, which matches only rows whose key is empty.
            string filterKey = (AXTCertificationResultKey ?? string.Empty).Replace("'", "''");

			// When _PageFlag is false the filter uses EndType = 1, and when it is true it uses
			// EndType = 2. The same test picks PSAFEXTEnd1 or PSAFEXTEnd2 further down, so the
			// numbers and the graphic describe the same end.
			if (!_PageFlag)
			{
				foundRows = _AXTCertResultDataSet.Tables["AXTPSAACRFResult"].Select("AXTCertificationResultKey = '" + filterKey + "' And EndType = 1");
			}
			else
			{
				foundRows = _AXTCertResultDataSet.Tables["AXTPSAACRFResult"].Select("AXTCertificationResultKey = '" + filterKey + "' And EndType = 2");
			}

			// Only the first matching row is used. With no match the method does nothing, so every
			// field, picture and text box keeps whatever value it already had.
			if (foundRows.Length > 0)
			{
				// This branch writes the fields ending in 1 and uses Picture1 and rtxtDisturbers1.
				// It is the only branch that sets a TestType field.
				if (GroupControl == DisplayEnum.GroupControl1)
				{
					Fields["TestType1"].Value = "PS AACRF";

                    // A limit equal to either sentinel means the pair has no ordinary numbers to
                    // show. In that case SetAboveLimitData receives the group number, the pair
                    // label and the sentinel itself, and the pair's five ordinary fields are left
                    // unwritten. The (double) and (int) casts are unboxing casts, so each column
                    // must hold exactly that type, and DBNull or any other type throws
                    // InvalidCastException.
                    if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(1, "12", (double)foundRows[0]["Pair12Limit"]);
                    }
                    else
                    {
                        // The status code becomes translated pass/fail text. The limit, margin,
                        // value and frequency are turned into strings with ToString, using the
                        // current culture, before RoundupData handles them.
                        Fields["Pair12Status1"].Value = TranslateResult((int)foundRows[0]["Pair12PassFailEnum"]);
                        Fields["Pair12Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Limit"].ToString());
                        Fields["Pair12Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Margin"].ToString());
                        Fields["Pair12Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Value"].ToString());
                        Fields["Pair12Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Frequency"].ToString());
                    }

                    // Each pair is tested on its own, so one pair can go to SetAboveLimitData
                    // while its neighbours show ordinary numbers.
                    if ((double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(1, "36", (double)foundRows[0]["Pair36Limit"]);
                    }
                    else
                    {
                        Fields["Pair36Status1"].Value = TranslateResult((int)foundRows[0]["Pair36PassFailEnum"]);
                        Fields["Pair36Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Limit"].ToString());
                        Fields["Pair36Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Margin"].ToString());
                        Fields["Pair36Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Value"].ToString());
                        Fields["Pair36Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Frequency"].ToString());
                    }

                    if ((double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(1, "45", (double)foundRows[0]["Pair45Limit"]);
                    }
                    else
                    {
                        Fields["Pair45Status1"].Value = TranslateResult((int)foundRows[0]["Pair45PassFailEnum"]);
                        Fields["Pair45Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Limit"].ToString());
                        Fields["Pair45Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Margin"].ToString());
                        Fields["Pair45Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Value"].ToString());
                        Fields["Pair45Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Frequency"].ToString());
                    }

                    if ((double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(1, "78", (double)foundRows[0]["Pair78Limit"]);
                    }
                    else
                    {
                        Fields["Pair78Status1"].Value = TranslateResult((int)foundRows[0]["Pair78PassFailEnum"]);
                        Fields["Pair78Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Limit"].ToString());
                        Fields["Pair78Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Margin"].ToString());
                        Fields["Pair78Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Value"].ToString());
                        Fields["Pair78Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Frequency"].ToString());
                    }

                    // The average takes the above-limit path when AvgLimit is the caps sentinel,
                    // or when all four pair limits are the significance sentinel. An AvgLimit
                    // equal to AboveSigCondition does not qualify by itself and is shown through
                    // the ordinary average fields. Example: pairs 12, 36 and 45 at
                    // AboveSigCondition, pair 78 ordinary and an ordinary AvgLimit fail both
                    // tests, so AvgStatus1 through AvgFrequency1 are filled from the row.
                    if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps || ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                        && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition))
                    {
                        // The all-pairs significance case is tested first. So if AvgLimit is
                        // AboveLimitCaps and all four pairs are AboveSigCondition, the average is
                        // reported as AboveSigCondition.
                        if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                            && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                        {
                            SetAboveLimitData(1, "Average", AboveLimitIdentifier.AboveSigCondition);
                        }
                        else if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps)
                        {
                            SetAboveLimitData(1, "Average", AboveLimitIdentifier.AboveLimitCaps);
                        }
                        else
                        {
                            SetAboveLimitData(1, "Average", 0);
                        }  
                    }
                    else
                    {
                        // The ordinary average fields use the same status translation and rounding
                        // as the pairs.
                        Fields["AvgStatus1"].Value = TranslateResult((int)foundRows[0]["AvgPassFailEnum"]);
                        Fields["AvgLimit1"].Value = AppFunction.RoundupData(foundRows[0]["AvgLimit"].ToString());
                        Fields["AvgMargin1"].Value = AppFunction.RoundupData(foundRows[0]["AvgMargin"].ToString());
                        Fields["AvgValue1"].Value = AppFunction.RoundupData(foundRows[0]["AvgValue"].ToString());
                        Fields["AvgFrequency1"].Value = AppFunction.RoundupData(foundRows[0]["AvgFrequency"].ToString());
                    }

					// The controls are copied into locals because they are passed by ref. If a
					// callee assigns a new object to its parameter, only the local changes, and
					// the report's Picture1 and rtxtDisturbers1 still refer to their own controls.
					TextBox RTXTDisturbers = rtxtDisturbers1;
					Picture img = Picture1;

					// Both calls receive the same end object by ref: first the graphic is drawn
					// into the picture, then its disturbers are listed in the text box.
					if (!_PageFlag)
					{
						DisplayGraphicInPicture(ref img,ref AXT.PSAFEXTEnd1);

						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSAFEXTEnd1);
					}
					else
					{
						DisplayGraphicInPicture(ref img,ref AXT.PSAFEXTEnd2);

						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSAFEXTEnd2);
					}
				}
				else
				{
                    // The second group repeats the first group's sentinel tests but passes 2 to
                    // SetAboveLimitData and writes the fields ending in 2.
                    if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(2, "12", (double)foundRows[0]["Pair12Limit"]);
                    }
                    else
                    {
                        Fields["Pair12Status2"].Value = TranslateResult((int)foundRows[0]["Pair12PassFailEnum"]);
                        Fields["Pair12Limit2"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Limit"].ToString());
                        Fields["Pair12Margin2"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Margin"].ToString());
                        Fields["Pair12Value2"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Value"].ToString());
                        Fields["Pair12Frequency2"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Frequency"].ToString());
                    }

                    if ((double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(2, "36", (double)foundRows[0]["Pair36Limit"]);
                    }
                    else
                    {
                        Fields["Pair36Status2"].Value = TranslateResult((int)foundRows[0]["Pair36PassFailEnum"]);
                        Fields["Pair36Limit2"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Limit"].ToString());
                        Fields["Pair36Margin2"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Margin"].ToString());
                        Fields["Pair36Value2"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Value"].ToString());
                        Fields["Pair36Frequency2"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Frequency"].ToString());
                    }

                    if ((double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(2, "45", (double)foundRows[0]["Pair45Limit"]);
                    }
                    else
                    {
                        Fields["Pair45Status2"].Value = TranslateResult((int)foundRows[0]["Pair45PassFailEnum"]);
                        Fields["Pair45Limit2"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Limit"].ToString());
                        Fields["Pair45Margin2"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Margin"].ToString());
                        Fields["Pair45Value2"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Value"].ToString());
                        Fields["Pair45Frequency2"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Frequency"].ToString());
                    }

                    if ((double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(2, "78", (double)foundRows[0]["Pair78Limit"]);
                    }
                    else
                    {
                        Fields["Pair78Status2"].Value = TranslateResult((int)foundRows[0]["Pair78PassFailEnum"]);
                        Fields["Pair78Limit2"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Limit"].ToString());
                        Fields["Pair78Margin2"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Margin"].ToString());
                        Fields["Pair78Value2"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Value"].ToString());
                        Fields["Pair78Frequency2"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Frequency"].ToString());
                    }

                    // This is the same average rule as the first group: a caps AvgLimit, or all
                    // four pairs at AboveSigCondition, sends the average to SetAboveLimitData for
                    // group 2, and the significance case wins when both hold.
                    if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps || ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                        && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition))
                    {
                        if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                            && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                        {
                            SetAboveLimitData(2, "Average", AboveLimitIdentifier.AboveSigCondition);
                        }
                        else if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps)
                        {
                            SetAboveLimitData(2, "Average", AboveLimitIdentifier.AboveLimitCaps);
                        }
                        else
                        {
                            SetAboveLimitData(2, "Average", 0);
                        }
                    }
                    else
                    {
                        Fields["AvgStatus2"].Value = TranslateResult((int)foundRows[0]["AvgPassFailEnum"]);
                        Fields["AvgLimit2"].Value = AppFunction.RoundupData(foundRows[0]["AvgLimit"].ToString());
                        Fields["AvgMargin2"].Value = AppFunction.RoundupData(foundRows[0]["AvgMargin"].ToString());
                        Fields["AvgValue2"].Value = AppFunction.RoundupData(foundRows[0]["AvgValue"].ToString());
                        Fields["AvgFrequency2"].Value = AppFunction.RoundupData(foundRows[0]["AvgFrequency"].ToString());
                    }

					// The second group draws into Picture2 and lists disturbers in
					// rtxtDisturbers2, again through locals so the ref calls cannot reassign the
					// report's controls.
					TextBox RTXTDisturbers = rtxtDisturbers2;
					Picture img = Picture2;

					// The end is chosen with the same _PageFlag test as the EndType filter, so the
					// second group's graphic matches its numbers.
					if (!_PageFlag)
					{
						DisplayGraphicInPicture(ref img,ref AXT.PSAFEXTEnd1);

						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSAFEXTEnd1);
					}
					else
					{
						DisplayGraphicInPicture(ref img,ref AXT.PSAFEXTEnd2);

						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSAFEXTEnd2);
					}
				}
			}
		}

        #region TranslateResult
        /// <summary>
        /// TranslateResult
        /// </summary>
        /// <param name="PassFail"></param>
        /// <returns></returns>
        private string TranslateResult(int PassFail)
        {
            // Any code that matches none of the five TpDefines values returns this empty string,
            // which leaves the status field blank.
            string result = "";

            // Pass and informative results show the same translated pass text, so the report does
            // not tell them apart.
            if (PassFail == TpDefines.ResultPass || PassFail == TpDefines.ResultInformative)
            {
                result = managerApplicationManager.LangTranslation.GetText("MegPass");
            }
            else if (PassFail == TpDefines.ResultFail)
            {
                result = managerApplicationManager.LangTranslation.GetText("MegFail");
            }
            else if (PassFail == TpDefines.ResultStarPass)
            {
                // Star results get an asterisk in front of the translated text. For example,
                // ResultStarFail gives "*" followed by whatever LangTranslation returns for
                // MegFail.
                result = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
            }
            else if (PassFail == TpDefines.ResultStarFail)
            {
                result = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
            }
            return result;
        }
        #endregion

		/// <summary>
		/// Writes a PS ANEXT result into the first group only, using the fields ending in 1,
		/// Picture1 and rtxtDisturbers1. The row lookup, quote escaping, sentinel tests and average
		/// rules are the same as in DisplayAXTPSAACRFData, but there is no group choice and no
		/// TestType field is set.
		/// </summary>
		private void DisplayAXTPSANEXTData(string CertResultKey, string AXTCertificationResultKey)
		{
			DataRow[] foundRows = null;
            // The AXTInfo entry is looked up here but only used after a row is found, and then
            // only when the chosen end is not null.
            Dalleno.Tornado.Common.ClassLibrary.AXTInfo AXT = (Dalleno.Tornado.Common.ClassLibrary.AXTInfo)_CertResultKeyAndImageDataMap[CertResultKey];
            // Doubling quotes keeps the key a valid literal inside the Select filter below, and a
            // null key becomes an empty string.
            string filterKey = (AXTCertificationResultKey ?? string.Empty).Replace("'", "''");

			if (!_PageFlag)
			{
				// Reads the AXTPSANEXTResult table. The EndType used here must agree with the end
				// drawn later, and both come from _PageFlag.
				foundRows = _AXTCertResultDataSet.Tables["AXTPSANEXTResult"].Select("AXTCertificationResultKey = '" + filterKey + "' And EndType = 1");
			}
			else
			{
				foundRows = _AXTCertResultDataSet.Tables["AXTPSANEXTResult"].Select("AXTCertificationResultKey = '" + filterKey + "' And EndType = 2");
			}

			// With no matching row, all fields, the picture and the disturber text stay exactly as
			// they were.
			if (foundRows.Length > 0)
			{
                // A sentinel limit sends the pair to SetAboveLimitData for group 1 instead of
                // writing its status and numbers.
                if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition)
                {
                    SetAboveLimitData(1, "12", (double)foundRows[0]["Pair12Limit"]);
                }
                else
                {
				Fields["Pair12Status1"].Value = TranslateResult((int)foundRows[0]["Pair12PassFailEnum"]);
				Fields["Pair12Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Limit"].ToString());
				Fields["Pair12Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Margin"].ToString());
				Fields["Pair12Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Value"].ToString());
				Fields["Pair12Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair12Frequency"].ToString());
                }

                // Pairs 36, 45 and 78 are each tested on their own, so they can mix sentinel and
                // ordinary output within one row.
                if ((double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition)
                {
                    SetAboveLimitData(1, "36", (double)foundRows[0]["Pair36Limit"]);
                }
                else
                {
				Fields["Pair36Status1"].Value = TranslateResult((int)foundRows[0]["Pair36PassFailEnum"]);
				Fields["Pair36Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Limit"].ToString());
				Fields["Pair36Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Margin"].ToString());
				Fields["Pair36Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Value"].ToString());
				Fields["Pair36Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair36Frequency"].ToString());
                }

                if ((double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition)
                {
                    SetAboveLimitData(1, "45", (double)foundRows[0]["Pair45Limit"]);
                }
                else
                {
                    Fields["Pair45Status1"].Value = TranslateResult((int)foundRows[0]["Pair45PassFailEnum"]);
                    Fields["Pair45Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Limit"].ToString());
                    Fields["Pair45Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Margin"].ToString());
                    Fields["Pair45Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Value"].ToString());
                    Fields["Pair45Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair45Frequency"].ToString());
                }

                if ((double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveLimitCaps || (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                {
                    SetAboveLimitData(1, "78", (double)foundRows[0]["Pair78Limit"]);
                }
                else
                {
				Fields["Pair78Status1"].Value = TranslateResult((int)foundRows[0]["Pair78PassFailEnum"]);
				Fields["Pair78Limit1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Limit"].ToString());
				Fields["Pair78Margin1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Margin"].ToString());
				Fields["Pair78Value1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Value"].ToString());
				Fields["Pair78Frequency1"].Value = AppFunction.RoundupData(foundRows[0]["Pair78Frequency"].ToString());
                }

                // The average is above-limit when AvgLimit is the caps sentinel or when all four
                // pair limits are the significance sentinel. When both hold, the significance case
                // wins.
                if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps || ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                    && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition))
                {
                    if ((double)foundRows[0]["Pair12Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair36Limit"] == AboveLimitIdentifier.AboveSigCondition
                        && (double)foundRows[0]["Pair45Limit"] == AboveLimitIdentifier.AboveSigCondition && (double)foundRows[0]["Pair78Limit"] == AboveLimitIdentifier.AboveSigCondition)
                    {
                        SetAboveLimitData(1, "Average", AboveLimitIdentifier.AboveSigCondition);
                    }
                    else if ((double)foundRows[0]["AvgLimit"] == AboveLimitIdentifier.AboveLimitCaps)
                    {
                        SetAboveLimitData(1, "Average", AboveLimitIdentifier.AboveLimitCaps);
                    }
                    else
                    {
                        SetAboveLimitData(1, "Average", 0);
                    }
                }
                else
                {
                    // An AvgLimit equal to AboveSigCondition that is not matched by all four pairs
                    // ends up here and is rounded and shown as a number.
                    Fields["AvgStatus1"].Value = TranslateResult((int)foundRows[0]["AvgPassFailEnum"]);
                    Fields["AvgLimit1"].Value = AppFunction.RoundupData(foundRows[0]["AvgLimit"].ToString());
                    Fields["AvgMargin1"].Value = AppFunction.RoundupData(foundRows[0]["AvgMargin"].ToString());
                    Fields["AvgValue1"].Value = AppFunction.RoundupData(foundRows[0]["AvgValue"].ToString());
                    Fields["AvgFrequency1"].Value = AppFunction.RoundupData(foundRows[0]["AvgFrequency"].ToString());
                }

				// The controls are passed through locals so the ref parameters below cannot
				// replace the report's own Picture1 and rtxtDisturbers1.
				TextBox RTXTDisturbers = rtxtDisturbers1;
				Picture img = Picture1;

				if (!_PageFlag)
				{
					// The graphic and disturber list are only produced when this end has data.
					// With a null end, the picture and text box keep their earlier content, while
					// the numeric fields above have already been updated.
					if (AXT.PSANEXTEnd1 != null)
					{
						DisplayGraphicInPicture(ref img,ref AXT.PSANEXTEnd1);
						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSANEXTEnd1);
					}
				}
				else
				{
					// End 2 gets the same null test, so a result that has only one end's graphic
					// still shows its numbers when the other end is selected.
					if (AXT.PSANEXTEnd2 != null)
					{
					DisplayGraphicInPicture(ref img,ref AXT.PSANEXTEnd2);
						AddDisturbersToList(ref RTXTDisturbers, ref AXT.PSANEXTEnd2);
					}
				}
			}
		}

		#endregion
	}
}
