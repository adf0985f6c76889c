/*
 * Copies a project's certification results into another project under fresh keys and then removes
 * the originals. The source rows are read into a DataSet, rekeyed, stamped with the target
 * ProjectKey and inserted. The old fiber, AXT, twisted pair and general result rows are then
 * deleted, and the sweep and AXT files are moved to the target folder under the new key names.
 * Every step returns a bool and records its error in managerApplicationManager.LastErrorMessage,
 * and the merge stops at the first false. File paths come from the shared static FileNameBuilder,
 * whose project name, storage base, test type and end type must be set before each path is built.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	// Data Control Manager handle database transaction 
	public partial class DataControlManager
	{
		#region Private Methods
		/// <summary>
		/// Gives every CertificationResults row a new key and rekeys the matching type-specific
		/// rows and their child rows in place. Keys are rewritten only in the DataSet; nothing is
		/// written to the database here. Returns false if any exception is thrown.
		/// </summary>
		private bool ChangeResultKeysWithNewGuid(ref DataSet CertResultDataSet) 
		{
			bool boolReturnVal = true;

			string strCertResultKey;
			string strOriginalTPCertResultKey;
			string strNewTPCertResultKey;
			string strNewTPNoiseResultKey;
			string strNewTPWiremapResultKey;
			string strNewTPLengthResultKey;
			string strNewTPACRResultKey;
			string strNewTPPSACRResultKey;
			string strNewTPELFEXTResultKey;
			string strNewTPPSELFEXTResultKey;
			string strNewTPNEXTResultKey;
			string strNewTPPSNEXTResultKey;
			string strNewTPPropagationDelayResultKey;
			string strNewTPDelaySkewResultKey;
			string strNewTPDelayResultKey;
			string strNewTPResistenceResult;
			string strNewTPInsertionLossResult;
			string strNewTPImpedanceResult;
			string strNewTPReturnLossResult;
			string strNewFOCertResultKey;
			string strNewFOLossResultKey;
			string strNewFOLengthResultKey;
			string strNewAXTCertResultKey;
			string strNewAXTPSANEXTResultKey;
			string strNewAXTPSAACRFResultKey;
			string strNewAXTPSAXTMCResultKey;
			
			// Reused for every Select below, so it only ever holds the result of the latest
			// lookup.
			DataRow[] CertResultDataRows;
			
			try 
			{
				// The loop bound is re-read on each pass, but rows are only edited here, never
				// added or removed, so the count stays the same.
				for (int intListIndex = 0; intListIndex < CertResultDataSet.Tables["CertificationResults"].Rows.Count; intListIndex++)
				{
					// The old key is read before the row is overwritten because the type-specific
					// tables still carry it and are searched by it below.
					strCertResultKey = CertResultDataSet.Tables["CertificationResults"].Rows[intListIndex]["CertificationResultKey"].ToString();
					string strCircuitId = CertResultDataSet.Tables["CertificationResults"].Rows[intListIndex]["CircuitId"].ToString();
					
					// One new key per CertificationResults row, shared with whichever
					// type-specific row links to it.
					Oid MyNewOid = new Oid();
					string NewOidString = MyNewOid.OidToShortString();

					CertResultDataSet.Tables["CertificationResults"].Rows[intListIndex]["CertificationResultKey"] = NewOidString;

					// The DataTableCollection indexer returns null for a table name that is not in
					// the set, so a DataSet without twisted pair data skips this block.
					if (CertResultDataSet.Tables["TwistedPairCertificationResult"] != null)
					{
						// Only the first matching row is used, here and in every child lookup
						// below; any further matches keep their old keys.
						CertResultDataRows = CertResultDataSet.Tables["TwistedPairCertificationResult"].Select("CertificationResultKey='" + strCertResultKey + "'");
						if (CertResultDataRows.Length > 0)
						{
							// All seventeen child keys are generated up front and written into the
							// parent row even when a child table later has no matching row.
							strNewTPCertResultKey = new Oid().OidToShortString();
							strNewTPNoiseResultKey = new Oid().OidToShortString();
							strNewTPWiremapResultKey = new Oid().OidToShortString();
							strNewTPLengthResultKey = new Oid().OidToShortString();
							strNewTPACRResultKey = new Oid().OidToShortString();
							strNewTPPSACRResultKey = new Oid().OidToShortString();
							strNewTPELFEXTResultKey = new Oid().OidToShortString();
							strNewTPPSELFEXTResultKey = new Oid().OidToShortString();
							strNewTPNEXTResultKey = new Oid().OidToShortString();
							strNewTPPSNEXTResultKey = new Oid().OidToShortString();
							strNewTPPropagationDelayResultKey = new Oid().OidToShortString();
							strNewTPDelaySkewResultKey = new Oid().OidToShortString();
							strNewTPDelayResultKey = new Oid().OidToShortString();
							strNewTPResistenceResult = new Oid().OidToShortString();
							strNewTPInsertionLossResult = new Oid().OidToShortString();
							strNewTPImpedanceResult = new Oid().OidToShortString();
							strNewTPReturnLossResult = new Oid().OidToShortString();

							// The original twisted pair key must be kept because the child tables
							// are found by it after the parent row has been given its new key.
							strOriginalTPCertResultKey = CertResultDataRows[0]["TwistedPairCertificationResultKey"].ToString();
							CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;

							CertResultDataRows[0]["CertificationResultKey"] = NewOidString;
							CertResultDataRows[0]["TwistedPairNoiseResultKey"] = strNewTPNoiseResultKey;
							CertResultDataRows[0]["TwistedPairWiremapResultKey"] = strNewTPWiremapResultKey;
							CertResultDataRows[0]["TwistedPairLengthResultKey"] = strNewTPLengthResultKey;
							CertResultDataRows[0]["TwistedPairACRResultKey"] = strNewTPACRResultKey;
							CertResultDataRows[0]["TwistedPairPSACRResultKey"] = strNewTPPSACRResultKey;
							CertResultDataRows[0]["TwistedPairELFEXTResultKey"] = strNewTPELFEXTResultKey;
							CertResultDataRows[0]["TwistedPairPSELFEXTResultKey"] = strNewTPPSELFEXTResultKey;
							CertResultDataRows[0]["TwistedPairNEXTResultKey"] = strNewTPNEXTResultKey;
							CertResultDataRows[0]["TwistedPairPSNEXTResultKey"] = strNewTPPSNEXTResultKey;
							CertResultDataRows[0]["TwistedPairPropagationDelayResultKey"] = strNewTPPropagationDelayResultKey;
							CertResultDataRows[0]["TwistedPairDelaySkewResultKey"] = strNewTPDelaySkewResultKey;
							CertResultDataRows[0]["TwistedPairDelayResultKey"] = strNewTPDelayResultKey;
							CertResultDataRows[0]["TwistedPairResistenceResultKey"] = strNewTPResistenceResult;
							CertResultDataRows[0]["TwistedPairInsertionLossResultKey"] = strNewTPInsertionLossResult;
							CertResultDataRows[0]["TwistedPairImpedanceResultKey"] = strNewTPImpedanceResult;
							CertResultDataRows[0]["TwistedPairReturnLossResultKey"] = strNewTPReturnLossResult;

							// Example: a parent row whose old key is T1 gets T2. The noise row
							// holding T1 is found here, gets T2 as its link, and gets its own
							// fresh noise key.
							CertResultDataRows = CertResultDataSet.Tables["TwistedPairNoiseResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairNoiseResultKey"] = strNewTPNoiseResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairWiremapResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairWiremapResultKey"] = strNewTPWiremapResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairLengthResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairLengthResultKey"] = strNewTPLengthResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairACRResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairACRResultKey"] = strNewTPACRResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairPSACRResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{ 
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairPSACRResultKey"] = strNewTPPSACRResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairELFEXTResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairELFEXTResultKey"] = strNewTPELFEXTResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairPSELFEXTResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairPSELFEXTResultKey"] = strNewTPPSELFEXTResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairNEXTResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairNEXTResultKey"] = strNewTPNEXTResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairPSNEXTResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{ 
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairPSNEXTResultKey"] = strNewTPPSNEXTResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairDelayResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairDelayResultKey"] = strNewTPDelayResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairDelayResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairDelayResultKey"] = strNewTPDelayResultKey;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairSkewResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairSkewResultKey"] = strNewTPDelaySkewResultKey;
							}
		
							CertResultDataRows = CertResultDataSet.Tables["TwistedPairInsertionLossResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairInsertionLossResultKey"] = strNewTPInsertionLossResult;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairResistenceResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairResistenceResultKey"] = strNewTPResistenceResult;
							}

							CertResultDataRows = CertResultDataSet.Tables["TwistedPairReturnLossResult"].Select("TwistedPairCertificationResultKey='" + strOriginalTPCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["TwistedPairCertificationResultKey"] = strNewTPCertResultKey;
								CertResultDataRows[0]["TwistedPairReturnLossResultKey"] = strNewTPReturnLossResult;
							}
							// A CertificationResults row that matched a twisted pair row skips the
							// fiber and AXT checks, so it is rekeyed as one type only.
							continue;
						}
					}

					// This block is reached when there is no twisted pair table, or when it has no
					// row for this key.
					if (CertResultDataSet.Tables["FiberOpticalCertificationResult"] != null)
					{
						CertResultDataRows = CertResultDataSet.Tables["FiberOpticalCertificationResult"].Select("CertificationResultKey='" + strCertResultKey + "'");
						if (CertResultDataRows.Length > 0)
						{
							strNewFOCertResultKey = new Oid().OidToShortString();
							strNewFOLossResultKey = new Oid().OidToShortString();
							strNewFOLengthResultKey = new Oid().OidToShortString();

							// As with twisted pair, the child tables are found by the fiber key
							// the row had before this change.
							string strOriginalFOCertResultKey = CertResultDataRows[0]["FiberOpticalCertificationResultKey"].ToString();
							CertResultDataRows[0]["FiberOpticalCertificationResultKey"] = strNewFOCertResultKey;

							// The fiber row is linked to the new CertificationResults key, and its
							// loss and length children are re-linked to the new fiber key.
							CertResultDataRows[0]["CertificationResultKey"] = NewOidString;
							CertResultDataRows = CertResultDataSet.Tables["FiberOpticalLossResult"].Select("FiberOpticalCertificationResultKey='" + strOriginalFOCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["FiberOpticalCertificationResultKey"] = strNewFOCertResultKey;
								CertResultDataRows[0]["FiberOpticalLossResultKey"] = strNewFOLossResultKey;
							}
							CertResultDataRows = CertResultDataSet.Tables["FiberOpticalLengthResult"].Select("FiberOpticalCertificationResultKey='" + strOriginalFOCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["FiberOpticalCertificationResultKey"] = strNewFOCertResultKey;
								CertResultDataRows[0]["FiberOpticalLengthResultKey"] = strNewFOLengthResultKey;
							}
						}
					}

					// AXT tables are only considered when the source data source version is at
					// least 4. Unlike the fiber block, this one also runs after a fiber match.
					if ((_DataSourceInfoSource.Version >= 4) && (CertResultDataSet.Tables["AXTCertificationResult"] != null))
					{
						CertResultDataRows = CertResultDataSet.Tables["AXTCertificationResult"].Select("CertificationResultKey='" + strCertResultKey + "'");
						if (CertResultDataRows.Length > 0)
						{
							strNewAXTCertResultKey = new Oid().OidToShortString();
							strNewAXTPSANEXTResultKey = new Oid().OidToShortString();
							strNewAXTPSAACRFResultKey = new Oid().OidToShortString();
							strNewAXTPSAXTMCResultKey = new Oid().OidToShortString();

							// The original AXT key is kept for finding the three child tables
							// before the parent row is overwritten.
							string strOriginalAXTCertResultKey = CertResultDataRows[0]["AXTCertificationResultKey"].ToString();
							CertResultDataRows[0]["AXTCertificationResultKey"] = strNewAXTCertResultKey;

							CertResultDataRows[0]["CertificationResultKey"] = NewOidString;
							CertResultDataRows = CertResultDataSet.Tables["AXTPSANEXTResult"].Select("AXTCertificationResultKey='" + strOriginalAXTCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["AXTCertificationResultKey"] = strNewAXTCertResultKey;
								CertResultDataRows[0]["AXTPSANEXTResultKey"] = strNewAXTPSANEXTResultKey;
							}
							CertResultDataRows = CertResultDataSet.Tables["AXTPSAACRFResult"].Select("AXTCertificationResultKey='" + strOriginalAXTCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["AXTCertificationResultKey"] = strNewAXTCertResultKey;
								CertResultDataRows[0]["AXTPSAACRFResultKey"] = strNewAXTPSAACRFResultKey;
							}
							CertResultDataRows = CertResultDataSet.Tables["AXTPSAXTMCResult"].Select("AXTCertificationResultKey='" + strOriginalAXTCertResultKey + "'");
							if (CertResultDataRows.Length > 0)
							{
								CertResultDataRows[0]["AXTCertificationResultKey"] = strNewAXTCertResultKey;
								CertResultDataRows[0]["AXTPSAXTMCResultKey"] = strNewAXTPSAXTMCResultKey;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Rows rekeyed before the exception keep their new keys; the DataSet is not
				// restored.
				boolReturnVal = false;
				_LastErrorMessage = e.Message;
				managerApplicationManager.LastErrorMessage = e.Message;
			}
			return boolReturnVal;
		}
		#endregion Private Methods
		#region Public Methods
		/// <summary>
		/// Merges the source project's certification results into the target project. On success
		/// the results exist only under the target, with new keys and with their files moved.
		/// Returns the result of the last step attempted.
		/// </summary>
		public bool MergeCertificationResultData(string SourceProjectKey, string SourceProjectName, string TargetProjectKey, string TargetProjectName) 
		{
			bool boolReturnVal; // Function return value

			// Get certification results stuff from source project
			boolReturnVal = RetrieveAllCertificationResultData(SourceProjectKey, out DataSet dsCertResults);
			
			// Output monitor data indicating project data change
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
				"After RetrieveAllCertificationResultData() is Implemented", 
				"IsSuccess",	boolReturnVal.ToString(),
				"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
				"SQL", managerApplicationManager.LastUsedSQL);
			
			// If the read fails, nothing has been changed yet, so the method returns before any
			// rekeying, inserting or deleting.
			if (!boolReturnVal)
			{
				dsCertResults.Clear();
				return false;
			}

			// ArrayLists
			ArrayList arrayFOIDs = new ArrayList();
			// These lists start empty. The delete and move steps below act only on the entries
			// they hold after the rekeying call: plain key strings for the fiber, AXT and twisted
			// pair lists, and CertInfo objects for arrayCatType.
			ArrayList arrayAXTIDs = new ArrayList();
			ArrayList arrayCatType = new ArrayList();
			ArrayList arrayTPIDs = new ArrayList();

			// ProjectKey is stamped on every row right after this call whatever it returns, but
			// nothing reaches the database unless it returned true.
			boolReturnVal = ChangeResultKeysWithNewGuid(ref dsCertResults, ref arrayCatType, ref arrayTPIDs, ref arrayFOIDs, ref arrayAXTIDs);
			// The copies belong to the target project.
			foreach (DataRow row in dsCertResults.Tables["CertificationResults"].Rows)
				row["ProjectKey"] = TargetProjectKey;
			
			// Output monitor data indicating project data change
			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
				"After ChangeResultKeysWithNewGuid() is Implemented", 
				"IsSuccess",	boolReturnVal.ToString(),
				"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
				"SQL", managerApplicationManager.LastUsedSQL);
			
			// The new rows are inserted before any old row is deleted. If the insert fails, the
			// source project's data is left untouched.
			if (boolReturnVal)
			{
				boolReturnVal = InsertResultData(ref dsCertResults);
				
				// Output monitor data indicating project data change
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
					"After InsertResultData() is Implemented", 
					"IsSuccess",	boolReturnVal.ToString(),
					"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
					"SQL", managerApplicationManager.LastUsedSQL);
				
				if (boolReturnVal)
				{
					// Type-specific rows are deleted before the CertificationResults rows, so no
					// row that holds a CertificationResultKey outlives the row it names.
					boolReturnVal = DeleteFiberOpticalResultData(ref arrayFOIDs);

					// Output monitor data indicating project data change
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
						"After DeleteFiberOpticalResultData() is Implemented", 
						"IsSuccess",	boolReturnVal.ToString(),
						"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
						"SQL", managerApplicationManager.LastUsedSQL);

					if (boolReturnVal)
					{
						// AXT rows are only deleted when the data source is version 4 or later.
						if (_DataSourceInfoSource.Version >= 4)
						{
							boolReturnVal = DeleteAXTResultData(ref arrayAXTIDs);

							// Output monitor data indicating project data change
							managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
								"After DeleteAXTResultData() is Implemented", 
								"IsSuccess",	boolReturnVal.ToString(),
								"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
								"SQL", managerApplicationManager.LastUsedSQL);
						}

						// When the version is below 4 the AXT step is skipped, and boolReturnVal
						// still holds the true from the fiber deletion, so the chain goes on.
						if (boolReturnVal)
						{
							boolReturnVal = DeleteTwistedPairResultData(ref arrayTPIDs);

							// Output monitor data indicating project data change
							managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
								"After DeleteTwistedPairResultData() is Implemented", 
								"IsSuccess",	boolReturnVal.ToString(),
								"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
								"SQL", managerApplicationManager.LastUsedSQL);
						
							if (boolReturnVal)
							{
								// The same CertInfo list drives both this deletion, by old key,
								// and the file move that follows.
								boolReturnVal = DeleteCertificationResultData(ref arrayCatType);

								// Output monitor data indicating project data change
								managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
									"After DeleteCertificationResultData() is Implemented", 
									"IsSuccess",	boolReturnVal.ToString(),
									"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
									"SQL", managerApplicationManager.LastUsedSQL);
								
								if (boolReturnVal)
								{
									// Files are handled last, after the database rows are settled.
									// In Move mode this also deletes the whole source project
									// folder.
									boolReturnVal = MoveSweepAndAXTDataToNewLocation(ChangeDataLocationEnum.Move, SourceProjectKey, SourceProjectName,
										TargetProjectKey, TargetProjectName, ref arrayCatType);

									// Output monitor data indicating project data change
									managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "MergeCertificationResultData", 
										"After MoveSweepAndAXTDataToNewLocation() is Implemented", 
										"IsSuccess",	boolReturnVal.ToString(),
										"LastErrorMessage",	managerApplicationManager.LastErrorMessage, 
										"SQL", managerApplicationManager.LastUsedSQL);
								}
							}
						}
					}
				}
			}
			// The lists and the DataSet are emptied on every path that gets this far, whether or
			// not the steps succeeded.
			arrayTPIDs.Clear();
			arrayCatType.Clear();
			arrayFOIDs.Clear();
			arrayAXTIDs.Clear();
			dsCertResults.Clear();
			return boolReturnVal;
		}
		/// <summary>
		/// Deletes one CertificationResults row per CertInfo, matched by its old
		/// CertificationResultKey. It stops at the first failed delete and returns false. An empty
		/// list returns true.
		/// </summary>
		private bool DeleteCertificationResultData(ref ArrayList CertInfoArray) 
		{
			bool boolReturnVal = true;

			// One DbDeleteInfo is reused for every key, so it is cleared after each attempt and
			// the next key starts without the previous criterion.
			DbDeleteInfo deleteCertInfo = new DbDeleteInfo();
			
			for (int intListIndex = 0; intListIndex < CertInfoArray.Count; intListIndex++)
			{
				CertInfo certInfo = (CertInfo)CertInfoArray[intListIndex];
				
				deleteCertInfo.DeleteTable = "CertificationResults";
				// The key is quoted for the SQL criterion with embedded quotes doubled, so ab'c
				// becomes 'ab''c'. A null key becomes an empty quoted string.
				deleteCertInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + (certInfo.CertificationResultKey ?? "").Replace("'", "''") + "'", "=");
					
				boolReturnVal = managerApplicationManager.DeleteRecord(ref deleteCertInfo);
				if (!boolReturnVal)
				{
					// Cleared on the failure path too, so the shared object is left empty when the
					// method returns.
					deleteCertInfo.Clear();
					return false;
				}
				deleteCertInfo.Clear();
			}
			return boolReturnVal;
		}	
		/// <summary>
		/// For each result, moves or copies its sweep file and up to four AXT files from the source
		/// project folder to the target project folder, renaming each file from the old key to the
		/// new key. After a move, the whole source project folder is deleted. Any exception stops the
		/// loop and returns false.
		/// </summary>
		public bool MoveSweepAndAXTDataToNewLocation(ChangeDataLocationEnum ChangeLocation, string SourceProjectKey, string SourceProjectName,
			string TargetProjectKey, string TargetProjectName, ref ArrayList CertInfoArray)
		{
			bool boolReturnVal = true;

			Oid sourceOid;
			Oid targetOid;

			string sourceKey;
			string newKey;
			string circuitID;

			string sourceFile;
			string targetFile;

			string TargetTestAssetResultPath;
			string SourceTestAssetResultPath;

			try
			{
				for (int intListIndex = 0; intListIndex < CertInfoArray.Count; intListIndex++)
				{
					// Each CertInfo supplies the old key, the new key and the circuit ID used in
					// both file names.
					CertInfo certInfo = (CertInfo)CertInfoArray[intListIndex];

					sourceKey = certInfo.CertificationResultKey;
					newKey = certInfo.NewCertificationResultKey;
					circuitID = certInfo.CircuitID;
					
					// The names are the other way round from their use: targetOid holds the old
					// key and builds the source paths, while sourceOid holds the new key and
					// builds the target paths.
					targetOid = new Oid(sourceKey);
					sourceOid = new Oid(newKey);

					// FileNameBuilder keeps the project name and storage base between calls, so
					// they are set to the source project before each source path is built.
					FileNameBuilder.SetNewProjectName(SourceProjectName, SourceProjectKey);
					FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

					// The sweep file is looked up under the old key. If it does not exist, this
					// result has no sweep file to transfer.
					sourceFile = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref targetOid, ref circuitID, ref targetOid, ref circuitID);
					if (File.Exists(sourceFile))
					{
						// The project name is switched to the target so that the next path is
						// built inside the target project folder.
						FileNameBuilder.SetNewProjectName(TargetProjectName, TargetProjectKey);
						targetFile = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref sourceOid, ref circuitID, ref sourceOid, ref circuitID);
						
						// The directory is taken as everything before the last backslash of the
						// file path and created if missing.
						string targetFilePath = targetFile.Substring(0, targetFile.LastIndexOf("\\"));
						if (!Directory.Exists(targetFilePath))
							Directory.CreateDirectory(targetFilePath);
						// File.Copy without the overwrite flag throws if the target file already
						// exists. The exception ends the whole loop through the catch below.
						if (ChangeLocation == ChangeDataLocationEnum.Copy)
						{
							// copy the file into the target directory
							File.Copy(sourceFile, targetFile);
						}
						else if (ChangeLocation == ChangeDataLocationEnum.Move)
						{
							Directory.Move(sourceFile, targetFile);
						}
					}

					// The storage base is set again before the AXT paths are built.
					FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

					// AXT files
					for (int i = 0; i < 4; i++)
					{
						// Reset on every pass because a found file switches FileNameBuilder to the
						// target project below.
						FileNameBuilder.SetNewProjectName(SourceProjectName, SourceProjectKey);
					
						AXTDataInfo axtDataInfo = new AXTDataInfo();
						// The four passes cover PS ANEXT and PS AACRF at End1 and End2. Test type
						// and end type are set both on FileNameBuilder, for the path, and on
						// axtDataInfo, for reading the file.
						if (i == 0)
						{
							FileNameBuilder.TestType = "PS ANEXT";
							FileNameBuilder.EndType = "End1";
							axtDataInfo.TestType = "PS ANEXT";
							axtDataInfo.EndType = "End1";
						}
						else if (i == 1)
						{
							FileNameBuilder.TestType = "PS AACRF";
							FileNameBuilder.EndType = "End1";
							axtDataInfo.TestType = "PS AACRF";
							axtDataInfo.EndType = "End1";
						}
						else if (i == 2)
						{
							FileNameBuilder.TestType = "PS ANEXT";
							FileNameBuilder.EndType = "End2";
							axtDataInfo.TestType = "PS ANEXT";
							axtDataInfo.EndType = "End2";
						}
						else if (i == 3)
						{
							FileNameBuilder.TestType = "PS AACRF";
							FileNameBuilder.EndType = "End2";
							axtDataInfo.TestType = "PS AACRF";
							axtDataInfo.EndType = "End2";
						}

						// The AXT source path uses the old key, as the sweep path does. Missing
						// combinations are simply skipped.
						SourceTestAssetResultPath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT, ref targetOid, ref circuitID, ref targetOid, ref circuitID);
					
						if (File.Exists(SourceTestAssetResultPath))
						{
							FileNameBuilder.SetNewProjectName(TargetProjectName, TargetProjectKey);
						
							TargetTestAssetResultPath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT, ref sourceOid, ref circuitID, ref sourceOid, ref circuitID);

							string targetFilePath = TargetTestAssetResultPath.Substring(0, TargetTestAssetResultPath.LastIndexOf("\\"));
							if (!Directory.Exists(targetFilePath))
								Directory.CreateDirectory(targetFilePath);

							if (ChangeLocation == ChangeDataLocationEnum.Copy)
							{
								File.Copy(SourceTestAssetResultPath, TargetTestAssetResultPath);
							}
							else if (ChangeLocation == ChangeDataLocationEnum.Move)
							{
								Directory.Move(SourceTestAssetResultPath, TargetTestAssetResultPath);
							}

							// The file is read from its new location, so the rewritten copy is the
							// one in the target folder.
							bool boolAXTFileVal = ReadAXTDataFromFile(TargetTestAssetResultPath, ref axtDataInfo);
							if (boolAXTFileVal)
							{
								// Each disturber that names an old key from the list is given that
								// result's new key. Example: a disturber holding old key A, where
								// CertInfo maps A to B, now holds B. Disturbers whose key is not
								// in the list keep it.
								for (int j = 0; j < axtDataInfo.DisturberDataInfoList.Count; j++)
								{
									AXTDisturberDataInfo axtDisturberInfo = (AXTDisturberDataInfo)axtDataInfo.DisturberDataInfoList[j];
									for (int k = 0; k < CertInfoArray.Count; k++)
									{
										CertInfo matchCertInfo = (CertInfo)CertInfoArray[k];
										if (axtDisturberInfo.DisturberCertificationResultKey == matchCertInfo.CertificationResultKey)
										{
											axtDisturberInfo.DisturberCertificationResultKey = matchCertInfo.NewCertificationResultKey;
											break;
										}
									}
								}
								// The remapped data is written back over the file that was just
								// moved or copied.
								boolAXTFileVal = WriteAXTDataToFile(TargetTestAssetResultPath, ref axtDataInfo);
							}
						}
					}
				}
				// The source project folder path is DatabasePath\Project\key-name, using the same
				// key and name passed in for the source.
				string directoryPath = managerApplicationManager.DataSourceInfo.DatabasePath + "\\" + "Project" + "\\" + SourceProjectKey 
					+ "-" + SourceProjectName;

				// Only a Move removes the source folder, and it does so recursively, including any
				// files left behind that were not moved above.
				if (ChangeLocation == ChangeDataLocationEnum.Move && Directory.Exists(directoryPath))
					Directory.Delete(directoryPath, true);
			}
			catch (Exception e)
			{
				// Files moved before the exception stay moved; nothing is rolled back.
				boolReturnVal = false;
				managerApplicationManager.LastErrorMessage = e.Message;
			}

			return boolReturnVal;
		}	
		/// <summary>
		/// Moves or copies one result's sweep and AXT files between two circuits of the same
		/// project, keeping the same certification result key.
		/// </summary>
		public bool TransferSweepAndAXTResultData(ChangeDataLocationEnum ChangeType, string ProjectName, string ProjectKey, string CertificationResultKey, string SrcCircuitID, string DestCircuitID)
		{
			// Moves or copies the sweep and AXT result files of a certification result
			// from the source circuit to the destination circuit
			FileNameBuilder.SetNewProjectName(ProjectName, ProjectKey);
			FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
			
			// The same Oid is used for both paths; only the circuit ID differs between source and
			// destination.
			Oid targetOid = new Oid(CertificationResultKey);
			string sweepSourcePath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref targetOid,  
				ref SrcCircuitID, ref targetOid, ref SrcCircuitID);

			// If there is no sweep file the method returns true at once, and the AXT files are not
			// looked at either.
			if (!File.Exists(sweepSourcePath))
				return true;

			string sweepDestPath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref targetOid,  
				ref DestCircuitID, ref targetOid, ref DestCircuitID);
		
			// The destination directory is the path up to its last backslash, created if missing.
			int intPosition = sweepDestPath.LastIndexOf("\\");
			string destDirectoryPath = sweepDestPath.Substring(0, intPosition);

			if (!Directory.Exists(destDirectoryPath))
				Directory.CreateDirectory(destDirectoryPath);
			

			// Any value other than Move copies the sweep file.
			if (ChangeType == ChangeDataLocationEnum.Move)
				File.Move(sweepSourcePath, sweepDestPath);
			else
				File.Copy(sweepSourcePath, sweepDestPath);
				
	
			// AXT files
			for (int i = 0; i < 4; i++)
			{
				// The same four PS ANEXT and PS AACRF, End1 and End2 combinations as in
				// MoveSweepAndAXTDataToNewLocation. FileNameBuilder keeps the last pair set here
				// after the method returns.
				if (i == 0)
				{
					FileNameBuilder.TestType = "PS ANEXT";
					FileNameBuilder.EndType = "End1";
				}
				else if (i == 1)
				{
					FileNameBuilder.TestType = "PS AACRF";
					FileNameBuilder.EndType = "End1";
				}
				else if (i == 2)
				{
					FileNameBuilder.TestType = "PS ANEXT";
					FileNameBuilder.EndType = "End2";
				}
				else if (i == 3)
				{
					FileNameBuilder.TestType = "PS AACRF";
					FileNameBuilder.EndType = "End2";
				}
				
				sweepSourcePath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT, ref targetOid,  
					ref SrcCircuitID, ref targetOid, ref SrcCircuitID);
			
				// A missing AXT file is skipped without affecting the result.
				if (!File.Exists(sweepSourcePath))
					continue;

				sweepDestPath = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT, ref targetOid,  
					ref DestCircuitID, ref targetOid, ref DestCircuitID);
		
				intPosition = sweepDestPath.LastIndexOf("\\");
				destDirectoryPath = sweepDestPath.Substring(0, intPosition);

				if (!Directory.Exists(destDirectoryPath))
					Directory.CreateDirectory(destDirectoryPath);

				// For AXT files, a value that is neither Copy nor Move does nothing.
				if (ChangeType == ChangeDataLocationEnum.Copy)
					File.Copy(sweepSourcePath, sweepDestPath);
				else if (ChangeType == ChangeDataLocationEnum.Move)
					Directory.Move(sweepSourcePath, sweepDestPath);
			}
			// The method returns true on every path that reaches here. File and directory
			// exceptions are not caught, so they reach the caller.
			return true;
		}
		/// <summary>
		/// Deletes the fiber records for each key in the list and stops at the first false. An
		/// empty list returns true.
		/// </summary>
		public bool DeleteFiberOpticalResultData(ref ArrayList FOCertKeyArray) 
		{
			bool boolReturnVal = true;
			for (int intIndex = 0; intIndex < FOCertKeyArray.Count; intIndex++)
			{
				// Each entry must be a string; any other type throws InvalidCastException, which
				// is not caught here.
				string certificationResultKey = (string)FOCertKeyArray[intIndex];
				boolReturnVal = DeleteFiberOpticalRecord(certificationResultKey);
				if (!boolReturnVal)
					return false;
			}
			return boolReturnVal;
		}
		/// <summary>
		/// Same pattern as the fiber deletion, applied to AXT certification keys.
		/// </summary>
		public bool DeleteAXTResultData(ref ArrayList AXTCertKeyArray) 
		{
			bool boolReturnVal = true;
			for (int intIndex = 0; intIndex < AXTCertKeyArray.Count; intIndex++)
			{
				string axtCertificationKey = (string)AXTCertKeyArray[intIndex];
				boolReturnVal = DeleteAXTRecord(axtCertificationKey);
				if (!boolReturnVal)
					return false;
			}
			return boolReturnVal;
		}
		/// <summary>
		/// Same pattern, applied to twisted pair certification keys.
		/// </summary>
		public bool DeleteTwistedPairResultData(ref ArrayList TPCertKeyArray) 
		{
			bool boolReturnVal = true;
			for (int intIndex = 0; intIndex < TPCertKeyArray.Count; intIndex++)
			{
				string certificationResultKey = (string)TPCertKeyArray[intIndex];
				boolReturnVal = DeleteTwistedPairRecord(certificationResultKey);
				if (!boolReturnVal)
					return false;
			}
			return boolReturnVal;
		}
		#endregion Public Methods

	}
}
