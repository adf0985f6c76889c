/*
 * Defines the contract a table-specific data access class fulfils: four record operations that
 * each take a request object by reference and report success as a bool, plus read-only properties
 * that expose the last error and the last SQL run. Callers check the bool first and read the error
 * properties when it is false.
 */
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;


namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	/// <summary>
	/// Summary description for ITpDataAccess.
	/// </summary>
	public interface ITpDataAccess
	{
		/// <summary>
		/// LoadRecord to implement the Select statement 
		/// </summary>
		/// <param name="SelectInfo">DbSelectInfo data type</param>
		/// <returns>true/false</returns>
		bool LoadRecord(ref DbSelectInfo SelectInfo);

		/// <summary>
		/// UpdateRecord to implement the Update statement 
		/// </summary>
		/// <param name="UpdateInfo">DbUpdateInfo data type</param>
		/// <returns>true/false</returns>
		bool UpdateRecord(ref DbUpdateInfo UpdateInfo);

		/// <summary>
		/// InsertRecord to implement the Insert statement 
		/// </summary>
		/// <param name="InsertInfo">DbInsertInfo data type</param>
		/// <returns>true/false</returns>
		bool InsertRecord(ref DbInsertInfo InsertInfo);

		/// <summary>
		/// DeleteRecord to implement the Delete statement 
		/// </summary>
		/// <param name="DeleteInfo">DbDeleteInfo data type</param>
		/// <returns>true/false</returns>
		bool DeleteRecord(ref DbDeleteInfo DeleteInfo);	

		/// <summary>
		/// Only getters are required, so callers cannot change these values through this interface.
		/// </summary>
		string LastErrorMessage
		{
			get;
		}
		string LastErrorMessageSource 
		{
			get;
		}
		string LastUsedSQL
		{
			get;
		}


	}
	/// <summary>
	/// Members carry explicit values, and None uses -1 so it cannot match any of the listed
	/// versions.
	/// </summary>
	public enum SQLServerVersionEnum 
	{
		None=-1,
		SQLServer2000=1,
		SQLServerExpress=2
	}
}
