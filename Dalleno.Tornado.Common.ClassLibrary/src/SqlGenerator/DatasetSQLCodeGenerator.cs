using System;
using System.Data;
using System.Globalization;

namespace Dalleno.Tornado.Common.ClassLibrary.SqlGenerator
{
	/// <summary>
	/// This class is used to generate sql statements based on a dataset rather than a single object.
	/// </summary>
	public class DatasetSQLCodeGenerator
	{
		#region PRIVATE VARIABLES
		private DataSet dataSet;
		#endregion

		#region PRIVATE PROCEDURES
		private string ResolveValueFromType(string Table, int RowIndex, int ColumnIndex)
		{
			// We will generate the sql string here
			string SQLString = "";

			// Dispatch is on the column's declared type name. A column of any type not listed
			// is handled by the default case.
			if (dataSet.Tables[Table].Rows[RowIndex].IsNull(ColumnIndex))
				return "NULL";
			switch (dataSet.Tables[Table].Columns[ColumnIndex].DataType.ToString())
			{
				case "System.Boolean":
					// The cast assumes the cell holds the declared type. DBNull cells are
					// emitted as NULL before the switch.
					SQLString += ((Boolean)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]) ? "1" : "0";
					break;
				case "System.Byte":
					SQLString += ((Byte)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.Char":
					SQLString += ((Char)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.DateTime":
					// Dates are quoted and formatted in an invariant ISO 8601 form, independent of
					// the machine's regional settings.
					SQLString += "'" + ((DateTime)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
					break;
				case "System.Decimal":
					SQLString += ((Decimal)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString(CultureInfo.InvariantCulture);
					break;
				case "System.Double":
					// Double values are formatted with the invariant culture, so the decimal
					// separator is always a point, for example 1.5.
					SQLString += ((double)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString(CultureInfo.InvariantCulture);
					break;
				case "System.Int16":
					SQLString += ((Int16)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.Int32":
					SQLString += ((Int32)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.Int64":
					SQLString += ((Int64)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.SByte":
					SQLString += ((SByte)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.Single":
					SQLString += ((Single)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString(CultureInfo.InvariantCulture);
					break;
				case "System.String":
					// escape embedded quotes so the value stays a single literal
					SQLString += "'" + ((String)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString().Replace("'", "''") + "'";
					break;
				case "System.TimeSpan":
					SQLString += "'" + ((TimeSpan)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString() + "'";
					break;
				case "System.UInt16":
					SQLString += ((UInt16)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.UInt32":
					SQLString += ((UInt32)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				case "System.UInt64":
					SQLString += ((UInt64)dataSet.Tables[Table].Rows[RowIndex][ColumnIndex]).ToString();
					break;
				default:
					object value = dataSet.Tables[Table].Rows[RowIndex][ColumnIndex];
					if (value is byte[])
						SQLString += "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
					else
						SQLString += "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
					break;
			}
			return SQLString;
		}
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Constructor for the class that takes a reference to the dataset to use in generating the sql statement
		/// </summary>
		/// <param name="dataSet">Reference to the dataset that contains the data to use in constructing the sql statement</param>
		public DatasetSQLCodeGenerator(ref DataSet dataSet)
		{
			// Keeps a reference to the caller's DataSet, so later statements reflect any rows
			// changed after construction.
			this.dataSet = dataSet;
		}
		#endregion

		/// <summary>
		/// This function generates a select sql statement based on the data in the table in the dataset
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <returns>Returns a string with an sql select statement</returns>
		public string GenerateSelectSQLStatement(string Table)
		{
			return "SELECT * FROM " + Table;
		}
		/// <summary>
		/// This function generates a select sql statement based on the data in the table in the dataset
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <returns>Returns a string with an sql select statement</returns>
		public string GenerateSelectSQLStatement(string Table, string Clause)
		{
			// Clause is appended after a single space as raw text, for example "WHERE Id = 3"
			// gives "SELECT * FROM T WHERE Id = 3".
			return "SELECT * FROM " + Table + " " + Clause;

		}

		/// <summary>
		/// This function generates an SQL Insert Statement based on the passed in parameters.
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <param name="RowIndex">An integer that represents the index to use to access the row of data in the table</param>
		/// <returns>Returns a string of sql code</returns>
		public string GenerateInsertSQLStatement(string Table, int RowIndex)
		{
			string SQLString = "";
			// Column names and the table name are inserted unquoted, in DataTable column order.
			// The values list below must follow the same order.
			SQLString = "INSERT INTO " + Table + " (";
			// set the fields to include in the insert statement
			for (int x = 0; x < dataSet.Tables[Table].Columns.Count; x++)
			{
				SQLString += dataSet.Tables[Table].Columns[x].ColumnName;
				// The separator is added only between items, so n columns give n - 1 commas.
				if (x < dataSet.Tables[Table].Columns.Count - 1)
					SQLString += ", ";
			}
			// Next we have to set the values in the actual sql insert statement
			SQLString += ") VALUES (";

			for (int x = 0; x < dataSet.Tables[Table].Columns.Count; x++)
			{
				// Resolve the value to a string that sql procedures can deal with
				SQLString += ResolveValueFromType(Table, RowIndex, x);

				if (x < dataSet.Tables[Table].Columns.Count - 1)
					SQLString += ", ";
			}

			// Now we have to just finish out the remainder of the sql insert statement
			SQLString += ")";
			return SQLString;
		}
		/// <summary>
		/// This function generates an SQL Insert Statement based on the passed in parameters.
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <param name="RowIndex">An integer that represents the index to use to access the row of data in the table</param>
		/// <param name="IdentityColumn">An integer representing the column number that .NET should ignore and have the SQL Server assign an identity key for</param>
		/// <returns>Returns a string of sql code</returns>
		public string GenerateInsertSQLStatement(string Table, int RowIndex, int IdentityColumn)
		{
			string SQLString = "";
			SQLString = "INSERT INTO " + Table + " (";
			// set the fields to include in the insert statement
			for (int x = 0; x < dataSet.Tables[Table].Columns.Count; x++)
			{
				SQLString += dataSet.Tables[Table].Columns[x].ColumnName;
				if (x < dataSet.Tables[Table].Columns.Count - 1)
					SQLString += ", ";
			}
			// Next we have to set the values in the actual sql insert statement
			SQLString += ") VALUES (";

			for (int x = 0; x < dataSet.Tables[Table].Columns.Count; x++)
			{
				/* 
				 * While we loop through columns, if we are at the specific column specified to be the 
				 * identity column, then we need to use a IDENTITY coding mechanism by implementing a pseudo
				 * sub routine call to an sql function, the function in this case is NEWID() which will create
				 * a new unique identifier key.  It is created on the SQL Server, so we ignore the row's value
				 * but still include the column in the insert statement so that the sql server will auto
				 * generate a new one always.
				 */
				if (x != IdentityColumn)
				{
					// Resolve the value to a string that sql procedures can deal with
					SQLString += ResolveValueFromType(Table, RowIndex, x);
				}
				else
				{
					// The identity column stays in the column list, but its value is replaced by
					// NEWID(). The row's own value for that column is never read.
					SQLString += "NEWID()";
				}

				if (x < dataSet.Tables[Table].Columns.Count - 1)
					SQLString += ", ";
			}

			// Now we have to just finish out the remainder of the sql insert statement
			SQLString += ")";
			return SQLString;
		}

		/// <summary>
		/// This function generates an SQL Update Statement based on the passed in parameters.
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <param name="RowIndex">An integer that represents the index to use to access the row of data in the table</param>
		/// <param name="KeyColumn">An integer representing the column number that .NET should ignore if it is the Key column, it will use the column as the keycolumn to build the WHERE clause of the sql update statement</param>
		/// <returns></returns>
		public string GenerateUpdateSQLStatement(string Table, int RowIndex, int KeyColumn)
		{
			string SQLString = "";
			// Within certain tables (dtCrossconnects) we have a column that is not editable (Crossconnect_ID), it is the identity column
			// so we have to ignore it's changes as well as change the where clause on it instead since we can't update an identity column.
			// this is the quirk that we have to deal with...

			SQLString = "UPDATE " + Table + " SET ";
			string WhereClause = "";
			// Every column except KeyColumn becomes a SET pair. If KeyColumn matches no index,
			// WhereClause stays empty and the update has no WHERE clause.
			for (int x = 0; x < dataSet.Tables[Table].Columns.Count; x++)
			{
				// Check to see that we aren't on the keycolumn, if we aren't then update the query with the set procedure values,  
				// otherwise set the where clause, the Keycolumn is the identity column that is not editable.
				if (KeyColumn != x)
				{
					SQLString += dataSet.Tables[Table].Columns[x].ColumnName + " = ";
					// Resolve the value to a string that sql procedures can deal with
					SQLString += ResolveValueFromType(Table, RowIndex, x);

					if (x < dataSet.Tables[Table].Columns.Count - 1)
						SQLString += ", ";
				}
				else
				{
					WhereClause = " WHERE " + dataSet.Tables[Table].Columns[x].ColumnName + " = ";
					// Resolve the value to a string that sql procedures can deal with
					WhereClause += ResolveValueFromType(Table, RowIndex, x);
				}
			}
			// the key column may be the last one, so drop a dangling separator
			if (SQLString.EndsWith(", "))
				SQLString = SQLString.Substring(0, SQLString.Length - 2);
			// Trimming the trailing separator first keeps "a = 1, " from becoming "a = 1,  WHERE
			// ...", which happens when the key is the last column.
			SQLString += WhereClause;
			return SQLString;
		}

		/// <summary>
		/// This function generates an SQL Delete Statement based on the passed in parameters.
		/// </summary>
		/// <param name="Table">A string with the name of the table that contains the data to use to generate the sql code</param>
		/// <param name="RowIndex">An integer that represents the index to use to access the row of data in the table</param>
		/// <param name="KeyColumnToDeleteBy">An integer representing the column number that this method will use to delete by instead of generating a values list</param>
		/// <returns>Returns a string of sql code</returns>
		public string GenerateDeleteSQLStatement(string Table, int RowIndex, int KeyColumnToDeleteBy)
		{
			string SQLString = "";

			// The statement begins with a leading space. Only the single key column is matched, so
			// every row sharing that value is deleted.
			SQLString = " DELETE FROM " + Table + " WHERE " + dataSet.Tables[Table].Columns[KeyColumnToDeleteBy].ColumnName + " = ";
			SQLString += ResolveValueFromType(Table, RowIndex, KeyColumnToDeleteBy);

			return SQLString;
		}
	}
}
