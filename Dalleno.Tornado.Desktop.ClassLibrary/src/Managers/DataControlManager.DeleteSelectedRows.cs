/*
 * Deletes and summarizes project certification results, both in the database and in per-result
 * files on disk. DeleteFOSelectedRows opens a ReadCommitted transaction and collects a fiber-optic
 * child key for each selected result. It deletes child tables before parent rows through
 * DeleteFiberOpticalRecords and DeleteFiberOpticalData, then commits or rolls back. Twisted-pair
 * rows are deleted child-first in the same way through DeleteTwistedPairRecords. The other methods
 * total project figures, empty whole tables, check for sweep or AXT data, and write AXT data files
 * through the shared FileNameBuilder, whose project name and storage base are set before each file
 * name is built. Failures return false and copy the manager's error text into _LastErrorMessage.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System.Windows.Forms;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
		/// <summary>
		/// Deletes every result in ProjectInfo.CertificationResultInfoList, with its fiber-optic
		/// child rows, inside one transaction. It returns true only when every lookup and delete
		/// succeeds; on any failure the transaction is rolled back. The fiber-optic keys are
		/// gathered first, then all child tables are cleared, and the CertificationResults rows go
		/// last.
		/// </summary>
		public bool DeleteFOSelectedRows( ref DbProjectInfo ProjectInfo )
		{
			DbSelectInfo	selectFOCertResultInfo;
			DbDeleteInfo	deleteInfo;
			bool				bResult = false;
			ArrayList		FOCertificationResultKeyList;
			string CertificationResultKey;

			DbTransactionInfoEx TransactionInfoEx = new DbTransactionInfoEx();
			TransactionInfoEx.Isolation = IsolationLevel.ReadCommitted;
			TransactionInfoEx.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

			// If the first BeginTransaction fails, the transaction info is ended and the begin is
			// tried once more. If that second try also fails, the manager's error is shown in a
			// message box and no delete is attempted.
			bResult = managerApplicationManager.BeginTransaction( ref TransactionInfoEx );
			
			if( !bResult )
			{
				managerApplicationManager.EndTransaction( ref TransactionInfoEx );			

				bResult = managerApplicationManager.BeginTransaction( ref TransactionInfoEx );

				if( !bResult )
				{
					MessageBox.Show( managerApplicationManager.LastErrorMessage );
					return false;
				}
			}

			deleteInfo = new DbDeleteInfo();
			selectFOCertResultInfo = new DbSelectInfo(); 
			FOCertificationResultKeyList = new ArrayList();

			// bResult is part of the loop condition, so the first failed lookup stops the scan. A
			// result with no FiberOpticalCertificationResult row adds no key. For example, three
			// selected results of which two have fiber rows give a list of two keys.
			for(int i=0; bResult && i<ProjectInfo.CertificationResultInfoList.Count; i++)
			{
				ResultInfo resultInfo = (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
				
				selectFOCertResultInfo.Clear();
				selectFOCertResultInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SQL_SELECT );
				selectFOCertResultInfo.AddFromTables( "FiberOpticalCertificationResult" );
				// The key is escaped and wrapped in quotes to form a SQL literal. For example, a
				// key of ab'c becomes 'ab''c'.
				selectFOCertResultInfo.AddCriteria( "FiberOpticalCertificationResult", "CertificationResultKey", "'" + EscapeSqlLiteral( resultInfo.ResultKey ) + "'", "=" );

				bResult = managerApplicationManager.LoadRecord( ref selectFOCertResultInfo );

				if( bResult && selectFOCertResultInfo.DbDataSet.Tables[0].Rows.Count > 0 )
				{
					// Only the first matching row's FiberOpticalCertificationResultKey is taken.
					// It is stored as a string for the delete helpers.
					CertificationResultKey = selectFOCertResultInfo.DbDataSet.Tables[0].Rows[0]["FiberOpticalCertificationResultKey"].ToString();
					FOCertificationResultKeyList.Add( CertificationResultKey );
				}
			}

			if( bResult )
			{
				// Child rows are removed before their CertificationResults parents. If this step
				// fails, the parent deletes below are skipped and the transaction is later rolled
				// back.
				bResult = DeleteFiberOpticalRecords( ref FOCertificationResultKeyList );

				if( bResult )
				{
					// Every selected result's CertificationResults row is deleted, including
					// results that had no fiber-optic key. The first failed delete copies the
					// manager's error and stops the loop.
					for(int i=0; i<ProjectInfo.CertificationResultInfoList.Count; i++)
					{
						deleteInfo.Clear();
						deleteInfo.DeleteTable = "CertificationResults";

						ResultInfo resultInfo = (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
						deleteInfo.AddCriteria( "CertificationResults", "CertificationResultKey", "'" + EscapeSqlLiteral( resultInfo.ResultKey ) + "'", "=" );

						bResult = managerApplicationManager.DeleteRecord( ref deleteInfo );

						if( !bResult )
						{
							_LastErrorMessage = managerApplicationManager.LastErrorMessage;
							_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
							break;
						}
					}
				}

				deleteInfo.Clear();
				FOCertificationResultKeyList.Clear();
			}

			// The outcome of the last step decides between commit and rollback. EndTransaction
			// then runs in either case.
			if( bResult )
			{
				managerApplicationManager.Commit( ref TransactionInfoEx );
			}
			else
			{
				managerApplicationManager.Rollback( ref TransactionInfoEx );
			}

			managerApplicationManager.EndTransaction( ref TransactionInfoEx );
			return bResult;
		}

		/// <summary>
		/// Deletes by FiberOpticalCertificationResultKey in a fixed order: the loss table, then the
		/// length table, then the certification result table itself. Each step runs only if the
		/// previous one succeeded. The first false is returned.
		/// </summary>
		private bool DeleteFiberOpticalRecords( ref ArrayList FOCertificationResultKeyList )
		{	
			bool bResult = DeleteFiberOpticalData( ref FOCertificationResultKeyList, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey" );
			
			if( bResult )
			{
				bResult = DeleteFiberOpticalData( ref FOCertificationResultKeyList, "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteFiberOpticalData( ref FOCertificationResultKeyList, "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey" );
			}

			return bResult;
		}

		/// <summary>
		/// Issues one delete per key against TableName, matching ColumnName. With an empty key list
		/// no delete runs and the result is true. The first failure copies the manager's error text
		/// and stops the loop, and later keys are left in place.
		/// </summary>
		private bool DeleteFiberOpticalData( ref ArrayList FOCertificationResultKeyList, string TableName, string ColumnName )
		{	
			DbDeleteInfo deleteInfo;
			string		 FOCertificationResultKey;
			bool		 bResult = true;
					
			deleteInfo = new DbDeleteInfo();
			deleteInfo.DeleteTable = TableName;

			for(int i=0; i < FOCertificationResultKeyList.Count; i++)
			{
				FOCertificationResultKey = FOCertificationResultKeyList[i].ToString();
				
				// The delete info is cleared and refilled on each pass, so each delete carries
				// only the current key's criterion. DeleteTable has to be set again after Clear.
				deleteInfo.Clear();
				deleteInfo.DeleteTable = TableName;
				deleteInfo.AddCriteria( TableName, ColumnName, "'" + EscapeSqlLiteral( FOCertificationResultKey ) + "'", "=" );
				bResult = managerApplicationManager.DeleteRecord( ref deleteInfo );

				if( !bResult )
				{
					_LastErrorMessage = managerApplicationManager.LastErrorMessage;
					_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
					break;
				}
			}

			deleteInfo.Clear();
			return bResult;
		}

		/// <summary>
		/// Deletes the sweep file of each selected result. The project name is taken from a folder
		/// under DatabasePath\PROJECT\ whose name starts with the project key followed by a dash.
		/// If there is no PROJECT folder or no matching folder, there is nothing to delete and the
		/// method returns true. Any exception is caught, its message is stored, and false is
		/// returned.
		/// </summary>
		private bool DeleteSweepData( ref DbProjectInfo ProjectInfo )
		{
			string folder;
			string [] files;
			OidName nameinfo;

			bool bStatus = true;
	
			try
			{
				folder = managerApplicationManager.DataSourceInfo.DatabasePath + @"\PROJECT\";
				if( Directory.Exists(folder) == false )
				{
					return true;
				}

				// If several folders match the pattern, only the first one returned is used to set
				// the project name.
				files = Directory.GetDirectories( folder, ProjectInfo.ProjectKey + "-*" );
				if( files.Length == 0 )
				{
					return true;
				}

				nameinfo = new OidName();
				// The path is split so that nameinfo.Name holds the folder name. That name becomes
				// the project name for FileNameBuilder.
				FileFind.BreakPathIntoOidAndName( ref nameinfo, files[0] );

				string FileName;
				string FolderName = nameinfo.Name;

				FileNameBuilder.SetNewProjectName( FolderName, ProjectInfo.ProjectKey );
				FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

				Dalleno.Tornado.Common.KeyGenerator.Oid ProjectKeyOid;
				ResultInfo resultInfo;
				for(int i=0; i<ProjectInfo.CertificationResultInfoList.Count; i++)
				{
					resultInfo =  (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
					// The result key is used as both the primary and the secondary Oid, and
					// CircuitID fills both circuit arguments when the sweep file name is built.
					ProjectKeyOid = new Dalleno.Tornado.Common.KeyGenerator.Oid(resultInfo.ResultKey);
					
					FileName = FileNameBuilder.BuildLibraryFileName( FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref ProjectKeyOid, ref resultInfo.CircuitID, ref ProjectKeyOid, ref resultInfo.CircuitID );

					// A result without a sweep file on disk is skipped and does not count as an
					// error.
					if( File.Exists( FileName ) )
					{
						File.Delete( FileName );
					}
				}
				bStatus = true;
			}
			catch(Exception x)
			{
				_LastErrorMessage = x.Message;
				managerApplicationManager.LastErrorMessage = x.Message;
				bStatus = false;
			}

			return bStatus;
		}

		/// <summary>
		/// Returns true as soon as one selected result has an existing sweep file, and false for an
		/// empty list. The project name comes from ProjectInfo.ProjectName, whereas DeleteSweepData
		/// takes it from the folder found on disk.
		/// </summary>
		public bool ResultsContainSweepData( ref DbProjectInfo ProjectInfo )
		{
			string FileName;
			
			FileNameBuilder.SetNewProjectName( ProjectInfo.ProjectName, ProjectInfo.ProjectKey );
			FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
			
			Dalleno.Tornado.Common.KeyGenerator.Oid ProjectKeyOid;
			ResultInfo resultInfo;
			for(int i=0; i<ProjectInfo.CertificationResultInfoList.Count; i++)
			{
				resultInfo =  (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
				ProjectKeyOid = new Dalleno.Tornado.Common.KeyGenerator.Oid(resultInfo.ResultKey);
				
				FileName = FileNameBuilder.BuildLibraryFileName( FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref ProjectKeyOid, ref resultInfo.CircuitID, ref ProjectKeyOid, ref resultInfo.CircuitID );

				if( File.Exists( FileName ) )
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// The check looks at the AXTResult field of each result, not at files on disk. It returns
		/// true for the first result whose AXTResult is not "". A null AXTResult also compares
		/// unequal to "" and so returns true.
		/// </summary>
		public bool ResultsContainAXTData( ref DbProjectInfo ProjectInfo )
		{			
			FileNameBuilder.SetNewProjectName( ProjectInfo.ProjectName, ProjectInfo.ProjectKey );
			FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
			
			ResultInfo resultInfo;
			for(int i=0; i<ProjectInfo.CertificationResultInfoList.Count; i++)
			{
				resultInfo =  (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
				if (resultInfo.AXTResult != "")
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Deletes the fifteen twisted-pair measurement tables in turn, then
		/// TwistedPairCertificationResult last, all keyed by TwistedPairCertificationResultKey. The
		/// chain stops at the first failure, so the tables after it keep their rows.
		/// </summary>
		private bool DeleteTwistedPairRecords( ref ArrayList TPCertificationResultKeyList )
		{	
			bool bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairACRResult", "TwistedPairCertificationResultKey" );
			
			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairDelayResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairELFEXTResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairImpedanceResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairInsertionLossResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairLengthResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairNEXTResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairNoiseResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairPSACRResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairResistenceResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairReturnLossResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairSkewResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairWiremapResult", "TwistedPairCertificationResultKey" );
			}

			if( bResult )
			{
				bResult = DeleteTwistedPairData( ref TPCertificationResultKeyList, "TwistedPairCertificationResult", "TwistedPairCertificationResultKey" );
			}

			return bResult;
		}

		/// <summary>
		/// Works like DeleteFiberOpticalData, but it clears the delete info and returns at once on
		/// the first failed key. An empty key list returns true with no delete.
		/// </summary>
		private bool DeleteTwistedPairData( ref ArrayList TPCertificationResultKeyList, string TableName, string ColumnName )
		{	
			DbDeleteInfo deleteInfo;
			string		 TPCertificationResultKey;
			bool		 bResult = true;
					
			deleteInfo = new DbDeleteInfo();

			for(int i=0; i < TPCertificationResultKeyList.Count; i++)
			{
				TPCertificationResultKey = TPCertificationResultKeyList[i].ToString();
				
				deleteInfo.Clear();
				deleteInfo.DeleteTable = TableName;
				deleteInfo.AddCriteria( TableName, ColumnName, "'" + EscapeSqlLiteral( TPCertificationResultKey ) + "'", "=" );
				bResult = managerApplicationManager.DeleteRecord( ref deleteInfo );

				if( !bResult )
				{
					_LastErrorMessage = managerApplicationManager.LastErrorMessage;
					_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
					
					deleteInfo.Clear();
					return bResult;
				}
			}

			deleteInfo.Clear();
			return bResult;
		}

		/// <summary>
		/// Recomputes the six totals on the project's TwistedPairProject row from six scalar
		/// queries, then updates that row. Each total is assigned only when its query succeeds, so
		/// a failed query writes 0. The returned value reflects the final UpdateRecord call. Pass
		/// is passfailenum 0 and fail is passfailenum 1. For example, 10 results with 7 at 0, 2 at
		/// 1 and 1 at some other value give a total of 10, a pass count of 7 and a fail count of 2.
		/// </summary>
		public bool UpdateTwistedPairProjectTable( string ProjectKey )
		{
			DbUpdateInfo updateTPFInfo;
			bool	 bResult;
			int		CablecountTotal = 0;
			int		CablecountPass = 0;
			int		CablecountFail = 0;
			int		lengthTotal = 0;
			int		lengthPass = 0;
			int		lengthFail = 0;
			

			// A single DbSQLResult is reused for every query. Each NumValue is read straight after
			// its own call.
			DbSQLResult SQLResult = new DbSQLResult();
			SQLResult.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey ;

			
			//get the count of the certification results for this project
			string SQLStatement = "Select Count(*) From CertificationResults Where ProjectKey='" + EscapeSqlLiteral( ProjectKey ) + "'";
			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult)
			{
				CablecountTotal = SQLResult.NumValue;
			}

			
			//get the total length of all certification results for this project
			SQLStatement = "Select Sum(tpl.pair12lengthinmeters) From certificationresults c, twistedpaircertificationresult tpc, twistedpairlengthresult tpl where " + 
				"  c.certificationresultkey=tpc.certificationresultkey and tpc.twistedpaircertificationresultkey=tpl.twistedpaircertificationresultkey and "  + 
				" c.projectkey='" + EscapeSqlLiteral( ProjectKey ) + "'";

			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult)
			{
				lengthTotal = SQLResult.NumValue;
			}
			
			//get the cable Quantity for certification results where the result is a pass
			SQLStatement = "Select Count(*) From CertificationResults Where ProjectKey='" + EscapeSqlLiteral( ProjectKey ) + "' And passfailenum = 0";
			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult)
			{
				CablecountPass = SQLResult.NumValue;
			}

			//get the cable Quantity for certification results where the result is a fail
			SQLStatement = "Select Count(*) From CertificationResults Where ProjectKey='" + EscapeSqlLiteral( ProjectKey ) + "' And passfailenum = 1";
			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult)
			{
				CablecountFail = SQLResult.NumValue;
			}

			//get the total length of the passed certification results for this project
			SQLStatement = "Select Sum(tpl.pair12lengthinmeters) From certificationresults c, twistedpaircertificationresult tpc, twistedpairlengthresult tpl where " + 
				"  c.certificationresultkey=tpc.certificationresultkey and tpc.twistedpaircertificationresultkey=tpl.twistedpaircertificationresultkey and "  + 
				" c.projectkey='" + EscapeSqlLiteral( ProjectKey ) + "' And passfailenum=0";

			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult) 
			{
				lengthPass = SQLResult.NumValue;
			}

			//get the total length of the failed certification results for this project
			SQLStatement = "Select Sum(tpl.pair12lengthinmeters) From certificationresults c, twistedpaircertificationresult tpc, twistedpairlengthresult tpl where " + 
				"  c.certificationresultkey=tpc.certificationresultkey and tpc.twistedpaircertificationresultkey=tpl.twistedpaircertificationresultkey and "  + 
				" c.projectkey='" + EscapeSqlLiteral( ProjectKey ) + "' And passfailenum=1";

			bResult = managerApplicationManager.ExecuteSQL(SQLStatement, DbSQLExecuteType.SQL_SCALAR, ref SQLResult);

			if (bResult)
			{
				lengthFail = SQLResult.NumValue;
			}
		
				// The counts are passed as strings tagged ColumnType.NUMBER. The criterion limits
				// the update to this project's row.
				updateTPFInfo = new DbUpdateInfo();
				updateTPFInfo.UpdateTable = "TwistedPairProject";
				updateTPFInfo.AddColumnValue( "TotalCableLinks", CablecountTotal.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddColumnValue( "TotalCableLinksPass", CablecountPass.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddColumnValue( "TotalCableLinksFail", CablecountFail.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddColumnValue( "TotalCableLength", lengthTotal.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddColumnValue( "TotalCableLengthPass", lengthPass.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddColumnValue( "TotalCableLengthFail", lengthFail.ToString(), ColumnType.NUMBER );
				updateTPFInfo.AddCriteria( "TwistedPairProject", "ProjectKey", "'" + EscapeSqlLiteral( ProjectKey ) + "'", "=" );
							
			bResult = managerApplicationManager.UpdateRecord(ref updateTPFInfo);

				// Only a failed update copies the manager's error text. A failed query above
				// leaves no error message behind.
				if (!bResult) 
				{
					_LastErrorMessage = managerApplicationManager.LastErrorMessage;
					_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;				
				}

				updateTPFInfo.Clear();

			return bResult;
		}

		/// <summary>
		/// Empties the twisted-pair, fiber-optic, certification, test configuration, endpoint tree
		/// and project tables, with no WHERE clause and no transaction. Child tables come before
		/// their parents, for example result tables before TwistedPairCertificationResult, and
		/// CertificationResults before Project. bStatus is overwritten by each statement, so the
		/// returned value is the outcome of the final Project delete alone.
		/// </summary>
		public bool ClearData()
		{
            bool bStatus = false;

			DbSQLResult sqlresult = null;

			sqlresult = new DbSQLResult();
			sqlresult.DbDataSet = new DataSet();

			string SQLStatement = "Delete From TwistedPairWiremapResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairSkewResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairReturnLossResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairResistenceResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairPSNEXTResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairPSELFEXTResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairPSACRResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairNoiseResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );
		
			SQLStatement = "Delete From TwistedPairNEXTResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairLengthResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairInsertionLossResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairImpedanceResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairELFEXTResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairDelayResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairACRResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairCertificationResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairCableQuickPick";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairLimitLineFormula";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairLimitEvaluationCondition";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairAutotestMeasurements";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairLimit";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairCableManufacturer";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From TwistedPairProject";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From FiberOpticalLossResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From FiberOpticalLengthResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From FiberOpticalCertificationResult";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From CertificationResults";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );
	
			SQLStatement = "Delete From TestConfiguration";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From endpointtreeitems";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From endpointtrees";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			SQLStatement = "Delete From Project";
			bStatus = managerApplicationManager.ExecuteSQL( SQLStatement, DbSQLExecuteType.SQL_COMMAND, ref sqlresult );

			return bStatus;
		}

		/// <summary>
		/// Writes the four AXT data sets of the disturbed result held in
		/// managerApplicationManager.AXTData, each to its own file. The order is PSANEXT end 1 and
		/// end 2, then PSAFEXT end 1 and end 2. Writing stops at the first false. Any exception is
		/// caught, its message is stored, and false is returned.
		/// </summary>
		public bool SaveAXTResultDataInFile()
		{
			string	FolderName;
			bool	bStatus = true;			
			Dalleno.Tornado.Common.KeyGenerator.Oid ProjectKeyOid;
			AXTInfo axt = managerApplicationManager.AXTData;
			DbProjectInfo ProjectInfo;
			ProjectInfo = managerApplicationManager.ProjectInfo;
	
			try
			{
				FolderName = managerApplicationManager.DataSourceInfo.DatabasePath + @"\PROJECT\";
				// The PROJECT folder under the database path is created if it is missing, before
				// any file name is built.
				if( !Directory.Exists( FolderName ) )
				{
					Directory.CreateDirectory( FolderName );
				}

				FileNameBuilder.SetNewProjectName( ProjectInfo.ProjectName, ProjectInfo.ProjectKey );
				FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

				// The disturbed result's key becomes the Oid that every AXT file name is built
				// from.
				ProjectKeyOid = new Dalleno.Tornado.Common.KeyGenerator.Oid( axt.DisturbedCertificationResultKey ); 				

				bStatus = WriteAXTDataToFile( ref ProjectKeyOid, axt.DisturbedCircuitID, ref axt.PSANEXTEnd1 );

				if (bStatus) 
				{
					bStatus = WriteAXTDataToFile( ref ProjectKeyOid, axt.DisturbedCircuitID, ref axt.PSANEXTEnd2 );
				}
				
				if (bStatus) 
				{
					bStatus = WriteAXTDataToFile( ref ProjectKeyOid, axt.DisturbedCircuitID, ref axt.PSAFEXTEnd1 );
				}
				
				if (bStatus) 
				{
					bStatus = WriteAXTDataToFile( ref ProjectKeyOid, axt.DisturbedCircuitID, ref axt.PSAFEXTEnd2 );
				}
			}
			catch(Exception x)
			{
				_LastErrorMessage = x.Message;
				managerApplicationManager.LastErrorMessage = x.Message;
				bStatus = false;
			}

			return bStatus;
		}

		/// <summary>
		/// Writes one AXT data set to an explicit path. Unlike the key-based overload, a null or
		/// empty name, null data or an empty disturber list returns false here.
		/// </summary>
		private bool WriteAXTDataToFile( string FileName, ref AXTDataInfo AXTData )
		{
			string	FolderName;
			FileStream stream;
			BinaryWriter writer;
			bool bStatus = true;

			if( FileName == null || FileName == "" || AXTData == null || AXTData.DisturberDataInfoList.Count == 0 )
			{
				return false;
			}
				
			// When the file does not yet exist, its parent folder is created first. The folder is
			// taken as everything before the last backslash in the name.
			bStatus = File.Exists( FileName );
	
			if( !bStatus )
			{
				int index;
				index = FileName.LastIndexOf( @"\" );
				FolderName = FileName.Substring( 0, index );
				Directory.CreateDirectory( FolderName );
			}

			// FileMode.Create replaces any existing file. Strings are written as Unicode, and the
			// writer and stream are closed before the method returns true.
			stream =  new FileStream( FileName, FileMode.Create );
			writer = new BinaryWriter( stream, System.Text.Encoding.Unicode );
			managerApplicationManager.AXTData.WriteFile( ref writer, ref AXTData );
			writer.Flush();
			writer.Close();
			stream.Close();
		
			return true;
		}

		/// <summary>
		/// Builds the AXT file name from the disturbed result's key and circuit ID, then writes the
		/// data set there. Null data or an empty disturber list returns true without writing, so
		/// the caller's chain of writes carries on.
		/// </summary>
		private bool WriteAXTDataToFile( ref Dalleno.Tornado.Common.KeyGenerator.Oid DisturbedCertResultKey, string DisturbedCircuitID, ref AXTDataInfo AXTData )
		{
			string	FolderName;
			FileStream stream;
			BinaryWriter writer;
			bool bStatus = true;

			if( AXTData == null || AXTData.DisturberDataInfoList.Count == 0 )
			{
				return true;
			}

			// TestType and EndType are copied from this data set onto the shared builder before
			// the name is built. They stay set on the builder after the call returns.
			FileNameBuilder.TestType = AXTData.TestType;
			FileNameBuilder.EndType = AXTData.EndType;
			
			string FileName = FileNameBuilder.BuildLibraryFileName( FileNameBuilder.FileNameTypeEnum.ProjectResultAXT, ref DisturbedCertResultKey, ref DisturbedCircuitID, ref DisturbedCertResultKey, ref DisturbedCircuitID );
				
			bStatus = File.Exists( FileName );
	
			if( !bStatus )
			{
				int index;
				index = FileName.LastIndexOf( @"\" );
				FolderName = FileName.Substring( 0, index );
				Directory.CreateDirectory( FolderName );
			}

			// The file is overwritten if it already exists. Encoding and close order are the same
			// as in the path-based overload.
			stream =  new FileStream( FileName, FileMode.Create );
			writer = new BinaryWriter( stream, System.Text.Encoding.Unicode );
			managerApplicationManager.AXTData.WriteFile( ref writer, ref AXTData );
			writer.Flush();
			writer.Close();
			stream.Close();
		
			return true;
		}

		/// <summary>
		/// Turns a value into text that can sit inside a quoted SQL literal by doubling each single
		/// quote. For example, O'Neil becomes O''Neil. Null gives an empty string, and the callers
		/// add the surrounding quotes themselves.
		/// </summary>
		private static string EscapeSqlLiteral( object Value )
		{
			if( Value == null )
			{
				return "";
			}

			return Value.ToString().Replace( "'", "''" );
		}
	}
}
