/*
 * Provides load, insert, update and delete access to the TwistedPairReturnLossResult table on top
 * of TpDataAccessBase. Insert, update and delete choose their input form from the info object: a
 * DataSet when InputType is "DataSet", otherwise column-value and criteria lists. They append the
 * clause built by the base class to a fixed statement prefix and run it with ExecuteNonQuery.
 * LoadRecord instead runs a stored procedure or a built select. Each method returns the base
 * class's success flag, and the two properties expose the error recorded by the last failing call.
 */
using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace  Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
    public class TpDbTwistedPairReturnLossResult : TpDataAccessBase, ITpDataAccess
    {
        //-----------------------------------------------------------------------------
        public TpDbTwistedPairReturnLossResult()
        {
        }
        //-----------------------------------------------------------------------------
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool ret;
            string sql;
            DataSet dataSet = null;
            
            // A stored procedure request bypasses the SQL builder; otherwise BuildSelectSQL
            // derives the statement and records it as LastUsedSQL.
            if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
            {
                ArrayList paramsList = SelectInfo.Parameters;
                ret = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref paramsList,ref dataSet);
            }
            else
            {
                sql = BuildSelectSQL(ref SelectInfo);
                // dataSet is still null here, so the adapter creates a fresh DataSet.
                ret = ExecuteQueryByAdapter(sql, ref dataSet);
                
            }

            // Output is written back only on success; on failure SelectInfo keeps its previous
            // output.
            if (ret)
            {
                SetOutputData(ref SelectInfo, ref dataSet);
                
            }

            return ret;
        }
        //-----------------------------------------------------------------------------
        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool ret = false;

            DataSet dbUpdateData, dbCriteria;
            DbColumnValues columnValues;
            ArrayList criterias;
            string sql = "Update TwistedPairReturnLossResult Set ";
            
            // Any InputType other than "DataSet" takes the list path.
            if(UpdateInfo.InputType == "DataSet")
            {
                dbUpdateData = UpdateInfo.DSUpdateData;
                dbCriteria = UpdateInfo.DSCriterias;
                                sql += BuildUpdateClause(ref dbUpdateData, ref dbCriteria);

            }
            else
            {
                columnValues = UpdateInfo.ColumnValues;
                criterias = UpdateInfo.Criterias;
                sql += BuildUpdateClause(ref columnValues, ref criterias);
            }
            ret = this.ExecuteNonQuery(sql);
            return ret;
            
        }

        //-----------------------------------------------------------------------------
        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool ret = false;

            DataSet dbInsert;
            DbColumnValues columnValues;

            // The builder appends the column and value lists, e.g. "Insert Into
            // TwistedPairReturnLossResult( Id ) Values( 5 )".
            string sql = "Insert Into TwistedPairReturnLossResult";

            if (InsertInfo.InputType == "DataSet")
            {
                dbInsert = InsertInfo.DSColumnValues;
                sql += BuildInsertClause(ref dbInsert);
            }
            else
            {
                columnValues = InsertInfo.ColumnValues;
                sql += BuildInsertClause(ref columnValues);
            }


            ret = this.ExecuteNonQuery(sql);

            return ret;
        }
        //-----------------------------------------------------------------------------
        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            DataSet dbCriteria;
            ArrayList criterias;

            bool ret = false;
			string sql = "Delete From TwistedPairReturnLossResult";
 
            if (DeleteInfo.InputType == "DataSet")
            {
                dbCriteria = DeleteInfo.DSCriterias;
                sql += BuildWhereClause(ref dbCriteria);
            }
            else
            {
                criterias = DeleteInfo.Criterias;
                // An empty criteria list adds nothing, so the statement removes every row of the
                // table.
                sql += BuildWhereClause(ref criterias);
            }

            ret = this.ExecuteNonQuery(sql);

            return ret;
        }
		//---------------------------------------------------------------------
		public string	LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
		}
//---------------------------------------------------------------------
		public string	LastErrorMessageSource
		{
			get
			{
				return _LastErrorMessageSource;
			}
		}
   }
}
