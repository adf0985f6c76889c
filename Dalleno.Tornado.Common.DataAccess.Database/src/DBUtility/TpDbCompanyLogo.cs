/*
 * Keeps CompanyLogo rows in step with a single default flag, DefaultInUse, on top of the inherited
 * builders and executors. LoadRecord caches the loaded DataSet in _DbDataSet, and the other
 * methods depend on that cache. UpdateRecord and InsertRecord use it to clear the current default
 * before writing a row marked as default, then drop the cache. DeleteRecord needs the cache to
 * find the row and, when that row is the default, to promote another row first. Callers must
 * therefore run LoadRecord before DeleteRecord, and again after any update or insert. Without that
 * reload, a delete fails and a new default leaves the old flag set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;

using VistaDB.Provider;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbCompanyLogo : TpDataAccessBase, ITpDataAccess
    {
        public TpDbCompanyLogo()
        {
        }

        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool bExecutedOK;
            string strDbStatement;
            DataSet dbDataSet = null;

            // Emptying the previously cached DataSet first means any caller still holding that
            // object sees its rows removed when a new load starts.
            if (this._DbDataSet != null)
            {
                this._DbDataSet.Clear();
            }

            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                ArrayList alInputParameters = SelectInfo.Parameters;

                bExecutedOK = this.ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure,
                    ref alInputParameters, ref dbDataSet);
            }
            else
            {
                strDbStatement = BuildSelectSQL(ref SelectInfo);

                bExecutedOK = this.ExecuteQueryByAdapter(strDbStatement, ref dbDataSet);
            }

            if (bExecutedOK == true)
            {
                SetOutputData(ref SelectInfo, ref dbDataSet);
            }

            // The cache is taken from SelectInfo even when the query failed, so after a failure it
            // holds whatever SelectInfo.DbDataSet contained, which SetOutputData did not set.
            this._DbDataSet = SelectInfo.DbDataSet;
            return bExecutedOK;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool bExecutedOK = false, bIsDefaultInUse = false;

            // DataSet input is refused with an error message and false before any statement runs.
            if (UpdateInfo.InputType == "DataSet")
            {
                this._LastErrorMessage = "DataSet as Input is not supported in CompanyLogo class";
                this._LastErrorMessageSource = "CompanyLogo.UpdateRecord()";
                return false;
            }

            DbColumnValue saveToColumn;
            string strRecordKey;
            DbColumnValues colValues = UpdateInfo.ColumnValues;
            // Index 1 of the column values is the flag that marks the row as the new default. Its
            // Value is cast to string, so it must be a string or null, and only the exact string
            // "1" triggers the reset.
            saveToColumn = (DbColumnValue)colValues.GetAt(1);

            if (this._DbDataSet != null)
            {
                if ((string)saveToColumn.Value == "1")
                {
                    // Only the first row found with DefaultInUse true is reset, and the scan stops
                    // there once the statement succeeds. A failed reset returns false before the
                    // main update runs.
                    foreach (DataRow drData in this._DbDataSet.Tables[0].Rows)
                    {
                        bIsDefaultInUse = (bool)drData["DefaultInUse"];

                        if (bIsDefaultInUse == true)
                        {
                            strRecordKey = drData["LogoKey"].ToString();
                            string strDbStatement;

                            strDbStatement = " Update CompanyLogo Set DefaultInUse = 0 ";
                            // Single quotes in the key are doubled for the SQL literal; for
                            // example, key AB'C gives Where LogoKey = 'AB''C'.
                            strDbStatement += " Where LogoKey = '" + strRecordKey.Replace("'", "''") + "'";

                            bExecutedOK = this.ExecuteNonQuery(strDbStatement);

                            if (bExecutedOK == true)
                            {
                                break;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                // The cache is cleared and released whether or not a reset happened, so a second
                // update needs another LoadRecord before it can reset a default.
                this._DbDataSet.Clear();
                this._DbDataSet = null;

            }

            ArrayList alCriterias = UpdateInfo.Criterias;
            string strDbStatement2;

            // The reset above is a separate statement that has already run, so if this update
            // fails the old default stays cleared.
            strDbStatement2 = "Update CompanyLogo Set ";
            strDbStatement2 += BuildUpdateClause(ref colValues, ref alCriterias);

            bExecutedOK = this.ExecuteNonQuery(strDbStatement2);

            return bExecutedOK;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool bExecutedOK = false;

            if (InsertInfo.InputType == "DataSet")
            {
                this._LastErrorMessage = "DataSet as Input is not supported in CompanyLogo class";
                this._LastErrorMessageSource = "CompanyLogo.InsertRecord()";
                return false;
            }

            bool bIsDefaultInUse;
            DbColumnValues colValues = InsertInfo.ColumnValues;
            DbColumnValue saveToColumn;
            string strRecordKey, strDbStatement;

            // Insert reads its default flag from index 3 of the column values, not index 1 as in
            // UpdateRecord. It then performs the same single-row reset.
            saveToColumn = (DbColumnValue)colValues.GetAt(3);

            if (this._DbDataSet != null)
            {
                if ((string)saveToColumn.Value == "1")
                {
                    foreach (DataRow drData in this._DbDataSet.Tables[0].Rows)
                    {
                        bIsDefaultInUse = (bool)drData["DefaultInUse"];

                        if (bIsDefaultInUse == true)
                        {
                            strRecordKey = drData["LogoKey"].ToString();

                            strDbStatement = "Update CompanyLogo Set DefaultInUse = 0 ";
                            strDbStatement += " Where LogoKey = '" + strRecordKey.Replace("'", "''") + "'";

                            bExecutedOK = this.ExecuteNonQuery(strDbStatement);

                            if (bExecutedOK == true)
                            {
                                break;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                this._DbDataSet.Clear();
                this._DbDataSet = null;
            }

            strDbStatement = "Insert Into CompanyLogo";
            strDbStatement += BuildInsertClause(ref colValues);

            // Unlike the other statements here, the insert passes the inherited _ParamArray by ref
            // to ExecuteNonQuery.
            bExecutedOK = this.ExecuteNonQuery(strDbStatement, ref this._ParamArray);

            return bExecutedOK;
        }

        /// <summary>
        /// Removes one logo row while keeping a default in place. If the row is the cached default
        /// and other rows exist, another row is promoted to DefaultInUse = 1 before the delete.
        /// </summary>
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            ArrayList alCriterias;
            string strDbStatement, strCriteria;
            DbCriteria dbCriteria;
            bool bExecutedOK = false;

            // InputType is ignored and the criteria list is always used; it must hold at least one
            // DbCriteria, since element 0 is read.
            alCriterias = DeleteInfo.Criterias;

            if (this._DbDataSet != null)
            {
                dbCriteria = (DbCriteria)alCriterias[0];
                // Only the first criterion's value is compared, case-insensitively, with each
                // cached key wrapped in single quotes, so DbValue is expected in quoted form. For
                // example, 'abc' matches a LogoKey of Abc because both become 'ABC'.
                strCriteria = dbCriteria.DbValue.ToUpper();

                int L;
                string strFieldValue;

                for (L = 0; L < this._DbDataSet.Tables[0].Rows.Count; L++)
                {
                    strFieldValue = "'";
                    strFieldValue += this._DbDataSet.Tables[0].Rows[L]["LogoKey"].ToString().ToUpper();
                    strFieldValue += "'";

                    if (strCriteria == strFieldValue)
                    {
                        string strPrimaryKey;

                        // A non-default row, or the only remaining row, is deleted without
                        // promoting anything.
                        if ((bool)this._DbDataSet.Tables[0].Rows[L]["DefaultInUse"] == false ||
                            this._DbDataSet.Tables[0].Rows.Count <= 1)
                        {
                            break;
                        }
                        else
                        {
                            // The first row is promoted unless it is the one being deleted, in
                            // which case the second row is. With rows A, B and C, deleting A while
                            // A is default promotes B, and deleting B while B is default promotes
                            // A.
                            if (L == 0)
                            {
                                strPrimaryKey = this._DbDataSet.Tables[0].Rows[L + 1]["LogoKey"].ToString();
                            }
                            else
                            {
                                strPrimaryKey = this._DbDataSet.Tables[0].Rows[0]["LogoKey"].ToString();
                            }
                        }

                        strDbStatement = "Update CompanyLogo Set DefaultInUse = 1 ";
                        strDbStatement += " Where LogoKey = '" + strPrimaryKey.Replace("'", "''") + "'";

                        bExecutedOK = this.ExecuteNonQuery(strDbStatement);

                        if (bExecutedOK == true)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                // L is below the row count only when the loop broke on a match, so an unknown key
                // deletes nothing and returns false.
                if (L < this._DbDataSet.Tables[0].Rows.Count)
                {
                    this._DbDataSet.Tables[0].Rows[L].Delete();
                    // AcceptChanges removes the deleted row from Rows, keeping the cache's indices
                    // and count in step with the table for later deletes that reuse it.
                    this._DbDataSet.AcceptChanges();

                    strDbStatement = "Delete From CompanyLogo";
                    strDbStatement += BuildWhereClause(ref alCriterias);

                    bExecutedOK = this.ExecuteNonQuery(strDbStatement);
                }
            }
            else
            {
                // With no cached DataSet, no statement runs and false is returned along with this
                // error.
                this._LastErrorMessage = "DataSet variable is null";
                this._LastErrorMessageSource = "DeleteRecord()";
            }

            return bExecutedOK;
        }

        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        /// <summary>
        /// Set by LoadRecord and read by the other methods. UpdateRecord and InsertRecord set it to
        /// null whenever they find it present.
        /// </summary>
        private DataSet _DbDataSet;
    }
}
