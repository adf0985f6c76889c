/*
 * Writes one AXT certification result to the database as a header row, up to six per-end detail
 * rows, and then marks the disturbed certification result with the overall AXT outcome.
 * InsertAllAXTResult takes the header fields from managerApplicationManager.AXTData and the detail
 * measurements from the AXTResultData argument. It generates a fresh key for the header and stamps
 * that key on every detail row, so each detail row links back to its header. Steps run strictly in
 * sequence and stop at the first failed insert, which is logged through the monitor manager before
 * false is returned. EscapeAXTSqlValue doubles single quotes in free-text values that are placed
 * inside quoted SQL literals.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Infragistics.Win.UltraWinTree;
using Dalleno.Tornado.Device.Measurement;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// Basically a wrapper class to abstract the database i/o operations
    /// </summary>
    public partial class DataControlManager
    {
        /// <summary>
        /// Inserts the AXT result to the database.
        /// </summary>
        /// <param name="AXTResultData">The AXT result data.</param>
        private bool InsertAllAXTResult(ref AXTResultInfo AXTResultData)
        {
            // The info objects carry a table name, a connection key and column/value pairs to
            // managerApplicationManager, which builds and runs the SQL. bReturn holds the outcome
            // of the most recent database call, and its final value becomes the method's result.
            DbUpdateInfo UpdateValue;
            DbInsertInfo InsertValue;
            bool bReturn;

            // The header fields come from the application manager's current AXT data, not from the
            // AXTResultData parameter, which only supplies the detail rows. Both must describe the
            // same test, because the detail rows are tied to this header by key alone.
            AXTInfo AXTResInfo = managerApplicationManager.AXTData;

            // A single DbInsertInfo is built once and reused for the header and every detail
            // table. Each block below sets InsertTable and ConnectionKey again after Clear, so no
            // block relies on settings left by an earlier one.
            InsertValue = new DbInsertInfo();
            InsertValue.InsertTable = "AXTCertificationResult";
            InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

            // The header key is generated before any insert because every detail row below must
            // carry the same value in its AXTCertificationResultKey column. It is kept in a local
            // so all six detail blocks share it.
            string AXTCertificationResultKey = Oid.NewOID().OidToShortString();
            // AddColumnValue receives the literal SQL text of the value, so the caller wraps
            // string values in single quotes and passes numeric values bare. For example, a key
            // abc is passed as the text 'abc'.
            InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
            // This column ties the AXT header to the disturbed certification result. The same key
            // is used as the criteria of the final update, so the header and the updated
            // CertificationResults row refer to one record.
            InsertValue.AddColumnValue("CertificationResultKey", "'" + AXTResInfo.DisturbedCertificationResultKey + "'", ColumnType.stringtype);
            // Free-text values go through EscapeAXTSqlValue before quoting, so a circuit ID of A'1
            // becomes the literal 'A''1'. A null value comes back as null, and concatenating null
            // yields '', an empty string literal rather than SQL NULL.
            InsertValue.AddColumnValue("CircuitID", "'" + EscapeAXTSqlValue(AXTResInfo.DisturbedCircuitID) + "'", ColumnType.chartype);
            // TestLimit is written unquoted as numbertype, using whatever text LimitType's
            // ToString produces.
            InsertValue.AddColumnValue("TestLimit", AXTResInfo.LimitType.ToString(), ColumnType.numbertype);
            // ToShortDateString keeps only the date part, so a test performed at 14:30 is stored
            // with its date alone, in the current culture's short date pattern.
            InsertValue.AddColumnValue("TestPerformed", "'" + AXTResInfo.TestPerformed.ToShortDateString() + "'", ColumnType.chartype);
            // The header stores PassFailEnumComb, while the final update on CertificationResults
            // writes PassFailEnum. These are two different members of AXTResInfo.
            InsertValue.AddColumnValue("PassFailEnum", AXTResInfo.PassFailEnumComb.ToString(), ColumnType.numbertype);
            // The four serial numbers are free text and are escaped the same way as the circuit
            // ID. A null serial number is stored as an empty string.
            InsertValue.AddColumnValue("PrimaryDeviceSerialNumber", "'" + EscapeAXTSqlValue(AXTResInfo.PrimaryDeviceSerialNumber) + "'", ColumnType.chartype);
            InsertValue.AddColumnValue("SecondaryDeviceSerialNumber", "'" + EscapeAXTSqlValue(AXTResInfo.SecondaryDeviceSerialNumber) + "'", ColumnType.chartype);
            InsertValue.AddColumnValue("PrimaryAdapterSerialNumber", "'" + EscapeAXTSqlValue(AXTResInfo.PrimaryAdapterSerialNumber) + "'", ColumnType.chartype);
            InsertValue.AddColumnValue("SecondaryAdapterSerialNumber", "'" + EscapeAXTSqlValue(AXTResInfo.SecondaryAdapterSerialNumber) + "'", ColumnType.chartype);

            // The header must be written before any detail row, because the detail rows refer to
            // its key. If this insert fails, no detail row or update is attempted.
            bReturn = managerApplicationManager.InsertRecord(ref InsertValue);

            if (!bReturn)
            {
                // On failure, the last error message and the SQL last run by the application
                // manager are sent to the monitor output so the failing statement can be
                // inspected. The method then returns false without trying any later step.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                // The insert object is cleared on the failure path as well as on success, so it is
                // left emptied either way.
                InsertValue.Clear();
                return false;
            }
            // After a successful header insert, the object is cleared before the first detail
            // block reuses it for a different table.
            InsertValue.Clear();

            if (bReturn == true)
            {
                // Each detail block runs only when its DataAvailable flag is set. When a flag is
                // false, the block adds no row and bReturn stays true, so the next block still
                // runs. With every flag false, only the header insert and the final update happen.
                if (AXTResultData.PSANEXTDataAvailableEnd1)
                {
                    // PSANEXT rows for both ends go into the same table and are told apart by
                    // EndType. The End1 and End2 blocks differ only in that value and in which
                    // End1 or End2 members of AXTResultData they read.
                    InsertValue.InsertTable = "AXTPSANEXTResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    // Each detail row gets its own new key. It is generated inline because nothing
                    // else in this method needs to refer to it.
                    InsertValue.AddColumnValue("AXTPSANEXTResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    // This carries the header key created above, which links the detail row to its
                    // AXTCertificationResult row.
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    // EndType 1 marks data from the first end, and the matching End2 block writes
                    // 2. For example, a test with PSANEXT data at both ends yields two
                    // AXTPSANEXTResult rows with the same AXTCertificationResultKey and EndType
                    // values 1 and 2.
                    InsertValue.AddColumnValue("EndType", "1", ColumnType.numbertype);
                    // PassFailEnum columns are numbertype, and the Limit, Margin, Value and
                    // Frequency columns are floattype. Each is written unquoted as the member's
                    // ToString() text.
                    InsertValue.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    // Pairs 12, 36, 45 and 78, plus the average, each get five columns: pass/fail,
                    // limit, margin, value and frequency. That gives 25 measurement columns after
                    // the overall PassFailEnum.
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd1.ToString(), ColumnType.floattype);

                    // A failed detail insert returns false at once. This method does not remove
                    // rows written by earlier steps, including the header.
                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                // Clear runs whether or not the block added a row, so the next block always starts
                // after a Clear.
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                // This is the second end of PSANEXT, using the same table and column layout as the
                // End1 block.
                if (AXTResultData.PSANEXTDataAvailableEnd2)
                {
                    InsertValue.InsertTable = "AXTPSANEXTResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    InsertValue.AddColumnValue("AXTPSANEXTResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    // The End2 value distinguishes this row from the End1 row written under the
                    // same header key.
                    InsertValue.AddColumnValue("EndType", "2", ColumnType.numbertype);
                    InsertValue.AddColumnValue("PassFailEnum", AXTResultData.PSANEXTPassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSANEXTPair12PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Limit", AXTResultData.PSANEXTPair12LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSANEXTPair12MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Value", AXTResultData.PSANEXTPair12ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Frequency", AXTResultData.PSANEXTPair12FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSANEXTPair36PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Limit", AXTResultData.PSANEXTPair36LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSANEXTPair36MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Value", AXTResultData.PSANEXTPair36ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Frequency", AXTResultData.PSANEXTPair36FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSANEXTPair45PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Limit", AXTResultData.PSANEXTPair45LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSANEXTPair45MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Value", AXTResultData.PSANEXTPair45ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Frequency", AXTResultData.PSANEXTPair45FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSANEXTPair78PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Limit", AXTResultData.PSANEXTPair78LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSANEXTPair78MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Value", AXTResultData.PSANEXTPair78ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Frequency", AXTResultData.PSANEXTPair78FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSANEXTAvgPassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgLimit", AXTResultData.PSANEXTAvgLimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSANEXTAvgMarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgValue", AXTResultData.PSANEXTAvgValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgFrequency", AXTResultData.PSANEXTAvgFrequencyEnd2.ToString(), ColumnType.floattype);

                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                // PSAACRF rows follow the same pattern as the PSANEXT blocks, with the same 27
                // columns, but go to their own table with one row per end that has data.
                if (AXTResultData.PSAACRFDataAvailableEnd1)
                {
                    InsertValue.InsertTable = "AXTPSAACRFResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    // The key column is named after its table, so it differs from the PSANEXT
                    // block even though the value is generated the same way.
                    InsertValue.AddColumnValue("AXTPSAACRFResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("EndType", "1", ColumnType.numbertype);
                    InsertValue.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd1.ToString(), ColumnType.floattype);

                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                // This is the second end of PSAACRF, written with EndType 2 into the same table as
                // End1.
                if (AXTResultData.PSAACRFDataAvailableEnd2)
                {
                    InsertValue.InsertTable = "AXTPSAACRFResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    InsertValue.AddColumnValue("AXTPSAACRFResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("EndType", "2", ColumnType.numbertype);
                    InsertValue.AddColumnValue("PassFailEnum", AXTResultData.PSAACRFPassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAACRFPair12PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Limit", AXTResultData.PSAACRFPair12LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSAACRFPair12MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Value", AXTResultData.PSAACRFPair12ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair12Frequency", AXTResultData.PSAACRFPair12FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAACRFPair36PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Limit", AXTResultData.PSAACRFPair36LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSAACRFPair36MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Value", AXTResultData.PSAACRFPair36ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36Frequency", AXTResultData.PSAACRFPair36FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAACRFPair45PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Limit", AXTResultData.PSAACRFPair45LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSAACRFPair45MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Value", AXTResultData.PSAACRFPair45ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45Frequency", AXTResultData.PSAACRFPair45FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAACRFPair78PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Limit", AXTResultData.PSAACRFPair78LimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSAACRFPair78MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Value", AXTResultData.PSAACRFPair78ValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78Frequency", AXTResultData.PSAACRFPair78FrequencyEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAACRFAvgPassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgLimit", AXTResultData.PSAACRFAvgLimitEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSAACRFAvgMarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgValue", AXTResultData.PSAACRFAvgValueEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgFrequency", AXTResultData.PSAACRFAvgFrequencyEnd2.ToString(), ColumnType.floattype);

                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                // PSAXTMC rows use a smaller layout: pass/fail and margin for each pair and for
                // the average. They have no overall PassFailEnum and no limit, value or frequency
                // columns.
                if (AXTResultData.PSAXTMCDataAvailableEnd1)
                {
                    InsertValue.InsertTable = "AXTPSAXTMCResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    InsertValue.AddColumnValue("AXTPSAXTMCResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("EndType", "1", ColumnType.numbertype);
                    // Each of pairs 12, 36, 45 and 78 and the average contributes one numbertype
                    // pass/fail column and one floattype margin column, 10 in all after the key
                    // and EndType.
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd1.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd1.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd1.ToString(), ColumnType.floattype);

                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                // This is the second end of PSAXTMC, with the same reduced column set and EndType
                // 2.
                if (AXTResultData.PSAXTMCDataAvailableEnd2)
                {
                    InsertValue.InsertTable = "AXTPSAXTMCResult";
                    InsertValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                    InsertValue.AddColumnValue("AXTPSAXTMCResultKey", "'" + Oid.NewOID().OidToShortString() + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("AXTCertificationResultKey", "'" + AXTCertificationResultKey + "'", ColumnType.stringtype);
                    InsertValue.AddColumnValue("EndType", "2", ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12PassFailEnum", AXTResultData.PSAXTMCPair12PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair12Margin", AXTResultData.PSAXTMCPair12MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair36PassFailEnum", AXTResultData.PSAXTMCPair36PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair36Margin", AXTResultData.PSAXTMCPair36MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair45PassFailEnum", AXTResultData.PSAXTMCPair45PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair45Margin", AXTResultData.PSAXTMCPair45MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("Pair78PassFailEnum", AXTResultData.PSAXTMCPair78PassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("Pair78Margin", AXTResultData.PSAXTMCPair78MarginEnd2.ToString(), ColumnType.floattype);
                    InsertValue.AddColumnValue("AvgPassFailEnum", AXTResultData.PSAXTMCAvgPassFailEnumEnd2.ToString(), ColumnType.numbertype);
                    InsertValue.AddColumnValue("AvgMargin", AXTResultData.PSAXTMCAvgMarginEnd2.ToString(), ColumnType.floattype);

                    bReturn = managerApplicationManager.InsertRecord(ref InsertValue);
                    if (!bReturn)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after InsertRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                        InsertValue.Clear();
                        return false;
                    }
                }
                InsertValue.Clear();
            }

            if (bReturn == true)
            {
                //Update disturbed certification results table
                UpdateValue = new DbUpdateInfo();
                // The update runs only after every available detail row has been written, so
                // CertificationResults receives the AXT outcome only when all of those rows are in
                // place.
                UpdateValue.UpdateTable = "CertificationResults";
                UpdateValue.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
                // The overall outcome is written as a number into the AXTResult column of the
                // existing certification result, rather than into a new row.
                UpdateValue.AddColumnValue("AXTResult", AXTResInfo.PassFailEnum.ToString(), ColumnType.numbertype);
                // The criteria limit the update to the row whose CertificationResultKey equals the
                // disturbed certification result key, which is also stored in the header's
                // CertificationResultKey column.
                UpdateValue.AddCriteria("CertificationResults", "CertificationResultKey", "'" + AXTResInfo.DisturbedCertificationResultKey + "'", "=");

                // From here on, bReturn reflects the update alone, and that is what the method
                // returns once every insert has succeeded.
                bReturn = managerApplicationManager.UpdateRecord(ref UpdateValue);
                // Unlike the inserts, the update's outcome is logged whether it succeeded or
                // failed, together with the last error message and SQL.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertAXTResult", "Check SQL after UpdateRecord() is called.", "IsSuccess", bReturn.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                UpdateValue.Clear();
            }

            // The result is true only when the header, every available detail row and the update
            // all succeeded. It is false from the first failing step.
            return bReturn;
        }

        /// <summary>
        /// Doubles single quotes so a text value can be placed inside a quoted SQL literal.
        /// </summary>
        private static string EscapeAXTSqlValue(string value)
        {
            // Every single quote is doubled and nothing else changes: it's becomes it''s, an empty
            // string stays empty, and null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
