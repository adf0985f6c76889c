/*
 * Copies equipment and certification-result rows from a source database into a target database,
 * and sums twisted-pair test lengths for a project. Each transport method follows the same steps:
 * build a single-table select, load it, copy the loaded table, fetch the target table's schema
 * with no rows, then hand both to TransportTableData. The methods form a chain through their
 * tables: the project's CertificationResults rows give the keys for the fiber optical,
 * twisted-pair and AXT queries, and the twisted-pair rows in turn give the keys for the ACR and
 * delay queries. The field _DBProjectToLoad decides whether selects read from the source
 * connection.
 */
using System;
using System.Collections;
using System.Data;

using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
		#region NewData Transport Section
		//*********************************************************************
		//** Data Transport Section
		//*********************************************************************
		private static string SqlLiteral(string value)
		{
			// Builds a quoted SQL string literal by doubling each single quote, so a value cannot
			// close the literal early; for example ab'c becomes 'ab''c', and null is treated as
			// empty and becomes two quote marks.
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		/// <summary>
		/// Loads every Equipment row with no criteria and copies it into the target; the ref table
		/// argument is not read or written here.
		/// </summary>
		private bool TransportEquipmentData(ref System.Data.DataTable CertResultTable)
		{
			bool _TransportSuccess = true;
			DbDataSourceInfo DataSourceInfoDest = managerApplicationManager.DataSourceInfo;
			ArrayList PersonalityKeys = new ArrayList();

			DbSelectInfo SelectTestEquipmentTable = new DbSelectInfo();
			// Only when reading a project database does the select use the source connection key;
			// otherwise the select keeps the connection it was created with.
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
				SelectTestEquipmentTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
			
            SelectTestEquipmentTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
            SelectTestEquipmentTable.AddFromTables("Equipment");
            // If this load fails, the schema fetch and copy are skipped and false is returned.
            _TransportSuccess = managerApplicationManager.LoadRecord(ref SelectTestEquipmentTable);

            if (_TransportSuccess)
            {
                DataTable tableToTransport = SelectTestEquipmentTable.DbDataSet.Tables[0];
                DataTable targetTable;
                // Only the target's schema is fetched, then the source rows are copied into it.
                // The copy's result is returned, so this method reports failure if the
                // copy fails.
                _TransportSuccess = RetrieveTargetTableWithoutData("Equipment", out targetTable);
                if (_TransportSuccess)
                    _TransportSuccess = TransportTableData(ref tableToTransport, ref targetTable, "Equipment");
            }

            // The select is cleared on both the success and failure paths before returning.
            SelectTestEquipmentTable.Clear();
            return _TransportSuccess;
        }
        
		/// <summary>
		/// Returns true with a null out table when ProjectInfo is null, so callers must check the
		/// out table and not only the result before using it as a key source for the later
		/// transport steps.
		/// </summary>
		private bool TransportCertificationResultsTable(ref DbProjectInfo ProjectInfo, out DataTable CertResultTable1)
		{
			bool _TransportSuccess;
			DataTable CertResultTable = null;
            CertResultTable1 = null;
			if (ProjectInfo == null) return true;
		
			DbSelectInfo SelectCertificationResultsTable = new DbSelectInfo();
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
                SelectCertificationResultsTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectCertificationResultsTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
		
			SelectCertificationResultsTable.AddFromTables("CertificationResults");
			// The key is passed through SqlLiteral, so the criterion compares ProjectKey against a
			// quoted string literal.
			SelectCertificationResultsTable.AddCriteria("CertificationResults", "ProjectKey", SqlLiteral(ProjectInfo.ProjectKey), "=");
			_TransportSuccess = managerApplicationManager.LoadRecord("CertificationResults", ref SelectCertificationResultsTable);

			// A copy is taken so the returned table does not share the DataSet owned by the
			// select, which is cleared at the end of this method.
			if (_TransportSuccess && (SelectCertificationResultsTable.DbDataSet.Tables.Count > 0))
			      CertResultTable = SelectCertificationResultsTable.DbDataSet.Tables[0].Copy();
		
			// If the load succeeded but returned no tables, nothing is copied and the method still
			// returns true with a null out table.
			if (_TransportSuccess && (CertResultTable != null))
			{
				_TransportSuccess = RetrieveTargetTableWithoutData("CertificationResults", out DataTable tableToTransport);
				if (_TransportSuccess)
					_TransportSuccess = TransportTableData(ref CertResultTable, ref tableToTransport, "CertificationResults");
                // The out table is set even when the schema fetch or copy failed, so a caller may
                // receive rows together with a false result.
                CertResultTable1 = CertResultTable;

			}
			SelectCertificationResultsTable.Clear();
			return _TransportSuccess;

		}
		
		
		
		/// <summary>
		/// Selects FiberOpticalCertificationResult rows for every CertificationResultKey in the
		/// given table and copies them to the target.
		/// </summary>
		private bool TransportFOCertificationResultData(ref DataTable CertResultTable, out DataTable FoCertResultTable)
		{

			FoCertResultTable = null;
			DbSelectInfo SelectTable = new DbSelectInfo();
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
				SelectTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
            SelectTable.AddFromTables("FiberOpticalCertificationResult");
            string CertificationResultKey;
            // One Or criterion is added per certification row; for keys A and B the filter matches
            // A or B.
            foreach (DataRow CurrentRecord in CertResultTable.Rows)
            {
                CertificationResultKey = CurrentRecord["CertificationResultKey"].ToString();
                SelectTable.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", SqlLiteral(CertificationResultKey), "=", "Or");
            }

			bool _TransportSuccess = managerApplicationManager.LoadRecord(ref SelectTable);

			if (_TransportSuccess)
			{
				// Unlike the twisted-pair and AXT methods, a successful load that returns no table
				// makes this method return false.
				if (SelectTable.DbDataSet.Tables.Count > 0)
                    FoCertResultTable = SelectTable.DbDataSet.Tables[0].Copy();

				if (FoCertResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData("FiberOpticalCertificationResult", out DataTable tableToTransport);
					if (_TransportSuccess)
						_TransportSuccess = TransportTableData(ref FoCertResultTable, ref tableToTransport, "FiberOpticalCertificationResult");
				}
				else
					_TransportSuccess = false;
			}

			SelectTable.Clear();
			return _TransportSuccess;
		}

		/// <summary>
		/// Selects twisted-pair rows for the given certification keys, copies them to the target
		/// and returns the loaded rows so the ACR and delay steps can use their
		/// TwistedPairCertificationResultKey values.
		/// </summary>
		private bool TransportTPCertificationResultData(ref DataTable CertResultTable, out DataTable TpCertResultTable1)
		{
			bool _TransportSuccess;
			DataTable TpCertResultTable = null;
            TpCertResultTable1 = null;
			DbSelectInfo SelectTpCertificationResultsTable = new DbSelectInfo();
            if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
                SelectTpCertificationResultsTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectTpCertificationResultsTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

            SelectTpCertificationResultsTable.AddFromTables("TwistedPairCertificationResult");
            string CertificationResultKey;
            // The first key opens a parenthesis and the last key closes it, so the Or terms form
            // one group; with keys A, B and C the criteria are added as (A, then B, then C).
            for (int i = 0; i < CertResultTable.Rows.Count; i++)
            {
                CertificationResultKey = CertResultTable.Rows[i]["CertificationResultKey"].ToString();
                if (i == 0)
                    SelectTpCertificationResultsTable.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", SqlLiteral(CertificationResultKey), "=", "Or", "(");
                else if (i == CertResultTable.Rows.Count - 1)
                    SelectTpCertificationResultsTable.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", SqlLiteral(CertificationResultKey), "=", "Or", ")");
                else
                    SelectTpCertificationResultsTable.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", SqlLiteral(CertificationResultKey), "=", "Or");
            }

			_TransportSuccess = managerApplicationManager.LoadRecord("TwistedPairCertificationResult", ref SelectTpCertificationResultsTable);
			// A successful load with no table or no rows skips the copy, leaves the out table null
			// and still returns true.
			if (_TransportSuccess && (SelectTpCertificationResultsTable.DbDataSet.Tables.Count > 0) && (SelectTpCertificationResultsTable.DbDataSet.Tables[0].Rows.Count > 0))
			{
				TpCertResultTable = SelectTpCertificationResultsTable.DbDataSet.Tables[0].Copy();

				if (TpCertResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData("TwistedPairCertificationResult", out DataTable tableToTransport);
                    if (_TransportSuccess)
                        _TransportSuccess = TransportTableData(ref TpCertResultTable, ref tableToTransport, "TwistedPairCertificationResult");
                }
                else
                    _TransportSuccess = false;

                // The out table is assigned whenever rows were loaded, even if the copy into the
                // target failed.
                TpCertResultTable1 = TpCertResultTable;
            }
            SelectTpCertificationResultsTable.Clear();
			return _TransportSuccess;
		}
		
		/// <summary>
		/// Same steps as the twisted-pair method for AXTCertificationResult, using one Or criterion
		/// per certification key without explicit grouping.
		/// </summary>
		private bool TransportAXTCertificationResultData(ref DataTable CertResultTable, out DataTable AXTCertResultTable1)
		{
			DataTable AXTCertResultTable = null;
            AXTCertResultTable1 = null;
            DbSelectInfo SelectAXTCertificationResultsTable = new DbSelectInfo();
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
				SelectAXTCertificationResultsTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectAXTCertificationResultsTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

            SelectAXTCertificationResultsTable.AddFromTables("AXTCertificationResult");
			string CertificationResultKey;
			foreach (System.Data.DataRow CurrentRecord in CertResultTable.Rows)
			{
				CertificationResultKey = CurrentRecord["CertificationResultKey"].ToString();
				SelectAXTCertificationResultsTable.AddCriteria("AXTCertificationResult", "CertificationResultKey", SqlLiteral(CertificationResultKey), "=", "Or");
			}
			bool _TransportSuccess = managerApplicationManager.LoadRecord(ref SelectAXTCertificationResultsTable);
		
			// No table or zero rows leaves the out table null and the result true, so an empty AXT
			// result is not treated as an error.
			if (_TransportSuccess && (SelectAXTCertificationResultsTable.DbDataSet.Tables.Count > 0) && (SelectAXTCertificationResultsTable.DbDataSet.Tables[0].Rows.Count > 0))
			{
				AXTCertResultTable = SelectAXTCertificationResultsTable.DbDataSet.Tables[0].Copy();

				if (AXTCertResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData("AXTCertificationResult", out DataTable tableToTransport);
					if (_TransportSuccess)
						_TransportSuccess = TransportTableData(ref AXTCertResultTable, ref tableToTransport, "AXTCertificationResult");
				}
				else
					_TransportSuccess = false;
			
                // The loaded rows are returned to the caller whether or not TransportTableData
                // succeeded.
                AXTCertResultTable1 = AXTCertResultTable;
            }
            SelectAXTCertificationResultsTable.Clear();
			return _TransportSuccess;		
		}

		/// <summary>
		/// Copies TwistedPairACRResult rows whose TwistedPairCertificationResultKey appears in the
		/// twisted-pair table, so it needs the table produced by
		/// TransportTPCertificationResultData.
		/// </summary>
		private bool TransportTPACRResultData(ref DataTable TpCertResultTable)
		{
			DataTable ACRResultTable = null;

			// The select comes from CreateSelectInfo, so the connection used here is decided there
			// and not by the _DBProjectToLoad check the other methods make.
			DbSelectInfo SelectTable = CreateSelectInfo();
			SelectTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

			// NOTE: Using the same SelectTable as DbSelectInfo for all 
			//  Query results that we need for this function
			// You may need to change this if there is an issue!
			SelectTable.AddFromTables("TwistedPairACRResult");
			string TpCertificationResultKey;
			// Keys are read from the TwistedPairCertificationResultKey column, so the input must
			// be a twisted-pair result table and not the CertificationResults table.
			foreach (System.Data.DataRow CurrentRecord in TpCertResultTable.Rows)
			{
				TpCertificationResultKey = CurrentRecord["TwistedPairCertificationResultKey"].ToString();
				SelectTable.AddCriteria("TwistedPairACRResult", "TwistedPairCertificationResultKey", SqlLiteral(TpCertificationResultKey), "=", "Or");
			}
			bool _TransportSuccess = managerApplicationManager.LoadRecord("TwistedPairACRResult", ref SelectTable);
		
			// A successful load that yields no table becomes a false result, matching the fiber
			// optical method.
			if (_TransportSuccess)
			{
				if (SelectTable.DbDataSet.Tables.Count > 0)
                    ACRResultTable = SelectTable.DbDataSet.Tables[0].Copy();
                if (ACRResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData("TwistedPairACRResult", out DataTable tableToTransport);
					if (_TransportSuccess)
						_TransportSuccess = TransportTableData(ref ACRResultTable, ref tableToTransport, "TwistedPairACRResult");
				}
				else
					_TransportSuccess = false;
				
			}
			SelectTable.Clear();
			return _TransportSuccess;
		}
        /// <summary>
        /// Same steps as the ACR method, for TwistedPairDelayResult rows keyed by the twisted-pair
        /// certification keys.
        /// </summary>
        private bool TransportTPDelayResultData(ref DataTable TpCertResultTable)
        {
            DataTable DelayResultTable = null;
            DbSelectInfo SelectTable = CreateSelectInfo();
            SelectTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

            // NOTE: Using the same SelectTable as DbSelectInfo for all 
            //  Query results that we need for this function
            SelectTable.AddFromTables("TwistedPairDelayResult");
            string TpCertificationResultKey;
            // Each twisted-pair key adds one Or criterion on TwistedPairDelayResult.
            foreach (System.Data.DataRow CurrentRecord in TpCertResultTable.Rows)
            {
                TpCertificationResultKey = CurrentRecord["TwistedPairCertificationResultKey"].ToString();
                SelectTable.AddCriteria("TwistedPairDelayResult", "TwistedPairCertificationResultKey", SqlLiteral(TpCertificationResultKey), "=", "Or");
            }
            bool _TransportSuccess = managerApplicationManager.LoadRecord("TwistedPairDelayResult", ref SelectTable);

            if (_TransportSuccess)
            {
                if (SelectTable.DbDataSet.Tables.Count > 0)
                    DelayResultTable = SelectTable.DbDataSet.Tables[0].Copy();
                if (DelayResultTable != null)
                {
                    _TransportSuccess = RetrieveTargetTableWithoutData("TwistedPairDelayResult", out DataTable tableToTransport);
                    if (_TransportSuccess)
                        _TransportSuccess = TransportTableData(ref DelayResultTable, ref tableToTransport, "TwistedPairDelayResult");
                }
                else
                    _TransportSuccess = false;
            }
            SelectTable.Clear();
            return _TransportSuccess;
        }
        
		/// <summary>
		/// Generic form of the transport steps for any table and key column; each KeyArray entry
		/// adds one Or criterion on ColumnName in TargetTableName.
		/// </summary>
		private bool TransportResultData(ref ArrayList KeyArray, string TargetTableName, string ColumnName)
		{
			DataTable FoCertResultTable = null;

			DbSelectInfo SelectTable = new DbSelectInfo();
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
				SelectTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

            SelectTable.AddFromTables(TargetTableName);
			string CertificationResultKey;
			for (int i = 0; i < KeyArray.Count; i++)
			{
				// The cast needs every entry in KeyArray to be a string; any other element type
				// throws InvalidCastException.
				CertificationResultKey = (string) KeyArray[i];
				SelectTable.AddCriteria(TargetTableName, ColumnName, SqlLiteral(CertificationResultKey), "=", "Or");
			}

			bool _TransportSuccess = managerApplicationManager.LoadRecord(ref SelectTable);

			if (_TransportSuccess)
			{
				if (SelectTable.DbDataSet.Tables.Count > 0)
                    FoCertResultTable = SelectTable.DbDataSet.Tables[0].Copy();

                if (FoCertResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData(TargetTableName, out DataTable tableToTransport);
					if (_TransportSuccess)
						_TransportSuccess = TransportTableData(ref FoCertResultTable, ref tableToTransport, TargetTableName);
				}
				else
					_TransportSuccess = false;
			}

			SelectTable.Clear();
			return _TransportSuccess;
		}

		/// <summary>
		/// Performs the same steps as TransportResultData with the same arguments and the same
		/// failure rules.
		/// </summary>
		private bool TransportFiberOpticalData(ref ArrayList KeyArray, string TargetTableName, string ColumnName)
		{
			DataTable FoCertResultTable = null;

			DbSelectInfo SelectTable = new DbSelectInfo();
			if (_DBProjectToLoad == ListAllOr.ReadProjectDb)
				SelectTable.ConnectionKey = _DataSourceInfoSource.ConnectionKey;
            SelectTable.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);

            SelectTable.AddFromTables(TargetTableName);
			string CertificationResultKey;
			for (int i = 0; i < KeyArray.Count; i++)
			{
				CertificationResultKey = (string) KeyArray[i];
				SelectTable.AddCriteria(TargetTableName, ColumnName, SqlLiteral(CertificationResultKey), "=", "Or");
			}

			bool _TransportSuccess = managerApplicationManager.LoadRecord(ref SelectTable);

			if (_TransportSuccess)
			{
				if (SelectTable.DbDataSet.Tables.Count > 0)
                    FoCertResultTable = SelectTable.DbDataSet.Tables[0].Copy();

                if (FoCertResultTable != null)
				{
					_TransportSuccess = RetrieveTargetTableWithoutData(TargetTableName, out DataTable tableToTransport);
					if (_TransportSuccess)
						_TransportSuccess = TransportTableData(ref FoCertResultTable, ref tableToTransport, TargetTableName);
				}
				else
					_TransportSuccess = false;
			}

			SelectTable.Clear();
			return _TransportSuccess;
		}
		#endregion


		//*********************************************************************
		//** User Accessed Data Functions
		//*********************************************************************
	
		/// <summary>
		/// Calculates the Total Test Lengths (Pass Lengths and Fail Lengths) for TwistedPair test results
		/// in the database given the ProjectKey.
		/// </summary>
		/// <param name="ProjectKey"></param>
		/// <param name="TotalLengths"></param>
		/// <param name="TotalPassLengths"></param>
		/// <param name="TotalFailLengths"></param>
		/// <returns></returns>
		public bool CalculateTwistedPairTotalLengthsForProject(string ProjectKey,
				out int TotalLengths, out int TotalPassLengths, out int TotalFailLengths)
		{
			// All three totals start at zero, so a failed query or an empty sum leaves that total
			// at zero.
			TotalLengths = 0;
			TotalPassLengths = 0;
			TotalFailLengths = 0;
		
		// Calc Total Lengths
			DbSelectInfo selectLengths = new DbSelectInfo();
			// Each of the three queries joins CertificationResults to
			// TwistedPairCertificationResult to TwistedPairLengthResult on their keys and selects
			// only Pair12LengthInMeters for the project.
			selectLengths.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
			selectLengths.AddFromTables("CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult");
			selectLengths.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
			selectLengths.AddCriteria2("CertificationResults", "CertificationResultKey",
				"TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
			selectLengths.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey",
				"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");
			selectLengths.AddCriteria("CertificationResults", "ProjectKey", SqlLiteral(ProjectKey), "=");
			bool validData = managerApplicationManager.LoadRecord(ref selectLengths);

			if (validData)
			{
				float TotalLensSum = 0;
				for (int i = 0; i < selectLengths.DbDataSet.Tables[0].Rows.Count; i++)
				{
					// The cell is unboxed as double, so the column must hold double values; a
					// DBNull or other type throws. Sums are kept in float and truncated, for
					// example 12.7 plus 30.6 gives 43.3 and a total of 43.
					TotalLensSum += (float)((double)selectLengths.DbDataSet.Tables[0].Rows[i]["Pair12LengthInMeters"]);
				}
				// Only a positive sum is stored; a zero or negative sum leaves the total at zero.
				if (TotalLensSum > 0)
					TotalLengths = (int)TotalLensSum;
			}
			selectLengths.Clear();

		// Calc Pass Lengths
			selectLengths.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
			selectLengths.AddFromTables("CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult");
			selectLengths.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
			selectLengths.AddCriteria2("CertificationResults", "CertificationResultKey",
				"TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
			selectLengths.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey",
				"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");
			selectLengths.AddCriteria("CertificationResults", "ProjectKey", SqlLiteral(ProjectKey), "=", "And");
			// The open and close parenthesis arguments bracket the two PassFailEnum tests, so only
			// rows for this project with PassFailEnum 0 or 3 are summed as pass lengths.
			selectLengths.AddCriteria("CertificationResults", "PassFailEnum", "0", "=", "or", "(");
			selectLengths.AddCriteria("CertificationResults", "PassFailEnum", "3", "=", "or", ")");
			validData = managerApplicationManager.LoadRecord(ref selectLengths);

			if (validData)
			{
				float TotalLensSum = 0;
				for (int i = 0; i < selectLengths.DbDataSet.Tables[0].Rows.Count; i++)
				{
					TotalLensSum += (float)((double)selectLengths.DbDataSet.Tables[0].Rows[i]["Pair12LengthInMeters"]);
				}
				if (TotalLensSum > 0)
					TotalPassLengths = (int)TotalLensSum;
			}
			selectLengths.Clear();

		// Calc Fail Lengths
			selectLengths.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.ExecReader);
			selectLengths.AddFromTables("CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult");
			selectLengths.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
			selectLengths.AddCriteria2("CertificationResults", "CertificationResultKey",
				"TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
			selectLengths.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey",
				"TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");
			selectLengths.AddCriteria("CertificationResults", "ProjectKey", SqlLiteral(ProjectKey), "=", "And");
			// Fail lengths use the same grouping with PassFailEnum 1 or 4; rows with any other
			// value count only toward the overall total.
			selectLengths.AddCriteria("CertificationResults", "PassFailEnum", "1", "=", "or", "(");
			selectLengths.AddCriteria("CertificationResults", "PassFailEnum", "4", "=", "or", ")");
			validData = managerApplicationManager.LoadRecord(ref selectLengths);

			if (validData)
			{
				float TotalLensSum = 0;
				for (int i = 0; i < selectLengths.DbDataSet.Tables[0].Rows.Count; i++)
				{
					TotalLensSum += (float)((double)selectLengths.DbDataSet.Tables[0].Rows[i]["Pair12LengthInMeters"]);
				}
				if (TotalLensSum > 0)
					TotalFailLengths = (int)TotalLensSum;
			}
			selectLengths.Clear();

			// Only the result of the fail-length query is returned, so a failure in the first two
			// queries shows up only as a zero total.
			return validData;
		}
	}
}
