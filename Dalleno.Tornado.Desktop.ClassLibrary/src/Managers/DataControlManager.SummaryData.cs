/*
 * Builds and runs database queries that read certification results for twisted pair and fiber
 * optical cable, and deletes twisted pair results inside one transaction. Each retrieve method
 * fills a DbSelectInfo with three joined tables, filter criteria, a CircuitId ordering and a
 * column list. It passes that to managerApplicationManager.LoadRecord and returns a copy of the
 * first result table. On failure it copies that manager's last error into _LastErrorMessage and
 * _LastErrorMessageSource. The "Selected" variants read result keys from lists held on
 * managerApplicationManager, so those lists must be filled before the call, while the other
 * variants filter by ProjectInfo. Every literal placed in a criterion goes through
 * QuoteCriteriaValue.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for DataControlManager.
	///
	/// Use this class to manage data and database access/manipulation for the application
	/// </summary>
	public partial class DataControlManager
	{
		/// <summary>
		/// Wraps a criteria value in quotes, doubling any embedded quote
		/// </summary>
		private static string QuoteCriteriaValue(object value)
		{
			// A null value becomes an empty quoted literal, and any other value is converted with
			// ToString.
			string text = value == null ? "" : value.ToString();
			// Each single quote is doubled so the value stays one literal; for example a'b becomes
			// 'a''b', and null becomes ''.
			return "'" + text.Replace("'", "''") + "'";
		}

		#region Twisted Pair Data Control Functions

		/// <summary>
		/// Reads twisted pair summary rows for a project. Table stays null unless the query
		/// succeeds and yields at least one table, and the return value is LoadRecord's result or
		/// false for a null ProjectInfo.
		/// </summary>
		public bool RetrieveTwistedPairSummaryData(ref DbProjectInfo ProjectInfo, out DataTable Table)
		{
			// The out parameter is set first so every return path leaves Table defined.
			Table = null;
            
			if (ProjectInfo == null)
			{
				_LastErrorMessage = "Parameters passed are invalid";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				return false;
			}

			DbSelectInfo SelectInfo = new DbSelectInfo();

			// The same query setup is repeated in each retrieve method, so a change to the query
			// type or dataset names must be made in all four.
			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet",
			                        "DataSet",
			                        ExecuteType.Sync);

			// The two AddCriteria2 calls below join these three tables on their shared key
			// columns, so a result appears only if it has both a twisted pair record and a length
			// record.
			SelectInfo.AddFromTables(
				new object[]
					{
						"CertificationResults",
						"TwistedPairCertificationResult",
						"TwistedPairLengthResult"
					});

			SelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult",
			                        "CertificationResultKey", "=", "And");
			SelectInfo.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey",
			                        "TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");

			// The opening bracket on the first call and the closing bracket on the second group
			// the two CableMediaTypeEnum tests, so they read as (CableMediaTypeEnum = 0 or
			// CableMediaTypeEnum = 1) and then combine with the other criteria.
			SelectInfo.AddCriteria("CertificationResults", "CableMediaTypeEnum", "0", "=", "or", "(");
			SelectInfo.AddCriteria("CertificationResults", "CableMediaTypeEnum", "1", "=", "", ")");

			//
			// If the end point key list is not available, then add the project key to the criteria, else get all the tests for
			// the endpoint tree keys
			//
			if (ProjectInfo.EndPointTreeItemKeyList == null)
				SelectInfo.AddCriteria("CertificationResults", "ProjectKey", QuoteCriteriaValue(ProjectInfo.ProjectKey), "=", "And");
			else
			{
				string s;
				// The first key carries "(" and the last carries ")". With keys A, B and C the
				// three EndPointTreeItemKey tests form one bracketed Or group, and the ProjectKey
				// criterion is not added in this branch.
				for (int i = 0; i < ProjectInfo.EndPointTreeItemKeyList.Count; i++)
				{
					// Keys are taken with ToString before quoting, so the list may hold any object
					// type.
					s = ProjectInfo.EndPointTreeItemKeyList[i].ToString();

					if (i == 0)
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or", "(");
					else if (i == ProjectInfo.EndPointTreeItemKeyList.Count - 1)
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or", ")");
					else
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or");
				}
			}

			// Rows come back ordered by CircuitId; this ordering is the same in all four retrieve
			// methods.
			SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

			SelectInfo.AddSelectColumn("CertificationResults", "ProjectKey");
			SelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
			SelectInfo.AddSelectColumn("CertificationResults", "TestPerformed");
			SelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
			SelectInfo.AddSelectColumn("CertificationResults", "TestConfigurationKey");
			SelectInfo.AddSelectColumn("CertificationResults", "PassFailEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "GraphicDataSaved");
			SelectInfo.AddSelectColumn("CertificationResults", "AXTResult");
			SelectInfo.AddSelectColumn("CertificationResults", "TestLimit");
			// This is the only column taken from the length table; the twisted pair table is
			// joined only to reach it.
			SelectInfo.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");

			// LoadRecord fills SelectInfo.DbDataSet, which is read just below only when the call
			// succeeds.
			bool ret = managerApplicationManager.LoadRecord("CertificationResults", ref SelectInfo);
			if(ret)
			{
				if (SelectInfo.DbDataSet.Tables.Count > 0)
				{
					// DataTable.Copy gives the caller a table with its own rows, separate from the
					// DataSet in SelectInfo, which is cleared before returning.
					Table = SelectInfo.DbDataSet.Tables[0].Copy();
				}
			}
			else
			{
				// On failure Table stays null and the caller reads the reason from the error
				// fields.
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
			}

			// SelectInfo is cleared on both the success and the failure path before the result is
			// returned.
			SelectInfo.Clear();
			return ret;
		}

		/// <summary>
		/// Same query and columns as RetrieveTwistedPairSummaryData, but it filters by result keys
		/// chosen elsewhere instead of by project or endpoint. ProjectInfo is checked for null but
		/// not otherwise used.
		/// </summary>
		public bool RetrieveSelectedTwistedPairSummaryData(ref DbProjectInfo ProjectInfo, out DataTable Table)
		{
			Table = null;

			if (ProjectInfo == null)
			{
				_LastErrorMessage = "Parameters passed are invalid";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				return false;
			}

			// An empty TwistedPairResultInfoList returns false with a message and no query, so the
			// caller must fill that list first.
			if (managerApplicationManager.TwistedPairResultInfoList.Count == 0)
			{
				_LastErrorMessage = "No twisted pair data is selected.";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				return false;
			}

			DbSelectInfo SelectInfo = new DbSelectInfo();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet",
			                        "DataSet",
			                        ExecuteType.Sync);

			SelectInfo.AddFromTables(
				new object[]
					{
						"CertificationResults",
						"TwistedPairCertificationResult",
						"TwistedPairLengthResult"
					});

			SelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult",
			                        "CertificationResultKey", "=", "And");
			SelectInfo.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey",
			                        "TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");

			ResultInfo ResInfo;
			//
			// The following loop adds the result key criteria to the sql statement
			//
			for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
			{
				// Each list entry is cast to ResultInfo, so the list may hold only that type.
				ResInfo = (ResultInfo) managerApplicationManager.TwistedPairResultInfoList[i];

				// The bracketing works as in the endpoint loop: the first key opens the Or group
				// and the last key closes it.
				if (i == 0)
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(ResInfo.ResultKey), "=", "Or", "(");
				else if (i == managerApplicationManager.TwistedPairResultInfoList.Count - 1)
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(ResInfo.ResultKey), "=", "Or", ")");
				else
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(ResInfo.ResultKey), "=", "Or");
			}
			SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");
			SelectInfo.AddSelectColumn("CertificationResults", "ProjectKey");
			SelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
			SelectInfo.AddSelectColumn("CertificationResults", "TestPerformed");
			SelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
			SelectInfo.AddSelectColumn("CertificationResults", "TestConfigurationKey");
			SelectInfo.AddSelectColumn("CertificationResults", "PassFailEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "GraphicDataSaved");
			SelectInfo.AddSelectColumn("CertificationResults", "AXTResult");
			SelectInfo.AddSelectColumn("CertificationResults", "TestLimit");
			SelectInfo.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");

			// The load, copy, error and clear steps match those of the twisted pair summary
			// method.
			bool ret = managerApplicationManager.LoadRecord("CertificationResults", ref SelectInfo);
			
			if(ret)
			{
				if (SelectInfo.DbDataSet.Tables.Count > 0)
				{
					Table = SelectInfo.DbDataSet.Tables[0].Copy();
				}
			}
			else
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
			}

			SelectInfo.Clear();
			return ret;
		}

		#endregion

		#region Fiber Optical Data Control Functions

		/// <summary>
		/// Reads fiber optical summary rows for a project. It joins the fiber certification and
		/// fiber length tables, and on success returns a copy of the first result table.
		/// </summary>
		public bool RetrieveFiberOpticalSummaryData(ref DbProjectInfo ProjectInfo, out DataTable Table)
		{
			Table = null;

			if (ProjectInfo == null)
			{
				_LastErrorMessage = "Parameters passed are invalid";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				return false;
			}


			DbSelectInfo SelectInfo = new DbSelectInfo();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet",
			                        "DataSet",
			                        ExecuteType.Sync);

			SelectInfo.AddFromTables(new object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });

			// These joins mirror the twisted pair query, linking each result to its fiber record
			// and that record to its length record.
			SelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult","CertificationResultKey", "=", "And");
			SelectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=","And");

			// Unlike the twisted pair version, ProjectKey is always added here, and the endpoint
			// keys below narrow the project further.
			SelectInfo.AddCriteria("CertificationResults", "ProjectKey", QuoteCriteriaValue(ProjectInfo.ProjectKey), "=", "And");
            
			//
			// Add endpoint tree items to the SQl statement
			//
			if (ProjectInfo.EndPointTreeItemKeyList != null)
			{
				string s;
				// When the endpoint list is present, its keys form one bracketed Or group, first
				// key opening and last key closing, as in the twisted pair method.
				for (int i = 0; i < ProjectInfo.EndPointTreeItemKeyList.Count; i++)
				{
					s = ProjectInfo.EndPointTreeItemKeyList[i].ToString();

					if (i == 0)
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or", "(");
					else if (i == ProjectInfo.EndPointTreeItemKeyList.Count - 1)
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or", ")");
					else
						SelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", QuoteCriteriaValue(s), "=", "Or");
				}
			}

			SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

			SelectInfo.AddSelectColumn("CertificationResults", "ProjectKey");
			SelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
			SelectInfo.AddSelectColumn("CertificationResults", "TestPerformed");
			SelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
			SelectInfo.AddSelectColumn("CertificationResults", "TestConfigurationKey");
			SelectInfo.AddSelectColumn("CertificationResults", "PassFailEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "GraphicDataSaved");
			// AXTResult is not selected for fiber, so callers get no AXT column from this table.
			SelectInfo.AddSelectColumn("CertificationResults", "TestLimit");
			
			// These four fiber columns come from the two joined fiber tables, not from
			// CertificationResults.
			SelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "SecondaryMode");
			SelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "IsBiDirection");
			SelectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
            SelectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");


			bool ret = managerApplicationManager.LoadRecord("CertificationResults", ref SelectInfo);
			
			if(ret)
			{
				if (SelectInfo.DbDataSet.Tables.Count > 0)
				{
					Table = SelectInfo.DbDataSet.Tables[0].Copy();
				}
			}
			else
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
			}

			SelectInfo.Clear();
			return ret;
		}

		/// <summary>
		/// Reads fiber rows for result keys chosen elsewhere, gathered from four lists on
		/// managerApplicationManager. All keys from all four lists are merged into a single
		/// bracketed Or group.
		/// </summary>
		public bool RetrieveSelectedFiberOpticalSummaryData(ref DbProjectInfo ProjectInfo, out DataTable Table)
		{
			Table = null;

			if (ProjectInfo == null)
			{
				_LastErrorMessage = "Parameters passed are invalid";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				return false;
			}
			
			// The method proceeds only if at least one of the four lists has entries.
			if (managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count == 0 &&
			    managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count == 0 &&
			    managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count == 0 &&
			    managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count == 0)
			{
				_LastErrorMessage = "No fiber data is selected.";
				_LastErrorMessageSource = "ManagerApplicationManager.RetrieveCertificationResultData()";

				// An empty selection returns true with Table still null and the error fields set,
				// so a caller must check Table as well as the return value.
				return true;
			}

			DbSelectInfo SelectInfo = new DbSelectInfo();

			SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet",
			                        "DataSet",
			                        ExecuteType.Sync);

			SelectInfo.AddFromTables(new object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult"});

			SelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
			SelectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult","FiberOpticalCertificationResultKey", "=", "And");

			// The four loops run in a fixed order: lookback bidirectional, lookback
			// non-bidirectional, secondary bidirectional, secondary non-bidirectional. Each loop
			// checks the counts of the lists before and after it to decide where the bracket opens
			// and closes.
			ResultInfo fiberOpticalRes;

			// For example, with two lookback bidirectional keys and one secondary
			// non-bidirectional key: key 1 opens "(", and key 2 is last in its list, but a later
			// list is non-empty, so it adds Or with no bracket. The single secondary key sees
			// earlier entries and a count of 1, so it adds ")".
			for (int i = 0; i < managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count; i++)
			{
				fiberOpticalRes = (ResultInfo) managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList[i];

				if (i == 0)
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "(");
				else if (i == managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count - 1)
				{
					// The last key of this list closes the group only when no later list has
					// entries; otherwise it stays open for the next loop.
					if (managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "", ")");
				}
				else
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or");
			}

			for (int i = 0; i < managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count; i++)
			{
				fiberOpticalRes = (ResultInfo) managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList[i];

				if (i == 0)
				{
					// A later list opens the group with "(" only when every earlier list is empty;
					// otherwise it joins the group already opened, and closes it when its only key
					// is the last key of all.
					if (managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", (managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count == 1 && managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count == 0 && managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count == 0) ? ")" : "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "(");
				}
				else if (i == managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count - 1)
				{
					// As in the first loop, the last key here closes the group only when both
					// secondary lists are empty.
					if (managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "", ")");
				}
				else
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or");
			}

			for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count; i++)
			{
				fiberOpticalRes = (ResultInfo) managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList[i];

				if (i == 0)
				{
					// If either lookback list had keys, the group is already open. The first key
					// here then closes it only when it is the sole remaining key of all, which
					// means this list has one entry and the last list is empty.
					if (managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", (managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count == 1 && managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count == 0) ? ")" : "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "(");
				}
				else if (i == managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count - 1)
				{
					// Only the secondary non-bidirectional list can follow this one, so its count
					// alone decides whether the group closes here.
					if (managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "", ")");
				}
				else
					SelectInfo.AddCriteria("FiberOpticalCertificationResult", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or");
			}

			for (int i = 0; i < managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count; i++)
			{
				fiberOpticalRes = (ResultInfo) managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList[i];

				if (i == 0)
				{
					// This is the last list, so when an earlier list opened the group, a single
					// entry here must close it; otherwise the first key opens it.
					if (managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count > 0 ||
					    managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count > 0)
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count == 1 ? ")" : "");
					else
						SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or", "(");
				}
				else if (i == managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count - 1)
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "", ")");
				else
					SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(fiberOpticalRes.ResultKey), "=", "Or");
			}

			// From here on the columns, load, copy and cleanup match
			// RetrieveFiberOpticalSummaryData.
			SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");

			SelectInfo.AddSelectColumn("CertificationResults", "ProjectKey");
			SelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
			SelectInfo.AddSelectColumn("CertificationResults", "TestPerformed");
			SelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
			SelectInfo.AddSelectColumn("CertificationResults", "TestConfigurationKey");
			SelectInfo.AddSelectColumn("CertificationResults", "PassFailEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
			SelectInfo.AddSelectColumn("CertificationResults", "GraphicDataSaved");
			SelectInfo.AddSelectColumn("CertificationResults", "TestLimit");

			SelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "SecondaryMode");
			SelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "IsBiDirection");
			SelectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
            SelectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");

			bool ret = managerApplicationManager.LoadRecord("CertificationResults", ref SelectInfo);
			
			if(ret)
			{
				if (SelectInfo.DbDataSet.Tables.Count > 0)
				{
					Table = SelectInfo.DbDataSet.Tables[0].Copy();
				}
			}
			else
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
			}

			SelectInfo.Clear();
			return ret;
		}

		#endregion


		/// <summary>
		/// Deletes the results in ProjectInfo.CertificationResultInfoList along with their twisted
		/// pair, AXT and sweep data, all in one transaction. It commits only if every step succeeds
		/// and otherwise rolls back.
		/// </summary>
		public bool DeleteTPSelectedRows(ref DbProjectInfo ProjectInfo)
		{
			DbSelectInfo SelectInfo;
			DbDeleteInfo DeleteInfo;
			bool bRet = false;

			#region Delete certification results
			ArrayList ARTPCertificationResultsKeys;


			// ReadCommitted isolation is used on the connection named by the data source, so all
			// deletes below share that connection and commit or roll back together.
			DbTransactionInfoEx TransInfo = new DbTransactionInfoEx();
			TransInfo.Isolation = IsolationLevel.ReadCommitted;
			TransInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

			// The begin call is tried a second time only after EndTransaction, which releases any
			// transaction still open on this info.
			bRet = managerApplicationManager.BeginTransaction(ref TransInfo);
			if (!bRet)
			{
				managerApplicationManager.EndTransaction(ref TransInfo);

				bRet = managerApplicationManager.BeginTransaction(ref TransInfo);
				if (!bRet)
				{
					// A second failure is reported in a message box rather than in the error
					// fields, and the method returns false without deleting anything.
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}
			DeleteInfo = new DbDeleteInfo();

			SelectInfo = new DbSelectInfo();
			ARTPCertificationResultsKeys = new ArrayList();


			ResultInfo certificationResultInfo;
			// This pass only gathers the twisted pair record key for each result; nothing is
			// deleted until every result has been looked up.
			for (int i = 0; i < ProjectInfo.CertificationResultInfoList.Count; i++)
			{
				certificationResultInfo = (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
				// One DbSelectInfo is reused, so it is cleared and given its query type again on
				// each pass.
				SelectInfo.Clear();
				SelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet",
				                        "DataSet",
				                        ExecuteType.Sync);
				SelectInfo.AddFromTables(new object[] {"TwistedPairCertificationResult"});
				SelectInfo.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey", QuoteCriteriaValue(certificationResultInfo.ResultKey), "=");
				bRet = managerApplicationManager.LoadRecord("TwistedPairCertificationResult", ref SelectInfo);
				// Only the first matching row is used. A result with no twisted pair row adds no
				// key and does not stop the loop.
				if (bRet && SelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
				{
					string key;
					key = SelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairCertificationResultKey"].ToString();
					ARTPCertificationResultsKeys.Add(key);
				}
			}
			// bRet here holds the outcome of the last lookup in the loop, or BeginTransaction's
			// result when the list is empty.
			if (bRet)
			{
				// Twisted pair records are removed using the keys collected above, before the
				// CertificationResults rows they hang from.
				bRet = DeleteTwistedPairRecords(ref ARTPCertificationResultsKeys);
			}
			if (bRet)
			{
				if (bRet)
				{
					// AXT data goes first and sweep data second; sweep data is only touched if the
					// AXT step succeeded.
					bRet = DeleteAXTData(ref ProjectInfo);
					if (bRet)
					{
						bRet = DeleteSweepData(ref ProjectInfo);
					}
				}

				// Each result row is deleted by its own call, and the loop stops at the first
				// failure so no later rows are touched.
				for (int i = 0; bRet && i < ProjectInfo.CertificationResultInfoList.Count; i++)
				{
					// The delete info is cleared on each pass so only one key's criterion is sent
					// per call.
					DeleteInfo.Clear();
					DeleteInfo.DeleteTable = "CertificationResults";
						ResultInfo ResInfo;

						ResInfo = (ResultInfo) ProjectInfo.CertificationResultInfoList[i];
						DeleteInfo.AddCriteria("CertificationResults", "CertificationResultKey", QuoteCriteriaValue(ResInfo.ResultKey), "=");

					//
					// Delete table data
					//
					bRet = managerApplicationManager.DeleteRecord(ref DeleteInfo);
					if (!bRet)
					{
						_LastErrorMessage = managerApplicationManager.LastErrorMessage;
						_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
						break;
					}
				}
			}
			// Any failure, including one from the helper deletes, copies the manager's last error
			// into the error fields here.
			if (!bRet)
			{
				_LastErrorMessage = managerApplicationManager.LastErrorMessage;
				_LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
			}
			DeleteInfo.Clear();
			ARTPCertificationResultsKeys.Clear();
			// Commit or rollback depends only on the final bRet, so one failed step undoes every
			// delete made in this transaction.
			if (bRet)
			{
				managerApplicationManager.Commit(ref TransInfo);
			}
			else
			{
				managerApplicationManager.Rollback(ref TransInfo);
			}
			// EndTransaction runs after either commit or rollback, once the transaction has begun.
			managerApplicationManager.EndTransaction(ref TransInfo);
			#endregion

			return bRet;
		}
		#region AXT Functions

		/// <summary>
		/// Function to delete the AXT results of the project's certification results
		/// </summary>
		/// <param name="ProjectInfo">Selected projects</param>
		/// <returns>True if deleted, false if not</returns>
		public bool DeleteAXTData(ref DbProjectInfo ProjectInfo)
		{
			// Starts as true, so a list with no AXT results returns true.
			bool bRet = true;

			// Every element of CertificationResultInfoList is taken as a ResultInfo by the
			// foreach.
			foreach (ResultInfo ResInfo in ProjectInfo.CertificationResultInfoList)
			{
				// Results whose AXTResult is empty are skipped, and for the others the database
				// entry is removed before the file.
				if (ResInfo.AXTResult != "")
				{
					// Delete database entry
					bRet = DeleteAXTResultDataFromDatabase(ResInfo.ResultKey);

					// Delete file
					if (bRet)
					{
						// The file delete is attempted only after the database delete for that
						// result succeeded, and it uses the project key and name with the result
						// key and circuit ID.
						bRet = DeleteAXTResultDataFile(ProjectInfo.ProjectKey, ProjectInfo.ProjectName, ResInfo.ResultKey, ResInfo.CircuitID);
					}
				}
			}
			// The returned value is bRet as left by the last result that had AXT data.
			return bRet;
		}

		#endregion



	}
}
