/*
 * Loads the data for a fiber-optic secondary non-bidirection certification report when the report
 * starts. The Project row, the CertificationResults rows named by the manager's
 * FiberOpticalSecondaryNonBiDirectionResultInfoList, and the matching
 * FiberOpticalCertificationResult rows are queried in turn. The FiberOpticalCertificationResultKey
 * values from those rows then select the loss and length rows. Each stage runs only if the
 * previous one succeeded, and every stage reuses one DbSelectInfo that is cleared between queries.
 * The collected DataSet goes to the manager's CertResultDataSet, and the overall outcome goes to
 * IsSuccess.
 */
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptFoSecondaryNonBiDirection : 
                                        DataDynamics.ActiveReports.ActiveReport3
    {
#region Private Method

        /// <summary>
        /// Turns any value into a quoted SQL string literal by doubling embedded single quotes, so
        /// ab'c becomes 'ab''c'. Every key placed in a criterion passes through here.
        /// </summary>
        private static string QuoteCriteriaValue(object value)
        {
            string text = Convert.ToString(value);
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Adds the tables Project, CertificationResults, FiberOpticalCertificationResult,
        /// FiberOpticalLossResult and FiberOpticalLengthResult to CertResultDataSet, in that order.
        /// It returns false when the Project or CertificationResults query yields no rows, or when
        /// any LoadRecord call reports failure. Tables added before a failure stay in the DataSet.
        /// </summary>
        private bool RetrieveFiberOpticalCertificationResults(string ProjectKey, ref DataSet CertResultDataSet)
        {
            string resultKey = "";
            DbSelectInfo selectInfo = new DbSelectInfo();
            DataTable table = null;
            bool bResult = false;
            ArrayList fiberKeyArray = null;

            selectInfo = new DbSelectInfo();
            fiberKeyArray = new ArrayList();
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            selectInfo.AddFromTables("Project");
            // The project key is quoted here rather than passed raw, so a key containing a quote
            // cannot break the criterion.
            selectInfo.AddCriteria("Project", "ProjectKey", QuoteCriteriaValue(ProjectKey), "=");

            bResult = managerApplicationManager.LoadRecord("Project", ref selectInfo);
            if (bResult == true)
            {
                if ((selectInfo.DbDataSet.Tables.Count > 0) &&
                    (selectInfo.DbDataSet.Tables[0].Rows.Count > 0))
                {
                    // The copy is needed because a DataTable can belong to only one DataSet, and
                    // Tables.Add throws if the table already belongs to selectInfo's DbDataSet.
                    table = selectInfo.DbDataSet.Tables[0].Copy();
                    table.TableName = "Project";
                    CertResultDataSet.Tables.Add(table);
                }
                else
                {
                    // Clears before the early return so the shared query object is not left
                    // holding the Project query.
                    selectInfo.Clear();
                    return false;
                }
            }
            selectInfo.Clear();

            if (bResult == true)
            {

                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
                selectInfo.AddFromTables("CertificationResults");
                // Builds one OR group over all result keys: the first criterion carries an opening
                // parenthesis and the last a closing one. For keys A, B and C the group spans A or
                // B or C.
                for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count; i++)
                {
                    ResultInfo resultInfo =
                        (ResultInfo)managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList[i];

                    if (i == 0)
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or", "(");
                    }
                    else if (i == (managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count - 1))
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or");
                    }
                }
                // Sorts the result rows by CircuitId, so the report lists circuits in that order.
                selectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");
                bResult = managerApplicationManager.LoadRecord(ref selectInfo);
                if (bResult == true) 
                {
                    // An empty result counts as failure here, unlike the fiber query below,
                    // because a report without certification rows has nothing to show.
                    if ((selectInfo.DbDataSet.Tables.Count > 0) && 
                        (selectInfo.DbDataSet.Tables[0].Rows.Count > 0)) 
                    { 
                        table = selectInfo.DbDataSet.Tables[0].Copy();
                        table.TableName = "CertificationResults";
                        CertResultDataSet.Tables.Add(table); 
                    }
                    else
                    {
                        selectInfo.Clear();
                        return false;
                    }
                }
            }
            selectInfo.Clear();

            if (bResult == true)
            {
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
                selectInfo.AddFromTables("FiberOpticalCertificationResult");
                // Uses the same result keys and the same parenthesised OR grouping as the
                // CertificationResults query, this time against the fiber-specific table.
                for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count; i++)
                {
                    ResultInfo resultInfo =
                        (ResultInfo)managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList[i];

                    if (i == 0)
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or", "(");
                    }
                    else if (i == (managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count - 1))
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteCriteriaValue(resultInfo.ResultKey), "=", "Or");
                    }
                }

                bResult = managerApplicationManager.LoadRecord(ref selectInfo);
                if (bResult == true)
                {
                    // Any returned table is accepted even with zero rows. In that case
                    // fiberKeyArray stays empty and the loss and length queries still run.
                    if (selectInfo.DbDataSet.Tables.Count > 0)
                    {
                        table = selectInfo.DbDataSet.Tables[0].Copy();
                    }
                    else
                    {
                        table = null;
                    }

                    if (table != null)
                    {
                        table.TableName = "FiberOpticalCertificationResult";
                        CertResultDataSet.Tables.Add(table);

                        // Reads the keys from selectInfo's own table rather than the copy. This
                        // must happen before the Clear below empties that data.
                        for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                        {
                            resultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["FiberOpticalCertificationResultKey"].ToString();
                            fiberKeyArray.Add(resultKey);
                        }
                    }
                }
            }

            selectInfo.Clear();

            if (bResult == true)
            {
                // The loss rows and the length rows are keyed by the fiber result keys collected
                // above. The length query runs only if the loss query succeeded.
                bResult = RetrieveCertificationResultData(ref fiberKeyArray, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
                if (bResult == true)
                {
                    bResult = RetrieveCertificationResultData(ref fiberKeyArray, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", ref CertResultDataSet);
                }
            }

            return bResult;
        }


        /// <summary>
        /// Loads every row of TableName whose ColumnName equals any key in ResultKeyArray and adds
        /// a copy named TableName to CertResultDataSet. It returns false only for a null array or a
        /// failed LoadRecord. A successful query with no table adds nothing and still returns true.
        /// </summary>
        private bool RetrieveCertificationResultData(ref ArrayList ResultKeyArray,
                                            string TableName, string ColumnName,
                                            ref DataSet CertResultDataSet)
        {
            if (ResultKeyArray == null)
            {
                return false;
            }

            string resultKey;
            DbSelectInfo selectInfo = new DbSelectInfo();
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            selectInfo.AddFromTables(TableName);

            for (int i = 0; i < ResultKeyArray.Count; i++)
            {
                resultKey = ResultKeyArray[i].ToString();
                // Every criterion is joined with Or and no parentheses are added, because this
                // query has no other conditions to group against.
                selectInfo.AddCriteria(TableName, ColumnName, QuoteCriteriaValue(resultKey), "=", "Or");
            }

            bool bResult = managerApplicationManager.LoadRecord(ref selectInfo);
            if (bResult == true)
            {
                DataTable table;
                if (selectInfo.DbDataSet.Tables.Count > 0)
                {
                    table = selectInfo.DbDataSet.Tables[0].Copy();
                }
                else
                {
                    table = null;
                }

                if (table != null)
                {
                    table.TableName = TableName;
                    CertResultDataSet.Tables.Add(table);
                }
            }
            selectInfo.Clear();

            return bResult;
        }


        /// <summary>
        /// A fresh DataSet is built on every run, so tables from an earlier run are not added
        /// twice. The manager receives the DataSet even when loading failed, possibly holding only
        /// some of the tables.
        /// </summary>
        private void rptFoSecondaryNonBiDirection_ReportStart(object sender, EventArgs eArgs)
        {
            _CertResultDataSet = new DataSet();

            bool bRet = RetrieveFiberOpticalCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey,
                                                                ref _CertResultDataSet);

            IsSuccess = bRet;
            managerApplicationManager.CertResultDataSet = _CertResultDataSet;
        }

        private void rptFoSecondaryNonBiDirection_ReportEnd(object sender, EventArgs eArgs)
        {
            
        }
#endregion Private Method

#region Public Method
        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
        }

        public string LastErrorMessageSource
        {
            get { return _LastErrorMessageSource; }
        }

        /// <summary>
        /// Set from the loading result in ReportStart, so callers can check it after the report has
        /// run.
        /// </summary>
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }
#endregion
    }
}
