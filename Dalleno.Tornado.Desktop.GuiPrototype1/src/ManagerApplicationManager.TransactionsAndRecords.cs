/*
 * Exposes the database, transaction, report, menu and project-data operations of the manager
 * application, mostly by forwarding to remoteClient. Each forwarding method returns the client's
 * bool result and, on failure, copies the client's last error message and source into this object
 * for callers to read. InitiateDatabaseConnection must succeed before the record and transaction
 * calls, since they rely on the DataSourceInfo and ConnectionKey it stores. CloseSystem reverses
 * that by closing the database, clearing its name and path and unloading the panes. Query helpers
 * build a DbSelectInfo, load it, copy the first result table and then clear the select info.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

using Dalleno.Tornado.Desktop.RemoteClient;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;

using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;

using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.ComClient;

using SysaVo.ChartFX;

namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
	/// <summary>
	/// ManagerApplicationManager is an application manager for the Tornado project management.
	/// </summary>
	public partial class ManagerApplicationManager : IApplicationManager
	{
		/// <summary>
		/// Chooses between creating and opening a database. If no data source entry has ever been
		/// saved, it creates one named Sample under the default SQL data path. Otherwise it asks
		/// the server whether the last used database still exists and creates it again if it does
		/// not. On success the entry is stored and shown in the status bar, and then either written
		/// as a new XML entry or stamped with a new last used time. The client's error text is
		/// copied whether the call succeeded or failed.
		/// </summary>
		public bool InitiateDatabaseConnection()
		{
			bool Result = true;
			bool DatabaseNewlyCreated = false;
			bool bDatabaseExist = true;
			bool bNewDataSourceInfoCreated = false;

			DbDataSourceInfo NewDataSourceInfo = new DbDataSourceInfo();

			// Loaded before the existence check, so when entries exist NewDataSourceInfo already
			// holds the last used database that the server is asked about.
			XmlDataSourceMgr.GetLastUsedDataSourceInfo(ref NewDataSourceInfo);
			if (!XmlDataSourceMgr.AnyDataSourceInfoExist())
			{
				NewDataSourceInfo.DatabasePath = this.DefaultSQLDataPath() + "\\" + "Sample";
				NewDataSourceInfo.Database = "Sample";
				DatabaseNewlyCreated = true;
			}
			else
			{
				bDatabaseExist = this.remoteClient.IsDatabaseExist(ref NewDataSourceInfo);
			}
			// A false from IsDatabaseExist leads to CreateDatabase, so a database missing on the
			// server is created again under the same saved name and path.
			if ((DatabaseNewlyCreated == true) || (bDatabaseExist == false))
			{
				Result = this.remoteClient.CreateDatabase(ref NewDataSourceInfo);
				bNewDataSourceInfoCreated = true;
			}
			else
			{
				Result = this.remoteClient.OpenDatabase(ref NewDataSourceInfo);
			}
			if (Result == true)
			{
				this.DataSourceInfo = NewDataSourceInfo;
				UpdateDatabaseInStatusBar(NewDataSourceInfo.Database);
				// Only a created database gets a new XML entry; an opened one already has an
				// entry, so only its last used time is refreshed.
				if (bNewDataSourceInfoCreated == true)
				{
					XmlDataSourceMgr.WriteXmlDataSourceInfo(DbFile.XmlDataSourceVistaDB, ref NewDataSourceInfo);
				}
				else
				{
					XmlDataSourceMgr.UpdateLastUsedDateTime(ref NewDataSourceInfo);
				}
			}
			this._LastErrorMessage = this.remoteClient.LastErrorMessage;
			this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			return Result;
		}
		
		/// <summary>
		/// The database name and path are cleared and the trace manager emptied even when closing
		/// fails. On failure the splash window is closed and false is returned before the panes are
		/// unloaded, so PanesUnloaded keeps its old value.
		/// </summary>
		public bool CloseSystem()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			bool Result = this.CloseDatabase(ref this._DataSourceInfo);
			this.DataSourceInfo.Database = "";
			this.DataSourceInfo.DatabasePath = "";

			TDRTraceMgr.Clear();

			if (Result == true)
			{
				RefreshSplashWindow("Database has been closed successfully.");

				// Holds the success message on the splash window for one second before it is
				// closed.
				Thread.Sleep(1000);
			}
			else
			{
				HideSplashWindow();
				CloseSplashWindow();
				return false;
			}
			CloseSplashWindow();
			this.UnLoadPanes();
			_PanesUnloaded = true;
			return Result;
		}

		// Allow the main form to know whether projects saving during page switch is required.
		public bool PanesUnloaded
		{
			get
			{
				return this._PanesUnloaded;
			}
			set
			{
				this._PanesUnloaded = value;
			}
		}
		public void UnLoadPanes()
		{
			this.RemoveDockableControlPane();
			this.leftPaneManager.UnLoadPane();
			this.rightPaneManager.UnLoadPane();
		}
		/// <summary>
		/// Clears the panes of the first dock area only, then removes every dock area; with no
		/// areas only the final Clear runs.
		/// </summary>
		public void RemoveDockableControlPane()
		{
			if (this.ultraDockManager.DockAreas.Count > 0)
			{
				DockableGroupPane TheDockPane = this.ultraDockManager.DockAreas[0];
				TheDockPane.Panes.Clear();
			}
			this.ultraDockManager.DockAreas.Clear();
		}
		public void ShowReportOption()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			ReportOption TheDialog = new ReportOption(this);
			TheDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// ReportOptionInfo changes only on OK, so cancelling keeps the options chosen before.
			if (TheDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.ReportOptionInfo = TheDialog.ReportOptionInfo;
			}
		}
		public void ShowReport(string ReportType)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// The cover page flag and report type are set before PopupPaneMgr.ShowReport runs;
				// any exception from it is shown in a message box rather than passed to the
				// caller.
				this.CoverPage = true;
				this.ReportType = ReportType;

				this.PopupPaneMgr.ShowReport();
			}
			catch (Exception excpt)
			{
				MessageBox.Show(excpt.Message);
			}
		}
		public void DisplayInfo(string MessageHeader, string MessageBody)
		{
			InfoDisplay TheDialog = new InfoDisplay(MessageHeader, MessageBody);
			TheDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			TheDialog.ShowDialog();
			TheDialog = null;
		}
		/// <summary>
		/// Copies each pair's points into chart series i + 1, so series 0 is never written here.
		/// Points below 20 get a small offset that depends on the pair index, and points at 20 or
		/// above get 15 for even j and 10 for odd j. The offset (15 * i) / 100 uses integer
		/// division: for i from 0 to 6 it adds 0, and for i = 7 it adds 1.
		/// </summary>
		private void UpdateGraphicControl(ref Chart ResultChart, ref System.Collections.ArrayList PairArray)
		{
			PairData TempPairData;
			PairInfo TempPairInfo;
			for (int i = 0; i < PairArray.Count; i++)
			{
				TempPairInfo = (PairInfo)PairArray[i];
				for (int j = 0; j < TempPairInfo.PairDataArray.Count; j++)
				{
					TempPairData = (PairData)TempPairInfo.PairDataArray[j];
					ResultChart.XValue[i + 1, j] = TempPairData.Frequency;
					if (TempPairData.Frequency < 20.0)
					{
						if ((j % 2) == 0)
						{
							ResultChart.Value[i + 1, j] = (15 * i) / 100 + TempPairData.Value;
						}
						else
						{
							ResultChart.Value[i + 1, j] = (_InitRowsSize * i) / 100 + TempPairData.Value;
						}
					}
					else
					{
						if ((j % 2) == 0)
						{
							ResultChart.Value[i + 1, j] = 15 + TempPairData.Value;
						}
						else
						{
							ResultChart.Value[i + 1, j] = 10 + TempPairData.Value;
						}
					}
				}
			}			
		}
		/// <summary>
		/// Builds six PairInfo entries, each with its own fixed seed, so every run produces the
		/// same series for the same label.
		/// </summary>
		private void ReadNEXTData(ref System.Collections.ArrayList PairArray)
		{
			PairInfo PairData = new PairInfo("12/36");
			this.AddPairData(1, ref PairData);
			PairArray.Add(PairData);
			PairData = new PairInfo("12/45");
			this.AddPairData(3, ref PairData);
			PairArray.Add(PairData);
			PairData = new PairInfo("12/78");
			this.AddPairData(5, ref PairData);
			PairArray.Add(PairData);
			PairData = new PairInfo("36/45");
			this.AddPairData(7, ref PairData);
			PairArray.Add(PairData);
			PairData = new PairInfo("36/78");
			this.AddPairData(4, ref PairData);
			PairArray.Add(PairData);
			PairData = new PairInfo("45/78");
			this.AddPairData(6, ref PairData);
			PairArray.Add(PairData);
		}
		/// <summary>
		/// A new Random with the given seed gives a repeatable sequence of values in the range 0 to
		/// 1. Frequency steps by 0.2 per point, so point 100 reaches 20.0, the threshold
		/// UpdateGraphicControl uses to switch offsets.
		/// </summary>
		private void AddPairData(int Seed, ref PairInfo Pair)
		{
			double RandomData;
			double Frequency = 0.0;
			Random RandomGen = new Random(Seed);

			for (int i = 0; i < MaxPoints; i++)
			{
				RandomData = RandomGen.NextDouble();
				Frequency = i * 100.0 / 500;
				Pair.AddPairData(Frequency, RandomData);
			}
		}
		#region public attributes
		public System.IO.MemoryStream ChartStream
		{
			get
			{
				return this._ChartStream;
			}
			set
			{
				this._ChartStream = value;
			}
		}

		public DataTable ResultTable
		{
			get
			{
				return this._ResultTable;
			}
			set
			{
				this._ResultTable = value;
			}
		}
		public UltraGrid ResultGrid
		{
			get
			{
				return this._ResultGrid;
			}
			set
			{
				this._ResultGrid = value;
			}
		}
		public string ReportType
		{
			get
			{
				return this._ReportType;
			}
			set
			{
				this._ReportType = value;
			}
		}
		/// <summary>
		/// Finds the button by key under the File Menu toolbar's popup named Menu; the casts throw
		/// InvalidCastException if either key names a tool of another type.
		/// </summary>
		public void EnableMenuItem(string Menu, string MenuItem, bool Enable)
		{
			UltraToolbar FileMenu = this.ultraToolbarManager.Toolbars["File Menu"];
			PopupMenuTool Menu1 = (PopupMenuTool)FileMenu.Tools[Menu];
			ButtonTool MenuItemBtn = (ButtonTool)Menu1.Tools[MenuItem];
			MenuItemBtn.SharedProps.Enabled = Enable;
		}
		/// <summary>
		/// Same lookup as EnableMenuItem, but on the Tornado toolbar and without a popup level.
		/// </summary>
		public void EnableToolbarButton(string ToolbarButton, bool Enable)
		{
			UltraToolbar TornadoMenu = this.ultraToolbarManager.Toolbars["Tornado"];
			ButtonTool Button1 = (ButtonTool)TornadoMenu.Tools[ToolbarButton];
			Button1.SharedProps.Enabled = Enable;
		}
		public ReportOptionInfo ReportOptionInfo
		{
			get
			{
				return this._ReportOptionInfo;
			}
			set
			{
				this._ReportOptionInfo = value;
			}
		}
		#endregion

		#region IQueryManager Members
		/// <summary>
		/// Like the other wrappers below, the error fields are written only on failure, so after a
		/// success they still hold the previous failure's text.
		/// </summary>
		public bool ExportRecord(string TableName, ref DataTable Table)
		{
			bool Result = this.remoteClient.ExportRecord(TableName, ref Table);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool TransferRecord(ref DbTableInfo TableInfo)
		{
			bool Result = this.remoteClient.TransferRecord(ref TableInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool TransferRecord(string ConnectionKey, string TableName, ref System.Data.DataTable Table)
		{
			bool Result = this.remoteClient.TransferRecord(ConnectionKey, TableName, ref Table);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = this.remoteClient.DetachDatabase(ref DataSourceInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = this.remoteClient.DeleteDatabase(ref DataSourceInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		/// <summary>
		/// A database that simply does not exist also returns false, and that case copies the
		/// client's error fields too.
		/// </summary>
		public bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = this.remoteClient.IsDatabaseExist(ref DataSourceInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		
		/// <summary>
		/// Read straight from remoteClient on each access; this object does not cache it.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this.remoteClient.ConnectionString;
			}
		}
		public bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value)
		{
			bool Result = this.remoteClient.IsRecordExist(ref DataSourceInfo, TableName, ColumnName, Value);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		/// <summary>
		/// The overloads differ only in which transaction info, if any, is passed through to the
		/// client.
		/// </summary>
		public bool BeginTransaction()
		{
			bool Result = this.remoteClient.BeginTransaction();
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool BeginTransaction(ref DbTransactionInfo TransactionInfo)
		{
			bool Result = this.remoteClient.BeginTransaction(ref TransactionInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo)
		{
			bool Result = this.remoteClient.BeginTransaction(ref TransactionInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}

		public bool Commit(ref DbTransactionInfoEx TransactionInfo)
		{
			bool Result = this.remoteClient.Commit(ref TransactionInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool Rollback(ref DbTransactionInfoEx TransactionInfo)
		{
			bool Result = this.remoteClient.Rollback(ref TransactionInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool EndTransaction()
		{
			bool Result = this.remoteClient.EndTransaction();
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}

		public bool EndTransaction(ref DbTransactionInfoEx TransactionInfo)
		{
			bool Result = this.remoteClient.EndTransaction(ref TransactionInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}

		/// <summary>
		/// Ends the transaction on the current connection with a new DbTransactionInfoEx that
		/// carries only the ConnectionKey. The result is ignored, and nothing is done when no
		/// connection key is set.
		/// </summary>
		public void ReleaseTransaction()
		{
			// At application level we may not return false.
			// Cleanup before returning.
			if (this.DataSourceInfo.ConnectionKey != null)
			{
				DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
				TransactionInfo.ConnectionKey = this.DataSourceInfo.ConnectionKey;
				this.EndTransaction(ref TransactionInfo);
			}
		}

		public bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult)
		{
			bool Result = this.remoteClient.ExecuteSQL(SqlStmt, SQLExecuteType, ref SQLResult);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}
		public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			bool Result = this.remoteClient.AttachDatabase(ref DataSourceInfo);
			if (Result == false)
			{
				this._LastErrorMessage = this.remoteClient.LastErrorMessage;
				this._LastErrorMessageSource = this.remoteClient.LastErrorMessageSource;
			}
			return Result;
		}

		public TpComClient ComClient
		{
			get
			{
				return this._ComClient;
			}
		}
		/// <summary>
		/// Always returns true, whether or not a ComClient exists to disconnect.
		/// </summary>
		public bool StopDeviceCommunication()
		{
			if (this._ComClient != null)
				this._ComClient.DisconnectByEthernet();

			return true;
		}
		/// <summary>
		/// Rebuilds the recent database entries of the File menu from the XML history, passing 5 to
		/// the history lookup. When the lookup fails or returns no rows, the method returns before
		/// removing anything, so the previous entries stay in place.
		/// </summary>
		public void AddDatabaseOpenHistoryToFileMenu()
		{
			DataSet HistoryDataSet = null;

			if (XmlDataSourceMgr.GetLatestUsedDataSourceInfo(5, out HistoryDataSet) == true)
			{
				if (HistoryDataSet.Tables[0].Rows.Count == 0)
					return;

				string DbName;
				string SvrName;
				string DatabaseName;
				ButtonTool TempBtn;

				UltraToolbar FileMenu = this.ultraToolbarManager.Toolbars["File Menu"];
				PopupMenuTool MainMenu = (PopupMenuTool)FileMenu.Tools["FileMenu"];
				PopupMenuTool SubMenu = (PopupMenuTool)MainMenu.Tools["FileOpenDatabaseMenu"];

				const string SEPERATOR = " : ";

				int i;

				// Remove all the databases in the file menu from previous session.
				// The databases may be different from time to time.
				for (i = 0; i < this._ToolbarButtonList.Count; i++)
				{
					TempBtn = (ButtonTool)this._ToolbarButtonList[i];
					this.ultraToolbarManager.Tools.Remove(TempBtn);
				}
				this._ToolbarButtonList.Clear();

				string DatabaseNameForToolbarKey;
				const int MDBTOOLBARKEY_INIT_COUNTER = 5;
				int MdbToolbarKeyCounter = MDBTOOLBARKEY_INIT_COUNTER;
				int Counter = 1;

				foreach (DataRow dr in HistoryDataSet.Tables[0].Rows)
				{
					DbName = dr["DBName"].ToString();
					SvrName = dr["SvrName"].ToString();

					DatabaseName = DbName;
					// The key joins server and database name, so the same name on two servers
					// gives two entries. For server S1 and database Proj, the key is "S1 : Proj"
					// and the caption of the first row is "1. Proj".
					DatabaseNameForToolbarKey = SvrName + SEPERATOR + DbName;
					TempBtn = new ButtonTool(DatabaseNameForToolbarKey);
					TempBtn.SharedProps.Caption = Counter + ". " + DatabaseName;
					TempBtn.SharedProps.Category = "File Menu";

					// Duplicate keys are not added, but Counter still advances, so captions keep
					// the row numbers from the history.
					if (this.CheckIfDatabaseNameExist(DatabaseNameForToolbarKey) == false)
					{
						this.ultraToolbarManager.Tools.Add(TempBtn);
						MainMenu.Tools.AddTool(DatabaseNameForToolbarKey);
						this._ToolbarButtonList.Add(TempBtn);
						MdbToolbarKeyCounter++;
					}

					// Starts a new group at the first history entry so a separator divides it from
					// the fixed menu items above.
					if (Counter == 1)
					{
						MainMenu.Tools[DatabaseNameForToolbarKey].InstanceProps.IsFirstInGroup = true;
					}
					Counter++;
				}

				// Exit is added again after the history entries so it stays last, with its own
				// separator, and its caption comes from the language translation.
				DatabaseNameForToolbarKey = "FileExit1";
				TempBtn = new ButtonTool(DatabaseNameForToolbarKey);
				TempBtn.SharedProps.Caption = this.LangTranslation.GetText("MegExit");
				TempBtn.SharedProps.Category = "File Menu";
				this.ultraToolbarManager.Tools.Add(TempBtn);
				MainMenu.Tools.AddTool(DatabaseNameForToolbarKey);
				MainMenu.Tools["FileExit1"].InstanceProps.IsFirstInGroup = true;
				this._ToolbarButtonList.Add(TempBtn);
			}
		}
		public bool DeviceVisible
		{
			get
			{
				return _DeviceVisible;
			}
			set
			{
				_DeviceVisible = value;
			}
		}
		public bool RemovableMediaVisible
		{
			get
			{
				return _RemovableMediaVisible;
			}
			set
			{
				_RemovableMediaVisible = value;
			}
		}
		public ArrayList DeviceList
		{
			get
			{
				return _DeviceList;
			}
			set
			{
				_DeviceList = value;
			}
		}
		public ArrayList DVProjectList
		{
			get
			{
				return _DVProjectList;
			}
			set
			{
				_DVProjectList = value;
			}
		}
		public ArrayList DVTestConfigurationList
		{
			get
			{
				return _DVTestConfigurationList;
			}
			set
			{
				_DVTestConfigurationList = value;
			}
		}

		public ArrayList DVCableList
		{
			get
			{
				return _DVCableList;
			}
			set
			{
				_DVCableList = value;
			}
		}
		public ArrayList DVLimitList
		{
			get
			{
				return _DVLimitList;
			}
			set
			{
				_DVLimitList = value;
			}
		}
		public ProjectDeviceTree ProjectDeviceTree
		{
			get
			{
				return _ProjectDeviceTree;
			}
			set
			{
				_ProjectDeviceTree = value;
			}
		}

		/// <summary>
		/// Reads every manufacturer row, with Name returned as a column called Manufacturer. The
		/// table is copied before SelectInfo.Clear so it stays valid for the caller, and it is null
		/// on failure. LoadRecord is called on remoteClient directly, so this method does not set
		/// the error fields.
		/// </summary>
		public bool RetrieveManufacturerInfo(out DataTable Table)
		{
			bool Result = false;
			Table = null;
			DbSelectInfo SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(new object[] { "TwistedPairCableManufacturer" });
			SelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "Name as Manufacturer");
			SelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey");

			Result = this.remoteClient.LoadRecord(ref SelectInfo);
			if (Result == true)
			{
				Table = SelectInfo.DbDataSet.Tables[0].Copy();
			}
			SelectInfo.Clear();
			return Result;
		}		

		public DataTable CableItemTable
		{
			get
			{
				return this._CableItemTable;
			}
			set
			{
				this._CableItemTable = value;
			}
		}

		public string CableName
		{
			get
			{
				return this._CableName;
			}
			set
			{
				this._CableName = value;
			}
		}
		public DbCableInfo CableInfo
		{
			get
			{
				return this._CableInfo;
			}
			set
			{
				this._CableInfo = value;
			}
		}

		public DbAutoTestInfo AutoTestInfo
		{
			get
			{
				return _AutoTestInfo;
			}
			set
			{
				_AutoTestInfo = value;
			}
		}
		public ArrayList CableInfoList
		{
			get
			{
				return this._CableInfoList;
			}
			set
			{
				this._CableInfoList = value;
			}
		}
		/// <summary>
		/// A null or empty ConnectionKey falls back to the open data source's key. The statement
		/// counts matching rows and runs as a scalar; RecordExist becomes true only when the call
		/// succeeds and the count is above zero. The return value reports whether the query ran,
		/// not whether a row exists.
		/// </summary>
		public bool IsRecordExist(string ConnectionKey, string TableName, string Column, string Value, out bool RecordExist)
		{
			RecordExist = false;
			if ((ConnectionKey == null) || (ConnectionKey == ""))
			{
				ConnectionKey = this._DataSourceInfo.ConnectionKey;
			}
			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = ConnectionKey;
			bool Result;
			string SQLStmt = "Select Count(*) From " + TableName + " Where " + Column + " = " + QuoteSqlValue(Value);
			Result = this.ExecuteSQL(SQLStmt, DbSQLExecuteType.ExecuteScalar, ref SQLResult);
			if ((Result == true) && (SQLResult.NumValue > 0))
			{
				RecordExist = true;
			}
			return Result;
		}

		/// <summary>
		/// Always uses the open data source's connection key; otherwise it works like the overload
		/// above.
		/// </summary>
		public bool IsRecordExist(string TableName, string Column, string Value, out bool RecordExist)
		{
			RecordExist = false;
			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = this._DataSourceInfo.ConnectionKey;
			bool Result;
			string SQLStmt = "Select Count(*) From " + TableName + " Where " + Column + " = " + QuoteSqlValue(Value);
			Result = this.ExecuteSQL(SQLStmt, DbSQLExecuteType.ExecuteScalar, ref SQLResult);
			if ((Result == true) && (SQLResult.NumValue > 0))
			{
				RecordExist = true;
			}
			return Result;
		}

		/// <summary>
		/// Both column conditions must hold, since they are joined with And.
		/// </summary>
		public bool IsRecordExist(string TableName, string Column, string Value, string Column2, string Value2, out bool RecordExist)
		{
			RecordExist = false;
			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = this._DataSourceInfo.ConnectionKey;
			bool Result;
			string SQLStmt = "Select Count(*) From " + TableName + " Where " + Column + " = " + QuoteSqlValue(Value) +
				" And " + Column2 + " = " + QuoteSqlValue(Value2);
			Result = this.ExecuteSQL(SQLStmt, DbSQLExecuteType.ExecuteScalar, ref SQLResult);
			if ((Result == true) && (SQLResult.NumValue > 0))
			{
				RecordExist = true;
			}
			return Result;
		}

		public string ClientKey
		{
			get
			{
				return this._ClientKey;
			}
			set
			{
				this._ClientKey = value;
			}
		}
		public string ClientName
		{
			get
			{
				return this._ClientName;
			}
			set
			{
				this._ClientName = value;
			}
		}
		public string CertifierName
		{
			get
			{
				return this._CertifierName;
			}
			set
			{
				this._CertifierName = value;
			}
		}
		public string CableManufacturer
		{
			get
			{
				return this._CableManufacturer;
			}
			set
			{
				this._CableManufacturer = value;
			}
		}
		public string CableManufacturerKey
		{
			get
			{
				return this._CableManufacturerKey;
			}
			set
			{
				this._CableManufacturerKey = value;
			}
		}
		public DbProjectList ProjectList
		{
			get
			{
				return this._ProjectList;
			}
			set
			{
				this._ProjectList = value;
			}
		}
		public ArrayList ProjectDataArray
		{
			get
			{
				return _ProjectDataArray;
			}
			set
			{
				_ProjectDataArray = value;
			}
		}

		/// <summary>
		/// Returns the TwistedPairProjectKey of the first matching row, or an empty string when
		/// nothing matches or the load fails. On failure the error is shown in a message box.
		/// </summary>
		public string GetTwistedPairProjectKey(string ProjectKey)
		{
			DbSelectInfo SelectInfo;
			bool Result;
			string TwistedPairProjKey = "";
			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(new object[] { "TwistedPairProject" });
			// A null ProjectKey becomes empty, and single quotes are doubled inside the quoted
			// literal, so a'b becomes 'a''b'.
			SelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + (ProjectKey ?? "").Replace("'", "''") + "'", "=");
			SelectInfo.AddSelectColumn("TwistedPairProject", "TwistedPairProjectKey");

			Result = this.LoadRecord(ref SelectInfo);
			if (Result == false)
			{
				MessageBox.Show(LastErrorMessage);
				SelectInfo.Clear();
				return TwistedPairProjKey;
			}

			// Plan the way out if the test setup record does not exist.
			if (SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
			{
				TwistedPairProjKey = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairProjectKey"].ToString();
			}
			SelectInfo.Clear();
			return TwistedPairProjKey;
		}		

		/// <summary>
		/// Loads the whole TwistedPairProject table without criteria. On failure it shows the error
		/// and returns false with the table null; on success it returns a copy that survives
		/// SelectInfo.Clear.
		/// </summary>
		public bool RetrieveAllTwistedPairProjectData(out DataTable TPProjTable)
		{
			TPProjTable = null;

			bool Result;
			DbSelectInfo SelectInfo;

			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(new object[] { "TwistedPairProject" });

			Result = this.LoadRecord(ref SelectInfo);
			if (Result == false)
			{
				MessageBox.Show(LastErrorMessage);
				SelectInfo.Clear();
				return false;
			}
			
			TPProjTable = SelectInfo.DbDataSet.Tables[0].Copy();

			SelectInfo.Clear();
			return Result;
		}

		/// <summary>
		/// Works like RetrieveAllTwistedPairProjectData, but reads the FiberOpticalLengthResult
		/// table.
		/// </summary>
		public bool RetrieveAllFiberOpticalProjectData(out DataTable FOLengthTable)
		{
			FOLengthTable = null;

			bool Result;
			DbSelectInfo SelectInfo;

			SelectInfo = new DbSelectInfo();
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.DataAdapter);
			SelectInfo.AddFromTables(new object[] { "FiberOpticalLengthResult" });

			Result = this.LoadRecord(ref SelectInfo);
			if (Result == false)
			{
				MessageBox.Show(LastErrorMessage);
				SelectInfo.Clear();
				return false;
			}
			
			FOLengthTable = SelectInfo.DbDataSet.Tables[0].Copy();

			SelectInfo.Clear();
			return Result;
		}	

		#endregion

	}
}
