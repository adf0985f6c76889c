/*
 * Builds one DataSet of project and certification result tables for this report when the report
 * starts. The start handler creates the DataSet and passes it to the main retrieval method. That
 * method loads tables in a fixed order: the project row, then certification results and fiber
 * optical results for the keys in the manager's bidirection result list, then loss and length
 * rows. The loss and length queries use keys collected from the fiber optical rows, so they must
 * run after that query. Each stage runs only while the earlier ones succeeded, and the filled
 * DataSet is stored on the manager whether or not retrieval succeeded.
 */
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.DataAccess.Database;

using Dalleno.Tornado.Device.Measurement;



namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    #region Class rptFoSecondaryBiDirection

    /// <summary>
    /// Summary description for FoSecondaryBiDirection.
    /// </summary>
    public partial class rptFoSecondaryBiDirection : DataDynamics.ActiveReports.ActiveReport3
    {

        #region private methods

        #region QuoteSqlValue

        /// <summary>
        /// Turns a value into a quoted SQL literal by doubling embedded single quotes, so ab'c
        /// becomes 'ab''c'; a null becomes '' because Convert.ToString returns an empty string for
        /// null.
        /// </summary>
        private static string QuoteSqlValue(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        #endregion


        #region RetrieveFiberOpticalCertificationResults

        /// <summary>
        /// Returns false if a load fails, or if the project or certification result query returns
        /// no rows; tables already added stay in CertResultDataSet in that case.
        /// </summary>
        private bool RetrieveFiberOpticalCertificationResults(string ProjectKey, ref DataSet CertResultDataSet)
        {
            string resultKey = "";
            DbSelectInfo selectInfo = null;

            bool bRet = false;

            ArrayList resultKeyArray = null;

            selectInfo = new DbSelectInfo();
            resultKeyArray = new ArrayList();


            // project record
            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
            selectInfo.AddFromTables("Project");
            selectInfo.AddCriteria("Project", "ProjectKey", QuoteSqlValue(ProjectKey), "=");

            // When this load fails, bRet stays false, so every later stage is skipped and the
            // method returns false.
            bRet = managerApplicationManager.LoadRecord("Project", ref selectInfo);

            if (bRet)
            {
                if (selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    // The table is copied because a DataTable can belong to only one DataSet, and
                    // the original still belongs to selectInfo.DbDataSet.
                    DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                    // Renaming lets readers find each table by name and keeps names distinct,
                    // since a DataSet rejects two tables with the same name.
                    table.TableName = "Project";

                    CertResultDataSet.Tables.Add(table);
                }
                else
                {
                    selectInfo.Clear();
                    return false;
                }
            }

            // Clearing resets the criteria and tables so the same select info can be reused for
            // the next query.
            selectInfo.Clear();


            // Certification result
            if (bRet)
            {
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
                selectInfo.AddFromTables("CertificationResults");

                // Adds one equality criterion per result key, joined with Or; the first key
                // carries "(" and the last carries ")", so three keys A, B, C form one bracketed
                // group of three alternatives.
                for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count; i++)
                {
                    ResultInfo resultInfo = (ResultInfo)managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList[i];

                    if (i == 0)
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or", "(");
                    }
                    else if (i == managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count - 1)
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        selectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or");
                    }
                }

                // Rows come back sorted by circuit id.
                selectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

                bRet = managerApplicationManager.LoadRecord(ref selectInfo);

                if (bRet)
                {
                    if (selectInfo.DbDataSet.Tables.Count > 0 && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                    {
                        DataTable table = selectInfo.DbDataSet.Tables[0].Copy();
                        table.TableName = "CertificationResults";

                        CertResultDataSet.Tables.Add(table);
                    }
                    else
                    {
                        selectInfo.Clear();
                        // Returns false when no certification result row matches any key, even
                        // though the query itself succeeded.
                        return false;
                    }
                }
            }


            selectInfo.Clear();


            // Fo Certification result
            if (bRet)
            {
                selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
                selectInfo.AddFromTables("FiberOpticalCertificationResult");

                // Builds the same bracketed Or group over the same result keys, this time against
                // the fiber optical result table.
                for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count; i++)
                {
                    ResultInfo resultInfo = (ResultInfo)managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList[i];

                    if (i == 0)
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or", "(");
                    }
                    else if (i == managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count - 1)
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        selectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteSqlValue(resultInfo.ResultKey), "=", "Or");
                    }
                }

                bRet = managerApplicationManager.LoadRecord(ref selectInfo);

                if (bRet)
                {
                    DataTable table;
                    // Unlike the earlier stages, zero rows are not a failure here: an empty table
                    // is still added, and bRet stays true.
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

                        // Collects each row's FiberOpticalCertificationResultKey; these keys, not
                        // the original result keys, filter the loss and length queries below.
                        for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                        {
                            resultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["FiberOpticalCertificationResultKey"].ToString();
                            resultKeyArray.Add(resultKey);
                        }
                    }
                }
            }

            selectInfo.Clear();


            // Loss results load first, and length results load only if the loss query succeeded.
            if (bRet)
            {
                bRet = this.RetrieveCertificationResultData(ref resultKeyArray,
                                                            "FiberOpticalLossResult",
                                                            "FiberOpticalCertificationResultKey",
                                                            ref CertResultDataSet);

                if (bRet)
                {
                    bRet = this.RetrieveCertificationResultData(ref resultKeyArray,
                                                                "FiberOpticalLengthResult",
                                                                "FiberOpticalCertificationResultKey",
                                                                ref CertResultDataSet);
                }
            }

            return bRet;
        }

        #endregion


        #region RetrieveCertificationResultData

        /// <summary>
        /// Loads every row of TableName whose ColumnName matches any key in ResultKeyArray and adds
        /// a copy of it, named TableName, to CertResultDataSet. Returns false for a null array or a
        /// failed load.
        /// </summary>
        private bool RetrieveCertificationResultData(ref ArrayList ResultKeyArray, string TableName, string ColumnName, ref DataSet CertResultDataSet)
        {
            if (ResultKeyArray == null)
            {
                return false;
            }

            string resultKey;

            DbSelectInfo selectInfo = new DbSelectInfo();

            selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);

            selectInfo.AddFromTables(TableName);

            // Each key becomes its own equality criterion joined with Or and without grouping
            // brackets, so two keys k1 and k2 match rows where the column equals either one.
            for (int i = 0; i < ResultKeyArray.Count; i++)
            {
                resultKey = ResultKeyArray[i].ToString();
                selectInfo.AddCriteria(TableName, ColumnName, QuoteSqlValue(resultKey), "=", "Or");
            }

            bool bRet = managerApplicationManager.LoadRecord(ref selectInfo);

            if (bRet)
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

                // A returned table is added even when it has no rows, so the report can still find
                // the table by name.
                if (table != null)
                {
                    table.TableName = TableName;

                    CertResultDataSet.Tables.Add(table);
                }
            }

            // The select info is local, so clearing it here only releases what this query loaded.
            selectInfo.Clear();

            return bRet;
        }

        #endregion


        #region rptFoSecondaryBiDirection_ReportStart

        /// <summary>
        /// Each run starts from a new DataSet, so tables from an earlier run are never mixed in.
        /// </summary>
        private void rptFoSecondaryBiDirection_ReportStart(object sender, EventArgs eArgs)
        {
            this._CertResultDataSet = new DataSet();

            bool bRet = this.RetrieveFiberOpticalCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey,
                                                                      ref this._CertResultDataSet);

            // The retrieval result is kept in IsSuccess for callers to check after the report
            // runs.
            this.IsSuccess = bRet;
            // The DataSet is handed to the manager even when retrieval failed, so it may hold only
            // the tables loaded before the failing stage.
            managerApplicationManager.CertResultDataSet = this._CertResultDataSet;
        }

        #endregion


        #region rptFoSecondaryBiDirection_ReportEnd

        private void rptFoSecondaryBiDirection_ReportEnd(object sender, EventArgs eArgs)
        {

        }

        #endregion

        #endregion


        #region public properties

        public string LastErrorMessage
        {
            get
            {
                return this._LastErrorMessage;
            }
        }


        public string LastErrorMessageSource
        {
            get
            {
                return this._LastErrorMessageSource;
            }
        }


        /// <summary>
        /// Set by the report start handler to the result of retrieval.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return this._IsSuccess;
            }

            set
            {
                this._IsSuccess = value;
            }
        }

        #endregion
    }

    #endregion
}
