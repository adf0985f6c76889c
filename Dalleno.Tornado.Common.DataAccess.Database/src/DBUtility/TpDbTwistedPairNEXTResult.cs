/*
 * Handles ITpDataAccess calls for the TwistedPairNEXTResult table with helpers from
 * TpDataAccessBase. Selecting either executes the stored procedure named in the select info or a
 * SELECT built from it. The returned DataSet is copied back through SetOutputData only on success.
 * The write methods prepend fixed SQL for the table to a clause built from DataSet or list inputs,
 * execute it once as a non-query and pass back the success flag.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTwistedPairNEXTResult : TpDataAccessBase, ITpDataAccess
    {
        public TpDbTwistedPairNEXTResult()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// DS is null until the chosen helper fills it by reference. Any ExecuteType besides
        /// StoredProcedure builds a SELECT and uses the adapter overload with no parameter list.
        /// </summary>
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool Result;

            string SQL;
            DataSet DS = null;

            if ( SelectInfo.ExecuteType == ExecuteType.StoredProcedure )
            {
                ArrayList SPParams = SelectInfo.Parameters;

                Result = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref SPParams, ref DS);
            }
            else
            {
                SQL = BuildSelectSQL(ref SelectInfo);
                Result = ExecuteQueryByAdapter(SQL, ref DS);
            }
 
            // SetOutputData runs only when Result is true, so a failed query leaves SelectInfo
            // without new data.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;

            // This update never consults UpdateInfo's execute type and always runs as text. The
            // generated clause follows the trailing space of "Set ".
            string SQL = "Update TwistedPairNEXTResult Set ";

            // The test is case-sensitive and exact. "dataset" or a null InputType falls to the
            // ColumnValues and Criterias branch.
            if ( UpdateInfo.InputType == "DataSet" )
            {
                DataSet UpdateData = UpdateInfo.DSUpdateData;
                DataSet Criterias = UpdateInfo.DSCriterias;

                SQL += BuildUpdateClause(ref UpdateData, ref Criterias);
            }
            else
            {
                DbColumnValues UpdateData = UpdateInfo.ColumnValues;
                ArrayList Criterias = UpdateInfo.Criterias;
                SQL += BuildUpdateClause(ref UpdateData, ref Criterias);
            }


            Result = ExecuteNonQuery(SQL);

            return Result;

        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool Result = false;

            // BuildInsertClause's output is joined to the table name with no separator, so any
            // needed spacing must be in that output.
            string SQL = "Insert Into TwistedPairNEXTResult";

            if ( InsertInfo.InputType == "DataSet" )
            {
                DataSet InsertData = InsertInfo.DSColumnValues;
                SQL += BuildInsertClause(ref InsertData);
            }
            else
            {
                DbColumnValues InsertData = InsertInfo.ColumnValues;
                SQL += BuildInsertClause(ref InsertData);
            }

            Result = ExecuteNonQuery(SQL);

            return Result;
        }
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool Result = false;

            string SQL = "Delete From TwistedPairNEXTResult";

            if ( DeleteInfo.InputType == "DataSet" )
            {
                DataSet Criterias = DeleteInfo.DSCriterias;
                SQL += BuildWhereClause(ref Criterias);
            }
            else
            {
                ArrayList Criterias = DeleteInfo.Criterias;
                SQL += BuildWhereClause(ref Criterias);
            }

            Result = ExecuteNonQuery(SQL);

            return Result;
        }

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
