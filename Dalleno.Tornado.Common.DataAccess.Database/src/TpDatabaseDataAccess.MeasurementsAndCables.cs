/*
 * Stores and loads twisted-pair autotest measurements, autotest summaries, autotests, test
 * configurations and cables through one shared connection and command. Each public method opens
 * the connection if it is closed, builds or generates its SQL, runs it on the shared command and
 * returns a bool. Any exception is caught and its message copied into LastErrorMessage. The
 * measurement add, update and delete calls stage one row in the transactTpDataSet table, have
 * sqlGenerator produce the statement, then clear the table; the rest build SQL text directly.
 * Every call overwrites the shared command's text and leaves the connection open.
 */
namespace Dalleno.Tornado.Common.DataAccess.Database 
{
	using Dalleno.Tornado.Common.ClassLibrary;
	using System.Data;
	using System.Collections;

	using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
	
	using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
	using Dalleno.Tornado.Common.KeyGenerator;

	public partial class TpDatabaseDataAccess : Dalleno.Tornado.Common.ClassLibrary.Interfaces.ITpDataStorageSystem
	{		
		#region Twisted Pair Autotest Measurements		
		/// <summary>
		/// Inserts one measurement: stages a row with its key, autotest key and measurement type in
		/// the dataset table, then asks sqlGenerator for an insert statement for that table. On
		/// success the caller's measurement key is replaced by the value RetrieveLastUniqueKey
		/// returns for the measurement key type, so afterwards it no longer holds the key that was
		/// passed in.
		/// </summary>
		public bool AddTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement) 
		{		 
			bool sucessCreatingDataRow = false;
		
			try
			{
				// NewRow only creates a row with the table's schema; the row is not part of the
				// table until Rows.Add below.
				System.Data.DataRow row = transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].NewRow();
			
				row["TwistedPairAutotestMeasurementKey"] = TpAutotestMeasurement.TwistedPairAutotestMeasurementKey ;
				row["TwistedPairAutotestKey"] = TpAutotestMeasurement.TwistedPairAutotestKey;
				row["MeasurementTypeEnum"] = TpAutotestMeasurement.MeasurementTypeEnum;
		
				// The row must be in the table before the statement is generated, because the
				// generator is given only the table name.
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Add(row);
		
				// The connection is opened only when it is Closed and is never closed here, so
				// later calls reuse it.
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateInsertSQLStatement("TwistedPairAutotestMeasurements", 0, 0);
		
				// The affected-row count is ignored; any outcome that does not throw is treated as
				// success.
				command.ExecuteNonQuery();		
		
				// Reached only after ExecuteNonQuery returned, so if the insert throws, the
				// caller's key keeps its original value.
				TpAutotestMeasurement.TwistedPairAutotestMeasurementKey = RetrieveLastUniqueKey(UniqueKeyType.TwistPairAutotestMeasurementKey);
		
				sucessCreatingDataRow = true;
			}
			catch (System.Exception ex) 
			{
				// Errors surface only through LastErrorMessage and the false return, never by
				// rethrowing; an earlier message is overwritten.
				LastErrorMessage = ex.Message;
				sucessCreatingDataRow = false;
			}
			finally 
			{
				// Runs on success and failure alike, so the shared table holds no leftover row;
				// otherwise the next add, update or delete would find the earlier row still staged
				// beside its own.
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Clear();
			}
		
			return sucessCreatingDataRow;
		}

		/// <summary>
		/// Updates a measurement the same way as the add: stage a row with all three columns,
		/// generate an update statement from the table name, and run it. The caller's object is not
		/// changed, and because the affected-row count is ignored, a key that matches nothing still
		/// returns true.
		/// </summary>
		public bool UpdateTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement) 
		{		 
			bool sucessCreatingDataRow = false;
		
			try
			{
				System.Data.DataRow row = transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].NewRow();
			
				row[ "TwistedPairAutotestMeasurementKey"] = TpAutotestMeasurement.TwistedPairAutotestMeasurementKey;
				row[ "TwistedPairAutotestKey"] = TpAutotestMeasurement.TwistedPairAutotestKey;
				row[ "MeasurementTypeEnum"] = TpAutotestMeasurement.MeasurementTypeEnum;
		
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Add(row);
		
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("TwistedPairAutotestMeasurements", 0, 0);
		
				command.ExecuteNonQuery();		
		
				sucessCreatingDataRow = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				sucessCreatingDataRow = false;
			}
			finally 
			{
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Clear();
			}
		
			return sucessCreatingDataRow;
		}

		/// <summary>
		/// Deletes a measurement; only the key column is filled on the staged row, so the key is
		/// the only row value the generated delete statement can use.
		/// </summary>
		public bool DeleteTwistedPairAutotestMeasurement(ref TwistedPairAutotestMeasurements TpAutotestMeasurement) 
		{		 
			bool sucessCreatingDataRow = false;
		
			try
			{
				System.Data.DataRow row = transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].NewRow();
			
				row["TwistedPairAutotestMeasurementKey"] = TpAutotestMeasurement.TwistedPairAutotestMeasurementKey;
		
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Add(row);
		
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
		
				command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("TwistedPairAutotestMeasurements", 0, 0);
		
				command.ExecuteNonQuery();		
		
				sucessCreatingDataRow = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				sucessCreatingDataRow = false;
			}
			finally 
			{
				// Clearing in finally keeps the shared table empty between calls, as in the add
				// and update methods.
				transactTpDataSet.Tables["TwistedPairAutotestMeasurements"].Rows.Clear();
			}		
			return sucessCreatingDataRow;
		}

		/// <summary>
		/// Loads every measurement whose autotest belongs to one of the given test configurations.
		/// The query joins measurements to autotests and autotests to test configurations, then
		/// filters the configuration key with an IN list built from the argument. Each entry must
		/// be an Oid and is compared with testconfiguration.testconfigurationkey.
		/// </summary>
		public bool RetrieveTwistedPairAutotestMeasurement(ref System.Collections.ArrayList ListOfTwistedPairLimitKeys, out ArrayList TwistedPairAutotestMeasurementList)
		{
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;

			// A fresh list is assigned before the try, so the out parameter is always set even
			// when the method returns false; a failure part-way through reading leaves the
			// measurements added before the failing row.
			TwistedPairAutotestMeasurementList = new ArrayList();

			try
			{				
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}

				string sql = "SELECT TwistedPairAutotestMeasurements.*  FROM TwistedPairAutotestMeasurements, twistedpairautotest, testconfiguration where twistedpairautotest.testconfigurationkey = testconfiguration.testconfigurationkey and twistedpairautotest.twistedpairautotestkey = TwistedPairAutotestMeasurements.twistedpairautotestkey and testconfiguration.testconfigurationkey in (";

				// The foreach casts every element to Oid, so an element of any other type throws
				// InvalidCastException and ends in the catch.
				foreach(Oid tpKeyItem in ListOfTwistedPairLimitKeys) 
				{
					// Each key is quoted and followed by a comma; with keys k1 and k2 the text now
					// ends in "in ( 'k1', 'k2',".
					sql += " '" + tpKeyItem.OidToShortString()+ "'," ;
				}

				// Drops the trailing comma, giving "in ( 'k1', 'k2'" before the closing
				// parenthesis is appended. With an empty list the character removed is the opening
				// parenthesis itself, so the text ends in "in )", the database rejects it and the
				// method returns false with an empty list.
				sql = sql.Remove(sql.Length - 1, 1);
				sql += ")";
				// _LastUsedSQL is set before execution, so the statement that failed can still be
				// inspected after a false return.
				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;						
				reader = command.ExecuteReader();

				TwistedPairAutotestMeasurementList.Clear();
			
				while(reader.Read())
				{
					TwistedPairAutotestMeasurements measurements = new TwistedPairAutotestMeasurements();
					measurements.TwistedPairAutotestMeasurementKey = new Oid(reader["TwistedPairAutotestMeasurementKey" ].ToString());
					measurements.TwistedPairAutotestKey = new Oid(reader["TwistedPairAutotestKey" ].ToString());
					// Unboxing casts need the column to hold exactly an int or bool; a NULL
					// arrives as DBNull and the cast throws, which aborts the whole load.
					measurements.MeasurementTypeEnum = (int)reader["MeasurementTypeEnum"];
					measurements.Evaluate = (bool)reader["Evaluate"];
					measurements.TwistedPairLimitKey = new Oid(reader["TwistedPairLimitKey"].ToString());
					
					TwistedPairAutotestMeasurementList.Add(measurements);
				}

				// Close the reader.
				reader.Close();
				// True means the query ran and every row mapped; an empty result also returns
				// true, with an empty list.
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				// The reader is closed on failure too; a failure before ExecuteReader leaves it
				// null, hence the check.
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
			return retrieveSucess ;
		}

		/// <summary>
		/// Loads all measurements of one autotest by its key. It uses the same row mapping as the
		/// list-based overload, so the same column types are required.
		/// </summary>
		public bool RetrieveTwistedPairAutotestMeasurement(ref Oid TpAutotestKey, out ArrayList TwistedPairAutotestMeasurementList)
		{
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;

			TwistedPairAutotestMeasurementList = new ArrayList();

			try
			{				
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}

				// The key is embedded as quoted text, so the stored key column must match the form
				// OidToShortString produces.
				string sql = "SELECT *  FROM TwistedPairAutotestMeasurements where  twistedpairautotestkey = '" + TpAutotestKey.OidToShortString() + "'"; ;
				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;						

				reader = command.ExecuteReader();
			
				while(reader.Read())
				{
					TwistedPairAutotestMeasurements measurements = new TwistedPairAutotestMeasurements();
					measurements.TwistedPairAutotestMeasurementKey = new Oid(reader["TwistedPairAutotestMeasurementKey" ].ToString());
					measurements.TwistedPairAutotestKey = new Oid(reader["TwistedPairAutotestKey" ].ToString());
					measurements.MeasurementTypeEnum = (int)reader["MeasurementTypeEnum"];
					measurements.Evaluate = (bool)reader["Evaluate"];
					measurements.TwistedPairLimitKey = new Oid(reader["TwistedPairLimitKey"].ToString());					
					TwistedPairAutotestMeasurementList.Add(measurements);
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
			return retrieveSucess ;
		}
		#endregion

		#region Twisted Pair Auto Test Summary
		/// <summary>
		/// Fills the caller's list with the AutoTestSummary rows of one project, matched on
		/// ProjectKey. The list is cleared only after the query has executed, so if opening the
		/// connection or running the query fails, the previous contents stay untouched. A failure
		/// while reading leaves the rows read so far.
		/// </summary>
		public bool RetrieveAutoTestSummariesForProject(ref System.Collections.ArrayList AutoTestSummaryList, Project Proj) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}

			
				string sql ="select * from AutoTestSummary  where  AutoTestSummary.ProjectKey = '" + Proj.ProjectKey.OidToShortString() + "'"; ;		
				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
				
				AutoTestSummaryList.Clear();			
				while(reader.Read())
				{
					AutotestSummary  tpSummaryResult = new AutotestSummary();
					tpSummaryResult.AutotestSummaryKey = new Oid(reader["AutoTestSummaryKey" ].ToString());
					tpSummaryResult.AutotestKey = new Oid(reader["AutoTestKey" ].ToString());
					tpSummaryResult.ProjectKey = new Oid(reader["ProjectKey" ].ToString());
					// All five link counters and all five length totals are unboxed as int, so
					// each column must hold an int and never NULL.
					tpSummaryResult.TotalLinksPassed = (int)reader["TotalLinksPassed" ];
					tpSummaryResult.TotalLinksPassedMarginal= (int)reader["TotalLinksPassedMarginal" ];
					tpSummaryResult.TotalLinksFailedMarginal= (int)reader["TotalLinksFailedMarginal" ];
					tpSummaryResult.TotalLinksFailed = (int)reader["TotalLinksFailed" ];
					tpSummaryResult.TotalLinksTested= (int)reader["TotalLinksTested" ];
					
					tpSummaryResult.TotalLengthPassed= (int)reader["TotalLengthPassed" ];
					tpSummaryResult.TotalLengthPassedMarginal = (int)reader["TotalLengthPassedMarginal" ];
					tpSummaryResult.TotalLengthFailedMarginal = (int)reader["TotalLengthFailedMarginal" ];
					tpSummaryResult.TotalLengthFailed = (int)reader["TotalLengthFailed" ];
					tpSummaryResult.TotalLengthTested = (int)reader["TotalLengthTested" ];
					
					AutoTestSummaryList.Add(tpSummaryResult);				
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}
		#endregion

		#region AutoTest
		/// <summary>
		/// Returns the autotests attached to a project. The project's TwistedPairProject rows link
		/// through TwistedPairAutotestQuickPick to TwistedPairAutotest, and only the autotest
		/// columns are selected. With no DISTINCT, an autotest picked for the project twice appears
		/// once per quick-pick row.
		/// </summary>
		public bool RetrieveTwistedPairAutotestsForProject(ref System.Collections.ArrayList TpAutotestList, Project project) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "select TpA.* from " + 
				  "  TwistedPairAutotest TpA, "+ 
				   " TwistedPairAutotestQuickPick TpAQP, "+ 
				   " TwistedPairProject TpP "+ 
				    "where "+ 
				    "TpP.TwistedPairProjectKey = TpAQP.TwistedPairProjectKey and "+ 
				    "TpA.TwistedPairAutotestKey = TpAQP.TwistedPairAutotestKey and "+ 
				    "TpP.ProjectKey = '" + project.ProjectKey.OidToShortString() + "'";			

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				// Cleared after the query runs, as in the summary load, so a failed query leaves
				// the previous list.
				TpAutotestList.Clear();
			
				while(reader.Read())
				{
					TwistedPairAutotest tpVal = new TwistedPairAutotest();
					tpVal.TwistedPairAutotestKey = new Oid(reader["TwistedPairAutotestKey" ].ToString());
					tpVal.TestConfigurationKey = new Oid(reader["TestConfigurationKey" ].ToString());
					tpVal.GoverningBodyEnum = (int)reader["GoverningBodyEnum" ];
					tpVal.StandardEnum = (int)reader["StandardEnum" ];
					tpVal.PhysicalLinkEnum = (int)reader["PhysicalLinkEnum" ];
					tpVal.RevisionNumber = (int)reader["RevisionNumber" ]; ;
					tpVal.Obsolete = (bool)reader["Obsolete" ];
					
					TpAutotestList.Add(tpVal);
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}
		#endregion

		#region Test Configurations
		/// <summary>
		/// Returns each test configuration used by at least one autotest in the project, sorted by
		/// name. The join runs from the project through the autotest quick picks to the autotests
		/// and on to their configurations.
		/// </summary>
		public bool RetrieveTestConfigurationsForProject(ref ArrayList TestConfigurationsList, Project project) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				// DISTINCT applies to the whole selected row whatever the parentheses around the
				// key. A configuration reached through several autotests has identical other
				// columns, so it collapses to one row.
				string sql = "select "+
					" distinct(C.TestConfigurationKey), "+ 
					" C.CableMediaTypeEnum, "+ 
					" C.Name, "+ 
					" C.Comment, "+ 
					" C.OriginTypeEnum, "+ 
					" C.LastModified "+ 
					"from                                   "+ 
					"TwistedPairAutotest TpA,              "+ 
					"TwistedPairAutotestQuickPick TpAQP,   "+ 
					"TwistedPairProject TpP,               "+ 
					"TestConfiguration C                  "+ 
					"where                                                           "+ 
					"TpP.TwistedPairProjectKey = TpAQP.TwistedPairProjectKey and  "+ 
					"TpA.TwistedPairAutotestKey = TpAQP.TwistedPairAutotestKey AND  "+ 
					"C.TestConfigurationKey = TpA.TestConfigurationKey AND          "+ 
					"TpP.ProjectKey = '" + project.ProjectKey.OidToShortString() + "' order by C.Name";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				TestConfigurationsList.Clear();
			
				while(reader.Read())
				{
					TestConfiguration tpVal = new TestConfiguration();
					tpVal.TestConfigurationKey = new Oid(reader["TestConfigurationKey" ].ToString());
					tpVal.CableMediaTypeEnum = (int)reader["CableMediaTypeEnum" ];
					tpVal.Name = reader["Name" ].ToString();
					tpVal.Comment = reader["Comment" ].ToString();
					tpVal.OriginTypeEnum = (int)reader["OriginTypeEnum" ]; ;
					// A NULL LastModified arrives as DBNull, whose text is empty, so the property
					// is set only when a value exists and otherwise keeps TestConfiguration's
					// default. The value goes through text and DateTime.Parse, which reads it with
					// the current culture.
					if (reader["LastModified" ].ToString().Length >0) 
					{
						tpVal.LastModified = System.DateTime.Parse(reader["LastModified" ].ToString());					
					}
					
					TestConfigurationsList.Add(tpVal);
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Loads every test configuration regardless of project, unordered, with the same column
		/// mapping as the project query.
		/// </summary>
		public bool RetrieveTestConfigurations(ref ArrayList TestConfigurationsList) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "select * from TestConfiguration";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				TestConfigurationsList.Clear();
			
				while(reader.Read())
				{
					TestConfiguration tpVal = new TestConfiguration();
					tpVal.TestConfigurationKey = new Oid(reader["TestConfigurationKey" ].ToString());
					tpVal.CableMediaTypeEnum = (int)reader["CableMediaTypeEnum" ];
					tpVal.Name = reader["Name" ].ToString();
					tpVal.Comment = reader["Comment" ].ToString();
					tpVal.OriginTypeEnum = (int)reader["OriginTypeEnum" ]; ;
					if (reader["LastModified" ].ToString().Length >0) 
					{
						tpVal.LastModified = System.DateTime.Parse(reader["LastModified" ].ToString());					
					}
					
					TestConfigurationsList.Add(tpVal);
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Looks up one configuration by the key already set on the argument. On a match the
		/// caller's reference is replaced by a new, fully loaded object. If no row matches, the
		/// original object stays in place and the method still returns true, so true does not prove
		/// the key exists.
		/// </summary>
		public bool RetrieveTestConfiguration(ref TestConfiguration testConfiguration) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "select * from TestConfiguration where TestConfigurationKey = '" + testConfiguration.TestConfigurationKey.OidToShortString() + "'";			

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
							
				if(reader.Read())
				{
					// A new instance is created instead of filling the existing one, so other
					// references the caller holds to the old object do not see the loaded values.
					testConfiguration  = new TestConfiguration();
					testConfiguration.TestConfigurationKey = new Oid(reader["TestConfigurationKey" ].ToString());
					testConfiguration.CableMediaTypeEnum = (int)reader["CableMediaTypeEnum" ];
					testConfiguration.Name = reader["Name" ].ToString();
					testConfiguration.Comment = reader["Comment" ].ToString();
					testConfiguration.OriginTypeEnum = (int)reader["OriginTypeEnum" ]; ;
					if (reader["LastModified" ].ToString().Length >0) 
					{
						testConfiguration.LastModified = System.DateTime.Parse(reader["LastModified" ].ToString());					
					}					
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}
		#endregion

		#region Cable
		/// <summary>
		/// Inserts the base Cable row from SQL text built here rather than through sqlGenerator.
		/// </summary>
		public bool AddCable(ref Cable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				// The timestamp is set on the caller's object before anything else, so it changes
				// even when the insert fails.
				cable.LastModified =	System.DateTime.Now;
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}

				command.Connection = connection;
			
				// Text fields have single quotes doubled, so a value such as it's is written as
				// 'it''s'; the enum values are written unquoted. A null Comment or Name throws on
				// ToString and the method returns false. LastModified is written in DateTime's
				// default, culture-dependent text form.
				command.CommandText = "Insert into cable (CableKey, CableMediaTypeEnum, Comment, LastModified, OriginTypeEnum,  Name)  values ( '" + 
					cable.CableKey.OidToShortString() + "', " + 
					cable.CableMediaTypeEnum + ", '" +
					cable.Comment.ToString().Replace("'", "''") + "', '" + 
					cable.LastModified.ToString() + "', " + 
					cable.OriginTypeEnum + ", '" + 
					cable.Name.ToString().Replace("'", "''") + "')";

				command.ExecuteNonQuery();				
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Rewrites every column of the cable whose CableKey matches, refreshing LastModified
		/// first. Because the affected-row count is ignored, a key that matches no row still
		/// returns true.
		/// </summary>
		public bool UpdateCable(ref Cable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			

				cable.LastModified =	System.DateTime.Now;
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}

				command.Connection = connection;
			
				command.CommandText = "Update cable set " + 
					"CableMediaTypeEnum   =  " + cable.CableMediaTypeEnum.ToString()  + ", "+ 
					"Comment              = '" + cable.Comment.ToString().Replace("'", "''")  + "', "+ 
					"LastModified         = '" + cable.LastModified  + "', " +
					"OriginTypeEnum       =  " +cable.OriginTypeEnum.ToString() + ", "+ 
					"Name                 = '" + cable.Name.ToString().Replace("'", "''") + "'" +
                    "  where CableKey      = '" + cable.CableKey.OidToShortString() + "'";
				command.ExecuteNonQuery();	

			
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Deletes only the Cable row with this key; TwistedPairCable rows are removed by their own
		/// delete methods.
		/// </summary>
		public bool DeleteCable(ref Cable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "DELETE from Cable where CableKey = '" + cable.CableKey.OidToShortString() + "'";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;
				command.ExecuteNonQuery();
			
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Queries the cable with its twisted-pair details and manufacturer name for the key on the
		/// argument. Because of the inner joins, a cable with no TwistedPairCable row or no
		/// matching manufacturer yields no row.
		/// </summary>
		public bool RetrieveCable(ref Cable cable) 
		{		
			 GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "SELECT "+ 
					"  C.CableKey, " + 
					"  C.CableMediaTypeEnum, " + 
					"  C.Comment, " + 
					"  C.LastModified, " + 
					"  C.OriginTypeEnum, " + 
					"  C.Name, "+ 
					"  TpC.TwistedPairCableKey, " + 
					"  TpC.TwistedPairCableManufacturerKey, " + 
					"  TpC.NVPValue, "+ 
					"  TpC.Impedance, "+ 
					"  TpC.IsShielded, " + 
					"  TpC.Obsolete, "+ 
					"  M.Name AS TwistedPairCableManufacturerName "+ 
					"FROM "+ 
					"  Cable C, TwistedPairCable TpC, TwistedPairCableManufacturer M "+ 
					"WHERE "+ 
					"  C.CableKey = TpC.CableKey and "+ 
					"  TpC.TwistedPairCableManufacturerKey = M.TwistedPairCableManufacturerKey and "+ 
					"  C.CableKey = '" + cable.CableKey.OidToShortString() + "'";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
				// Read's result is not checked, so an empty result still reaches the success path.
				reader.Read();

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Runs the joined cable query over all cables and clears the caller's list only once the
		/// query has executed.
		/// </summary>
		public bool RetrieveCables(ref System.Collections.ArrayList CableList) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
			
				// The inner joins return only cables that have a twisted-pair record with a
				// matching manufacturer.
				string sql = "SELECT "+ 
					"  C.CableKey, " + 
					"  C.CableMediaTypeEnum, " + 
					"  C.Comment, " + 
					"  C.LastModified, " + 
					"  C.OriginTypeEnum, " + 
					"  C.Name, "+ 
					"  TpC.TwistedPairCableKey, " + 
					"  TpC.TwistedPairCableManufacturerKey, " + 
					"  TpC.NVPValue, "+ 
					"  TpC.Impedance, "+ 
					"  TpC.IsShielded, " + 
					"  TpC.Obsolete, "+ 
					"  M.Name AS TwistedPairCableManufacturerName "+ 
					"FROM "+ 
					"  Cable C, TwistedPairCable TpC, TwistedPairCableManufacturer M "+ 
					"WHERE "+ 
					"  C.CableKey = TpC.CableKey and "+ 
					"  TpC.TwistedPairCableManufacturerKey = M.TwistedPairCableManufacturerKey";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				CableList.Clear();
			
				while (reader.Read())
				{
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Selects the cables picked for a project. Cable joins TwistedPairCable and its
		/// manufacturer, then TwistedPairCableQuickPick and TwistedPairProject link the
		/// twisted-pair cable to the project key. Rows are ordered by manufacturer name, then cable
		/// name.
		/// </summary>
		public bool RetrieveCablesForProject(ref System.Collections.ArrayList CableList, Project project) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
			
				string sql = "SELECT "+ 
					"  C.CableKey, " + 
					"  C.CableMediaTypeEnum, " + 
					"  C.Comment, " + 
					"   C.LastModified, " + 
					"  C.OriginTypeEnum, " + 
					"  C.Name, "+ 
					"  TpC.TwistedPairCableKey, " + 
					"  TpC.TwistedPairCableManufacturerKey, " + 
					"  TpC.NVPValue, "+ 
					"  TpC.Impedance, "+ 
					"  TpC.IsShielded, " + 
					"  TpC.Obsolete, "+ 
					"  M.Name AS TwistedPairCableManufacturerName "+ 
					"FROM "+ 
					"  Cable C, TwistedPairCable TpC, TwistedPairCableManufacturer M, TwistedPairCableQuickPick QP, TwistedPairProject P "+ 
					"WHERE "+ 
					"  C.CableKey = TpC.CableKey and "+ 
					"  TpC.TwistedPairCableManufacturerKey = M.TwistedPairCableManufacturerKey and " + 
					"  QP.TwistedPairCableKey = TpC.TwistedPairCableKey and " + 
					"  P.TwistedPairProjectKey = QP.TwistedPairProjectKey and " + 
					"  P.ProjectKey = '" + project.ProjectKey.OidToShortString() + "' " + 
					"ORDER BY " + 
					"  TwistedPairCableManufacturerName, C.Name";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				CableList.Clear();
			
				while (reader.Read())
				{
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Selects cables whose key does not appear among the project's CableQuickPick rows, using
		/// a NOT IN subquery on the project key.
		/// </summary>
		public bool RetrieveCablesNotInProject(ref System.Collections.ArrayList CableList, Project project) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
			
				string sql = "SELECT "+ 
					"  C.CableKey, " + 
					"  C.CableMediaTypeEnum, " + 
					"  C.Comment, " + 
					"  C.LastModified, " + 
					"  C.OriginTypeKey, " + 
					"  C.Name, "+ 
					"  TpC.TwistedPairCableKey, " + 
					"  TpC.TwistedPairCableManufacturerKey, " + 
					"  TpC.NVPValue, "+ 
					"  TpC.Impedance, "+ 
					"  TpC.IsShielded, " + 
					"  TpC.Obsolete, "+ 
					"  M.Name AS TwistedPairCableManufacturerName "+ 
					"FROM "+ 
					"  Cable C, TwistedPairCable TpC, CableManufacturer M "+ 
					"WHERE "+ 
					"  C.CableKey = TpC.CableKey and "+ 
					"  TpC.TwistedPairCableManufacturerKey = M.TwistedPairCableManufacturerKey and " +
					"  c.CableKey NOT IN (SELECT CableKey from CableQuickPick where ProjectKey = '" + project.ProjectKey.OidToShortString() + "') " ;	
			

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				CableList.Clear();
			
				while (reader.Read())
				{
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Selects the cables of one manufacturer, ordered by manufacturer name and then cable
		/// name. Since the filter fixes the manufacturer, the order is in effect by cable name.
		/// </summary>
		public bool RetrieveCablesForCableManufacturer(ref System.Collections.ArrayList CableList, ref Oid TwistedPairCableManufacturerKey) 
		{		
			GenericDbDataReader reader = null;		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}
			
				string sql = "SELECT "+ 
					"  C.CableKey, " + 
					"  C.CableMediaTypeEnum, " + 
					"  C.Comment, " + 
					"   C.LastModified, " + 
					"  C.OriginTypeEnum, " + 
					"  C.Name, "+ 
					"  TpC.TwistedPairCableKey, " + 
					"  TpC.TwistedPairCableManufacturerKey, " + 
					"  TpC.NVPValue, "+ 
					"  TpC.Impedance, "+ 
					"  TpC.IsShielded, " + 
					"  TpC.Obsolete, "+ 
					"  M.Name AS TwistedPairCableManufacturerName "+ 
					"FROM "+ 
					"  Cable C, TwistedPairCable TpC, TwistedPairCableManufacturer M "+ 
					"WHERE "+ 
					"  C.CableKey = TpC.CableKey and "+ 
					"  TpC.TwistedPairCableManufacturerKey = M.TwistedPairCableManufacturerKey and " + 
					"  M.TwistedPairCableManufacturerKey = '" + TwistedPairCableManufacturerKey.OidToShortString() + "' " + 
					"ORDER BY " + 
					"  M.Name, C.Name";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;							
				reader = command.ExecuteReader();
			
				CableList.Clear();
			
				while (reader.Read())
				{
				}

				// Close the reader.
				reader.Close();
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				if (reader != null) reader.Close();
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Inserts the twisted-pair details for a cable. The statement is built in steps because
		/// the manufacturer key is optional: a set key is written quoted, a null key as SQL null.
		/// </summary>
		public bool AddTwistedPairCable(ref TwistedPairCable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}

				command.Connection = connection;

				command.CommandText = "Insert into TwistedPaircable (TwistedPairCableKey,  TwistedPairCableManufacturerKey, NVPValue, Impedance, IsShielded, CableKey, Obsolete)  values ( '" + 
					cable.TwistedPairCableKey.OidToShortString() + "', " ;

				if(cable.TwistedPairCableManufacturerKey != null) 
				{
					command.CommandText += "'" + cable.TwistedPairCableManufacturerKey.OidToShortString() + "', ";
				}
				else 
				{
					command.CommandText += "null, ";
				}

				// NVPValue, Impedance and IsShielded are appended unquoted in their default
				// ToString text; CableKey links the row to its Cable row.
				command.CommandText += cable.NVPValue + ", " + 
					cable.Impedance  + ", " + 
					cable.IsShielded + ",'" + 
					cable.CableKey.OidToShortString() + "', 0)";
					/* The cable should always be set to false on first save otherwise we wouldn't
					 * be able to save the cable and have it to be in sync with the database */				
				command.ExecuteNonQuery();				
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Rewrites all twisted-pair fields of the row chosen by TwistedPairCableKey, including
		/// CableKey, so the details can be moved to another cable. Obsolete is written as 1 or 0,
		/// and a null manufacturer key as SQL null.
		/// </summary>
		public bool UpdateTwistedPairCable(ref TwistedPairCable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					connection.Open();
				}

				command.Connection = connection;

				command.CommandText = "Update TwistedPairCable set TwistedPairCableManufacturerKey = " + (cable.TwistedPairCableManufacturerKey != null ? "'" + cable.TwistedPairCableManufacturerKey.OidToShortString() + "'" : "null") +  ", "+ 
					"NVPValue             =  " + cable.NVPValue.ToString()  + ", "+ 
					"Impedance            =  " + cable.Impedance.ToString()  + ", "+ 
					"IsShielded           =  " + cable.IsShielded.ToString()  + ", "+ 
					"CableKey             = '" + cable.CableKey.OidToShortString() + "', "+ 
					"Obsolete             =  " + (cable.Obsolete ? "1" : "0" )  +

					" where TwistedPairCableKey = '" + cable.TwistedPairCableKey.OidToShortString() + "'";

				command.ExecuteNonQuery();				
				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Removes every TwistedPairCable row linked to the given cable key, which may be more than
		/// one; DeleteTwistedPairCable removes a single row by its own key.
		/// </summary>
		public bool DeleteTwistedPairCableByCableKey(ref Oid CableKey) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "DELETE from TwistedPairCable where CableKey = '" + CableKey.OidToShortString() + "'";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;
				command.ExecuteNonQuery();

				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}

		/// <summary>
		/// Removes only the row whose TwistedPairCableKey matches; a key with no row still returns
		/// true.
		/// </summary>
		public bool DeleteTwistedPairCable(ref TwistedPairCable cable) 
		{		
			bool retrieveSucess = false;
		
			try
			{			
				if(connection.State == System.Data.ConnectionState.Closed) 
				{								
					 connection.Open();
				}
			
				string sql = "DELETE from TwistedPairCable where TwistedPairCableKey = '" + cable.TwistedPairCableKey.OidToShortString() + "'";				

				_LastUsedSQL = sql;
				command.CommandText = sql;			
				command.Connection = this.connection;
				command.ExecuteNonQuery();

				retrieveSucess = true;
			}
			catch (System.Exception ex) 
			{
				LastErrorMessage = ex.Message;
				retrieveSucess = false; 
			}
		
			return retrieveSucess ;
		}
		#endregion

		#region CableId Templates
		public bool AddCableIDTemplate(ref CableIDTemplate cableIDTemplate) 
		{
			return false;
		}

		public bool updateCableIDTemplate(ref CableIDTemplate cableIDTemplate) 
		{
			return false;
		}

		public bool DeleteCableIDTemplate(ref CableIDTemplate cableIDTemplate) 
		{
			return false;
		}

		public bool RetrieveCableIDTemplates(ref TpDataSet dataSet) 
		{
			return false;
		}

		public bool AddCableIDTemplateField(ref CableIDTemplateField cableIDTemplateField) 
		{
			return false;
		}
		#endregion
	}
}
