/*
 * Implements the record operations for the EndPointTypes table using helpers inherited from
 * TpDataAccessBase. Each write appends a built clause to a fixed statement prefix and runs the
 * result with ExecuteNonQuery. The request's InputType picks the builder overload: "DataSet" takes
 * one overload, and any other value takes the other. Reads either call a stored procedure or run
 * built SELECT text through an adapter, and they copy results back into the request only when the
 * query succeeded.
 */
using System.Data; 
using System.Data.SqlClient;
using System.Collections; 

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for TpDbEndPointType : This class implements DataAccess for the EndPointTypes table.
	/// </summary>
	public class  TpDbEndPointType : TpDataAccessBase, ITpDataAccess
	{
		#region " Constructors/Destructor "

		public TpDbEndPointType()
		{

		}

		#endregion
		
		#region " Public Methods "
		/// <summary>
		/// LoadRecord to implement the Select statement 
		/// </summary>
		/// <param name="SelectInfo">DbSelectInfo data type</param>
		/// <returns>true/false</returns>
		public bool LoadRecord(ref DbSelectInfo SelectInfo)
		{
			bool IsSuccess;
			string SQL;
			System.Data.DataSet ds=null;

			// Stored-procedure requests skip BuildSelectSQL entirely; every other ExecuteType
			// builds SELECT text from the request.
			if (SelectInfo.ExecuteType == ExecuteType.StoredProcedure)
			{
				// Copied to a local because a property cannot be passed by ref; if the call
				// replaces the local list, SelectInfo.Parameters is not reassigned from it
				// afterward.
				ArrayList sParams= SelectInfo.Parameters;
				IsSuccess = ExecuteQueryByStoredProcedure(SelectInfo.StoredProcedure, ref sParams, ref ds);
			}

			else
			{
				SQL = BuildSelectSQL(ref SelectInfo);
				IsSuccess = ExecuteQueryByAdapter(SQL, ref ds);
			}

			// On failure ds may still be null, so output is copied only after a successful query.
			if (IsSuccess == true) 
				SetOutputData(ref SelectInfo, ref ds);
			
			return IsSuccess;
		}

		/// <summary>
		/// UpdateRecord to implement the Update statement 
		/// </summary>
		/// <param name="UpdateInfo">DbUpdateInfo data type</param>
		/// <returns>true/false</returns>
		public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
		{
			bool IsSuccess=false;

			System.Data.DataSet  U_ds, C_ds;
			DbColumnValues cValues;
			ArrayList cCriterias;

			// The builder's result is appended straight after "Set ", so it must supply the
			// assignments and any WHERE criteria itself.
			string SQL = "Update EndPointTypes Set ";

			// The comparison is exact and case-sensitive, so any other InputType, including null,
			// takes the column-value path.
			if (UpdateInfo.InputType =="DataSet") 
			{
				U_ds = UpdateInfo.DSUpdateData; 
				C_ds = UpdateInfo.DSCriterias; 

				SQL +=BuildUpdateClause(ref U_ds, ref C_ds);			
			}
			else 
			{
				cValues = UpdateInfo.ColumnValues; 
				cCriterias= UpdateInfo.Criterias; 

				SQL +=BuildUpdateClause(ref cValues, ref cCriterias);			
			}

			IsSuccess = ExecuteNonQuery(SQL);

			return IsSuccess;
		}

		/// <summary>
		/// InsertRecord to implement the Insert statement 
		/// </summary>
		/// <param name="InsertInfo">DbInsertInfo data type</param>
		/// <returns>true/false</returns>
		public bool InsertRecord(ref DbInsertInfo InsertInfo)
		{
			bool IsSuccess=false;

			// There is no trailing space, so the appended insert clause must supply its own
			// leading spacing or parenthesis.
			string SQL = "Insert Into EndPointTypes";

			System.Data.DataSet cValues;
			DbColumnValues cValues2;

			if (InsertInfo.InputType =="DataSet") 
			{
				cValues = InsertInfo.DSColumnValues;
				SQL +=BuildInsertClause(ref cValues);		
			}
			else 
			{
				cValues2 = InsertInfo.ColumnValues; 
				SQL +=BuildInsertClause(ref cValues2);		
			}

			IsSuccess = ExecuteNonQuery(SQL);

			return IsSuccess;
		}

		/// <summary>
		/// DeleteRecord to implement the Delete statement 
		/// </summary>
		/// <param name="DeleteInfo">DbDeleteInfo data type</param>
		/// <returns>true/false</returns>
		public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
		{
			System.Data.DataSet cValues;
			ArrayList cCriterias;

			bool IsSuccess=false;
			// The where clause is appended with no separator, so BuildWhereClause must begin its
			// text with whatever spacing it needs.
			string SQL = "Delete From EndPointTypes";

			if (DeleteInfo.InputType =="DataSet") 
			{
				cValues=DeleteInfo.DSCriterias ;
				SQL +=BuildWhereClause(ref cValues);	
			}
			else 
			{
				cCriterias= DeleteInfo.Criterias ; 
				SQL +=BuildWhereClause(ref cCriterias);	
			}

			IsSuccess = ExecuteNonQuery(SQL);

			return IsSuccess;
		}
		#endregion

		#region " Public Properties "

		public string LastErrorMessage
		{
			get
			{
				// These read fields inherited from the base class; this class never assigns them
				// itself.
				return _LastErrorMessage;
			}
		}

		public string LastErrorMessageSource 
		{
			get
			{
				return _LastErrorMessageSource ;
			}
		}
		#endregion
	}
}
