using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for DbTwistedPairImpedanceResult.
	/// </summary>
	//
	// All data access classes ( e.g., TpDbTwistedPairImpedanceResult) is the
	// developer's concern. Developers can implement these functions as they wish as long as they follow the 
	// signature as described in this class.
	//
	public class TpDbTwistedPairImpedanceResult : TpDataAccessBase, ITpDataAccess
	{
		public TpDbTwistedPairImpedanceResult()
		{
		}

		/// <summary>
		/// This is an interface function  
		/// </summary>
		/// <param name="SelectInfo">This is an input and output data structure</param>
		/// <returns>return true if operation is performed successfully</returns>
		public bool LoadRecord(ref DbSelectInfo SelectInfo)
		{
			bool Result;
			string SQL;
			DataSet  OutputData = null;

			// Stored procedure mode passes the caller's parameters; every other mode builds a
			// SELECT from the select info.
			if (SelectInfo.ExecuteType == ClassLibrary.TpDataTypes.ExecuteType.StoredProcedure)
			{
				#region STORE PROCEDURE RETRIEVAL
				ArrayList aryParams = SelectInfo.Parameters;
				Result = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref aryParams, ref OutputData);
				#endregion
			}
			else	
			{
				
				SQL = BuildSelectSQL(ref SelectInfo);

				Result = ExecuteQueryByAdapter(SQL, ref OutputData);
			}
			
			// The output data is copied back into the caller's select info only when the query
			// succeeded.
			if (Result == true )
			{
				SetOutputData(ref SelectInfo, ref OutputData);
			}

			return Result;		
		}
		
		
		public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
		{
			bool result = false;
			DataSet dsUpdateInput, dsCriterias;
			DbColumnValues aryColumns;
			ArrayList aryCriterias;
			// The trailing space after Set separates it from the update clause that is appended
			// next.
			string SqlString = "Update TwistedPairImpedanceResult Set ";

			// Build update sql
			if (UpdateInfo.InputType == "DataSet")
			{
				dsUpdateInput = UpdateInfo.DSUpdateData;
				dsCriterias = UpdateInfo.DSCriterias;
				SqlString += BuildUpdateClause(ref dsUpdateInput, ref dsCriterias);
			}
			else
			{
				aryColumns = UpdateInfo.ColumnValues;
				aryCriterias = UpdateInfo.Criterias;
				SqlString += BuildUpdateClause(ref aryColumns, ref aryCriterias);
			}

			// Execute SQL
			result = ExecuteNonQuery(SqlString);

			return result;
		}
		
		
		public bool InsertRecord(ref DbInsertInfo InsertInfo)
		{
			bool result = false;
			DataSet dsColumnValues;
			DbColumnValues aryColumnValues;
			string SqlString;

		    // There is no trailing space, so the insert clause must open with its own separator.
		    SqlString = "Insert Into TwistedPairImpedanceResult";
			//
			// Build insert sql
			//
            if (InsertInfo.InputType == "DataSet")
            {
                dsColumnValues = InsertInfo.DSColumnValues;
                SqlString += BuildInsertClause(ref dsColumnValues);
            }
            else
            {
                aryColumnValues = InsertInfo.ColumnValues;
                SqlString += BuildInsertClause(ref aryColumnValues);
            }
			
			//
			// Execute SQL
			//
			result = ExecuteNonQuery(SqlString);

			return result;
		}
		
		
		public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
		{
			DataSet dsCriterias;
			ArrayList aryCriterias;
			bool result = false;
			// The where clause is appended directly, so the criteria determine which rows this
			// statement deletes.
			string SqlString = "Delete From TwistedPairImpedanceResult";

			//
			// Build delete sql
			//
            if (DeleteInfo.InputType == "DataSet")
            {
                dsCriterias = DeleteInfo.DSCriterias;
                SqlString += BuildWhereClause(ref dsCriterias);
            }
            else
            {
                aryCriterias = DeleteInfo.Criterias;
                SqlString += BuildWhereClause(ref aryCriterias);
            }

			//
			// Execute SQL
			//
			result = ExecuteNonQuery(SqlString);

			return result;

		}

		//
		// Accessors
		//
		public string LastErrorMessage { get { return _LastErrorMessage; } }
		public string LastErrorMessageSource { get { return _LastErrorMessageSource; } }
	}
}
