using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for DbTwistedPairResistentResult.
	/// </summary>
	//
	// All data access classes ( e.g., TpDbTwistedPairResistentResult) is the
	// developer's concern. Developers can implement these functions as they wish as long as they follow the 
	// signature as described in this class.
	//
	public class TpDbTwistedPairResistenceResult : TpDataAccessBase, ITpDataAccess
	{
		public TpDbTwistedPairResistenceResult()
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

			// Only StoredProcedure uses the stored procedure path; every other execute type builds
			// and runs a SELECT.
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
			
			// The select info is filled only when the query succeeds; on failure it is left as the
			// caller passed it.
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
			// The trailing space after Set is required because the update clause text follows it
			// directly.
			string SqlString = "Update TwistedPairResistenceResult Set ";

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

		    // No space follows the table name here, so the built insert clause must supply its own
		    // leading separator.
		    SqlString = "Insert Into TwistedPairResistenceResult";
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
			// The where clause is concatenated directly, and the criteria alone bound which rows
			// are deleted.
			string SqlString = "Delete From TwistedPairResistenceResult";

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
