/*
 * Maps the ITpDataAccess calls onto the Cable table, using helpers inherited from
 * TpDataAccessBase. LoadRecord runs either the named stored procedure or a SELECT built from the
 * select info, and copies results back only when the query succeeds. Update, insert and delete
 * each start from fixed SQL that names Cable. They append a clause built from DataSet inputs or
 * from column-value and criteria lists, then run it as one non-query and return its success flag.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbCable : TpDataAccessBase, ITpDataAccess
    {
        public TpDbCable()
        {
        }

        #region ITpDataAccess Members

        /// <summary>
        /// DS starts null and is filled through the ref argument by whichever query helper runs.
        /// Any ExecuteType other than StoredProcedure takes the built SELECT, which goes through
        /// the adapter overload that takes no parameter list.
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
            
            
            // On a false result SetOutputData is not called, so nothing from DS reaches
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
                                 
            // Updates here always run as built text, because UpdateInfo's execute type is not
            // read. The clause is appended right after the trailing space of "Set ".
            string SQL = "Update Cable Set ";

            // The match is exact and case-sensitive. "DataSet" picks DSUpdateData and DSCriterias,
            // while "dataset" or a null InputType takes the ColumnValues and Criterias branch.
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

            string SQL = "Insert Into Cable";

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

            string SQL = "Delete From Cable";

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
