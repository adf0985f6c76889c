/*
 * Loads certification results, single-point results and fiber-optic certification and length
 * results from database tables into objects the caller passes in. Each retrieval method opens the
 * shared `connection` if it is closed and builds a select statement with the key embedded as a
 * quoted literal. It keeps that text in `_LastUsedSQL`, runs it on the shared `command` and copies
 * the row's columns onto the object. Every method reports success as a bool and leaves error text
 * in `LastErrorMessage`, and none of them closes the connection. `DeleteSinglePoint` works
 * differently: it stages the key in `transactTpDataSet` and runs a statement produced by
 * `sqlGenerator`.
 */
namespace Dalleno.Tornado.Common.DataAccess.Database {
	using System;
	using System.Collections;
	using System.Data;
	using Dalleno.Tornado.Common.ClassLibrary;
	using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
	using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
	using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
	using Dalleno.Tornado.Common.KeyGenerator;
    using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;

	public partial class TpDatabaseDataAccess : ITpDataStorageSystem
	{
		#region CertificationResult Table methods
        /// <summary>
        /// Fills `certResult` in place from the `CertificationResults` row whose key matches its
        /// `CertificationResultKey`. It returns true only when a row was found and every column
        /// mapped without error. With no row it returns false and sets `LastErrorMessage` to an
        /// empty string. After an exception it also returns false, but `LastErrorMessage` holds the
        /// exception text, so callers can tell the two cases apart.
        /// </summary>
        public bool RetrieveCertificationResult(ref CertificationResult certResult)
        {
            bool Executed = false;
	        
            GenericDbDataReader dr = null;
            try
            {
                // Logs the connection string through `OnLogFileEvent` before any database work, so
                // the log shows the target even if opening fails.
                TpDbManager.GetInstance().OnLogFileEvent.Invoke("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "RetrieveCertificationResult", "connection.ConnectionString: " + connection.ConnectionString.ToString());
                // The shared connection is opened only when its state is `Closed`. Any other state
                // is left as it is, and the connection stays open after the method returns so
                // later calls can reuse it.
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open(); 
                }
		        
                // The key is turned into its short string form and each single quote is doubled,
                // so a value such as `a'b` becomes `'a''b'` inside the literal. The text is kept
                // in `_LastUsedSQL`, so it can still be read after the call.
                _LastUsedSQL = "select * from CertificationResults where CertificationResultKey = '" + certResult.CertificationResultKey.OidToShortString().Replace("'", "''") + "'";

                TpDbManager.GetInstance().OnLogFileEvent.Invoke("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "RetrieveCertificationResult", "_LastUsedSQL: " + _LastUsedSQL);

                command.CommandText = _LastUsedSQL;
                command.Connection = connection;
                dr = command.ExecuteReader();
        		
                // Only the first row is used; if more than one row had this key, the rest are
                // ignored.
                if( dr.Read() )      // if not dr.EOF
                {         
                    // The key is read back from the row, replacing the value the caller set, and
                    // the remaining keys are rebuilt as new `Oid` objects from their string form.
                    certResult.CertificationResultKey	= new Oid(dr["CertificationResultKey"].ToString());
                    certResult.TestConfigurationKey		= new Oid(dr["TestConfigurationKey"].ToString());
                    certResult.CableKey					= new Oid(dr["CableKey"].ToString());
                    certResult.EquipmentKey				= new Oid(dr["EquipmentKey"].ToString());
                    certResult.ProjectKey				= new Oid(dr["ProjectKey"].ToString());

                    // A NULL column turns into an empty string through `DBNull.ToString()`, so a
                    // missing endpoint leaves `EndpointTreeItemKey` unchanged instead of building
                    // an `Oid` from empty text.
                    if (dr["EndpointTreeItemKey"].ToString().Length > 0)
                    {
                        certResult.EndpointTreeItemKey	= new Oid(dr["EndpointTreeItemKey"].ToString());
                    }

                    // Dates go through their string form and `DateTime.Parse` under the current
                    // culture. A NULL gives an empty string, which makes `Parse` throw and sends
                    // control to the catch block.
                    certResult.LastModified				= DateTime.Parse(dr["LastModified"].ToString());
                    certResult.TestPerformed			= DateTime.Parse(dr["TestPerformed"].ToString());
                    certResult.CircuitId				= dr["CircuitId"].ToString();
                    certResult.OperatorName				= dr["OperatorName"].ToString();
                    // These direct casts unbox, so they succeed only when the stored value is
                    // exactly a double or an int. A NULL or a different numeric type throws
                    // `InvalidCastException`. Properties assigned before the failure stay changed
                    // on `certResult`, because it is modified in place.
                    certResult.WorstCaseMargin			= (Double)dr["WorstCaseMargin"];
                    certResult.PassFailEnum				= (int)dr["PassFailEnum"];
                    certResult.CableMediaTypeEnum		= (int)dr["CableMediaTypeEnum"];
                    certResult.SocketType				= (int)dr["SocketTypeEnum"];
                    certResult.TestLimit				= dr["TestLimit"].ToString();
                    certResult.CableType				= dr["CableType"].ToString();
                    certResult.ModelNumber				= dr["ModelNumber"].ToString();
                    certResult.PrimarySerialNumber		= dr["PrimarySerialNumber"].ToString();
                    certResult.SecondarySerialNumber	= dr["SecondarySerialNumber"].ToString();
                    certResult.PrimaryAdapter			= dr["PrimaryAdapter"].ToString();
                    certResult.SecondaryAdapter			= dr["SecondaryAdapter"].ToString();
                    certResult.PrimaryDeviceSerialNumber	= dr["PrimaryDeviceSerialNumber"].ToString();
                    certResult.SecondaryDeviceSerialNumber	= dr["SecondaryDeviceSerialNumber"].ToString();
                    certResult.PrimaryAdapterSerialNumber	= dr["PrimaryAdapterSerialNumber"].ToString();
                    certResult.SecondaryAdapterSerialNumber = dr["SecondaryAdapterSerialNumber"].ToString();
                    certResult.SoftwareVersion			= dr["SoftwareVersion"].ToString();
                    certResult.OverallMargin			= (Double)dr["OverallMargin"]; 
                    // `Convert.ToInt32` accepts any convertible numeric or boolean value, so this
                    // column is not tied to one stored type the way the casts above are.
                    certResult.GraphicDataSaved			= Convert.ToInt32(dr["GraphicDataSaved"]);
                    Executed							= true;
                    LastErrorMessage					= SUCCESS;
                    TpDbManager.GetInstance().OnLogFileEvent.Invoke("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "RetrieveCertificationResult", "Data is read from database: " + LastErrorMessage);
                }
                else
                { 
                    TpDbManager.GetInstance().OnLogFileEvent.Invoke("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "RetrieveCertificationResult", "No data is read from database");
                    // The empty message on the no-row path is what separates "not found" from a
                    // failure, which always carries exception text.
                    LastErrorMessage	 = "";
                    Executed			 = false;
                }         

                // The reader is closed on the normal path here and in the catch block on failure,
                // so the shared command and connection are not left holding an open reader.
                dr.Close();
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                TpDbManager.GetInstance().OnLogFileEvent.Invoke("TpDatabaseDataAccess.cs", "TpDatabaseDataAccess", "RetrieveCertificationResult", "Exception: " + LastErrorMessage);
                // `dr` is still null when the exception came from opening the connection or from
                // `ExecuteReader` itself, hence the check.
                if (dr != null) dr.Close();
                Executed = false;
            }

            return Executed;
        }
        
        /// <summary>
        /// Replaces the contents of `CertResultList` with one `CertificationResult` for each
        /// `CertificationResults` row whose `ProjectKey` matches the project. Only a subset of
        /// columns is copied onto each object. It returns true even when no rows match, in which
        /// case the list is left empty.
        /// </summary>
        public bool RetrieveCertificationResultsByProject(ref ArrayList CertResultList, Project project)
        {
	        bool Executed = false;
	        
	        GenericDbDataReader dr = null;
	        try
	        {
		        if (connection.State == ConnectionState.Closed)
		        {
			        connection.Open(); 
		        }
		        // The project key is quoted the same way as in `RetrieveCertificationResult`, with
		        // single quotes doubled.
		        _LastUsedSQL = "select * from CertificationResults where ProjectKey = '" + project.ProjectKey.OidToShortString().Replace("'", "''") + "'";
		        command.CommandText = _LastUsedSQL;
		        command.Connection  = connection;
		        dr = command.ExecuteReader();
		        
		        // The list is cleared only after the query has run. If opening or executing
		        // throws, the caller's list keeps its earlier contents; if a row fails to map, the
		        // list holds the rows added before it.
		        CertResultList.Clear();
		        

		        // Loops over every matching row, unlike the single-result method, which reads just
		        // one.
		        while( dr.Read() )      // if not dr.EOF
		        {

			        // A new object is created for each row, so every list entry is distinct.
			        CertificationResult certResult = new CertificationResult();
			
			        certResult.CertificationResultKey	= new Oid(dr["CertificationResultKey"].ToString());
			        certResult.LastModified				= DateTime.Parse(dr["LastModified"].ToString());
			        // `ProjectKey` is taken from the argument rather than the column; the query's
			        // filter makes the two equal for every returned row.
			        certResult.ProjectKey				= project.ProjectKey;
			        certResult.TestConfigurationKey		= new Oid(dr["TestConfigurationKey"].ToString());
			        certResult.CableKey					= new Oid(dr["CableKey"].ToString());
			        // A NULL `EndpointTreeItemKey` leaves the new object's property as the
			        // constructor set it. Columns not copied in this loop are also left at
			        // whatever the constructor set.
			        if (dr["EndpointTreeItemKey"].ToString().Length > 0)
			        {
				        certResult.EndpointTreeItemKey	= new Oid(dr["EndpointTreeItemKey"].ToString());
			        }
			        certResult.TestPerformed			= DateTime.Parse(dr["TestPerformed"].ToString());
			        certResult.CircuitId				= dr["CircuitId"].ToString();
			        certResult.OperatorName				= dr["OperatorName"].ToString();
			        certResult.CableMediaTypeEnum		= (int)dr["CableMediaTypeEnum"];
			        certResult.WorstCaseMargin			= (Double)dr["WorstCaseMargin"];
			        certResult.EquipmentKey				= new Oid(dr["EquipmentKey"].ToString());
			        certResult.PassFailEnum				= (int)dr["PassFailEnum"];
			        
			        CertResultList.Add(certResult);			
		        }			

		        dr.Close();
		        // Success is recorded even for zero rows. This method writes nothing to the log,
		        // unlike `RetrieveCertificationResult`.
		        LastErrorMessage = SUCCESS;
		        Executed = true;

	        }
	        catch (Exception e)
	        {
		        LastErrorMessage  = e.Message;
		        if (dr != null) dr.Close();
		        Executed = false;
	        }
	        
	        return Executed;
        }

		#endregion

        #region SinglePoints

        public bool AddSinglePoint(ref SinglePoint singlePoint)
        {
            bool isAdded = false;

            return isAdded;
        }

        public bool UpdateSinglePoint()
        {
            return false;
        }

        /// <summary>
        /// Runs a delete for the `SinglePoint` table built by `sqlGenerator`, after staging
        /// `singlePoint`'s key as a row in the `SinglePoint` table of `transactTpDataSet`. It
        /// returns true whenever `ExecuteNonQuery` does not throw; the affected-row count is not
        /// checked, so a key that matches nothing still reports true.
        /// </summary>
        public bool DeleteSinglePoint(ref SinglePoint singlePoint)
        {
            bool isDeleted = false;
            try
            {
                // The key is staged as a new row in the dataset before the statement is generated.
                DataRow newSinglePointRow = transactTpDataSet.Tables["SinglePoint"].NewRow();
                newSinglePointRow["SinglePointKey"] = singlePoint.SinglePointKey;
                transactTpDataSet.Tables["SinglePoint"].Rows.Add(newSinglePointRow);

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("SinglePoint", 0, 0);
                command.ExecuteNonQuery();
                isDeleted = true;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                isDeleted = false;
            }
            finally
            {
                // Clearing the table in `finally` removes the staged row whether the delete
                // succeeded or threw, so the next call starts with an empty `SinglePoint` table.
                transactTpDataSet.Tables["SinglePoint"].Rows.Clear();
            }
            return isDeleted;
        }

        /// <summary>
        /// Fills `SP` in place from the `SinglePoint` row whose `SinglePointKey` matches.
        /// </summary>
        public bool RetrieveSinglePoints(ref SinglePoint SP)
        {
            bool Executed = false;
            GenericDbDataReader dr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The key is quoted with single quotes doubled, as in the other retrieval methods.
                _LastUsedSQL = "SELECT * FROM SinglePoint Where SinglePointKey = '" + SP.SinglePointKey.OidToShortString().Replace("'", "''") + "'";
                command.CommandText = _LastUsedSQL;
                command.Connection = connection;
                dr = command.ExecuteReader();

                // When no row matches, `SP` is left unchanged but the method still returns true.
                // Only a thrown exception yields false. `LastErrorMessage` is not reset on
                // success, so it may still hold text from an earlier call.
                if (dr.Read())
                {
                    SP.SinglePointKey = new Oid(dr["SinglePointKey"].ToString());
                    // These are unboxing casts, so a NULL or a differently typed column throws and
                    // the method returns false. Fields assigned before the failing one stay
                    // changed on `SP`.
                    SP.PassFail = (int)dr["PassFail"];
                    SP.Limit = (Double)dr["Limit"];
                    SP.Margin = (Double)dr["Margin"];
                    SP.Value = (Double)dr["Value"];
                    SP.Frequency = (Double)dr["Frequency"];
                }

                dr.Close();
                Executed = true;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                if (dr != null) dr.Close();
                Executed = false;
            }

            return Executed;
        }

        #endregion

        #region FO Methods
        /// <summary>
        /// Fills `FOCertResults` from the `FiberOpticalCertificationResult` row linked through its
        /// `CertificationResultKey`, and reads back the row's own
        /// `FiberOpticalCertificationResultKey`. Each nullable column is checked before it is
        /// converted, so NULLs become fixed defaults instead of exceptions. It returns true even
        /// when no row exists, leaving the object unchanged.
        /// </summary>
        public bool RetrieveFOCertificationResults(ref FiberOpticalCertificationResult FOCertResults)
        {
            bool Executed = false;

            GenericDbDataReader dr = null;
            try
            {
                if (connection.State == System.Data.ConnectionState.Closed)
                {
                    connection.Open();
                }
                // Holds the unboxed flag so it can be turned into the "Yes"/"No" text that
                // `IsBiDirection` stores.
                bool tempBoolValue;

                // Filters on the certification result key, not on the fiber-optic table's own key;
                // that key is only known once this row has been read.
                _LastUsedSQL = "SELECT * from FiberOpticalCertificationResult where CertificationResultKey = '" + FOCertResults.CertificationResultKey.OidToShortString().Replace("'", "''") + "'";
                command.CommandText = _LastUsedSQL;
                command.Connection = connection;
                dr = command.ExecuteReader();

                if (dr.Read())
                {
                    FOCertResults.FiberOpticalCertificationResultKey = new Oid(dr["FiberOpticalCertificationResultKey"].ToString());

                    // A NULL turns into an empty string, so each column here maps NULL to a
                    // default: -1 for integer columns, an empty string for text and 0 for doubles.
                    // A NULL `SecondaryMode`, for example, becomes -1.
                    if (dr["SecondaryMode"].ToString().Length > 0)
                    {
                        FOCertResults.SecondaryMode = (int)dr["SecondaryMode"];
                    }
                    else
                    {
                        FOCertResults.SecondaryMode = -1;
                    }

                    // The stored boolean becomes "Yes" or "No", and a NULL also becomes "No".
                    // After mapping, a stored false and a missing value look the same.
                    if (dr["IsBiDirection"].ToString().Length > 0)
                    {
                        tempBoolValue = (bool)dr["IsBiDirection"];

                        if (tempBoolValue == true)
                        {
                            FOCertResults.IsBiDirection = "Yes";
                        }
                        else
                        {
                            FOCertResults.IsBiDirection = "No";
                        }
                    }
                    else
                    {
                        FOCertResults.IsBiDirection = "No";
                    }

                    // -1 marks a missing count, so a real count of 0 stays distinguishable from
                    // NULL.
                    if (dr["NumberOfAdapters"].ToString().Length > 0)
                    {
                        FOCertResults.NumberOfAdapters = (int)dr["NumberOfAdapters"];
                    }
                    else
                    {
                        FOCertResults.NumberOfAdapters = -1;
                    }

                    if (dr["NumberOfSplices"].ToString().Length > 0)
                    {
                        FOCertResults.NumberOfSplices = (int)dr["NumberOfSplices"];
                    }
                    else
                    {
                        FOCertResults.NumberOfSplices = -1;
                    }

                    // The non-empty check and the empty-string fallback give the same result as a
                    // plain `ToString()` would, since NULL already yields an empty string.
                    if (dr["ConnectorType"].ToString().Length > 0)
                    {
                        FOCertResults.ConnectorType = dr["ConnectorType"].ToString();
                    }
                    else
                    {
                        FOCertResults.ConnectorType = "";
                    }

                    if (dr["TestMethod"].ToString().Length > 0)
                    {
                        FOCertResults.TestMethod = dr["TestMethod"].ToString();
                    }
                    else
                    {
                        FOCertResults.TestMethod = "";
                    }

                    if (dr["RefIndexSelection"].ToString().Length > 0)
                    {
                        FOCertResults.RefIndexSelection = dr["RefIndexSelection"].ToString();
                    }
                    else
                    {
                        FOCertResults.RefIndexSelection = "";
                    }

                    // A missing refractive index becomes 0, which cannot be told apart from a
                    // stored 0 after mapping.
                    if (dr["WaveLength1RefIndex"].ToString().Length > 0)
                    {
                        FOCertResults.WaveLength1RefIndex = (Double)dr["WaveLength1RefIndex"];
                    }
                    else
                    {
                        FOCertResults.WaveLength1RefIndex = 0;
                    }

                    if (dr["WaveLength2RefIndex"].ToString().Length > 0)
                    {
                        FOCertResults.WaveLength2RefIndex = (Double)dr["WaveLength2RefIndex"];
                    }
                    else
                    {
                        FOCertResults.WaveLength2RefIndex = 0;
                    }
                }
                // True is returned whether or not a row was found; callers cannot tell "absent"
                // from "loaded" by the result alone.
                dr.Close();
                LastErrorMessage = SUCCESS;
                Executed = true;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                // The source string is set only on failure and is never cleared on success, so it
                // may describe an earlier call.
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveTPCertificationResultsResults()";
                if (dr != null) dr.Close();
                Executed = false;
            }

            return Executed;
        }

        /// <summary>
        /// Fills `FOLengthResults` from the `FiberOpticalLengthResult` row whose
        /// `FiberOpticalCertificationResultKey` matches. That key's name matches the one
        /// `RetrieveFOCertificationResults` reads back, so its result can supply the value. Each
        /// column is NULL-checked before conversion, and a missing row leaves the object unchanged
        /// with a true result.
        /// </summary>
        public bool RetrieveFOLengthResults(ref FiberOpticalLengthResult FOLengthResults)
        {
            bool Executed = false;

            GenericDbDataReader dr = null;
            try
            {
                if (connection.State == System.Data.ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The key is quoted with single quotes doubled, as in the other methods.
                _LastUsedSQL = "SELECT * from FiberOpticalLengthResult where FiberOpticalCertificationResultKey = '" + FOLengthResults.FiberOpticalCertificationResultKey.OidToShortString().Replace("'", "''") + "'";
                command.CommandText = _LastUsedSQL;
                command.Connection = connection;
                dr = command.ExecuteReader();

                if (dr.Read())
                {
                    // The length result's own key is read back from the row.
                    FOLengthResults.FiberOpticalLengthResultKey = new Oid(dr["FiberOpticalLengthResultKey"].ToString());

                    // NULL pass/fail columns become -1, while NULL values, margins, limits and
                    // delays become 0. Only the pass/fail fields therefore keep a distinct marker
                    // for missing data.
                    if (dr["PrimaryToPrimaryLengthPassFailEnum"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToPrimaryLengthPassFailEnum = (int)dr["PrimaryToPrimaryLengthPassFailEnum"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToPrimaryLengthPassFailEnum = -1;
                    }

                    if (dr["PrimaryToPrimaryLengthValue"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToPrimaryLengthValue = (Double)dr["PrimaryToPrimaryLengthValue"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToPrimaryLengthValue = 0;
                    }

                    if (dr["PrimaryToPrimaryLengthMargin"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToPrimaryLengthMargin = (Double)dr["PrimaryToPrimaryLengthMargin"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToPrimaryLengthMargin = 0;
                    }

                    if (dr["PrimaryToPrimaryLengthLimit"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToPrimaryLengthLimit = (Double)dr["PrimaryToPrimaryLengthLimit"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToPrimaryLengthLimit = 0;
                    }

                    // The delay is unboxed as an int, unlike the double-valued length columns; a
                    // stored value of another numeric type would throw here.
                    if (dr["PrimaryToPrimaryDelay"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToPrimaryDelay = (int)dr["PrimaryToPrimaryDelay"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToPrimaryDelay = 0;
                    }

                    // The primary-to-secondary group follows the same NULL rules as the
                    // primary-to-primary group above.
                    if (dr["PrimaryToSecondaryLengthPassFailEnum"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToSecondaryLengthPassFailEnum = (int)dr["PrimaryToSecondaryLengthPassFailEnum"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToSecondaryLengthPassFailEnum = -1;
                    }

                    if (dr["PrimaryToSecondaryLengthValue"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToSecondaryLengthValue = (Double)dr["PrimaryToSecondaryLengthValue"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToSecondaryLengthValue = 0;
                    }

                    if (dr["PrimaryToSecondaryLengthMargin"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToSecondaryLengthMargin = (Double)dr["PrimaryToSecondaryLengthMargin"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToSecondaryLengthMargin = 0;
                    }

                    if (dr["PrimaryToSecondaryLengthLimit"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToSecondaryLengthLimit = (Double)dr["PrimaryToSecondaryLengthLimit"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToSecondaryLengthLimit = 0;
                    }

                    if (dr["PrimaryToSecondaryDelay"].ToString().Length > 0)
                    {
                        FOLengthResults.PrimaryToSecondaryDelay = (int)dr["PrimaryToSecondaryDelay"];
                    }
                    else
                    {
                        FOLengthResults.PrimaryToSecondaryDelay = 0;
                    }

                    // The secondary-to-primary group uses the same mapping again: -1 for a missing
                    // pass/fail and 0 for missing numbers.
                    if (dr["SecondaryToPrimaryLengthPassFailEnum"].ToString().Length > 0)
                    {
                        FOLengthResults.SecondaryToPrimaryLengthPassFailEnum = (int)dr["SecondaryToPrimaryLengthPassFailEnum"];
                    }
                    else
                    {
                        FOLengthResults.SecondaryToPrimaryLengthPassFailEnum = -1;
                    }

                    if (dr["SecondaryToPrimaryLengthValue"].ToString().Length > 0)
                    {
                        FOLengthResults.SecondaryToPrimaryLengthValue = (Double)dr["SecondaryToPrimaryLengthValue"];
                    }
                    else
                    {
                        FOLengthResults.SecondaryToPrimaryLengthValue = 0;
                    }

                    if (dr["SecondaryToPrimaryLengthMargin"].ToString().Length > 0)
                    {
                        FOLengthResults.SecondaryToPrimaryLengthMargin = (Double)dr["SecondaryToPrimaryLengthMargin"];
                    }
                    else
                    {
                        FOLengthResults.SecondaryToPrimaryLengthMargin = 0;
                    }

                    if (dr["SecondaryToPrimaryLengthLimit"].ToString().Length > 0)
                    {
                        FOLengthResults.SecondaryToPrimaryLengthLimit = (Double)dr["SecondaryToPrimaryLengthLimit"];
                    }
                    else
                    {
                        FOLengthResults.SecondaryToPrimaryLengthLimit = 0;
                    }

                    if (dr["SecondaryToPrimaryDelay"].ToString().Length > 0)
                    {
                        FOLengthResults.SecondaryToPrimaryDelay = (int)dr["SecondaryToPrimaryDelay"];
                    }
                    else
                    {
                        FOLengthResults.SecondaryToPrimaryDelay = 0;
                    }

                    // The three patch lengths default to 0 when NULL, so a missing patch length
                    // reads the same as a zero-length one.
                    if (dr["PatchLength1"].ToString().Length > 0)
                    {
                        FOLengthResults.PatchLength1 = (Double)dr["PatchLength1"];
                    }
                    else
                    {
                        FOLengthResults.PatchLength1 = 0;
                    }

                    if (dr["PatchLength2"].ToString().Length > 0)
                    {
                        FOLengthResults.PatchLength2 = (Double)dr["PatchLength2"];
                    }
                    else
                    {
                        FOLengthResults.PatchLength2 = 0;
                    }

                    if (dr["PatchLength3"].ToString().Length > 0)
                    {
                        FOLengthResults.PatchLength3 = (Double)dr["PatchLength3"];
                    }
                    else
                    {
                        FOLengthResults.PatchLength3 = 0;
                    }
                }
                // Success is recorded after the reader is closed. A thrown `Close` would still
                // reach the catch block, which closes `dr` again.
                dr.Close();
                Executed = true;
                LastErrorMessage = SUCCESS;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                // The same source string is used as in `RetrieveFOCertificationResults`, so it
                // does not identify which of the two methods failed.
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveTPCertificationResultsResults()";
                if (dr != null) dr.Close();
                Executed = false;
            }

            return Executed;
        }
        #endregion
    }
}
