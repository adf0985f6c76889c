/*
 * Builds SQL text from select, insert, update and criteria descriptions and runs statements over a
 * connection looked up in the TpDbManager singleton under its current connection key. Every
 * Execute method opens that pooled connection on demand, attaches the transaction mapped to the
 * same key when there is one (ExecuteQueryByXmlReader and ExecuteDataSet do not), and returns a
 * bool. Failures are caught and recorded in _LastErrorMessage and _LastErrorMessageSource rather
 * than thrown. The insert and update clause builders that take DbColumnValues clear and refill
 * _ParamArray with the columns they turn into @name placeholders. Some builders and executors
 * store their statement in _LastUsedSQL.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;

namespace Dalleno.Tornado.Common.DataAccess.Database.DBUtility
{
	public class TpDataAccessBase
	{
	
		/// <summary>
		/// Set by OpenConnection from the manager's pool and passed by ref into every adapter and
		/// command, so each statement runs on whichever connection the current key selected at open
		/// time.
		/// </summary>
		private   GenericDbConnection	_DbConnection;
		/// <summary>
		/// Overwritten on each failure and never reset on success, so they describe the most recent
		/// failure, not necessarily the most recent call.
		/// </summary>
		protected string				_LastErrorMessage = "";
		protected string				_LastErrorMessageSource = "";
		protected ArrayList				_ParamArray = new ArrayList();
		/// <summary>
		/// Written by BuildSelectSQL, ExecuteQueryByXmlReader(string, ref string) and both
		/// ExecuteNonQuery overloads; the other methods leave it unchanged.
		/// </summary>
		protected string				_LastUsedSQL = "";
		/// <summary>
		/// Defaults to VistaDB, so the "{ts" stripping in the insert and update builders is active
		/// until a subclass assigns another server type through DbServerType.
		/// </summary>
		private   DbServerTypeEnum       _DbServerType = DbServerTypeEnum.VistaDB;

		/// <summary>
		/// Protected, so instances only exist as subclasses that call the Build and Execute
		/// helpers.
		/// </summary>
		protected TpDataAccessBase()
		{
            
		}
		//----------------------------------------------------------------------
		private void CloseConnection()
		{
			// Closes only when no transaction is mapped for the current key and that key is the
			// main one; a connection inside a transaction, or a non-main connection, stays open.
			if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] == null
				&& TpDbManager.GetInstance().CurrentConnectionKey == TpDbManager.GetInstance().MainConnectionKey)
			{
				_DbConnection = (GenericDbConnection)TpDbManager.GetInstance().ConnecionPool[TpDbManager.GetInstance().CurrentConnectionKey];
				_DbConnection.Close();
			}
		}
		//---------------------------------------------------------------------
		private bool OpenConnection()
		{
			bool ret = false;
			try 
			{
				// The connection is fetched fresh from the pool on every call, so switching
				// CurrentConnectionKey between calls redirects the next statement.
				_DbConnection = (GenericDbConnection)TpDbManager.GetInstance().ConnecionPool[TpDbManager.GetInstance().CurrentConnectionKey];
				// A missing pool entry yields false without setting _LastErrorMessage, so callers
				// may see a stale or empty message in that case.
				if (_DbConnection != null)
				{
					// Only a Closed connection is opened; a connection in any other state is used
					// as it is.
					if (_DbConnection.State == ConnectionState.Closed)
					{
						_DbConnection.Open();
					}
					ret = true;
				}
			
			}
			catch (Exception ex)
			{
				_LastErrorMessage = "Exception occurs : " + ex.Message;
				_LastErrorMessageSource = "TpDataAccessBase.OpenConnection";
				ret = false;
			}	
			return ret;
		}
		//---------------------------------------------------------------------
		protected void SetOutputData(ref DbSelectInfo	SelectInfo,ref DataSet DbDataSet)
		{
			// With OutputType "XmlData" the result travels as an XML string; any other value hands
			// over the DataSet reference itself.
			if (SelectInfo.OutputType == "XmlData")
			{
				SelectInfo.DbXmlData = DbDataSet.GetXml();
				// Clear removes the rows from the caller's DataSet after its XML has been taken.
				DbDataSet.Clear();
			}
			else
			{
				SelectInfo.DbDataSet = DbDataSet;
			}
		}
		//---------------------------------------------------------------------
		protected bool ExecuteQueryByAdapter(string SqlStmt, ref DataSet DbDataSet)
		{
			bool	ret = false;
			// Only an empty string is rejected here; the message is set and no connection is
			// opened.
			if (SqlStmt == "")
			{
				_LastErrorMessage = "Sql String variable is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByAdapter";
				return false;
			}

			// When the connection cannot be obtained the method returns false and skips the query
			// entirely.
			if (OpenConnection())
			{
				try
				{
					GenericDbDataAdapter DbAdapter = new GenericDbDataAdapter(SqlStmt,ref _DbConnection);
					
					DbAdapter.SelectCommand = new GenericDbCommand(SqlStmt,ref _DbConnection);
					// Enlists the adapter in the transaction stored for the current key, so reads
					// see that transaction's uncommitted work.
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						DbAdapter.Transaction = (GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					// A null DataSet is replaced with a new one; a DataSet passed in is filled in
					// place, so its existing tables and rows are kept alongside the new data.
					if (DbDataSet == null)
					{
						DbDataSet = new DataSet();
					}
					DbAdapter.Fill(ref DbDataSet);
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs : " + ex.Message;
                    _LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByAdapter";
					ret = false;
				}
			}
			return ret;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Fills DbDataSet from SqlStmt, whose @names are given by ParamArray (see
		/// GenericDbCommand.AddParameter). The list is emptied.
		/// </summary>
		protected bool ExecuteQueryByAdapter(string SqlStmt, ref ArrayList ParamArray, ref DataSet DbDataSet)
		{
			bool	ret = false;
			if (SqlStmt == "")
			{
				_LastErrorMessage = "Sql String variable is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByAdapter";
				return false;
			}

			if (OpenConnection())
			{
				try
				{
					GenericDbDataAdapter DbAdapter = new GenericDbDataAdapter(SqlStmt,ref _DbConnection);
					// Unlike the plain overload, the command here is built from the parameter list
					// and the parameters are also added through AddParameter before it becomes the
					// SelectCommand.
					GenericDbCommand Command = new GenericDbCommand(SqlStmt,ref ParamArray,ref _DbConnection);
					Command.AddParameter(ref ParamArray);

					DbAdapter.SelectCommand = Command;
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						DbAdapter.Transaction = (GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					if (DbDataSet == null)
					{
						DbDataSet = new DataSet();
					}
					DbAdapter.Fill(ref DbDataSet);
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs : " + ex.Message;
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByAdapter";
					ret = false;
				}
			}
			return ret;
		}
		//---------------------------------------------------------------------
		protected bool ExecuteQueryByStoredProcedure(string StoredProcName, ref ArrayList ParamList, ref DataSet DbDataSet)
		{
			bool	ret = false;
			if (StoredProcName == "")
			{
				_LastErrorMessage = "Sql String variable is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
				return false;
			}
			if (OpenConnection())
			{
				try
				{
					// The name is passed as the command text together with the parameter list; the
					// call that follows runs it as a stored procedure.
					GenericDbCommand Command = new GenericDbCommand(StoredProcName,ref ParamList,ref _DbConnection);
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						Command.Transaction =(GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					// The procedure's result is read as XML rather than through an adapter.
					XmlReader XmlReader = Command.ExecuteQueryByStoredProcedure();
					
					// A new DataSet always replaces whatever the caller passed, so earlier
					// contents of that reference are discarded.
					DbDataSet = new DataSet();
					DbDataSet.ReadXml(XmlReader);
					XmlReader.Close();
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs : " + ex.Message;
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
					ret = false;
				}
			}
            return ret;
		}
		//---------------------------------------------------------------------
		protected bool ExecuteQueryByStoredProcedure(string StoredProcName, ref ArrayList ParamList)
		{
			bool	ret = false;
			if (StoredProcName == "")
			{
				_LastErrorMessage = "Sql String variable is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
				return false;
			}
			if (OpenConnection())
			{
				try
				{
					GenericDbCommand Command = new GenericDbCommand(StoredProcName,ref ParamList,ref _DbConnection);
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						Command.Transaction =(GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					// Runs the procedure without reading a result set; output, if any, comes back
					// through the command and ParamList.
					Command.ExecuteNonQueryByStoredProcedure();
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs : " + ex.Message;
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
					ret = false;
				}
			}
            return ret;
		}
		//---------------------------------------------------------------------
		protected bool ExecuteQueryByXmlReader(string SqlStmt, ref string XmlRecord)
		{
			bool	ret = false;
			if (SqlStmt == "")
			{
				_LastErrorMessage = "Sql String variable is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
				return false;
			}

			if (OpenConnection())
			{
				try
				{
					// No transaction from the map is attached to this command, unlike the other
					// query executors.
					GenericDbCommand		Command = new GenericDbCommand(SqlStmt,ref _DbConnection);
					GenericDbXmlDataReader	XmlReader = Command.ExecuteXmlReader();
					GenericDbDataSet		DataSet = new GenericDbDataSet();
					
					DataSet.ReadXml(XmlReader);
					// The caller receives the XML text of the loaded data, not the DataSet.
					XmlRecord = DataSet.GetXml();
					XmlReader.Close();
                    ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs : " + ex.Message;
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
					ret = false;
				}
			}
			// Recorded after the try block, so the statement is kept even when execution failed or
			// the connection could not be opened.
			_LastUsedSQL = SqlStmt;
			return ret;
		}
        //---------------------------------------------------------------------
        protected bool ExecuteQueryByXmlReader(string SqlStmt, ref DataSet OutDataSet)
        {
            bool ret = false;
            if (SqlStmt == "")
            {
                _LastErrorMessage = "Sql String variable is empty";
                _LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
                return false;
            }

            if (OpenConnection())
            {
                try
                {
                    GenericDbCommand Command = new GenericDbCommand(SqlStmt, ref _DbConnection);
                    GenericDbXmlDataReader XmlReader = Command.ExecuteXmlReader();
                    GenericDbDataSet DataSet = new GenericDbDataSet();

                    DataSet.ReadXml(XmlReader);
                    // Hands back the DataSet that the GenericDbDataSet wrapper exposes, replacing
                    // the caller's reference.
                    OutDataSet = DataSet.DbDataSet;
                    XmlReader.Close();
                    ret = true;
                }
                catch (Exception ex)
                {
                    _LastErrorMessage = "Exception occurs : " + ex.Message;
                    _LastErrorMessageSource = "TpDataAccessBase.ExecuteQueryByXmlReader";
                    ret = false;
                }
            }
            return ret;
        }
		//---------------------------------------------------------------------
		protected bool ExecuteNonQuery(string SqlStmt, ref ArrayList ParamArray)
		{
			bool ret = false;

			if (SqlStmt == "")
			{
				_LastErrorMessage = "SqlStmt string is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteNonQuery";
				return false;
			}

			if(OpenConnection())
			{
				try
				{
					// The parameter list is given to the command constructor, and the
					// parameterised execute call uses it for @name placeholders such as those left
					// by the insert and update builders.
					GenericDbCommand Command = new GenericDbCommand(SqlStmt,ref ParamArray,ref _DbConnection);
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						Command.Transaction =(GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					Command.ExecuteNonQueryWithParameter();
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs: " + ex.Message + " in ExecuteNonQuery(String SqlStmt, ref ArrayList ParamArray)";
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteNonQuery";
					ret = false;
				}
			}
			// Stored whether or not the statement succeeded, including when the connection could
			// not be opened.
			_LastUsedSQL = SqlStmt;
			return ret;
		}
		//---------------------------------------------------------------------
		protected bool ExecuteNonQuery(string SqlStmt)
		{
			bool ret = false;

			if (SqlStmt == "")
			{
				_LastErrorMessage = "SqlStmt string is empty";
				_LastErrorMessageSource = "TpDataAccessBase.ExecuteNonQuery";
				return false;
			}

			if(OpenConnection())
			{
				try
				{
					// Plain text statement with no parameters; any values must already be written
					// into SqlStmt.
					GenericDbCommand Command = new GenericDbCommand(SqlStmt,ref _DbConnection);
					if (TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey] != null)
					{
						Command.Transaction =(GenericDbTransaction)TpDbManager.GetInstance().TransactionMap[TpDbManager.GetInstance().CurrentConnectionKey];
					}
					Command.ExecuteNonQuery();
					ret = true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = "Exception occurs: " + ex.Message + "in ExecuteNonQuery(String SqlStmt)";
					_LastErrorMessageSource = "TpDataAccessBase.ExecuteNonQuery";
					ret = false;
				}
			}
			_LastUsedSQL = SqlStmt;
			return ret;
		}
        //---------------------------------------------------------------------
        protected bool ExecuteDataSet(string SqlStmt, ref DataSet DbDataSet)
        {
            bool ret = false;

            // There is no empty-string check and no transaction attachment here, unlike the other
            // executors.
            if (OpenConnection())
            {
                try
                {
                    GenericDbDataAdapter DbAdapter = new GenericDbDataAdapter(SqlStmt, ref _DbConnection);
                    GenericDbCommandBuilder DbCommandBuilder = new GenericDbCommandBuilder(DbAdapter);
                    // Update writes the DataSet's pending changes first, then Fill reloads from
                    // SqlStmt into the same DataSet, so the caller ends with the changed data plus
                    // the re-read rows.
                    DbAdapter.Update(ref DbDataSet);
                    DbAdapter.Fill(ref DbDataSet);
                    ret = true;
                }
                catch (Exception ex)
                {
                    _LastErrorMessage = "Exception occurs: " + ex.Message;
                    _LastErrorMessageSource = "TpDataAccessBase.ExecuteDataSet";
                    ret = false;
                }
            }
            return ret;
        }
		//---------------------------------------------------------------------
		protected string BuildGroupByClause(ref DbTableColumns TableColumns)
		{
			// The leading space lets the clause be appended directly after a Select or Where
			// string.
			string sql = " Group By ";

			sql += BuildTableColumnString(ref TableColumns);
			return sql;
		}
		//---------------------------------------------------------------------
		protected string BuildOrderByClause(ref DbTableColumns TableColumns)
		{
			string sql = " Order By ";

			sql += BuildTableColumnString(ref TableColumns);
			return sql;
		}
		//---------------------------------------------------------------------
		protected string BuildWhereClause(ref ArrayList CriteriasList)
		{
			// Returns an empty string for an empty list, so callers can append the result
			// unconditionally.
			string	sql = "";
			DbCriteria criteria;
			
			object[] CriteriasArray = CriteriasList.ToArray();

			
			if (CriteriasArray.Length > 0)
			{
				sql = " Where ";
			}
			for (int i =0; i< CriteriasArray.Length; i++)
			{
				criteria =(DbCriteria)CriteriasArray[i];
				// An opening parenthesis is written before the criterion unless it is the last one
				// in the list.
				if (i < CriteriasArray.Length - 1  && criteria.DbParenthesis == "(")
				{
					sql += criteria.DbParenthesis;
				}
				// A second table name switches to the two-table forms; otherwise the criterion
				// compares a column with DbValue.
				if (criteria.DbTableName2!=null && criteria.DbTableName2 != "")
				{
					// With DbValue2 set, the first table and column are ignored and the second
					// column is compared with DbValue2.
					if (criteria.DbValue2!=null && criteria.DbValue2 != "")
					{
						sql = sql + criteria.DbTableName2 + "." + criteria.DbColumnName2 + criteria.DbOperator + criteria.DbValue2;
					}
					else
					{
						// Without DbValue2 this is a join condition, e.g. Orders, CustId, "=",
						// Cust, Id gives "Orders.CustId=Cust.Id".
						sql = sql + criteria.DbTableName + "." + criteria.DbColumnName + criteria.DbOperator + criteria.DbTableName2 + "." + criteria.DbColumnName2;
					}
				}
				else
				{
					// Operator and value are concatenated verbatim with no spaces or quoting, so
					// DbOperator must hold its own spacing and text values must already be quoted
					// in DbValue.
					sql = sql + criteria.DbTableName + "." + criteria.DbColumnName + criteria.DbOperator + criteria.DbValue;
				}
				// The logic word joins a criterion to the next one; the last criterion's DbLogic
				// is never written. Two criteria T.a=1 (And) and T.b=2 give " Where T.a=1 And
				// T.b=2".
				if (i < CriteriasArray.Length - 1)
				{
					sql = sql + " " + criteria.DbLogic + " ";
				}
				// A closing parenthesis is written after the criterion and its logic word,
				// followed by " And " when more criteria come.
				if (criteria.DbParenthesis == ")")
				{
					sql += criteria.DbParenthesis;
					if (i < CriteriasArray.Length - 1)
					{
						sql += " And ";
					}
				}
			}
			return sql;
		}
		//---------------------------------------------------------------------
		protected string BuildSelectClause(ref ArrayList DbTableNames, ref DbTableColumns TableColumns)
		{
			string	sql="";
			// An empty column list selects every column; otherwise the listed table.column pairs
			// are written.
			if (TableColumns.Count == 0)
			{
				sql=" Select * ";
			}
			else
			{
				sql = " Select ";
				sql += BuildTableColumnString(ref TableColumns);
			}
			sql += BuildFromClause(ref DbTableNames);
			return sql;
		}
		//---------------------------------------------------------------------
		private string BuildFromClause(ref ArrayList DbTableNames)
        {
			string	sql="";
			// Table names are joined with ", ", so several tables give a comma-style cross join
			// whose conditions must come from the Where criteria.
			object[] tableNameArray = DbTableNames.ToArray();
			
			sql = " From ";
			for (int i =0; i< tableNameArray.Length; i++)
			{
				sql = sql + tableNameArray[i];
				if (i < tableNameArray.Length - 1)
				{
					sql += ", ";
				}
			}
			return sql;
		}
		//---------------------------------------------------------------------
		private string BuildTableColumnString(ref DbTableColumns TableColumns)
		{
			string		sql="";
			string		tableName="", columnName="";
			DbTableColumn tableColumn;
			object[] tableColumnArray = TableColumns.ToArray();

			for (int i= 0; i<tableColumnArray.Length; i++)
			{
				tableColumn = (DbTableColumn)tableColumnArray[i];
				tableName = tableColumn.TableName;
				columnName = tableColumn.ColumnName;

				// Entries with an empty or null column name are skipped, which lets a list carry
				// table-only entries.
				if (columnName!=null && columnName != "")
				{
					sql+=tableName;
					sql+=".";
					sql+=columnName;
					if (i < tableColumnArray.Length-1)
					{
						sql+=",";
					}
				}
			}
			return sql;
		}
		//---------------------------------------------------------------------
		private string BuildOutJoinFromClause(ref DbTableColumns TableColumnsList, string JoinStyle)
		{
			string		sql;
			string		tableName1="", tableName2 ="";
			string		JoinColumnName1="", JoinColumnName2="";
			DbTableColumn tableColumn;
			object[] Columns = TableColumnsList.ToArray();

			sql = " From ";
			// Only the first two entries are read, so the list must hold at least two columns;
			// their TableName and DbOuterJoinColumnName form the On condition. A, id and B, aid
			// with " Left Outer Join " give " From A  Left Outer Join  B On A.id=B.aid".
			tableColumn = (DbTableColumn)Columns[0];
			tableName1 = tableColumn.TableName;
			JoinColumnName1 = tableColumn.DbOuterJoinColumnName;

			tableColumn = (DbTableColumn)Columns[1];
			tableName2 = tableColumn.TableName;
			JoinColumnName2 = tableColumn.DbOuterJoinColumnName;

			sql = sql + tableName1 + " " + JoinStyle + " " + tableName2 + " On ";

			sql = sql + tableName1 + "." + JoinColumnName1 + "=" + tableName2 + "." + JoinColumnName2;
			return sql;
		}
		//---------------------------------------------------------------------
		private string BuildOuterJoinSelectClause(ref DbTableColumns TableColumns, string JoinStyle)
		{
			string	sql="";
			// The same list supplies both the selected columns and the two join definitions, so
			// the first two entries are also selected when they carry a column name.
			sql = BuildTableColumnString(ref TableColumns);
			if (sql == "")
			{
				sql = " Select * ";
			}
			else
			{
				sql = " Select " + sql + " ";
			}
			sql += BuildOutJoinFromClause(ref TableColumns, JoinStyle);
			return sql;
		}
		//---------------------------------------------------------------------
		protected string BuildSelectSQL(ref DbSelectInfo SelectInfo)
		{
			string sql="";
			string whereClause="", mergeWhereClause="", fromClause="",groupByClause="", orderByClause="",sql1="",sql2="";
			string joinStyle;
			
			DbTableColumns		tableColumns;
			DbTableColumns		tableColumns2;
			DbTableColumns		groupByTableColumns;
			DbTableColumns		orderByTableColumns;


			ArrayList			tableNames;
			ArrayList			tableNames2;
			ArrayList			criterias;
			ArrayList			criterias2;
 
 
			// Any QueryType other than these five yields an empty string, which is also stored as
			// _LastUsedSQL.
			switch (SelectInfo.QueryType)
			{
				case "SINGLE_TABLE_QUERY":
				case "INNER_JOIN":
				case "LEFT_OUTER_JOIN":
				case "RIGHT_OUTER_JOIN":

				tableColumns = SelectInfo.SelectTableColumns;
				if (SelectInfo.QueryType == "LEFT_OUTER_JOIN")
				{
					joinStyle = " Left Outer Join ";
					sql1 = BuildOuterJoinSelectClause(ref tableColumns, joinStyle);
				}
				else if (SelectInfo.QueryType == "RIGHT_OUTER_JOIN")
				{
					joinStyle = " Right Outer Join ";
					sql1 = BuildOuterJoinSelectClause(ref tableColumns, joinStyle);
				}
				else
				{
					tableNames = SelectInfo.TableNames;
					sql1 = BuildSelectClause(ref tableNames, ref tableColumns);
				}

				// Criterias, GroupByTableColumns and OrderByTableColumns are read through Count,
				// so they must be non-null lists even when empty.
				if (SelectInfo.Criterias.Count > 0)
				{
					criterias = SelectInfo.Criterias;
					whereClause = BuildWhereClause(ref criterias);
				}
				if (SelectInfo.GroupByTableColumns.Count >0)
				{
					groupByTableColumns = SelectInfo.GroupByTableColumns;
					groupByClause = BuildGroupByClause(ref groupByTableColumns);
				}
				if (SelectInfo.OrderByTableColumns.Count > 0)
				{
					orderByTableColumns = SelectInfo.OrderByTableColumns;
					orderByClause = BuildOrderByClause(ref orderByTableColumns);
				}
				sql = sql1;
				sql += whereClause;
				sql+=groupByClause;
				sql+=orderByClause;
				break;
				// Each half gets its own table list, column list and criteria; Group By and Order
				// By are applied once, after the union.
				case "UNION":
				tableNames = SelectInfo.TableNames;
				tableColumns = SelectInfo.SelectTableColumns;
				tableNames2 = SelectInfo.TableNames2;
				tableColumns2 = SelectInfo.SelectTableColumns2;
				sql1 = BuildSelectClause(ref tableNames, ref tableColumns);
				sql2 = BuildSelectClause(ref tableNames2, ref tableColumns2);
				if (SelectInfo.Criterias.Count > 0)
				{
					criterias = SelectInfo.Criterias;
					whereClause = BuildWhereClause(ref criterias);
				}
				// Criterias2 is only null-checked; an empty list yields an empty where clause
				// through BuildWhereClause.
				if (SelectInfo.Criterias2 !=null)
				{
					criterias2 = SelectInfo.Criterias2;
					mergeWhereClause = BuildWhereClause(ref criterias2);
				}
				// Each half is wrapped in parentheses, giving "( select1 where1 ) Union ( select2
				// where2 )".
				sql = "( " + sql1 + whereClause + " )";
				sql += " Union ";
				sql += "( " + sql2 + mergeWhereClause + " )";
				if (SelectInfo.GroupByTableColumns.Count >0)
				{
					groupByTableColumns = SelectInfo.GroupByTableColumns;
					groupByClause = BuildGroupByClause(ref groupByTableColumns);
				}
				if (SelectInfo.OrderByTableColumns.Count > 0)
				{
					orderByTableColumns = SelectInfo.OrderByTableColumns;
					orderByClause = BuildOrderByClause(ref orderByTableColumns);
				}
				sql+=groupByClause;
				sql+=orderByClause;
				break;
			}
			// Stored even when the query type matched no case.
			_LastUsedSQL =sql;
			return sql;
		}
		//--------------------------------------------------------------------------

		public string LastUsedSQL
		{
			get
			{
				return _LastUsedSQL;
			}
		}
		//--------------------------------------------------------------------------

		protected string BuildInsertClause(ref DbColumnValues ColumnValueList)
		{
			// Produces only "( columns ) Values( values )"; the caller supplies the Insert Into
			// and table name. Clearing _ParamArray first means it holds only this statement's
			// placeholders.
			string sql = "";
			string	tempColumnNames = "", tempColumnValues = "";
			int i = 0;

			DbColumnValue column;
			object[] columnValueArray;

			_ParamArray.Clear();
			columnValueArray = ColumnValueList.ToArray();
			for (i =0; i<columnValueArray.Length; i++)
			{
				column = (DbColumnValue)columnValueArray[i];

				// Columns flagged IsParameter and binary or XML columns become @ColumnName
				// placeholders and are queued in _ParamArray, e.g. Id 5, Data as ByteArray and
				// Price "3,5" give "( Id, Data, Price ) Values( 5, @Data, 3.5 )".
				if (column.IsParameter ||
					(column.Type == ColumnType.ByteArray) ||
					(column.Type == ColumnType.Binary) ||
					(column.Type == ColumnType.XmlData))
				{
					tempColumnNames += column.ColumnName;
					tempColumnValues = tempColumnValues + "@" + column.ColumnName;
					_ParamArray.Add(column);
				}
				else
				{
					tempColumnNames+= column.ColumnName;
					// Only a number's decimal comma becomes a dot; a quoted text value keeps its commas.
					string value = column.Value.ToString();
					tempColumnValues+= value.StartsWith("'") ? value : value.Replace(',','.');
                    // The check and the stripping run on the whole accumulated values string, so
                    // they also act on text written by earlier columns.
                    if ((_DbServerType == DbServerTypeEnum.VistaDB) &&  tempColumnValues.Contains("{ts"))
                    {
                        ChangeTimeString(ref tempColumnValues);
                    }
				}
				if (i < columnValueArray.Length - 1)
				{
					tempColumnNames += ", ";
					tempColumnValues += ", ";
				}
			} // End for

			// The spaces inside the parentheses are part of the output, e.g. "( Id ) Values( 5 )".
			sql += "(" + " " + tempColumnNames + " " + ")";
			sql += " Values" + "(" + " " + tempColumnValues + " " + ")";

			return sql;
		}
		//--------------------------------------------------------------------------
		protected string BuildUpdateClause(ref DbColumnValues ColumnValueList, ref ArrayList DbCriteriaList) 
		{
			string sql = "";
			string	tempColumnName = "", tempColumnValue = "";
			string tempUpdateSql="";

			DbColumnValue column;
			object[] columnValueArray;
			int	i = 0;
			
			// Returns "col=val, ... Where ..." without the Update keyword or table name;
			// IsParameter is not consulted here, only the column type decides whether a
			// placeholder is used.
			_ParamArray.Clear();
			columnValueArray = ColumnValueList.ToArray();
			for (i =0; i<columnValueArray.Length; i++)
			{
				column =(DbColumnValue) columnValueArray[i];
				// Binary and XML columns become @ColumnName and are queued in _ParamArray for the
				// parameterised execute.
				if ((column.Type == ColumnType.ByteArray) ||
					(column.Type == ColumnType.Binary) ||
					(column.Type == ColumnType.XmlData))
				{
					tempColumnName = column.ColumnName;
					tempColumnValue = "@" + column.ColumnName;
					_ParamArray.Add(column);
				}
				else
				{
					tempColumnName = column.ColumnName;
					// Only a number's decimal comma becomes a dot; a quoted text value keeps its commas.
					tempColumnValue = column.Value.ToString();
					if (!tempColumnValue.StartsWith("'"))
					{
						tempColumnValue = tempColumnValue.Replace(',','.');
					}
                    if ((_DbServerType == DbServerTypeEnum.VistaDB) && tempColumnValue.Contains("{ts"))
                    {
                        ChangeTimeString(ref tempColumnValue);
                    }
				} // End if
				// Each pair is written as name=value with no spaces, e.g. "Qty=3.5, Data=@Data".
				tempUpdateSql += tempColumnName;
				tempUpdateSql += "=";
				tempUpdateSql += tempColumnValue;
                if (i < columnValueArray.Length - 1)
                {
                    tempUpdateSql += ", ";
                }
			} // End for
			// The where clause comes from the criteria list; an empty list yields no Where, so the
			// update then applies to every row.
			sql += tempUpdateSql;
			sql += BuildWhereClause(ref DbCriteriaList);
			return sql;
		}
		//---------------------------------------------------------------------
        private void ChangeTimeString(ref string Value)
        {
            // Removes every "{ts" and every "}" in the string, not a matched pair: "{ts 'X'}"
            // becomes " 'X'".
            Value = Value.Replace("{ts", "");
            Value = Value.Replace("}", "");
        }
		//---------------------------------------------------------------------
		protected string BuildInsertClause(ref DataSet DbInsert)
		{
			string sql = "";
			string	columns = "";
			string column;
			string	values = "";
			string value;

			// Only Tables[0] and its first row are read, so the DataSet must contain at least one
			// table with one row; extra rows are ignored.
			for (int i = 0; i < DbInsert.Tables[0].Columns.Count; i ++ )
			{
				column = DbInsert.Tables[0].Columns[i].ColumnName;
				columns = columns + column;
				// Text and date columns are quoted with embedded single quotes doubled, so it's
				// becomes 'it''s'; other types are written unquoted.
				if (DbInsert.Tables[0].Columns[i].DataType == System.Type.GetType("System.String") ||
					DbInsert.Tables[0].Columns[i].DataType == System.Type.GetType("System.DateTime"))
				{
					
					value = "'" + DbInsert.Tables[0].Rows[0][column].ToString().Replace("'", "''") + "'";
				}
				else
				{
					// A decimal comma in a non-text value becomes a dot, so "3,5" is written as
					// 3.5.
					value = DbInsert.Tables[0].Rows[0][column].ToString().Replace(',','.');
				}
                if ((_DbServerType == DbServerTypeEnum.VistaDB) && value.Contains("{ts"))
                {
                    ChangeTimeString(ref value);
                }
				values = values + value;
				if (i < DbInsert.Tables[0].Columns.Count - 1)
				{
					columns = columns + ", ";
					values = values + ", ";
				}
			}
			sql = sql + "(" + " " + columns + " " + ")";
			sql = sql + " Values" + "(" + " " + values + " " + ")";
			return sql;
		}
		//---------------------------------------------------------------------
		protected string BuildWhereClause(ref DataSet DbCriteria)
		{
			string sql = "";
			string criteriaColumn;
			string criteriaValue;

			// With no columns the result is an empty string; otherwise each column of the first
			// row becomes an equality joined by " And ".
			if (DbCriteria.Tables[0].Columns.Count > 0)
			{
				sql = " Where ";
			}
			for (int i = 0; i < DbCriteria.Tables[0].Columns.Count; i ++)
			{
				criteriaColumn = DbCriteria.Tables[0].Columns[i].ColumnName;
				if (DbCriteria.Tables[0].Columns[i].DataType == System.Type.GetType("System.String") ||
					DbCriteria.Tables[0].Columns[i].DataType == System.Type.GetType("System.DateTime"))
				{
					criteriaValue = "'" + DbCriteria.Tables[0].Rows[0][criteriaColumn].ToString().Replace("'", "''") + "'";
				}
				else
				{
					// Non-text values are written with ToString as they stand, without the
					// comma-to-dot change used by the insert and update builders.
					criteriaValue = DbCriteria.Tables[0].Rows[0][criteriaColumn].ToString();
				}
				sql = sql + criteriaColumn + "=" + criteriaValue;
				if (i < DbCriteria.Tables[0].Columns.Count - 1)
				{
					sql+= " And ";
				}
			}
			return sql;
		}
		//--------------------------------------------------------------------------
		protected string BuildUpdateClause(ref DataSet DbUpdateData, ref DataSet DbCriteria) 
		{
			string sql = "";
			string columnName;
			string columnValue;

			// Set values come from the first row of DbUpdateData's first table, quoted and
			// converted as in the DataSet insert builder.
			for (int i = 0; i < DbUpdateData.Tables[0].Columns.Count; i ++ )
			{
				columnName = DbUpdateData.Tables[0].Columns[i].ColumnName;
				if (DbUpdateData.Tables[0].Columns[i].DataType == System.Type.GetType("System.String") ||
					DbUpdateData.Tables[0].Columns[i].DataType == System.Type.GetType("System.DateTime"))
				{
					columnValue = "'" + DbUpdateData.Tables[0].Rows[0][columnName].ToString().Replace("'", "''") + "'";
				}
				else
				{
					columnValue = DbUpdateData.Tables[0].Rows[0][columnName].ToString().Replace(',','.');
				}
                if ((_DbServerType == DbServerTypeEnum.VistaDB) && columnValue.Contains("{ts"))
                {
                    ChangeTimeString(ref columnValue);
                }
				sql = sql + columnName + " = " + columnValue;
				if (i < DbUpdateData.Tables[0].Columns.Count - 1)
				{
					sql+= ", ";
				}
			}
			// " Where " is appended unconditionally, so DbCriteria must supply at least one column
			// for the statement to be complete.
			sql += " Where ";
			for (int i = 0; i < DbCriteria.Tables[0].Columns.Count; i ++)
			{
				columnName = DbCriteria.Tables[0].Columns[i].ColumnName;
				if (DbCriteria.Tables[0].Columns[i].DataType == System.Type.GetType("System.String") ||
					DbCriteria.Tables[0].Columns[i].DataType == System.Type.GetType("System.DateTime"))
				{
					columnValue = "'" + DbCriteria.Tables[0].Rows[0][columnName].ToString().Replace("'", "''") + "'";
				}
				else
				{
					columnValue = DbCriteria.Tables[0].Rows[0][columnName].ToString();
				}
				sql = sql + columnName + "=" + columnValue;
				if (i < DbCriteria.Tables[0].Columns.Count - 1)
				{
					sql+= " And ";
				}
			}
			return sql;
		}
		//--------------------------------------------------------------------------
		protected DbServerTypeEnum DbServerType
		{
			// Write-only; setting it changes whether later insert and update builders strip "{ts"
			// and "}" from values.
			set
			{
				_DbServerType = value;
			}
		}
	}
}
