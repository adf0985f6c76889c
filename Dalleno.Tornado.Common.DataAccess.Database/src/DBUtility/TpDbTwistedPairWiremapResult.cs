/*
 * Implements ITpDataAccess for the TwistedPairWiremapResult table using the helpers of
 * TpDataAccessBase. Loads choose between the named stored procedure and a SELECT built from the
 * select info, and pass the DataSet to SetOutputData only on success. Update, insert and delete
 * build their SQL from fixed table text plus a clause from DataSet or list inputs. The insert is
 * executed together with the inherited _ParamArray, while update and delete use the text-only
 * overload.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Windows;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data.SqlClient;


namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTwistedPairWiremapResult : TpDataAccessBase, ITpDataAccess
    {
        public TpDbTwistedPairWiremapResult()
        {
        }

        #region ITpDataAccess Members
        /// <summary>
        /// The helper fills DS, which starts null, by reference. Non-StoredProcedure types build a
        /// SELECT and use the adapter overload without parameters.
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

            // SelectInfo receives data only after a successful query; a false Result skips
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

            // The update always runs as text, without checking UpdateInfo's execute type. The
            // clause is appended after the trailing space of "Set ".
            string SQL = "Update TwistedPairWiremapResult Set ";

            // The match is exact and case-sensitive. Null or "dataset" takes the ColumnValues and
            // Criterias path.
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

            string SQL = "Insert Into TwistedPairWiremapResult";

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

            // _ParamArray is passed by reference even when it is empty, and it is read only after
            // BuildInsertClause has run, so anything that builder added to it goes along with the
            // text.
            Result = ExecuteNonQuery(SQL, ref _ParamArray);
            return Result;
        }
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool Result = false;

            string SQL = "Delete From TwistedPairWiremapResult";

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
