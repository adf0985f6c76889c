/*
 * Gives ITpDataAccess access to the EndpointTreeItems table through the helpers of
 * TpDataAccessBase. Reading either calls the stored procedure named in the select info or
 * generates a SELECT from it. The fetched DataSet is passed on through SetOutputData only when the
 * call succeeds. Update, insert and delete glue a fixed statement start onto a clause made from
 * DataSet or list inputs, and return the success flag of one non-query execution.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbEndPointTreeItem : TpDataAccessBase, ITpDataAccess
    {
        public TpDbEndPointTreeItem()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// DS is null until the selected helper fills it by reference. Any ExecuteType except
        /// StoredProcedure produces SQL via BuildSelectSQL and runs it without a parameter list.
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
            
            // SetOutputData runs only after a successful query, so a failure copies nothing into
            // SelectInfo.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;

            // The update is built as text regardless of UpdateInfo's execute type. The clause is
            // appended straight after the space that ends "Set ".
            string SQL = "Update EndpointTreeItems Set ";

            // Only an exact, case-sensitive "DataSet" uses DSUpdateData and DSCriterias. Null or
            // any other spelling uses ColumnValues and Criterias.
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

            // No separator is added between the table name and the insert clause; any spacing has
            // to be part of BuildInsertClause's return value.
            string SQL = "Insert Into EndpointTreeItems";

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

            string SQL = "Delete From EndpointTreeItems";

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
