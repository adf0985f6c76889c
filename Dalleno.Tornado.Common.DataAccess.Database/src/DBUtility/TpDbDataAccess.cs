/*
 * Runs ITpDataAccess operations against whatever table the request names, instead of a fixed one.
 * Loads use a stored procedure or a built SELECT, and SelectInfo.Parameters goes to the adapter
 * when the list is non-empty. Results are copied back only on success. Updates may also run as a
 * stored procedure. Otherwise updates and inserts build their SQL first, then pick the
 * ExecuteNonQuery overload by whether the inherited _ParamArray holds entries. Deletes append a
 * where clause to the named table and run it as text.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbDataAccess : TpDataAccessBase, ITpDataAccess
    {
        public TpDbDataAccess()
        {
        }
        
       #region ITpDataAccess Members

        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            
            bool Result = false;

            string SQL;
            DataSet DS = null;

            // Only ExecuteType.StoredProcedure takes the procedure route, with DS filled through
            // the ref argument.
            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                ArrayList SPParams=SelectInfo.Parameters ;

                Result = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref SPParams,ref DS);

            }
            else
            {
                SQL = BuildSelectSQL(ref SelectInfo);
                // Parameters must be non-null on this path because its Count is read. An empty
                // list takes the adapter overload that has no parameter list.
                if (SelectInfo.Parameters.Count == 0)
                {
                    Result = ExecuteQueryByAdapter(SQL, ref DS);                
                }
                else
                {
                    // Criteria values named @Name take their values from SelectInfo.Parameters.
                    ArrayList SelectParams = SelectInfo.Parameters;
                    Result = ExecuteQueryByAdapter(SQL, ref SelectParams, ref DS);
                }
            }
            
            
            // A failed query leaves SetOutputData uncalled, so SelectInfo receives nothing from
            // DS.
            if (Result )
            {
                SetOutputData(ref SelectInfo, ref DS);
            }

            return Result;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {            
            bool Result = false;


            string SQL = "Update " + UpdateInfo.UpdateTable + " Set ";


            // The stored-procedure route uses the overload without a DataSet and does not read
            // InputType or any column data.
            if (UpdateInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                ArrayList SPParams = UpdateInfo.Parameters;
                Result = ExecuteQueryByStoredProcedure(UpdateInfo.StoredProcedure, ref SPParams);
            }
            else
            {
                // Only the exact string "DataSet" chooses the DataSet inputs. Anything else uses
                // ColumnValues and Criterias.
                if (UpdateInfo.InputType == "DataSet")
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

                // _ParamArray is checked only after the clause builder has run, so anything the
                // builder placed in it is seen. For example, a count of 0 sends plain text, while
                // 2 entries send the text together with the array by reference.
                if (_ParamArray.Count == 0)
                {
                    Result = ExecuteNonQuery(SQL);

                }
                else
                {
                    Result = ExecuteNonQuery(SQL, ref _ParamArray);
                }
            }
            return Result;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool Result = false;

            string SQL = "Insert Into " + InsertInfo.InsertTable;

            if (InsertInfo.InputType == "DataSet")
            {
                DataSet InsertData = InsertInfo.DSColumnValues;
                SQL += BuildInsertClause(ref InsertData);
            }
            else
            {
                DbColumnValues InsertData = InsertInfo.ColumnValues;
                SQL += BuildInsertClause(ref InsertData);
            }


            // The overload is chosen the same way as in UpdateRecord, after BuildInsertClause has
            // run.
            if (_ParamArray.Count == 0)
            {
                Result = ExecuteNonQuery(SQL);
            }
            else
            {
                Result = ExecuteNonQuery(SQL, ref _ParamArray);
            }
            

            return Result;            
        }
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool Result = false;

            string SQL = "Delete From " + DeleteInfo.DeleteTable;

            if (DeleteInfo.InputType == "DataSet")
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

        /// <summary>
        /// Returns the inherited _LastUsedSQL; no method in this class assigns it.
        /// </summary>
        public string LastUsedSQL
        {
            get { return _LastUsedSQL; }
        }
        #endregion
    }
}
