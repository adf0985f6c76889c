using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for DbEndPointTree.
	/// </summary>
	//
	// All data access classes ( e.g., TpDbEndPointTree) is the
	// developer's concern. Developers can implement these functions as they wish as long as they follow the 
	// signature as described in this class.
	//
	public class TpDbEndPointTree : TpDataAccessBase, ITpDataAccess
	{
		public TpDbEndPointTree()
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

			// The ExecuteType value alone picks the path; the StoredProcedure and Parameters
			// fields are read only when it is StoredProcedure.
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
			
			// SetOutputData runs only after a successful query, so OutputData is never handed on
			// while it is still null from a failed call.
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
			// The trailing space after Set is needed because the update clause is concatenated
			// with no separator.
			string SqlString = "Update EndpointTrees Set ";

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

		    // This has no trailing space, so the insert clause must begin with its own separator.
		    SqlString = "Insert Into EndpointTrees";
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
			// The where clause is appended directly, and the rows deleted depend only on the
			// criteria passed in.
			string SqlString = "Delete From EndpointTrees";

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
