/*
 * Builds the data behind a graphical twisted-pair certification report by filling a
 * caller-supplied DataSet in a fixed order. It adds the project row, then the certification
 * results that have a sweep data file on disk, then their twisted-pair certification rows, then
 * one table for each per-test result kind. Each stage runs only if the previous stage succeeded,
 * and each adds a copied table named after its source table. Two helpers pick the worst-margin
 * pair for primary or secondary return loss from one result row. Other helpers collect result keys
 * from the application's result table or from the selected grid rows.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptTpGraphical.
	/// </summary>
	public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
	{
        /// <summary>
        /// Wraps a value in single quotes and doubles any single quote inside it, so O'Neil becomes
        /// 'O'Neil''. A null value becomes the two-quote empty literal. Every key placed in a query
        /// criterion below passes through here.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            return "'" + (value == null ? "" : value.Replace("'", "''")) + "'";
        }

        /// <summary>
        /// Returns null for a null row. Otherwise it starts from pair 12 and swaps in pair 36, 45
        /// and 78, in that order, when that pair's margin is strictly smaller. With margins 12=3.0,
        /// 36=1.5, 45=1.5 and 78=2.0 the result is pair 36, because the tie at 45 does not replace
        /// it. All five fields always come from the same pair.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint FindReturnLossPrimaryWorstCase(ref System.Data.DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint singlePoint = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint();
                // These are unboxing casts, so a DBNull or a differently typed value in any of
                // these columns throws InvalidCastException.
                singlePoint.PassFail = (int)ResultRow["Primary12PassFailEnum"];
                singlePoint.Margin = (double)ResultRow["Primary12Margin"];
                singlePoint.Value = (double)ResultRow["Primary12Value"];
                singlePoint.Frequency = (double)ResultRow["Primary12Frequency"];
                singlePoint.Limit = (double)ResultRow["Primary12Limit"];
                singlePoint.Pair = "12";

                // The comparison is strictly less than, so on equal margins the lower-numbered
                // pair already held is kept.
                if ((double)ResultRow["Primary36Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Primary36PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Primary36Margin"];
                    singlePoint.Value = (double)ResultRow["Primary36Value"];
                    singlePoint.Frequency = (double)ResultRow["Primary36Frequency"];
                    singlePoint.Limit = (double)ResultRow["Primary36Limit"];
                    singlePoint.Pair = "36";
                }
                if ((double)ResultRow["Primary45Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Primary45PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Primary45Margin"];
                    singlePoint.Value = (double)ResultRow["Primary45Value"];
                    singlePoint.Frequency = (double)ResultRow["Primary45Frequency"];
                    singlePoint.Limit = (double)ResultRow["Primary45Limit"];
                    singlePoint.Pair = "45";
                }
                if ((double)ResultRow["Primary78Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Primary78PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Primary78Margin"];
                    singlePoint.Value = (double)ResultRow["Primary78Value"];
                    singlePoint.Frequency = (double)ResultRow["Primary78Frequency"];
                    singlePoint.Limit = (double)ResultRow["Primary78Limit"];
                    singlePoint.Pair = "78";
                }
                return singlePoint;
            }
            return null;
        }

        /// <summary>
        /// Does the same as the primary version, but over the Secondary-prefixed columns. The scan
        /// order is the same, the strict less-than rule is the same, and pair 12 is the starting
        /// value.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint FindReturnLossSecondaryWorstCase(ref System.Data.DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint singlePoint = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.SinglePoint();
                singlePoint.PassFail = (int)ResultRow["Secondary12PassFailEnum"];
                singlePoint.Margin = (double)ResultRow["Secondary12Margin"];
                singlePoint.Value = (double)ResultRow["Secondary12Value"];
                singlePoint.Frequency = (double)ResultRow["Secondary12Frequency"];
                singlePoint.Limit = (double)ResultRow["Secondary12Limit"];
                singlePoint.Pair = "12";

                if ((double)ResultRow["Secondary36Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Secondary36PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Secondary36Margin"];
                    singlePoint.Value = (double)ResultRow["Secondary36Value"];
                    singlePoint.Frequency = (double)ResultRow["Secondary36Frequency"];
                    singlePoint.Limit = (double)ResultRow["Secondary36Limit"];
                    singlePoint.Pair = "36";
                }
                if ((double)ResultRow["Secondary45Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Secondary45PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Secondary45Margin"];
                    singlePoint.Value = (double)ResultRow["Secondary45Value"];
                    singlePoint.Frequency = (double)ResultRow["Secondary45Frequency"];
                    singlePoint.Limit = (double)ResultRow["Secondary45Limit"];
                    singlePoint.Pair = "45";
                }
                if ((double)ResultRow["Secondary78Margin"] < singlePoint.Margin)
                {
                    singlePoint.PassFail = (int)ResultRow["Secondary78PassFailEnum"];
                    singlePoint.Margin = (double)ResultRow["Secondary78Margin"];
                    singlePoint.Value = (double)ResultRow["Secondary78Value"];
                    singlePoint.Frequency = (double)ResultRow["Secondary78Frequency"];
                    singlePoint.Limit = (double)ResultRow["Secondary78Limit"];
                    singlePoint.Pair = "78";
                }
                return singlePoint;
            }
            return null;
        }

        private void PageHeader_Format(object sender, System.EventArgs eArgs)
        {

        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {

        }

        /// <summary>
        /// Builds the sweep file path for one result and reports whether that file exists. It sets
        /// the builder's project name and storage base on every call, because the path depends on
        /// them. The same Oid and circuit ID are passed for both key pairs of the
        /// ProjectResultSweep name. The return value is exactly File.Exists on that path.
        /// </summary>
        private bool VerifyIfGraphicSweepDataExist(string CertificationResultKey, string CircuitID)
        {
            bool IfExist = true;
            // Sets the project identity before the name is built; otherwise the path would use
            // whatever project the builder last held.
            FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
            FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
            string SweepDataName;
            Dalleno.Tornado.Common.KeyGenerator.Oid Id1;
            Id1 = new Dalleno.Tornado.Common.KeyGenerator.Oid(CertificationResultKey);
            SweepDataName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref Id1, ref CircuitID, ref Id1, ref CircuitID);
            IfExist = File.Exists(SweepDataName);
            return IfExist;
        }

        /// <summary>
        /// Loads everything the report needs into CertResultDataSet, which gains tables named
        /// Project, CertificationResults, TwistedPairCertificationResult and the per-test tables.
        /// GraphicCertResultCount is set to the number of results that have sweep files, or 0 if it
        /// is reached before that step. It returns false if the project has no rows, if no
        /// certification rows come back, or if any load fails. If no result has a sweep file, it
        /// returns true after adding only the Project table.
        /// </summary>
        private bool RetrieveCertificationResults(string ProjectKey, ref System.Data.DataSet CertResultDataSet,
						out int GraphicCertResultCount)
        {
            string CertResultKey;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo infoDbSelect;
            bool bRet;
            System.Collections.ArrayList TpCertResultKeyArray = null;
            System.Data.DataTable dtTable = null;
            int i;

            // An out parameter must be assigned on every path, including the early returns below.
            GraphicCertResultCount = 0;
            infoDbSelect = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();
            new ArrayList();
            TpCertResultKeyArray = new ArrayList();
            //Retrieve project data
            ArrayList CertResultKeyArray = new ArrayList();			

            infoDbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataAdapter);
            infoDbSelect.AddFromTables("Project");
            // Criteria take already quoted literals, so the key is wrapped here rather than by the
            // query builder.
            infoDbSelect.AddCriteria("Project", "ProjectKey", QuoteSqlLiteral(ProjectKey), "=");
            bRet = managerApplicationManager.LoadRecord("Project", ref infoDbSelect);
            if (bRet)
            {
                // An existing project with zero rows ends the method with false, but only after
                // the shared query object is cleared.
                if (infoDbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    if (infoDbSelect.DbDataSet.Tables.Count > 0)
                    {
                        // Copy detaches the table from the query's DataSet, which Clear resets. A
                        // DataTable can belong to only one DataSet.
                        dtTable = infoDbSelect.DbDataSet.Tables[0].Copy();
                    }
                    if (dtTable != null)
                    {
                        // DataSet.Tables.Add throws if a table with this name is already present,
                        // so the target DataSet must not already hold these tables.
                        dtTable.TableName = "Project"; ;
                        CertResultDataSet.Tables.Add(dtTable);
                    }
                }
                else
                {
                    infoDbSelect.Clear();
                    return false;
                }
            }
            // Clear is needed between stages because the same DbSelectInfo object is reused for
            // each query.
            infoDbSelect.Clear();

            // A false bRet from the project load skips every later stage, and the method returns
            // false.
            if (bRet)
            {
                //Retrieve certification result data
                infoDbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataAdapter);
                infoDbSelect.AddFromTables("CertificationResults");
                //Filter by graphic enabled data
                for (i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
                {
                    Dalleno.Tornado.Common.ClassLibrary.ResultInfo rsltInfo;
                    bool bIfGraphicData;
                    rsltInfo = (Dalleno.Tornado.Common.ClassLibrary.ResultInfo)managerApplicationManager.TwistedPairResultInfoList[i];
                    bIfGraphicData = VerifyIfGraphicSweepDataExist(rsltInfo.ResultKey, rsltInfo.CircuitID);
                    if (bIfGraphicData)
                    {
                        CertResultKeyArray.Add(rsltInfo.ResultKey);
                    }
                }

                if (CertResultKeyArray.Count > 0)
                {
                    // The count is reported before the database query, so it reflects files found,
                    // not rows returned.
                    GraphicCertResultCount = CertResultKeyArray.Count;
                    for (i = 0; i < CertResultKeyArray.Count; i++)
                    {
                        CertResultKey = (string)CertResultKeyArray[i];
                        // Builds one OR-joined group of key equalities. The first key opens the
                        // group and the last key closes it. For three keys this gives ( k1 OR k2
                        // OR k3 ), with the middle key added with no parenthesis.
                        if (i == 0)
                        {
                            infoDbSelect.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                        "=",
                                                        "Or", "(");
                        }
                        else if (i == CertResultKeyArray.Count - 1)
                        {
                            infoDbSelect.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                        "=",
                                                        "Or", ")");
                        }
                        else
                        {
                            infoDbSelect.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                        "=",
                                                        "Or");
                        }
                    }
                    // Ordering by CircuitId sets the row order of the CertificationResults table
                    // in the DataSet.
                    infoDbSelect.AddOrderByTableColumn("CertificationResults", "CircuitId");
                    bRet = managerApplicationManager.LoadRecord("CertificationResults", ref infoDbSelect);
                    if (bRet)
                    {
                        // A successful load that returns no rows is treated as a failure, just as
                        // in the project stage.
                        if ((infoDbSelect.DbDataSet.Tables.Count > 0)
                            && infoDbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                        {
                            dtTable = infoDbSelect.DbDataSet.Tables[0].Copy();
                            dtTable.TableName = "CertificationResults"; ;
                            CertResultDataSet.Tables.Add(dtTable);
                        }
                        else
                        {
                            infoDbSelect.Clear();
                            return false;
                        }
                    }
                }
            }
            infoDbSelect.Clear();

            // Runs only when keys were found. With an empty key list this stage and the per-test
            // stage are skipped, and the earlier true bRet is returned.
            if (bRet && CertResultKeyArray.Count > 0)
            {
                infoDbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataAdapter);
                infoDbSelect.AddFromTables("TwistedPairCertificationResult");
                // Only these five columns are fetched; other columns of
                // TwistedPairCertificationResult are not present in the added table.
                infoDbSelect.AddSelectColumn("TwistedPairCertificationResult", "TwistedPairCertificationResultKey");
                infoDbSelect.AddSelectColumn("TwistedPairCertificationResult", "CertificationResultKey");
                infoDbSelect.AddSelectColumn("TwistedPairCertificationResult", "IsShielded");
                infoDbSelect.AddSelectColumn("TwistedPairCertificationResult", "NVP");
                infoDbSelect.AddSelectColumn("TwistedPairCertificationResult", "TwistedPairWiremapResultKey");

                for (i = 0; i < CertResultKeyArray.Count; i++)
                {
                    CertResultKey = (string)CertResultKeyArray[i];
                    if (i == 0)
                    {
                        infoDbSelect.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                    "=",
                                                    "Or", "(");
                    }
                    else if (i == CertResultKeyArray.Count - 1)
                    {
                        infoDbSelect.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                    "=",
                                                    "Or", ")");
                    }
                    else
                    {
                        infoDbSelect.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", QuoteSqlLiteral(CertResultKey),
                                                    "=",
                                                    "Or");
                    }
                }

                // This overload is called without a table name, unlike the other loads in this
                // method.
                bRet = managerApplicationManager.LoadRecord(ref infoDbSelect);
                if (bRet)
                {
                    if (infoDbSelect.DbDataSet.Tables.Count > 0)
                    {
                        dtTable = infoDbSelect.DbDataSet.Tables[0].Copy();
                    }
                    if (dtTable != null)
                    {
                        dtTable.TableName = "TwistedPairCertificationResult"; ;
                        CertResultDataSet.Tables.Add(dtTable);
                        // Collects each row's TwistedPairCertificationResultKey. These keys, not
                        // the certification result keys, are what the per-test tables below are
                        // filtered by.
                        for (i = 0; i < infoDbSelect.DbDataSet.Tables[0].Rows.Count; i++)
                        {
                            CertResultKey = infoDbSelect.DbDataSet.Tables[0].Rows[i]["TwistedPairCertificationResultKey"].ToString();
                            TpCertResultKeyArray.Add(CertResultKey);
                        }
                    }
                }
            }
            infoDbSelect.Clear();

            // Loads the thirteen per-test tables in the order listed. Each call runs only if every
            // earlier call returned true, so a failure leaves the later tables out of the DataSet.
            // The outer test already requires bRet, so the first inner check always passes.
            if (bRet && TpCertResultKeyArray.Count > 0)
            {
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray, "TwistedPairInsertionLossResult",
                        "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairNEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairELFEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairACRResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairPSACRResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairReturnLossResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairLengthResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairResistenceResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairSkewResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray,
                        "TwistedPairDelayResult", "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
                if (bRet)
                {
                    bRet = RetrieveCertificationResultData(ref TpCertResultKeyArray, "TwistedPairWiremapResult",
                        "TwistedPairCertificationResultKey", ref CertResultDataSet);
                }
            }
            infoDbSelect.Clear();
            return bRet;
        }

        /// <summary>
        /// This function will be used to build Key Array from the selected table record
        /// </summary>
        /// <param name="Table">Selected Table</param>
        /// <param name="KeyArray">Out Parameter which contains the array</param>
        /// <param name="KeyName">Key column Name</param>
        private void BuildKeyArray(ref System.Data.DataTable Table, ref ArrayList KeyArray, string KeyName)
        {
            bool bEqual;
            string KeyValue;
            foreach (System.Data.DataRow row in Table.Rows)
            {
                bEqual = false;
                KeyValue = row[KeyName].ToString();
                // The empty-array branch gives the same outcome as a value that is not found in
                // the scan below.
                if (KeyArray.Count == 0)
                {
                    KeyArray.Add(KeyValue);
                }
                else
                {
                    int i;
                    for (i = 0; i < KeyArray.Count; i++)
                    {
                        // The comparison uses ToString on both sides, so a stored non-string entry
                        // matches if it has the same text.
                        if (KeyValue == KeyArray[i].ToString())
                        {
                            bEqual = true;
                            break;
                        }
                    }
                    if (!bEqual)
                    {
                        KeyArray.Add(KeyValue);
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query on TableName that matches ColumnName against each key, with the
        /// equalities joined by OR. If the load succeeds, it adds a copy of the first returned
        /// table under TableName. It returns the load result, or false for a null key array. If the
        /// load succeeds but no table comes back, it still returns true and adds nothing.
        /// </summary>
        private bool RetrieveCertificationResultData(ref ArrayList TPCertResultKeyArray, string TableName, string ColumnName,
                                            ref System.Data.DataSet CertResultDataSet)
        {
            string Key;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo infoDbSelect;
            bool bRet;
            System.Data.DataTable dtTable = null;

            if (TPCertResultKeyArray == null)
            {
                return false;
            }
            infoDbSelect = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();
            infoDbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataAdapter);
            infoDbSelect.AddFromTables(TableName);
            for (int i = 0; i < TPCertResultKeyArray.Count; i++)
            {
                Key = TPCertResultKeyArray[i].ToString();
                // No parentheses are added here because this query has no other criteria to group
                // against.
                infoDbSelect.AddCriteria(TableName, ColumnName, QuoteSqlLiteral(Key), "=", "Or");
            }

            bRet = managerApplicationManager.LoadRecord(TableName, ref infoDbSelect);
            if (bRet)
            {
                if (infoDbSelect.DbDataSet.Tables.Count > 0)
                {
                    dtTable = infoDbSelect.DbDataSet.Tables[0].Copy();
                }
                if (dtTable != null)
                {
                    // The copy is renamed to the source table name so the report can find it by
                    // that name; Tables.Add throws if the DataSet already has it.
                    dtTable.TableName = TableName; 
                    CertResultDataSet.Tables.Add(dtTable);
                }
            }
            infoDbSelect.Clear();
            return bRet;
        }

        /// <summary>
        /// Appends the Result Oid value of every row in the application's result table, in row
        /// order, with no removal of duplicates. The array passed in must not be null.
        /// </summary>
        private void GetCertificationKeysFromResultTable(ref ArrayList CertResultKeyArray)
        {
            string KeyStr;
            for (int i = 0; i < managerApplicationManager.ResultTable.Rows.Count; i++)
            {
                KeyStr = managerApplicationManager.ResultTable.Rows[i]["Result Oid"].ToString();
                CertResultKeyArray.Add(KeyStr);
            }
        }

        /// <summary>
        /// Appends the Result Oid of each selected grid row, in selection order. A cell whose Value
        /// is null makes the ToString call throw a NullReferenceException. The keys are appended to
        /// whatever the array already holds.
        /// </summary>
        private void GetCertificationKeysFromSelectedRows(ref ArrayList CertResultKeyArray)
        {
            string KeyStr;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in managerApplicationManager.ResultGrid.Selected.Rows)
            {
                KeyStr = gridRow.Cells["Result Oid"].Value.ToString();
                CertResultKeyArray.Add(KeyStr);
            }
        }

    }
}
