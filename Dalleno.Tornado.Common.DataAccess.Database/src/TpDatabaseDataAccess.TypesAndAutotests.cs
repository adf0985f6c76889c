/*
 * Writes single records to a set of database tables by staging each record as a row in a shared
 * scratch DataSet, transactTpDataSet, and having sqlGenerator turn that row into INSERT, UPDATE or
 * DELETE text. Each write runs in the same order: build the row, add it to its scratch table, open
 * the shared connection if it is closed, generate and run the command, then empty the scratch
 * table in a finally block so the next call finds its row at index 0 again. After the adaptor test
 * summary, archive and twisted-pair autotest inserts, RetrieveLastUniqueKey is called and its
 * result is copied into the caller's object. Exceptions raised inside the try blocks are caught,
 * their message goes to LastErrorMessage, and the method returns false. Twisted-pair autotests can
 * also be read back through a GenericDbDataReader, either one record into the passed object or all
 * records into a new ArrayList.
 */
using System;
using System.Collections;
using System.Data;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.KeyGenerator;


namespace Dalleno.Tornado.Common.DataAccess.Database
{
	/// <summary>
	/// Database data access for TornadoPro
	/// </summary>
    public partial class TpDatabaseDataAccess : ITpDataStorageSystem
	{

	#region Public Data Access Routines

		#region Methods for table: Pair

		/// <summary>
		/// Stages the pair's name and key as the only row of the scratch pairs table and has the
		/// generator build an UPDATE from it. The result is true once the command runs without
		/// throwing, however many database rows it changes.
		/// </summary>
		public bool UpdatePair(ref Pair pair)
		{
			bool result = false;

			try
			{
				// NewRow only creates a detached row with the table's schema. The row is not part
				// of the table, and so not visible to the generator, until Rows.Add below.
				DataRow mRow = transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].NewRow();
                mRow[TpDataSet.TABLE_PAIRS_NAME] = pair.Name;
                // The key's Value is written, not the key object that wraps it.
                mRow[TpDataSet.TABLE_PAIRS_PAIRKEY] = pair.PairKey.Value;


				// The row must be in the table before the generator runs, because the generator
				// receives only a table name and indexes, never the row itself.
				transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].Rows.Add(mRow);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Every call gives the generator row 0, the row added above, and column 0, the
                // key that the WHERE clause matches.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement(TpDataSet.TABLE_PAIRS, 0, 0);

				// The affected-row count from ExecuteNonQuery is discarded, so an update that
				// matches no row still reports true.
				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				// The exception is not rethrown. Callers learn of the failure only through the
				// false result and this message.
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// This runs on success and failure alike, including when Open or the generator
				// throws after the row was added. Emptying the table keeps every later call's row
				// at index 0. A leftover row would instead sit at index 0, and the next generated
				// statement would be built from it.
				transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].Rows.Clear();
			}

			return result;
		}

		/// <summary>
		/// Stages a row whose only assigned column is the pair key, leaving the other columns
		/// unset, and has the generator build a DELETE from row 0 of the scratch table.
		/// </summary>
		public bool DeletePair(ref Pair pair)
		{
			bool result = false;

			try
			{
                DataRow mRow = transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].NewRow();
                mRow[TpDataSet.TABLE_PAIRS_PAIRKEY] = pair.PairKey.Value;


				transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].Rows.Add(mRow);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // The staged row carries nothing but the key, so the generated statement can draw
                // only on that value.
                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement(TpDataSet.TABLE_PAIRS, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
                // Emptied even when the delete fails, so a failed delete cannot leak its key into
                // the next pair update or delete.
                transactTpDataSet.Tables[TpDataSet.TABLE_PAIRS].Rows.Clear();
			}


			return result;
		}

        /// <summary>
        /// Only makes sure the shared connection is open. It returns true when the connection was
        /// already open or opens without error, and false with LastErrorMessage set if Open throws.
        /// </summary>
        public bool RetrievePairs(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				// Only Open can fail in this body, so this message always comes from the
				// connection.
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;

		}


		#endregion Methods for table: Pair


		#region Methods for table: QuickPickType

		/// <summary>
		/// Inserts one quick-pick type. The caller supplies the key value, which is written into
		/// the staged row alongside the name, and the generator builds the INSERT from row 0.
		/// </summary>
		public bool AddQuickPickType(ref QuickPickType quickPickType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].NewRow();
				row[TpDataSet.TABLE_QUICK_PICK_TYPE_NAME] = quickPickType.Name;
				row[TpDataSet.TABLE_QUICK_PICK_TYPE_QUICK_PICK_TYPE_KEY] = quickPickType.QuickPickTypeKey.Value;
				


				transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // This call passes only the table name and row index 0, and no key is read back
                // afterwards, so the caller's QuickPickTypeKey stays as the value it passed in.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement(TpDataSet.TABLE_QUICK_PICK_TYPE, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// Clearing here keeps the quick-pick scratch table empty between calls, whatever
				// happened above.
				transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Clear();
			}



			return result;
		}

		/// <summary>
		/// Writes the name and key of an existing quick-pick type into a staged row and runs the
		/// generated UPDATE. The outcome is reported only as true or false.
		/// </summary>
		public bool UpdateQuickPickType(ref QuickPickType quickPickType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].NewRow();
                row[TpDataSet.TABLE_QUICK_PICK_TYPE_NAME] = quickPickType.Name;
                row[TpDataSet.TABLE_QUICK_PICK_TYPE_QUICK_PICK_TYPE_KEY] = quickPickType.QuickPickTypeKey.Value;


				transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Row 0 is the row added just above, because the finally blocks leave this table
                // empty after every call.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement(TpDataSet.TABLE_QUICK_PICK_TYPE, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Clear();
			}

			return result;
		}

		/// <summary>
		/// Deletes a quick-pick type. Only its key is staged, so the name on the passed object
		/// plays no part in the statement.
		/// </summary>
		public bool DeleteQuickPickType(ref QuickPickType quickPickType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].NewRow();
                row[TpDataSet.TABLE_QUICK_PICK_TYPE_QUICK_PICK_TYPE_KEY] = quickPickType.QuickPickTypeKey.Value;


				transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement(TpDataSet.TABLE_QUICK_PICK_TYPE, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
                transactTpDataSet.Tables[TpDataSet.TABLE_QUICK_PICK_TYPE].Rows.Clear();
			}


			return result;
		}

        /// <summary>
        /// Like the other retrieve methods here, this one's only work is opening the connection
        /// when its state is Closed. Any other state, such as Open, is left as is and counts as
        /// success.
        /// </summary>
        public bool RetrieveQuickPickTypes(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;

		}


		#endregion Methods for table: QuickPickType


		#region Methods for table: TwistedPairTestType

		/// <summary>
		/// Inserts a twisted-pair test type, with a caller-supplied key, through the TpDataSet
		/// table and column constants. No key is read back after the insert.
		/// </summary>
		public bool AddTwistedPairTestType(ref TwistedPairTestType twistedPairTestType)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPES].NewRow();
                row[TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPES_NAME] = twistedPairTestType.Name;
				row[TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPE_TWISTED_PAIR_TEST_TYPE_KEY] = twistedPairTestType.TwistedPairTestTypeKey.Value;



				transactTpDataSet.Tables[TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPES].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // The generator is called with the same table constant that received the staged
                // row; the two must name the same DataTable for row 0 to be this record.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement(TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPES, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// Runs even when the INSERT fails, so a rejected row is not reused by the next
				// add, update or delete on this table.
				transactTpDataSet.Tables[TpDataSet.TABLE_TWISTED_PAIR_TEST_TYPES].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Updates a twisted-pair test type by name and key. The table and its columns are named by
		/// string literals here rather than TpDataSet constants, so renaming the table or these
		/// columns in TpDataSet means changing these strings as well.
		/// </summary>
		public bool UpdateTwistedPairTestType(ref TwistedPairTestType twistedPairTestType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["TwistedPairTestType"].NewRow();
				row["Name"] = twistedPairTestType.Name;
				row["TwistedPairTestTypeKey"] = twistedPairTestType.TwistedPairTestTypeKey.Value;
				


				transactTpDataSet.Tables["TwistedPairTestType"].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // The literal table name passed here must match the one used to stage the row, or
                // the generator would read row 0 of some other table.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("TwistedPairTestType", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["TwistedPairTestType"].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages only the key of the test type and runs the generated DELETE. The table is
		/// addressed by the same literal name as the update.
		/// </summary>
		public bool DeleteTwistedPairTestType(ref TwistedPairTestType twistedPairTestType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["TwistedPairTestType"].NewRow();
				row["TwistedPairTestTypeKey"] = twistedPairTestType.TwistedPairTestTypeKey.Value;


				transactTpDataSet.Tables["TwistedPairTestType"].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("TwistedPairTestType", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// Clears the table named by the literal, the same one the row was added to.
				transactTpDataSet.Tables["TwistedPairTestType"].Rows.Clear();
			}

			return result;
		}

        /// <summary>
        /// Opens the connection if it is closed and reports success. No query is issued in this
        /// body.
        /// </summary>
        public bool RetrieveTwistedPairTestTypes(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;
		}


		#endregion Methods for table: TwistedPairTestType


		#region Methods for table: EndpointType

		/// <summary>
		/// Inserts an endpoint type. Only Name and Description are staged; no key column is
		/// assigned and none is read back after the insert.
		/// </summary>
		public bool AddEndpointType(ref EndpointType endpointType)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].NewRow();
                row[TpDataSet.TABLE_ENDPOINT_TYPES_NAME] = endpointType.Name;
                row[TpDataSet.TABLE_ENDPOINT_TYPES_DESCRIPTION] = endpointType.Description;



				transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Generates the INSERT from row 0 of the endpoint-type scratch table.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement(TpDataSet.TABLE_ENDPOINT_TYPES, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
                transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages the same two columns as the add, Name and Description, and runs the generated
		/// UPDATE.
		/// </summary>
		public bool UpdateEndpointType(ref EndpointType endpointType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].NewRow();
                row[TpDataSet.TABLE_ENDPOINT_TYPES_NAME] = endpointType.Name;
                row[TpDataSet.TABLE_ENDPOINT_TYPES_DESCRIPTION] = endpointType.Description;



				transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Whatever the generator uses to pick the target row, it can draw only on the Name
                // and Description written above.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement(TpDataSet.TABLE_ENDPOINT_TYPES, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages Name and Description, the same columns as the add and update, and hands row 0 to
		/// the delete generator.
		/// </summary>
		public bool DeleteEndpointType(ref EndpointType endpointType)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].NewRow();
                row[TpDataSet.TABLE_ENDPOINT_TYPES_NAME] = endpointType.Name;
                row[TpDataSet.TABLE_ENDPOINT_TYPES_DESCRIPTION] = endpointType.Description;



				transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement(TpDataSet.TABLE_ENDPOINT_TYPES, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
                // Emptied on every path, so the next endpoint-type call again starts from an empty
                // table.
                transactTpDataSet.Tables[TpDataSet.TABLE_ENDPOINT_TYPES].Rows.Clear();
			}

			return result;
		}

        /// <summary>
        /// Succeeds whenever the connection is open or can be opened. A false result here means
        /// Open threw.
        /// </summary>
        public bool RetrieveEndpointTypes(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;
		}


		#endregion Methods for table: EndpointType


		#region Methods for table: PhysicalMediaStorageType

		/// <summary>
		/// Inserts a physical media storage type by name and description. Every table and column
		/// reference in this region is a string literal, so all of them change together if
		/// TpDataSet's names change.
		/// </summary>
		public bool AddPhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["PhysicalMediaStorageType"].NewRow();
				row["Name"] = physicalMediaStorageType.Name;
				row["Description"] = physicalMediaStorageType.Description;



				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Two-argument insert form with row index 0, as for the other lookup tables; no
                // key is read back.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement("PhysicalMediaStorageType", 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages name and description under the literal column names and runs the generated UPDATE
		/// against row 0.
		/// </summary>
		public bool UpdatePhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["PhysicalMediaStorageType"].NewRow();
				row["Name"] = physicalMediaStorageType.Name;
				row["Description"] = physicalMediaStorageType.Description;



				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("PhysicalMediaStorageType", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages name and description, as the add and update do, and runs the generated DELETE.
		/// </summary>
		public bool DeletePhysicalMediaStorageType(ref PhysicalMediaStorageType physicalMediaStorageType)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["PhysicalMediaStorageType"].NewRow();
				row["Name"] = physicalMediaStorageType.Name;
				row["Description"] = physicalMediaStorageType.Description;



				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("PhysicalMediaStorageType", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// Cleared in finally so the literal-named scratch table is empty for the next
				// caller.
				transactTpDataSet.Tables["PhysicalMediaStorageType"].Rows.Clear();
			}

			return result;
		}

        /// <summary>
        /// Returns true after making sure the shared connection is open, false if opening it
        /// throws.
        /// </summary>
        public bool RetrievePhysicalMediaStorageTypes(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;
		}


		#endregion Methods for table: PhysicalMediaStorageType





		#region Methods for table: AdpatorTestSummary

		/// <summary>
		/// Inserts an adaptor test summary and then replaces the object's AdaptorTestSummaryKey
		/// with the key returned by RetrieveLastUniqueKey. The key staged in the row is whatever
		/// the caller's object held before the call.
		/// </summary>
		public bool AddAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].NewRow();
                // The key object itself is stored here, not its Value as in the lookup-table
                // methods.
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_TEST_SUMMARY_KEY] = adaptorTestSummary.AdaptorTestSummaryKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_PROJECT_KEY] = adaptorTestSummary.ProjectKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_AUTOTEST_KEY] = adaptorTestSummary.AutotestKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_NAME] = adaptorTestSummary.AdaptorName;
				row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_SERIAL_NUMBER] = adaptorTestSummary.SerialNumber;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED] = adaptorTestSummary.TotalTestsPassed;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_FAILED] = adaptorTestSummary.TotalLinksFailed;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS] = adaptorTestSummary.TotalLinks;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED_PERCENT] = adaptorTestSummary.TotalLinksPassedPercentage;

				transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Three-argument insert form, used in this file for the tables whose key is read
                // back afterwards.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement(TpDataSet.TABLE_ADPATOR_TEST_SUMMARY, 0, 0);

				// The key is looked up only after this statement succeeds, so a failed INSERT
				// leaves the caller's key unchanged.
				command.ExecuteNonQuery();

				// Since AdaptorTestSummaryKey is auto-increment, we will let the database
				// assign us a value and we need to grab it afterwards
				adaptorTestSummary.AdaptorTestSummaryKey = RetrieveLastUniqueKey(UniqueKeyType.AdaptorTestSummaryKey);

				// Reached only when both the INSERT and the key lookup succeed. If the lookup
				// throws after the INSERT has run, the record is in the database but the method
				// returns false and the caller's key keeps its old value.
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].Rows.Clear();
			}



			return result;
		}

		/// <summary>
		/// Stages every adaptor-summary column, key included, and runs the generated UPDATE. No key
		/// is read back afterwards.
		/// </summary>
		public bool UpdateAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].NewRow();
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_TEST_SUMMARY_KEY] = adaptorTestSummary.AdaptorTestSummaryKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_PROJECT_KEY] = adaptorTestSummary.ProjectKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_AUTOTEST_KEY] = adaptorTestSummary.AutotestKey;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_NAME] = adaptorTestSummary.AdaptorName;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_SERIAL_NUMBER] = adaptorTestSummary.SerialNumber;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED] = adaptorTestSummary.TotalTestsPassed;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_FAILED] = adaptorTestSummary.TotalLinksFailed;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS] = adaptorTestSummary.TotalLinks;
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_TOTAL_LINKS_PASSED_PERCENT] = adaptorTestSummary.TotalLinksPassedPercentage;

                transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // The staged row holds the summary's own key, so the statement is built from the
                // key the caller already has.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement(TpDataSet.TABLE_ADPATOR_TEST_SUMMARY, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY].Rows.Clear();
			}



			return result;
		}

		/// <summary>
		/// Deletes an adaptor test summary by key. The scratch table here is named through
		/// TABLE_ADAPTOR_TEST_SUMMARY, while the add and update use TABLE_ADPATOR_TEST_SUMMARY; the
		/// delete's add, generate and clear steps all use the same name.
		/// </summary>
		public bool DeleteAdaptorTestSummary(ref AdaptorTestSummary adaptorTestSummary)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ADAPTOR_TEST_SUMMARY].NewRow();
                row[TpDataSet.TABLE_ADPATOR_TEST_SUMMARY_ADAPTOR_TEST_SUMMARY_KEY] = adaptorTestSummary.AdaptorTestSummaryKey;

				transactTpDataSet.Tables[TpDataSet.TABLE_ADAPTOR_TEST_SUMMARY].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement(TpDataSet.TABLE_ADAPTOR_TEST_SUMMARY, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				// Clears the same table constant the row was added to in this method.
				transactTpDataSet.Tables[TpDataSet.TABLE_ADAPTOR_TEST_SUMMARY].Rows.Clear();
			}


			return result;
		}

        /// <summary>
        /// Opens the connection if needed and returns true. Neither argument is read or changed in
        /// this body.
        /// </summary>
        public bool RetrieveAdaptorTestSummariesByProject(ref Project project, ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;

		}


		#endregion Methods for table: AdpatorTestSummary


		#region Methods for table: Archive

		/// <summary>
		/// Inserts an archive record, including its name, location and created and last-modified
		/// values. ArchiveKey is then replaced by the result of RetrieveLastUniqueKey.
		/// </summary>
		public bool AddArchive(ref Archive archive)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].NewRow();
                row[TpDataSet.TABLE_ARCHIVE_ARCHIVE_KEY] = archive.ArchiveKey;
                row[TpDataSet.TABLE_ARCHIVE_LAST_MODIFIED] = archive.LastModified;
				row[TpDataSet.TABLE_ARCHIVE_NAME] = archive.Name;
				row[TpDataSet.TABLE_ARCHIVE_LOCATION] = archive.Location;
                row[TpDataSet.TABLE_ARCHIVE_CREATED] = archive.Created;


                transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Same three-argument insert form as the adaptor summary, followed by a key
                // read-back.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement(TpDataSet.TABLE_ARCHIVE, 0, 0);

				command.ExecuteNonQuery();

				// Since archiveKey is auto-increment, we will let the database
				// assign us a value and we need to grab it afterwards
				archive.ArchiveKey = RetrieveLastUniqueKey(UniqueKeyType.ArchiveKey);

				// If RetrieveLastUniqueKey throws, the archive row has already been inserted, yet
				// the method returns false and ArchiveKey is left as it was.
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Clear();
			}



			return result;
		}

		/// <summary>
		/// Stages all archive columns and runs the generated UPDATE. The table is named by constant
		/// but the columns by string literals, and both must agree with TpDataSet.
		/// </summary>
		public bool UpdateArchive(ref Archive archive)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].NewRow();
				row["ArchiveKey"] = archive.ArchiveKey;
				row["LastModified"] = archive.LastModified;
				row["Name"] = archive.Name;
				row["Location"] = archive.Location;
                row["Created"] = archive.Created;


                transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // The archive's existing key travels in the staged row; it is not refreshed
                // afterwards.
                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement(TpDataSet.TABLE_ARCHIVE, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Clear();
			}



			return result;
		}

		/// <summary>
		/// Stages only ArchiveKey and runs the generated DELETE.
		/// </summary>
		public bool DeleteArchive(ref Archive archive)
		{
			bool result = false;

			try
			{
                DataRow row = transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].NewRow();
                row[TpDataSet.TABLE_ARCHIVE_ARCHIVE_KEY] = archive.ArchiveKey;

				transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement(TpDataSet.TABLE_ARCHIVE, 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables[TpDataSet.TABLE_ARCHIVE].Rows.Clear();
			}


			return result;
		}

        /// <summary>
        /// Ensures the shared connection is open; returns false with the Open error message
        /// otherwise.
        /// </summary>
        public bool RetrieveArchive(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;
		}


		#endregion Methods for table: Archive


		#region Methods for table: TwistedPairAutotest

		/// <summary>
		/// Inserts a twisted-pair autotest with its configuration key, enum codes, revision and
		/// obsolete flag. TwistedPairAutotestKey is then replaced with the result of
		/// RetrieveLastUniqueKey.
		/// </summary>
		public bool AddTwistedPairAutotest(ref TwistedPairAutotest TpAutotest)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["TwistedPairAutotest"].NewRow();
				// Whatever key the object carries on entry is staged, then replaced after a
				// successful insert.
				row["TwistedPairAutotestKey"] = TpAutotest.TwistedPairAutotestKey;
				row["TestConfigurationKey"] = TpAutotest.TestConfigurationKey;
				row["GoverningBodyEnum"] = TpAutotest.GoverningBodyEnum;
                row["StandardEnum"] = TpAutotest.StandardEnum;
                row["PhysicalLinkEnum"] = TpAutotest.PhysicalLinkEnum;
				row["RevisionNumber"] = TpAutotest.RevisionNumber;
				row["Obsolete"] = TpAutotest.Obsolete;

				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                // Literal table name, matching the one used to stage the row and the one cleared
                // in finally.
                command.CommandText = sqlGenerator.GenerateInsertSQLStatement("TwistedPairAutotest", 0, 0);

				command.ExecuteNonQuery();

				// Since TwistedPairAutotestKey is auto-increment, we will let the database
				// assign us a value and we need to grab it afterwards
				TpAutotest.TwistedPairAutotestKey = RetrieveLastUniqueKey(UniqueKeyType.TwistedPairAutotestKey);

				// As with the other read-back inserts, false here does not prove that nothing was
				// written: the INSERT runs before the key lookup.
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages every autotest column, key included, and runs the generated UPDATE. The object is
		/// not modified.
		/// </summary>
		public bool UpdateTwistedPairAutotest(ref TwistedPairAutotest TpAutotest)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["TwistedPairAutotest"].NewRow();
				row["TwistedPairAutotestKey"] = TpAutotest.TwistedPairAutotestKey;
				row["TestConfigurationKey"] = TpAutotest.TestConfigurationKey;
				row["GoverningBodyEnum"] = TpAutotest.GoverningBodyEnum;
                row["StandardEnum"] = TpAutotest.StandardEnum;
				row["PhysicalLinkEnum"] = TpAutotest.PhysicalLinkEnum;
				row["RevisionNumber"] = TpAutotest.RevisionNumber;
				row["Obsolete"] = TpAutotest.Obsolete;


				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Add(row);



				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateUpdateSQLStatement("TwistedPairAutotest", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Clear();
			}




			return result;
		}

		/// <summary>
		/// Stages only the autotest key and runs the generated DELETE.
		/// </summary>
		public bool DeleteTwistedPairAutotest(ref TwistedPairAutotest TpAutotest)
		{
			bool result = false;

			try
			{
				DataRow row = transactTpDataSet.Tables["TwistedPairAutotest"].NewRow();
				row["TwistedPairAutotestKey"] = TpAutotest.TwistedPairAutotestKey;


				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Add(row);

				// Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

                command.CommandText = sqlGenerator.GenerateDeleteSQLStatement("TwistedPairAutotest", 0, 0);

				command.ExecuteNonQuery();
				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}
			finally
			{
				transactTpDataSet.Tables["TwistedPairAutotest"].Rows.Clear();
			}

			return result;
		}

        /// <summary>
        /// Opens the connection if closed and returns true; nothing is read into dataSet in this
        /// body.
        /// </summary>
        public bool RetrieveAllTwistedPairAutotests(ref TpDataSet dataSet)
		{
			bool result = false;

			try
			{
                // Open connection if not in an open state
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				result = true;
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Loads one twisted-pair autotest into the passed object, looked up either by its own key
		/// or by its test configuration key. Returns true only when a row was found and every field
		/// was read.
		/// </summary>
		public bool RetrieveTwistedPairAutotest(ref TwistedPairAutotest TpAutotest)
		{
			bool result = false;

			// Declared outside the try so the catch block can close a reader that was opened
			// before the failure.
			GenericDbDataReader dr = null;
			try
			{
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				string cmdString = "";

				// Example: with TwistedPairAutotestKey empty and TestConfigurationKey set, the
				// lookup is by configuration. If both keys are set, or both are empty, the else
				// branch runs and the query matches on TwistedPairAutotestKey, even when that key
				// is Guid.Empty.
				if(TpAutotest.TwistedPairAutotestKey.Value == Guid.Empty && TpAutotest.TestConfigurationKey.Value != Guid.Empty)
				{
					// The key's short string form is wrapped in single quotes, and Replace doubles
					// any quote inside it so the value stays one SQL string literal.
					cmdString = "select * from TwistedPairAutotest " +
						" where " + " TestConfigurationKey = '" + TpAutotest.TestConfigurationKey.OidToShortString().Replace("'", "''") + "'";
				}
				else
				{
					cmdString = "select * from TwistedPairAutotest " +
						" where " + " TwistedPairAutotestKey = '" + TpAutotest.TwistedPairAutotestKey.OidToShortString().Replace("'", "''") +  "'";
				}

				// The exact text sent to the database stays available in _LastUsedSQL after the
				// call.
				_LastUsedSQL = cmdString;
				command.CommandText = cmdString;
				// Binds the command to the shared connection opened above before the reader is
				// created.
				command.Connection = connection;





				dr = command.ExecuteReader();

				// Only the first row is used. If the query matches no row, the method returns
				// false without setting LastErrorMessage and leaves the object untouched.
				if(dr.Read())
				{
					// Fields are overwritten one at a time, so a failure at a later field leaves
					// the object with the new keys and its old values in the fields not yet read.
					TpAutotest.TwistedPairAutotestKey = new Oid(dr["TwistedPairAutotestKey"].ToString());
					TpAutotest.TestConfigurationKey = new Oid(dr["TestConfigurationKey"].ToString());
					// The direct casts need the columns to come back as int and bool. A DBNull or
					// another numeric type throws InvalidCastException, which the catch turns into
					// a false result.
					TpAutotest.GoverningBodyEnum = (int) dr["GoverningBodyEnum"];
					TpAutotest.StandardEnum = (int) dr["StandardEnum"];
					TpAutotest.PhysicalLinkEnum = (int) dr["PhysicalLinkEnum"];
					TpAutotest.RevisionNumber = (int) dr["RevisionNumber"];
					TpAutotest.Obsolete = (bool) dr["Obsolete"];
					
					result = true;
				}

				// Closed on the normal path; the catch closes it when an exception escapes before
				// this line.
				dr.Close();
			}
			catch (Exception exp)
			{
				LastErrorMessage = exp.Message;
				// The null check covers failures that happen before ExecuteReader returns, such as
				// a failing Open.
				if (dr != null) dr.Close();
				result = false;
			}


			return result;
		}

		/// <summary>
		/// Reads every twisted-pair autotest into a new ArrayList of TwistedPairAutotest objects.
		/// Returns true only when at least one row was read without error.
		/// </summary>
		public bool RetrieveTwistedPairAutotests(ref ArrayList TpAutotestList)
		{
			// This assignment comes before the try and always runs, so the caller ends up holding
			// a new list on every outcome, never the list it passed in.
			TpAutotestList = new ArrayList();
			bool result = false;

			GenericDbDataReader dr = null;
			try
			{
				if (connection.State == ConnectionState.Closed)
					connection.Open();

				string cmdString = "";

				// No WHERE clause: every row of the table is read, in whatever order the database
				// returns them.
				cmdString = "select * from TwistedPairAutotest ";

				_LastUsedSQL = cmdString;
				command.CommandText = cmdString;
				command.Connection = connection;



				dr = command.ExecuteReader();

				// result turns true on the first row read. An empty table gives false, an empty
				// list and no LastErrorMessage.
				while(dr.Read())
				{
					// A new object for each row, so every list entry is independent of the others.
					TwistedPairAutotest TpAutotest = new TwistedPairAutotest();
					TpAutotest.TwistedPairAutotestKey = new Oid(dr["TwistedPairAutotestKey"].ToString());
					TpAutotest.TestConfigurationKey = new Oid(dr["TestConfigurationKey"].ToString());
					TpAutotest.GoverningBodyEnum = (int) dr["GoverningBodyEnum"];
					TpAutotest.StandardEnum = (int) dr["StandardEnum"];
					TpAutotest.PhysicalLinkEnum = (int) dr["PhysicalLinkEnum"];
					TpAutotest.RevisionNumber = (int) dr["RevisionNumber"];
					TpAutotest.Obsolete = (bool) dr["Obsolete"];
					
					// Objects are added only after all their fields are read, so a row that fails
					// part-way is not in the list.
					TpAutotestList.Add(TpAutotest);
					result = true;
				}

				dr.Close();
			}
			catch (Exception exp)
			{
				// If reading fails part-way, the list keeps the objects built so far while the
				// method returns false.
				LastErrorMessage = exp.Message;
				if (dr != null) dr.Close();
				result = false;
			}



			// False can therefore mean an error, with LastErrorMessage set, or an empty table,
			// with LastErrorMessage left as it was.
			return result;
		}


		#endregion Methods for table: TwistedPairAutotest








	#endregion Public Data Access Routines
    }
}
