using System;
using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public partial class rptFoLookbackBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {
        #region Report Events

        /// <summary>
        /// Loads the data at report start, as the other fiber reports do, and hands the data set
        /// to the shared manager even when loading failed.
        /// </summary>
        private void rptFoLookbackBiDirection_ReportStart(object sender, EventArgs eArgs)
        {
            _CertResultDataSet = new DataSet();

            _IsSuccess = RetrieveFiberOpticalCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey, ref _CertResultDataSet);

            managerApplicationManager.CertResultDataSet = _CertResultDataSet;
        }

        private void rptFoLookbackBiDirection_ReportEnd(object sender, EventArgs eArgs)
        {
        }

        #endregion

        #region Data Retrieval

        /// <summary>
        /// Fills CertResultDataSet with the tables Project, CertificationResults,
        /// FiberOpticalCertificationResult, FiberOpticalLossResult and FiberOpticalLengthResult of
        /// the results in FiberOpticalLookbackBiDirectionResultInfoList, in that order. Each step
        /// runs only if the one before it succeeded; the project and certification rows must exist.
        /// </summary>
        private bool RetrieveFiberOpticalCertificationResults(string ProjectKey, ref DataSet CertResultDataSet)
        {
            ArrayList resultKeyArray = new ArrayList();
            foreach (ResultInfo resultInfo in managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList)
            {
                resultKeyArray.Add(resultInfo.ResultKey);
            }

            DbSelectInfo selectInfo = new DbSelectInfo();
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            selectInfo.AddFromTables("Project");
            selectInfo.AddCriteria("Project", "ProjectKey", "@ProjectKey", "=");
            selectInfo.AddParameter("ProjectKey", ProjectKey, ColumnType.Varchar);
            bool bRet = managerApplicationManager.LoadRecord(ref selectInfo);
            bRet = bRet && AddFirstTable(selectInfo, "Project", true, ref CertResultDataSet);
            selectInfo.Clear();

            bRet = bRet && RetrieveCertificationResultData(ref resultKeyArray, "CertificationResults", "CertificationResultKey", "CircuitId", true, ref CertResultDataSet);
            bRet = bRet && RetrieveCertificationResultData(ref resultKeyArray, "FiberOpticalCertificationResult", "CertificationResultKey", null, false, ref CertResultDataSet);
            if (!bRet)
            {
                return false;
            }

            // The loss and length rows hang off the fiber result keys.
            ArrayList fiberKeyArray = new ArrayList();
            if (CertResultDataSet.Tables["FiberOpticalCertificationResult"] != null)
            {
                foreach (DataRow row in CertResultDataSet.Tables["FiberOpticalCertificationResult"].Rows)
                {
                    fiberKeyArray.Add(row["FiberOpticalCertificationResultKey"].ToString());
                }
            }

            return RetrieveCertificationResultData(ref fiberKeyArray, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey", null, false, ref CertResultDataSet)
                && RetrieveCertificationResultData(ref fiberKeyArray, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", null, false, ref CertResultDataSet);
        }

        /// <summary>
        /// Fetches the rows of TableName whose ColumnName matches one of the keys (joined with Or),
        /// ordered by OrderByColumn when one is given, and adds a copy under TableName.
        /// </summary>
        private bool RetrieveCertificationResultData(ref ArrayList ResultKeyArray, string TableName, string ColumnName, string OrderByColumn, bool RowsRequired, ref DataSet CertResultDataSet)
        {
            DbSelectInfo selectInfo = new DbSelectInfo();

            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            selectInfo.AddFromTables(TableName);
            for (int i = 0; i < ResultKeyArray.Count; i++)
            {
                selectInfo.AddCriteria(TableName, ColumnName, "@Key" + i.ToString(), "=", "Or");
                selectInfo.AddParameter("Key" + i.ToString(), ResultKeyArray[i].ToString(), ColumnType.Varchar);
            }
            if (OrderByColumn != null)
            {
                selectInfo.AddOrderByTableColumn(TableName, OrderByColumn);
            }

            bool bRet = managerApplicationManager.LoadRecord(ref selectInfo) && AddFirstTable(selectInfo, TableName, RowsRequired, ref CertResultDataSet);
            selectInfo.Clear();

            return bRet;
        }

        /// <summary>
        /// Copies the first table of a finished query into CertResultDataSet under TableName.
        /// Returns false when RowsRequired and the query found no row.
        /// </summary>
        private static bool AddFirstTable(DbSelectInfo SelectInfo, string TableName, bool RowsRequired, ref DataSet CertResultDataSet)
        {
            if (SelectInfo.DbDataSet.Tables.Count == 0)
            {
                return !RowsRequired;
            }
            if (RowsRequired && SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
            {
                return false;
            }

            DataTable table = SelectInfo.DbDataSet.Tables[0].Copy();
            table.TableName = TableName;
            CertResultDataSet.Tables.Add(table);

            return true;
        }

        #endregion
    }
}
