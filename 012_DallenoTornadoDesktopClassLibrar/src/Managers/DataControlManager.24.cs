using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;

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
			foreach (DataRow Row in Table.Rows)
			{
				if (Row[KeyColumnName] == DBNull.Value)
					continue;

				string Key = Row[KeyColumnName].ToString();
				if (!KeyArray.Contains(Key))
					KeyArray.Add(Key);
			}
		}

		/// <summary>
		/// Reads the columns of TargetTableName from the target database, without its rows.
		/// </summary>
		public bool RetrieveTargetTableWithoutData(string TargetTableName, out DataTable TargetTable)
		{
			TargetTable = null;

			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;
			bool IsSuccess = managerApplicationManager.ExecuteSQL("Select * From " + TargetTableName + " Where 0=1",
				DbSQLExecuteType.DataAdapter, ref SQLResult);

			if (IsSuccess && (SQLResult.DbDataSet != null) && (SQLResult.DbDataSet.Tables.Count > 0))
			{
				TargetTable = SQLResult.DbDataSet.Tables[0].Copy();
				SQLResult.DbDataSet.Clear();
			}
			else
			{
				IsSuccess = false;
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = "DataControlManager.RetrieveTargetTableWithoutData";
			}
			return IsSuccess;
		}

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
			if ((SourceTable == null) || (SourceTable.Rows.Count == 0))
				return true;

			string KeyColumnName = TargetTable.Columns[0].ColumnName;
			bool IsSuccess = true;

			foreach (DataRow SourceRow in SourceTable.Rows)
			{
				if (SourceTable.Columns.Contains(KeyColumnName) &&
					IsRecordExistInTarget(TargetTableName, KeyColumnName, SourceRow[KeyColumnName].ToString()))
					continue;

				DbInsertInfo InsertInfo = new DbInsertInfo();
				InsertInfo.InsertTable = TargetTableName;
				InsertInfo.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;

				foreach (DataColumn SourceColumn in SourceTable.Columns)
				{
					if (TargetTable.Columns.Contains(SourceColumn.ColumnName))
						AddColumnValueAsSql(InsertInfo, TargetTable.Columns[SourceColumn.ColumnName].ColumnName, SourceRow[SourceColumn]);
				}

				IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);
				InsertInfo.Clear();
				if (!IsSuccess)
				{
					_LastErrorMessage = managerApplicationManager.LastErrorMessage;
					_LastErrorMessageSource = "DataControlManager.TransportTableData";
					break;
				}
			}
			return IsSuccess;
		}

		/// <summary>
		/// Adds a value in its SQL form: text and GUIDs quoted, dates as the timestamp text of
		/// ComposeDateTimeString, booleans as 1 or 0, byte arrays as binary, numbers in invariant
		/// form, and no value as NULL.
		/// </summary>
		private void AddColumnValueAsSql(DbInsertInfo InsertInfo, string ColumnName, object Value)
		{
			if ((Value == null) || (Value == DBNull.Value))
			{
				InsertInfo.AddColumnValue(ColumnName, "NULL");
			}
			else if ((Value is string) || (Value is Guid))
			{
				InsertInfo.AddColumnValue(ColumnName, "'" + EscapeSqlText(Value.ToString()) + "'");
			}
			else if (Value is DateTime)
			{
				DateTime DateValue = (DateTime)Value;
				InsertInfo.AddColumnValue(ColumnName, "'" + ComposeDateTimeString(ref DateValue) + "'");
			}
			else if (Value is bool)
			{
				InsertInfo.AddColumnValue(ColumnName, ((bool)Value) ? "1" : "0");
			}
			else if (Value is byte[])
			{
				InsertInfo.AddColumnValue(ColumnName, Value, ColumnType.Binary);
			}
			else
			{
				InsertInfo.AddColumnValue(ColumnName, Convert.ToString(Value, CultureInfo.InvariantCulture));
			}
		}

		#endregion

		#region Twisted pair result inserts

		public bool InsertTwistedPairNEXTResultData(ref TwistedPairNEXTResult NEXTResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairNEXTResult", NEXTResult, "InsertTwistedPairNEXTResultData");
		}

		public bool InsertTwistedPairPSACRResultData(ref TwistedPairPSACRResult PSACRResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairPSACRResult", PSACRResult, "InsertTwistedPairPSACRResultData");
		}

		public bool InsertTwistedPairPSELFEXTResultData(ref TwistedPairPSELFEXTResult PSELFEXTResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairPSELFEXTResult", PSELFEXTResult, "InsertTwistedPairPSELFEXTResultData");
		}

		public bool InsertTwistedPairPSNEXTResultData(ref TwistedPairPSNEXTResult PSNEXTResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairPSNEXTResult", PSNEXTResult, "InsertTwistedPairPSNEXTResultData");
		}

		public bool InsertTwistedPairELFEXTResultData(ref TwistedPairELFEXTResult ELFEXTResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairELFEXTResult", ELFEXTResult, "InsertTwistedPairELFEXTResultData");
		}

		public bool InsertTwistedPairDelayResultData(ref TwistedPairDelayResult DelayResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairDelayResult", DelayResult, "InsertTwistedPairDelayResultData");
		}

		public bool InsertTwistedPairImpedanceResultData(ref TwistedPairImpedanceResult ImpedanceResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairImpedanceResult", ImpedanceResult, "InsertTwistedPairImpedanceResultData");
		}

		public bool InsertTwistedPairInsertionLossResultData(ref TwistedPairInsertionLossResult InsertionLossResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairInsertionLossResult", InsertionLossResult, "InsertTwistedPairInsertionLossResultData");
		}

		public bool InsertTwistedPairLengthResultData(ref TwistedPairLengthResult LengthResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairLengthResult", LengthResult, "InsertTwistedPairLengthResultData");
		}

		public bool InsertTwistedPairResistenceResultData(ref TwistedPairResistenceResult ResistenceResult)
		{
			return InsertTwistedPairResultRecord("TwistedPairResistenceResult", ResistenceResult, "InsertTwistedPairResistenceResultData");
		}

		/// <summary>
		/// The noise table names its value MeasuredNoiseInDecibals.
		/// </summary>
		public bool InsertTwistedPairNoiseResultData(ref TwistedPairNoiseResult NoiseResult)
		{
			if (NoiseResult == null) { return false; };

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = "TwistedPairNoiseResult";
			SQLInsert.AddColumnValue("TwistedPairNoiseResultKey", "'" + NoiseResult.TwistedPairNoiseResultKey.OidToShortString() + "'");
			SQLInsert.AddColumnValue("TwistedPairCertificationResultKey", "'" + NoiseResult.TwistedPairCertificationResultKey.OidToShortString() + "'");
			SQLInsert.AddColumnValue("MeasuredNoiseInDecibals", NoiseResult.MeasureNoiseInDb.ToString(CultureInfo.InvariantCulture));

			return InsertResultRow(ref SQLInsert, "InsertTwistedPairNoiseResultData");
		}

		/// <summary>
		/// Inserts one row into TableName from the public fields of Result whose names are columns
		/// of the table (read from the database); Oid keys go in their short form.
		/// </summary>
		private bool InsertTwistedPairResultRecord(string TableName, object Result, string MethodName)
		{
			if (Result == null) { return false; };

			DbSQLResult SQLResult = new DbSQLResult();
			if (!managerApplicationManager.ExecuteSQL("Select * From " + TableName + " Where 0=1", DbSQLExecuteType.DataAdapter, ref SQLResult)
				|| (SQLResult.DbDataSet == null) || (SQLResult.DbDataSet.Tables.Count == 0))
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = "DataControlManager." + MethodName;
				return false;
			}
			DataColumnCollection Columns = SQLResult.DbDataSet.Tables[0].Columns;

			DbInsertInfo SQLInsert = new DbInsertInfo();
			SQLInsert.InsertTable = TableName;
			foreach (FieldInfo Field in Result.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!Columns.Contains(Field.Name))
					continue;

				object Value = Field.GetValue(Result);
				if (Value is Oid)
					Value = ((Oid)Value).OidToShortString();
				AddColumnValueAsSql(SQLInsert, Columns[Field.Name].ColumnName, Value);
			}

			return InsertResultRow(ref SQLInsert, MethodName);
		}

		/// <summary>
		/// Runs the insert; on failure the last error message and the last SQL go to the monitor
		/// output under MethodName. The insert info is cleared either way.
		/// </summary>
		private bool InsertResultRow(ref DbInsertInfo SQLInsert, string MethodName)
		{
			bool Success = managerApplicationManager.InsertRecord(ref SQLInsert);

			if (Success == false)
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = "DataControlManager." + MethodName;
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", MethodName,
					"Check SQL after InsertRecord() is called.",
					"IsSuccess", Success.ToString(),
					"LastErrorMessage", managerApplicationManager.LastErrorMessage,
					"LastUsedSQL", managerApplicationManager.LastUsedSQL);
			}

			SQLInsert.Clear();

			return Success;
		}

		#endregion
	}
}
