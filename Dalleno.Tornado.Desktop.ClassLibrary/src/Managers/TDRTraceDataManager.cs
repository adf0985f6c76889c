/*
 * Stores, reads and moves cable trace records, together with the project and endpoint-tree rows
 * around them, through the application manager's data layer. It also formats trace details as
 * display text. Every write fills a DbInsertInfo, DbUpdateInfo or DbDeleteInfo, passes it to
 * managerApplicationManager, and clears it. Writes that touch more than one table run inside a
 * ReadCommitted transaction on the application's connection, which is rolled back at the first
 * failing step. The save methods count rows by key to choose between insert and update. The
 * transport methods copy one project and everything under it from the source connection to the
 * target connection, so DataSourceInfoSource and DataSourceInfoTarget must be set first. Display
 * text needs GetTranslationStrings to have run, and default-name numbering needs
 * RetrieveDefaultTraceNameInfo to have run.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Holds no database state of its own. Its state is the application manager, the text of the
	/// last error and the last SQL, the two connection infos used for transport, the translated
	/// labels, and the list of default-name sequence numbers that are already taken.
	/// </summary>
	public class TDRTraceDataManager
	{
		/// <summary>
		/// Every query, write, transaction, cache lookup and translation goes through this manager.
		/// The constructor stores whatever it is given, so a null manager only fails later, at the
		/// first member that uses it.
		/// </summary>
		private IApplicationManager	managerApplicationManager;

		/// <summary>
		/// Target of the transport methods. TransportTableData, CheckIfDataExist,
		/// RetrieveTargetTableWithoutData and TransportProjectAndTraceData all read its
		/// ConnectionKey, so it must be assigned through DataSourceInfoTarget before any of them
		/// runs.
		/// </summary>
		private DbDataSourceInfo m_DataSourceInfoTarget;
		/// <summary>
		/// Source of the transport methods. The Transport*Data selects read its ConnectionKey, and
		/// TransportProjectData logs its Database and Server, so it must be assigned through
		/// DataSourceInfoSource first.
		/// </summary>
		private DbDataSourceInfo m_DataSourceInfoSource;
		/// <summary>
		/// Only stored and returned through ClientChecked; no method in this class reads it.
		/// </summary>
		private bool	m_bClientChecked = false;
		/// <summary>
		/// Only stored and returned through OperatorChecked; no method in this class reads it.
		/// </summary>
		private bool	m_bOperatorChecked = false;
		
		/// <summary>
		/// Held for callers through the Range property; the display code here computes its own
		/// range text instead.
		/// </summary>
		private string	m_strRange = "";
		private string 	m_strDistance = "";
		/// <summary>
		/// Holds either a fixed message or a copy of the manager's LastErrorMessage, taken at the
		/// moment of failure. Success never clears it, so it can still describe an earlier failure.
		/// </summary>
		private string	m_strLastErrorMessage = "";
		/// <summary>
		/// Filled only when one of the count queries run through ExecuteSQL fails, from the
		/// manager's LastUsedSQL.
		/// </summary>
		private string	m_strLastUsedSQL = "";

		/// <summary>
		/// Boxed ints taken from the ends of "Import..." trace names. FindUsedSequenceNumbers
		/// rebuilds it, and FindAvailableDefaultTraceNameSequenceNumber appends to it, so each
		/// number is handed out at most once between rebuilds.
		/// </summary>
		private ArrayList	m_lstUsedSequenceNumberList = new ArrayList();  

		/// <summary>
		/// These nine labels stay empty until GetTranslationStrings runs. Until then each display
		/// line starts with ": " and has no label.
		/// </summary>
		private string m_strColumnCableID = "";
		private string m_strColumnRange = "";
		private string m_strColumnPulse = "";
		private string m_strColumnGain = "";
		private string m_strColumnImpedance = "";
    private string m_strColumnLinkedTraceInfo = "";
    private string m_strColumnDateTime = "";
		private string m_strColumnModel = "";
		private string m_strColumnNote = "";

		/// <summary>
		/// Only stores the manager. The labels and the used-number list start empty, and the
		/// connection infos start null.
		/// </summary>
		public TDRTraceDataManager(IApplicationManager parManagerApplicationManager)
		{
			this.managerApplicationManager = parManagerApplicationManager;
		}

		/// <summary>
		/// Turns any value into a quoted SQL string literal by doubling each single quote and
		/// wrapping the result in quotes. For example, O'Neil becomes 'O''Neil'. A null object
		/// converts to an empty string, which gives ''.
		/// </summary>
		private static string QuoteText(object value)
		{
			return "'" + Convert.ToString(value).Replace("'", "''") + "'";
		}

		/// <summary>
		/// A date as the {ts'yyyy-MM-dd HH:mm:ss'} escape that the data layer writes as a
		/// timestamp (the form DataControlManager's inserts use).
		/// </summary>
		private string TimeStampText(DateTime dtDateTime)
		{
			// ComposeDateTimeString takes its argument by ref. Here it receives this method's own
			// copy of the date, so the caller's variable is never changed.
			return "{ts'" + managerApplicationManager.DataControlMgr.ComposeDateTimeString(ref dtDateTime) + "'}";
		}

		/// <summary>
		/// Runs three separate updates with no transaction. First it updates the Trace row's name,
		/// cable ID, note and LastModified. Next it gives every trace whose LinkedTraceKey is this
		/// key the same cable ID. Last it renames the endpoint tree item that shares the key. Only
		/// a failure of the first update stops the sequence. The method returns the result of the
		/// last update, and dtDateTime is only read.
		/// </summary>
		public bool UpdateTraceInfo(string strTraceKey, string strTraceName, 
								   string strCableID, string strNote, ref DateTime dtDateTime)
		{
			DbUpdateInfo UpdateInfo = new DbUpdateInfo();

			UpdateInfo.UpdateTable = "Trace";	


			// The key is escaped by QuoteText because the descriptor takes criteria values already
			// in literal form.
			UpdateInfo.AddCriteria("Trace", "TraceKey", QuoteText(strTraceKey), "=");
	
			UpdateInfo.AddColumnValue("TraceName", QuoteText(strTraceName), ColumnType.StringType);
			UpdateInfo.AddColumnValue("CableID", QuoteText(strCableID), ColumnType.StringType);
			UpdateInfo.AddColumnValue("Note", QuoteText(strNote), ColumnType.StringType);
			UpdateInfo.AddColumnValue("LastModified", TimeStampText(dtDateTime), ColumnType.StringType);

			bool bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				// The descriptor is cleared on every exit path as well as before it is reused.
				UpdateInfo.Clear();
				return false;
			}

			UpdateInfo.Clear();
			UpdateInfo.UpdateTable = "Trace";	


			// Traces are linked by a LinkedTraceKey that points at another trace, so a changed
			// cable ID is pushed to every trace that points here.
			UpdateInfo.AddCriteria("Trace", "LinkedTraceKey", QuoteText(strTraceKey), "=");
	
			UpdateInfo.AddColumnValue("CableID", QuoteText(strCableID), ColumnType.StringType);

			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			// Tooltips are reset because the cable ID may have changed. The cached SelectedCableID
			// is updated only when this trace is the one currently selected, so other selections
			// keep their values.
			managerApplicationManager.TDRTraceMgr.ResetTooltips(); 

			if (managerApplicationManager.TDRTraceMgr.SelectedTraceKey == strTraceKey)
			{
				managerApplicationManager.TDRTraceMgr.SelectedCableID = strCableID; 
			}

			// update the ednpointtreeitems table (when the name changes)
			UpdateInfo.Clear();
			// Trace rows and their endpoint tree items share one key: the inserts below store the
			// trace key as EndpointTreeItemKey. That is why the same key finds the tree item here.
			UpdateInfo.UpdateTable = "EndpointTreeItems";	


			UpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", QuoteText(strTraceKey), "=");
	
			// Unlike the other columns, this one is added without a ColumnType argument.
			UpdateInfo.AddColumnValue("Name", QuoteText(strTraceName));

			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

	

			return bResult;
		}

		/// <summary>
		/// Reads the whole Trace row for the key. It returns true only when the load succeeds and
		/// returns at least one row, so a failed load and a missing key both give false.
		/// </summary>
		public bool IsTraceRecordExist(string strTraceKey)
		{
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0 )
			{
				SelectInfo.Clear();
				return true;
			}
			else
			{
				SelectInfo.Clear();
				return false;
			}
		}

		/// <summary>
		/// Selects only the GraphicData column. It returns true only when a row came back;
		/// otherwise bytTraceGraphic stays null. Unlike the overloads below, a load that succeeds
		/// with zero rows returns false here.
		/// </summary>
		public bool RetrieveTraceGraphicData (string strTraceKey,out byte[] bytTraceGraphic)
		{
			bytTraceGraphic = null;

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");
			SelectInfo.AddSelectColumn("Trace","GraphicData");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			bResult = bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0;
			if( bResult )
			{
				bytTraceGraphic =  (byte[])SelectInfo.DbDataSet.Tables[0].Rows[0]["GraphicData"] ;
			}

			return bResult;
		}

		/// <summary>
		/// The date defaults to DateTime.Today. The return value is the load result alone, so an
		/// unknown key returns true with today's date. A caller that needs to know whether the row
		/// exists must call IsTraceRecordExist.
		/// </summary>
		public bool RetrieveTraceData (string strTraceKey,out DateTime dtDateTime)
		{
			dtDateTime = DateTime.Today;

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0 )
			{
				dtDateTime = (DateTime) SelectInfo.DbDataSet.Tables[0].Rows[0]["LastModified"];
				
			}

			SelectInfo.Clear();
			return bResult;
		}

		/// <summary>
		/// Loads the whole row but reads only GraphicData. As in the DateTime overload, true with a
		/// null array means the load succeeded but no trace has this key.
		/// </summary>
		public bool RetrieveTraceData (string strTraceKey,out byte[] bytTraceGraphic)
		{
			bytTraceGraphic = null;

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0 )
			{
				bytTraceGraphic = (byte[]) SelectInfo.DbDataSet.Tables[0].Rows[0]["GraphicData"];
			}

			return bResult;
		}

    /// <summary>
    /// Returns the FromTDR column as text; it stays "" when no row matches. The result is the
    /// load's success, not whether the row was found.
    /// </summary>
    public bool RetrieveTDRModel(string strTraceKey, out string strTDRModel)
    {
      strTDRModel = "";

      DbSelectInfo SelectInfo = new DbSelectInfo();

      SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
      SelectInfo.AddFromTables("Trace");
      SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

      bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

      if (bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
      {
        strTDRModel = SelectInfo.DbDataSet.Tables[0].Rows[0]["FromTDR"].ToString();
      }

      SelectInfo.Clear();
      return bResult;
    }
		/// <summary>
		/// Defaults are a null array and -1. A successful load with no matching row therefore
		/// returns true and leaves -1, which callers can use to tell a missing trace from a stored
		/// offset.
		/// </summary>
		public bool RetrieveTraceData (string strTraceKey,out byte[] bytTraceGraphic, out int iZeroOffet)
		{
			bytTraceGraphic = null;
			iZeroOffet = -1;

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0 )
			{
				bytTraceGraphic = (byte[]) SelectInfo.DbDataSet.Tables[0].Rows[0]["GraphicData"];
				iZeroOffet = (int) SelectInfo.DbDataSet.Tables[0].Rows[0]["ZeroOffset"];
			}

			return bResult;
		}

		/// <summary>
		/// Reads the TraceName of the first returned row, or leaves "" when the load returns
		/// nothing. The result is the load's success.
		/// </summary>
		public bool RetrieveTraceData (string strTraceKey,out string strTraceName)
		{
			strTraceName = "";
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace","Project");
						
			SelectInfo.AddCriteria("Trace","TraceKey","'"+strTraceKey+"'","=");
			
			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && (SelectInfo.DbDataSet.Tables[0].Rows.Count> 0))
			{				
				strTraceName        =  SelectInfo.DbDataSet.Tables[0].Rows[0]["TraceName"].ToString();				
			}

			return bResult;
		}


		/// <summary>
		/// Joins Project to Trace on ProjectKey and returns the project's Name and the trace's
		/// TraceName. GetTraceDataDisplayString uses this overload to label a linked trace.
		/// </summary>
		public bool RetrieveTraceData(string strTraceKey, out string strProjectName, out string strTraceName)
		{
			
			strProjectName  = "";
			strTraceName = "";
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace","Project");
			

			// The two tables are related by this column equality; the trace key criterion below
			// narrows the result to one trace.
			SelectInfo.AddCriteria2("Project","ProjectKey","Trace","ProjectKey","=","And");
			SelectInfo.AddCriteria("Trace","TraceKey","'"+strTraceKey+"'","=");
			
			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && (SelectInfo.DbDataSet.Tables[0].Rows.Count> 0))
			{
				strProjectName  =  SelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
				strTraceName        =  SelectInfo.DbDataSet.Tables[0].Rows[0]["TraceName"].ToString();				
			}

			return bResult;

		}

		/// <summary>
		/// A NULL LinkedTraceKey reads as "", because DBNull converts to an empty string, so ""
		/// means the trace has no link. The manager's error text is copied whenever no key is
		/// produced, including after a load that succeeded but found no row.
		/// </summary>
		public bool RetrieveLinkedTraceKey (string strTraceKey, out string strLinkedTraceKey)
		{	
			strLinkedTraceKey = "";

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if( bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0 )
			{
				strLinkedTraceKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["LinkedTraceKey"].ToString();
			}
			else
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}

			SelectInfo.Clear();
			return bResult;			
		}

		//Localized
		public bool SaveCSVTraceDataInDatabase(string strProjectKey,ref CSVTraceData TraceData)
		{
			// Accepts a CSV-sourced trace. It requires a non-empty TraceKey, then counts the Trace
			// rows that already have that key to decide between InsertCSVTraceData and
			// UpdateCSVTraceData. The error text names strTraceKey even though the key comes from
			// TraceData here.
			if((TraceData.TraceKey == null) || (TraceData.TraceKey == ""))
			{
				m_strLastErrorMessage = "strTraceKey is null or empty string";
				return false;
			}

			bool bResult;
			string strSql;
			DbSQLResult theDbSQLResult = new DbSQLResult();
			// The count runs on the application's own connection, the same one the insert or
			// update will use.
			theDbSQLResult.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
			
			
			strSql = "select count(*) from Trace where tracekey = '" + TraceData.TraceKey.Replace("'", "''") + "'";	
			bResult = managerApplicationManager.ExecuteSQL(strSql,DbSQLExecuteType.SINGLE_VALUE_QUERY,ref theDbSQLResult);
			
			if(!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				m_strLastUsedSQL = managerApplicationManager.LastUsedSQL;					
				return false;
			}

			
			// NumValue carries the count. A count of 0 sends the trace to the transactional insert
			// of an endpoint tree item plus a trace row. Any other count, 1 for example, sends it
			// to the update of the existing rows.
			if(theDbSQLResult.NumValue == 0)
			{	
				
				bResult = this.InsertCSVTraceData(strProjectKey,ref TraceData);				
			}
			else
			{	
				
				bResult = this.UpdateCSVTraceData(strProjectKey,ref TraceData);				
			}

			return bResult;
		}

		//Localized
		public bool InsertCSVTraceData(string strProjectKey,ref CSVTraceData TraceData)
		{
			
			

			// Inserts an endpoint tree item and a Trace row for a CSV trace in a single
			// transaction, so either both rows appear or neither does. A null TraceData returns
			// false before any transaction starts.
			if(TraceData == null)
			{
				return false;
			}
			
			DbSelectInfo SelectInfo;
			DbInsertInfo InsertInfo;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
			string strEndPointTreeKey;
			// If the first begin fails, EndTransaction is called on the same info and begin is
			// retried once. If the retry also fails, the manager's error is shown in a message box
			// and the method returns false without a transaction.
			bool bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}


			
			
			// Finds the project's endpoint tree, since every new trace item must be attached to
			// one.
			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" + strProjectKey + "'","=");
	
			SelectInfo.AddSelectColumn("EndpointTrees","EndpointTreeKey");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
			// A failed lookup rolls back and ends the transaction. Nothing has been written yet,
			// so nothing is lost.
			if(!bResult)
			{	
				SelectInfo.Clear();

				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}
			
			// Only the first endpoint tree returned for the project is used.
			strEndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
			
			
			InsertInfo = new DbInsertInfo();
			InsertInfo.InsertTable = "EndpointTreeItems";

			// The trace is marked as selected in TDRTraceMgr before either insert runs. The
			// selection therefore changes even if a later step rolls back.
			managerApplicationManager.TDRTraceMgr.SelectedTraceKey = TraceData.TraceKey;
			managerApplicationManager.TDRTraceMgr.SelectedTraceName = TraceData.TraceName;

			// The tree item is created as a root entry with no type, siblings or parent. Its key
			// is the trace key, which later updates and deletes rely on to find it.
			InsertInfo.AddColumnValue("Name", QuoteText(TraceData.TraceName));
			InsertInfo.AddColumnValue("EndpointTreeItemKey", QuoteText(TraceData.TraceKey));
			InsertInfo.AddColumnValue("EndpointTreeKey", "'" + strEndPointTreeKey + "'");

			InsertInfo.AddColumnValue("EndpointTypeKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("NextSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("PrevSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("ParentKey", "NULL", ColumnType.NoQuotesType);


			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				return false;
			}

			InsertInfo.Clear();

							
			
			InsertInfo = new DbInsertInfo();
			
			InsertInfo.InsertTable = "Trace";


			// QuoteText already quotes the key, so it is passed as NoQuotesType and the layer adds
			// no second pair of quotes.
			InsertInfo.AddColumnValue("TraceKey", QuoteText(TraceData.TraceKey), ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("TraceName", QuoteText(TraceData.TraceName), ColumnType.StringType);
			// LinkedTraceKey is written only when it is not empty, so the column keeps its
			// default. A null LinkedTraceKey is not "", so it would be written as ''.
			if (TraceData.LinkedTraceKey != "")
			{
				InsertInfo.AddColumnValue("LinkedTraceKey", QuoteText(TraceData.LinkedTraceKey), ColumnType.NoQuotesType);
			}
			InsertInfo.AddColumnValue("ProjectKey", QuoteText(strProjectKey), ColumnType.StringType);
			InsertInfo.AddColumnValue("CableID", QuoteText(TraceData.CableID), ColumnType.StringType);
			InsertInfo.AddColumnValue("FromMemory", QuoteText(TraceData.MemoryIDStr), ColumnType.StringType);
			
			
			// The date is written as a {ts'...'} escape built by TimeStampText.
			InsertInfo.AddColumnValue("LastModified", TimeStampText(TraceData.DateTime), ColumnType.StringType);
			
			InsertInfo.AddColumnValue("Value", TraceData.Value, ColumnType.OtherType);
			InsertInfo.AddColumnValue("Wave1", QuoteText(TraceData.Wave1), ColumnType.StringType);
			// Wave2 is always written as an empty string on save.
			InsertInfo.AddColumnValue("Wave2", "''", ColumnType.StringType);
			
			InsertInfo.AddColumnValue("NumberOfPoints", TraceData.NumberOfPoints, ColumnType.OtherType);
			InsertInfo.AddColumnValue("VelocityFactor", TraceData.VF.ToString(), ColumnType.NumberType);
			InsertInfo.AddColumnValue("Range", TraceData.Range.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("Gain", TraceData.Gain.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("PulseWidth", TraceData.Pulse.ToString(), ColumnType.OtherType);
			
			InsertInfo.AddColumnValue("ZeroOffset", TraceData.ZeroOffset, ColumnType.OtherType);

			// Byte arrays are passed whole with BlobType instead of being turned into SQL text.
			InsertInfo.AddColumnValue("GraphicData", TraceData.GraphicData, ColumnType.BlobType);
			InsertInfo.AddColumnValue("Note", QuoteText(TraceData.Note), ColumnType.StringType);
			InsertInfo.AddColumnValue("FromTDR", QuoteText(TraceData.TDRModel), ColumnType.StringType);
			InsertInfo.AddColumnValue("Impedance", TraceData.Impedance.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("Mode", TraceData.Mode.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("NonGraphicData", TraceData.NonGraphicData, ColumnType.BlobType);

			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}

			InsertInfo.Clear();
			// The commit comes only after both inserts have succeeded; every failure path before
			// it calls Rollback and then EndTransaction.
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);


			return bResult;
		}

		//Localized
		private bool UpdateCSVTraceData(string strProjectKey,ref CSVTraceData TraceData)
		{

		
			// Overwrites every stored column of the existing Trace row from the CSV data. It then
			// moves the matching endpoint tree item to the project's first endpoint tree and
			// renames it. No transaction is opened here, so if the second update fails the first
			// one has already been applied.
			DbUpdateInfo UpdateInfo = new DbUpdateInfo();
			UpdateInfo.UpdateTable = "Trace";
			
			UpdateInfo.AddCriteria("Trace", "TraceKey",QuoteText(TraceData.TraceKey),"=");
			UpdateInfo.AddColumnValue("TraceName", QuoteText(TraceData.TraceName), ColumnType.StringType);
			UpdateInfo.AddColumnValue("ProjectKey", QuoteText(strProjectKey), ColumnType.StringType);
			// When LinkedTraceKey is empty, the column is not in the update, so an existing link
			// is kept.
			if (TraceData.LinkedTraceKey != "")
			{
				UpdateInfo.AddColumnValue("LinkedTraceKey", QuoteText(TraceData.LinkedTraceKey), ColumnType.NoQuotesType);
			}
			UpdateInfo.AddColumnValue("CableID", QuoteText(TraceData.CableID), ColumnType.StringType);
			UpdateInfo.AddColumnValue("FromMemory", QuoteText(TraceData.MemoryIDStr), ColumnType.StringType);

			UpdateInfo.AddColumnValue("LastModified", TimeStampText(TraceData.DateTime), ColumnType.StringType);

			
			UpdateInfo.AddColumnValue("Value", TraceData.Value, ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Wave1", QuoteText(TraceData.Wave1), ColumnType.StringType);
			UpdateInfo.AddColumnValue("Wave2", "''", ColumnType.StringType);
			
			UpdateInfo.AddColumnValue("NumberOfPoints", TraceData.NumberOfPoints.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Range", TraceData.Range, ColumnType.OtherType);
			UpdateInfo.AddColumnValue("GraphicData", TraceData.GraphicData, ColumnType.BlobType);
			UpdateInfo.AddColumnValue("VelocityFactor", TraceData.VF.ToString(), ColumnType.NumberType);
			UpdateInfo.AddColumnValue("Gain", TraceData.Gain.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("PulseWidth", TraceData.Pulse.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("ZeroOffset", TraceData.ZeroOffset, ColumnType.OtherType);

			UpdateInfo.AddColumnValue("Note", QuoteText(TraceData.Note), ColumnType.StringType);
			UpdateInfo.AddColumnValue("FromTDR", QuoteText(TraceData.TDRModel), ColumnType.StringType);
			UpdateInfo.AddColumnValue("Impedance", TraceData.Impedance.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Mode", TraceData.Mode.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("NonGraphicData", TraceData.NonGraphicData, ColumnType.BlobType);

			bool bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				// An error here returns before Clear and before the endpoint-tree step runs.
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			UpdateInfo.Clear();

			// Every EndpointTrees column is loaded, but only EndpointTreeKey from the first row is
			// read.
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" + strProjectKey + "'","=");
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if (!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			string strEndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
			SelectInfo.Clear();

			// UpdateInfo was cleared above, so it now describes only the EndpointTreeItems update.
			UpdateInfo.UpdateTable = "EndpointTreeItems";
			UpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey",QuoteText(TraceData.TraceKey),"=");
			UpdateInfo.AddColumnValue("EndpointTreeKey","'" + strEndPointTreeKey + "'", ColumnType.StringType);
			UpdateInfo.AddColumnValue("Name", QuoteText(TraceData.TraceName), ColumnType.StringType);
			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}
      UpdateInfo.Clear();

			return bResult;

		}

		//Localized
		public bool SaveTraceDataInDatabase(string strProjectKey,string strTraceKey,string strTraceName,ref TDRTraceData TraceData)
		{
			// Same choice between insert and update as the CSV path, but for TDRTraceData with the
			// key and name passed separately. strTraceName is used only on insert; an update takes
			// the name from TraceData.TraceName.
			if((strTraceKey == null) || (strTraceKey == ""))
			{
				m_strLastErrorMessage = "strTraceKey is null or empty string";
				return false;
			}

			bool bResult;
			string strSql;
			DbSQLResult theDbSQLResult = new DbSQLResult();
			theDbSQLResult.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
			
			
			// Single quotes in the key are doubled so the count query keeps a valid literal.
			strSql = "select count(*) from Trace where tracekey = '" + strTraceKey.Replace("'", "''") + "'";	
			bResult = managerApplicationManager.ExecuteSQL(strSql,DbSQLExecuteType.SINGLE_VALUE_QUERY,ref theDbSQLResult);
			
			if(!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;

				this.m_strLastUsedSQL = managerApplicationManager.LastUsedSQL;					
				return false;
			}

			
			// A count of 0 means no Trace row has this key yet, so the rows are inserted; any
			// other count updates the existing rows.
			if(theDbSQLResult.NumValue == 0)
			{	
				bResult = this.InsertTraceData(strProjectKey,strTraceKey,strTraceName,ref TraceData);				
			}
			else
			{	
				bResult = this.UpdateTraceData(strProjectKey,strTraceKey,ref TraceData);				
			}

			return bResult;
		}

		//Localized
		private bool InsertTraceData(string strProjectKey,string strTraceKey,string strTraceName,ref TDRTraceData TraceData)
		{
			// Same transactional two-row insert as InsertCSVTraceData, with different field
			// mapping: Gain comes from RGain, and the blobs come from TraceGraphicData and
			// TraceNonGraphicData. This path does not change the selected trace in TDRTraceMgr.
			// Every failure also copies the manager's error text.
			DbSelectInfo SelectInfo;
			
			DbInsertInfo InsertInfo;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
			string strEndPointTreeKey;
			bool bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					// The error is both shown to the user and kept in LastErrorMessage, so callers
					// see it either way.
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
					return false;
				}
			}

			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" + strProjectKey + "'","=");
	
			SelectInfo.AddSelectColumn("EndpointTrees","EndpointTreeKey");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
			if(!bResult)
			{	
				SelectInfo.Clear();

				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);

				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}
			
			strEndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
			
			
			InsertInfo = new DbInsertInfo();
			InsertInfo.InsertTable = "EndpointTreeItems";

			// The tree item takes its name from the strTraceName parameter, and the Trace row
			// below does the same.
			InsertInfo.AddColumnValue("Name", QuoteText(strTraceName));
			InsertInfo.AddColumnValue("EndpointTreeItemKey", QuoteText(strTraceKey));
			InsertInfo.AddColumnValue("EndpointTreeKey", "'" + strEndPointTreeKey + "'");
			InsertInfo.AddColumnValue("EndpointTypeKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("NextSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("PrevSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("ParentKey", "NULL", ColumnType.NoQuotesType);


			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				
				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);

				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			InsertInfo.Clear();

							
			
			InsertInfo = new DbInsertInfo();
			
			InsertInfo.InsertTable = "Trace";
			
			InsertInfo.AddColumnValue("TraceKey", QuoteText(strTraceKey), ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("TraceName", QuoteText(strTraceName), ColumnType.StringType);
			InsertInfo.AddColumnValue("ProjectKey", "'" + strProjectKey + "'", ColumnType.StringType);			
			if (TraceData.LinkedTraceKey != "")
			{
				InsertInfo.AddColumnValue("LinkedTraceKey", QuoteText(TraceData.LinkedTraceKey), ColumnType.NoQuotesType);
			}
			InsertInfo.AddColumnValue("CableID", QuoteText(TraceData.CableID), ColumnType.StringType);
			// MemoryIDStr is turned into text and quoted like the other text columns.
			InsertInfo.AddColumnValue("FromMemory", QuoteText(TraceData.MemoryIDStr.ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("LastModified", TimeStampText(TraceData.DateTime), ColumnType.StringType);			
			InsertInfo.AddColumnValue("Value", TraceData.Value, ColumnType.OtherType);
			InsertInfo.AddColumnValue("Wave1", QuoteText(TraceData.Wave1), ColumnType.StringType);
			InsertInfo.AddColumnValue("Wave2", "''", ColumnType.StringType);
			InsertInfo.AddColumnValue("NumberOfPoints", TraceData.NumberOfPoints.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("VelocityFactor", TraceData.VF.ToString(), ColumnType.NumberType);
			InsertInfo.AddColumnValue("Range", TraceData.Range.ToString(), ColumnType.OtherType);

			// The Gain column is filled from RGain, and GetTraceDataDisplayString for TDRTraceData
			// reads RGain back as the gain.
			InsertInfo.AddColumnValue("Gain", TraceData.RGain.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("PulseWidth", TraceData.Pulse.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("ZeroOffset", TraceData.ZeroOffset.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("GraphicData", TraceData.TraceGraphicData, ColumnType.BlobType);
			InsertInfo.AddColumnValue("Note", QuoteText(TraceData.Note), ColumnType.StringType);
			InsertInfo.AddColumnValue("FromTDR", QuoteText(TraceData.TDRModel), ColumnType.StringType);
			InsertInfo.AddColumnValue("Impedance", TraceData.Impedance.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("Mode", TraceData.Mode.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("NonGraphicData", TraceData.TraceNonGraphicData, ColumnType.BlobType);
			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			InsertInfo.Clear();
			// The commit is reached only after both inserts have succeeded.
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);


			return bResult;
		}

		//Localized
		private bool UpdateTraceData(string strProjectKey,string strTraceKey,ref TDRTraceData TraceData)
		{

		
			// Mirrors UpdateCSVTraceData for TDRTraceData: the whole Trace row is overwritten,
			// then the tree item is moved to the project's first endpoint tree and renamed. The
			// two updates run outside any transaction.
			DbUpdateInfo UpdateInfo = new DbUpdateInfo();
			UpdateInfo.UpdateTable = "Trace";
			
			UpdateInfo.AddCriteria("Trace", "TraceKey",QuoteText(strTraceKey),"=");
			UpdateInfo.AddColumnValue("TraceName", QuoteText(TraceData.TraceName), ColumnType.StringType);
			UpdateInfo.AddColumnValue("ProjectKey", QuoteText(strProjectKey), ColumnType.StringType);
			if (TraceData.LinkedTraceKey != "")
			{
				UpdateInfo.AddColumnValue("LinkedTraceKey", QuoteText(TraceData.LinkedTraceKey), ColumnType.NoQuotesType);
			}
			UpdateInfo.AddColumnValue("CableID", QuoteText(TraceData.CableID), ColumnType.StringType);
			UpdateInfo.AddColumnValue("FromMemory", QuoteText(TraceData.MemoryIDStr), ColumnType.StringType);
			UpdateInfo.AddColumnValue("LastModified", TimeStampText(TraceData.DateTime), ColumnType.StringType);			
			UpdateInfo.AddColumnValue("Value", TraceData.Value, ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Wave1", QuoteText(TraceData.Wave1), ColumnType.StringType);
			UpdateInfo.AddColumnValue("Wave2", "''", ColumnType.StringType);
			UpdateInfo.AddColumnValue("NumberOfPoints", TraceData.NumberOfPoints.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Range", TraceData.Range, ColumnType.OtherType);
			UpdateInfo.AddColumnValue("GraphicData", TraceData.TraceGraphicData, ColumnType.BlobType);
			UpdateInfo.AddColumnValue("VelocityFactor", TraceData.VF.ToString(), ColumnType.NumberType);
			// As on insert, the stored Gain comes from RGain.
			UpdateInfo.AddColumnValue("Gain", TraceData.RGain.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("PulseWidth", TraceData.Pulse.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("ZeroOffset", TraceData.ZeroOffset, ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Note", QuoteText(TraceData.Note), ColumnType.StringType);
			UpdateInfo.AddColumnValue("FromTDR", QuoteText(TraceData.TDRModel), ColumnType.StringType);
			UpdateInfo.AddColumnValue("Impedance", TraceData.Impedance.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("Mode", TraceData.Mode.ToString(), ColumnType.OtherType);
			UpdateInfo.AddColumnValue("NonGraphicData", TraceData.TraceNonGraphicData, ColumnType.BlobType);
			bool bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			UpdateInfo.Clear();

			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" + strProjectKey + "'","=");
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if (!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			// Only the first endpoint tree of the project is used, which matches how the insert
			// attached the item.
			string strEndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
			SelectInfo.Clear();

			UpdateInfo.UpdateTable = "EndpointTreeItems";
			UpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey",QuoteText(strTraceKey),"=");
			UpdateInfo.AddColumnValue("EndpointTreeKey","'" + strEndPointTreeKey + "'", ColumnType.StringType);
			UpdateInfo.AddColumnValue("Name", QuoteText(TraceData.TraceName), ColumnType.StringType);
			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}
			UpdateInfo.Clear();

			return bResult;

		}

		/// <summary>
		/// Returns a copy of the loaded Trace table with all its columns. It returns false, with
		/// dtTrace null, when the load fails or finds no row.
		/// </summary>
		public bool RetrieveTraceData(string strTraceKey,out DataTable dtTrace)
		{			


			dtTrace = null;
			
			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace","TraceKey","'"+strTraceKey+"'","=");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(!bResult || (SelectInfo.DbDataSet.Tables[0].Rows.Count==0))
			{
				SelectInfo.Clear();
				return false;
			}

			// The table is copied before SelectInfo.Clear runs, so the caller's rows do not depend
			// on the descriptor's data set.
			dtTrace = SelectInfo.DbDataSet.Tables[0].Copy();			
			SelectInfo.Clear();

			return bResult;
		}

		/// <summary>
		/// Deletes a project in one transaction. For each of its endpoint trees, the tree's items
		/// are deleted before the tree itself, and the Project row is deleted last. Trace rows that
		/// carry this ProjectKey are not touched here. Any failed delete rolls back everything done
		/// so far.
		/// </summary>
		public bool DeleteProject(string ProjectKey)
		{
			DbDeleteInfo DeleteInfo = null;
			DbSelectInfo SelectInfo;
			int i;
			string EndPointTreeKey;
			bool bResult;


			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
		
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}

			
			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" +ProjectKey + "'","=");
			SelectInfo.AddSelectColumn("EndpointTrees","EndpointTreeKey");
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(!bResult)
			{	
				SelectInfo.Clear();
				
				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}					


			// One DeleteInfo is reused for every delete and cleared after each one, so criteria
			// from one tree never carry over to the next.
			DeleteInfo = new DbDeleteInfo();
			
			if (SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
			{

				for (i = 0;i < SelectInfo.DbDataSet.Tables[0].Rows.Count;i++)
				{																	
					
					EndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[i]["EndpointTreeKey"].ToString();
	
					// Items go first, so at no point does an EndpointTreeItems row still name a
					// tree that has already been removed.
					DeleteInfo.DeleteTable = "EndpointTreeItems";			
					DeleteInfo.AddCriteria("EndpointTreeItems","EndpointTreeKey","'"+EndPointTreeKey+"'","=");
					bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);				
					if(!bResult)
					{
						DeleteInfo.Clear();

						managerApplicationManager.Rollback(ref TransactionInfo);

						managerApplicationManager.EndTransaction(ref TransactionInfo);
					
						return bResult;
					}

					DeleteInfo.Clear();
					
					DeleteInfo.DeleteTable = "EndpointTrees";
					DeleteInfo.AddCriteria("EndpointTrees","EndpointTreeKey","'"+EndPointTreeKey+"'","=");
					bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);
					if( !bResult)
					{	
						DeleteInfo.Clear();

						managerApplicationManager.Rollback(ref TransactionInfo);

						managerApplicationManager.EndTransaction(ref TransactionInfo);
                    
						return bResult;
					}

					DeleteInfo.Clear();
				}

			}

			// The descriptor is cleared and then replaced, so the Project delete starts with no
			// criteria left from the loop.
			DeleteInfo.Clear();			
			
			DeleteInfo = new DbDeleteInfo();
			
			DeleteInfo.DeleteTable = "Project";
			
			DeleteInfo.AddCriteria("Project","ProjectKey","'" +ProjectKey + "'","=");		

			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);

			if(!bResult)
			{
				DeleteInfo.Clear();

				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);

				return bResult;
			}
            
			DeleteInfo.Clear();

			// The commit comes only after every tree and the project row have been deleted.
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);

			return bResult;
		}

		//Localized
		public bool InsertProjectData(ref Project TheProject, out string EndPointTreeKey)
		{
			// Inserts a Project row and one new EndpointTrees row for it in one transaction. The
			// new tree key is a fresh GUID string. It is returned through EndPointTreeKey, which
			// stays "" only when no transaction could be started.
			EndPointTreeKey = "";


			DbInsertInfo InsertInfo; 
			bool bResult;
			string strDateTime;
	
			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
		
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}
			Guid EndPointGUID = Guid.NewGuid();
			EndPointTreeKey = EndPointGUID.ToString();
			InsertInfo = new DbInsertInfo();
			InsertInfo.InsertTable = "Project";

			// Key columns are written as quoted short strings produced by the Oid values'
			// OidToShortString.
			InsertInfo.AddColumnValue("ProjectKey", "'"+ TheProject.ProjectKey.OidToShortString() + "'", ColumnType.NoQuotesType);
			// LastModified is stored as month/day/year text with no zero padding and no time of
			// day, unlike the {ts} escapes used for traces. Month 3, day 7 produces "3/7/"
			// followed by the year.
			strDateTime = TheProject.LastModified.Month.ToString() +
				"/" + TheProject.LastModified.Day.ToString() + 
				"/" + TheProject.LastModified.Year.ToString();
			InsertInfo.AddColumnValue("LastModified", "'" + strDateTime + "'", ColumnType.StringType);
			InsertInfo.AddColumnValue("CableMediaTypeEnum", TheProject.CableMediaTypeEnum.ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("Name", QuoteText(TheProject.Name), ColumnType.StringType);
			InsertInfo.AddColumnValue("ClientKey", "'"+ TheProject.ClientKey.OidToShortString() + "'", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("CertifierKey", "'"+ TheProject.CertifierKey.OidToShortString() + "'", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("Comment", QuoteText(TheProject.Comment), ColumnType.StringType);
			// IsTemplate and OriginTypeEnum are passed as objects with OtherType; the data layer
			// decides how to render them.
			InsertInfo.AddColumnValue("IsTemplate", TheProject.IsTemplate, ColumnType.OtherType);
			InsertInfo.AddColumnValue("OriginTypeEnum", TheProject.OriginTypeEnum, ColumnType.OtherType);

			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}

			InsertInfo.Clear();

			// InsertInfo was cleared after the Project insert, so it now describes only the
			// EndpointTrees row.
			InsertInfo.InsertTable = "EndpointTrees";
			InsertInfo.AddColumnValue("EndpointTreeKey", "'" + EndPointTreeKey + "'", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("ProjectKey", "'" + TheProject.ProjectKey.OidToShortString() + "'", ColumnType.NoQuotesType);	
			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}
	
			// The commit comes after both inserts; either failure path calls Rollback and
			// EndTransaction instead.
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);

			InsertInfo.Clear();

			return bResult;
		}


		/// <summary>
		/// Finds the name of the project that owns a trace by joining Project to Trace on
		/// ProjectKey. It checks both the table count and the row count before reading. If either
		/// is missing it copies the manager's error text, and it still returns the load result.
		/// </summary>
		public bool RetrieveProjectName (string strTraceKey, out string strProjectName)
		{

			strProjectName = "";
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project","Trace");
			SelectInfo.AddSelectColumn("Project","Name");
			
			SelectInfo.AddCriteria2("Project","ProjectKey","Trace","ProjectKey","=","And");
			SelectInfo.AddCriteria("Trace","TraceKey","'"+strTraceKey+"'","=");
			
			bool bResult  = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(bResult && (SelectInfo.DbDataSet.Tables.Count > 0) && (SelectInfo.DbDataSet.Tables[0].Rows.Count > 0))
			{
				strProjectName        =  SelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
			}
			else
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}

			SelectInfo.Clear();
			return bResult;
		}

		//Localized
		public bool RetrieveProjectRelatedInfo(out DataTable Table)
		{
			// Builds a list of projects with their client and certifier names, matched on
			// ClientKey and CertifierKey and ordered by the project's LastModified. Table stays
			// null when the load fails or returns no table. The copy lets the rows outlive
			// SelectInfo.Clear.
			Table = null;

			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project","Client","Certifier");		
			SelectInfo.AddSelectColumn("Project","ProjectKey");
			SelectInfo.AddSelectColumn("Project","Name As ProjectName");		
			SelectInfo.AddSelectColumn("Client","Name As ClientName");
            SelectInfo.AddSelectColumn("Certifier", "Name As CertifierName");


			SelectInfo.AddCriteria2("Project","ClientKey","Client","ClientKey","=","And");
			SelectInfo.AddCriteria2("Project","CertifierKey","Certifier","CertifierKey","=");								
			
			SelectInfo.AddOrderByTableColumn("Project","LastModified");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
			if(bResult)
			{
				if(SelectInfo.DbDataSet.Tables.Count>0)		
				{
					Table = SelectInfo.DbDataSet.Tables[0].Copy();	
				}
			}
			else
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}
			SelectInfo.Clear();

			return bResult;
		}

		//Localized
		public bool UpdateProjectAndEndPointTreeTable(string SourceProjectKey, string SourceProjectName, string TargetProjectKey, string TargetEndPointTreeKey,
			string TargetProjectName) 
		{
			// Merges the source project into the target project without a transaction. It deletes
			// the target's endpoint tree and moves the source's endpoint trees and traces to the
			// target key. Then it copies the media type, client, certifier, origin and template
			// flag from the source row to the target row, and deletes the source project. A failed
			// step returns false and leaves earlier steps applied.
			bool bResult;

			DbDeleteInfo DeleteInfo = new DbDeleteInfo();
			
			// The target's own tree is removed first, so after the move the target's trees are the
			// ones that came from the source.
			DeleteInfo.DeleteTable = "EndpointTrees";
			DeleteInfo.AddCriteria("EndpointTrees","EndpointTreeKey","'"+TargetEndPointTreeKey+"'","=");
			
			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);

			DeleteInfo.Clear();

			if (!bResult)
			{
				return false;
			}

			DbUpdateInfo UpdateInfo = new DbUpdateInfo();

			UpdateInfo.UpdateTable = "EndpointTrees";	
			UpdateInfo.AddColumnValue("ProjectKey", "'" + TargetProjectKey + "'", ColumnType.StringType);
			UpdateInfo.AddCriteria("EndpointTrees","ProjectKey","'" + SourceProjectKey + "'","=");

			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			UpdateInfo.Clear();

			if (!bResult)
			{
				return false;
			}
			// UpdateInfo was cleared after the EndpointTrees update and is reused for the Trace
			// move.
			UpdateInfo.UpdateTable = "Trace";			
			UpdateInfo.AddColumnValue("ProjectKey", "'" + TargetProjectKey + "'", ColumnType.StringType);
			UpdateInfo.AddCriteria("Trace","ProjectKey","'" + SourceProjectKey + "'","=");

			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			UpdateInfo.Clear();

			if (!bResult)
			{
				return false;
			}

			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project");
			SelectInfo.AddCriteria("Project","ProjectKey","'" + SourceProjectKey + "'","=");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if (!bResult)
			{
				return false;
			}
			
			// The source row must be read before the source project is deleted at the end, because
			// its values feed the target update.
			DataTable dtSource = SelectInfo.DbDataSet.Tables[0];
			
			UpdateInfo.UpdateTable = "Project";
			
			UpdateInfo.AddCriteria("Project","ProjectKey","'"+TargetProjectKey+"'","=");

			// CableMediaTypeEnum is cast to int, so that column must hold an int. The other values
			// are copied as text wrapped in quotes.
			UpdateInfo.AddColumnValue("CableMediaTypeEnum", (int) dtSource.Rows[0]["CableMediaTypeEnum"], ColumnType.OtherType);
			UpdateInfo.AddColumnValue("ClientKey", "'" + dtSource.Rows[0]["ClientKey"].ToString() + "'", ColumnType.StringType);
			UpdateInfo.AddColumnValue("CertifierKey", "'" + dtSource.Rows[0]["CertifierKey"].ToString() + "'", ColumnType.StringType);
			UpdateInfo.AddColumnValue("OriginTypeEnum", "'" + dtSource.Rows[0]["OriginTypeEnum"].ToString() + "'", ColumnType.OtherType);
			UpdateInfo.AddColumnValue("IsTemplate", "'" + dtSource.Rows[0]["IsTemplate"].ToString() + "'", ColumnType.OtherType);

			bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			if (!bResult)
			{
				return false;
			}

			// DeleteInfo was cleared after the first delete and is reused here for the source
			// Project row.
			DeleteInfo.DeleteTable = "Project";
			DeleteInfo.AddCriteria("Project","ProjectKey","'"+SourceProjectKey+"'","=");

			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);

			UpdateInfo.Clear();
			SelectInfo.Clear();

			return bResult;
		}

		/// <summary>
		/// Moves one endpoint tree's content into another without a transaction. If the source tree
		/// has no root items, meaning none with a NULL ParentKey, the source tree is simply deleted
		/// and no traces are moved. Otherwise every item of the source tree is re-pointed to the
		/// target tree, the source tree is deleted, and the source project's traces are given the
		/// target ProjectKey.
		/// </summary>
		public bool UpdateEndPointItemAndTraceTable(string SourceProjectKey, string SourceEndPointTreeKey, string TargetProjectKey, string TargetEndPointTreeKey) 
		{						
			bool bResult;

			DbDeleteInfo DeleteInfo = new DbDeleteInfo();
			DbSelectInfo SelectInfo = new DbSelectInfo();
			DbUpdateInfo UpdateInfo = new DbUpdateInfo();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTreeItems");
			SelectInfo.AddCriteria("EndpointTreeItems","EndpointTreeKey","'" + SourceEndPointTreeKey + "'","=", "And");
			// The NULL test is written as the literal NULL with the " IS " operator, because an =
			// comparison would never match NULL. It is joined to the key criterion with And.
			SelectInfo.AddCriteria("EndpointTreeItems","ParentKey","NULL"," IS ");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(!bResult)
			{					
				SelectInfo.Clear();			
				return false;
			}


			// No root items: the source tree is removed and the method returns the delete result,
			// skipping the trace update at the end.
			if (SelectInfo.DbDataSet.Tables[0].Rows.Count == 0)
			{
				SelectInfo.Clear();
				DeleteInfo.DeleteTable = "EndpointTrees";			
				DeleteInfo.AddCriteria("EndpointTrees","EndpointTreeKey","'"+SourceEndPointTreeKey+"'","=");
				bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);				
				if (!bResult)
				{
					DeleteInfo.Clear();
				}
				return bResult;
			}

			
			// Update the endpoint items
			UpdateInfo.Clear();			
			UpdateInfo.UpdateTable = "EndpointTreeItems";

			// All items of the source tree are moved, not only the root items that were counted
			// above.
			UpdateInfo.AddColumnValue("EndpointTreeKey","'"+ TargetEndPointTreeKey +"'", ColumnType.NoQuotesType);
			UpdateInfo.AddCriteria("EndpointTreeItems","EndpointTreeKey", "'" + SourceEndPointTreeKey +"'","=");


			bResult  = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			
			if (!bResult)
			{
				UpdateInfo.Clear();	
				return false;
			}

			UpdateInfo.Clear();
			DeleteInfo.Clear();
			
			// The tree row is deleted only after its items point elsewhere.
			DeleteInfo.DeleteTable = "EndpointTrees";			
			DeleteInfo.AddCriteria("EndpointTrees","EndpointTreeKey","'"+SourceEndPointTreeKey+"'","=");
			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);				
			if (!bResult)
			{
				DeleteInfo.Clear();		
				return false;
			}

			DeleteInfo.Clear();

			// Update the trace data
			UpdateInfo.Clear();
			// Traces are matched by project, not by tree, so every trace of the source project
			// moves to the target project.
			UpdateInfo.UpdateTable = "Trace";

			UpdateInfo.AddColumnValue("ProjectKey", "'" + TargetProjectKey + "'", ColumnType.StringType);
			UpdateInfo.AddCriteria("Trace","ProjectKey", "'" + SourceProjectKey + "'", "=");
			
			bResult  = managerApplicationManager.UpdateRecord(ref UpdateInfo);

			UpdateInfo.Clear();			

			return bResult;
		}

		/// <summary>
		/// Copies rows into the target connection one at a time. For each source row it checks
		/// whether the target already has the key, then builds an insert or an update from the
		/// columns the target schema also has. The loop stops at the first failed insert or update.
		/// A null or empty source returns true, and earlier rows stay written when a later row
		/// fails.
		/// </summary>
		public bool TransportTableData(ref DataTable SourceTable, string strKeyColumnName, ref DataTable TargetTable, string TargetTableName)
		{
			bool bResult = true;
			bool bOpResult;
			bool bDataExist;

			if ((SourceTable == null) || (SourceTable.Rows.Count == 0))
			{
				return bResult;
			}
			

			DbInsertInfo InsertInfo = new DbInsertInfo();
			DbUpdateInfo UpdateInfo =  new DbUpdateInfo();

			byte[] bytVal;
			string strDataType;
			string strKey;
			
			// bResult is part of the loop condition, so a failed write ends the loop and that
			// result is returned.
			for (int i=0; bResult && i < SourceTable.Rows.Count; i++)
			{
				strKey = SourceTable.Rows[i][strKeyColumnName].ToString();
								
				// If the existence check cannot run, the method returns false at once, with
				// LastErrorMessage and LastUsedSQL set by CheckIfDataExist.
				if (!CheckIfDataExist(TargetTableName, strKeyColumnName, strKey ,out bDataExist ))
				{
					return false;
				}

				if (bDataExist == false)
				{
					InsertInfo.InsertTable = TargetTableName;
					// The connection key is set on each row's descriptor, so the write goes to the
					// target and not to the application's default connection.
					InsertInfo.ConnectionKey = m_DataSourceInfoTarget.ConnectionKey;
				}
				else
				{
					UpdateInfo.UpdateTable = TargetTableName;
					UpdateInfo.ConnectionKey = m_DataSourceInfoTarget.ConnectionKey;
					
				}
				
				for (int j=0; j < SourceTable.Columns.Count; j++)
				{
					strDataType = SourceTable.Columns[j].ColumnName;

					// Only columns present in TargetTable are copied; a source column the target
					// lacks is skipped without error.
					if (TargetTable.Columns.Contains(strDataType))
					{
						// On update the key column becomes the WHERE criterion. On insert it falls
						// through to the type branches below and is written as an ordinary value.
						if ((strDataType == strKeyColumnName) && (bDataExist == true))
						{
							UpdateInfo.AddCriteria(TargetTableName, strDataType, QuoteText(strKey), "=");
						}
						else if (SourceTable.Rows[i][j] == DBNull.Value)
						{
							if (bDataExist == false)
							{
								InsertInfo.AddColumnValue(strDataType, "NULL");
							}
							else
							{
								UpdateInfo.AddColumnValue(strDataType, "NULL");							
							}
						}
						else if ((SourceTable.Columns[j].DataType == System.Type.GetType("System.Guid")) || 
							(SourceTable.Columns[j].DataType == System.Type.GetType("System.String")))
						{
							// Guid and String values are quoted with QuoteText, so a Guid is
							// stored as its text form.
							if (bDataExist == false)
							{
								InsertInfo.AddColumnValue(strDataType, QuoteText(SourceTable.Rows[i][j].ToString()));
							}
							else
							{
								UpdateInfo.AddColumnValue(strDataType, QuoteText(SourceTable.Rows[i][j].ToString()));							
							}
						}
						else if (SourceTable.Columns[j].DataType == System.Type.GetType("System.DateTime"))
						{
							// DateTime cells use the same {ts} escape as the trace inserts.
							if (bDataExist == false)
							{
								InsertInfo.AddColumnValue(strDataType, TimeStampText((DateTime)SourceTable.Rows[i][j]), ColumnType.StringType);
							}
							else
							{
								UpdateInfo.AddColumnValue(strDataType, TimeStampText((DateTime)SourceTable.Rows[i][j]), ColumnType.StringType);							
							}
						}
						else if (SourceTable.Columns[j].DataType == System.Type.GetType("System.Boolean"))
						{
							// Booleans are written as 1 or 0. For example, a cell holding true
							// becomes the text 1.
							bool bVal = (System.Convert.ToBoolean(SourceTable.Rows[i][j].ToString()));
							if (bDataExist == false)
							{
								if (bVal)
								{
									InsertInfo.AddColumnValue(strDataType, "1");
								}
								else
								{
									InsertInfo.AddColumnValue(strDataType, "0");
								}
							}
							else
							{
								if (bVal)
								{
									UpdateInfo.AddColumnValue(strDataType, "1");
								}
								else
								{
									UpdateInfo.AddColumnValue(strDataType, "0");
								}

							}
						}
						else if (SourceTable.Columns[j].DataType == System.Type.GetType("System.Byte[]"))
						{
							// Byte arrays go through as blobs, not as SQL text.
							bytVal = (byte[]) (SourceTable.Rows[i][j]);
							if (bDataExist == false)
							{
								InsertInfo.AddColumnValue(strDataType, bytVal, ColumnType.BlobType);
							}
							else
							{
								UpdateInfo.AddColumnValue(strDataType, bytVal, ColumnType.BlobType);
							}
						}
						else
						{
							// Every other type is written as its ToString text with no quotes. An
							// int cell of 42, for example, becomes 42.
							if (bDataExist == false)
							{
								InsertInfo.AddColumnValue(strDataType, SourceTable.Rows[i][j].ToString());
							}
							else
							{
								UpdateInfo.AddColumnValue(strDataType, SourceTable.Rows[i][j].ToString());							
							}
						}
					}
				}

				// The descriptor is cleared after each write, so the next row starts with no
				// columns or criteria.
				if (bDataExist == false)
				{
					bResult = managerApplicationManager.InsertRecord(ref InsertInfo);
					InsertInfo.Clear();
				}
				else
				{
					bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);
					UpdateInfo.Clear();	
				}
			}
			
			return bResult;
		}



		/// <summary>
		/// Counts the rows in the target connection whose key column equals strKey, with any single
		/// quote in the key doubled. The return value only says whether the query ran; bDataExist
		/// carries the answer. For example, a count of 2 gives true with bDataExist true. A null
		/// key leaves an empty literal, so it matches rows whose key is ''.
		/// </summary>
		public bool CheckIfDataExist(string strTableName, string strKeyColumnName, string strKey, out bool bDataExist)
		{
			string strOperation;

			bDataExist = false;

			DbSQLResult theDbSQLResult = new DbSQLResult();
			theDbSQLResult.ConnectionKey = m_DataSourceInfoTarget.ConnectionKey;

			strOperation = "select count(*) from " + strTableName + 
							" where " + strKeyColumnName + "='" + (strKey == null ? strKey : strKey.Replace("'", "''")) + "'";

			if (!managerApplicationManager.ExecuteSQL(strOperation, DbSQLExecuteType.SINGLE_VALUE_QUERY, ref theDbSQLResult))
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				m_strLastUsedSQL = managerApplicationManager.LastUsedSQL;
				return false;
			}

			if (theDbSQLResult.NumValue == 0)
			{
				bDataExist = false;
			}
			else
			{
				bDataExist = true;
			}

			return true;
		}

		//Localized
		public bool TransportProjectAndTraceData (ref DbProjectInfo ProjectInfo )
		{
			
			// Copies a whole project from source to target in one transaction opened on the target
			// connection. TransportProjectData handles the project with its client, certifier,
			// endpoint trees and items, and TransportTraceData handles its traces. The commit
			// happens only if both succeed; otherwise everything written in this transaction is
			// rolled back.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectAndResultData()",
				"Beginning of the function.");
			
			// DataControlMgr is given the same source and target infos before any transport query
			// runs.
			managerApplicationManager.DataControlMgr.DataSourceInfoSource = m_DataSourceInfoSource;
			managerApplicationManager.DataControlMgr.DataSourceInfoTarget = m_DataSourceInfoTarget;

			bool bResult;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			// The transaction is opened on the target connection because every write during
			// transport goes there.
			TransactionInfo.ConnectionKey = m_DataSourceInfoTarget.ConnectionKey;
				
		
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}
			

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectAndResultData()",
				"Beginning of the function.");
			// The project goes first, so the project row exists in the target before the traces
			// that name it are copied.
			bResult = TransportProjectData(ProjectInfo.ProjectKey);

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectAndResultData()",
				"After TransportProjectData() is called",
				"IsSuccess",
				bResult.ToString(),
				"LastUsedSQL",
				this.managerApplicationManager.LastUsedSQL);
			if (!bResult)
			{
				managerApplicationManager.Rollback(ref TransactionInfo);
                    managerApplicationManager.EndTransaction(ref TransactionInfo);	

					return false;
			}

			// Traces are copied only after the project step has succeeded; a failure in either
			// step skips the commit.
			bResult = TransportTraceData(ref ProjectInfo);
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectAndResultData()",
				"After TransportCertificationResultData() is called",
				"IsSuccess",
				bResult.ToString(),
				"LastUsedSQL",
				this.managerApplicationManager.LastUsedSQL);
			if (!bResult)
			{
				  managerApplicationManager.Rollback(ref TransactionInfo);
                    managerApplicationManager.EndTransaction(ref TransactionInfo);	

					return false;
			}

				managerApplicationManager.Commit(ref TransactionInfo);
			    managerApplicationManager.EndTransaction(ref TransactionInfo);
	
				return bResult;
		}

		//Localized
		private bool TransportTraceData(ref DbProjectInfo ProjectInfo)
		{
			// Loads the project's Trace rows from the source connection and upserts them into the
			// target by TraceKey. A null ProjectInfo and a project with no traces both return true
			// and write nothing.
			bool bResult;
			
			DataTable TraceDataTable = null;

			if (ProjectInfo == null)
			{
				return true;
			}
			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "ProjectKey", "'" + ProjectInfo.ProjectKey + "'", "=");

			bResult  = managerApplicationManager.LoadRecord(ref SelectInfo);
			
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportTraceData()",
				"After managerApplicationManager.LoadRecord(ref SelectInfo) is called.",
				"ProjectKey",
				ProjectInfo.ProjectKey,
				"TableType",
				"Trace",
				"IsSuccess",
				bResult.ToString(),
				"LastErrorMessage",
				this.managerApplicationManager.LastErrorMessage,
				"LastUsedSQL",
				this.managerApplicationManager.LastUsedSQL);

			if (!bResult)
			{
				return false;
			}

			// If the load returns no table, TraceDataTable stays null, and TransportTableData
			// treats null as nothing to copy.
			if (SelectInfo.DbDataSet.Tables.Count > 0)
			{
				TraceDataTable = SelectInfo.DbDataSet.Tables[0].Copy();

				if (TraceDataTable.Rows.Count == 0)
				{
					return true;
				}

			}

			SelectInfo.Clear();

			DataTable TargetTable;

			// The target's empty schema decides which columns TransportTableData copies.
			bResult = this.RetrieveTargetTableWithoutData("Trace", out TargetTable);
			
			if (!bResult)
			{
				return false;
			}

			bResult = TransportTableData(ref TraceDataTable, "TraceKey", ref TargetTable, "Trace");

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportTraceData()",
				"After TransportTableData(ref TraceDataTable, ref TargetTable, TableType.Trace) is called.",
				"IsSuccess",
				bResult.ToString(),
				"LastErrorMessage",
				this.managerApplicationManager.LastErrorMessage,
				"LastUsedSQL",
				this.managerApplicationManager.LastUsedSQL);

			return bResult;
		}

		//Localized
		private bool TransportProjectData(string ProjectKey) 
		{
			// Copies a project's rows in dependency order: client, then certifier, then the
			// Project row, then its endpoint trees, then the items of those trees. Rows that
			// others name by key therefore reach the target first. A project missing from the
			// source returns true with nothing copied.
			bool bResult;
            
			DataTable SourceTable = null;
			ArrayList EndPointTreeKeyArray = null;

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectData()",
				"Beginning of the function",
				"TDRTraceDataManager.Database",
				this.m_DataSourceInfoSource.Database,
				"TDRTraceDataManager.Server",
				this.m_DataSourceInfoSource.Server,
				"TDRTraceDataManager.ConnectionKey",
				this.m_DataSourceInfoSource.ConnectionKey);

			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project");
			SelectInfo.AddCriteria("Project","ProjectKey","'"+ProjectKey+"'","=");
			
			// This load names the table explicitly, unlike the plain LoadRecord calls elsewhere.
			bResult  = managerApplicationManager.LoadRecord("Project", ref SelectInfo);

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
				"TransportProjectData()",
				"After LoadRecord() is called",
				"IsSuccess",
				bResult.ToString(),
				"LastUsedSQL",
				this.managerApplicationManager.LastUsedSQL);

			// All copying depends on this check, so a failed or empty load falls through to return
			// true.
			if((bResult) && (SelectInfo.DbDataSet.Tables.Count > 0) && (SelectInfo.DbDataSet.Tables[0].Rows.Count>0))
			{
				SourceTable = SelectInfo.DbDataSet.Tables[0].Copy();
				
				bResult  = TransportClientData(ref SourceTable);
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
					"TransportProjectData()",
					"After TransportClientData() is called",
					"IsSuccess",
					bResult.ToString(),
					"LastUsedSQL",
					this.managerApplicationManager.LastUsedSQL);
				
				if(!bResult)
				{	
					return false;
				}
				
				bResult  = TransportCertifierData(ref SourceTable);
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
					"TransportProjectData()",
					"After TransportCertifierData() is called",
					"IsSuccess",
					bResult.ToString(),
					"LastUsedSQL",
					this.managerApplicationManager.LastUsedSQL);

				if(!bResult)
				{	
					return false;
				}
			
				DataTable TargetTable;

				bResult = this.RetrieveTargetTableWithoutData("Project", out TargetTable);
				
				if (!bResult)
				{
					return false;
				}

				bResult  = TransportTableData (ref SourceTable, "ProjectKey", ref TargetTable, "Project");
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
					"TransportProjectData()",
					"After TransportTableData() is called",
					"IsSuccess",
					bResult.ToString(),
					"LastUsedSQL",
					this.managerApplicationManager.LastUsedSQL);

				if(!bResult)
				{	
					return false;
				}
			
			
				// The tree step also returns the list of tree keys, which the item step uses to
				// select items.
				bResult = TransportEndPointTreeData(ProjectKey, out EndPointTreeKeyArray);
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
					"TransportProjectData()",
					"After TransportEndPointTreeData() is called",
					"IsSuccess",
					bResult.ToString(),
					"LastUsedSQL",
					this.managerApplicationManager.LastUsedSQL);

				if(!bResult)
				{	
					return false;
				}
			
				
				// Items are copied only when the tree step produced a key list.
				if ( (bResult) && (EndPointTreeKeyArray!=null) )
				{									
					bResult = TransportEndPointData(ref EndPointTreeKeyArray);
				}
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs",
					"TransportProjectData()",
					"After TransportEndPointData() is called",
					"IsSuccess",
					bResult.ToString(),
					"LastUsedSQL",
					this.managerApplicationManager.LastUsedSQL);

				if(!bResult)
				{
					return false;
				}
			}
		
			SelectInfo.Clear();
			return true;			
		}

		//Localized
		public bool TransportClientData(ref DataTable ProjTable)
		{	
			// Reads ClientKey from the first project row, loads that client from the source
			// connection, and upserts it into the target. When no client row is found the upsert
			// sees an empty table and returns true.
			bool bResult;
			DataTable SourceTable;

			string ClientKey = ProjTable.Rows[0]["ClientKey"].ToString();
			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Client");
			SelectInfo.AddCriteria("Client","ClientKey","'"+ClientKey+"'","=");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if (bResult)
			{
				SourceTable = SelectInfo.DbDataSet.Tables[0];

				DataTable TargetTable;

				bResult = this.RetrieveTargetTableWithoutData("Client", out TargetTable);
				
				if (bResult)
				{
					bResult = TransportTableData(ref SourceTable, "ClientKey", ref TargetTable, "Client");
				}
			}
			
			SelectInfo.Clear();

			return bResult; 						

		}

		//Localized
		public bool TransportEndPointTreeData(string ProjectKey, out ArrayList EndPointTreeKeyArray)
		{

		
			// The list is created before the load, so callers always get a non-null list, even
			// when the load fails. BuildKeyArray then fills it from the loaded trees before they
			// are upserted.
			EndPointTreeKeyArray = new ArrayList();
			
			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'"+ProjectKey+"'","=");
			
			bool bResult  = managerApplicationManager.LoadRecord("EndpointTrees", ref SelectInfo);

			if(bResult)
			{
				DataTable SourceTable = SelectInfo.DbDataSet.Tables[0];
				
				managerApplicationManager.DataControlMgr.BuildKeyArray(ref SourceTable, ref EndPointTreeKeyArray, "EndPointTreeKey");

				DataTable TargetTable;

				bResult = this.RetrieveTargetTableWithoutData("EndpointTrees", out TargetTable);
				
				if (bResult)
				{
					bResult = TransportTableData(ref SourceTable, "EndpointTreeKey", ref TargetTable, "EndpointTrees");
				}

				
			}
			SelectInfo.Clear();
			return bResult; 			 
		}

		//Localized
		public bool TransportEndPointData(ref ArrayList EndPointTreeKeyArray)
		{
			// Loads only the listed item columns for every tree key, with one equality criterion
			// per key joined by Or. The rows are then upserted into the target by
			// EndpointTreeItemKey.
			DataTable SourceTable;
			bool bResult;

			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTreeItems");
			SelectInfo.AddSelectColumn("EndpointTreeItems","EndpointTreeItemKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","EndpointTreeKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","EndpointTypeKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","ParentKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","PrevSiblingKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","NextSiblingKey");
			SelectInfo.AddSelectColumn("EndpointTreeItems","Name");
						
			string strKey;
			for (int i=0; i < EndPointTreeKeyArray.Count; i++)
			{
				strKey = EndPointTreeKeyArray[i].ToString();
				
				SelectInfo.AddCriteria("EndpointTreeItems","EndPointTreeKey","'"+strKey+"'","=", "Or");				
			}
			bResult = managerApplicationManager.LoadRecord("EndpointTreeItems", ref SelectInfo);
			

			if (bResult)
			{
				SourceTable = SelectInfo.DbDataSet.Tables[0];

				if (bResult)
				{
					DataTable TargetTable;				
					bResult = this.RetrieveTargetTableWithoutData("EndpointTreeItems", out TargetTable);
				
					if (bResult)
					{
						bResult = TransportTableData(ref SourceTable, "EndpointTreeItemKey", ref TargetTable, "EndpointTreeItems");
					}
				}					

			}
			
			SelectInfo.Clear();
			
			return bResult;
		}

		//Localized
		public bool RetrieveTargetTableWithoutData(string  TargetTableName, out DataTable TargetTable)
		{
			// The always-false condition 0=1 returns no rows but still returns the table's
			// columns, so the copy is an empty table that describes the target schema.
			// TransportTableData uses it to skip columns the target does not have.
			TargetTable = null;

			string strSQL = "Select * From  " + TargetTableName + " Where 0=1";
			bool bResult; 
			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = m_DataSourceInfoTarget.ConnectionKey;
			bResult = managerApplicationManager.ExecuteSQL(strSQL, DbSQLExecuteType.MULTIPLE_RECORD_QUERY, ref SQLResult );
			
			if(bResult)
			{
				TargetTable = SQLResult.DbDataSet.Tables[0].Copy();
				SQLResult.DbDataSet.Clear();
			}
			else
			{
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
			}

		
			return bResult;
		}

		/// <summary>
		/// Same pattern as TransportClientData: CertifierKey comes from the first project row, and
		/// the matching Certifier row is upserted into the target.
		/// </summary>
		public bool TransportCertifierData(ref DataTable ProjTable)
		{	
			bool bResult;
			DataTable SourceTable;

			string CertifierKey = ProjTable.Rows[0]["CertifierKey"].ToString();
			
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.ConnectionKey = m_DataSourceInfoSource.ConnectionKey;
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Certifier");
			SelectInfo.AddCriteria("Certifier","CertifierKey","'"+CertifierKey+"'","=");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if (bResult)
			{
				SourceTable = SelectInfo.DbDataSet.Tables[0];

				DataTable TargetTable;

				bResult = this.RetrieveTargetTableWithoutData("Certifier", out TargetTable);
				
				if(bResult)
				{
					bResult = TransportTableData(ref SourceTable, "CertifierKey", ref TargetTable, "Certifier");
				}

			}
			
			SelectInfo.Clear();

			return bResult; 						

		}


		public bool DeleteTraces(ref ArrayList lstTraceKeyList)
		{
			// Deletes a batch of traces in one transaction. Every Trace row is removed first, then
			// every endpoint tree item with the same key, and any failure rolls back the whole
			// batch. The list entries are cast to string, so every entry must be a string.
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("TDRTraceDataManager.cs","DeleteTraces()",
				"Beginning of the function.");

			string strTraceKey;
			
			bool bResult;
			DbDeleteInfo DeleteInfo;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
		
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}

			DeleteInfo = new DbDeleteInfo();

			for (int i = 0; i < lstTraceKeyList.Count; i++)
			{
				strTraceKey = (string)(lstTraceKeyList[i]);

				DeleteInfo.DeleteTable = "Trace";
				DeleteInfo.AddCriteria("Trace", "TraceKey", "'" + strTraceKey + "'", "=");

				bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);
				if (!bResult)
				{
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					return bResult;
				}
				DeleteInfo.Clear();
			}

			// The tree items are deleted in a second pass over the same keys, after all the Trace
			// deletes have succeeded.
			for (int i = 0; i < lstTraceKeyList.Count; i++)
			{
				strTraceKey = (string)(lstTraceKeyList[i]);

				DeleteInfo.DeleteTable = "EndpointTreeItems";
				DeleteInfo.AddCriteria("EndpointTreeItems","EndpointTreeItemKey","'"+strTraceKey+"'","=");

				bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);
				if (!bResult)
				{
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					return bResult;
				}
				DeleteInfo.Clear();
			}
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);


			return bResult;
		}

		public bool CopyTrace(string strDestProjectKey, string strOldTraceKey, out string strNewTraceKey, 
			out string strTraceName)
		{
			// Copies one trace into a destination project under a new key, through the DataTable
			// overload of InsertTraceData. It returns the new key and the copied name. A failed
			// load or a missing source trace returns false and leaves both outputs "".
			DbSelectInfo SelectInfo;
			bool bResult;

			DataTable dtTrace = null;
			strNewTraceKey = "";
			strTraceName = "";

			SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			SelectInfo.AddCriteria("Trace", "TraceKey", "'" + strOldTraceKey + "'", "=");
			
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(!bResult || SelectInfo.DbDataSet.Tables[0].Rows.Count==0)
			{	
				SelectInfo.Clear();
				return false;
			}

			// A copy of the table is passed on, so the rows stay readable after SelectInfo is
			// cleared.
			dtTrace = SelectInfo.DbDataSet.Tables[0].Copy();
			
			
			bResult = InsertTraceData(strDestProjectKey, ref dtTrace, out strNewTraceKey, out strTraceName);
			
			SelectInfo.Clear();

			return bResult;
		}


		private bool InsertTraceData(string strProjectKey, ref DataTable dtTrace, out string strNewTraceKey,
			out string strTraceName)
		{
			// Inserts a copy of the first row of dtTrace under a new key. It creates the endpoint
			// tree item and then the Trace row in one transaction, and the item is attached to the
			// destination project's first endpoint tree. LinkedTraceKey is not copied, so the copy
			// starts unlinked. Wave2 is copied from the source row.
			strNewTraceKey = "";
			strTraceName = "";
			
			DbSelectInfo SelectInfo;			
			DbInsertInfo InsertInfo;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
	
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
				
			string strEndPointTreeKey;
			bool bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
					return false;
				}
			}


			
			// The new key is the short string form of a new Oid. It is assigned to the output
			// before any insert, so it is already set if a later step fails.
			Oid oidNew = new Oid();
			strNewTraceKey = oidNew.OidToShortString();

			strTraceName = dtTrace.Rows[0]["TraceName"].ToString();

			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("EndpointTrees");
			SelectInfo.AddCriteria("EndpointTrees","ProjectKey","'" + strProjectKey + "'","=");
	
			SelectInfo.AddSelectColumn("EndpointTrees","EndpointTreeKey");

			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
			if(!bResult)
			{	
				SelectInfo.Clear();

				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);

				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}
			
			strEndPointTreeKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
			
			
			InsertInfo = new DbInsertInfo();
			InsertInfo.InsertTable = "EndpointTreeItems";

			InsertInfo.AddColumnValue("Name", QuoteText(dtTrace.Rows[0]["TraceName"].ToString()));
			InsertInfo.AddColumnValue("EndpointTreeItemKey", "'" + strNewTraceKey + "'");
			InsertInfo.AddColumnValue("EndpointTreeKey", "'" + strEndPointTreeKey + "'");
			InsertInfo.AddColumnValue("EndpointTypeKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("NextSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("PrevSiblingKey", "NULL", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("ParentKey", "NULL", ColumnType.NoQuotesType);
			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				
				managerApplicationManager.Rollback(ref TransactionInfo);

				managerApplicationManager.EndTransaction(ref TransactionInfo);

				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			InsertInfo.Clear();

							
			
			InsertInfo = new DbInsertInfo();
			
			InsertInfo.InsertTable = "Trace";
			
			InsertInfo.AddColumnValue("TraceKey", "'" + strNewTraceKey + "'", ColumnType.NoQuotesType);
			InsertInfo.AddColumnValue("TraceName", QuoteText(dtTrace.Rows[0]["TraceName"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("ProjectKey", "'" + strProjectKey + "'", ColumnType.StringType);			
			InsertInfo.AddColumnValue("CableID", QuoteText(dtTrace.Rows[0]["CableID"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("FromMemory", QuoteText(dtTrace.Rows[0]["FromMemory"].ToString()), ColumnType.StringType);
			DateTime dtLastModified = (DateTime)dtTrace.Rows[0]["LastModified"];
			
			InsertInfo.AddColumnValue("LastModified", TimeStampText(dtLastModified), ColumnType.StringType);
			
			// Numeric columns are unboxed with direct casts, so the stored types must be exactly
			// int and double.
			InsertInfo.AddColumnValue("Value", (int)dtTrace.Rows[0]["Value"], ColumnType.OtherType);
			InsertInfo.AddColumnValue("Wave1", QuoteText(dtTrace.Rows[0]["Wave1"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("Wave2", QuoteText(dtTrace.Rows[0]["Wave2"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("NumberOfPoints", (int)dtTrace.Rows[0]["NumberOfPoints"], ColumnType.OtherType);

			InsertInfo.AddColumnValue("VelocityFactor", (double)dtTrace.Rows[0]["VelocityFactor"], ColumnType.NumberType);
			InsertInfo.AddColumnValue("Range", (int)dtTrace.Rows[0]["Range"], ColumnType.OtherType);

			InsertInfo.AddColumnValue("Gain", (int)dtTrace.Rows[0]["Gain"], ColumnType.OtherType);
			InsertInfo.AddColumnValue("PulseWidth", (int)dtTrace.Rows[0]["PulseWidth"], ColumnType.OtherType);
			InsertInfo.AddColumnValue("ZeroOffset", (int)dtTrace.Rows[0]["ZeroOffset"], ColumnType.OtherType);
			InsertInfo.AddColumnValue("GraphicData", (byte[])dtTrace.Rows[0]["GraphicData"], ColumnType.BlobType);
			InsertInfo.AddColumnValue("Note", QuoteText(dtTrace.Rows[0]["Note"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("FromTDR", QuoteText(dtTrace.Rows[0]["FromTDR"].ToString()), ColumnType.StringType);
			InsertInfo.AddColumnValue("Impedance", dtTrace.Rows[0]["Impedance"].ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("Mode", dtTrace.Rows[0]["Mode"].ToString(), ColumnType.OtherType);
			InsertInfo.AddColumnValue("NonGraphicData", (byte[])dtTrace.Rows[0]["NonGraphicData"], ColumnType.BlobType);
			bResult = managerApplicationManager.InsertRecord(ref InsertInfo);

			if (!bResult)
			{
				InsertInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				m_strLastErrorMessage = managerApplicationManager.LastErrorMessage;
				return false;
			}

			InsertInfo.Clear();
			// The commit comes only after both inserts have succeeded.
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);


			return bResult;
		}


		/// <summary>
		/// Deletes a single trace: its Trace row first, then the endpoint tree item with the same
		/// key, both in one transaction.
		/// </summary>
		public bool DeleteTraceData(string TraceKey)
		{
			bool bResult;
			
			
			DbDeleteInfo DeleteInfo;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();

			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;

				   
					   
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

			if(!bResult)
			{
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);

				if (!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}
            
					 
					
			DeleteInfo = new DbDeleteInfo();
						
			DeleteInfo.DeleteTable = "Trace";
			DeleteInfo.AddCriteria("Trace","TraceKey","'"+TraceKey+"'","=");
			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);
			if (!bResult)
			{
				DeleteInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}
            
			DeleteInfo.Clear();
			
			DeleteInfo.DeleteTable = "EndpointTreeItems";
			DeleteInfo.AddCriteria("EndpointTreeItems","EndpointTreeItemKey","'"+TraceKey+"'","=");
			bResult  = managerApplicationManager.DeleteRecord(ref DeleteInfo);
			if( !bResult)
			{
				DeleteInfo.Clear();
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}
					
			DeleteInfo.Clear();

			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);
			
			return bResult;
					
		}

		/// <summary>
		/// Changes only the cached display entry in TDRTraceMgr, not the database, and does nothing
		/// when the trace has no cached entry. The gain is stored as plain text. CalcGainValue runs
		/// only when GetTraceDataDisplayString builds a new cache entry, so this text is shown as
		/// given.
		/// </summary>
		public void UpdateTraceDataForDisplay(string strTraceKey, double dVF, int iGain)
		{
		   TraceDisplayInfo displayInfo;
			managerApplicationManager.TDRTraceMgr.FindTraceDisplayInfo(strTraceKey, out displayInfo);

			if (displayInfo != null)
			{
				displayInfo.VF = dVF.ToString();
				displayInfo.Gain = iGain.ToString();
			}			
		}

		/// <summary>
		/// Same cache-only update as above, but only the VF text changes.
		/// </summary>
		public void UpdateTraceDataForDisplay(string strTraceKey, double dVF)
		{
			TraceDisplayInfo displayInfo;
			managerApplicationManager.TDRTraceMgr.FindTraceDisplayInfo(strTraceKey, out displayInfo);

			if (displayInfo != null)
			{
				displayInfo.VF = dVF.ToString();
			}			
		}
		
		/// <summary>
		/// Cache-only update of the text fields. The date is stored as the caller's string and is
		/// not reformatted.
		/// </summary>
		public void UpdateTraceDataForDisplay(string strTraceKey, string strTraceName, string strCableID,
			string strDateTime, string strNote)
		{
			TraceDisplayInfo displayInfo;
			managerApplicationManager.TDRTraceMgr.FindTraceDisplayInfo(strTraceKey, out displayInfo);

			if (displayInfo != null)
			{
				displayInfo.TraceName = strTraceName;
				displayInfo.CableID = strCableID;
				displayInfo.DateTime = strDateTime;
				displayInfo.Note = strNote;
			}
		}


		/// <summary>
		/// Builds the multi-line details text for a trace. It uses the cached display entry, or
		/// builds one from the Trace row and caches it. The linked project and trace names are
		/// looked up again on every call. It returns false with an empty string when the trace is
		/// neither cached nor found.
		/// </summary>
		public bool GetTraceDataDisplayString(string strTraceKey, out string strTraceDataDisplayString)
		{
			string strTemp;
			bool bResult = true; 
			strTraceDataDisplayString = "";

			DataTable dtTrace;
			DateTime dtDateTime;
			string strDateTime;			
			string	strLinkedProjectName,strLinkedTraceName;
			TraceDisplayInfo displayInfo = null;

			managerApplicationManager.TDRTraceMgr.FindTraceDisplayInfo(strTraceKey, out displayInfo);

			if (displayInfo == null)
			{
				// Only a missing cache entry causes a database read.
				bResult = managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(strTraceKey, out dtTrace);

				if (bResult && dtTrace != null)
				{	
				
					displayInfo = new TraceDisplayInfo();
					displayInfo.TraceKey = strTraceKey;
					displayInfo.TraceName = dtTrace.Rows[0]["TraceName"].ToString();
					displayInfo.iRange = (int)dtTrace.Rows[0]["Range"];
					displayInfo.CableID = dtTrace.Rows[0]["CableID"].ToString();
				
					displayInfo.Pulse = dtTrace.Rows[0]["PulseWidth"].ToString();
					displayInfo.VF = dtTrace.Rows[0]["VelocityFactor"].ToString();
					displayInfo.Gain = dtTrace.Rows[0]["Gain"].ToString();
				
					displayInfo.Impedance = dtTrace.Rows[0]["Impedance"].ToString();
					displayInfo.Model = dtTrace.Rows[0]["FromTDR"].ToString();

					// A stored pulse of -1 is shown as translated text instead of the number.
					if (displayInfo.Pulse.CompareTo("-1") == 0)
					{
						displayInfo.Pulse = managerApplicationManager.LangTranslation.GetText("MegSTEP");
					}


					// The gain is converted by CalcGainValue once, when the entry is cached; later
					// calls reuse the converted text.
					displayInfo.Gain = managerApplicationManager.TDRTraceMgr.CalcGainValue(displayInfo.Gain);

					dtDateTime = (DateTime) dtTrace.Rows[0]["LastModified"];
						
					managerApplicationManager.TDRTraceMgr.DateTimeToString(ref dtDateTime,out strDateTime);
					displayInfo.DateTime = strDateTime;

					
					displayInfo.Note = dtTrace.Rows[0]["Note"].ToString();

					strTemp = dtTrace.Rows[0]["LinkedTraceKey"].ToString();
					displayInfo.LinkedTraceKey = strTemp;

					managerApplicationManager.TDRTraceMgr.AddTraceDisplayInfo(ref displayInfo);

					dtTrace.Clear();					
				}
			}

			if (displayInfo != null)
			{
				if (displayInfo.LinkedTraceKey != "")
				{			
					// The result of this lookup is not checked. If the linked trace is missing,
					// both names become "", and the linked line below is left out.
					this.managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(displayInfo.LinkedTraceKey, out strLinkedProjectName, out strLinkedTraceName);
					displayInfo.LinkedProjectName = strLinkedProjectName;
					displayInfo.LinkedTraceName = strLinkedTraceName;
				}

				// Lines are separated by "\n\r", and the last line has none after it.
				strTraceDataDisplayString += m_strColumnCableID + ": " + displayInfo.CableID + "\n\r";

				string strRange;

				if (this.managerApplicationManager.UnitSelected == UnitEnum.UNIT_ENGLISH)
				{
					// For English units the stored range is multiplied by MeterToFeetRatio and
					// truncated to an int. For example, 100 with a ratio of 3.2808 gives 328(ft).
					strRange = (int)(displayInfo.iRange * this.managerApplicationManager.MeterToFeetRatio) + "(ft)";
				}
				else if (this.managerApplicationManager.UnitSelected == UnitEnum.UNIT_METRIC)
				{
					strRange = displayInfo.iRange + "(m)";
				}
				else
				{
					// For any other unit the stored range is mapped to a range index and then to a
					// time range, which is shown with "(ns)".
					int iRangeValue;
					int iTemp;

					iTemp = this.managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(
						displayInfo.iRange);

					iRangeValue = this.managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(iTemp);
					strRange = iRangeValue + "(ns)";

				}


				strTraceDataDisplayString += m_strColumnRange + ": " + strRange + "\n\r"; 

				strTraceDataDisplayString += m_strColumnPulse + ": " + displayInfo.Pulse + "\n\r";

				// VF text of five or more characters is passed through RoundupData to two places;
				// shorter text is shown as is. For example, "0.6912" is rounded and "0.69" is not.
				if (displayInfo.VF.Length >= 5)
				{
					strTraceDataDisplayString += "VF: " + AppFunction.RoundupData(displayInfo.VF, 2) + "\n\r";
				}
				else
				{
					strTraceDataDisplayString += "VF: " + displayInfo.VF + "\n\r";
				}

				strTraceDataDisplayString += m_strColumnGain + ": " + displayInfo.Gain + "\n\r";
				strTraceDataDisplayString += m_strColumnImpedance + ": " + displayInfo.Impedance + "\n\r";

				// The linked line appears only when a linked trace name was found above.
				if (displayInfo.LinkedTraceName != "")
				{
					strTraceDataDisplayString += m_strColumnLinkedTraceInfo + ": [" +
						displayInfo.LinkedProjectName + "/" +
						displayInfo.LinkedTraceName +  "]\n\r";
				}
				
				strTraceDataDisplayString += m_strColumnDateTime + ": " + displayInfo.DateTime + "\n\r";
				strTraceDataDisplayString += m_strColumnModel + ": " + displayInfo.Model + "\n\r";
				strTraceDataDisplayString += m_strColumnNote + ": " + displayInfo.Note;
			}
			
			return bResult;			
			
		}



		/// <summary>
		/// Builds the same details text directly from an in-memory TDRTraceData, with no cache and
		/// no linked-trace line. The gain is computed from RGain on each call. A null TraceData
		/// returns true with an empty string.
		/// </summary>
		public bool GetTraceDataDisplayString(ref TDRTraceData TraceData, out string strTraceDataDisplayString)
		{
			bool bResult=true;

			string strTemp;

			strTraceDataDisplayString = "";

			if (TraceData != null)
			{
				strTraceDataDisplayString += m_strColumnCableID + ": " + TraceData.CableID + "\n\r";

				string strRange;

				if (this.managerApplicationManager.UnitSelected == UnitEnum.UNIT_ENGLISH)
				{
					strRange = (int)(TraceData.Range * this.managerApplicationManager.MeterToFeetRatio) + "(ft)";
				}
				else if (this.managerApplicationManager.UnitSelected == UnitEnum.UNIT_METRIC)
				{
					strRange = TraceData.Range + "(m)";
				}
				else
				{
					int iRangeValue;
					int iTemp;

					iTemp = this.managerApplicationManager.TDRTraceMgr.RangeToRangeIndex(
						TraceData.Range);

					iRangeValue = this.managerApplicationManager.TDRTraceMgr.RangeIndexToNSTimeRange(iTemp);
					strRange = iRangeValue + "(ns)";
				}


				strTraceDataDisplayString += m_strColumnRange + ": " + strRange + "\n\r"; 
				// Here the pulse is a number, so -1 is compared as an int instead of as the text
				// "-1".
				if (TraceData.Pulse == -1)
				{					
					strTraceDataDisplayString += m_strColumnPulse + ": " + managerApplicationManager.LangTranslation.GetText("MegSTEP") + "\n\r"; 
				}
				else
				{
					strTraceDataDisplayString += m_strColumnPulse + ": " + TraceData.Pulse + "\n\r";
				}
				// The length test looks at the number's ToString text, so the rounding threshold
				// is the same as in the cached path.
				if (TraceData.VF.ToString().Length >= 5)
				{
					strTraceDataDisplayString += "VF: " + AppFunction.RoundupData(TraceData.VF, 2) + "\n\r";
				}
				else
				{
					strTraceDataDisplayString += "VF: " + TraceData.VF + "\n\r";
				}
				

				strTemp = this.managerApplicationManager.TDRTraceMgr.CalcGainValue(TraceData.RGain.ToString());

				strTraceDataDisplayString += m_strColumnGain + ": " + strTemp + "\n\r";
				strTraceDataDisplayString += m_strColumnImpedance + ": " + TraceData.Impedance + "\n\r";
				strTraceDataDisplayString += m_strColumnDateTime + ": " + TraceData.DateTimeString + "\n\r";
				strTraceDataDisplayString += m_strColumnModel + ": " + TraceData.TDRModel + "\n\r";
				strTraceDataDisplayString += m_strColumnNote + ": " + TraceData.Note;
				
			}

			return bResult;
		}


		/// <summary>
		/// Loads the nine labels that both display methods put in front of each value. It must run
		/// before those methods, and running it again refreshes the labels from LangTranslation.
		/// </summary>
		public void GetTranslationStrings()
		{
			

			m_strColumnCableID = this.managerApplicationManager.LangTranslation.GetText("MegCableID");
			m_strColumnRange = this.managerApplicationManager.LangTranslation.GetText("MegRange");
			m_strColumnPulse = this.managerApplicationManager.LangTranslation.GetText("MegPulse");
			m_strColumnGain = this.managerApplicationManager.LangTranslation.GetText("MegGain");
			m_strColumnImpedance = this.managerApplicationManager.LangTranslation.GetText("MegImpedance");
			m_strColumnLinkedTraceInfo = this.managerApplicationManager.LangTranslation.GetText("MegLinkedTraceInfo");
			m_strColumnDateTime = this.managerApplicationManager.LangTranslation.GetText("MegDateTime");
			m_strColumnModel = this.managerApplicationManager.LangTranslation.GetText("MegModel");
			m_strColumnNote = this.managerApplicationManager.LangTranslation.GetText("MegNote");
		}

		//Localized
		public bool RetrieveDefaultTraceNameInfo()
		{
			// Rebuilds the list of used "Import" sequence numbers from the database. It always
			// returns true. If the names query fails or finds nothing, the list is still cleared
			// and numbering starts again at 1.
			ArrayList lstDefaultTraceNameList;
			
			bool bResult = true;

			
			// Retrieve  all default trace names
			lstDefaultTraceNameList = new ArrayList();

			this.RetrieveAllDefaultTraceNames(ref lstDefaultTraceNameList);
		
			
			// Find all the used sequence numbers
			this.FindUsedSequenceNumbers(ref lstDefaultTraceNameList);

			return bResult;
			
		}

		//Localized
		private bool RetrieveAllDefaultTraceNames(ref ArrayList lstDefaultTraceNameList)
		{
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Trace");
			// The LIKE pattern matches every trace name that starts with Import, across all
			// projects.
			SelectInfo.AddCriteria("Trace", "TraceName", "'Import%'", " like ");

			bool bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(!bResult ||(SelectInfo.DbDataSet.Tables[0].Rows.Count==0))
			{
				SelectInfo.Clear();
				return false;
			}

			string strTmp;
			

			for(int i=0; i< SelectInfo.DbDataSet.Tables[0].Rows.Count;i++)
			{
				strTmp = SelectInfo.DbDataSet.Tables[0].Rows[i]["TraceName"].ToString();
				lstDefaultTraceNameList.Add(strTmp);
			}

			SelectInfo.Clear();
			return bResult; 
		}

		//Localized
		private void FindUsedSequenceNumbers(ref ArrayList lstDefaultTraceNameList)
		{

			// Clearing first means numbers that no trace name uses any more become free again.
			m_lstUsedSequenceNumberList.Clear();

			string TestName;
			int SequenceNumber;
			string Temp;

			for (int i = 0; i < lstDefaultTraceNameList.Count; i++)
			{
				TestName = (string)(lstDefaultTraceNameList[i]);
				if (TestName.IndexOf("Import") != -1)
				{
					// Takes the text after the first six characters, the length of "Import", and
					// keeps it only if Convert.ToInt32 accepts it. For example, "Import12" gives
					// 12, while "ImportA" throws FormatException and is skipped. A name that
					// contains Import later on, such as "MyImport3", is cut at the wrong place and
					// is skipped the same way.
					Temp = TestName.Substring(6);
					try
					{
						SequenceNumber = Convert.ToInt32(Temp);
						
						m_lstUsedSequenceNumberList.Add(SequenceNumber);
					}
					catch(Exception)
					{                        
					}
				}
			}
		}


		//Localized
		public int FindAvailableDefaultTraceNameSequenceNumber()
		{
			
			// Returns the smallest positive number not yet used. For example, with {1, 2, 4} it
			// returns 3 and records 3, so the next call returns 5.
			int iSequenceNumber = 1;

			while (true)
			{
				if (m_lstUsedSequenceNumberList.Contains(iSequenceNumber))
				{
					iSequenceNumber += 1;
				}
				else
				{						
					break;
				}
			}

			//make sure to mark this sequence number as used
			m_lstUsedSequenceNumberList.Add(iSequenceNumber);
			return (iSequenceNumber);
		}

		//Localized
		public bool RetrieveClientAndOperatorInfo(string strProjectKey, out string strClientName, 
										   out string strClientCompany, out string strOperator)
		{
			// Reads the project's ClientKey and CertifierKey, then the client's Company and Name
			// and the certifier's Name. The result is the last load that ran, and when the project
			// is not found it is the result of the project load. Any value that cannot be found
			// stays "".
			string strClientKey = "";
			string strCertifierKey = "";
			DbSelectInfo SelectInfo;
			bool bResult;
			bool bHasData = false;

			strClientName = "";
			strClientCompany = "";
			strOperator = "";

			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project");
			SelectInfo.AddCriteria("Project","ProjectKey","'" + strProjectKey + "'","=");
	
			
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
			if(bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count>0)
			{					
				strClientKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["ClientKey"].ToString();
				strCertifierKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["CertifierKey"].ToString();					

				bHasData = true;

 			}

			SelectInfo.Clear();
			  

			// SelectInfo was cleared after the project load and is set up again for each later
			// query.
			if(bHasData)
			{
				// Retrieve Client Company and name
				SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
				SelectInfo.AddFromTables("Client");
				SelectInfo.AddCriteria("Client","ClientKey","'" + strClientKey + "'","=");

			
				bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
				if(bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
				{					
					strClientCompany = SelectInfo.DbDataSet.Tables[0].Rows[0]["Company"].ToString();
					strClientName = SelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();	
				}

				SelectInfo.Clear();	
				
				
				// Retrieve Certifier/operator name
				SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
				SelectInfo.AddFromTables("Certifier");
				SelectInfo.AddCriteria("Certifier","CertifierKey","'" + strCertifierKey + "'","=");

			
				bResult = managerApplicationManager.LoadRecord(ref SelectInfo);
	
				if(bResult && SelectInfo.DbDataSet.Tables[0].Rows.Count>0)
				{					
					strOperator = SelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();	
 				}
			}
			SelectInfo.Clear();
			return bResult;
		}

		/// <summary>
		/// Returns the project's Name, or "" when no row matches; the result is the load's success.
		/// </summary>
		public bool RetrieveProjectInfo(string strProjectKey, out string strProjectName)
		{

			bool bResult;
			strProjectName = "";
			DbSelectInfo SelectInfo = new DbSelectInfo();
			
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Sync);
			SelectInfo.AddFromTables("Project");
						
			SelectInfo.AddCriteria("Project","ProjectKey","'"+strProjectKey+"'","=");
			
			bResult = managerApplicationManager.LoadRecord(ref SelectInfo);

			if(bResult && (SelectInfo.DbDataSet.Tables[0].Rows.Count>0))
			{				
				strProjectName        =  SelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();				
			}
			
			SelectInfo.Clear();
			return bResult;
		}

		/// <summary>
		/// Callers can reset or overwrite the stored message through the setter; no method here
		/// clears it on success.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return this.m_strLastErrorMessage;
			}
			set
			{
				this.m_strLastErrorMessage = value;
				

			}
		}

		public string LastUsedSQL
		{
			get
			{
				return this.m_strLastUsedSQL;
			}
			set
			{
				this.m_strLastUsedSQL = value;
			}
		}	
		public string Range
		{
			get
			{
				return m_strRange;
			}
			set
			{
				m_strRange = value;
			}
		}


		public string Distance
		{
			get
			{
				return m_strDistance;
			}
			set
			{
				m_strDistance = value;
			}
		}

		/// <summary>
		/// Must be assigned before any transport method, CheckIfDataExist or
		/// RetrieveTargetTableWithoutData runs, because each of them reads its ConnectionKey.
		/// </summary>
		public DbDataSourceInfo DataSourceInfoTarget
		{
			get
			{
				return m_DataSourceInfoTarget;
			}
			set
			{
				m_DataSourceInfoTarget = value;
			}
		}

		/// <summary>
		/// Must be assigned before transport, because the Transport*Data selects read its
		/// ConnectionKey.
		/// </summary>
		public DbDataSourceInfo DataSourceInfoSource
		{
			get
			{
				return m_DataSourceInfoSource;
			}
			set
			{
				m_DataSourceInfoSource = value;
			}
		}

		public bool ClientChecked
		{
			get
			{
				return m_bClientChecked;
			}
			set
			{
				m_bClientChecked = value;
			}
		}

		public bool OperatorChecked
		{
			get
			{
				return m_bOperatorChecked;
			}
			set
			{
				m_bOperatorChecked = value;
			}
		}
	}
}
