/*
 * Implements ITpDataAccess for the Project table on top of the shared TpDataAccessBase helpers. A
 * read executes the named stored procedure or a SELECT generated from the select info. When the
 * read succeeds, its DataSet is handed to SetOutputData. Update, insert and delete combine fixed
 * Project SQL with a clause from whichever input form InputType selects. Each runs the combined
 * text once and returns the helper's success flag.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbProject : TpDataAccessBase, ITpDataAccess
    {
        public TpDbProject()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// DS begins null and is filled by reference. ExecuteType.StoredProcedure alone chooses the
        /// procedure; every other value builds a SELECT and runs it without a parameter list.
        /// </summary>
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            
            bool Result = false;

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
            
            // A false Result skips SetOutputData, leaving SelectInfo without data from this call.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;
                                 
            // The statement is always run as text; UpdateInfo's execute type is never checked. The
            // clause follows the space that ends "Set ".
            string SQL = "Update Project Set ";

            // This is an exact ordinal match on "DataSet". Null, "dataset" or any other value
            // select ColumnValues and Criterias.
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
                SQL += BuildUpdateClause(ref UpdateData,ref Criterias);
            }

            Result = ExecuteNonQuery(SQL);

            return Result;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool Result = false;

            // Nothing separates "Project" from the appended insert clause, so the clause text must
            // carry its own leading separator.
            string SQL = "Insert Into Project";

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

            string SQL = "Delete From Project";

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
