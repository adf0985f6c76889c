/*
 * Totals certification-result lengths and link counts for a DataControlManager, either across the
 * whole database or for result keys the caller picks. The database-wide method runs two count
 * queries through managerApplicationManager.ExecuteSQL, then adds length totals from the
 * twisted-pair and fiber-optical calculators. The selection method builds joined queries in one
 * reused DbSelectInfo and runs up to nine LoadRecord calls: an overall, a passed and a failed
 * query for twisted-pair keys, for fiber primary keys and for fiber secondary keys. Each query's
 * length column is summed over the returned rows, truncated to a whole number and added to the
 * running outputs. Both methods report success by the result of their last database step only.
 */
using System;
using System.Data;
using System.Collections;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
		/// <summary>
		/// Fills six counters: links are row counts in CertificationResults split by status code,
		/// and lengths come from the twisted-pair and fiber-optical calculators. The return value
		/// tracks only the length steps, because bLoadRslt is overwritten at the twisted-pair call;
		/// a failed count query just leaves its counter at zero. Example: 40 passed and 5 failed
		/// rows give TotalLinks 45.
		/// </summary>
		public bool CalculateTotalLengthsAndLinksForDatabase( out int TotalLengths, out int TotalPassLengths, out int TotalFailLengths,
												out int TotalLinks, out int TotalPassLinks, out int TotalFailLinks )
		{ 
			// Every output starts at zero, so each out parameter is assigned and any step that
			// fails leaves its share of the total at zero.
			TotalLinks = 0 ;
			TotalPassLinks = 0 ;
			TotalFailLinks = 0 ;	// Link totals
			TotalLengths = 0 ;
			TotalPassLengths = 0 ;
			TotalFailLengths = 0 ;	// Length totals

			bool bLoadRslt  ;
			// One result object serves both count queries; the count is read from its NumValue
			// after each ExecuteSQL call.
			TpDataTypes.DbSQLResult sqlResult = new TpDataTypes.DbSQLResult() ;

			// The connection key comes from the application's current data source and is set once,
			// before either query runs.
			sqlResult.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey ;
			// Status codes 0 and 3 count as passed links and 1 and 4 as failed links; rows with
			// any other code are in neither count, so TotalLinks can be lower than the table's row
			// count.
			string strSelectSQL = "Select Count(*) From CertificationResults Where passfailenum = 0 or passfailenum = 3" ; 	// Passed
			bLoadRslt = managerApplicationManager.ExecuteSQL( strSelectSQL, TpDataTypes.DbSQLExecuteType.DB_SQL_SELECT, ref sqlResult  ) ;
			if ( bLoadRslt == true )
			{
				TotalPassLinks = sqlResult.NumValue ;
				// TotalLinks starts from the pass count so that the fail count can be added on
				// top; if this query fails, TotalLinks ends up holding only the failures.
				TotalLinks = TotalPassLinks ;
			}

			strSelectSQL = "Select Count(*) From CertificationResults Where passfailenum = 1 or passfailenum = 4" ; 		// Failed
			bLoadRslt = managerApplicationManager.ExecuteSQL( strSelectSQL, TpDataTypes.DbSQLExecuteType.DB_SQL_SELECT, ref sqlResult  ) ;
			if ( bLoadRslt == true )
			{
				TotalFailLinks = sqlResult.NumValue ;
				TotalLinks = TotalLinks + TotalFailLinks ;
			}

			int iPassLengths ;
			int iFailLengths ;
			// Twisted-pair lengths seed the length totals, and fiber-optical lengths are queried
			// only when this step succeeds, so a failure here leaves all three length outputs at
			// zero and the method returns false.
			bLoadRslt = CalculateTwistedPairTotalLengthsForDatabase( out iPassLengths, out iFailLengths ) ;
			if ( bLoadRslt == true )
			{
				TotalPassLengths = iPassLengths ;
				TotalFailLengths = iFailLengths ;
				TotalLengths = TotalPassLengths + TotalFailLengths ;

				// Fiber figures are added to the twisted-pair ones; if this call fails, the
				// twisted-pair totals stay in place but the method still returns false.
				bLoadRslt = CalculateFiberOpticalTotalLengthsForDatabase( out iPassLengths, out iFailLengths ) ;
  				if ( bLoadRslt == true )
				{
					TotalPassLengths = TotalPassLengths + iPassLengths ;
					TotalFailLengths = TotalFailLengths + iFailLengths ;
					// TotalLengths is recomputed from the two sums rather than incremented: pass
					// 300 + 120 and fail 50 + 30 give 500.
					TotalLengths = TotalPassLengths + TotalFailLengths ;
				}
			}
			
			// True only when both length calculators succeeded; the outcome of the link count
			// queries has no effect on it.
			return bLoadRslt ;
		}

		/// <summary>
		/// Turns a result key into a quoted SQL literal for the key criteria, doubling any single
		/// quote inside it so the literal ends where intended. Example: the key ab'cd becomes
		/// 'ab''cd'.
		/// </summary>
		private static string QuoteResultKey( object resultKey )
		{
			return "'" + Convert.ToString( resultKey ).Replace( "'", "''" ) + "'" ;
		}

		/// <summary>
		/// Sums lengths for caller-chosen results in three groups: twisted-pair keys, fiber primary
		/// keys from both LB lists, and fiber secondary keys from both SEC lists. For each
		/// non-empty group it runs an unfiltered, a passed and a failed query over the same keys,
		/// adding the sums to TotalLengths, TotalPassLengths and TotalFailLengths respectively. The
		/// lists are only read. Returns the result of the last LoadRecord run.
		/// </summary>
		public bool CalculateTotalLengthsForSelectedCertificationResults( ref ArrayList TPResultList, ref ArrayList FOLBNonBiResultList, ref ArrayList FOLBBiResultList,
													ref ArrayList FOSECNonBiResultList, ref ArrayList FOSECBiResultList,
													out int TotalLengths, out int TotalPassLengths, out int TotalFailLengths )
		{
			// Stays false when every list is empty, since no query runs at all then.
			bool bLoadRslt = false ;
			TotalLengths = 0 ;
			TotalPassLengths = 0 ;
			TotalFailLengths = 0 ;

			// One query description is rebuilt for each query. Clear must be called between
			// queries, or the earlier tables, columns and criteria would carry over into the next
			// one.
			TpDataTypes.DbSelectInfo selectInfo = new TpDataTypes.DbSelectInfo() ;

			// Process TP results
			if ( TPResultList.Count > 0 )
			{
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				// Each twisted-pair query joins the summary table to the twisted-pair result and
				// length tables and reads only Pair12LengthInMeters.
				selectInfo.AddFromTables( "CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult" ) ;
				selectInfo.AddSelectColumn( "TwistedPairLengthResult", "Pair12LengthInMeters" ) ;

				// These two conditions chain the three tables by their shared keys, so each
				// returned row is a length record that belongs to one selected result.
				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "TwistedPairCertificationResult", "TwistedPairCertificationResultKey",  
										"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And" ) ;
				// Overall results
				for ( int k = 0 ; k < TPResultList.Count ; k++ )
				{
					ResultInfo tpRslt = ( ResultInfo ) TPResultList[k] ;
					// The keys are joined with Or. With two or more keys, the first opens a
					// parenthesis and the last closes it, which keeps the Or list apart from the
					// And-ed join conditions; keys A, B and C give (A Or B Or C).
					if ( k == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( k == TPResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				// LoadRecord runs the query and fills selectInfo.DbDataSet; the rows are read from
				// its first table.
				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					float fTotalLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						// Each value is unboxed as double and then narrowed to float, so every row
						// must hold a non-null double; a DBNull or any other type makes the cast
						// throw.
						fTotalLength = fTotalLength + ( float ) ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["Pair12LengthInMeters"] ;
					}
					// The float sum is truncated, not rounded, when it is added: rows of 10.6 and
					// 20.7 sum to about 31.3 and add 31. A zero sum, for example from no matching
					// rows, adds nothing.
					if ( fTotalLength > 0 )
					{
						TotalLengths = TotalLengths + ( int ) fTotalLength ;
					}
				}

				// Passed results
				selectInfo.Clear() ;
				// The query is rebuilt with the same tables, column and joins; only the status
				// filter differs from the unfiltered query.
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult" ) ;
				selectInfo.AddSelectColumn( "TwistedPairLengthResult", "Pair12LengthInMeters" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "TwistedPairCertificationResult", "TwistedPairCertificationResultKey",  
					"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And" ) ;
				// Passed twisted-pair results are those with status 0, 2 or 3. These conditions
				// sit in their own parentheses, and the closing And joins them to the key group
				// that follows.
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "0", "=", "Or", "(" ) ;			// Passed
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "2", "=", "Or" ) ;
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "3", "=", "", ")","And" ) ;

				// The key group has to be appended again, because Clear removed the one built for
				// the previous query.
				for ( int i = 0 ; i < TPResultList.Count ; i++ )
				{
					ResultInfo tpRslt = ( ResultInfo ) TPResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == TPResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					float fTotalLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						fTotalLength = fTotalLength + ( float ) ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["Pair12LengthInMeters"] ;
					}
					if ( fTotalLength > 0 )
					{
						TotalPassLengths = TotalPassLengths + ( int ) fTotalLength ;
					}
				}

				// Failed results
				selectInfo.Clear() ;
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult" ) ;
				selectInfo.AddSelectColumn( "TwistedPairLengthResult", "Pair12LengthInMeters" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "TwistedPairCertificationResult", "TwistedPairCertificationResultKey",  
					"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And" ) ;
				// Failed twisted-pair results are status 1 or 4, so status 2 counts as passed here
				// even though the database-wide link counts include it in neither total.
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "1", "=", "Or", "(" ) ;			// Failed
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "4", "=", "", ")","And" ) ;

				for ( int j = 0 ; j < TPResultList.Count ; j++ )
				{
					ResultInfo tpRslt = ( ResultInfo ) TPResultList[j] ;
					if ( j == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( j == TPResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( tpRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				// Rows with a code outside 0 to 4 reach only the unfiltered total, so TotalLengths
				// need not equal pass plus fail.
				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					float fTotalLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						fTotalLength = fTotalLength + ( float ) ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["Pair12LengthInMeters"] ;
					}
					if ( fTotalLength > 0 )
					{
						TotalFailLengths = TotalFailLengths + ( int ) fTotalLength ;
					}
				}
			}

			// Process FO results
			selectInfo.Clear() ;
			// Primary fiber keys are gathered from both LB lists, non-bi entries first, so that
			// one key group covers them all; the casts require every entry to be a ResultInfo.
			ArrayList FOResultList = new ArrayList() ;
			for ( int m = 0 ; m < FOLBNonBiResultList.Count ; m++ )
			{
				ResultInfo foRslt = ( ResultInfo ) FOLBNonBiResultList[m] ;
				FOResultList.Add( foRslt ) ;
			}
			for ( int m = 0 ; m < FOLBBiResultList.Count ; m++ )
			{
				ResultInfo foRslt = ( ResultInfo ) FOLBBiResultList[m] ;
				FOResultList.Add( foRslt ) ;
			}

			// Fiber primary queries run whenever at least one LB key exists, whether or not the
			// twisted-pair group ran.
			if ( FOResultList.Count > 0 ) 
			{
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				// Primary fiber sums use PrimaryToPrimaryLengthValue and are kept as double, not
				// float, until truncation.
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						// The same unboxing rule holds here: every PrimaryToPrimaryLengthValue
						// must be a non-null double.
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToPrimaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						TotalLengths = TotalLengths + ( int ) dLength ;
					}
				}

				// Passed results
				selectInfo.Clear() ;
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				// Fiber results count as passed only with status 0. A single condition needs no
				// parentheses, unlike the twisted-pair pass filter.
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "0", "=", "And" ) ;			// Passed

				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToPrimaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						TotalPassLengths = TotalPassLengths + ( int ) dLength ;
					}
				}

				// Failed results
				selectInfo.Clear() ;
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				// Fiber failures are status 1 only, so fiber rows with status 2, 3 or 4 reach
				// TotalLengths but neither the pass nor the fail split.
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "1", "=", "And" ) ;			// Failed

				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToPrimaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						TotalFailLengths = TotalFailLengths + ( int ) dLength ;
					}
				}
			}


			// Process FO Secondary
			selectInfo.Clear() ;
			// The list is emptied and refilled from the SEC lists, so secondary keys never mix
			// with the primary keys queried above.
			FOResultList.Clear() ;
			for ( int m = 0 ; m < FOSECNonBiResultList.Count ; m++ )
			{
				ResultInfo foRslt = ( ResultInfo ) FOSECNonBiResultList[m] ;
				FOResultList.Add( foRslt ) ;
			}
			for ( int m = 0 ; m < FOSECBiResultList.Count ; m++ )
			{
				ResultInfo foRslt = ( ResultInfo ) FOSECBiResultList[m] ;
				FOResultList.Add( foRslt ) ;
			}

			if ( FOResultList.Count > 0 ) 
			{

				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				// Secondary queries use the same tables and joins as the primary ones but sum
				// PrimaryToSecondaryLengthValue, adding into the same three outputs.
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToSecondaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						// A key present in both an LB list and a SEC list is counted twice, once
						// for each length column.
						TotalLengths = TotalLengths + ( int ) dLength ;
					}
				}

				// Passed results
				selectInfo.Clear() ;
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				// Same status rules as the primary fiber queries: 0 for passed here and 1 for
				// failed below.
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "0", "=", "And" ) ;			// Passed

				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToSecondaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						TotalPassLengths = TotalPassLengths + ( int ) dLength ;
					}
				}

				// Failed results
				selectInfo.Clear() ;
				selectInfo.SetQueryInfo( "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.DQL ) ;
				selectInfo.AddFromTables( "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" ) ;
				selectInfo.AddSelectColumn( "FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue" ) ;

				selectInfo.AddCriteria2( "CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria2( "FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey",  
					"FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And" ) ;
				selectInfo.AddCriteria( "CertificationResults", "PassFailEnum", "1", "=", "And" ) ;			// Failed

				for ( int i = 0 ; i < FOResultList.Count ; i++ )
				{
					ResultInfo foRslt = ( ResultInfo ) FOResultList[i] ;
					if ( i == 0 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", "(" ) ;
					}
					else if ( i == FOResultList.Count - 1 )
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or", ")" ) ;
					}
					else
					{
						selectInfo.AddCriteria( "CertificationResults","CertificationResultKey", QuoteResultKey( foRslt.ResultKey ), "=", "Or" ) ;
					}
				}

				bLoadRslt = managerApplicationManager.LoadRecord( ref selectInfo ) ;
				if ( bLoadRslt == true )
				{
					double dLength = 0 ;
					for ( int m = 0 ; m < selectInfo.DbDataSet.Tables[0].Rows.Count ; m++ )
					{
						dLength = dLength + ( double ) selectInfo.DbDataSet.Tables[0].Rows[m]["PrimaryToSecondaryLengthValue"]  ;
					}
					if ( dLength > 0 )
					{
						TotalFailLengths = TotalFailLengths + ( int ) dLength ;
					}
				}
			}

			// The query description and the key list are emptied before returning, so neither
			// keeps data from this call.
			selectInfo.Clear() ;
			FOResultList.Clear() ;

			// bLoadRslt holds the outcome of the last query that ran, such as the secondary
			// failed-length query when SEC keys exist, so an earlier failed query is hidden by a
			// later success.
			return bLoadRslt ;
		}

	}

}
