/*
 * Saves the per-end PSAXTMC pair and average results of an AXT certification to the
 * AXTPSAXTMCResult table, one row per end, where an end is identified by the certification result
 * key plus EndType 1 or 2. InsertPSAXTMCResult adds the row for the single end its caller names,
 * and UpdatePSAXTMCResult rewrites the row of every end whose data-available flag is set. Both
 * fill a DbInsertInfo or DbUpdateInfo, pass it to managerApplicationManager, and on a false result
 * log LastErrorMessage and LastUsedSQL through MonitorMgr, then return false. String keys are
 * wrapped in quotes before they are handed over.
 */
using System;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public partial class DataControlManager
    {
        /// <summary>
        /// Turns a string into a single-quoted SQL literal so it can go in a SPECIAL column or a
        /// criteria value, both of which this file fills with already quoted text.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            // Null becomes the empty literal '' and every embedded quote is doubled, so ab'c
            // becomes 'ab''c' and the value cannot end the literal early.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Inserts at most one row, for the end given by EndType, and only when that end's
        /// data-available flag is set. Any other EndType, or a cleared flag, inserts nothing and
        /// still returns true, so callers that want both ends must call this once with 1 and once
        /// with 2.
        /// </summary>
        private bool InsertPSAXTMCResult(int EndType, string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
        {
            DbInsertInfo queryInsert;
            bool blnReturn = true;
            bool blnResult = true;

            // The End1 properties are read only in this branch, so the row's values always come
            // from the same end as its EndType column.
            if (AXTResultData.PSAXTMCDataAvailableEnd1 && EndType == 1)
            {
                queryInsert = new DbInsertInfo();

                queryInsert.InsertTable = "AXTPSAXTMCResult";

                queryInsert.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // Each row gets a fresh short-string OID as its primary key, quoted by hand
                // because the column is SPECIAL.
                queryInsert.AddColumnValue("AXTPSAXTMCResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.SPECIAL);
                // Links the row to its parent certification result; together with EndType this is
                // the pair UpdatePSAXTMCResult matches on.
                queryInsert.AddColumnValue("AXTCertificationResultKey", QuoteSqlLiteral(AXTCertificationResultKey), ColumnType.SPECIAL);
                // Each pass/fail enum is written as its ToString text in an INTEGER column, and
                // each margin as its ToString text in a DOUBLE column.
                queryInsert.AddColumnValue("EndType", EndType.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd1.ToString(), ColumnType.DOUBLE);

                // The boolean from InsertRecord is the only success signal checked; on false, the
                // manager's LastErrorMessage and LastUsedSQL hold the detail that gets logged.
                blnResult = managerApplicationManager.InsertRecord(ref queryInsert);

                if (blnResult == false)
                {
                    // The failing SQL and error text are logged before the insert info is cleared
                    // and false is returned.
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertPSAXTMCResult", "Check SQL after InsertRecord() is called.", "IsSuccess", blnResult.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    queryInsert.Clear();
                    return false;
                }

                // On success the insert info is cleared before falling through to the End2 check,
                // which cannot match when EndType is 1.
                queryInsert.Clear();
            }

            // Mirrors the End1 branch with End2 values. Keep both branches in step when a column
            // is added or renamed.
            if (AXTResultData.PSAXTMCDataAvailableEnd2 && EndType == 2)
            {
                queryInsert = new DbInsertInfo();

                queryInsert.InsertTable = "AXTPSAXTMCResult";

                queryInsert.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                queryInsert.AddColumnValue("AXTPSAXTMCResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.SPECIAL);
                queryInsert.AddColumnValue("AXTCertificationResultKey", QuoteSqlLiteral(AXTCertificationResultKey), ColumnType.SPECIAL);
                queryInsert.AddColumnValue("EndType", EndType.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryInsert.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryInsert.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd2.ToString(), ColumnType.DOUBLE);

                blnResult = managerApplicationManager.InsertRecord(ref queryInsert);

                if (blnResult == false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertPSAXTMCResult", "Check SQL after InsertRecord() is called.", "IsSuccess", blnResult.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    queryInsert.Clear();
                    return false;
                }

                queryInsert.Clear();
            }

            // Reached with true either after a successful insert or when no branch applied.
            return blnReturn;
        }

        /// <summary>
        /// Updates the rows for End1 and then End2, each only if its data-available flag is set. If
        /// both flags are clear nothing is sent and true is returned. An End1 failure returns at
        /// once, so End2 is not tried.
        /// </summary>
        private bool UpdatePSAXTMCResult(string AXTCertificationResultKey, ref AXTResultInfo AXTResultData)
        {
            DbUpdateInfo queryUpdate;
            bool blnReturn = true;
            bool blnResult = true;
            int intEndType;

            // This first instance serves the End1 update. The End2 branch builds its own, so a
            // stale End1 criteria list never carries over.
            queryUpdate = new DbUpdateInfo();

            // Unlike the insert, there is no EndType argument. Both ends are handled in one call,
            // based only on the flags.
            if (AXTResultData.PSAXTMCDataAvailableEnd1)
            {
                intEndType = 1;

                queryUpdate.UpdateTable = "AXTPSAXTMCResult";
                queryUpdate.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                // The criteria are joined with And, so only the row whose certification key and
                // EndType both match is changed. The key itself is not among the updated columns.
                queryUpdate.AddCriteria("AXTPSAXTMCResult", "AXTCertificationResultKey", QuoteSqlLiteral(AXTCertificationResultKey), "=", "And");
                // EndType is compared as an unquoted number, matching the INTEGER column written
                // by the insert.
                queryUpdate.AddCriteria("AXTPSAXTMCResult", "EndType", intEndType.ToString(), "=");

                queryUpdate.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd1.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd1.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd1.ToString(), ColumnType.DOUBLE);

                // UpdateRecord's boolean alone decides success. How it treats zero matched rows is
                // up to the manager.
                blnResult = managerApplicationManager.UpdateRecord(ref queryUpdate);

                // On failure the SQL and error are logged, the info is cleared, and the method
                // returns before any End2 work.
                if (blnResult == false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "UpdatePSAXTMCResult", "Check SQL after InsertRecord() is called.", "IsSuccess", blnResult.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    queryUpdate.Clear();
                    return false;
                }
            }

            // Checked even when End1 was skipped, so a record with only End2 data still gets its
            // End2 row updated.
            if (AXTResultData.PSAXTMCDataAvailableEnd2)
            {
                intEndType = 2;

                // A new DbUpdateInfo is built here so the End1 criteria and columns do not mix
                // into the End2 statement.
                queryUpdate = new DbUpdateInfo();

                queryUpdate.UpdateTable = "AXTPSAXTMCResult";
                queryUpdate.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                queryUpdate.AddCriteria("AXTPSAXTMCResult", "AXTCertificationResultKey", QuoteSqlLiteral(AXTCertificationResultKey), "=", "And");
                queryUpdate.AddCriteria("AXTPSAXTMCResult", "EndType", intEndType.ToString(), "=");

                queryUpdate.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd2.ToString(), ColumnType.DOUBLE);
                queryUpdate.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd2.ToString(), ColumnType.INTEGER);
                queryUpdate.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd2.ToString(), ColumnType.DOUBLE);

                blnResult = managerApplicationManager.UpdateRecord(ref queryUpdate);

                if (blnResult == false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "UpdatePSAXTMCResult", "Check SQL after InsertRecord() is called.", "IsSuccess", blnResult.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    queryUpdate.Clear();
                    return false;
                }
            }

            // Clears the instance last assigned, which is the End2 one when that branch ran and
            // the End1 one otherwise.
            queryUpdate.Clear();
            return blnReturn;
        }
    }
}
