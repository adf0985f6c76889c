/*
 * Reads and writes database rows for twisted-pair limits, certification results, endpoint trees
 * and projects. Most methods fill a DbInsertInfo, DbUpdateInfo or DbSelectInfo, or build a raw SQL
 * string, and hand it to managerApplicationManager. Text values are wrapped in single quotes, with
 * free text passed through EscapeSqlText and key objects through OidToShortString, while numbers
 * and flags go in unquoted. Several failure paths copy the manager's LastErrorMessage into
 * _LastErrorMessage. UpdateCircuitID and InsertProjectData chain several steps, run each one only
 * after the previous succeeded, and stop at the first false.
 */
using System;
using System.IO;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
		#region Insertion

		/// <summary>
		/// Fills one TwistedPairLimit insert from a newly constructed item and returns
		/// InsertRecord's result after clearing the insert info. Keys are written as quoted short
		/// strings, free text is escaped and quoted, and enums and numbers go in unquoted.
		/// </summary>
		public bool InsertTwistedPairLimitData(ref MemoryStream Stream)
		{
			Common.ClassLibrary.TpDataTypes.TwistedPairLimit	item		= new Common.ClassLibrary.TpDataTypes.TwistedPairLimit();
			Common.ClassLibrary.TpDataTypes.DbInsertInfo		insertInfo	= new Common.ClassLibrary.TpDataTypes.DbInsertInfo();

			insertInfo.InsertTable = "TwistedPairLimit";

			insertInfo.AddColumnValue("TwistedPairLimitKey","'" + item.TwistedPairLimitKey.OidToShortString() + "'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("MeasurementTypeEnum", item.MeasurementType.ToString(),								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("Description","'" + EscapeSqlText(item.Description.ToString()) + "'",								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 

			// Boolean flags are stored as the integers 1 and 0 because the column is typed
			// INT32_COL.
			if (item.OneMeterNormalized == true)
				insertInfo.AddColumnValue("OneMeterNormalized",  "1",													Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			else
				insertInfo.AddColumnValue("OneMeterNormalized",  "0",													Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			if (item.Obsolete == true)
				insertInfo.AddColumnValue("Obsolete",  "1",															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			else
				insertInfo.AddColumnValue("Obsolete",  "0",															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL);  

			insertInfo.AddColumnValue("CableMediaTypeEnum",  item.CableMediaTypeEnum.ToString(),						Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL);
			insertInfo.AddColumnValue("Comment","'" + EscapeSqlText(item.Comment) + "'",												Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 

			// LastModified is the current local date written as month/day/year without zero
			// padding, so month 3 and day 7 give "3/7/" followed by the year. It is sent quoted
			// and typed STRING_COL.
			string strdate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
			insertInfo.AddColumnValue("LastModified","'" + strdate + "'",												Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL);

			insertInfo.AddColumnValue("OriginTypeEnum",  item.OriginTypeEnum.ToString(),								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL);
			insertInfo.AddColumnValue("Name","'" + EscapeSqlText(item.Name) + "'",														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 

			// The result is captured before Clear resets the insert info, so the caller still gets
			// the outcome.
			bool bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
		    insertInfo.Clear();
			return bRet;
		}

		/// <summary>
		/// Maps a TwistedPairLimitEvaluationCondition onto its table: its own key and the parent
		/// limit key as quoted short strings, four enums as integers, and ConditionalValue as a
		/// double.
		/// </summary>
		public bool InsertTwistedPairLimitEvaluationConditionData(ref MemoryStream Stream)
		{
			Common.ClassLibrary.TpDataTypes.TwistedPairLimitEvaluationCondition	item		= new Common.ClassLibrary.TpDataTypes.TwistedPairLimitEvaluationCondition();
			Common.ClassLibrary.TpDataTypes.DbInsertInfo						insertInfo	= new Common.ClassLibrary.TpDataTypes.DbInsertInfo();

			insertInfo.InsertTable = "TwistedPairLimitEvaluationCondition";

			insertInfo.AddColumnValue("TwistedPairLimitEvaluationConditionKey","'" + item.TwistedPairLimitEvaluationConditionKey.OidToShortString() + "'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("TwistedPairLimitKey","'" + item.TwistedPairLimitKey.OidToShortString() + "'",									Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("PrimaryTestEnum",  item.PrimaryTestEnum.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("ConditionalTestEnum",  item.ConditionalTestEnum.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("ConditionalValue", item.ConditionalValue.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("ConditionalEnum",  item.ConditionalEnum.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			bool bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
		    insertInfo.Clear();
			return bRet;
		}

		/// <summary>
		/// Writes one limit line formula row: the parent TwistedPairLimitKey, StopFrequency,
		/// FormulaEnum, a 1/0 UsedForEvaluation flag and twenty coefficients.
		/// </summary>
		public bool InsertTwistedPairLimitLineFormulaData(ref MemoryStream Stream)
		{
			Common.ClassLibrary.TpDataTypes.TwistedPairLimitLineFormula	item		= new Common.ClassLibrary.TpDataTypes.TwistedPairLimitLineFormula();
			Common.ClassLibrary.TpDataTypes.DbInsertInfo				insertInfo	= new Common.ClassLibrary.TpDataTypes.DbInsertInfo();

			insertInfo.InsertTable = "TwistedPairLimitLineFormula";

			insertInfo.AddColumnValue("TwistedPairLimitLineFormulaKey","'" + item.TwistedPairLimitLineFormulaKey.OidToShortString() + "'",					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("TwistedPairLimitKey","'" + item.TwistedPairLimitKey.OidToShortString() + "'",								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("StopFrequency", item.StopFrequency.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("FormulaEnum",  item.FormulaEnum.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			if (item.UsedForEvaluation == true)
				insertInfo.AddColumnValue("UsedForEvaluation",  "1",																		Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			else
				insertInfo.AddColumnValue("UsedForEvaluation",  "0",																		Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			// Coefficients go one per column in order from 1 to 20, each converted with ToString
			// and typed DOUBLE_COL.
			insertInfo.AddColumnValue("Coefficient1", item.Coefficient1.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient2", item.Coefficient2.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient3", item.Coefficient3.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient4", item.Coefficient4.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient5", item.Coefficient5.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient6", item.Coefficient6.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient7", item.Coefficient7.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient8", item.Coefficient8.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient9", item.Coefficient9.ToString(),															Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient10", item.Coefficient10.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient11", item.Coefficient11.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient12", item.Coefficient12.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient13", item.Coefficient13.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient14", item.Coefficient14.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient15", item.Coefficient15.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient16", item.Coefficient16.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient17", item.Coefficient17.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient18", item.Coefficient18.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient19", item.Coefficient19.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("Coefficient20", item.Coefficient20.ToString(),														Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 

			bool bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
		    insertInfo.Clear();
			return bRet;
		}

		/// <summary>
		/// Writes one SCT1000GainProfiles row. The item's StopFrequency goes into the column named
		/// Frequency, and the transmit and receive gain enums go in as integers.
		/// </summary>
		public bool InsertSCT1000GainProfileData(ref MemoryStream Stream)
		{
			Common.ClassLibrary.TpDataTypes.SCT1000GainProfiles	item		= new Common.ClassLibrary.TpDataTypes.SCT1000GainProfiles();
			Common.ClassLibrary.TpDataTypes.DbInsertInfo		insertInfo	= new Common.ClassLibrary.TpDataTypes.DbInsertInfo();

			insertInfo.InsertTable = "SCT1000GainProfiles";

			insertInfo.AddColumnValue("SCT1000GainProfilesKey","'" + item.SCT1000GainProfilesKey.OidToShortString() + "'", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("TwistedPairLimitKey","'" + item.TwistedPairLimitKey.OidToShortString() + "'",		Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("Frequency",item.StopFrequency.ToString(),										Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.DOUBLE_COL); 
			insertInfo.AddColumnValue("TransmitGainenum",  item.TransmitGainEnum.ToString(),							Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("ReceiveGainEnum",  item.ReceiveGainEnum.ToString(),								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			bool bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
		    insertInfo.Clear();
			return bRet;
		}

		#endregion

		#region Certifications

		/// <summary>
		/// Looks up a certification result by its key. It returns true, with ProjectKey set to the
		/// stored project key, when at least one row matches. It returns false, with ProjectKey
		/// empty, when no row matches or the load fails. Only a failed load copies the manager's
		/// error into _LastErrorMessage. The ref argument is only read.
		/// </summary>
		public bool IsCertificationResultExist(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult TheCertResult, out string ProjectKey)
		{
			ProjectKey			= "";

			bool						bRecordFounded;
			Common.ClassLibrary.TpDataTypes.DbSelectInfo	selectInfo	= new Common.ClassLibrary.TpDataTypes.DbSelectInfo();
			 
			selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.SELECT);
			selectInfo.AddFromTables		(new object[]	{"CertificationResults"}); 
			selectInfo.AddCriteria			("CertificationResults", "CertificationResultKey", "'" + TheCertResult.CertificationResultKey.OidToShortString() + "'", "=");
			selectInfo.AddSelectColumn		("CertificationResults", "ProjectKey");

			// On success LoadRecord leaves the rows in selectInfo.DbDataSet. Its first table holds
			// the single selected ProjectKey column.
			bRecordFounded	= this.managerApplicationManager.LoadRecord(ref selectInfo);
			if (bRecordFounded)
			{
				// A load can succeed with no matching rows, so the row count is checked before row
				// 0 is read.
				if (selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
				{
					// If several rows match, only the first row's ProjectKey is returned.
					ProjectKey			= selectInfo.DbDataSet.Tables[0].Rows[0]["ProjectKey"].ToString();
					selectInfo.Clear();
					return true;
				}
			}
			else
			{
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
			}

			selectInfo.Clear();
			return false;
		}

		/// <summary>
		/// Sets CircuitId and EndPointTreeItemKey on the matching CertificationResults row. Only if
		/// that update succeeded does it set CircuitID on AXTCertificationResult rows with the same
		/// key. The method returns the second update's outcome when it runs, otherwise the first's.
		/// A failed second update leaves the first one in place.
		/// </summary>
		public bool UpdateCircuitIDAndEndPointTreeItemKey(string CertificationResultKey, string CircuitID, string EndPointTreeItemKey)
		{
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo	updateInfo	= new Common.ClassLibrary.TpDataTypes.DbUpdateInfo();

			updateInfo.UpdateTable = "CertificationResults";
			updateInfo.AddColumnValue("CircuitId",					"'" + EscapeSqlText(CircuitID) +			"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 
			updateInfo.AddColumnValue("EndPointTreeItemKey",		"'" + EscapeSqlText(EndPointTreeItemKey) +	"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 

			updateInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeSqlText(CertificationResultKey) + "'", "=");

			bool bRet	= this.managerApplicationManager.UpdateRecord(ref updateInfo);
		    // The same DbUpdateInfo object is reused for the second table, so Clear is called
		    // before it is refilled with the AXT table, column and criteria.
		    updateInfo.Clear();
			if (bRet)
			{
				updateInfo.UpdateTable = "AXTCertificationResult";
				updateInfo.AddColumnValue("CircuitID",					"'" + EscapeSqlText(CircuitID) +			"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 
				updateInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey", "'" + EscapeSqlText(CertificationResultKey) + "'", "=");

				bRet = this.managerApplicationManager.UpdateRecord(ref updateInfo);
			}
			updateInfo.Clear();
			return bRet;
		}

		/// <summary>
		/// Overwrites TestPerformed on the CertificationResults row with the given key. Datetime is
		/// stored as escaped, quoted text exactly as the caller formats it.
		/// </summary>
		public bool UpdateDateTime(string CertificationResultKey, string Datetime)
		{
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo	updateInfo	= new Common.ClassLibrary.TpDataTypes.DbUpdateInfo();

			updateInfo.UpdateTable = "CertificationResults";
			updateInfo.AddColumnValue("TestPerformed",				"'" + EscapeSqlText(Datetime) +			"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 

			updateInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeSqlText(CertificationResultKey) + "'", "=");

			bool bRet	= this.managerApplicationManager.UpdateRecord(ref updateInfo);
		    updateInfo.Clear();
			return bRet;
		}

		#endregion

		#region End Point Tree And Endpoint Data

		/// <summary>
		/// Moves a certification result to a new circuit in five chained steps. It loads the
		/// project's endpoint tree items, finds the endpoint tree key, inserts an endpoint for
		/// DestCircuitID under that tree, points the certification result at the new circuit and
		/// endpoint item, then moves sweep and AXT data from SrcCircuitID to DestCircuitID. Each
		/// step runs only when the previous one returned true. The first false is returned, and
		/// earlier steps are not reversed.
		/// </summary>
		public bool UpdateCircuitID(string ProjectName, string ProjectKey, string CertificationResultKey, string SrcCircuitID, string DestCircuitID)
		{
			bool			bResult;
			string			strEndPointTreeKey;
			string			strEndPointTreeItemKey;

			bResult	= managerApplicationManager.DataControlMgr.LoadEndPointTreeItemData(ProjectKey);
			if (bResult)
			{
				// GetEndPointTreeKey returns false when the project has no tree row, which stops
				// the chain before anything is inserted.
				bResult	= managerApplicationManager.DataControlMgr.GetEndPointTreeKey(ProjectKey, out strEndPointTreeKey);
				if (bResult == true)
				{
					// The endpoint item key produced here is the one the certification result is
					// linked to in the next step.
					bResult	= managerApplicationManager.DataControlMgr.InsertEndPointData(ProjectKey, DestCircuitID, strEndPointTreeKey, out strEndPointTreeItemKey);
					if (bResult == true)
					{
						bResult	= managerApplicationManager.DataControlMgr.UpdateCircuitIDAndEndPointTreeItemKey(CertificationResultKey, DestCircuitID, strEndPointTreeItemKey);
						if (bResult == true)
						{
							// Only this last step uses ProjectName and SrcCircuitID, and it is
							// told to Move the data to DestCircuitID.
							bResult	= managerApplicationManager.DataControlMgr.TransferSweepAndAXTResultData(ChangeDataLocationEnum.Move, ProjectName, ProjectKey, CertificationResultKey, SrcCircuitID, DestCircuitID);
						}
					}
				}
			}
			return bResult;
		}

		/// <summary>
		/// Returns whatever LoadRecord returns, except that a project with no tree rows returns
		/// false with an empty key. Otherwise the first row's key is read.
		/// </summary>
		public bool GetEndPointTreeKey(string ProjectKey, out string EndPointTreeKey)
		{
			EndPointTreeKey	= "";
			bool						bRecordFounded;
			Common.ClassLibrary.TpDataTypes.DbSelectInfo	selectInfo	= new Common.ClassLibrary.TpDataTypes.DbSelectInfo();
			 
			selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.SELECT);
			selectInfo.AddFromTables		(new object[]	{"EndpointTrees"}); 
			// ProjectKey arrives as a plain string rather than a key object, so it is escaped
			// before quoting.
			selectInfo.AddCriteria			("EndpointTrees", "ProjectKey", "'" + EscapeSqlText(ProjectKey) + "'", "=");
			selectInfo.AddSelectColumn		("EndpointTrees", "EndpointTreeKey");

			bRecordFounded	= this.managerApplicationManager.LoadRecord(ref selectInfo);
			if (bRecordFounded)
			{
				// get the single record
				if (selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
					EndPointTreeKey			= selectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
				else
					bRecordFounded	= false;
			}

			selectInfo.Clear();
			return bRecordFounded;
		}

		#endregion

		#region Projects Insertion

		/// <summary>
		/// Returns true when at least one Project row has the project's key, and then also tries to
		/// read that project's endpoint tree key. A missing tree row or a failed tree lookup still
		/// returns true, with EndPointTreeKey left empty. A count of zero returns false without
		/// touching _LastErrorMessage; only a failed count query records the error.
		/// </summary>
		public bool IsProjectExist(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project TheProject, out string EndPointTreeKey)
		{
			EndPointTreeKey			= "";
			bool						bRet;
			Common.ClassLibrary.TpDataTypes.DbSQLResult		result  = new Common.ClassLibrary.TpDataTypes.DbSQLResult();
			// The Count(*) query runs through ExecuteSQL with INT32_TYPE, and the count is read
			// from result.NumValue.
			string						strSQL	= "Select Count(*) From Project Where ProjectKey ='" + TheProject.ProjectKey.OidToShortString() + "'";
			 
			bRet	= this.managerApplicationManager.ExecuteSQL(strSQL,Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSQLExecuteType.INT32_TYPE, ref result);
			if (bRet)
			{
				if (result.NumValue > 0)
				{
					Common.ClassLibrary.TpDataTypes.DbSelectInfo	selectInfo	= new Common.ClassLibrary.TpDataTypes.DbSelectInfo();
					 
					selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.SELECT);
					selectInfo.AddFromTables		(new object[]	{"EndpointTrees"}); 
					selectInfo.AddCriteria			("EndpointTrees", "ProjectKey", "'" + TheProject.ProjectKey.OidToShortString() + "'", "=");
					selectInfo.AddSelectColumn		("EndpointTrees", "EndpointTreeKey");

					// This lookup's outcome only decides whether the key is read; the method
					// returns true whatever it is.
					bRet	= this.managerApplicationManager.LoadRecord(ref selectInfo);
					if (bRet && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
					{
						// get the single record
						EndPointTreeKey			= selectInfo.DbDataSet.Tables[0].Rows[0]["EndpointTreeKey"].ToString();
					}

					selectInfo.Clear();
					return true;
				}
			}
			else
			{
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
			}

			return false;
		}

		/// <summary>
		/// Checks for a project by name with a Count query. Single quotes are doubled here by hand
		/// rather than through EscapeSqlText, so Lab's becomes Lab''s inside the quotes. A null
		/// name is searched as an empty name. Only a failed query records the manager's error.
		/// </summary>
		public bool IsProjectNameExist(string ProjectName)
		{
			bool						bRet;
			Common.ClassLibrary.TpDataTypes.DbSQLResult		result  = new Common.ClassLibrary.TpDataTypes.DbSQLResult();
			string						strSQL	= "Select Count(*) From Project Where name ='" + (ProjectName == null ? "" : ProjectName.Replace("'", "''")) + "'";
			 
			bRet	= this.managerApplicationManager.ExecuteSQL(strSQL,Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSQLExecuteType.INT32_TYPE, ref result);
			if (bRet)
			{
				if (result.NumValue > 0)
				{
					return true;
				}
			}
			else
			{
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
			}

			return false;
		}

		/// <summary>
		/// Inserts a project as three rows in order: Project, then EndpointTrees linking a new GUID
		/// tree key to the project, then TwistedPairProject. EndPointTreeKey is set before any
		/// insert, so the caller receives a GUID even when the method fails. Each failure clears
		/// the insert info, copies the manager's error into _LastErrorMessage and returns false.
		/// Rows written by earlier steps stay in place.
		/// </summary>
		public bool InsertProjectData(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project TheProject, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairProject TpProject, out string EndPointTreeKey)
		{
			System.Guid guidTemp = System.Guid.NewGuid(); 
			EndPointTreeKey = guidTemp.ToString();

			Common.ClassLibrary.TpDataTypes.DbInsertInfo	insertInfo	= new Common.ClassLibrary.TpDataTypes.DbInsertInfo();

			insertInfo.InsertTable = "Project";
			insertInfo.AddColumnValue("ProjectKey",			"'" + TheProject.ProjectKey.OidToShortString() + "'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			// LastModified comes from the project itself, not the current time, and is written as
			// unpadded month/day/year.
			string strdate = TheProject.LastModified.Month.ToString() + "/" + TheProject.LastModified.Day.ToString() + "/" + TheProject.LastModified.Year.ToString();
			insertInfo.AddColumnValue("LastModified",		"'" + strdate +					"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 
			insertInfo.AddColumnValue("CableMediaTypeEnum",	TheProject.CableMediaTypeEnum.ToString(),		Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("Name",				"'" + EscapeSqlText(TheProject.Name) + "'",					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 
			insertInfo.AddColumnValue("ClientKey",			"'" + TheProject.ClientKey.OidToShortString() +		"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL);
			insertInfo.AddColumnValue("CertifierKey",		"'" + TheProject.CertifierKey.OidToShortString() +	"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL);
			insertInfo.AddColumnValue("Comment",			"'" + EscapeSqlText(TheProject.Comment) + "'",					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.STRING_COL); 
			insertInfo.AddColumnValue("IsTemplate",			TheProject.IsTemplate,							Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("OriginTypeEnum",		TheProject.OriginTypeEnum,						Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 

			bool bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
			if (bRet == false)
			{
			    insertInfo.Clear();
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
				return false;
			}
			else
			{
				// The project key joins OperationControlMgr.ProjectKeyList as soon as the Project
				// row is written, before the tree and twisted-pair rows. It stays in the list if a
				// later insert fails.
				managerApplicationManager.OperationControlMgr.ProjectKeyList.Add(TheProject.ProjectKey.OidToShortString());
			}

			// One DbInsertInfo is reused for all three tables, so Clear runs between the inserts.
			insertInfo.Clear();

			insertInfo.InsertTable = "EndpointTrees";
			insertInfo.AddColumnValue("EndpointTreeKey",			"'" + EndPointTreeKey +									"'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("ProjectKey",					"'" + TheProject.ProjectKey.OidToShortString() + "'",								Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
			if (bRet == false)
			{
			    insertInfo.Clear();
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
				return false;
			}

			insertInfo.Clear();

			insertInfo.InsertTable = "TwistedPairProject";

			// A TwistedPairProjectKey whose short string is the all-zero GUID form is replaced
			// with a fresh OID. The new key is assigned onto TpProject, so the caller sees it.
			if(TpProject.TwistedPairProjectKey.OidToShortString() == "00000000-0000-0000-0000-000000000000")
			{
				TpProject.TwistedPairProjectKey = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID();
			}

			insertInfo.AddColumnValue("TwistedPairProjectKey",		"'" + TpProject.TwistedPairProjectKey.OidToShortString() + "'",	Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			insertInfo.AddColumnValue("TotalCableLength",			TpProject.TotalCableLength.ToString(),						Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("TotalCableLengthPass",		TpProject.TotalCableLengthPass.ToString(),					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("TotalCableLengthFail",		TpProject.TotalCableLengthFail.ToString(),					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("TotalCableLinks",			TpProject.TotalCableLinks.ToString(),						Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("TotalCableLinksPass",		TpProject.TotalCableLinksPass.ToString(),					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("TotalCableLinksFail",		TpProject.TotalCableLinksFail.ToString(),					Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.INT32_COL); 
			insertInfo.AddColumnValue("ProjectKey",					"'" + TheProject.ProjectKey.OidToShortString() + "'",				Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.OID_COL); 
			bRet	= this.managerApplicationManager.InsertRecord(ref insertInfo);
			if (bRet == false)
			{
			    insertInfo.Clear();
				_LastErrorMessage	= this.managerApplicationManager.LastErrorMessage;
				return false;
			}
		    insertInfo.Clear();

			return bRet;
		}

		#endregion	

		#region Projects Load

		/// <summary>
		/// Fills project and TpProject from the Project and TwistedPairProject rows for
		/// project.ProjectKey. If either argument is null it returns false before running any
		/// query. Fields are overwritten only when a row is found; otherwise the objects keep the
		/// values they had.
		/// </summary>
		public bool LoadProjectData(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project,	ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairProject TpProject)
		{
			if (project	== null || TpProject == null)	return false;

			bool						bRecordFounded;
			Common.ClassLibrary.TpDataTypes.DbSelectInfo	selectInfo	= new Common.ClassLibrary.TpDataTypes.DbSelectInfo();
			 
			selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.SELECT);
			selectInfo.AddFromTables		(new object[]	{"Project"}); 
			selectInfo.AddCriteria			("Project", "ProjectKey", "'" + project.ProjectKey.OidToShortString() + "'", "=");

			bRecordFounded	= this.managerApplicationManager.LoadRecord(ref selectInfo);
			if (bRecordFounded && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
			{
				// The direct casts need the columns to come back as DateTime and int. A DBNull or
				// any other type throws InvalidCastException.
				project.ProjectKey				= new Dalleno.Tornado.Common.KeyGenerator.Oid(selectInfo.DbDataSet.Tables[0].Rows[0]["ProjectKey"].ToString());
				project.LastModified			= (DateTime)selectInfo.DbDataSet.Tables[0].Rows[0]["LastModified"];
				project.CableMediaTypeEnum		= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["CableMediaTypeEnum"];
				project.ClientKey				= new Dalleno.Tornado.Common.KeyGenerator.Oid(selectInfo.DbDataSet.Tables[0].Rows[0]["ClientKey"].ToString());
				project.Name					= selectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
				project.Comment					= selectInfo.DbDataSet.Tables[0].Rows[0]["Comment"].ToString();
				project.OriginTypeEnum			= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["OriginTypeEnum"];
				project.IsTemplate				= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["IsTemplate"];
			}
			selectInfo.Clear();

			// The second query uses project.ProjectKey, which the block above may have just
			// reassigned from the loaded row.
			selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.SELECT);
			selectInfo.AddFromTables		(new object[]	{"TwistedPairProject"}); 
			selectInfo.AddCriteria			("TwistedPairProject", "ProjectKey", "'" + project.ProjectKey.OidToShortString() + "'", "=");

			bRecordFounded	= this.managerApplicationManager.LoadRecord(ref selectInfo);
			if (bRecordFounded && selectInfo.DbDataSet.Tables[0].Rows.Count > 0)
			{
				TpProject.TwistedPairProjectKey					= new Dalleno.Tornado.Common.KeyGenerator.Oid(selectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairProjectKey"].ToString());
				TpProject.TotalCableLength						= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLength"];
				TpProject.TotalCableLengthPass					= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLengthPass"];
				TpProject.TotalCableLengthFail					= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLengthFail"];
				TpProject.TotalCableLinks						= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLinks"];
				TpProject.TotalCableLinksPass					= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLinksPass"];
				TpProject.TotalCableLinksFail					= (int)selectInfo.DbDataSet.Tables[0].Rows[0]["TotalCableLinksFail"];
				TpProject.ProjectKey							= new Dalleno.Tornado.Common.KeyGenerator.Oid(selectInfo.DbDataSet.Tables[0].Rows[0]["ProjectKey"].ToString());
			}

			selectInfo.Clear();
			// This is LoadRecord's result for the TwistedPairProject query alone. A successful
			// query with no rows still returns true with TpProject unchanged, and the outcome of
			// the Project lookup has no effect.
			return bRecordFounded;
		}

		#endregion
	}
}
