/*
 * Implements ITpDataAccess for the TwistedPairPSELFEXTResult table by delegating to helpers
 * inherited from TpDataAccessBase. LoadRecord runs either a stored procedure or a generated
 * SELECT, passing the resulting DataSet to SetOutputData only when the query reports success.
 * Update, insert and delete each concatenate a clause, built from DataSet or list input as
 * InputType directs, onto a fixed prefix for this table. Each then runs the statement through
 * ExecuteNonQuery and returns that call's flag. Errors are read afterwards through
 * LastErrorMessage and LastErrorMessageSource.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.DataAccess.Database;
namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTwistedPairPSELFEXTResult : TpDataAccessBase, ITpDataAccess
    {
        /// <summary>
        /// TwistedPairPSELFEXTResult tabe's Constructor
        /// </summary>
        public TpDbTwistedPairPSELFEXTResult()
        { }
        
        /// <summary>
        /// LoadRecord - DBOperation
        /// </summary>
        /// <param name="SelectInfo"></param>
        /// <returns></returns>
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool bReturn;
            string strSQLSelect;            
            // Null until filled by the chosen helper; because SetOutputData runs only after
            // success, SelectInfo's output is not touched when the query fails.
            DataSet dsQuery = null;
            // Only StoredProcedure uses the procedure path; every other ExecuteType builds a
            // SELECT.
            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                // Shares the list object with SelectInfo.Parameters, so entries the helper changes
                // are visible to the caller, while a replacement list assigned through ref stays
                // local.
                ArrayList paras = SelectInfo.Parameters;
                bReturn = ExecuteQueryByStoredProcedure( SelectInfo.StoredProcedure, ref paras, ref dsQuery);
            }
            else
            {
                //Build SQL Select String 
                strSQLSelect = BuildSelectSQL(ref SelectInfo);
                bReturn = ExecuteQueryByAdapter(strSQLSelect, ref dsQuery);
            }
            if (bReturn)
            {
                SetOutputData(ref SelectInfo, ref dsQuery);
            }
            return bReturn;
        }


        /// <summary>
        /// UpdateRecord - DBOperation
        /// </summary>
        /// <param name="UpdateInfo">Database Update Information</param>
        /// <returns>true:successful,false failure</returns>
        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool bReturn = false;
            DataSet DSUpdate, DSWhere;
            DbColumnValues ColumnValues;
            ArrayList alWhere;

            // The trailing space separates Set from the clause that is appended with no separator.
            string strSQLUpdate = "Update TwistedPairPSELFEXTResult Set ";

            // Only the exact, case-matching text DataSet chooses the DataSet builder; null or any
            // other text uses ColumnValues and Criterias.
            if (UpdateInfo.InputType == "DataSet")
            {
                DSUpdate = UpdateInfo.DSUpdateData;
                DSWhere = UpdateInfo.DSCriterias;
                strSQLUpdate += this.BuildUpdateClause(ref DSUpdate, ref DSWhere);
            }
            else
            {
                ColumnValues = UpdateInfo.ColumnValues;
                alWhere = UpdateInfo.Criterias;
                strSQLUpdate += this.BuildUpdateClause(ref ColumnValues, ref alWhere);
            }
            // The outcome is just ExecuteNonQuery's boolean; the number of rows updated is not
            // seen here.
            bReturn = ExecuteNonQuery(strSQLUpdate);
            return bReturn;
        }


        /// <summary>
        /// InsertRecord - DBOperation
        /// </summary>
        /// <param name="InsertInfo">Database insert Information</param>
        /// <returns>true:successful,false failure</returns>
        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool bReturn = false;
            DataSet DSColumnValues;
            DbColumnValues ColumnValues;

            // Without a trailing space here, the text from BuildInsertClause has to begin with its
            // own separator.
            string strSQLInsert = "Insert Into TwistedPairPSELFEXTResult";

            // Exact string match; anything other than DataSet, null included, takes the
            // ColumnValues overload.
            if (InsertInfo.InputType == "DataSet")
            {
                DSColumnValues = InsertInfo.DSColumnValues;
                strSQLInsert += this.BuildInsertClause(ref DSColumnValues);
            }
            else
            {
                ColumnValues = InsertInfo.ColumnValues;
                strSQLInsert += this.BuildInsertClause(ref ColumnValues);
            }
            bReturn = ExecuteNonQuery(strSQLInsert);
            return bReturn;           
        }
        
        /// <summary>
        /// DeleteRecord - delete one record by one Database Delete Information
        /// </summary>
        /// <param name="DeleteInfo">Database Delete Information</param>
        /// <returns>true:successful;false:failure</returns>
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            DataSet DSWhere;
            ArrayList alWhere;
            bool bReturn = false;

            // The prefix holds no condition; the builder's text, appended directly, is the only
            // thing that narrows the delete.
            string strSQLDelete = "Delete From TwistedPairPSELFEXTResult";

            if (DeleteInfo.InputType == "DataSet")
            {
                DSWhere = DeleteInfo.DSCriterias;
                strSQLDelete += this.BuildWhereClause(ref DSWhere);
            }
            else
            {
                alWhere = DeleteInfo.Criterias;
                strSQLDelete += this.BuildWhereClause(ref alWhere);
            }
            bReturn = ExecuteNonQuery(strSQLDelete);
            return bReturn;
        }
        #region Error Handling
        /// <summary>
        /// These expose base-class fields that nothing in this class sets; the inherited helpers
        /// are what fill them.
        /// </summary>
        public string LastErrorMessage
        {
            get { return _LastErrorMessage; }
        }
        public string LastErrorMessageSource
        {
            get { return _LastErrorMessageSource; }
        }
        #endregion
    }
}
