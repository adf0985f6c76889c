/*
 * Saves AXT certification results and per-end PSANEXT measurement rows to the database through
 * managerApplicationManager. Each method fills a DbInsertInfo or DbUpdateInfo with a table name,
 * the connection key, optional criteria and column values given as ready-made SQL literal strings.
 * It then passes the object by ref to InsertRecord or UpdateRecord, logs the outcome with the last
 * error and SQL through MonitorMgr, and clears the object. UpdateAXTCertificationResult reads the
 * shared AXTData on the application manager and writes two tables in sequence, the second only
 * after the first succeeds. The PSANEXT insert writes the row for a single end chosen by the
 * caller, while the update writes every end that has data in one call.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Common.KeyGenerator;


using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
        #region Update Data

        /// <summary>
        /// Writes the AXT summary from managerApplicationManager.AXTData into two tables: first the
        /// AXTCertificationResult row whose key is AXTCertificationResultKey, then the
        /// CertificationResults row named by AXTData.DisturbedCertificationResultKey. Returns false
        /// as soon as the first update fails, otherwise the result of the second update.
        /// </summary>
        private bool UpdateAXTCertificationResult(string AXTCertificationResultKey)
        {
            // The values come from the application manager's current AXTData, not from a
            // parameter, so that object must be filled for this certification before the call.
            Common.ClassLibrary.AXTInfo axtInfo = managerApplicationManager.AXTData;

            // One info object serves both updates. It is cleared between them, and the second
            // update sets its table and connection key again.
            DbUpdateInfo recordUpdateInf = new DbUpdateInfo();
            recordUpdateInf.UpdateTable = "AXTCertificationResult";
            // Every statement in this file uses the connection key of the manager's current data
            // source, so all writes go to the same database.
            recordUpdateInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

            // Set/replace Criteria for records to update.
            recordUpdateInf.AddCriteria("AXTCertificationResult", "AXTCertificationResultKey", QuoteSqlText(AXTCertificationResultKey), "=");

            // Set column values to update record with.
            recordUpdateInf.AddColumnValue("TestLimit", axtInfo.LimitType.ToString(), ColumnType.Int);
            // This table's PassFailEnum takes PassFailEnumComb. The CertificationResults.AXTResult
            // column further down takes the separate PassFailEnum property instead.
            recordUpdateInf.AddColumnValue("PassFailEnum", axtInfo.PassFailEnumComb.ToString(), ColumnType.Int);
            // The value is wrapped in quotes by hand because AddColumnValue takes a literal.
            // ToShortDateString keeps only the date, so the stored TestPerformed has no time of
            // day.
            recordUpdateInf.AddColumnValue("TestPerformed", "'" + axtInfo.TestPerformed.ToShortDateString() + "'", ColumnType.DateTime);
            // The object is passed by ref, so UpdateRecord can change it. The Clear calls below
            // act on whatever it holds afterwards.
            bool isSuccess = managerApplicationManager.UpdateRecord(ref recordUpdateInf);
            if (!isSuccess)
            {
                // On failure, the success flag, the manager's LastErrorMessage and the LastUsedSQL
                // are logged together, so the failing statement can be read from the monitor
                // output.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                "UpdateAXTCertificationResult", "Check SQL after UpdateRecord() is called.",
                "IsSuccess", isSuccess.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                // Cleared on the failure path too, before returning false. The
                // CertificationResults table is then left untouched.
                recordUpdateInf.Clear();
                return false;
            }

            // Clears the values and criteria of the first update so none of them carry into the
            // CertificationResults update that reuses this object.
            recordUpdateInf.Clear();

            // Only reached when the first update succeeded, since the failure branch above has
            // already returned.
            if (isSuccess)
            {// update the paring certification result
                // The table and connection key are set again because the shared info object was
                // cleared just before.
                recordUpdateInf.UpdateTable = "CertificationResults";
                recordUpdateInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // AXTResult on the paired certification row takes the plain PassFailEnum, matched
                // by DisturbedCertificationResultKey rather than by the key parameter.
                recordUpdateInf.AddColumnValue("AXTResult", axtInfo.PassFailEnum.ToString(), ColumnType.Int);
                // Set/replace Criteria for records to update.
                recordUpdateInf.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlText(axtInfo.DisturbedCertificationResultKey), "=");
                // isSuccess now holds the second update's result, which is what the method
                // returns.
                isSuccess = managerApplicationManager.UpdateRecord(ref recordUpdateInf);
                // This log call runs whatever the outcome, unlike the first update, which logs
                // only when it fails.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                "UpdateAXTCertificationResult", "Check SQL after UpdateRecord() is called.",
                "IsSuccess", isSuccess.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                
                // Cleared here on both outcomes of the second update.
                recordUpdateInf.Clear();
            }

            // When this is false, the AXTCertificationResult row has already been updated. Only
            // the CertificationResults write failed.
            return isSuccess;

        }


        /// <summary>
        /// Inserts one AXTPSANEXTResult row for the end given by EndType, keyed by a new generated
        /// key and linked to AXTCertificationResultKey. A row is written only when EndType is 1 and
        /// end 1 data is available, or EndType is 2 and end 2 data is available. For example,
        /// EndType 1 with PSANEXTDataAvailableEnd1 false, or any EndType other than 1 or 2, writes
        /// nothing and returns true. AXTResultData is passed by ref but only read here.
        /// </summary>
        private bool InsertPSANEXTResult(int EndType, string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
        {
            DbInsertInfo recordInsertInf;

            // Starts true so the method reports success when neither branch applies and nothing is
            // inserted.
            bool isSuccess = true;
            // Both the flag and EndType must match. With EndType 2, this block is skipped even
            // when end 1 data exists.
            if (AXTResultData.PSANEXTDataAvailableEnd1 && EndType == 1)
            {

                // A new info object is created for each branch, and it is cleared on every path
                // that leaves the branch.
                recordInsertInf = new DbInsertInfo();
                recordInsertInf.InsertTable = "AXTPSANEXTResult";
                recordInsertInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // The primary key is a newly generated Oid in short string form. It is quoted
                // directly instead of through QuoteSqlText, so every call inserts a distinct row.
                recordInsertInf.AddColumnValue("AXTPSANEXTResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.String);
                // The foreign key ties this row to its AXT certification result. The update method
                // later finds the row by this key plus EndType.
                recordInsertInf.AddColumnValue("AXTCertificationResultKey", QuoteSqlText(AXTCertificationResultKey), ColumnType.String);
                // EndType is stored as a number, and the update method uses it with the
                // certification key to find the same row again.
                recordInsertInf.AddColumnValue("EndType", EndType.ToString(), ColumnType.Int);
                // The overall pass/fail for end 1 goes in PassFailEnum. The blocks that follow
                // hold the per-pair and average figures.
                recordInsertInf.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd1.ToString(), ColumnType.Int);

                // Pairs 12, 36, 45 and 78 and the average each get five columns: a pass/fail value
                // as Int, and limit, margin, value and frequency as Double. With the four columns
                // above, that makes 29 columns in the row.
                recordInsertInf.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd1.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd1.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd1.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd1.ToString(), ColumnType.Double);

                // The average group follows the same five-column pattern as the pairs, taken from
                // the end 1 average properties.
                recordInsertInf.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd1.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd1.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd1.ToString(), ColumnType.Double);

                // InsertRecord reports success as a bool. The object is passed by ref and cleared
                // after the call on both outcomes.
                isSuccess = managerApplicationManager.InsertRecord(ref recordInsertInf);
                if (!isSuccess)
                {
                    // The logged method name is the text "InsertAXTResult", so that string is the
                    // one to search for in monitor output from this insert.
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                    "InsertAXTResult", "Check SQL after InsertRecord() is called.",
                    "IsSuccess", isSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    // Cleared before returning false so the failed insert's values are discarded.
                    recordInsertInf.Clear();
                    return false;
                }

                // After a successful end 1 insert, the end 2 test below cannot match because
                // EndType is 1, so control reaches the final return.
                recordInsertInf.Clear();
            }


            // This mirrors the end 1 block, reading the End2 properties and storing EndType 2.
            // Only one of the two blocks can run in a single call.
            if (AXTResultData.PSANEXTDataAvailableEnd2 && EndType == 2)
            {

                // Created afresh rather than reusing the end 1 object, which cannot have been used
                // in this call anyway.
                recordInsertInf = new DbInsertInfo();
                recordInsertInf.InsertTable = "AXTPSANEXTResult";
                recordInsertInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // Each end 2 row also gets its own generated key.
                recordInsertInf.AddColumnValue("AXTPSANEXTResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.String);
                recordInsertInf.AddColumnValue("AXTCertificationResultKey", QuoteSqlText(AXTCertificationResultKey), ColumnType.String);
                recordInsertInf.AddColumnValue("EndType", EndType.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd2.ToString(), ColumnType.Int);

                recordInsertInf.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd2.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd2.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd2.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd2.ToString(), ColumnType.Double);

                recordInsertInf.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd2.ToString(), ColumnType.Int);
                recordInsertInf.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd2.ToString(), ColumnType.Double);
                recordInsertInf.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd2.ToString(), ColumnType.Double);

                // Same insert, logging and clearing pattern as for end 1.
                isSuccess = managerApplicationManager.InsertRecord(ref recordInsertInf);
                if (!isSuccess)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                    "InsertAXTResult", "Check SQL after InsertRecord() is called.",
                    "IsSuccess", isSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    recordInsertInf.Clear();
                    return false;
                }

                recordInsertInf.Clear();
            }

            // True when nothing was inserted or the single insert succeeded. Failures have already
            // returned false.
            return isSuccess;
        }


        /// <summary>
        /// Updates the existing AXTPSANEXTResult row for each end that has data available, end 1
        /// first. If neither end has data, nothing is written and true is
        /// returned.
        /// </summary>
        private bool UpdatePSANEXTResult(string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
        {

            // Assigned in each end's block, and cleared there before that block leaves.
            DbUpdateInfo recordUpdateInf;
            // Stays true when neither end has data, which makes the final return report success.
            bool isSuccess = true;

            // When end 1 data is available, this block returns only if end 2 has no data, so both
            // ends are written in the same call when both are available, end 1 first.
            if (AXTResultData.PSANEXTDataAvailableEnd1)
            {
                // A local EndType per block gives the value used in the row criteria. Unlike the
                // insert, it is not written as a column.
                int EndType = 1;
                // A new update object for end 1. The end 2 block creates its own.
                recordUpdateInf = new DbUpdateInfo();
                recordUpdateInf.UpdateTable = "AXTPSANEXTResult";
                recordUpdateInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // Set/replace Criteria for records to update.	
                recordUpdateInf.AddCriteria("AXTPSANEXTResult", "AXTCertificationResultKey", QuoteSqlText(AXTCertificationResultKey), "=", "And");
                // Combined with the certification key through the And passed on the line above, so
                // only the row for this end of this certification is matched.
                recordUpdateInf.AddCriteria("AXTPSANEXTResult", "EndType", EndType.ToString(), "=");

                // Set column values to update record with.
                recordUpdateInf.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd1.ToString(), ColumnType.Int);

                // Only the data columns are updated: pass/fail plus limit, margin, value and
                // frequency for each pair and the average. The key, certification key and EndType
                // columns stay as inserted.
                recordUpdateInf.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd1.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd1.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd1.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd1.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd1.ToString(), ColumnType.Double);

                // The average group closes the end 1 column list, matching the insert's layout
                // column for column.
                recordUpdateInf.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd1.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd1.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd1.ToString(), ColumnType.Double);

                // A failure here returns false before end 2 is tried, so end 2 keeps its earlier
                // values.
                isSuccess = managerApplicationManager.UpdateRecord(ref recordUpdateInf);
                if (!isSuccess)
                {
                    // The monitor entry is labelled UpdatePSANEXTResult, with the same fields as
                    // the other failure logs.
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                    "UpdatePSANEXTResult", "Check SQL after UpdateRecord() is called.",
                    "IsSuccess", isSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    recordUpdateInf.Clear();
                    return false;
                }

                // Cleared after a successful end 1 update, before deciding whether end 2 follows.
                recordUpdateInf.Clear();

                // With no end 2 data, the method ends here and returns the end 1 result, which is
                // true at this point.
                if (!AXTResultData.PSANEXTDataAvailableEnd2)
                    return isSuccess;
            }

            // Reached either after end 1 succeeded and end 2 has data, or when end 1 has no data.
            if (AXTResultData.PSANEXTDataAvailableEnd2)
            {
                // EndType 2 selects the end 2 row, matched the same way as for end 1.
                int EndType = 2;
                recordUpdateInf = new DbUpdateInfo();
                recordUpdateInf.UpdateTable = "AXTPSANEXTResult";
                recordUpdateInf.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // Set/replace Criteria for records to update.	
                recordUpdateInf.AddCriteria("AXTPSANEXTResult", "AXTCertificationResultKey", QuoteSqlText(AXTCertificationResultKey), "=", "And");
                // The same certification key with EndType 2, so the end 1 row written above is not
                // touched again.
                recordUpdateInf.AddCriteria("AXTPSANEXTResult", "EndType", EndType.ToString(), "=");

                // Set column values to update record with.
                recordUpdateInf.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd2.ToString(), ColumnType.Int);

                // Each column takes the End2 form of the same property used in the end 1 block.
                recordUpdateInf.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd2.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd2.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd2.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd2.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd2.ToString(), ColumnType.Double);

                recordUpdateInf.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd2.ToString(), ColumnType.Int);
                recordUpdateInf.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd2.ToString(), ColumnType.Double);
                recordUpdateInf.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd2.ToString(), ColumnType.Double);

                // Its result alone decides the return value, since end 1 either succeeded or was
                // not attempted.
                isSuccess = managerApplicationManager.UpdateRecord(ref recordUpdateInf);
                if (!isSuccess)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                    "UpdatePSANEXTResult", "Check SQL after UpdateRecord() is called.",
                    "IsSuccess", isSuccess.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    recordUpdateInf.Clear();
                    return false;
                }

                // Cleared after a successful end 2 update, before returning.
                recordUpdateInf.Clear();
                // Returns true here, because failure returned earlier in this block.
                return isSuccess;
            }

            // Only reached when neither end has data. Nothing was written, and true is returned.
            return isSuccess;
        }

        /// <summary>
        /// Wraps a text value in single quotes for SQL, doubling embedded quotes.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            // A null value becomes an empty literal, ''. For example, a'b becomes 'a''b', which
            // the database reads back as a'b.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        #endregion

	}
}
