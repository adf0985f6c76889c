/*
 * Copies rows from a source table into the target database and stores twisted pair test results as
 * single rows, all through managerApplicationManager. For table transport,
 * RetrieveTargetTableWithoutData reads the target table's columns, and TransportTableData takes
 * that schema with the source rows. It then checks each row's key, fits each value with
 * AddColumnParameter and inserts the rows one at a time. Each result insert method maps one result
 * object onto a DbInsertInfo and hands it to InsertResultRow. Every failure path writes
 * _LastErrorMessage and _LastErrorMessageSource, which the rest of the partial class shares.
 */
using System;
using System.Collections;
using System.Data;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
		#region Table transport

		/// <summary>
		/// Adds each row's value of KeyColumnName to KeyArray as text, once per key; rows without
		/// a value add nothing.
		/// </summary>
		public void BuildKeyArray(ref DataTable Table, ref ArrayList KeyArray, string KeyColumnName)
		{
			// Rows are read in table order, so KeyArray gets keys in the order they first appear.
			// Keys already in KeyArray from an earlier call are kept and not added again, so
			// several tables can feed one list.
			foreach (DataRow Row in Table.Rows)
			{
				// A row whose key cell holds DBNull adds nothing, so the list never holds a text
				// form of a missing value. If KeyColumnName is not a column of Table, the DataRow
				// indexer throws rather than skipping the row.
				if (Row[KeyColumnName] == DBNull.Value)
					continue;

				// Keys of any column type are turned into text here, so a number 42 in one table
				// and a string 42 in another end up as the same entry.
				string Key = Row[KeyColumnName].ToString();
				// ArrayList.Contains compares with Equals, which for strings is case-sensitive, so
				// A1 and a1 are both kept. Example: rows holding 5, 5, DBNull and 7 yield the
				// entries 5 and 7; the scan finds the second 5 and drops it.
				if (!KeyArray.Contains(Key))
					KeyArray.Add(Key);
			}
		}

		/// <summary>
		/// Reads the columns of TargetTableName from the target database, without its rows.
		/// </summary>
		public bool RetrieveTargetTableWithoutData(string TargetTableName, out DataTable TargetTable)
		{
			// The out parameter must be set on every path, and on failure it stays null, so
			// callers check the returned bool before using TargetTable.
			TargetTable = null;

			// A fresh result object on each call carries the connection in and the filled DataSet
			// back out.
			DbSQLResult SQLResult = new DbSQLResult();
			// The query runs on the target connection, not the source, so the columns read are
			// those of the target table.
			SQLResult.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;
			// The condition 0=1 matches no row, so a DataAdapter fill brings back only the table's
			// column layout. TargetTableName is placed into the SQL text as given.
			bool IsSuccess = managerApplicationManager.ExecuteSQL("Select * From " + TargetTableName + " Where 0=1",
				DbSQLExecuteType.DataAdapter, ref SQLResult);

			// ExecuteSQL returning true is not enough here. With no DataSet, or no table in it,
			// there is no schema to hand back, and the else branch treats that as a failure.
			if (IsSuccess && (SQLResult.DbDataSet != null) && (SQLResult.DbDataSet.Tables.Count > 0))
			{
				// Copy gives a DataTable that belongs to no DataSet, so the caller's table stays
				// usable after SQLResult's DataSet is cleared. It can then be passed as
				// TargetTable to TransportTableData.
				TargetTable = SQLResult.DbDataSet.Tables[0].Copy();
				// Clearing removes rows only from the DataSet's own tables; the copy made above
				// keeps its columns.
				SQLResult.DbDataSet.Clear();
			}
			else
			{
				// Forces false when ExecuteSQL succeeded but returned no table, so the returned
				// bool always matches whether TargetTable was assigned.
				IsSuccess = false;
				// Copies the application manager's last error text into this class's own error
				// fields, tagged with this method's name on the next line.
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = "DataControlManager.RetrieveTargetTableWithoutData";
			}
			return IsSuccess;
		}

		/// <summary>
		/// Lets a caller name the target table by a TpTableType value instead of a string. The
		/// enum's ToString gives the member name for a defined value and the number as text
		/// otherwise, and that text becomes the table name, so members must be spelled exactly as
		/// the database tables.
		/// </summary>
		private bool TransportTableData(ref DataTable SourceTable, ref DataTable TargetTable, TpTableType TargetTableType)
		{
			return TransportTableData(ref SourceTable, ref TargetTable, TargetTableType.ToString());
		}

		/// <summary>
		/// Inserts each row of SourceTable into TargetTableName of the target database, with the
		/// columns that TargetTable (the target's schema) holds. The target's first column is its
		/// key: a row whose key the target already holds is left as the target has it. Stops at
		/// the first failed insert.
		/// </summary>
		private bool TransportTableData(ref DataTable SourceTable, ref DataTable TargetTable, string TargetTableName)
		{
			// An empty or missing source counts as success with nothing inserted. This is checked
			// before TargetTable is touched, so in this case only, TargetTable may be null.
			if ((SourceTable == null) || (SourceTable.Rows.Count == 0))
				return true;

			// The key column is taken from the target schema by position, so TargetTable must have
			// at least one column. With the schema from RetrieveTargetTableWithoutData, this is
			// the first column of the target table as the database lists it.
			string KeyColumnName = TargetTable.Columns[0].ColumnName;
			// Starts true, so a run in which every row is skipped as already present still reports
			// success.
			bool IsSuccess = true;

			// Each source row is handled on its own, in row order: one existence query, then at
			// most one insert.
			foreach (DataRow SourceRow in SourceTable.Rows)
			{
				// The existence check runs only when the source also has a column with the
				// target's key name; otherwise no row is checked and every row is sent as an
				// insert. Example: target key column Id, source rows with Id 1 and 2, target
				// already holding 1: row 1 is skipped and only row 2 is inserted.
				if (SourceTable.Columns.Contains(KeyColumnName) &&
					IsRecordExistInTarget(TargetTableName, KeyColumnName, SourceRow[KeyColumnName].ToString()))
					continue;

				// A new insert info for each row keeps one row's parameters from mixing with the
				// next row's.
				DbInsertInfo InsertInfo = new DbInsertInfo();
				InsertInfo.InsertTable = TargetTableName;
				// Inserts go over the target connection, the same one
				// RetrieveTargetTableWithoutData reads from.
				InsertInfo.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;

				// Columns are offered in source order. Source columns that the target lacks are
				// dropped, and target columns that the source lacks are left out of the insert
				// entirely.
				foreach (DataColumn SourceColumn in SourceTable.Columns)
				{
					// DataColumnCollection lookups ignore case when only one column matches, so a
					// source column serialno finds the target column SerialNo. The parameter then
					// takes the target's spelling, SerialNo, from the indexer.
					if (TargetTable.Columns.Contains(SourceColumn.ColumnName))
						AddColumnParameter(InsertInfo, TargetTable.Columns[SourceColumn.ColumnName].ColumnName, SourceRow[SourceColumn]);
				}

				// Holds the outcome of this one insert. IsSuccess is overwritten on every row,
				// which is why the loop must stop at the first false rather than go on.
				IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);
				// The insert info is emptied right after use, on success and failure alike, before
				// the break below can leave the loop.
				InsertInfo.Clear();
				// Rows inserted before the failing one stay in the target, since this method does
				// not undo them, and rows after it are never tried.
				if (!IsSuccess)
				{
					_LastErrorMessage = managerApplicationManager.LastErrorMessage;
					_LastErrorMessageSource = "DataControlManager.TransportTableData";
					break;
				}
			}
			// True when every row was inserted or skipped as present; false after the first failed
			// insert.
			return IsSuccess;
		}

		/// <summary>
		/// Adds a value as a parameter: text and GUIDs as text, dates as the timestamp text of
		/// ComposeDateTimeString, booleans as 1 or 0, whole numbers as integers, other numbers as
		/// doubles, byte arrays as binary, and no value as NULL.
		/// </summary>
		private void AddColumnParameter(DbInsertInfo InsertInfo, string ColumnName, object Value)
		{
			// null and DBNull are tested first, before any type test, so a missing value of any
			// column type becomes NULL rather than being caught by a later branch.
			if ((Value == null) || (Value == DBNull.Value))
			{
				// NULL goes in through AddColumnValue with no column type, unlike every other
				// case, which uses AddParameter or a typed AddColumnValue.
				InsertInfo.AddColumnValue(ColumnName, "NULL");
			}
			else if ((Value is string) || (Value is Guid))
			{
				// A Guid is sent as its default ToString text, 32 hex digits with hyphens, in a
				// Varchar parameter like any string.
				InsertInfo.AddParameter(ColumnName, Value.ToString(), ColumnType.Varchar);
			}
			else if (Value is DateTime)
			{
				// The boxed value is first unboxed into a local, because ComposeDateTimeString
				// takes its argument by ref and C# cannot pass an unboxing cast by ref.
				DateTime DateValue = (DateTime)Value;
				// The date is sent as text with the Varchar type rather than a date type, so the
				// target column receives whatever string ComposeDateTimeString builds.
				InsertInfo.AddParameter(ColumnName, ComposeDateTimeString(ref DateValue), ColumnType.Varchar);
			}
			else if ((Value is bool) || (Value is byte) || (Value is short) || (Value is int) || (Value is long))
			{
				// bool is grouped with the whole number types and sent as Integer. sbyte, ushort,
				// uint and ulong are not listed here, so they fall through to Double.
				InsertInfo.AddParameter(ColumnName, Value, ColumnType.Integer);
			}
			else if (Value is byte[])
			{
				// Byte arrays go through AddColumnValue with the Binary type rather than
				// AddParameter. This test must stay before the final else, which would otherwise
				// send them as Double.
				InsertInfo.AddColumnValue(ColumnName, Value, ColumnType.Binary);
			}
			else
			{
				// Everything not matched above lands here as Double, for example a decimal 12.5, a
				// float, or a uint 7.
				InsertInfo.AddParameter(ColumnName, Value, ColumnType.Double);
			}
		}

		#endregion

		#region Twisted pair result inserts

		/// <summary>
		/// Builds one row in TwistedPairNEXTResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairNEXTResultData(ref TwistedPairNEXTResult NEXTResult)
		{
			// A null result is refused before any insert info is built, so nothing reaches the
			// database and the error fields are left unchanged.
			if (NEXTResult == null) { return false; };

			// No ConnectionKey is set on this insert info, unlike in TransportTableData. Only the
			// table name and the parameters are filled in before InsertResultRow runs it.
			DbInsertInfo SQLInsert = new DbInsertInfo();
			// The table name is fixed text here, and the column names below must match that
			// table's columns one for one.
			SQLInsert.InsertTable = "TwistedPairNEXTResult";
			// Both keys are stored as Varchar text made by OidToShortString. The second key column
			// appears under the same name in every result table in this region.
			SQLInsert.AddParameter("TwistedPairNEXTResultKey", NEXTResult.TwistedPairNEXTResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", NEXTResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// Enum fields are passed as they are, with the Integer type. The worst case block has
			// six columns: two enums, then Limit, Margin, Value and Frequency as Double.
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", NEXTResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", NEXTResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", NEXTResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", NEXTResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", NEXTResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", NEXTResult.WorstCaseFrequency, ColumnType.Double);
			// The primary block follows one pattern for each pairing of two pairs out of 12, 36,
			// 45 and 78: a PassFailEnum as Integer, then Limit, Margin, Value and Frequency as
			// Double. Four pairs give six pairings, so the block holds 6 × 5 = 30 columns.
			SQLInsert.AddParameter("Primary12and36PassFailEnum", NEXTResult.Primary12and36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12and36Limit", NEXTResult.Primary12and36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and36Margin", NEXTResult.Primary12and36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and36Value", NEXTResult.Primary12and36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and36Frequency", NEXTResult.Primary12and36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and45PassFailEnum", NEXTResult.Primary12and45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12and45Limit", NEXTResult.Primary12and45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and45Margin", NEXTResult.Primary12and45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and45Value", NEXTResult.Primary12and45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and45Frequency", NEXTResult.Primary12and45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and78PassFailEnum", NEXTResult.Primary12and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12and78Limit", NEXTResult.Primary12and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and78Margin", NEXTResult.Primary12and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and78Value", NEXTResult.Primary12and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12and78Frequency", NEXTResult.Primary12and78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and45PassFailEnum", NEXTResult.Primary36and45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36and45Limit", NEXTResult.Primary36and45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and45Margin", NEXTResult.Primary36and45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and45Value", NEXTResult.Primary36and45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and45Frequency", NEXTResult.Primary36and45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and78PassFailEnum", NEXTResult.Primary36and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36and78Limit", NEXTResult.Primary36and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and78Margin", NEXTResult.Primary36and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and78Value", NEXTResult.Primary36and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36and78Frequency", NEXTResult.Primary36and78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45and78PassFailEnum", NEXTResult.Primary45and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45and78Limit", NEXTResult.Primary45and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45and78Margin", NEXTResult.Primary45and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45and78Value", NEXTResult.Primary45and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45and78Frequency", NEXTResult.Primary45and78Frequency, ColumnType.Double);
			// The secondary block repeats the primary block's six pairings with five columns each.
			// The row totals 2 keys + 6 worst case + 30 + 30 = 68 parameters.
			SQLInsert.AddParameter("Secondary12and36PassFailEnum", NEXTResult.Secondary12and36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12and36Limit", NEXTResult.Secondary12and36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and36Margin", NEXTResult.Secondary12and36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and36Value", NEXTResult.Secondary12and36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and36Frequency", NEXTResult.Secondary12and36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and45PassFailEnum", NEXTResult.Secondary12and45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12and45Limit", NEXTResult.Secondary12and45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and45Margin", NEXTResult.Secondary12and45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and45Value", NEXTResult.Secondary12and45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and45Frequency", NEXTResult.Secondary12and45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and78PassFailEnum", NEXTResult.Secondary12and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12and78Limit", NEXTResult.Secondary12and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and78Margin", NEXTResult.Secondary12and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and78Value", NEXTResult.Secondary12and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12and78Frequency", NEXTResult.Secondary12and78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and45PassFailEnum", NEXTResult.Secondary36and45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36and45Limit", NEXTResult.Secondary36and45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and45Margin", NEXTResult.Secondary36and45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and45Value", NEXTResult.Secondary36and45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and45Frequency", NEXTResult.Secondary36and45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and78PassFailEnum", NEXTResult.Secondary36and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36and78Limit", NEXTResult.Secondary36and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and78Margin", NEXTResult.Secondary36and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and78Value", NEXTResult.Secondary36and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36and78Frequency", NEXTResult.Secondary36and78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45and78PassFailEnum", NEXTResult.Secondary45and78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45and78Limit", NEXTResult.Secondary45and78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45and78Margin", NEXTResult.Secondary45and78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45and78Value", NEXTResult.Secondary45and78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45and78Frequency", NEXTResult.Secondary45and78Frequency, ColumnType.Double);

			// Runs the insert and the shared error handling. The method name given here appears in
			// _LastErrorMessageSource and in the monitor output.
			return InsertResultRow(ref SQLInsert, "InsertTwistedPairNEXTResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairPSACRResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairPSACRResultData(ref TwistedPairPSACRResult PSACRResult)
		{
			// Like the other result inserts, a null result returns false without touching the
			// error fields.
			if (PSACRResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairPSACRResult";
			// Keys are stored as text from OidToShortString. This table's own key column comes
			// first, followed by the shared TwistedPairCertificationResultKey column.
			SQLInsert.AddParameter("TwistedPairPSACRResultKey", PSACRResult.TwistedPairPSACRResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", PSACRResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", PSACRResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", PSACRResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", PSACRResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", PSACRResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", PSACRResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", PSACRResult.WorstCaseFrequency, ColumnType.Double);
			// Unlike the NEXT row, columns here go per single pair, not per pairing. Each of the
			// pairs 12, 36, 45 and 78 has PassFailEnum, Limit, Margin, Value and Frequency, so the
			// primary block has 4 × 5 = 20 columns.
			SQLInsert.AddParameter("Primary12PassFailEnum", PSACRResult.Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Limit", PSACRResult.Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Margin", PSACRResult.Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Value", PSACRResult.Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Frequency", PSACRResult.Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36PassFailEnum", PSACRResult.Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Limit", PSACRResult.Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Margin", PSACRResult.Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Value", PSACRResult.Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Frequency", PSACRResult.Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45PassFailEnum", PSACRResult.Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Limit", PSACRResult.Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Margin", PSACRResult.Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Value", PSACRResult.Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Frequency", PSACRResult.Primary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78PassFailEnum", PSACRResult.Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Limit", PSACRResult.Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Margin", PSACRResult.Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Value", PSACRResult.Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Frequency", PSACRResult.Primary78Frequency, ColumnType.Double);
			// The secondary block mirrors the primary one, giving 2 + 6 + 20 + 20 = 48 parameters
			// in all.
			SQLInsert.AddParameter("Secondary12PassFailEnum", PSACRResult.Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Limit", PSACRResult.Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Margin", PSACRResult.Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Value", PSACRResult.Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Frequency", PSACRResult.Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36PassFailEnum", PSACRResult.Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Limit", PSACRResult.Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Margin", PSACRResult.Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Value", PSACRResult.Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Frequency", PSACRResult.Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45PassFailEnum", PSACRResult.Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Limit", PSACRResult.Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Margin", PSACRResult.Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Value", PSACRResult.Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Frequency", PSACRResult.Secondary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78PassFailEnum", PSACRResult.Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Limit", PSACRResult.Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Margin", PSACRResult.Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Value", PSACRResult.Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Frequency", PSACRResult.Secondary78Frequency, ColumnType.Double);

			// The name passed here marks failures from this table in the error source and the
			// monitor output.
			return InsertResultRow(ref SQLInsert, "InsertTwistedPairPSACRResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairPSELFEXTResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairPSELFEXTResultData(ref TwistedPairPSELFEXTResult PSELFEXTResult)
		{
			// Returns false for a null result before building anything.
			if (PSELFEXTResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairPSELFEXTResult";
			// Same layout as the PSACR and PSNEXT rows: two text keys, six worst case columns,
			// then one block per pair for each side.
			SQLInsert.AddParameter("TwistedPairPSELFEXTResultKey", PSELFEXTResult.TwistedPairPSELFEXTResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", PSELFEXTResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", PSELFEXTResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", PSELFEXTResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", PSELFEXTResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", PSELFEXTResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", PSELFEXTResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", PSELFEXTResult.WorstCaseFrequency, ColumnType.Double);
			// Four pairs times five columns make up the primary side. Each column name matches its
			// property name, so adding a field means adding one line with the matching ColumnType.
			SQLInsert.AddParameter("Primary12PassFailEnum", PSELFEXTResult.Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Limit", PSELFEXTResult.Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Margin", PSELFEXTResult.Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Value", PSELFEXTResult.Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Frequency", PSELFEXTResult.Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36PassFailEnum", PSELFEXTResult.Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Limit", PSELFEXTResult.Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Margin", PSELFEXTResult.Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Value", PSELFEXTResult.Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Frequency", PSELFEXTResult.Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45PassFailEnum", PSELFEXTResult.Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Limit", PSELFEXTResult.Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Margin", PSELFEXTResult.Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Value", PSELFEXTResult.Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Frequency", PSELFEXTResult.Primary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78PassFailEnum", PSELFEXTResult.Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Limit", PSELFEXTResult.Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Margin", PSELFEXTResult.Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Value", PSELFEXTResult.Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Frequency", PSELFEXTResult.Primary78Frequency, ColumnType.Double);
			// The secondary side has the same 20 columns, which brings the row to 48 parameters.
			SQLInsert.AddParameter("Secondary12PassFailEnum", PSELFEXTResult.Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Limit", PSELFEXTResult.Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Margin", PSELFEXTResult.Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Value", PSELFEXTResult.Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Frequency", PSELFEXTResult.Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36PassFailEnum", PSELFEXTResult.Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Limit", PSELFEXTResult.Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Margin", PSELFEXTResult.Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Value", PSELFEXTResult.Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Frequency", PSELFEXTResult.Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45PassFailEnum", PSELFEXTResult.Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Limit", PSELFEXTResult.Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Margin", PSELFEXTResult.Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Value", PSELFEXTResult.Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Frequency", PSELFEXTResult.Secondary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78PassFailEnum", PSELFEXTResult.Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Limit", PSELFEXTResult.Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Margin", PSELFEXTResult.Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Value", PSELFEXTResult.Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Frequency", PSELFEXTResult.Secondary78Frequency, ColumnType.Double);

			// InsertResultRow clears the insert info whether or not the insert succeeds, so
			// SQLInsert is empty once this call returns.
			return InsertResultRow(ref SQLInsert, "InsertTwistedPairPSELFEXTResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairPSNEXTResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairPSNEXTResultData(ref TwistedPairPSNEXTResult PSNEXTResult)
		{
			// A null PSNEXT result gives false, with no insert attempted.
			if (PSNEXTResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairPSNEXTResult";
			// OidToShortString gives the text form of both keys. The column order that follows is
			// the same as for PSELFEXT.
			SQLInsert.AddParameter("TwistedPairPSNEXTResultKey", PSNEXTResult.TwistedPairPSNEXTResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", PSNEXTResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", PSNEXTResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", PSNEXTResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", PSNEXTResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", PSNEXTResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", PSNEXTResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", PSNEXTResult.WorstCaseFrequency, ColumnType.Double);
			// In the per-pair primary block, each of the pairs 12, 36, 45 and 78 has a
			// PassFailEnum as Integer and four measurements as Double.
			SQLInsert.AddParameter("Primary12PassFailEnum", PSNEXTResult.Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Limit", PSNEXTResult.Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Margin", PSNEXTResult.Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Value", PSNEXTResult.Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Frequency", PSNEXTResult.Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36PassFailEnum", PSNEXTResult.Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Limit", PSNEXTResult.Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Margin", PSNEXTResult.Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Value", PSNEXTResult.Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Frequency", PSNEXTResult.Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45PassFailEnum", PSNEXTResult.Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Limit", PSNEXTResult.Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Margin", PSNEXTResult.Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Value", PSNEXTResult.Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Frequency", PSNEXTResult.Primary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78PassFailEnum", PSNEXTResult.Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Limit", PSNEXTResult.Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Margin", PSNEXTResult.Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Value", PSNEXTResult.Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Frequency", PSNEXTResult.Primary78Frequency, ColumnType.Double);
			// The secondary block has the same 20 columns. Column names are written out here by
			// hand, so any change to this table's columns needs a matching change in this list.
			SQLInsert.AddParameter("Secondary12PassFailEnum", PSNEXTResult.Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Limit", PSNEXTResult.Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Margin", PSNEXTResult.Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Value", PSNEXTResult.Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Frequency", PSNEXTResult.Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36PassFailEnum", PSNEXTResult.Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Limit", PSNEXTResult.Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Margin", PSNEXTResult.Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Value", PSNEXTResult.Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Frequency", PSNEXTResult.Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45PassFailEnum", PSNEXTResult.Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Limit", PSNEXTResult.Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Margin", PSNEXTResult.Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Value", PSNEXTResult.Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Frequency", PSNEXTResult.Secondary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78PassFailEnum", PSNEXTResult.Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Limit", PSNEXTResult.Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Margin", PSNEXTResult.Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Value", PSNEXTResult.Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Frequency", PSNEXTResult.Secondary78Frequency, ColumnType.Double);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairPSNEXTResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairELFEXTResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairELFEXTResultData(ref TwistedPairELFEXTResult ELFEXTResult)
		{
			// A null ELFEXT result returns false before any parameters are built.
			if (ELFEXTResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairELFEXTResult";
			// Keys as text come first, then the six worst case columns, as in the other
			// measurement tables.
			SQLInsert.AddParameter("TwistedPairELFEXTResultKey", ELFEXTResult.TwistedPairELFEXTResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", ELFEXTResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", ELFEXTResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", ELFEXTResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", ELFEXTResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", ELFEXTResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", ELFEXTResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", ELFEXTResult.WorstCaseFrequency, ColumnType.Double);
			// This table pairs one side of a pair with the other side of a different pair. Each of
			// the four primary pairs combines with the secondary side of the three other pairs, so
			// 4 × 3 = 12 combinations of five columns make 60 parameters. The same pair never
			// appears on both sides; there is no Primary12Secondary12.
			SQLInsert.AddParameter("Primary12Secondary36PassFailEnum", ELFEXTResult.Primary12Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Secondary36Limit", ELFEXTResult.Primary12Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary36Margin", ELFEXTResult.Primary12Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary36Value", ELFEXTResult.Primary12Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary36Frequency", ELFEXTResult.Primary12Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary45PassFailEnum", ELFEXTResult.Primary12Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Secondary45Limit", ELFEXTResult.Primary12Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary45Margin", ELFEXTResult.Primary12Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary45Value", ELFEXTResult.Primary12Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary45Frequency", ELFEXTResult.Primary12Secondary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary78PassFailEnum", ELFEXTResult.Primary12Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary12Secondary78Limit", ELFEXTResult.Primary12Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary78Margin", ELFEXTResult.Primary12Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary78Value", ELFEXTResult.Primary12Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary12Secondary78Frequency", ELFEXTResult.Primary12Secondary78Frequency, ColumnType.Double);
			// Primary36 combines with secondary 12, 45 and 78. The list steps through the primary
			// pairs in the order 12, 36, 45, 78.
			SQLInsert.AddParameter("Primary36Secondary12PassFailEnum", ELFEXTResult.Primary36Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Secondary12Limit", ELFEXTResult.Primary36Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary12Margin", ELFEXTResult.Primary36Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary12Value", ELFEXTResult.Primary36Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary12Frequency", ELFEXTResult.Primary36Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary45PassFailEnum", ELFEXTResult.Primary36Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Secondary45Limit", ELFEXTResult.Primary36Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary45Margin", ELFEXTResult.Primary36Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary45Value", ELFEXTResult.Primary36Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary45Frequency", ELFEXTResult.Primary36Secondary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary78PassFailEnum", ELFEXTResult.Primary36Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary36Secondary78Limit", ELFEXTResult.Primary36Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary78Margin", ELFEXTResult.Primary36Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary78Value", ELFEXTResult.Primary36Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary36Secondary78Frequency", ELFEXTResult.Primary36Secondary78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary12PassFailEnum", ELFEXTResult.Primary45Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Secondary12Limit", ELFEXTResult.Primary45Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary12Margin", ELFEXTResult.Primary45Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary12Value", ELFEXTResult.Primary45Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary12Frequency", ELFEXTResult.Primary45Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary36PassFailEnum", ELFEXTResult.Primary45Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Secondary36Limit", ELFEXTResult.Primary45Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary36Margin", ELFEXTResult.Primary45Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary36Value", ELFEXTResult.Primary45Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary36Frequency", ELFEXTResult.Primary45Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary78PassFailEnum", ELFEXTResult.Primary45Secondary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary45Secondary78Limit", ELFEXTResult.Primary45Secondary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary78Margin", ELFEXTResult.Primary45Secondary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary78Value", ELFEXTResult.Primary45Secondary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary45Secondary78Frequency", ELFEXTResult.Primary45Secondary78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary12PassFailEnum", ELFEXTResult.Primary78Secondary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Secondary12Limit", ELFEXTResult.Primary78Secondary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary12Margin", ELFEXTResult.Primary78Secondary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary12Value", ELFEXTResult.Primary78Secondary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary12Frequency", ELFEXTResult.Primary78Secondary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary36PassFailEnum", ELFEXTResult.Primary78Secondary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Secondary36Limit", ELFEXTResult.Primary78Secondary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary36Margin", ELFEXTResult.Primary78Secondary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary36Value", ELFEXTResult.Primary78Secondary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary36Frequency", ELFEXTResult.Primary78Secondary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary45PassFailEnum", ELFEXTResult.Primary78Secondary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Primary78Secondary45Limit", ELFEXTResult.Primary78Secondary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary45Margin", ELFEXTResult.Primary78Secondary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary45Value", ELFEXTResult.Primary78Secondary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Primary78Secondary45Frequency", ELFEXTResult.Primary78Secondary45Frequency, ColumnType.Double);
			// The reversed block, secondary first then primary, has the same 12 combinations and
			// 60 columns, so the row totals 2 + 6 + 60 + 60 = 128 parameters.
			SQLInsert.AddParameter("Secondary12Primary36PassFailEnum", ELFEXTResult.Secondary12Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Primary36Limit", ELFEXTResult.Secondary12Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary36Margin", ELFEXTResult.Secondary12Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary36Value", ELFEXTResult.Secondary12Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary36Frequency", ELFEXTResult.Secondary12Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary45PassFailEnum", ELFEXTResult.Secondary12Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Primary45Limit", ELFEXTResult.Secondary12Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary45Margin", ELFEXTResult.Secondary12Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary45Value", ELFEXTResult.Secondary12Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary45Frequency", ELFEXTResult.Secondary12Primary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary78PassFailEnum", ELFEXTResult.Secondary12Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary12Primary78Limit", ELFEXTResult.Secondary12Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary78Margin", ELFEXTResult.Secondary12Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary78Value", ELFEXTResult.Secondary12Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12Primary78Frequency", ELFEXTResult.Secondary12Primary78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary12PassFailEnum", ELFEXTResult.Secondary36Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Primary12Limit", ELFEXTResult.Secondary36Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary12Margin", ELFEXTResult.Secondary36Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary12Value", ELFEXTResult.Secondary36Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary12Frequency", ELFEXTResult.Secondary36Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary45PassFailEnum", ELFEXTResult.Secondary36Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Primary45Limit", ELFEXTResult.Secondary36Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary45Margin", ELFEXTResult.Secondary36Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary45Value", ELFEXTResult.Secondary36Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary45Frequency", ELFEXTResult.Secondary36Primary45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary78PassFailEnum", ELFEXTResult.Secondary36Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary36Primary78Limit", ELFEXTResult.Secondary36Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary78Margin", ELFEXTResult.Secondary36Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary78Value", ELFEXTResult.Secondary36Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36Primary78Frequency", ELFEXTResult.Secondary36Primary78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary12PassFailEnum", ELFEXTResult.Secondary45Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Primary12Limit", ELFEXTResult.Secondary45Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary12Margin", ELFEXTResult.Secondary45Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary12Value", ELFEXTResult.Secondary45Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary12Frequency", ELFEXTResult.Secondary45Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary36PassFailEnum", ELFEXTResult.Secondary45Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Primary36Limit", ELFEXTResult.Secondary45Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary36Margin", ELFEXTResult.Secondary45Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary36Value", ELFEXTResult.Secondary45Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary36Frequency", ELFEXTResult.Secondary45Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary78PassFailEnum", ELFEXTResult.Secondary45Primary78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary45Primary78Limit", ELFEXTResult.Secondary45Primary78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary78Margin", ELFEXTResult.Secondary45Primary78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary78Value", ELFEXTResult.Secondary45Primary78Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45Primary78Frequency", ELFEXTResult.Secondary45Primary78Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary12PassFailEnum", ELFEXTResult.Secondary78Primary12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Primary12Limit", ELFEXTResult.Secondary78Primary12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary12Margin", ELFEXTResult.Secondary78Primary12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary12Value", ELFEXTResult.Secondary78Primary12Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary12Frequency", ELFEXTResult.Secondary78Primary12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary36PassFailEnum", ELFEXTResult.Secondary78Primary36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Primary36Limit", ELFEXTResult.Secondary78Primary36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary36Margin", ELFEXTResult.Secondary78Primary36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary36Value", ELFEXTResult.Secondary78Primary36Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary36Frequency", ELFEXTResult.Secondary78Primary36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary45PassFailEnum", ELFEXTResult.Secondary78Primary45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Secondary78Primary45Limit", ELFEXTResult.Secondary78Primary45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary45Margin", ELFEXTResult.Secondary78Primary45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary45Value", ELFEXTResult.Secondary78Primary45Value, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78Primary45Frequency", ELFEXTResult.Secondary78Primary45Frequency, ColumnType.Double);

			// InsertResultRow reports any failure of this large insert under
			// InsertTwistedPairELFEXTResultData.
			return InsertResultRow(ref SQLInsert, "InsertTwistedPairELFEXTResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairDelayResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairDelayResultData(ref TwistedPairDelayResult DelayResult)
		{
			// A null delay result returns false, with nothing inserted.
			if (DelayResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairDelayResult";
			// Both keys are stored as Varchar text from OidToShortString.
			SQLInsert.AddParameter("TwistedPairDelayResultKey", DelayResult.TwistedPairDelayResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", DelayResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// Limit is sent with the Integer type here, while limits in the measurement tables use
			// Double.
			SQLInsert.AddParameter("Limit", DelayResult.Limit, ColumnType.Integer);
			// Each of the pairs 12, 36, 45 and 78 has one delay value, each with the Integer type,
			// which makes seven parameters in all.
			SQLInsert.AddParameter("Pair12DelayInNanseconds", DelayResult.Pair12DelayInNanseconds, ColumnType.Integer);
			SQLInsert.AddParameter("Pair36DelayInNanseconds", DelayResult.Pair36DelayInNanseconds, ColumnType.Integer);
			SQLInsert.AddParameter("Pair45DelayInNanseconds", DelayResult.Pair45DelayInNanseconds, ColumnType.Integer);
			SQLInsert.AddParameter("Pair78DelayInNanseconds", DelayResult.Pair78DelayInNanseconds, ColumnType.Integer);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairDelayResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairImpedanceResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairImpedanceResultData(ref TwistedPairImpedanceResult ImpedanceResult)
		{
			// A null impedance result returns false before the insert is built.
			if (ImpedanceResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairImpedanceResult";
			SQLInsert.AddParameter("TwistedPairImpedanceResultKey", ImpedanceResult.TwistedPairImpedanceResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", ImpedanceResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// This table has a single WorstCaseMargin and no pass/fail or frequency columns.
			SQLInsert.AddParameter("WorstCaseMargin", ImpedanceResult.WorstCaseMargin, ColumnType.Double);
			// There is one Double for each pair and side, four primary and four secondary, for 2 +
			// 1 + 8 = 11 parameters.
			SQLInsert.AddParameter("Primary12", ImpedanceResult.Primary12, ColumnType.Double);
			SQLInsert.AddParameter("Primary36", ImpedanceResult.Primary36, ColumnType.Double);
			SQLInsert.AddParameter("Primary45", ImpedanceResult.Primary45, ColumnType.Double);
			SQLInsert.AddParameter("Primary78", ImpedanceResult.Primary78, ColumnType.Double);
			SQLInsert.AddParameter("Secondary12", ImpedanceResult.Secondary12, ColumnType.Double);
			SQLInsert.AddParameter("Secondary36", ImpedanceResult.Secondary36, ColumnType.Double);
			SQLInsert.AddParameter("Secondary45", ImpedanceResult.Secondary45, ColumnType.Double);
			SQLInsert.AddParameter("Secondary78", ImpedanceResult.Secondary78, ColumnType.Double);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairImpedanceResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairInsertionLossResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairInsertionLossResultData(ref TwistedPairInsertionLossResult InsertionLossResult)
		{
			// A null insertion loss result returns false.
			if (InsertionLossResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairInsertionLossResult";
			SQLInsert.AddParameter("TwistedPairInsertionLossResultKey", InsertionLossResult.TwistedPairInsertionLossResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", InsertionLossResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// The six worst case columns are the same as in the other measurement tables.
			SQLInsert.AddParameter("WorstCaseOccuredAtEnum", InsertionLossResult.WorstCaseOccuredAtEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCasePassFailEnum", InsertionLossResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("WorstCaseLimit", InsertionLossResult.WorstCaseLimit, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseMargin", InsertionLossResult.WorstCaseMargin, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseValue", InsertionLossResult.WorstCaseValue, ColumnType.Double);
			SQLInsert.AddParameter("WorstCaseFrequency", InsertionLossResult.WorstCaseFrequency, ColumnType.Double);
			// Insertion loss has no primary or secondary side. It has one block for each of the
			// pairs 12, 36, 45 and 78, five columns each, for 2 + 6 + 20 = 28 parameters.
			SQLInsert.AddParameter("Pair12PassFailEnum", InsertionLossResult.Pair12PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Pair12Limit", InsertionLossResult.Pair12Limit, ColumnType.Double);
			SQLInsert.AddParameter("Pair12Margin", InsertionLossResult.Pair12Margin, ColumnType.Double);
			SQLInsert.AddParameter("Pair12Value", InsertionLossResult.Pair12Value, ColumnType.Double);
			SQLInsert.AddParameter("Pair12Frequency", InsertionLossResult.Pair12Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Pair36PassFailEnum", InsertionLossResult.Pair36PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Pair36Limit", InsertionLossResult.Pair36Limit, ColumnType.Double);
			SQLInsert.AddParameter("Pair36Margin", InsertionLossResult.Pair36Margin, ColumnType.Double);
			SQLInsert.AddParameter("Pair36Value", InsertionLossResult.Pair36Value, ColumnType.Double);
			SQLInsert.AddParameter("Pair36Frequency", InsertionLossResult.Pair36Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Pair45PassFailEnum", InsertionLossResult.Pair45PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Pair45Limit", InsertionLossResult.Pair45Limit, ColumnType.Double);
			SQLInsert.AddParameter("Pair45Margin", InsertionLossResult.Pair45Margin, ColumnType.Double);
			SQLInsert.AddParameter("Pair45Value", InsertionLossResult.Pair45Value, ColumnType.Double);
			SQLInsert.AddParameter("Pair45Frequency", InsertionLossResult.Pair45Frequency, ColumnType.Double);
			SQLInsert.AddParameter("Pair78PassFailEnum", InsertionLossResult.Pair78PassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Pair78Limit", InsertionLossResult.Pair78Limit, ColumnType.Double);
			SQLInsert.AddParameter("Pair78Margin", InsertionLossResult.Pair78Margin, ColumnType.Double);
			SQLInsert.AddParameter("Pair78Value", InsertionLossResult.Pair78Value, ColumnType.Double);
			SQLInsert.AddParameter("Pair78Frequency", InsertionLossResult.Pair78Frequency, ColumnType.Double);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairInsertionLossResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairLengthResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairLengthResultData(ref TwistedPairLengthResult LengthResult)
		{
			// A null length result returns false.
			if (LengthResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairLengthResult";
			SQLInsert.AddParameter("TwistedPairLengthResultKey", LengthResult.TwistedPairLengthResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", LengthResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// The overall length and its limit come first, then one length for each pair, all as
			// Double.
			SQLInsert.AddParameter("LengthInMeters", LengthResult.LengthInMeters, ColumnType.Double);
			SQLInsert.AddParameter("LengthLimit", LengthResult.LengthLimit, ColumnType.Double);
			SQLInsert.AddParameter("Pair12LengthInMeters", LengthResult.Pair12LengthInMeters, ColumnType.Double);
			SQLInsert.AddParameter("Pair36LengthInMeters", LengthResult.Pair36LengthInMeters, ColumnType.Double);
			SQLInsert.AddParameter("Pair45LengthInMeters", LengthResult.Pair45LengthInMeters, ColumnType.Double);
			SQLInsert.AddParameter("Pair78LengthInMeters", LengthResult.Pair78LengthInMeters, ColumnType.Double);
			// The Passed flags use the Integer type, the same type AddColumnParameter picks for
			// bool values.
			SQLInsert.AddParameter("Pair12Passed", LengthResult.Pair12Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair36Passed", LengthResult.Pair36Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair45Passed", LengthResult.Pair45Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair78Passed", LengthResult.Pair78Passed, ColumnType.Integer);
			// The worst case pass/fail enum is listed last here, after the per-pair flags, giving
			// 13 parameters.
			SQLInsert.AddParameter("WorstCasePassFailEnum", LengthResult.WorstCasePassFailEnum, ColumnType.Integer);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairLengthResultData");
		}

		/// <summary>
		/// Builds one row in TwistedPairResistenceResult from the given result, each value a parameter, and
		/// inserts it. Returns false when the result is null or the insert fails.
		/// </summary>
		public bool InsertTwistedPairResistenceResultData(ref TwistedPairResistenceResult ResistenceResult)
		{
			// A null resistence result returns false.
			if (ResistenceResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairResistenceResult";
			SQLInsert.AddParameter("TwistedPairResistenceResultKey", ResistenceResult.TwistedPairResistenceResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", ResistenceResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// The margin and limit come first, then the measured loop value for each pair, all as
			// Double.
			SQLInsert.AddParameter("OverallMargin", ResistenceResult.OverallMargin, ColumnType.Double);
			SQLInsert.AddParameter("ResistenceLimit", ResistenceResult.ResistenceLimit, ColumnType.Double);
			SQLInsert.AddParameter("MeasureLoopResistencePair12", ResistenceResult.MeasureLoopResistencePair12, ColumnType.Double);
			SQLInsert.AddParameter("MeasureLoopResistencePair36", ResistenceResult.MeasureLoopResistencePair36, ColumnType.Double);
			SQLInsert.AddParameter("MeasureLoopResistencePair45", ResistenceResult.MeasureLoopResistencePair45, ColumnType.Double);
			SQLInsert.AddParameter("MeasureLoopResistencePair78", ResistenceResult.MeasureLoopResistencePair78, ColumnType.Double);
			// Here the worst case enum comes before the per-pair Passed flags, the reverse of the
			// length row; the total is again 13 parameters.
			SQLInsert.AddParameter("WorstCasePassFailEnum", ResistenceResult.WorstCasePassFailEnum, ColumnType.Integer);
			SQLInsert.AddParameter("Pair12Passed", ResistenceResult.Pair12Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair36Passed", ResistenceResult.Pair36Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair45Passed", ResistenceResult.Pair45Passed, ColumnType.Integer);
			SQLInsert.AddParameter("Pair78Passed", ResistenceResult.Pair78Passed, ColumnType.Integer);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairResistenceResultData");
		}

		/// <summary>
		/// The noise table names its value MeasuredNoiseInDecibals.
		/// </summary>
		public bool InsertTwistedPairNoiseResultData(ref TwistedPairNoiseResult NoiseResult)
		{
			// A null noise result returns false before anything else.
			if (NoiseResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairNoiseResult";
			SQLInsert.AddParameter("TwistedPairNoiseResultKey", NoiseResult.TwistedPairNoiseResultKey.OidToShortString(), ColumnType.Varchar);
			SQLInsert.AddParameter("TwistedPairCertificationResultKey", NoiseResult.TwistedPairCertificationResultKey.OidToShortString(), ColumnType.Varchar);
			// This is the only measurement column in the table, and its value is sent as Double.
			SQLInsert.AddParameter("MeasuredNoiseInDecibals", NoiseResult.MeasureNoiseInDb, ColumnType.Double);

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairNoiseResultData");
		}

		/// <summary>
		/// Runs the insert; on failure the last error message and the last SQL go to the monitor
		/// output under MethodName. The insert info is cleared either way.
		/// </summary>
		private bool InsertResultRow(ref DbInsertInfo SQLInsert, string MethodName)
		{
			// InsertRecord receives the insert info the caller built, by ref, and reports the
			// result as a bool.
			bool Success = managerApplicationManager.InsertRecord(ref SQLInsert);

			// Only failures are logged. A successful insert writes nothing to the error fields, so
			// they keep the text of this class's last failure.
			if (Success == false)
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				// The source is the class name and the caller's method name joined with a dot, for
				// example DataControlManager.InsertTwistedPairDelayResultData.
				_LastErrorMessageSource = "DataControlManager." + MethodName;
				// After a fixed note, the monitor gets the success flag, the last error text and
				// the last used SQL as label and value pairs. LastUsedSQL is read straight after
				// the failed InsertRecord call, before any other database call here.
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", MethodName,
					"Check SQL after InsertRecord() is called.",
					"IsSuccess", Success.ToString(),
					"LastErrorMessage", managerApplicationManager.LastErrorMessage,
					"LastUsedSQL", managerApplicationManager.LastUsedSQL);
			}

			// Clearing happens on success and failure alike, so the caller's insert info, passed
			// by ref, comes back empty either way.
			SQLInsert.Clear();

			return Success;
		}

		#endregion
	}
}
