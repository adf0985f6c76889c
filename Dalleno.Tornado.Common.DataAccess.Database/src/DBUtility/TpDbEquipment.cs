/*
 * Serves ITpDataAccess requests for the Equipment table using methods inherited from
 * TpDataAccessBase. Loading goes through a stored procedure when ExecuteType says so, and through
 * a generated SELECT otherwise. On success the resulting DataSet is transferred into the select
 * info. The three write operations prepend fixed Equipment SQL to a clause built from either
 * DataSet or list inputs, execute it as a non-query and return whether that succeeded.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbEquipment : TpDataAccessBase, ITpDataAccess
    {
        public TpDbEquipment()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// The chosen helper receives DS by reference and fills it from null. A value other than
        /// StoredProcedure sends BuildSelectSQL's text to the adapter overload without parameters.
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
 
            // Data moves into SelectInfo only on a true result; a failed query never reaches
            // SetOutputData.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }


            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;
                                 
            // Equipment updates always execute as constructed text, and UpdateInfo's execute type
            // is ignored here. The clause begins right after the trailing space of "Set ".
            string SQL = "Update Equipment Set ";

            // The comparison is case-sensitive and exact. A null InputType or "dataset" therefore
            // uses the ColumnValues and Criterias pair instead of the DataSet pair.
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

            // BuildInsertClause's text is concatenated directly onto "Equipment", so any space or
            // parenthesis that follows the table name must come from that text.
            string SQL = "Insert Into Equipment";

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

            string SQL = "Delete From Equipment";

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
