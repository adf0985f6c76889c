/*
 * Provides ITpDataAccess operations for the TwistedPairPSACRResult table via inherited
 * TpDataAccessBase methods. A load runs the named stored procedure or a generated SELECT. When it
 * succeeds, the load forwards its DataSet to SetOutputData. Each write concatenates fixed text
 * naming the table with a clause built from DataSet or column-value and criteria inputs. It then
 * executes the result as a single non-query and returns the success flag.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;


namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTwistedPairPSACRResult : TpDataAccessBase, ITpDataAccess
    {
        public TpDbTwistedPairPSACRResult()
        {
        }

        #region ITpDataAccess Members
        /// <summary>
        /// DS starts null and is filled through the ref parameter. ExecuteType.StoredProcedure
        /// alone chooses the procedure; anything else builds SQL and runs it without a parameter
        /// list.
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
 
            // A failed query never reaches SetOutputData, so nothing is copied into SelectInfo.
            if ( Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool Result = false;

            // The update always runs as assembled text, because UpdateInfo's execute type is not
            // read. The clause sits right after the space ending "Set ".
            string SQL = "Update TwistedPairPSACRResult Set ";

            // Only an exact, case-sensitive "DataSet" uses the DataSet pair. A null InputType or
            // other spelling uses ColumnValues and Criterias.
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

            // The insert clause is appended directly to the table name, so any separator must be
            // part of BuildInsertClause's result.
            string SQL = "Insert Into TwistedPairPSACRResult";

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

            string SQL = "Delete From TwistedPairPSACRResult";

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
