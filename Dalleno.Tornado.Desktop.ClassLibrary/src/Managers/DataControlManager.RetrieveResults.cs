/*
 * Gathers the stored certification results of one project into a single DataSet, then replaces
 * those records' keys with newly generated ones while keeping parent and child rows linked.
 * RetrieveAllCertificationResultData loads the Project row and its CertificationResults rows, then
 * works down the key chain: the keys found at each level feed an Or-joined query on the next
 * level. The branches are twisted pair, fibre and, for data sources of version 4 or later, AXT,
 * with RetrieveResultData loading each per-measurement child table. Every loaded table is copied
 * into the shared DataSet under its table name, and ChangeResultKeysWithNewGuid later finds the
 * tables by those names. It rewrites parent and child key columns in step and appends the old keys
 * to the lists it is given.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Class to manage operations involving the database.
	/// </summary>
	public partial class DataControlManager
	{
        /// <summary>
        /// To Retrieve All Certification Result Data By Project Key
        /// </summary>
        private bool RetrieveAllCertificationResultData(string ProjectKey, out DataSet CertResultDataSet)
        {         
            // Builds CertResultDataSet stage by stage and returns false when the project row or
            // its certification results cannot be found. After that point the return value is the
            // success of the last stage that ran, so an empty twisted-pair, fibre or AXT branch
            // does not by itself make it false. Example: for a project with two certification
            // results and no fibre rows, the DataSet holds Project, CertificationResults and the
            // twisted-pair tables that had rows, and no fibre tables.
            string TPResultKey = "";
            string FOResultKey = "";
            string CertResultKey = "";
            string AXTResultKey = "";
            bool success;
            DbSelectInfo selectInfo;
            System.Collections.ArrayList CertResultKeyArray = null;
            System.Collections.ArrayList TPResultKeyArray = null;
            System.Collections.ArrayList FOResultKeyArray = null;
            System.Collections.ArrayList AXTResultKeyArray = null; 
            // The out parameter is assigned before any return, so the caller gets a DataSet,
            // possibly only partly filled, on every return path.
            CertResultDataSet = new DataSet();
            selectInfo = new DbSelectInfo();
            // Each key list collects the keys of one level for the queries of the next level, and
            // all four are cleared before the final return.
            CertResultKeyArray = new System.Collections.ArrayList();
            TPResultKeyArray = new System.Collections.ArrayList();
            FOResultKeyArray = new System.Collections.ArrayList();
            AXTResultKeyArray = new System.Collections.ArrayList();
			// Every query here is set up in the same order: query info, one FROM table, then
			// criteria. selectInfo is cleared between stages so one stage's table and criteria do
			// not carry into the next.
			selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
            selectInfo.AddFromTables("Project");
            selectInfo.AddCriteria("Project", "ProjectKey", QuoteSqlValue(ProjectKey), "=");
            success = managerApplicationManager.LoadRecord("Project", ref selectInfo);
            // A failed load leaves success false, so the following stages are skipped and the
            // method ends at the CertificationResults null check further down.
            if (success)
            {
                // If the load succeeds but finds no Project row, the method returns false at once
                // without setting an error message.
                if (selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    // A DataTable can belong to only one DataSet, so the loaded table is copied
                    // before it is added. The copy is renamed so that later code can reach it by
                    // table name.
                    DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                    table.TableName = "Project";
                    CertResultDataSet.Tables.Add(table);
                }
                else
                {
                    // selectInfo is cleared on this early return just as on the normal path.
                    selectInfo.Clear();
                    return false;
                }
            }
            selectInfo.Clear();
            // success still holds the project load result here, so a failed project load skips the
            // certification query.
            if (success)
            {
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
                selectInfo.AddFromTables("CertificationResults");
                // Certification results are selected by the same quoted project key as the project
                // row.
                selectInfo.AddCriteria("CertificationResults", "ProjectKey", QuoteSqlValue(ProjectKey), "=");
                success = managerApplicationManager.LoadRecord(ref selectInfo);
                if (success)
                {
                    if (selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                        table.TableName = "CertificationResults";
                        CertResultDataSet.Tables.Add(table);
                        BuildKeyArray(ref table, ref CertResultKeyArray, "EquipmentKey");
                    }
                    else
                    {
                        selectInfo.Clear();
                        // Unlike the missing-project case, this stage stores a message both
                        // locally and on the application manager before returning false.
                        _LastErrorMessage = "The project contains no results.";
                        managerApplicationManager.LastErrorMessage = _LastErrorMessage;
                        return false;
                    }
                }
            }
            selectInfo.Clear();
            if (success)
            {
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
                selectInfo.AddFromTables("TwistedPairCertificationResult");
                // One Or-joined equality criterion is added per certification result, so a single
                // query fetches the twisted-pair records of all results. With three results, the
                // query carries three criteria.
                for (int i = 0; i < CertResultDataSet.Tables["CertificationResults"].Rows.Count; i++)
                {
                    // The keys are read from the copy held in CertResultDataSet, because
                    // selectInfo was cleared before this stage.
                    CertResultKey = CertResultDataSet.Tables["CertificationResults"].Rows[i]["CertificationResultKey"].ToString();
                    selectInfo.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", QuoteSqlValue(CertResultKey), "=", "Or");
                }
                success = managerApplicationManager.LoadRecord(ref selectInfo);
                // Finding no twisted-pair rows is not a failure. success stays true, no table is
                // added and TPResultKeyArray stays empty, so every child load below returns true
                // without querying.
                if (success && selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                    table.TableName = "TwistedPairCertificationResult";
                    CertResultDataSet.Tables.Add(table);
                    // The keys are read from selectInfo's table rather than from the copy, and at
                    // this point both hold the same rows.
                    for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                    {
                        TPResultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["TwistedPairCertificationResultKey"].ToString();
                        TPResultKeyArray.Add(TPResultKey);

                    }
                }
            }
            selectInfo.Clear();
            // The fifteen child tables are loaded as a chain, and the first failing load stops the
            // rest. A child query that returns no rows adds no table but keeps the chain going.
            if (success)
            {
                // retrieve all twisted pair result
                success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairACRResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairDelayResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairELFEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairImpedanceResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairInsertionLossResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairLengthResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairNEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairNoiseResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairPSACRResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairResistenceResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairReturnLossResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairSkewResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (success)
                {
                    success = RetrieveResultData(ref TPResultKeyArray, "TwistedPairWiremapResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
            }
            // The fibre stage runs whatever the twisted-pair outcome was, and its own load result
            // replaces success. It needs the CertificationResults table, which a failed project
            // or result load leaves out.
            if (CertResultDataSet.Tables["CertificationResults"] == null)
                return false;
            selectInfo.Clear();
            // The fibre query is built from the CertificationResults rows already in the DataSet,
            // with one Or criterion per certification result.
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
            selectInfo.AddFromTables("FiberOpticalCertificationResult");
            for (int i = 0; i < CertResultDataSet.Tables["CertificationResults"].Rows.Count; i++)
            {
                CertResultKey = CertResultDataSet.Tables["CertificationResults"].Rows[i]["CertificationResultKey"].ToString();
                selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteSqlValue(CertResultKey), "=", "Or");
            }
            success = managerApplicationManager.LoadRecord(ref selectInfo);
            // If there are no fibre rows, FOResultKeyArray stays empty, so both child loads below
            // return true without querying.
            if (success && selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                table.TableName = "FiberOpticalCertificationResult";
                CertResultDataSet.Tables.Add(table);
                // These fibre keys drive the loss and length queries below.
                for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                {
                    FOResultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["FiberOpticalCertificationResultKey"].ToString();
                    FOResultKeyArray.Add(FOResultKey);
                }
            }
            if (success)
            {
                // Both child loads always run here, and success ends up holding the result of the
                // length load.
                success = RetrieveResultData(ref FOResultKeyArray, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
                success = RetrieveResultData(ref FOResultKeyArray, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
            }
            // selectInfo is cleared here whether or not the AXT block runs.
            selectInfo.Clear();

            #region AXTCertificationResult Tables

            //AXTCertificationResult  -   version >= 4
            //      AXTCertificationResult
            //      AXTPSANEXTResult
            //      AXTPSAACRFResult
            //      AXTPSAXTMCResult
            if (_DataSourceInfoSource.Version >= 4)
            {
                // For a data source older than version 4 this block is skipped, and the method
                // returns the success of the fibre stage.
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
                selectInfo.AddFromTables("AXTCertificationResult");
                for (int i = 0; i < CertResultDataSet.Tables["CertificationResults"].Rows.Count; i++)
                {
                    CertResultKey = CertResultDataSet.Tables["CertificationResults"].Rows[i]["CertificationResultKey"].ToString();
                    selectInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey", QuoteSqlValue(CertResultKey), "=", "Or");
                }
                success = managerApplicationManager.LoadRecord(ref selectInfo);
                if (success && selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    // As in the other stages, a renamed copy is added so that
                    // ChangeResultKeysWithNewGuid can find it by name.
                    DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                    table.TableName = "AXTCertificationResult";
                    CertResultDataSet.Tables.Add(table);
                    for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                    {
                        // These AXT keys drive the three child queries below.
                        AXTResultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["AXTCertificationResultKey"].ToString();
                        AXTResultKeyArray.Add(AXTResultKey);
                    }
                }
                // The child loads run only when AXT rows were found. As in the fibre stage, each
                // call overwrites success, so the last call decides the result.
                if (success && AXTResultKeyArray.Count > 0)
                {
                    success = RetrieveResultData(ref AXTResultKeyArray, "AXTPSANEXTResult", "AXTCertificationResultKey", ref CertResultDataSet);
                    success = RetrieveResultData(ref AXTResultKeyArray, "AXTPSAACRFResult", "AXTCertificationResultKey", ref CertResultDataSet);
                    success = RetrieveResultData(ref AXTResultKeyArray, "AXTPSAXTMCResult", "AXTCertificationResultKey", ref CertResultDataSet);
                }
            }

            #endregion

            // The key lists are emptied before returning, and the loaded tables stay in
            // CertResultDataSet for the caller.
            selectInfo.Clear();
            CertResultKeyArray.Clear();
            TPResultKeyArray.Clear();
            FOResultKeyArray.Clear();
            AXTResultKeyArray.Clear();
            return success;
        }

        //to retrieve result data from all certification result 
        private bool RetrieveResultData(ref System.Collections.ArrayList ResultKeyArray, string TableName, string ColumnName, ref DataSet CertResultDataSet)
        {
            // Loads the rows of one child table whose ColumnName value matches any key in
            // ResultKeyArray, using one Or-joined equality criterion per key, and adds a copy
            // renamed to TableName. A null or empty list returns true without querying. Zero
            // matching rows also return true but add no table, which is why
            // ChangeResultKeysWithNewGuid checks each table for null. A given table name can be
            // added only once, because DataSet rejects a second table with the same name.
            if (ResultKeyArray == null || ResultKeyArray.Count == 0)
            {
                return true;
            }
            string Key;
            DbSelectInfo selectInfo = new DbSelectInfo();
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DS);
            // TableName serves as the FROM table, as the criteria table and as the name given to
            // the copy.
            selectInfo.AddFromTables(TableName);
            for (int i = 0; i < ResultKeyArray.Count; i++)
            {
                // Each key is turned into a string and quoted through QuoteSqlValue before it
                // becomes a criterion. Example: two keys against TwistedPairNEXTResult give two
                // criteria on TwistedPairCertificationResultKey.
                Key = ResultKeyArray[i].ToString();
                selectInfo.AddCriteria(TableName, ColumnName, QuoteSqlValue(Key), "=", "Or");
            }
            bool success = managerApplicationManager.LoadRecord(ref selectInfo);
            if (success && selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
            {
                // The result is copied because a DataTable can belong to only one DataSet.
                DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                table.TableName = TableName;
                CertResultDataSet.Tables.Add(table);
            }
            // selectInfo is cleared before returning, and only the copied table is kept.
            selectInfo.Clear();
            return success;
        }

        //make sure all Certification Result Key and all Twisted Pair and Fiber Channel Result Key change to new result key along with its related detail key(child table keys)
        //for each certification result, one or more twisted pair or fiber channel result
        private bool ChangeResultKeysWithNewGuid(ref DataSet CertResultDataSet, ref System.Collections.ArrayList CertInfoArray, ref System.Collections.ArrayList TPCertKeyArray, ref System.Collections.ArrayList FOCertKeyArray, ref System.Collections.ArrayList AXTCertKeyArray)
        {
            // Walks the CertificationResults rows. For each row it records the old key, the
            // circuit id and a new key in a CertInfo, then rewrites the row and every
            // twisted-pair, fibre and AXT record linked to it. The old keys of rekeyed
            // twisted-pair, fibre and AXT records are appended to TPCertKeyArray, FOCertKeyArray
            // and AXTCertKeyArray in the order they are rekeyed. The method needs the
            // CertificationResults table filled by RetrieveAllCertificationResultData, because the
            // table lookup yields null without it and the catch block turns the resulting
            // exception into false.
            bool success = true;
            try
            {
                for (int i = 0; i < CertResultDataSet.Tables["CertificationResults"].Rows.Count; i++)
                {
                    // The old key is read before the row is rewritten, because all child lookups
                    // below search by it.
                    string CertificationResultKey = CertResultDataSet.Tables["CertificationResults"].Rows[i]["CertificationResultKey"].ToString();
                    // CircuitId is only copied into the CertInfo, and the CertificationResults row
                    // keeps its own CircuitId unchanged.
                    string CircuitId = CertResultDataSet.Tables["CertificationResults"].Rows[i]["CircuitId"].ToString();
                    CertInfo myCertInfo = new CertInfo();
                    myCertInfo.CertificationResultKey = CertificationResultKey;
                    myCertInfo.CircuitID = CircuitId;
                    // Every new key in this method comes from a separate new
                    // Oid().OidToShortString() call.
                    string NewCertificationResultKey = new Oid().OidToShortString();
                    myCertInfo.NewCertificationResultKey = NewCertificationResultKey;
                    // CertInfoArray gets one entry per certification result, in row order, even
                    // when that result has no twisted-pair, fibre or AXT records.
                    CertInfoArray.Add(myCertInfo);
                    CertResultDataSet.Tables["CertificationResults"].Rows[i]["CertificationResultKey"] = NewCertificationResultKey;
                    // twisted pair
                    if (CertResultDataSet.Tables["TwistedPairCertificationResult"] != null)
                    {
                        // Child rows are found by the old certification key, because none of them
                        // has been rewritten yet. Each twisted-pair record of the certification
                        // result is rekeyed in turn as dataRows[0].
                        DataRow[] tpRows = CertResultDataSet.Tables["TwistedPairCertificationResult"].Select("CertificationResultKey='" + CertificationResultKey + "'");
                        for (int j = 0; j < tpRows.Length; j++)
                        {
                            // Wrapping the row in a one-element array lets the same dataRows
                            // variable later hold each child table's Select result.
                            DataRow[] dataRows = { tpRows[j] };
                            // Seventeen keys are drawn for each twisted-pair record: one for the
                            // record itself and one for each child key column the record holds.
                            string NewTwistedPairCertificationResultKey = new Oid().OidToShortString();
                            string NewTwistedPairNoiseResultKey = new Oid().OidToShortString();
                            string NewTwistedPairWiremapResultKey = new Oid().OidToShortString();
                            string NewTwistedPairLengthResultKey = new Oid().OidToShortString();
                            string NewTwistedPairACRResultKey = new Oid().OidToShortString();
                            string NewTwistedPairPSACRResultKey = new Oid().OidToShortString();
                            string NewTwistedPairELFEXTResultKey = new Oid().OidToShortString();
                            string NewTwistedPairPSELFEXTResultKey = new Oid().OidToShortString();
                            string NewTwistedPairNEXTResultKey = new Oid().OidToShortString();
                            string NewTwistedPairPSNEXTResultKey = new Oid().OidToShortString();
                            string NewTwistedPairPropagationDelayResultKey = new Oid().OidToShortString();
                            string NewTwistedPairDelaySkewResultKey = new Oid().OidToShortString();
                            string NewTwistedPairDelayResultKey = new Oid().OidToShortString();
                            string NewTwistedPairResistenceResultKey = new Oid().OidToShortString();
                            string NewTwistedPairInsertionLossResultKey = new Oid().OidToShortString();
                            string NewTwistedPairImpedanceResultKey = new Oid().OidToShortString();
                            string NewTwistedPairReturnLossResultKey = new Oid().OidToShortString();
                            // The old twisted-pair key is saved before it is overwritten. Select
                            // matches current values, so the child tables below can only be
                            // searched by this old key, because the new key would find nothing.
                            string TPCertificationResultKey = dataRows[0]["TwistedPairCertificationResultKey"].ToString();
                            TPCertKeyArray.Add(TPCertificationResultKey);
                            // The twisted-pair row stores each child key column, and the matching
                            // child rows below receive the same values, so parent and child stay
                            // linked.
                            dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                            // The row is pointed at the new certification key set above, which
                            // keeps it linked to its parent row.
                            dataRows[0]["CertificationResultKey"] = NewCertificationResultKey;
                            dataRows[0]["TwistedPairNoiseResultKey"] = NewTwistedPairNoiseResultKey;
                            dataRows[0]["TwistedPairWiremapResultKey"] = NewTwistedPairWiremapResultKey;
                            dataRows[0]["TwistedPairLengthResultKey"] = NewTwistedPairLengthResultKey;
                            dataRows[0]["TwistedPairACRResultKey"] = NewTwistedPairACRResultKey;
                            dataRows[0]["TwistedPairPSACRResultKey"] = NewTwistedPairPSACRResultKey;
                            dataRows[0]["TwistedPairELFEXTResultKey"] = NewTwistedPairELFEXTResultKey;
                            dataRows[0]["TwistedPairPSELFEXTResultKey"] = NewTwistedPairPSELFEXTResultKey;
                            dataRows[0]["TwistedPairNEXTResultKey"] = NewTwistedPairNEXTResultKey;
                            dataRows[0]["TwistedPairPSNEXTResultKey"] = NewTwistedPairPSNEXTResultKey;
                            dataRows[0]["TwistedPairPropagationDelayResultKey"] = NewTwistedPairPropagationDelayResultKey;
                            dataRows[0]["TwistedPairDelaySkewResultKey"] = NewTwistedPairDelaySkewResultKey;
                            dataRows[0]["TwistedPairDelayResultKey"] = NewTwistedPairDelayResultKey;
                            dataRows[0]["TwistedPairResistenceResultKey"] = NewTwistedPairResistenceResultKey;
                            dataRows[0]["TwistedPairInsertionLossResultKey"] = NewTwistedPairInsertionLossResultKey;
                            dataRows[0]["TwistedPairImpedanceResultKey"] = NewTwistedPairImpedanceResultKey;
                            dataRows[0]["TwistedPairReturnLossResultKey"] = NewTwistedPairReturnLossResultKey;

                            // Each child table is checked for null first, because
                            // RetrieveResultData adds a table only when its query returned rows.
                            if (CertResultDataSet.Tables["TwistedPairWiremapResult"] != null)
                            {
                                // dataRows is reassigned for each child lookup, since the
                                // twisted-pair row needs no further writes. In each child table
                                // only the first matching row, dataRows[0], is rewritten, covering
                                // both its link to the twisted-pair record and its own key.
                                dataRows = CertResultDataSet.Tables["TwistedPairWiremapResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairWiremapResultKey"] = NewTwistedPairWiremapResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairLengthResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairLengthResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairLengthResultKey"] = NewTwistedPairLengthResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairACRResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairACRResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairACRResultKey"] = NewTwistedPairACRResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairPSACRResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairPSACRResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairPSACRResultKey"] = NewTwistedPairPSACRResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairELFEXTResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairELFEXTResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairELFEXTResultKey"] = NewTwistedPairELFEXTResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairPSELFEXTResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairPSELFEXTResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairPSELFEXTResultKey"] = NewTwistedPairPSELFEXTResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairNEXTResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairNEXTResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairNEXTResultKey"] = NewTwistedPairNEXTResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairPSNEXTResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairPSNEXTResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairPSNEXTResultKey"] = NewTwistedPairPSNEXTResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairDelayResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairDelayResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairDelayResultKey"] = NewTwistedPairDelayResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairDelayResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairDelayResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairDelayResultKey"] = NewTwistedPairDelayResultKey;
                                }
                            }
                            // The skew table's own key column receives the value stored in the
                            // parent's TwistedPairDelaySkewResultKey column, so both columns carry
                            // one shared key.
                            if (CertResultDataSet.Tables["TwistedPairSkewResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairSkewResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairSkewResultKey"] = NewTwistedPairDelaySkewResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairInsertionLossResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairInsertionLossResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairInsertionLossResultKey"] = NewTwistedPairInsertionLossResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairImpedanceResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairImpedanceResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairImpedanceResultKey"] = NewTwistedPairImpedanceResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairResistenceResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairResistenceResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairResistenceResultKey"] = NewTwistedPairResistenceResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["TwistedPairReturnLossResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairReturnLossResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairReturnLossResultKey"] = NewTwistedPairReturnLossResultKey;
                                }
                            }
                            // The noise table is there only when a result of the project has a noise row.
                            if (CertResultDataSet.Tables["TwistedPairNoiseResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["TwistedPairNoiseResult"].Select("TwistedPairCertificationResultKey='" + TPCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["TwistedPairCertificationResultKey"] = NewTwistedPairCertificationResultKey;
                                    dataRows[0]["TwistedPairNoiseResultKey"] = NewTwistedPairNoiseResultKey;
                                }
                            }

                        }
                    }
                    // fiber optic
                    if (CertResultDataSet.Tables["FiberOpticalCertificationResult"] != null)
                    {
                        // The fibre records follow the same rule as twisted pair. They are found
                        // by the old certification key, each match is rekeyed in turn, and the
                        // old fibre key is saved before it is overwritten.
                        DataRow[] foRows = CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select("CertificationResultKey='" + CertificationResultKey + "'");
                        for (int j = 0; j < foRows.Length; j++)
                        {
                            DataRow[] dataRows = { foRows[j] };
                            // Three keys are drawn for each fibre record: one for the record, one
                            // for its loss child and one for its length child. Unlike the
                            // twisted-pair row, the fibre row holds no child keys, so only its own
                            // key and the certification key are written on it.
                            string NewFiberOpticalCertificationResultKey = new Oid().OidToShortString();
                            string NewFiberOpticalLossResultKey = new Oid().OidToShortString();
                            string NewFiberOpticalLengthResultKey = new Oid().OidToShortString();
                            // The old fibre key is saved before it is overwritten, because the
                            // loss and length lookups below search by it.
                            string FOCertificationResultKey = dataRows[0]["FiberOpticalCertificationResultKey"].ToString();
                            FOCertKeyArray.Add(FOCertificationResultKey);
                            dataRows[0]["FiberOpticalCertificationResultKey"] = NewFiberOpticalCertificationResultKey;
                            dataRows[0]["CertificationResultKey"] = NewCertificationResultKey;
                            // Only the first loss row and the first length row matching the old
                            // fibre key are rewritten.
                            if (CertResultDataSet.Tables["FiberOpticalLossResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["FiberOpticalLossResult"].Select("FiberOpticalCertificationResultKey='" + FOCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["FiberOpticalCertificationResultKey"] = NewFiberOpticalCertificationResultKey;
                                    dataRows[0]["FiberOpticalLossResultKey"] = NewFiberOpticalLossResultKey;
                                }
                            }
                            if (CertResultDataSet.Tables["FiberOpticalLengthResult"] != null)
                            {
                                dataRows = CertResultDataSet.Tables["FiberOpticalLengthResult"].Select("FiberOpticalCertificationResultKey='" + FOCertificationResultKey + "'");
                                if (dataRows.Length > 0)
                                {
                                    dataRows[0]["FiberOpticalCertificationResultKey"] = NewFiberOpticalCertificationResultKey;
                                    dataRows[0]["FiberOpticalLengthResultKey"] = NewFiberOpticalLengthResultKey;
                                }
                            }
                        }
                    }

                    #region AXTCertificationResult Tables

                    // AXT result, data source version 4 or later
                    if (_DataSourceInfoSource.Version >= 4)
                    {
                        // AXT rows are rekeyed for the data sources whose AXT tables are loaded,
                        // version 4 or later.
                        if (CertResultDataSet.Tables["AXTCertificationResult"] != null)
                        {
                            // Only the first AXT row of each certification result is rekeyed,
                            // whereas the twisted-pair and fibre loops rewrite every match.
                            DataRow[] dataRows = CertResultDataSet.Tables["AXTCertificationResult"].Select("CertificationResultKey='" + CertificationResultKey + "'");
                            if (dataRows.Length > 0)
                            {
                                // These three child keys go to the first matching row of each
                                // child table. The AXT row itself does not store them.
                                string NewAXTCertificationResultKey = new Oid().OidToShortString();
                                string NewAXTPSANEXTResultKey = new Oid().OidToShortString();
                                string NewAXTPSAACRFResultKey = new Oid().OidToShortString();
                                string NewAXTPSAXTMCResultKey = new Oid().OidToShortString();
                                // The old AXT key is saved before it is overwritten, because the
                                // three child lookups below search by it.
                                string AXTCertificationResultKey = dataRows[0]["AXTCertificationResultKey"].ToString();
                                AXTCertKeyArray.Add(AXTCertificationResultKey);
                                // The AXT row gets its new key and the new certification key,
                                // which links it to the rewritten CertificationResults row.
                                dataRows[0]["AXTCertificationResultKey"] = NewAXTCertificationResultKey;
                                dataRows[0]["CertificationResultKey"] = NewCertificationResultKey;

                                if (CertResultDataSet.Tables["AXTPSANEXTResult"] != null)
                                {
                                    dataRows = CertResultDataSet.Tables["AXTPSANEXTResult"].Select("AXTCertificationResultKey='" + AXTCertificationResultKey + "'");
                                    if (dataRows.Length > 0)
                                    {
                                        // Every matching row is rewritten: the current key is
                                        // written to the row, then a new key is drawn for the next
                                        // row. Example: three rows receive three distinct keys,
                                        // the seed key from above and two keys drawn in the loop.
                                        for (int j = 0; j < dataRows.Length; j++)
                                        {
                                            dataRows[j]["AXTCertificationResultKey"] = NewAXTCertificationResultKey;
                                            dataRows[j]["AXTPSANEXTResultKey"] = NewAXTPSANEXTResultKey;

                                            NewAXTPSANEXTResultKey = new Oid().OidToShortString();
                                        }
                                    }
                                }
                                // Uses the same per-row key scheme as the PSANEXT table above.
                                if (CertResultDataSet.Tables["AXTPSAACRFResult"] != null)
                                {
                                    dataRows = CertResultDataSet.Tables["AXTPSAACRFResult"].Select("AXTCertificationResultKey='" + AXTCertificationResultKey + "'");
                                    if (dataRows.Length > 0)
                                    {
                                        for (int j = 0; j < dataRows.Length; j++)
                                        {
                                            dataRows[j]["AXTCertificationResultKey"] = NewAXTCertificationResultKey;
                                            dataRows[j]["AXTPSAACRFResultKey"] = NewAXTPSAACRFResultKey;

                                            NewAXTPSAACRFResultKey = new Oid().OidToShortString();
                                        }
                                    }
                                }
                                // Uses the same per-row key scheme as the PSANEXT table above.
                                if (CertResultDataSet.Tables["AXTPSAXTMCResult"] != null)
                                {
                                    dataRows = CertResultDataSet.Tables["AXTPSAXTMCResult"].Select("AXTCertificationResultKey='" + AXTCertificationResultKey + "'");
                                    if (dataRows.Length > 0)
                                    {
                                        for (int j = 0; j < dataRows.Length; j++)
                                        {
                                            dataRows[j]["AXTCertificationResultKey"] = NewAXTCertificationResultKey;
                                            dataRows[j]["AXTPSAXTMCResultKey"] = NewAXTPSAXTMCResultKey;

                                            NewAXTPSAXTMCResultKey = new Oid().OidToShortString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion AXTCertificationResult Tables

                    // AcceptChanges commits every pending edit in the whole DataSet after each
                    // certification result. The rewritten keys become the rows' original values
                    // and the modified rows return to the Unchanged state.
                    CertResultDataSet.AcceptChanges();
                }
            }
            catch (Exception eInner)
            {
                // Any exception ends the walk, such as a missing CertificationResults table or a
                // missing key column. Rows already rewritten keep their new keys, and entries
                // already added to the lists stay there.
                success = false;
                _LastErrorMessage = eInner.Message;
                managerApplicationManager.LastErrorMessage = _LastErrorMessage;
            }
            // Returns true only when every certification result was rekeyed without an exception.
            // An empty CertificationResults table also returns true.
            return success;
        }
    }
}
