/*
 * Carries out ITpDataAccess reads and writes for the CertificationResults table through the
 * inherited TpDataAccessBase helpers. A load runs a stored procedure or a generated SELECT,
 * depending on ExecuteType, and hands the resulting DataSet to SetOutputData only on success.
 * Writes concatenate a fixed statement head naming the table with a clause built from whichever
 * input form InputType selects. They then execute the text once and report the boolean outcome.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbCertificationResults : TpDataAccessBase, ITpDataAccess
    {
        public TpDbCertificationResults()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// The ref DS starts null and is populated by the chosen helper. Only
        /// ExecuteType.StoredProcedure selects the procedure path; every other value builds SQL
        /// from SelectInfo.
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

            // SelectInfo is given the data only when Result is true; a failed query skips the copy
            // entirely.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;

            // The "Set " prefix ends in a space, so the update clause text follows it directly.
            // The execute type of UpdateInfo plays no part, and the statement is always text.
            string SQL = "Update CertificationResults Set ";

            // The check is an ordinal string match, so only the exact text "DataSet" uses the
            // DataSet pair. A null or differently cased InputType falls through to ColumnValues
            // and Criterias.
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

            // The insert clause is joined to the table name with no separator in between, so any
            // spacing must come from BuildInsertClause's result.
            string SQL = "Insert Into CertificationResults";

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

            string SQL = "Delete From CertificationResults";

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
