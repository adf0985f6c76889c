/*
 * Copies one project's related records from a source database into a target database through
 * managerApplicationManager. Each step uses the same pattern: a DbSelectInfo query reads the rows,
 * RetrieveTargetTableWithoutData supplies an empty table shaped like the target table, and
 * TransportTableData moves the rows into it. Steps are chained on a single IsSuccess flag, so the
 * first failure skips every later step and is returned. Parent rows are always copied before their
 * child rows: certification results before twisted pair, fiber optical and AXT results, and
 * endpoint trees and types before endpoint tree items. Key lists built from one table drive the
 * queries for the next. Client and Certifier rows are copied only when IsRecordExistInTarget finds
 * no matching key in the target.
 */
using System;

using System.Windows.Forms;
using System.Collections;
using System.Data;
using Infragistics.Win;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// Class for Data Control Manager 
    /// APIs are used in this class to Add new LAN project, Update, Delete and Import LAN Project
    /// </summary>
    public partial class DataControlManager
    {
        /// <summary>
        /// Reads the project's CertificationResults rows from the source and copies, in order: the
        /// equipment data derived from them, the rows themselves, and then, for twisted pair, fiber
        /// optical and AXT in turn, the per-type certification rows followed by each measurement
        /// table for their keys. Returns true when ProjectInfo is null or the project has no
        /// certification rows. Returns false when the read fails or any step fails.
        /// </summary>
        bool TransportCertificationResultData(ref DbProjectInfo ProjectInfo)
        {
            bool IsSuccess;
            DataTable CertResultTable=null;
            DataTable TpResultTable;
            DataTable FOResultTable;
            DataTable AxtResultTable;
            ArrayList TpCertResultKeyArray = new ArrayList();
            ArrayList FOCertResultKeyArray = new ArrayList();
            ArrayList AXTCertResultKeyArray = new ArrayList();

            // A null project has nothing to copy and is reported as success.
            if (ProjectInfo == null) return true;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            // Unlike the other readers in this file, this query always uses the source connection,
            // whatever _DBProjectToLoad holds.
            SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);
            SelectInfo.AddFromTables("CertificationResults");
            SelectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + ProjectInfo.ProjectKey + "'", "=");
            
            IsSuccess = managerApplicationManager.LoadRecord(ref SelectInfo);
            this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After managerApplicationManager.LoadRecord(ref SelectInfo) is called.",
                "ProjectKey", ProjectInfo.ProjectKey, "TableType", "CertificationResults", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            // Both the load result and the table count are checked. If either fails,
            // CertResultTable stays null and the else branch below returns false.
            if (IsSuccess && SelectInfo.DbDataSet.Tables.Count > 0)
            {
                // Copy makes a table independent of SelectInfo's DataSet, which is cleared further
                // down. This table is then handed by ref to the equipment, twisted pair, fiber
                // optical and AXT transporters.
                CertResultTable = SelectInfo.DbDataSet.Tables[0].Copy();
                // Zero rows means the project has no results. This counts as success and skips
                // every later step.
                if (CertResultTable.Rows.Count == 0) return true;
            }

            if (IsSuccess && CertResultTable != null)
            {
                // The equipment data is taken from the certification rows and copied before those
                // rows are written to the target.
                IsSuccess = TransportEquipmentData(ref CertResultTable);
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportEquipmentData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                if (IsSuccess)
                {
                    // transport test result data
                    IsSuccess = RetrieveTargetTableWithoutData(TpTableType.CertificationResults.ToString(), out TpResultTable);
                    if (IsSuccess)
                        IsSuccess = TransportTableData(ref CertResultTable, ref TpResultTable, TpTableType.CertificationResults);
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportTableData(ref CertResultTable, TableType.CertificationResult) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    // A failed row copy returns at once. A failed TransportEquipmentData instead
                    // leaves IsSuccess false, so every guarded step below is skipped and false is
                    // returned at the end.
                    if (!IsSuccess) return false;
                    
                }
            }
            else
            {
                // upgraded database does not have certification result to the project. return false
                return false;
            }

            SelectInfo.Clear();
            // Transport twisted pair certification results
            // Transport TP Cert result to desktop database
            if(IsSuccess)
            {
                // Fills TpResultTable with the twisted pair certification rows derived from
                // CertResultTable. Its TwistedPairCertificationResultKey column supplies the keys
                // for all the twisted pair measurement tables.
                IsSuccess = TransportTPCertificationResultData(ref CertResultTable, out TpResultTable);
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportTPCertificationResultData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                if (IsSuccess && TpResultTable != null)
                    BuildKeyArray(ref TpResultTable, ref TpCertResultKeyArray, "TwistedPairCertificationResultKey");
            }
            // With no twisted pair keys, the measurement copies are skipped but IsSuccess stays
            // true, so the fiber optical steps still run.
            if (IsSuccess && TpCertResultKeyArray.Count > 0)
            {
                // transport TP ACR result
                IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairACRResult", "TwistedPairCertificationResultKey");
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairACRResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                if (IsSuccess)
                {
                    // transport TP DELAY result
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairDelayResult", "TwistedPairCertificationResultKey");
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairDelayResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                }
                if (IsSuccess)
                {
                    // transport TP ELFEXT result
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairELFEXTResult", "TwistedPairCertificationResultKey");
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairELFEXTResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                }
                if (IsSuccess)
                {
                    // transport TP Impedance
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairImpedanceResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP IL
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairInsertionLossResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP Length
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairLengthResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP NEXT
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairNEXTResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP NOISE
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairNoiseResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP PSACR
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairPSACRResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP PSELFEXT
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP PSNEXT
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP Resistance
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairResistenceResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP Return Loss
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairReturnLossResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP Skew
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairSkewResult", "TwistedPairCertificationResultKey");
                }
                if (IsSuccess)
                {
                    // transport TP Wiremap
                    IsSuccess = TransportResultData(ref TpCertResultKeyArray, "TwistedPairWiremapResult", "TwistedPairCertificationResultKey");
                }
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "after TransportResultData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);

            }
            // The key lists are cleared once their measurement tables have been copied, since
            // nothing later reads them.
            TpCertResultKeyArray.Clear();
            
            this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "Start to transport fiber optical data", "IsSuccess", IsSuccess.ToString());
            // Transport fiber optical cert results
            if (IsSuccess)
            {
                // Fiber optical measurement rows go through TransportFiberOpticalData rather than
                // TransportResultData, keyed by FiberOpticalCertificationResultKey.
                IsSuccess = TransportFOCertificationResultData(ref CertResultTable, out FOResultTable);
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportFOCertificationResultData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                BuildKeyArray(ref FOResultTable, ref FOCertResultKeyArray, "FiberOpticalCertificationResultKey");
            }
            // As with twisted pair, an empty fiber key list skips the measurement copies without
            // failing.
            if (IsSuccess && FOCertResultKeyArray.Count > 0)
            {
                // transport fiber optical loss result
                IsSuccess = TransportFiberOpticalData(ref FOCertResultKeyArray, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey");
                this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportFiberOpticalData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                    managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                if (IsSuccess)
                {
                    // transport fiber optical length result
                    IsSuccess = TransportFiberOpticalData(ref FOCertResultKeyArray, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey");
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportFiberOpticalData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                        managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                }
            }
            FOCertResultKeyArray.Clear();

            // AXT rows are read only when the source data source Version is at least 4. Below
            // that, the result of the fiber optical steps is returned unchanged.
            if (_DataSourceInfoSource.Version >= 4)
            {
                // Transport AXT certification results
                if (IsSuccess)
                {
                    // Follows the twisted pair pattern: AXT certification rows are taken from
                    // CertResultTable, and their AXTCertificationResultKey values drive the three
                    // AXT measurement copies.
                    IsSuccess = TransportAXTCertificationResultData(ref CertResultTable, out AxtResultTable);
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportTPCertificationResultData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                        managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    if (IsSuccess && AxtResultTable != null)
                        BuildKeyArray(ref AxtResultTable, ref AXTCertResultKeyArray, "AXTCertificationResultKey");

                }
                if (IsSuccess && AXTCertResultKeyArray.Count > 0)
                {
                    // transport AXT PSANEXT result
                    IsSuccess = TransportResultData(ref AXTCertResultKeyArray, "AXTPSANEXTResult", "AXTCertificationResultKey");
                    this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairACRResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                        managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    if (IsSuccess)
                    {
                        // transport AXT PSAACRF result
                        IsSuccess = TransportResultData(ref AXTCertResultKeyArray, "AXTPSAACRFResult", "AXTCertificationResultKey");
                        this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairACRResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                        managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                    }
                    if (IsSuccess)
                    {
                        // transport AXT PSAXTMC result
                        IsSuccess = TransportResultData(ref AXTCertResultKeyArray, "AXTPSAXTMCResult", "AXTCertificationResultKey");
                        this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportCertificationResultData()", "After TransportResultData(ref TpCertResultKeyArray, TableType.TwistedPairACRResult,TwistedPairACRResultTable.TwistedPairCertificationResultKey) is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage",
                        managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                    }
                }
                AXTCertResultKeyArray.Clear();
            }

            // This single flag reflects the first failure in the chain, or true if every attempted
            // step succeeded.
            return IsSuccess;
        }
        
        
        /// <summary>
        /// Writes a DataSet that already holds all the result tables into the target, in a fixed
        /// parent-before-child order: CertificationResults, twisted pair certification rows and
        /// their measurement tables, fiber optical, then AXT. Tables are found by name, and
        /// DataTableCollection returns null for a name that is not present. Unlike
        /// TransportCertificationResultData, this method has no source version check and always
        /// attempts the AXT tables.
        /// </summary>
        bool InsertResultData(ref DataSet CertResultDataSet)
        {
            bool IsSuccess;
            DataTable CertResultTable=null;
            DataTable TpCertResultTable = null;
            DataTable TpACRResultTable = null;
            DataTable TpDelayResultTable = null;
            DataTable TpELFEXTResultTable = null;
            DataTable TpImpedanceResultTable = null;
            DataTable TpILResultTable = null;
            DataTable TpLengthResultTable = null;
            DataTable TpNEXTResultTable = null;
            DataTable TpPSNEXTResultTable = null;
            DataTable TpPSACRResultTable = null;
            DataTable TpPSELFEXTResultTable = null;
            DataTable TpResistanceResultTable = null;
            DataTable TpReturnLossResultTable = null;
            DataTable TpSkewResultTable = null;
            DataTable TpWiremapResultTable = null;
            // The noise table is looked up by a string name at its declaration. Its copy further
            // down also uses a string overload of TransportTableData rather than a TpTableType
            // value.
            DataTable TpNoiseResultTable = CertResultDataSet.Tables["TwistedPairNoiseResult"];
            DataTable FOResultTable = null;
            DataTable FOLossResultTable = null;
            DataTable FOLengthResultTable = null;

            DataTable AxtResultTable = null;
            DataTable AxtPSANEXTResultTable = null;
            DataTable AxtPSAACRFResultTable = null;
            DataTable AxtPSAXTMCResultTable = null;
            
            CertResultTable = CertResultDataSet.Tables[TpTableType.CertificationResults.ToString()];
            TpCertResultTable = CertResultDataSet.Tables["TwistedPairCertificationResult"];
            TpACRResultTable = CertResultDataSet.Tables["TwistedPairACRResult"];
            TpDelayResultTable = CertResultDataSet.Tables["TwistedPairDelayResult"];
            TpELFEXTResultTable = CertResultDataSet.Tables["TwistedPairELFEXTResult"];
            TpImpedanceResultTable = CertResultDataSet.Tables["TwistedPairImpedanceResult"];
            TpILResultTable = CertResultDataSet.Tables["TwistedPairInsertionLossResult"];
            TpLengthResultTable = CertResultDataSet.Tables["TwistedPairLengthResult"];
            TpNEXTResultTable = CertResultDataSet.Tables["TwistedPairNEXTResult"];
            TpPSNEXTResultTable = CertResultDataSet.Tables["TwistedPairPSNEXTResult"];
            TpPSACRResultTable = CertResultDataSet.Tables["TwistedPairPSACRResult"];
            TpPSELFEXTResultTable = CertResultDataSet.Tables["TwistedPairPSELFEXTResult"];
            TpResistanceResultTable = CertResultDataSet.Tables["TwistedPairResistenceResult"];
            TpReturnLossResultTable = CertResultDataSet.Tables["TwistedPairReturnLossResult"];
            TpSkewResultTable = CertResultDataSet.Tables["TwistedPairSkewResult"];
            TpWiremapResultTable = CertResultDataSet.Tables["TwistedPairWiremapResult"];
            FOResultTable = CertResultDataSet.Tables["FiberOpticalCertificationResult"];
            FOLossResultTable = CertResultDataSet.Tables["FiberOpticalLossResult"];
            FOLengthResultTable = CertResultDataSet.Tables["FiberOpticalLengthResult"];
            AxtResultTable = CertResultDataSet.Tables["AXTCertificationResult"];
            AxtPSANEXTResultTable = CertResultDataSet.Tables["AXTPSANEXTResult"];
            AxtPSAACRFResultTable = CertResultDataSet.Tables["AXTPSAACRFResult"];
            AxtPSAXTMCResultTable = CertResultDataSet.Tables["AXTPSAXTMCResult"];

            // TargetTable is replaced by each RetrieveTargetTableWithoutData call, so every step
            // writes into a fresh empty table for its own target table.
            DataTable TargetTable;
            // The parent CertificationResults rows go first. Each later step is guarded by
            // IsSuccess, so the first failure stops the rest.
            IsSuccess = RetrieveTargetTableWithoutData(TpTableType.CertificationResults.ToString(), out TargetTable);
            if (IsSuccess)
                IsSuccess = TransportTableData(ref CertResultTable, ref TargetTable, TpTableType.CertificationResults);
            
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairCertificationResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpCertResultTable, ref TargetTable, TpTableType.TwistedPairCertificationResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairACRResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpACRResultTable, ref TargetTable, TpTableType.TwistedPairACRResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairDelayResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpDelayResultTable, ref TargetTable, TpTableType.TwistedPairDelayResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairELFEXTResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpELFEXTResultTable, ref TargetTable, TpTableType.TwistedPairELFEXTResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairImpedanceResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpImpedanceResultTable, ref TargetTable, TpTableType.TwistedPairImpedanceResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairInsertionLossResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpILResultTable, ref TargetTable, TpTableType.TwistedPairInsertionLossResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairLengthResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpLengthResultTable, ref TargetTable, TpTableType.TwistedPairLengthResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairNEXTResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpNEXTResultTable, ref TargetTable, TpTableType.TwistedPairNEXTResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairPSNEXTResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpPSNEXTResultTable, ref TargetTable, TpTableType.TwistedPairPSNEXTResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairPSACRResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpPSACRResultTable, ref TargetTable, TpTableType.TwistedPairPSACRResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairPSELFEXTResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpPSELFEXTResultTable, ref TargetTable, TpTableType.TwistedPairPSELFEXTResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairResistenceResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpResistanceResultTable, ref TargetTable, TpTableType.TwistedPairResistenceResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairReturnLossResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpReturnLossResultTable, ref TargetTable, TpTableType.TwistedPairReturnLossResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairSkewResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpSkewResultTable, ref TargetTable, TpTableType.TwistedPairSkewResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.TwistedPairWiremapResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpWiremapResultTable, ref TargetTable, TpTableType.TwistedPairWiremapResult);
            }
            if (IsSuccess)
            {
                // Here the name is passed as a string, and TransportTableData is called with a
                // string table name.
                IsSuccess = RetrieveTargetTableWithoutData("TwistedPairNoiseResult", out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref TpNoiseResultTable, ref TargetTable, "TwistedPairNoiseResult");
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.FiberOpticalCertificationResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref FOResultTable, ref TargetTable, TpTableType.FiberOpticalCertificationResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.FiberOpticalLossResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref FOLossResultTable, ref TargetTable, TpTableType.FiberOpticalLossResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.FiberOpticalLengthResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref FOLengthResultTable, ref TargetTable, TpTableType.FiberOpticalLengthResult);
            }

            //axt transporting data
            if (IsSuccess)
            {
                // The AXT tables are attempted whether or not the DataSet contains them.
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.AXTCertificationResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref AxtResultTable, ref TargetTable, TpTableType.AXTCertificationResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.AXTPSANEXTResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref AxtPSANEXTResultTable, ref TargetTable, TpTableType.AXTPSANEXTResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.AXTPSAACRFResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref AxtPSAACRFResultTable, ref TargetTable, TpTableType.AXTPSAACRFResult);
            }
            if (IsSuccess)
            {
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.AXTPSAXTMCResult.ToString(), out TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref AxtPSAXTMCResultTable, ref TargetTable, TpTableType.AXTPSAXTMCResult);
            }

            // Returns false if any step failed. Steps already written before the failure are not
            // undone here.
            return IsSuccess;            
        }

        /// <summary>
        /// Reads ClientKey from the first project row and copies that Client row into the target
        /// unless a row with the key already exists there. An existing row counts as success.
        /// ProjTable must have at least one row, since Rows[0] is read without a check.
        /// </summary>
        public bool TransportClientData(ref DataTable ProjTable)
        {
            DataTable Table;
            DbSelectInfo SelectInfo;
            
            string ClientKey = ProjTable.Rows[0]["ClientKey"].ToString();

            // check whether record exists in target database
            if (IsRecordExistInTarget("Client", "ClientKey", ClientKey)) return true;

            SelectInfo = new DbSelectInfo();
            // The source connection key is set only when _DBProjectToLoad is LoadFromTarget.
            // Otherwise SelectInfo keeps its default connection.
            if (_DBProjectToLoad == ListAllOr.LoadFromTarget)
                SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);
            SelectInfo.AddFromTables("Client");
            SelectInfo.AddCriteria("Client", "ClientKey", "'" + ClientKey + "'", "=");

            // If the read fails, false is returned and nothing is copied.
            bool IsSuccess = managerApplicationManager.LoadRecord(ref SelectInfo);
            if (IsSuccess)
            {
                Table = SelectInfo.DbDataSet.Tables[0];
                IsSuccess = RetrieveTargetTableWithoutData("Client" , out DataTable TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref Table, ref TargetTable, TpTableType.Client);
            }
            // SelectInfo is cleared on both the success and the failure path before returning.
            SelectInfo.Clear();
            return IsSuccess;
        }

        /// <summary>
        /// Follows the same pattern as TransportClientData for the Certifier table, keyed by the
        /// project row's CertifierKey. It is skipped with success when the target already has that
        /// key.
        /// </summary>
        public bool TransportCertifierData(ref DataTable ProjTable)
        {
            DataTable Table;
            DbSelectInfo SelectInfo;
            
            string CertifierKey = ProjTable.Rows[0]["CertifierKey"].ToString();
            if (IsRecordExistInTarget("Certifier", "CertifierKey", CertifierKey)) return true;

            SelectInfo = new DbSelectInfo();
            if (_DBProjectToLoad == ListAllOr.LoadFromTarget)
                SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);
            SelectInfo.AddFromTables("Certifier");
            SelectInfo.AddCriteria("Certifier", "CertifierKey", "'" + CertifierKey + "'", "=");

            bool IsSuccess = managerApplicationManager.LoadRecord(ref SelectInfo);
            if (IsSuccess)
            {
                Table = SelectInfo.DbDataSet.Tables[0];
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.Certifier.ToString(), out DataTable TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref Table, ref TargetTable, TpTableType.Certifier);
            }
            SelectInfo.Clear();
            return IsSuccess;
        }

        /// <summary>
        /// Reads the project's EndpointTrees rows, returns their keys for TransportEndPointData,
        /// and copies the rows into the target. The out list is created first, so the caller always
        /// receives a list, empty when the read fails.
        /// </summary>
        public bool TransportEndPointTreeData(string ProjectKey, out ArrayList EndPointTreeKeyArray)
        {
            EndPointTreeKeyArray = new ArrayList();
            DataTable Table;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            if (_DBProjectToLoad == ListAllOr.LoadFromTarget)
                SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);
            SelectInfo.AddFromTables("EndpointTrees");
            SelectInfo.AddCriteria("EndpointTrees", "ProjectKey", "'" + ProjectKey + "'", "=");

            bool IsSuccess = managerApplicationManager.LoadRecord(TpTableType.EndpointTrees.ToString(), ref SelectInfo);
            if (IsSuccess)
            {
                // load endpoint tree keys
                Table = SelectInfo.DbDataSet.Tables[0];
                // The keys are collected before the copy, so the list is filled even when the copy
                // then fails.
                BuildKeyArray(ref Table, ref EndPointTreeKeyArray, "EndPointTreeKey");
                // move on to transport endpoint tree table
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.EndpointTrees.ToString(), out DataTable TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref Table, ref TargetTable, TpTableType.EndpointTrees);
            }
            SelectInfo.Clear();
            return IsSuccess;
        }

        /// <summary>
        /// Copies the EndPointTypes rows that the given endpoint tree items refer to. It collects
        /// the items' EndPointTypeKey values and adds one criterion per key with the "Or"
        /// connector. For example, keys A and B give criteria EndPointTypeKey='A' Or
        /// EndPointTypeKey='B'.
        /// </summary>
        bool TransportEndPointTypeData(ref DataTable EndPointTreeItemTable)
        {
            bool IsSuccess;
            string EndPointTypeKey;
            DbSelectInfo SelectInfo = new DbSelectInfo();

            if (_DBProjectToLoad == ListAllOr.LoadFromTarget)
                SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;

            ArrayList TypeKeyArray = new ArrayList();

            BuildKeyArray(ref EndPointTreeItemTable, ref TypeKeyArray, "EndPointTypeKey");
            DataTable Table;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);
            SelectInfo.AddFromTables("EndPointTypes");
            for (int i = 0; i < TypeKeyArray.Count; i++)
            {
                EndPointTypeKey = TypeKeyArray[i].ToString();
                SelectInfo.AddCriteria("EndPointTypes", "EndPointTypeKey", "'" + EndPointTypeKey + "'", "=", "Or");
            }

            // Unlike the Client and Certifier copies, this does not check whether the types
            // already exist in the target; every referenced type row is passed to
            // TransportTableData.
            IsSuccess = managerApplicationManager.LoadRecord(TpTableType.EndPointTypes.ToString(), ref SelectInfo);
            if (IsSuccess)
            {
                Table = SelectInfo.DbDataSet.Tables[0];
                
                IsSuccess = RetrieveTargetTableWithoutData(TpTableType.EndPointTypes.ToString(), out DataTable TargetTable);
                if (IsSuccess)
                    IsSuccess = TransportTableData(ref Table, ref TargetTable, TpTableType.EndPointTypes);
            }
            SelectInfo.Clear();
            return IsSuccess;
        }

        /// <summary>
        /// Reads the EndpointTreeItems rows for the tree keys from TransportEndPointTreeData,
        /// copies the endpoint types those items use, and then copies the items. The caller must
        /// run TransportEndPointTreeData first to get the key list.
        /// </summary>
        public bool TransportEndPointData(ref ArrayList EndPointTreeKeyArray)
        {
            DataTable Table;
            DbSelectInfo SelectInfo = new DbSelectInfo();
            if (_DBProjectToLoad == ListAllOr.LoadFromTarget)
                SelectInfo.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.EXECUTE_QUERY);

            // Only these seven columns are read, so Table carries only them into
            // TransportTableData.
            SelectInfo.AddFromTables("EndpointTreeItems");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "EndpointTreeItemKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "EndpointTreeKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "EndpointTypeKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "ParentKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "PrevSiblingKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "NextSiblingKey");
            SelectInfo.AddSelectColumn("EndpointTreeItems", "Name");
            string KeyValue;
            // One "Or" criterion is added per tree key, so items of any listed tree are selected.
            for (int i = 0; i < EndPointTreeKeyArray.Count; i++)
            {
                KeyValue = EndPointTreeKeyArray[i].ToString();
                SelectInfo.AddCriteria("EndpointTreeItems", "EndPointTreeKey",
                    "'" + KeyValue + "'", "=", "Or");
            }

            bool IsSuccess = managerApplicationManager.LoadRecord(TpTableType.EndpointTreeItems.ToString(), ref SelectInfo);
            if (IsSuccess)
            {
                Table = SelectInfo.DbDataSet.Tables[0];
                // need to check endpoint type first incase database corrupted;
                IsSuccess = TransportEndPointTypeData(ref Table);

                if (IsSuccess)
                {
                    IsSuccess = RetrieveTargetTableWithoutData(TpTableType.EndpointTreeItems.ToString(), out DataTable TargetTable);
                    if (IsSuccess)
                        IsSuccess = TransportTableData(ref Table, ref TargetTable, TpTableType.EndpointTreeItems);
                }
            }
            SelectInfo.Clear();
            return IsSuccess;
        }       
        
        /// <summary>
        /// This method checks if certain record is exists in target database
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="KeyColumnName"></param>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        bool IsRecordExistInTarget(string TableName, string KeyColumnName, string KeyValue)
        {
            bool IsSuccess;

            DbSQLResult Result = new DbSQLResult();
            Result.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;

            string SQLString = "Select Count(*) From " + TableName +
                " Where " + KeyColumnName + "='" + (KeyValue ?? "").Replace("'", "''") + "'";

            IsSuccess = managerApplicationManager.ExecuteSQL(SQLString, DbSQLExecuteType.ExecuteScalar, ref Result);
            
            // Any count above zero means the record exists.
            return IsSuccess && Result.NumValue > 0;
        }

    }
}
