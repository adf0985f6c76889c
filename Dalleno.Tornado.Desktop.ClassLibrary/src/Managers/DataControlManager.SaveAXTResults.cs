/*
 * Reads and saves AXT certification results for the current project. Three result tables are
 * handled: AXTPSANEXTResult, AXTPSAACRFResult and AXTPSAXTMCResult. Each of them holds one row per
 * end type (1 or 2) under an AXTCertificationResultKey. The read method runs six single-table
 * queries in a fixed order and copies the first row of each into the matching End1 or End2 fields
 * of an AXTResultInfo. The save method opens a transaction, asks IsAXTDataExist which rows already
 * exist, then inserts or updates the certification row and each child table, and finally commits
 * or rolls back. All of the methods share managerApplicationManager, which supplies the connection
 * key, the transaction calls, the project and AXT data, and the last error and SQL text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public partial class DataControlManager
    {
        /// <summary>
        /// Get AXT detail result data from the database.
        /// </summary>
        /// <param name="AXTCertificationResultKey">AXT certification key</param>
        /// <param name="AXTResultData">[IN][OUT] AXT result object</param>
        private bool ReadAXTDetailResultDataFromDatabase(string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
        {
            // A single DbSelectInfo serves all six queries. It is cleared after each one so that
            // the table and criteria from one query never carry into the next.
            DbSelectInfo QueryTableInfo = new DbSelectInfo();
            bool IsSuccessful;
            // Each result table is read twice, first with EndType 1 (stored in the End1 fields)
            // and then with EndType 2 (stored in the End2 fields). The variable is reassigned
            // before each block.
            int EndType = 1;  //  1 endtype A

            /// 1.Query AXTPSANEXTResult
            QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
            QueryTableInfo.AddFromTables("AXTPSANEXTResult");
            // The key is escaped with EscapeSqlText and wrapped in single quotes, so it is
            // compared as a string literal. The "And" links this criterion to the next one, and
            // the last criterion carries no conjunction.
            QueryTableInfo.AddCriteria("AXTPSANEXTResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
            QueryTableInfo.AddCriteria("AXTPSANEXTResult", "EndType", EndType.ToString(), "=");

            // LoadRecord fills QueryTableInfo.DbDataSet. If this returns false, every later block
            // is skipped, because each one is gated on IsSuccessful, and the method returns false.
            IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

            if (IsSuccessful == true)
            {
                // Only the first returned row is read, and any further rows for the same key and
                // end type are ignored. With zero rows, only the availability flag is set.
                if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    AXTResultData.PSANEXTDataAvailableEnd1 = true;

                    // These are direct unboxing casts, so each column must come back non-null and
                    // stored exactly as int or double. A DBNull or any other numeric type would
                    // throw InvalidCastException here instead of returning false.
                    AXTResultData.PSANEXTPassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["PassFailEnum"];
                    AXTResultData.PSANEXTPair12PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                    AXTResultData.PSANEXTPair12LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Limit"];
                    AXTResultData.PSANEXTPair12MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];
                    AXTResultData.PSANEXTPair12ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Value"];
                    AXTResultData.PSANEXTPair12FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Frequency"];

                    AXTResultData.PSANEXTPair36PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                    AXTResultData.PSANEXTPair36LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Limit"];
                    AXTResultData.PSANEXTPair36MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];
                    AXTResultData.PSANEXTPair36ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Value"];
                    AXTResultData.PSANEXTPair36FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Frequency"];

                    AXTResultData.PSANEXTPair45PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                    AXTResultData.PSANEXTPair45LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Limit"];
                    AXTResultData.PSANEXTPair45MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];
                    AXTResultData.PSANEXTPair45ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Value"];
                    AXTResultData.PSANEXTPair45FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Frequency"];

                    AXTResultData.PSANEXTPair78PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                    AXTResultData.PSANEXTPair78LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Limit"];
                    AXTResultData.PSANEXTPair78MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];
                    AXTResultData.PSANEXTPair78ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Value"];
                    AXTResultData.PSANEXTPair78FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Frequency"];

                    AXTResultData.PSANEXTAvgPassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                    AXTResultData.PSANEXTAvgLimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgLimit"];
                    AXTResultData.PSANEXTAvgMarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                    AXTResultData.PSANEXTAvgValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgValue"];
                    AXTResultData.PSANEXTAvgFrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgFrequency"];
                }
                else
                {
                    // No row for this end. Only the flag is cleared; the other End1 fields keep
                    // whatever the caller's object already held, so readers must check the flag
                    // first.
                    AXTResultData.PSANEXTDataAvailableEnd1 = false;
                }
            }

            // Clear is needed before the next SetQueryInfo, because AddFromTables and AddCriteria
            // would otherwise add to the previous query's lists.
            QueryTableInfo.Clear();

            // This second query runs only if the first LoadRecord succeeded. A query that finds no
            // rows still counts as success and does not stop the chain.
            if (IsSuccessful == true)
            {
                /// 2.Query AXTPSANEXTResult
                EndType = 2;  //  2 endtype B
                QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
                QueryTableInfo.AddFromTables("AXTPSANEXTResult");
                QueryTableInfo.AddCriteria("AXTPSANEXTResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
                QueryTableInfo.AddCriteria("AXTPSANEXTResult", "EndType", EndType.ToString(), "=");

                // The same table is queried, now with EndType 2.
                IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

                if (IsSuccessful == true)
                {
                    if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        AXTResultData.PSANEXTDataAvailableEnd2 = true;
                        // These End2 assignments copy the same columns, with the same casts, as
                        // the End1 block above, but into the End2 fields.
                        AXTResultData.PSANEXTPassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["PassFailEnum"];

                        AXTResultData.PSANEXTPair12PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                        AXTResultData.PSANEXTPair12LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Limit"];
                        AXTResultData.PSANEXTPair12MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];
                        AXTResultData.PSANEXTPair12ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Value"];
                        AXTResultData.PSANEXTPair12FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Frequency"];

                        AXTResultData.PSANEXTPair36PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                        AXTResultData.PSANEXTPair36LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Limit"];
                        AXTResultData.PSANEXTPair36MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];
                        AXTResultData.PSANEXTPair36ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Value"];
                        AXTResultData.PSANEXTPair36FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Frequency"];

                        AXTResultData.PSANEXTPair45PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                        AXTResultData.PSANEXTPair45LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Limit"];
                        AXTResultData.PSANEXTPair45MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];
                        AXTResultData.PSANEXTPair45ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Value"];
                        AXTResultData.PSANEXTPair45FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Frequency"];

                        AXTResultData.PSANEXTPair78PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                        AXTResultData.PSANEXTPair78LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Limit"];
                        AXTResultData.PSANEXTPair78MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];
                        AXTResultData.PSANEXTPair78ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Value"];
                        AXTResultData.PSANEXTPair78FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Frequency"];

                        AXTResultData.PSANEXTAvgPassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                        AXTResultData.PSANEXTAvgLimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgLimit"];
                        AXTResultData.PSANEXTAvgMarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                        AXTResultData.PSANEXTAvgValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgValue"];
                        AXTResultData.PSANEXTAvgFrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgFrequency"];
                    }
                    else
                    {
                        // Missing end-2 data leaves the End2 fields untouched and only marks them
                        // unavailable.
                        AXTResultData.PSANEXTDataAvailableEnd2 = false;
                    }
                }

                // This Clear runs after LoadRecord whether or not it succeeded, so the object is
                // empty for the next block or for the final Clear.
                QueryTableInfo.Clear();
            }

            // AXTPSAACRFResult has the same column layout as AXTPSANEXTResult: an overall
            // PassFailEnum plus pass/fail, limit, margin, value and frequency for pairs 12, 36,
            // 45, 78 and for the average.
            if (IsSuccessful == true)
            {
                /// 3.Query AXTPSAACRFResult
                EndType = 1;  //  1 endtype A
                QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
                QueryTableInfo.AddFromTables("AXTPSAACRFResult");
                QueryTableInfo.AddCriteria("AXTPSAACRFResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
                QueryTableInfo.AddCriteria("AXTPSAACRFResult", "EndType", EndType.ToString(), "=");

                IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

                if (IsSuccessful == true)
                {
                    if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        // The flag is set before the casts. If a cast throws partway through, the
                        // flag is already true while some fields still hold older values.
                        AXTResultData.PSAACRFDataAvailableEnd1 = true;

                        AXTResultData.PSAACRFPassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["PassFailEnum"];
                        AXTResultData.PSAACRFPair12PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                        AXTResultData.PSAACRFPair12LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Limit"];
                        AXTResultData.PSAACRFPair12MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];
                        AXTResultData.PSAACRFPair12ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Value"];
                        AXTResultData.PSAACRFPair12FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Frequency"];

                        AXTResultData.PSAACRFPair36PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                        AXTResultData.PSAACRFPair36LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Limit"];
                        AXTResultData.PSAACRFPair36MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];
                        AXTResultData.PSAACRFPair36ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Value"];
                        AXTResultData.PSAACRFPair36FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Frequency"];

                        AXTResultData.PSAACRFPair45PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                        AXTResultData.PSAACRFPair45LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Limit"];
                        AXTResultData.PSAACRFPair45MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];
                        AXTResultData.PSAACRFPair45ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Value"];
                        AXTResultData.PSAACRFPair45FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Frequency"];

                        AXTResultData.PSAACRFPair78PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                        AXTResultData.PSAACRFPair78LimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Limit"];
                        AXTResultData.PSAACRFPair78MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];
                        AXTResultData.PSAACRFPair78ValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Value"];
                        AXTResultData.PSAACRFPair78FrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Frequency"];

                        AXTResultData.PSAACRFAvgPassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                        AXTResultData.PSAACRFAvgLimitEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgLimit"];
                        AXTResultData.PSAACRFAvgMarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                        AXTResultData.PSAACRFAvgValueEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgValue"];
                        AXTResultData.PSAACRFAvgFrequencyEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgFrequency"];
                    }
                    else
                    {
                        // An empty result for end 1 does not stop the end-2 query, which still
                        // runs as long as LoadRecord itself succeeded.
                        AXTResultData.PSAACRFDataAvailableEnd1 = false;
                    }
                }

                QueryTableInfo.Clear();
            }

            if (IsSuccessful == true)
            {
                /// 4.Query AXTPSAACRFResult
                EndType = 2;  //  2 endtype B
                QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
                QueryTableInfo.AddFromTables("AXTPSAACRFResult");
                QueryTableInfo.AddCriteria("AXTPSAACRFResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
                QueryTableInfo.AddCriteria("AXTPSAACRFResult", "EndType", EndType.ToString(), "=");

                IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

                if (IsSuccessful == true)
                {
                    if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        // End 2 of the PSAACRF table has the same precondition as the other
                        // blocks: every listed column must be present and non-null.
                        AXTResultData.PSAACRFDataAvailableEnd2 = true;
                        
                        AXTResultData.PSAACRFPassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["PassFailEnum"];
                        AXTResultData.PSAACRFPair12PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                        AXTResultData.PSAACRFPair12LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Limit"];
                        AXTResultData.PSAACRFPair12MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];
                        AXTResultData.PSAACRFPair12ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Value"];
                        AXTResultData.PSAACRFPair12FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Frequency"];

                        AXTResultData.PSAACRFPair36PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                        AXTResultData.PSAACRFPair36LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Limit"];
                        AXTResultData.PSAACRFPair36MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];
                        AXTResultData.PSAACRFPair36ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Value"];
                        AXTResultData.PSAACRFPair36FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Frequency"];

                        AXTResultData.PSAACRFPair45PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                        AXTResultData.PSAACRFPair45LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Limit"];
                        AXTResultData.PSAACRFPair45MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];
                        AXTResultData.PSAACRFPair45ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Value"];
                        AXTResultData.PSAACRFPair45FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Frequency"];

                        AXTResultData.PSAACRFPair78PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                        AXTResultData.PSAACRFPair78LimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Limit"];
                        AXTResultData.PSAACRFPair78MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];
                        AXTResultData.PSAACRFPair78ValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Value"];
                        AXTResultData.PSAACRFPair78FrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Frequency"];

                        AXTResultData.PSAACRFAvgPassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                        AXTResultData.PSAACRFAvgLimitEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgLimit"];
                        AXTResultData.PSAACRFAvgMarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                        AXTResultData.PSAACRFAvgValueEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgValue"];
                        AXTResultData.PSAACRFAvgFrequencyEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgFrequency"];
                    }
                    else
                    {
                        AXTResultData.PSAACRFDataAvailableEnd2 = false;
                    }
                }

                QueryTableInfo.Clear();
            }

            // AXTPSAXTMCResult is read with a narrower column set. For each pair and for the
            // average, only PassFailEnum and Margin are copied; no overall PassFailEnum, limit,
            // value or frequency is read for this table.
            if (IsSuccessful == true)
            {
                /// 5.Query AXTPSAXTMCResult
                EndType = 1;  //  1 endtype A
                QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
                QueryTableInfo.AddFromTables("AXTPSAXTMCResult");
                QueryTableInfo.AddCriteria("AXTPSAXTMCResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
                QueryTableInfo.AddCriteria("AXTPSAXTMCResult", "EndType", EndType.ToString(), "=");

                IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

                if (IsSuccessful == true)
                {
                    if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        // For this table the availability flag covers only the pass/fail and
                        // margin fields assigned below.
                        AXTResultData.PSAXTMCDataAvailableEnd1 = true;

                        AXTResultData.PSAXTMCPair12PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                        AXTResultData.PSAXTMCPair12MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];

                        AXTResultData.PSAXTMCPair36PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                        AXTResultData.PSAXTMCPair36MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];

                        AXTResultData.PSAXTMCPair45PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                        AXTResultData.PSAXTMCPair45MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];

                        AXTResultData.PSAXTMCPair78PassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                        AXTResultData.PSAXTMCPair78MarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];

                        AXTResultData.PSAXTMCAvgPassFailEnumEnd1 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                        AXTResultData.PSAXTMCAvgMarginEnd1 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                    }
                    else
                    {
                        AXTResultData.PSAXTMCDataAvailableEnd1 = false;
                    }
                }

                QueryTableInfo.Clear();
            }

            if (IsSuccessful == true)
            {
                /// 6.Query AXTPSAXTMCResult
                EndType = 2;  //  2 endtype B
                QueryTableInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.sqltext);
                QueryTableInfo.AddFromTables("AXTPSAXTMCResult");
                QueryTableInfo.AddCriteria("AXTPSAXTMCResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=", "And");
                QueryTableInfo.AddCriteria("AXTPSAXTMCResult", "EndType", EndType.ToString(), "=");

                IsSuccessful = managerApplicationManager.LoadRecord(ref QueryTableInfo);

                if (IsSuccessful == true)
                {
                    if (QueryTableInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        // End 2 of the PSAXTMC table follows the same pattern, with ten fields
                        // copied from the single row.
                        AXTResultData.PSAXTMCDataAvailableEnd2 = true;

                        AXTResultData.PSAXTMCPair12PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12PassFailEnum"];
                        AXTResultData.PSAXTMCPair12MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair12Margin"];

                        AXTResultData.PSAXTMCPair36PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36PassFailEnum"];
                        AXTResultData.PSAXTMCPair36MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair36Margin"];

                        AXTResultData.PSAXTMCPair45PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45PassFailEnum"];
                        AXTResultData.PSAXTMCPair45MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair45Margin"];

                        AXTResultData.PSAXTMCPair78PassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78PassFailEnum"];
                        AXTResultData.PSAXTMCPair78MarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["Pair78Margin"];

                        AXTResultData.PSAXTMCAvgPassFailEnumEnd2 = (int)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgPassFailEnum"];
                        AXTResultData.PSAXTMCAvgMarginEnd2 = (double)QueryTableInfo.DbDataSet.Tables[0].Rows[0]["AvgMargin"];
                    }
                    else
                    {
                        AXTResultData.PSAXTMCDataAvailableEnd2 = false;
                    }
                }

                QueryTableInfo.Clear();
            }

            // The return value is the outcome of the last LoadRecord that ran, so true means all
            // six queries executed. It does not mean rows were found; the six DataAvailable flags
            // report that separately.
            QueryTableInfo.Clear();
            return IsSuccessful;
        }

        #region Save And Update AXT Test Result data

        /// <summary>
        /// Saves the AXT result for the current end type in one transaction. AXTTestDataExist
        /// reports whether a certification result row was already present before saving.
        /// AXTTestPerformed decides whether serial numbers are rewritten on an existing row.
        /// Returns false if the transaction cannot be opened or any lookup, insert or update fails.
        /// </summary>
        public bool SaveAXTResultDataInDatabase(ref AXTResultInfo AXTResultData, bool AXTTestPerformed, out bool AXTTestDataExist)
        {
            // The out parameter is assigned first, so it holds false on the early return when no
            // transaction can be opened.
            AXTTestDataExist = false;
            DbTransactionInfoEx TransactionInfoEx = new DbTransactionInfoEx();
            DbProjectInfo ProjectInfoobject = managerApplicationManager.ProjectInfo;
            AXTInfo AXTInfoObj = managerApplicationManager.AXTData;
            string AXTCertificationResultKey;
            bool AXTCertificationResultIsExist;
            bool PSANEXTResultIsExist;
            bool PSAACRFResultIsExist;
            bool PSAXTMCResultIsExist;
            // The end type of the current AXT data selects which rows are looked up. It is also
            // passed to the child-table insert methods so that new rows carry this end.
            int CurrTestEnum = managerApplicationManager.AXTData.CurrAXTData.EndTypeInt;

            
            // A ReadCommitted transaction on the data source's connection key wraps the existence
            // check and all of the writes. Because of this, a failure part of the way through
            // leads to a rollback instead of a commit.
            TransactionInfoEx.Isolation = IsolationLevel.ReadCommitted;
            TransactionInfoEx.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            bool IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfoEx);

            // If the transaction cannot be started, EndTransaction is called to release any
            // transaction still attached to TransactionInfoEx, and the start is tried exactly once
            // more.
            if (IsSuccess == false)
            {
                managerApplicationManager.EndTransaction(ref TransactionInfoEx);
                IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfoEx);
                if (IsSuccess == false)
                {
                    // After the second failure, LastErrorMessage is shown in a message box. The
                    // method returns false without calling Rollback, since no transaction was
                    // opened.
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return IsSuccess;
                }
            }

            // The lookup uses the project key, the disturbed certification result key from
            // AXTData, and the current end type. Its four flags and the returned certification key
            // choose between insert and update below.
            IsSuccess = IsAXTDataExist(ProjectInfoobject.ProjectKey, AXTInfoObj.DisturbedCertificationResultKey, CurrTestEnum, out AXTCertificationResultIsExist, out AXTCertificationResultKey, out PSANEXTResultIsExist, out PSAACRFResultIsExist, out PSAXTMCResultIsExist);
            // This is copied even when the lookup failed, so the caller's flag then reflects
            // whatever IsAXTDataExist left in the out value.
            AXTTestDataExist = AXTCertificationResultIsExist;

           /// 2.if data is not exist in database, insert data into database
            if (IsSuccess == true)
            {
                if (AXTCertificationResultIsExist == false)
                {
                    // With no existing certification result, one call to InsertAllAXTResult writes
                    // everything from AXTResultData. CurrTestEnum and the looked-up key are not
                    // passed to it.
                    IsSuccess = InsertAllAXTResult(ref AXTResultData);
                }
                else  ///  3.else update the data
                {
                    // With an existing certification result, that row is updated first. Every
                    // later step depends on this update succeeding.
                    IsSuccess = UpdateAXTCertificationResult(AXTCertificationResultKey);   //  AXT Certification Result
                    if (IsSuccess == true)
                    {
                        if (AXTTestPerformed == true)
                        {
                            // Serial numbers are rewritten only when a test was actually
                            // performed. Otherwise the existing row keeps its recorded serials.
                            IsSuccess = UpdateSerialNumber(AXTCertificationResultKey);
                        }
                    }
                    
                    if (IsSuccess == true)
                    {
                        // Each child table is handled on its own. An existing row for this end is
                        // updated by key, while a missing one is inserted with the current end
                        // type. For example, PSANEXT might exist while PSAXTMC does not, giving
                        // one update and one insert in the same transaction.
                        if (PSANEXTResultIsExist == true)
                        {
                            IsSuccess = UpdatePSANEXTResult(AXTCertificationResultKey, ref AXTResultData);  //  PSANEXT result
                        }
                        else
                        {
                            IsSuccess = InsertPSANEXTResult(CurrTestEnum, AXTCertificationResultKey, ref AXTResultData);
                        }
                    }

                    if (IsSuccess == true)
                    {
                        // The PSAACRF step runs only if all earlier steps succeeded. The first
                        // failure skips every remaining write and leads to the rollback below.
                        if (PSAACRFResultIsExist == true)
                        {
                            IsSuccess = UpdatePSAACRFResult(AXTCertificationResultKey, ref AXTResultData);  //  PSAACRF result
                        }
                        else
                        {
                            IsSuccess = InsertPSAACRFResult(CurrTestEnum, AXTCertificationResultKey, ref AXTResultData);
                        }
                    }

                    if (IsSuccess == true)
                    {
                        // The PSAXTMC table is the last write, and its result decides between
                        // commit and rollback.
                        if (PSAXTMCResultIsExist == true)
                        {
                            IsSuccess = UpdatePSAXTMCResult(AXTCertificationResultKey, ref AXTResultData);  //  PSAXTMC result
                        }
                        else
                        {
                            IsSuccess = InsertPSAXTMCResult(CurrTestEnum, AXTCertificationResultKey, ref AXTResultData);
                        }
                    }
                }
            }


            // The transaction is committed only if the lookup and every insert or update returned
            // true. On any failure, Rollback is requested instead. EndTransaction is called on
            // both paths to close the transaction.
            if (IsSuccess == true)
            {
                managerApplicationManager.Commit(ref TransactionInfoEx);
                managerApplicationManager.EndTransaction(ref TransactionInfoEx);
            }
            else
            {
                managerApplicationManager.Rollback(ref TransactionInfoEx);
                managerApplicationManager.EndTransaction(ref TransactionInfoEx);
            }

            // The return value is the combined success of the lookup and all the writes that ran.
            return IsSuccess;
        }

        /// <summary>
        /// Update Cert and Disturber serial numbers
        /// </summary>
        /// <param name="AXTCertificationResultKey">AXT certification result key</param>
        /// <returns>flag</returns>
        private bool UpdateSerialNumber(string AXTCertificationResultKey)
        {
            // The four serial numbers come from the shared AXTData on managerApplicationManager,
            // not from any AXTResultInfo. They must be set there before this is called.
            AXTInfo AXTInfoObj = managerApplicationManager.AXTData;
            DbUpdateInfo QueryTableInfo = new DbUpdateInfo();
            
            // The update targets only AXTCertificationResult, on the same connection key that the
            // surrounding transaction uses.
            QueryTableInfo.UpdateTable = "AXTCertificationResult";
            QueryTableInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

            // The single criterion limits the update to the row with this escaped and quoted key.
            // If no row matches, nothing in that table changes.
            QueryTableInfo.AddCriteria("AXTCertificationResult", "AXTCertificationResultKey", "'" + EscapeSqlText(AXTCertificationResultKey) + "'", "=");

            // Each serial number is escaped, wrapped in single quotes and typed as String, so it
            // is written as a text literal.
            QueryTableInfo.AddColumnValue("PrimaryDeviceSerialNumber", "'" + EscapeSqlText(AXTInfoObj.PrimaryDeviceSerialNumber) + "'", ColumnType.String);
            QueryTableInfo.AddColumnValue("SecondaryDeviceSerialNumber", "'" + EscapeSqlText(AXTInfoObj.SecondaryDeviceSerialNumber) + "'", ColumnType.String);
            QueryTableInfo.AddColumnValue("PrimaryAdapterSerialNumber", "'" + EscapeSqlText(AXTInfoObj.PrimaryAdapterSerialNumber) + "'", ColumnType.String);
            QueryTableInfo.AddColumnValue("SecondaryAdapterSerialNumber", "'" + EscapeSqlText(AXTInfoObj.SecondaryAdapterSerialNumber) + "'", ColumnType.String);
            
            // UpdateRecord runs the update built above and reports whether it succeeded through
            // its boolean result.
            bool IsSuccess = managerApplicationManager.UpdateRecord(ref QueryTableInfo);
            
            if (!IsSuccess)
            {
                // When the update fails, the outcome, LastErrorMessage and LastUsedSQL are sent to
                // the monitor output, so the exact statement that ran can be inspected.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "UpdateAXTCertificationResult", "Check SQL after UpdateRecord() is called.", 
                                                                          "IsSuccess", IsSuccess.ToString(), 
                                                                          "LastErrorMessage", managerApplicationManager.LastErrorMessage, 
                                                                          "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                // The update info is cleared on the failure path too, before returning false. The
                // caller then makes the transaction roll back.
                QueryTableInfo.Clear();
                return false;
            }

            QueryTableInfo.Clear();
            // At this point IsSuccess is true, so the caller goes on to the child-table writes.
            return IsSuccess;
        }

        #endregion
    }
}
