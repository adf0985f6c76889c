/*
 * Copies one project's records from the source data source to the target, and inserts
 * certification results and equipment rows through managerApplicationManager. TransportProjectData
 * looks up the project row by key. It then runs the client, project, endpoint-tree, endpoint and
 * twisted-pair project transport steps in that order, passing the endpoint keys found by the tree
 * step to the endpoint step, and combines their results into one success flag.
 * InsertTwistedPairData and InsertFiberOpticalData chain result-table inserts so that each insert
 * runs only when the previous one succeeded, and they log every outcome to the monitor.
 * ProcessEquipmentData reads the equipment key, or creates one when the Equipment table has no
 * rows.
 */
using System;
using System.Data;
using System.Collections;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
        /// <summary>
        /// Transports a single project, found by ProjectKey, from the source connection to the
        /// target. The steps run one after another, and a failed step does not stop the later ones.
        /// If the lookup succeeds but finds no row, none of the transport steps run,
        /// blnAllSucceeded stays true, and the method returns true with nothing copied.
        /// </summary>
        public bool TransportProjectData(string ProjectKey)
        {
            // Holds the result of the most recent step only. It is overwritten at each step and is
            // used mainly for the monitor output after that step.
            bool blnRetVal;
            // Combines the result of every step with &=, so it stays true only if the lookup and
            // each step that ran succeeded.
            bool blnAllSucceeded;
            // Stays null unless the project row is found. It is passed by ref, so the callees may
            // read it and may also replace it.
            DataTable dataTableRetrievedRow = null;

            // Monitor
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                "Beginning of the function",
                "_DataSourceInfoSource.Database", _DataSourceInfoSource.Database,
                "_DataSourceInfoSource.Server", _DataSourceInfoSource.Server,
                "_DataSourceInfoSource.ConnectionKey", _DataSourceInfoSource.ConnectionKey);

            //#1. Retrieve the desire project data.
            DbSelectInfo SelInfo_Project = new DbSelectInfo();
            // The lookup reads from the source data source, not the target. The target table is
            // obtained separately in step 3.
            SelInfo_Project.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            // Builds a single-table query whose result is returned as a DataSet.
            // ExecuteType.NoTrack is passed through to LoadRecord unchanged.
            SelInfo_Project.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.NoTrack);
            SelInfo_Project.AddFromTables("Project");
            // ProjectKey is embedded as a quoted SQL literal, with each single quote doubled. For
            // example, a key ab'c becomes 'ab''c', and a null key becomes '', which matches no row
            // unless a project has an empty key.
            SelInfo_Project.AddCriteria("Project", "ProjectKey", "'" + (ProjectKey ?? "").Replace("'", "''") + "'", "=");
            // Fills SelInfo_Project.DbDataSet. LastUsedSQL on the manager then holds the statement
            // that ran, and the monitor call below logs it.
            blnRetVal = managerApplicationManager.LoadRecord("Project", ref SelInfo_Project);
            blnAllSucceeded = blnRetVal;

            // Monitor
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                "After LoadRecord() is called",
                "IsSuccess", blnRetVal.ToString(),
                "LastUsedSQL", managerApplicationManager.LastUsedSQL);

            // Checks the table count and the row count before indexing, so that a successful query
            // returning nothing skips every transport step instead of indexing into an empty
            // DataSet.
            if (blnRetVal && SelInfo_Project.DbDataSet.Tables.Count > 0 && SelInfo_Project.DbDataSet.Tables[0].Rows.Count > 0)
            {
                // DataTable.Copy takes both the schema and the rows into a new table. The
                // transport steps then work on that copy rather than on the table owned by
                // SelInfo_Project, which is cleared at the end.
                dataTableRetrievedRow = SelInfo_Project.DbDataSet.Tables[0].Copy();

                //2. Transport "Client" table.
                blnRetVal = TransportClientData(ref dataTableRetrievedRow);
                // The client step's result is folded into the total, but the project step below
                // runs even if the client step failed.
                blnAllSucceeded &= blnRetVal;

                // Monitor
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                    "After TransportClientData() is called",
                    "IsSuccess", blnRetVal.ToString(),
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                //3. Transport "Project" table.target.
                blnRetVal = RetrieveTargetTableWithoutData("Project", out DataTable dataTableTarget);
                // Without an empty target table there is nothing to map the rows onto, so the copy
                // is skipped and the retrieval failure counts as this step's result.
                if (blnRetVal)
                {
                    // Copies the project rows retrieved in step 1 into the target table schema for
                    // the "Project" table.
                    blnRetVal = TransportTableData(ref dataTableRetrievedRow, ref dataTableTarget, "Project");
                }
                blnAllSucceeded &= blnRetVal;

                // Monitor
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                    "After TransportTableData() is called",
                    "IsSuccess", blnRetVal.ToString(),
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                //4. Retrieve Endpoint tree and transport endpoint data.
                blnRetVal = TransportEndPointTreeData(ProjectKey, out ArrayList arlRetrievedEndPointKey);
                // The tree step fills arlRetrievedEndPointKey through an out parameter. That list
                // must exist before step 5, which transports the data of those endpoints.
                blnAllSucceeded &= blnRetVal;

                // Monitor
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                    "After TransportEndPointTreeData() is called",
                    "IsSuccess", blnRetVal.ToString(),
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                //5. Transport endpoint data.
                blnRetVal = TransportEndPointData(ref arlRetrievedEndPointKey);
                // Runs even when the tree step reported failure. It receives whatever keys the
                // tree step returned.
                blnAllSucceeded &= blnRetVal;

                // Monitor
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                    "After TransportEndPointData() is called",
                    "IsSuccess", blnRetVal.ToString(),
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                //6. Transport TwistedPairProject.
                blnRetVal = TransportTwistedPairProjectData(ProjectKey);
                // Looks up the TwistedPairProject row again by ProjectKey instead of reusing
                // anything retrieved above, because the project query here only covered the
                // "Project" table.
                blnAllSucceeded &= blnRetVal;

                // Monitor
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectData()",
                    "After TransportTwistedPairProjectData() is called",
                    "IsSuccess", blnRetVal.ToString(),
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            }

            // Releases the query state and the DataSet held by SelInfo_Project. The copy made at
            // step 2 is a separate table and is not part of that DataSet.
            SelInfo_Project.Clear();
            // Returns false if the lookup or any of the steps above failed. The result of each
            // step is also written to the monitor output.
            return blnAllSucceeded;
        }

        /// <summary>
        /// Copies the TwistedPairProject rows for one ProjectKey from the source to the target. The
        /// result is that of the last step that ran: false from the lookup skips the rest, and
        /// otherwise the result comes from the target-table retrieval or from the copy.
        /// </summary>
        public bool TransportTwistedPairProjectData(string ProjectKey)
        {
            // Unlike in TransportProjectData, this table is not copied. It refers directly to the
            // first table of SelInfo_Project.DbDataSet.
            DataTable dataTableRetrievedRow;

            DbSelectInfo SelInfo_Project = new DbSelectInfo();
            SelInfo_Project.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelInfo_Project.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.NoTrack);
            SelInfo_Project.AddFromTables("TwistedPairProject");
            // ProjectKey is quoted and its single quotes are doubled, the same way as in
            // TransportProjectData. A null key becomes an empty literal.
            SelInfo_Project.AddCriteria("TwistedPairProject", "ProjectKey", "'" + (ProjectKey ?? "").Replace("'", "''") + "'", "=");
            // Uses the LoadRecord overload without a table name, whereas TransportProjectData
            // passes "Project".
            bool blnRetVal = managerApplicationManager.LoadRecord(ref SelInfo_Project);

            if (blnRetVal)
            {
                // Only the success flag is checked here, not the row count. A project that has no
                // twisted-pair row therefore still reaches TransportTableData, with an empty
                // table.
                dataTableRetrievedRow = SelInfo_Project.DbDataSet.Tables[0];

                // Gets the target TwistedPairProject schema with no rows, so that the retrieved
                // rows can be mapped onto it.
                blnRetVal = RetrieveTargetTableWithoutData("TwistedPairProject", out DataTable dataTableTarget);
                if (blnRetVal)
                {
                    blnRetVal = TransportTableData(ref dataTableRetrievedRow, ref dataTableTarget, "TwistedPairProject");
                }
            }

            // Clears the selection, which also owns dataTableRetrievedRow because that table was
            // never copied, before returning.
            SelInfo_Project.Clear();
            // Returns false if the lookup failed, if the target schema could not be obtained, or
            // if the copy failed.
            return blnRetVal;
        }
        /// <summary>
        /// Inserts the twisted-pair certification result followed by each measurement result, in a
        /// fixed order. The method returns false at the first failure and does no rollback, so rows
        /// inserted before that point remain in the database. The ref on project is needed because
        /// _UpdateProjectResult.Invoke takes the project by ref.
        /// </summary>
        public bool InsertTwistedPairData(ref Project project, ref TwistedPairCertificationResult TpCertificationResult, ref TwistedPairFullSweepResult TpFullSweepResult,
                                                               ref TwistedPairACRResult TpACRResult, ref TwistedPairNEXTResult TpNEXTResult,
                                                               ref TwistedPairPSACRResult TpPSACRResult, ref TwistedPairPSELFEXTResult TpPSELFEXTResult,
                                                               ref TwistedPairPSNEXTResult TpPSNEXTResult, ref TwistedPairELFEXTResult TpELFEXTResult,
                                                               ref TwistedPairDelayResult TpDelayResult, ref TwistedPairImpedanceResult TpImpedanceResult,
                                                               ref TwistedPairInsertionLossResult TpInsertionLossResult, ref TwistedPairLengthResult TpLengthResult,
                                                               ref TwistedPairNoiseResult TpNoiseResult, ref TwistedPairResistenceResult TpResistenceResult,
                                                               ref TwistedPairReturnLossResult TpReturnLossResult, ref TwistedPairSkewResult TpSkewResult,
                                                               ref TwistedPairWiremapResult WiremapResult)

        {
            // Every stage below writes its outcome together with LastErrorMessage and LastUsedSQL,
            // so the monitor log shows which table insert stopped the chain.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "Beginning of the function.");

            // Update the result number.
            if (managerApplicationManager.DVImportProject != null)
            {
                // During an import this progress call is made once with "CertificationResults"
                // before any insert. After that, each stage reports the table it has just
                // inserted.
                _UpdateProjectResult.Invoke("CertificationResults", ref project, _CertResultCount);
            }

            // Splash window.
            if (managerApplicationManager.DVImportProject == null)
            {
                // The splash text is shown only when no import is running. During an import,
                // progress is reported through _UpdateProjectResult instead.
                managerApplicationManager.ShowSplashWindow("Inserting TwistedPairCertificationResult");
            }

            // The certification result goes in first. Every later insert runs only if all the
            // inserts before it returned true.
            bool blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairCertificationResultData(ref TpCertificationResult);

            // This logging and the logging after each later stage also run when the stage was
            // skipped. After a failure, each following log line repeats IsSuccess False together
            // with the same error and SQL.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairCertificationResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            // Each stage follows the same pattern: report the table just inserted (during an
            // import) or show the name of the next table (otherwise), then insert that next table.
            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    // Passes the name of the table that has just been inserted. _CertResultCount
                    // is passed unchanged by this method at every call.
                    _UpdateProjectResult.Invoke("TwistedPairCertificationResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairACRResult");
                }

                // This result replaces blnRetVal, so a false here skips every insert below.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairACRResultData(ref TpACRResult);
            }

            // Logs the result of the ACR insert, or repeats the earlier failure if that insert was
            // skipped.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairACRResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairACRResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairNEXTResult");
                }

                // The NEXT result is inserted only after the certification and ACR inserts have
                // both succeeded.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairNEXTResultData(ref TpNEXTResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairNEXTResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairNEXTResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairPSACRResult");
                }

                // The PS inserts run in a fixed order: PSACR, then PSELFEXT, then PSNEXT, and
                // after them ELFEXT.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairPSACRResultData(ref TpPSACRResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairPSACRResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairPSACRResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairPSELFEXTResult");
                }

                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairPSELFEXTResultData(ref TpPSELFEXTResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairPSELFEXTResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairPSELFEXTResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairPSNEXTResult");
                }

                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairPSNEXTResultData(ref TpPSNEXTResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairPSNEXTResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairPSNEXTResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairELFEXTResult");
                }

                // ELFEXT is inserted after all three PS tables and before the delay result.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairELFEXTResultData(ref TpELFEXTResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairELFEXTResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairELFEXTResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairDelayResult");
                }

                // The delay result is inserted next, followed by impedance, insertion loss,
                // length, noise, resistance, return loss, skew and wiremap.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairDelayResultData(ref TpDelayResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairDelayResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairDelayResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairImpedanceResult");
                }

                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairImpedanceResultData(ref TpImpedanceResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairImpedanceResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairImpedanceResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairInsertionLossResult");
                }

                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairInsertionLossResultData(ref TpInsertionLossResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairInsertionLossResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);


            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairInsertionLossResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairLengthResult");
                }

                // The length result is inserted after insertion loss and before noise.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairLengthResultData(ref TpLengthResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairLengthResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairLengthResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairNoiseResult");
                }

                // The noise result comes just before the resistance stage, which adjusts its
                // values before inserting them.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairNoiseResultData(ref TpNoiseResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairNoiseResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairNoiseResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairResistenceResult");
                }

                //Since when it does not support the resistence, the floating would be treated as a very large data, so need a special checking during this period.
                if (TpResistenceResult.MeasureLoopResistencePair12 > 99999 || TpResistenceResult.MeasureLoopResistencePair12 < -99999)
                {
                    // Any value outside the range −99999 to 99999 is replaced by positive 99999,
                    // including very negative values. For example, 1.0E+30 becomes 99999 and
                    // −150000 also becomes 99999, while a value of exactly 99999 or −99999 is left
                    // as it is. Because the parameter is passed by ref, the caller's object also
                    // sees the clamped value.
                    TpResistenceResult.MeasureLoopResistencePair12 = 99999;
                }

                // Applies the same clamp to pair 36, for the same reason as pair 12.
                if (TpResistenceResult.MeasureLoopResistencePair36 > 99999 || TpResistenceResult.MeasureLoopResistencePair36 < -99999)
                {
                    TpResistenceResult.MeasureLoopResistencePair36 = 99999;
                }

                // Applies the same clamp to pair 45.
                if (TpResistenceResult.MeasureLoopResistencePair45 > 99999 || TpResistenceResult.MeasureLoopResistencePair45 < -99999)
                {
                    TpResistenceResult.MeasureLoopResistencePair45 = 99999;
                }

                // Applies the same clamp to pair 78, which is the last of the four loop-resistance
                // values checked before the insert.
                if (TpResistenceResult.MeasureLoopResistencePair78 > 99999 || TpResistenceResult.MeasureLoopResistencePair78 < -99999)
                {
                    TpResistenceResult.MeasureLoopResistencePair78 = 99999;
                }

                // Runs only if all the earlier inserts succeeded. The four pair values passed in
                // are the clamped ones.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairResistenceResultData(ref TpResistenceResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairResistenceResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairResistenceResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairReturnLossResult");
                }

                // The return loss result follows resistance and comes before skew.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairReturnLossResultData(ref TpReturnLossResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairReturnLossResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairReturnLossResult", ref project, _CertResultCount);
                }

                // Splash window.
                if (managerApplicationManager.DVImportProject == null)
                {
                    managerApplicationManager.ShowSplashWindow("Inserting TwistedPairSkewResult");
                }

                // Skew is the last insert that is followed by a monitor log line.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairSkewResultData(ref TpSkewResult);
            }

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertTwistedPairData",
                "After InsertTwistedPairSkewResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            // In the wiremap stage the splash text is shown whether or not an import is running,
            // unlike in the other stages. No monitor line is written after the wiremap insert.
            if (blnRetVal)
            {
                if (managerApplicationManager.DVImportProject != null)
                {
                    _UpdateProjectResult.Invoke("TwistedPairSkewResult", ref project, _CertResultCount);
                }

                // Spash window
                managerApplicationManager.ShowSplashWindow("Inserting TwistedPairWiremapResult");

                //Actually, there is no wiremap when the cable media does not use the twisted pair.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertTwistedPairWiremapResultData(ref WiremapResult);
            }

            // Returns the wiremap insert's result when every earlier insert succeeded. Otherwise
            // it returns false from the stage that failed, after the skipped stages have been
            // logged.
            return blnRetVal;
        }

        /// <summary>
        /// Inserts the three fiber-optic result tables in order: certification, then loss, then
        /// length. Each insert runs only if the previous one succeeded. There is no progress
        /// reporting and no splash text, and rows already inserted stay in place when a later
        /// insert fails.
        /// </summary>
        public bool InsertFiberOpticalData(ref FiberOpticalCertificationResult FOCertificationResult, ref FiberOpticalLossResult FOLossResult, ref FiberOpticalLengthResult FOLengthResult)
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertFiberOpticalData",
                "Beginning of the function.");
            // 1. When the cable media is fiber optical.
            // 2. Insert detail information in the corresponded table.
            bool blnRetVal = managerApplicationManager.DataControlMgr.InsertFiberOpticalCertificationResultData(ref FOCertificationResult);
            // Logged after every stage, even a skipped one, so a failure shows up on the line of
            // the stage where it happened and on every line after it.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertFiberOpticalData",
                "After InsertFiberOpticalCertificationResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            // The loss insert depends on the certification insert having succeeded.
            if (blnRetVal)
            {
                blnRetVal = managerApplicationManager.DataControlMgr.InsertFiberOpticalLossResultData(ref FOLossResult);
            }
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertFiberOpticalData",
                "After InsertFiberOpticalLossResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            if (blnRetVal)
            {
                // The length insert runs only after both earlier inserts succeeded.
                blnRetVal = managerApplicationManager.DataControlMgr.InsertFiberOpticalLengthResultData(ref FOLengthResult);
            }
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "InsertFiberOpticalData",
                "After InsertFiberOpticalLengthResultData Implemented",
                "IsSuccess", blnRetVal.ToString(),
                "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                "SQL", managerApplicationManager.LastUsedSQL);

            // Returns the length insert's result, or false from the first stage that failed.
            return blnRetVal;
        }

        /// <summary>
        /// Returns the key of the equipment row through EquipKey. If the Equipment table has no
        /// rows, it creates a key and inserts a new row with it. The return value reports whether
        /// the lookup and any insert succeeded.
        /// </summary>
        public bool ProcessEquipmentData(out string EquipKey)
        {
            // Overwritten by the lookup result. Its initial value is not used.
            bool blnRetVal = true;
            // Assigned first so that the out parameter has a value on every path. After a failed
            // lookup, EquipKey stays empty.
            EquipKey = "";

            // 1. Retrieve equipment information.
            DbSelectInfo SelInfo_Equipment = new DbSelectInfo();
            SelInfo_Equipment.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.NoTrack);
            SelInfo_Equipment.AddFromTables("Equipment");
            SelInfo_Equipment.AddSelectColumn("Equipment", "EquipmentKey");
            // Only the EquipmentKey column is selected, which is enough to decide whether an
            // equipment row already exists.
            blnRetVal = managerApplicationManager.LoadRecord("Project", ref SelInfo_Equipment);

            if (blnRetVal)
            {
                // If there are several rows, only the first row's key is used. If there are none,
                // the branch below creates the row.
                if (SelInfo_Equipment.DbDataSet.Tables[0].Rows.Count >= 1)
                {
                    // Always only one equipment unit.
                    EquipKey = SelInfo_Equipment.DbDataSet.Tables[0].Rows[0]["EquipmentKey"].ToString();
                }
                else
                {
                    // Generate a new equimpment key and insert it into the device.
                    EquipKey = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();

                    // The new row is written only when the table had no rows, so later calls find
                    // that row and reuse its key instead of creating another one.
                    DbInsertInfo insertInfo = new DbInsertInfo();
                    insertInfo.InsertTable = "Equipment";
                    // The generated key is wrapped in single quotes because the insert takes
                    // values as SQL literals, the same way the transport lookups pass their keys.
                    insertInfo.AddColumnValue("EquipmentKey", "'" + EquipKey + "'");
                    // CableMediaTypeEnum is written as the literal 1 for every equipment row
                    // created here.
                    insertInfo.AddColumnValue("CableMediaTypeEnum", "1");
                    // If this insert fails, EquipKey still holds the generated key but the method
                    // returns false, so callers should check the result before using the key.
                    blnRetVal = managerApplicationManager.InsertRecord(ref insertInfo);
                    insertInfo.Clear();
                }
            }

            SelInfo_Equipment.Clear();
            // Returns the lookup result when a row already existed. Otherwise it returns the
            // result of the insert that created the row.
            return blnRetVal;
        }
    }
}
