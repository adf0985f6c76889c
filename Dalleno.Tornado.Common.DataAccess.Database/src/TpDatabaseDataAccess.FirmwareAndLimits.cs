/*
 * Stores firmware records, twisted pair limits, their evaluation conditions and their limit line
 * formulas in a database, as part of a data access class whose fields connection, command,
 * transactTpDataSet and sqlGenerator are shared by its methods. Firmware add, update and delete
 * stage a single row in the Firmware table of transactTpDataSet, let sqlGenerator turn that row
 * into SQL, run it and clear the table again. The TwistedPair add and delete methods build their
 * SQL text directly. The TwistedPair retrievals run a query through the shared command, walk a
 * GenericDbDataReader and copy its columns into new or caller-supplied objects. Methods that reach
 * the database open the connection only when it is closed and leave it open; their try blocks
 * catch every exception, keep its message in LastErrorMessage and return false.
 */
using System;
using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    #region Class TpDatabaseDataAccess

    /// <summary>
    /// Database implementation of Tp Data Access
    /// </summary>
    public partial class TpDatabaseDataAccess : ITpDataStorageSystem
    {
        #region ITpDataStorageSystem Interface implementation


        #region Firmware

        /// <summary>
        /// Add firmware
        /// </summary>
        /// <param name="firmware">Firmware to add</param>
        /// <returns>True if success</returns>
        public bool AddFirmware(ref Firmware firmware)
        {
            // AddFirmware works in three steps. It stages the firmware as a new row of the
            // Firmware table in transactTpDataSet, has sqlGenerator turn that staged row into an
            // INSERT and runs it, then replaces firmware.FirmwareKey with the key read back
            // through RetrieveLastUniqueKey. After a true result the caller finds the database key
            // in firmware.FirmwareKey.
            bool result = false;
            try
            {
                // NewRow only builds a detached row with the table's schema. It becomes part of
                // the table when Rows.Add runs below, and that has to happen before the SQL is
                // generated, because the generator reads the row from the table.
                System.Data.DataRow row = transactTpDataSet.Tables["Firmware"].NewRow();
                // Whatever key the caller put in FirmwareKey is written into the staged row, but
                // once the insert has run the property is overwritten with the key fetched from
                // the database.
                row["FirmwareKey"] = firmware.FirmwareKey;
                row["LastModified"] = firmware.LastModified;
                row["ProductKey"] = firmware.ProductKey;
                row["Released"] = firmware.Released;
                row["Name"] = firmware.Name;
                row["Description"] = firmware.Description;
                row["FileName"] = firmware.FileName;
                transactTpDataSet.Tables["Firmware"].Rows.Add(row);

                // Open runs only when the state is Closed, so an open connection left by an
                // earlier call is reused; none of the methods here close it.
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The generator is given the index 0, the first row of the table, which is the one
                // added just above, and column 0, the key, whose value NEWID() makes.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement("Firmware", 0, 0);

                // The command runs on whatever connection it already holds, since this method does
                // not assign command.Connection, unlike the TwistedPair methods below.
                command.ExecuteNonQuery();
                // This runs after the insert. If RetrieveLastUniqueKey throws, the insert has
                // already been executed, yet the catch block still makes the method return false.
                firmware.FirmwareKey = this.RetrieveLastUniqueKey(UniqueKeyType.Firmware);

                result = true;
            }
            catch (Exception ex)
            {
                // Only the message is kept and the exception itself is dropped. Callers learn of a
                // failure through the false result and read LastErrorMessage for the reason.
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Clearing in finally empties the table on success and on failure, so the next
                // call's row is again at index 0. For example, if a failed insert left its row
                // behind, the next AddFirmware would add its row at index 1. The generator, still
                // given index 0, would then build SQL from the old row.
                transactTpDataSet.Tables["Firmware"].Rows.Clear();
            }

            return result;
        }


        /// <summary>
        /// Update firmware
        /// </summary>
        /// <param name="firmware">Firmware to update</param>
        /// <returns>True if success</returns>
        public bool UpdateFirmware(ref Firmware firmware)
        {
            // UpdateFirmware follows the same order as AddFirmware: stage, generate, execute,
            // clear. It keeps the caller's FirmwareKey as it is and fetches nothing back.
            bool result = false;
            try
            {
                System.Data.DataRow row = transactTpDataSet.Tables["Firmware"].NewRow();
                row["FirmwareKey"] = firmware.FirmwareKey;
                row["LastModified"] = firmware.LastModified;
                row["ProductKey"] = firmware.ProductKey;
                row["Released"] = firmware.Released;
                row["Name"] = firmware.Name;
                row["Description"] = firmware.Description;
                row["FileName"] = firmware.FileName;
                transactTpDataSet.Tables["Firmware"].Rows.Add(row);

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The same table name, row index 0 and column 0 are passed as for the insert. The
                // row staged just above is the only one in the table because every firmware method
                // clears it in its finally block.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("Firmware", 0, 0);

                command.ExecuteNonQuery();
                // Success means only that ExecuteNonQuery did not throw. Its affected-row count is
                // ignored, so an update that matches no row still returns true.
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                transactTpDataSet.Tables["Firmware"].Rows.Clear();
            }

            return result;
        }

        /// <summary>
        /// Delete Firmware
        /// </summary>
        /// <param name="firmware">Firmware to delete</param>
        /// <returns>True if success</returns>
        public bool DeleteFirmware(ref Firmware firmware)
        {
            // DeleteFirmware stages a row in which only FirmwareKey is set and the other columns
            // stay unset. The generator builds the DELETE from that row, after which the table is
            // cleared as in the other firmware methods.
            bool result = false;
            try
            {
                System.Data.DataRow row = transactTpDataSet.Tables["Firmware"].NewRow();
                row["FirmwareKey"] = firmware.FirmwareKey;
                transactTpDataSet.Tables["Firmware"].Rows.Add(row);

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("Firmware", 0, 0);

                command.ExecuteNonQuery();
                // As with the update, a key that matches no row still gives true.
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Clearing here too keeps the Firmware table empty between calls, which is the
                // precondition the other firmware methods rely on for index 0.
                transactTpDataSet.Tables["Firmware"].Rows.Clear();
            }

            return result;
        }

        /// <summary>
        /// Retrieve firmware
        /// </summary>
        /// <param name="dataSet">Dataset representing the firmware</param>
        /// <returns>True if success</returns>
        public bool RetrieveFirmwares(ref TpDataSet dataSet)
        {
            bool result = false;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }


                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            return result;

        }

        #endregion Firmware

        #region TwistedPair limit

        /// <summary>
        /// Add twisted pair limit line
        /// </summary>
		/// <param name="limit">TwistedPairLimit object containing the data to save </param>
        /// <returns>True if success</returns>
        public bool AddTwistedPairLimit(ref TwistedPairLimit limit)
        {
            // AddTwistedPairLimit writes one row with a single INSERT whose values are
            // concatenated into the SQL text. The caller must supply TwistedPairLimitKey, because
            // the key is taken from the object and not generated here.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The shared command is pointed at this connection on each call, whatever an
                // earlier caller left in command.Connection.
                command.Connection = connection;
                // The values follow the column list order. Text fields have each single quote
                // doubled so the SQL literal stays closed: a Name of Cat'6 becomes 'Cat''6'.
                // Booleans become 1 or 0. MeasurementType is cast to int so its number, not its
                // name, is written. The key is written in its OidToShortString form, the same form
                // the delete and retrieve methods compare against. A null Description, Comment or
                // Name makes ToString throw, which ends in the catch and a false result.
                command.CommandText = @"INSERT INTO TwistedPairLimit (TwistedPairLimitKey, MeasurementTypeEnum, Description, OneMeterNormalized, Obsolete, CableMediaTypeEnum, Comment, LastModified, OriginTypeEnum, Name) VALUES( '" +
                                      limit.TwistedPairLimitKey.OidToShortString() + "'," +
                                      (int)limit.MeasurementType + ",'" + 
                                      limit.Description.ToString().Replace("'", "''") + "'," + 
                                      (limit.OneMeterNormalized?1:0) + "," + 
                                      (limit.Obsolete?1:0) + "," + 
                                      limit.CableMediaTypeEnum + ",'" + 
                                      limit.Comment.ToString().Replace("'", "''") + "','" + 
                                      limit.LastModified.ToString() + "'," + 
                                      limit.OriginTypeEnum + ",'" + 
                                      limit.Name.ToString().Replace("'", "''") + "')";

                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Update twisted pair limit
        /// </summary>
        /// <param name="limit">TwistedPairLimit object containing the data to save</param>
        /// <returns>True if success</returns>
        public bool UpdateTwistedPairLimit(ref TwistedPairLimit limit)
        {
            bool result = false;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                transactTpDataSet.Tables["TwistedPair"].Rows.Clear();
            }

            return result;
        }

        /// <summary>
        /// Delete twisted pair limit
        /// </summary>
        /// <param name="limit">TwistedPairLimit object containing the data to delete</param>
        /// <returns>True if success</returns>
        public bool DeleteTwistedPairLimit(ref TwistedPairLimit limit)
        {
            // DeleteTwistedPairLimit removes the rows whose TwistedPairLimitKey equals the short
            // string form of the given key, and returns true even when none match. No statement
            // here touches the evaluation condition or line formula rows that carry the same limit
            // key.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                command.CommandText = "Delete from TwistedPairLimit where TwistedPairLimitKey = '" + limit.TwistedPairLimitKey.OidToShortString() + "'";
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // The TwistedPairLimit table of the transact data set is cleared after each call,
                // whether the delete succeeded or failed.
                transactTpDataSet.Tables["TwistedPairLimit"].Rows.Clear();
            }

            return result;
        }


        /// <summary>
        /// Retrieve TwistedPairLimit
        /// </summary>
        /// <param name="TwistedPairLimitsList">ArrayList to store the TwistedPairLimit data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList)
        {
            // RetrieveTwistedPairLimits reads every TwistedPairLimit row into new TwistedPairLimit
            // objects appended to the caller's list. The list is cleared only after ExecuteReader
            // returns, so a query that fails leaves the caller's previous entries in place.
            bool result = false;
            // idr starts as null so the catch block can tell whether ExecuteReader had returned a
            // reader before the failure; only then is there a reader to close.
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // select * returns every column and the loop reads them by name, so the column
                // order in the table does not matter.
                command.CommandText = "select * from TwistedPairLimit";
                command.Connection = connection;

                // The reader is closed below, or in the catch block if a row fails to convert.
                idr = command.ExecuteReader();

                TwistedPairLimitsList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimit limit = new TwistedPairLimit();

                    // Each column is unboxed with an exact cast, so the types the reader returns
                    // must match. MeasurementTypeEnum, CableMediaTypeEnum and OriginTypeEnum must
                    // come back as 32-bit integers, and the two flags as bool. A NULL in any of
                    // these columns arrives as DBNull, the cast throws, and the whole call returns
                    // false.
                    limit.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    limit.MeasurementType = (MeasurementTypeEnum)(int)idr["MeasurementTypeEnum"];
                    // Description, Comment and Name go through ToString, so a NULL in them becomes
                    // an empty string, not an error.
                    limit.Description = idr["Description"].ToString();
                    limit.OneMeterNormalized = (bool)idr["OneMeterNormalized"];
                    limit.Obsolete = (bool)idr["Obsolete"];
                    limit.CableMediaTypeEnum = (int)idr["CableMediaTypeEnum"];
                    limit.Comment = idr["Comment"].ToString();
                    // LastModified is read back through its string form and DateTime.Parse, which
                    // uses the current culture. This matches the current-culture ToString used
                    // when the limit was added.
                    limit.LastModified = DateTime.Parse(idr["LastModified"].ToString());
                    limit.OriginTypeEnum = (int)idr["OriginTypeEnum"];
                    limit.Name = idr["Name"].ToString();


                    TwistedPairLimitsList.Add(limit);
                }
                // With many ADO.NET providers a connection runs no other command while a reader on
                // it is open, so the reader is closed before returning.
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                // By the time a row fails to convert, the earlier rows are already in the list, so
                // a false result can come with a partly filled list.
                if (idr != null) idr.Close();
                result = false;
            }


            return result;
        }

        /// <summary>
        /// Retrieve TwistedPairLimit
        /// </summary>
        /// <param name="TwistedPairLimitsList">ArrayList to store the TwistedPairLimit data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimitsForProject(ref ArrayList TwistedPairLimitsList, Oid ProjectKey)
        {
            // Returns the limits reached from one project through the chain Project,
            // TwistedPairProject, TwistedPairAutotestQuickPick, TwistedPairAutotestMeasurements,
            // TwistedPairLimit, each step an equality on the linking key. Only TpLimit columns are
            // selected, so the same column reading and NULL rules as in RetrieveTwistedPairLimits
            // apply.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

				// There is no DISTINCT, so a limit appears once per matching path. If two
				// measurement rows of the project's autotests point at the same limit, the list
				// gets two TwistedPairLimit objects with the same key. A project with no complete
				// chain gives an empty list and still returns true.
				command.CommandText = @" SELECT TpLimit.*" +
                                        @" FROM     Project P," +
                                        @"    TwistedPairProject TpP," +
                                        @"    TwistedPairAutotestQuickPick TpAutQP," +
                                        @"    TwistedPairAutotestMeasurements TpAutMeas," +
                                        @"    TwistedPairLimit TpLimit" +
                                        @"  where" +
                                        @"    P.ProjectKey = TpP.ProjectKey and" +
                                        @"    TpP.TwistedPairProjectKey = TpAutQP.TwistedPairProjectKey and" +
                                        @"    TpAutMeas.TwistedPairAutotestKey = TpAutQP.TwistedPairAutotestKey and" +
                                        @"    TpAutMeas.TwistedPairLimitKey = TpLimit.TwistedPairLimitKey and" +
                                        @"    P.ProjectKey = '" + ProjectKey.OidToShortString() + "'";


                command.Connection = connection;

                idr = command.ExecuteReader();

                TwistedPairLimitsList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimit limit = new TwistedPairLimit();

                    limit.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    limit.MeasurementType = (MeasurementTypeEnum)(int)idr["MeasurementTypeEnum"];
                    limit.Description = idr["Description"].ToString();
                    limit.OneMeterNormalized = (bool)idr["OneMeterNormalized"];
                    limit.Obsolete = (bool)idr["Obsolete"];
                    limit.CableMediaTypeEnum = (int)idr["CableMediaTypeEnum"];
                    limit.Comment = idr["Comment"].ToString();
                    limit.LastModified = DateTime.Parse(idr["LastModified"].ToString());
                    limit.OriginTypeEnum = (int)idr["OriginTypeEnum"];
                    limit.Name = idr["Name"].ToString();


                    TwistedPairLimitsList.Add(limit);
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }


            return result;
        }

        /// <summary>
        /// RetrieveTwistedPairLimit by tpLimit.TwistedPairLimitKey
        /// </summary>
        /// <param name="limit">TwistedPairLimit with TwistedPairLimit.TwistedPairLimitKey representing the TwistedPairLimit to retrieve</param>
        /// <returns>True if success, else False</returns>
        public bool RetrieveTwistedPairLimit(ref TwistedPairLimit limit)
        {
            // The caller fills limit.TwistedPairLimitKey and gets the other fields copied in from
            // the matching row. When no row matches, idr.Read returns false, limit is left as
            // passed and the method still returns true, so a true result does not prove the key
            // exists.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The key is quoted as a string literal in the same OidToShortString form that the
                // insert wrote.
                command.CommandText = "select * from TwistedPairLimit where TwistedPairLimitKey = '" + limit.TwistedPairLimitKey.OidToShortString() + "'";
                command.Connection = connection;

                idr = command.ExecuteReader();
                // Only the first row is read; a second row with the same key would go unnoticed.
                if(idr.Read())
                {
                    // The key itself is rebuilt from the stored text, so after a successful read
                    // limit.TwistedPairLimitKey is a new Oid made from the database value.
                    limit.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    limit.MeasurementType = (MeasurementTypeEnum)(int)idr["MeasurementTypeEnum"];
                    limit.Description = idr["Description"].ToString();
                    limit.OneMeterNormalized = (bool)idr["OneMeterNormalized"];
                    limit.Obsolete = (bool)idr["Obsolete"];
                    limit.CableMediaTypeEnum = (int)idr["CableMediaTypeEnum"];
                    limit.Comment = idr["Comment"].ToString();
                    limit.LastModified = DateTime.Parse(idr["LastModified"].ToString());
                    limit.OriginTypeEnum = (int)idr["OriginTypeEnum"];
                    limit.Name = idr["Name"].ToString();
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }

            return result;
        }
        #endregion TwistedPair limit

        #region TwistedPair limit evaluation condition

        /// <summary>
        /// Add twisted pair limit evaluation condition
        /// </summary>
		/// <param name="TpLimitEvalCondition">TwistedPairLimitEvaluationCondition object containing the data to save </param>
        /// <returns>True if success</returns>
        public bool AddTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition)
        {
            // Inserts one evaluation condition tied to a limit through TwistedPairLimitKey. Both
            // keys come from the object and are written in OidToShortString form inside quotes.
            // The four numeric fields are concatenated with their default ToString, so the SQL
            // text holds each number as the current culture formats it.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                
                // Unlike the limit insert, none of these fields is a string, so no quote doubling
                // is done. PrimaryTestEnum, ConditionalTestEnum and ConditionalEnum are written as
                // plain integers and ConditionalValue as a float.
                command.CommandText = @"INSERT INTO TwistedPairLimitEvaluationCondition (TwistedPairLimitEvaluationConditionKey, TwistedPairLimitKey, PrimaryTestEnum, ConditionalTestEnum, ConditionalValue, ConditionalEnum) VALUES( '" +
                                      TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey.OidToShortString() + "','" +
                                      TpLimitEvalCondition.TwistedPairLimitKey.OidToShortString() + "'," +
                                      TpLimitEvalCondition.PrimaryTestEnum + "," +
                                      TpLimitEvalCondition.ConditionalTestEnum + "," +
                                      TpLimitEvalCondition.ConditionalValue + "," +
                                      TpLimitEvalCondition.ConditionalEnum + ")";

                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Update Twisted Pair limit evaluation condition
        /// </summary>
        /// <param name="TpLimitEvalCondition">TwistedPairLimitEvaluationCondition object containing the data to save</param>
        /// <returns>Always False</returns>
        public bool UpdateTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition)
        {
            return false;
        }

        /// <summary>
        /// Delete Twisted Pair Limit Evaluation Condition
        /// </summary>
        /// <param name="TpLimitEvalCondition">TwistedPairLimitEvaluationCondition object containing the data to delete</param>
        /// <returns>True if success</returns>
        public bool DeleteTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition)
        {
            // Deletes by TwistedPairLimitEvaluationConditionKey only, so one condition is removed,
            // not all conditions of its limit. A key that matches nothing still gives true.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                command.CommandText = "DELETE FROM TwistedPairLimitEvaluationCondition WHERE TwistedPairLimitEvaluationConditionKey = '" + TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey.OidToShortString() + "'";
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Retrieve TwistedPairLimitEvaluationConditions
        /// </summary>
        /// <param name="TwistedPairLimitEvaluationConditionsList">ArrayList to store the TwistedPairLimitEvaluationCondition data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimitEvaluationConditions(ref ArrayList TwistedPairLimitEvaluationConditionsList)
        {
            // Loads every evaluation condition of every limit. The overload taking a
            // TwistedPairLimitKey runs the same mapping with a WHERE on that key.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = "select * from TwistedPairLimitEvaluationCondition";
                command.Connection = connection;

                idr = command.ExecuteReader();

                TwistedPairLimitEvaluationConditionsList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimitEvaluationCondition  TpLimitEvalCondition = new TwistedPairLimitEvaluationCondition();
                    TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey = new Oid(idr["TwistedPairLimitEvaluationConditionKey"].ToString());
                    TpLimitEvalCondition.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    // The three enum fields stay as int with no conversion to an enum type. A NULL
                    // in any of them makes the cast throw and the whole load return false.
                    TpLimitEvalCondition.PrimaryTestEnum = (int)idr["PrimaryTestEnum"];
                    TpLimitEvalCondition.ConditionalTestEnum = (int)idr["ConditionalTestEnum"];
                    // ConditionalValue is unboxed straight to float, so the column must come back
                    // as a single-precision value; a double there would make the cast throw. The
                    // line formula reads below unbox to double first and then narrow.
                    TpLimitEvalCondition.ConditionalValue = (float)idr["ConditionalValue"];
                    TpLimitEvalCondition.ConditionalEnum = (int)idr["ConditionalEnum"];

                    TwistedPairLimitEvaluationConditionsList.Add(TpLimitEvalCondition);
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }


            return result;
        }

        /// <summary>
        /// Retrieve TwistedPairLimitEvaluationConditions for a given TwistedPairLimitKey
        /// </summary>
        /// <param name="TwistedPairLimitKey">TwistedPairLimitKey of which the TwistedPairLimitEvaluationCondition are retrieved for</param>
        /// <param name="TwistedPairLimitEvaluationConditionsList">ArrayList to store the TwistedPairLimitEvaluationCondition data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimitEvaluationConditions(ref Oid TwistedPairLimitKey, ref ArrayList TwistedPairLimitEvaluationConditionsList)
        {
            // TwistedPairLimitKey is passed by ref but not reassigned here; it selects the
            // conditions of one limit. A limit with no conditions yields an empty list and true.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = "select * from TwistedPairLimitEvaluationCondition where TwistedPairLimitKey = '" + TwistedPairLimitKey.OidToShortString() + "'";
                command.Connection = connection;

                idr = command.ExecuteReader();

                TwistedPairLimitEvaluationConditionsList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimitEvaluationCondition  TpLimitEvalCondition = new TwistedPairLimitEvaluationCondition();
                    TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey = new Oid(idr["TwistedPairLimitEvaluationConditionKey"].ToString());
                    TpLimitEvalCondition.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    TpLimitEvalCondition.PrimaryTestEnum = (int)idr["PrimaryTestEnum"];
                    TpLimitEvalCondition.ConditionalTestEnum = (int)idr["ConditionalTestEnum"];
                    TpLimitEvalCondition.ConditionalValue = (float)idr["ConditionalValue"];
                    TpLimitEvalCondition.ConditionalEnum = (int)idr["ConditionalEnum"];

                    TwistedPairLimitEvaluationConditionsList.Add(TpLimitEvalCondition);
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Retrieve TwistedPairLimitEvaluationCondition by tpLimit.TwistedPairLimitEvaluationConditionKey
        /// </summary>
        /// <param name="TpLimitEvalCondition">TwistedPairLimitEvaluationCondition with TwistedPairLimitEvaluationCondition.TwistedPairLimitEvaluationConditionKey representing the TwistedPairLimitEvaluationCondition to retrieve</param>
        /// <returns>True if success, else False</returns>
        public bool RetrieveTwistedPairLimitEvaluationCondition(ref TwistedPairLimitEvaluationCondition TpLimitEvalCondition)
        {
            // Same contract as RetrieveTwistedPairLimit: the key in the object selects the row and
            // the first row found is copied in, key included. No match leaves the object unchanged
            // with a true result.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = "select * from TwistedPairLimitEvaluationCondition where TwistedPairLimitEvaluationConditionKey = '" + TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey.OidToShortString() + "'";
                command.Connection = connection;

                idr = command.ExecuteReader();
                if(idr.Read())
                {
                    TpLimitEvalCondition.TwistedPairLimitEvaluationConditionKey = new Oid(idr["TwistedPairLimitEvaluationConditionKey"].ToString());
                    TpLimitEvalCondition.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    TpLimitEvalCondition.PrimaryTestEnum = (int)idr["PrimaryTestEnum"];
                    TpLimitEvalCondition.ConditionalTestEnum = (int)idr["ConditionalTestEnum"];
                    TpLimitEvalCondition.ConditionalValue = (float)idr["ConditionalValue"];
                    TpLimitEvalCondition.ConditionalEnum = (int)idr["ConditionalEnum"];
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }

            return result;
        }

        #endregion TwistedPair limit evaluation condition


        #region TwistedPair limit line formula

        /// <summary>
        /// Add twisted pair limit line formula
        /// </summary>
		/// <param name="TpLimitLineFormula">TwistedPairLimitLineFormula object containing the data to save </param>
        /// <returns>True if success</returns>
        public bool AddTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula TpLimitLineFormula)
        {
            // Inserts one limit line formula, keyed by its own key and linked to its limit by
            // TwistedPairLimitKey. The column list names StopFrequency, FormulaEnum,
            // UsedForEvaluation and Coefficient1 to Coefficient10, and the values are appended in
            // that order.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                
                // The fifteen values match the fifteen listed columns one for one, the two keys
                // first, quoted. UsedForEvaluation is written as 1 or 0. StopFrequency and the
                // coefficients use their default ToString, so each number's text follows the
                // current culture.
                command.CommandText = "INSERT INTO TwistedPairLimitLineFormula (TwistedPairLimitLineFormulaKey, TwistedPairLimitKey, StopFrequency, FormulaEnum, UsedForEvaluation, " +
                                    " Coefficient1, Coefficient2, Coefficient3, Coefficient4, Coefficient5, Coefficient6, Coefficient7, Coefficient8, Coefficient9, Coefficient10)" +
                                    " VALUES( '" +
                                    TpLimitLineFormula.TwistedPairLimitLineFormulaKey.OidToShortString() + "','" +
                                    TpLimitLineFormula.TwistedPairLimitKey.OidToShortString() + "'," +
                                    TpLimitLineFormula.StopFrequency + "," +
                                    TpLimitLineFormula.FormulaEnum + "," +
                                    (TpLimitLineFormula.UsedForEvaluation?1:0) + "," +
                                    TpLimitLineFormula.Coefficient1 + "," +
                                    TpLimitLineFormula.Coefficient2 + "," +
                                    TpLimitLineFormula.Coefficient3 + "," +
                                    TpLimitLineFormula.Coefficient4 + "," +
                                    TpLimitLineFormula.Coefficient5 + "," +
                                    TpLimitLineFormula.Coefficient6 + "," +
                                    TpLimitLineFormula.Coefficient7 + "," +
                                    TpLimitLineFormula.Coefficient8 + "," +
                                    TpLimitLineFormula.Coefficient9 + "," +
                                    TpLimitLineFormula.Coefficient10 + ")";

                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Update twisted pair limit line formula
        /// </summary>
        /// <param name="TpLimitLineFormula">TwistedPairLimitLineFormula object containing the data to save</param>
        /// <returns>Always False</returns>
        public bool UpdateTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula TpLimitLineFormula)
        {
            return false;
        }

        /// <summary>
        /// Delete Twisted Pair Limit Line Formula
        /// </summary>
        /// <param name="TpLimitLineFormula">TwistedPairLimitLineFormula object containing the data to delete</param>
        /// <returns>True if success</returns>
        public bool DeleteTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula TpLimitLineFormula)
        {
            // Removes one formula by TwistedPairLimitLineFormulaKey; the other formulas of the
            // same limit stay. A key that matches nothing still returns true.
            bool result = false;
            try
            {
                // data is not set using the dataset to optimise performance

                if(connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.Connection = connection;
                command.CommandText = "DELETE FROM TwistedPairLimitLineFormula WHERE TwistedPairLimitLineFormulaKey = '" + TpLimitLineFormula.TwistedPairLimitLineFormulaKey.OidToShortString() + "'";
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Retrieve TwistedPairLimitLineFormulas
        /// </summary>
        /// <param name="TwistedPairLimitLineFormulasList">ArrayList to store the TwistedPairLimitLineFormula data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimitLineFormulas(ref ArrayList TwistedPairLimitLineFormulasList)
        {
            // The list is replaced only once the query has run. A conversion failure part way
            // through leaves the list partly filled.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = "select * from TwistedPairLimitLineFormula";
                command.Connection = connection;

                idr = command.ExecuteReader();

                TwistedPairLimitLineFormulasList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimitLineFormula  TpLimitLineFormula = new TwistedPairLimitLineFormula();
                    TpLimitLineFormula.TwistedPairLimitLineFormulaKey = new Oid(idr["TwistedPairLimitLineFormulaKey"].ToString());
                    TpLimitLineFormula.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    // StopFrequency comes back as a double and is narrowed to float; for example
                    // 0.1 becomes about 0.100000001. Unlike the coefficients it has no DBNull
                    // check, so a NULL there makes the cast throw and the call return false.
                    TpLimitLineFormula.StopFrequency = (float)(double)idr["StopFrequency"];
                    TpLimitLineFormula.FormulaEnum = (int)idr["FormulaEnum"];
                    TpLimitLineFormula.UsedForEvaluation = (bool)idr["UsedForEvaluation"];
                    // Each coefficient is read only when it is not NULL. For a NULL column the
                    // property keeps whatever value the new TwistedPairLimitLineFormula was
                    // constructed with. All twenty coefficient columns go through this same check
                    // and narrowing.
                    if (idr["Coefficient1"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient1 = (float)(double)idr["Coefficient1"];
                    }
                    if (idr["Coefficient2"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient2 = (float)(double)idr["Coefficient2"];
                    }
                    if (idr["Coefficient3"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient3 = (float)(double)idr["Coefficient3"];
                    }
                    if (idr["Coefficient4"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient4 = (float)(double)idr["Coefficient4"];
                    }
                    if (idr["Coefficient5"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient5 = (float)(double)idr["Coefficient5"];
                    }
                    if (idr["Coefficient6"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient6 = (float)(double)idr["Coefficient6"];
                    }
                    if (idr["Coefficient7"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient7 = (float)(double)idr["Coefficient7"];
                    }
                    if (idr["Coefficient8"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient8 = (float)(double)idr["Coefficient8"];
                    }
                    if (idr["Coefficient9"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient9 = (float)(double)idr["Coefficient9"];
                    }
                    if (idr["Coefficient10"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient10 = (float)(double)idr["Coefficient10"];
                    }
                    if (idr["Coefficient11"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient11 = (float)(double)idr["Coefficient11"];
                    }
                    if (idr["Coefficient12"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient12 = (float)(double)idr["Coefficient12"];
                    }
                    if (idr["Coefficient13"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient13 = (float)(double)idr["Coefficient13"];
                    }
                    if (idr["Coefficient14"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient14 = (float)(double)idr["Coefficient14"];
                    }
                    if (idr["Coefficient15"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient15 = (float)(double)idr["Coefficient15"];
                    }
                    if (idr["Coefficient16"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient16 = (float)(double)idr["Coefficient16"];
                    }
                    if (idr["Coefficient17"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient17 = (float)(double)idr["Coefficient17"];
                    }
                    if (idr["Coefficient18"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient18 = (float)(double)idr["Coefficient18"];
                    }
                    if (idr["Coefficient19"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient19 = (float)(double)idr["Coefficient19"];
                    }
                    if (idr["Coefficient20"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient20 = (float)(double)idr["Coefficient20"];
                    }

                    TwistedPairLimitLineFormulasList.Add(TpLimitLineFormula);
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }


            return result;
        }

        /// <summary>
        /// Retrieve TwistedPairLimitLineFormulas for a given TwistedPairLimitKey
        /// </summary>
        /// <param name="TwistedPairKey">TwistedPairLimitKey of which the TwistedPairLimitLineFormula are retrieved for</param>
        /// <param name="TwistedPairLimitLineFormulasList">ArrayList to store the TwistedPairLimitLineFormula data</param>
        /// <returns>True if success</returns>
        public bool RetrieveTwistedPairLimitLineFormulas(ref Oid TwistedPairKey, ref ArrayList TwistedPairLimitLineFormulasList)
        {
            // TwistedPairKey holds a limit key, selects only that limit's formulas and is not
            // reassigned. The row mapping repeats the one in the overload above, so a column
            // change has to be made in both places.
            bool result = false;
            GenericDbDataReader idr = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                command.CommandText = "select * from TwistedPairLimitLineFormula where TwistedPairLimitKey = '" + TwistedPairKey.OidToShortString() + "'";
                command.Connection = connection;

                idr = command.ExecuteReader();

                // Clear runs after ExecuteReader, so if the query fails the list keeps what it
                // held before the call.
                TwistedPairLimitLineFormulasList.Clear();

                while(idr.Read())
                {
                    TwistedPairLimitLineFormula  TpLimitLineFormula = new TwistedPairLimitLineFormula();
                    TpLimitLineFormula.TwistedPairLimitLineFormulaKey = new Oid(idr["TwistedPairLimitLineFormulaKey"].ToString());
                    TpLimitLineFormula.TwistedPairLimitKey = new Oid(idr["TwistedPairLimitKey"].ToString());
                    TpLimitLineFormula.StopFrequency = (float)(double)idr["StopFrequency"];
                    TpLimitLineFormula.FormulaEnum = (int)idr["FormulaEnum"];
                    TpLimitLineFormula.UsedForEvaluation = (bool)idr["UsedForEvaluation"];
                    // A NULL coefficient is skipped, the same rule as in the read of the whole
                    // table.
                    if (idr["Coefficient1"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient1 = (float)(double)idr["Coefficient1"];
                    }
                    if (idr["Coefficient2"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient2 = (float)(double)idr["Coefficient2"];
                    }
                    if (idr["Coefficient3"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient3 = (float)(double)idr["Coefficient3"];
                    }
                    if (idr["Coefficient4"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient4 = (float)(double)idr["Coefficient4"];
                    }
                    if (idr["Coefficient5"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient5 = (float)(double)idr["Coefficient5"];
                    }
                    if (idr["Coefficient6"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient6 = (float)(double)idr["Coefficient6"];
                    }
                    if (idr["Coefficient7"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient7 = (float)(double)idr["Coefficient7"];
                    }
                    if (idr["Coefficient8"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient8 = (float)(double)idr["Coefficient8"];
                    }
                    if (idr["Coefficient9"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient9 = (float)(double)idr["Coefficient9"];
                    }
                    if (idr["Coefficient10"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient10 = (float)(double)idr["Coefficient10"];
                    }
                    if (idr["Coefficient11"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient11 = (float)(double)idr["Coefficient11"];
                    }
                    if (idr["Coefficient12"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient12 = (float)(double)idr["Coefficient12"];
                    }
                    if (idr["Coefficient13"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient13 = (float)(double)idr["Coefficient13"];
                    }
                    if (idr["Coefficient14"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient14 = (float)(double)idr["Coefficient14"];
                    }
                    if (idr["Coefficient15"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient15 = (float)(double)idr["Coefficient15"];
                    }
                    if (idr["Coefficient16"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient16 = (float)(double)idr["Coefficient16"];
                    }
                    if (idr["Coefficient17"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient17 = (float)(double)idr["Coefficient17"];
                    }
                    if (idr["Coefficient18"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient18 = (float)(double)idr["Coefficient18"];
                    }
                    if (idr["Coefficient19"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient19 = (float)(double)idr["Coefficient19"];
                    }
                    if (idr["Coefficient20"] != System.DBNull.Value)
                    {
                        TpLimitLineFormula.Coefficient20 = (float)(double)idr["Coefficient20"];
                    }
                    TwistedPairLimitLineFormulasList.Add(TpLimitLineFormula);
                }
                idr.Close();
                result = true;
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.Message;
                if (idr != null) idr.Close();
                result = false;
            }
            return result;
        }

        #endregion TwistedPair limit line formula


        #endregion ITpDataStorageSystem Interface implementation
    }

    #endregion
}
