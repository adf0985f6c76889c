/*
 * Loads stored twisted-pair measurement results from the database into caller-supplied result
 * objects, one method per result table, each looking up a single row by its key. Every method
 * follows the same path: open the shared connection if it is closed, build a SELECT whose WHERE
 * clause embeds the object's key as quoted text, record that text in _LastUsedSQL, run it through
 * the shared command, and copy the first row's columns onto the ref parameter. The shared
 * connection, command, _LastUsedSQL and the LastErrorMessage pair are state these methods hold in
 * common with the rest of the class. The _WorstCase variants read only the worst-case columns and
 * zero every per-pair field. Each method returns true when the query ran, whether or not a row
 * matched, and false after any exception, with the message stored for the caller.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;


namespace Dalleno.Tornado.Common.DataAccess.Database
{
	public partial class TpDatabaseDataAccess : ITpDataStorageSystem
	{
		/// <summary>
		/// Fills every worst-case and per-pair field of PSACR from the row whose key equals
		/// PSACR.TwistedPairPSACRResultKey. The key must already be set on the object, since it is
		/// the only input the query uses.
		/// </summary>
		public bool RetrievePSACRResults( ref TwistedPairPSACRResult PSACR)
		{
			// Stays false unless the try block runs to its last statement, so any exception leaves
			// a false return.
			bool success = false;
			// Declared outside the try so the catch block can close it; it is still null there
			// when the failure came before ExecuteReader returned, such as a failed Open.
			GenericDbDataReader reader = null;
			try
			{

				// Only the Closed state triggers Open. The connection is not closed again here, so
				// it stays open for the next method that uses it.
				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// The key is turned to text with OidToShortString and each single quote is doubled
				// so it stays inside the quoted literal; for example, the text a'b is written as
				// 'a''b'.
				string sql = "SELECT *  " +
					"FROM  	TwistedPairPSACRResult  " +
					"WHERE  	TwistedPairPSACRResultKey = '" + PSACR.TwistedPairPSACRResultKey.OidToShortString().Replace("'", "''") +"'" ;

				// Recorded before execution, so after a failure this field still holds the
				// statement that failed.
				_LastUsedSQL = sql;
				// The command object is shared across calls, so its text and connection are set
				// again on every call rather than assumed.
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// Only the first row is read. When no row has the key, no field changes and the
				// method still returns true, so the return value alone doesn't show whether a row
				// was found.
				if (reader.Read())
				{
					// The stored key is read as text and parsed into a new Oid rather than cast.
					PSACR.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					// These are unboxing casts, so each column's stored type must match exactly:
					// int for the enum columns and double for the rest. A DBNull or any other type
					// throws InvalidCastException, which the catch turns into a false return;
					// fields assigned before the failing column keep their new values.
					PSACR.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSACR.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSACR.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSACR.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSACR.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSACR.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					// The same five fields repeat for pairs 12, 36, 45 and 78 under Primary and
					// then Secondary, which gives 8 groups of 5, or 40 columns, after the 6
					// worst-case columns and the certification key.
					PSACR.Primary12PassFailEnum = (int)reader["Primary12PassFailEnum"];
					PSACR.Primary12Limit = (double)reader["Primary12Limit"];
					PSACR.Primary12Margin = (double)reader["Primary12Margin"];
					PSACR.Primary12Value = (double)reader["Primary12Value"];
					PSACR.Primary12Frequency = (double)reader["Primary12Frequency"];
					PSACR.Primary36PassFailEnum = (int)reader["Primary36PassFailEnum"];
					PSACR.Primary36Limit = (double)reader["Primary36Limit"];
					PSACR.Primary36Margin = (double)reader["Primary36Margin"];
					PSACR.Primary36Value = (double)reader["Primary36Value"];
					PSACR.Primary36Frequency = (double)reader["Primary36Frequency"];
					PSACR.Primary45PassFailEnum = (int)reader["Primary45PassFailEnum"];
					PSACR.Primary45Limit = (double)reader["Primary45Limit"];
					PSACR.Primary45Margin = (double)reader["Primary45Margin"];
					PSACR.Primary45Value = (double)reader["Primary45Value"];
					PSACR.Primary45Frequency = (double)reader["Primary45Frequency"];
					PSACR.Primary78PassFailEnum = (int)reader["Primary78PassFailEnum"];
					PSACR.Primary78Limit = (double)reader["Primary78Limit"];
					PSACR.Primary78Margin = (double)reader["Primary78Margin"];
					PSACR.Primary78Value = (double)reader["Primary78Value"];
					PSACR.Primary78Frequency = (double)reader["Primary78Frequency"];
					PSACR.Secondary12PassFailEnum = (int)reader["Secondary12PassFailEnum"];
					PSACR.Secondary12Limit = (double)reader["Secondary12Limit"];
					PSACR.Secondary12Margin = (double)reader["Secondary12Margin"];
					PSACR.Secondary12Value = (double)reader["Secondary12Value"];
					PSACR.Secondary12Frequency = (double)reader["Secondary12Frequency"];
					PSACR.Secondary36PassFailEnum = (int)reader["Secondary36PassFailEnum"];
					PSACR.Secondary36Limit = (double)reader["Secondary36Limit"];
					PSACR.Secondary36Margin = (double)reader["Secondary36Margin"];
					PSACR.Secondary36Value = (double)reader["Secondary36Value"];
					PSACR.Secondary36Frequency = (double)reader["Secondary36Frequency"];
					PSACR.Secondary45PassFailEnum = (int)reader["Secondary45PassFailEnum"];
					PSACR.Secondary45Limit = (double)reader["Secondary45Limit"];
					PSACR.Secondary45Margin = (double)reader["Secondary45Margin"];
					PSACR.Secondary45Value = (double)reader["Secondary45Value"];
					PSACR.Secondary45Frequency = (double)reader["Secondary45Frequency"];
					PSACR.Secondary78PassFailEnum = (int)reader["Secondary78PassFailEnum"];
					PSACR.Secondary78Limit = (double)reader["Secondary78Limit"];
					PSACR.Secondary78Margin = (double)reader["Secondary78Margin"];
					PSACR.Secondary78Value = (double)reader["Secondary78Value"];
					PSACR.Secondary78Frequency = (double)reader["Secondary78Frequency"];
				}

				// Closed on the success path so the result set is released before the shared
				// command runs its next query.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The error text and its source go to shared fields that the next failure
				// overwrites. These methods don't reset them on success, so a caller should read
				// them only after a false return.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSACRResults";
				// Guarded because the reader is null when the exception came before ExecuteReader
				// returned.
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Reads only the certification key and the six worst-case columns for PSACR's key, then
		/// sets every per-pair field to zero, so the object carries no per-pair values left from
		/// earlier use.
		/// </summary>
		public bool RetrievePSACRResults_WorstCase( ref TwistedPairPSACRResult PSACR)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// An explicit column list, so every column read below has to appear here. A name
				// that is read but not listed makes the indexer lookup throw, and the catch
				// returns false.
				string sql = "SELECT   " +
					"TwistedPairPSACRResultKey, " +
					"TwistedPairCertificationResultKey,  " +
					"WorstCasePassFailEnum, " +
					"WorstCaseLimit, " +
					"WorstCaseMargin, " +
					"WorstCaseValue, " +
					"WorstCaseFrequency, " +
					"WorstCaseOccuredAtEnum " +
					"FROM   " +
					"TwistedPairPSACRResult " +
					"WHERE  	TwistedPairPSACRResultKey = '" + PSACR.TwistedPairPSACRResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// When no row matches, nothing is assigned, so the per-pair fields also keep
				// whatever values they held before the call; the zeroing happens only for a found
				// row.
				if (reader.Read())
				{
					PSACR.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					PSACR.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSACR.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSACR.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSACR.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSACR.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSACR.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					// The int literal 0 converts implicitly to double for the Limit, Margin, Value
					// and Frequency fields. All 40 per-pair fields are cleared, 5 for each of the
					// 8 Primary and Secondary pairs.
					PSACR.Primary12PassFailEnum = 0;
					PSACR.Primary12Limit =  0;
					PSACR.Primary12Margin = 0;
					PSACR.Primary12Value = 0;
					PSACR.Primary12Frequency = 0;
					PSACR.Primary36PassFailEnum = 0;
					PSACR.Primary36Limit =  0;
					PSACR.Primary36Margin =  0;
					PSACR.Primary36Value =  0;
					PSACR.Primary36Frequency =  0;
					PSACR.Primary45PassFailEnum = 0;
					PSACR.Primary45Limit =  0;
					PSACR.Primary45Margin =  0;
					PSACR.Primary45Value =  0;
					PSACR.Primary45Frequency =  0;
					PSACR.Primary78PassFailEnum = 0;
					PSACR.Primary78Limit =  0;
					PSACR.Primary78Margin =  0;
					PSACR.Primary78Value =  0;
					PSACR.Primary78Frequency =  0;
					PSACR.Secondary12PassFailEnum = 0;
					PSACR.Secondary12Limit =  0;
					PSACR.Secondary12Margin =  0;
					PSACR.Secondary12Value = 0;
					PSACR.Secondary12Frequency = 0;
					PSACR.Secondary36PassFailEnum = 0;
					PSACR.Secondary36Limit =  0;
					PSACR.Secondary36Margin =  0;
					PSACR.Secondary36Value =  0;
					PSACR.Secondary36Frequency =  0;
					PSACR.Secondary45PassFailEnum =  0;
					PSACR.Secondary45Limit =  0;
					PSACR.Secondary45Margin =  0;
					PSACR.Secondary45Value =  0;
					PSACR.Secondary45Frequency =  0;
					PSACR.Secondary78PassFailEnum = 0;
					PSACR.Secondary78Limit =  0;
					PSACR.Secondary78Margin = 0;
					PSACR.Secondary78Value = 0;
					PSACR.Secondary78Frequency = 0;
				}

				// Closed before success is set, so a failure while closing also leads to a false
				// return.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The source string names this variant, which lets a caller tell its failures
				// apart from the full read's.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSACRResults_WorstCase";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Works like the full PSACR read but against the PSELFEXT table: it copies the
		/// certification key, the 6 worst-case columns and the 40 per-pair columns of the row keyed
		/// by PSELFEXT.TwistedPairPSELFEXTResultKey.
		/// </summary>
		public bool RetrievePSELFEXTResults( ref TwistedPairPSELFEXTResult PSELFEXT)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				// Opens the shared connection only from the Closed state and leaves it open
				// afterwards.
				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// Embeds the PSELFEXT key as quoted text with its single quotes doubled. SELECT *
				// means every column read below must exist in the table.
				string sql = "SELECT *  " +
					"FROM  	TwistedPairPSELFEXTResult  " +
					"WHERE  	TwistedPairPSELFEXTResultKey = '" + PSELFEXT.TwistedPairPSELFEXTResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// A missing row leaves PSELFEXT untouched and still returns true.
				if (reader.Read())
				{
					PSELFEXT.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					// Enum columns must be stored as int and measurement columns as double for
					// these unboxing casts. A null value throws and ends the read part way through
					// the assignments.
					PSELFEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSELFEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSELFEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSELFEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSELFEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSELFEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					PSELFEXT.Primary12PassFailEnum = (int)reader["Primary12PassFailEnum"];
					PSELFEXT.Primary12Limit = (double)reader["Primary12Limit"];
					PSELFEXT.Primary12Margin = (double)reader["Primary12Margin"];
					PSELFEXT.Primary12Value = (double)reader["Primary12Value"];
					PSELFEXT.Primary12Frequency = (double)reader["Primary12Frequency"];
					PSELFEXT.Primary36PassFailEnum = (int)reader["Primary36PassFailEnum"];
					PSELFEXT.Primary36Limit = (double)reader["Primary36Limit"];
					PSELFEXT.Primary36Margin = (double)reader["Primary36Margin"];
					PSELFEXT.Primary36Value = (double)reader["Primary36Value"];
					PSELFEXT.Primary36Frequency = (double)reader["Primary36Frequency"];
					PSELFEXT.Primary45PassFailEnum = (int)reader["Primary45PassFailEnum"];
					PSELFEXT.Primary45Limit = (double)reader["Primary45Limit"];
					PSELFEXT.Primary45Margin = (double)reader["Primary45Margin"];
					PSELFEXT.Primary45Value = (double)reader["Primary45Value"];
					PSELFEXT.Primary45Frequency = (double)reader["Primary45Frequency"];
					PSELFEXT.Primary78PassFailEnum = (int)reader["Primary78PassFailEnum"];
					PSELFEXT.Primary78Limit = (double)reader["Primary78Limit"];
					PSELFEXT.Primary78Margin = (double)reader["Primary78Margin"];
					PSELFEXT.Primary78Value = (double)reader["Primary78Value"];
					PSELFEXT.Primary78Frequency = (double)reader["Primary78Frequency"];
					PSELFEXT.Secondary12PassFailEnum = (int)reader["Secondary12PassFailEnum"];
					PSELFEXT.Secondary12Limit = (double)reader["Secondary12Limit"];
					PSELFEXT.Secondary12Margin = (double)reader["Secondary12Margin"];
					PSELFEXT.Secondary12Value = (double)reader["Secondary12Value"];
					PSELFEXT.Secondary12Frequency = (double)reader["Secondary12Frequency"];
					PSELFEXT.Secondary36PassFailEnum = (int)reader["Secondary36PassFailEnum"];
					PSELFEXT.Secondary36Limit = (double)reader["Secondary36Limit"];
					PSELFEXT.Secondary36Margin = (double)reader["Secondary36Margin"];
					PSELFEXT.Secondary36Value = (double)reader["Secondary36Value"];
					PSELFEXT.Secondary36Frequency = (double)reader["Secondary36Frequency"];
					PSELFEXT.Secondary45PassFailEnum = (int)reader["Secondary45PassFailEnum"];
					PSELFEXT.Secondary45Limit = (double)reader["Secondary45Limit"];
					PSELFEXT.Secondary45Margin = (double)reader["Secondary45Margin"];
					PSELFEXT.Secondary45Value = (double)reader["Secondary45Value"];
					PSELFEXT.Secondary45Frequency = (double)reader["Secondary45Frequency"];
					PSELFEXT.Secondary78PassFailEnum = (int)reader["Secondary78PassFailEnum"];
					PSELFEXT.Secondary78Limit = (double)reader["Secondary78Limit"];
					PSELFEXT.Secondary78Margin = (double)reader["Secondary78Margin"];
					PSELFEXT.Secondary78Value = (double)reader["Secondary78Value"];
					PSELFEXT.Secondary78Frequency = (double)reader["Secondary78Frequency"];
				}

				// Releases the result set before success is set to true.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The message is stored for the caller and the method returns false instead of
				// throwing.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSELFEXTResults";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}



		/// <summary>
		/// The worst-case-only read for PSELFEXT: it copies the certification key and the six
		/// worst-case columns, then zeroes the 40 per-pair fields.
		/// </summary>
		public bool RetrievePSELFEXTResults_WorstCase( ref TwistedPairPSELFEXTResult PSELFEXT)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// The columns listed here are exactly the ones read below. The key column is part
				// of the selection.
				string sql = "SELECT   " +
					"TwistedPairPSELFEXTResultKey, " +
					"TwistedPairCertificationResultKey,  " +
					"WorstCasePassFailEnum, " +
					"WorstCaseLimit, " +
					"WorstCaseMargin, " +
					"WorstCaseValue, " +
					"WorstCaseFrequency, " +
					"WorstCaseOccuredAtEnum " +
					"FROM   " +
					"TwistedPairPSELFEXTResult " +
					"WHERE  	TwistedPairPSELFEXTResultKey = '" + PSELFEXT.TwistedPairPSELFEXTResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// When no row matches, the zeroing below is skipped and earlier per-pair values
				// remain.
				if (reader.Read())
				{
					PSELFEXT.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					PSELFEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSELFEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSELFEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSELFEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSELFEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSELFEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					// Zeroing makes a loaded object hold worst-case data only, so callers should
					// not read the per-pair fields after this method.
					PSELFEXT.Primary12PassFailEnum = 0;
					PSELFEXT.Primary12Limit =  0;
					PSELFEXT.Primary12Margin = 0;
					PSELFEXT.Primary12Value = 0;
					PSELFEXT.Primary12Frequency = 0;
					PSELFEXT.Primary36PassFailEnum = 0;
					PSELFEXT.Primary36Limit =  0;
					PSELFEXT.Primary36Margin =  0;
					PSELFEXT.Primary36Value =  0;
					PSELFEXT.Primary36Frequency =  0;
					PSELFEXT.Primary45PassFailEnum = 0;
					PSELFEXT.Primary45Limit =  0;
					PSELFEXT.Primary45Margin =  0;
					PSELFEXT.Primary45Value =  0;
					PSELFEXT.Primary45Frequency =  0;
					PSELFEXT.Primary78PassFailEnum = 0;
					PSELFEXT.Primary78Limit =  0;
					PSELFEXT.Primary78Margin =  0;
					PSELFEXT.Primary78Value =  0;
					PSELFEXT.Primary78Frequency =  0;
					PSELFEXT.Secondary12PassFailEnum = 0;
					PSELFEXT.Secondary12Limit =  0;
					PSELFEXT.Secondary12Margin =  0;
					PSELFEXT.Secondary12Value = 0;
					PSELFEXT.Secondary12Frequency = 0;
					PSELFEXT.Secondary36PassFailEnum = 0;
					PSELFEXT.Secondary36Limit =  0;
					PSELFEXT.Secondary36Margin =  0;
					PSELFEXT.Secondary36Value =  0;
					PSELFEXT.Secondary36Frequency =  0;
					PSELFEXT.Secondary45PassFailEnum =  0;
					PSELFEXT.Secondary45Limit =  0;
					PSELFEXT.Secondary45Margin =  0;
					PSELFEXT.Secondary45Value =  0;
					PSELFEXT.Secondary45Frequency =  0;
					PSELFEXT.Secondary78PassFailEnum = 0;
					PSELFEXT.Secondary78Limit =  0;
					PSELFEXT.Secondary78Margin = 0;
					PSELFEXT.Secondary78Value = 0;
					PSELFEXT.Secondary78Frequency = 0;
				}

				// Closing here, inside the try, keeps a close failure on the false-return path.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The failure is recorded under this method's name in the shared error fields.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSELFEXTResults_WorstCase";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// The full read for the PSNEXT table: it copies all 47 assigned columns of the row keyed
		/// by PSNEXT.TwistedPairPSNEXTResultKey onto the ref object.
		/// </summary>
		public bool RetrievePSNEXTResults( ref TwistedPairPSNEXTResult PSNEXT)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				// The connection state is checked on every call because the connection is shared
				// and may have been opened by an earlier call.
				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// The key text has its single quotes doubled before it is embedded in the literal.
				string sql = "SELECT *  " +
					"FROM  	TwistedPairPSNEXTResult  " +
					"WHERE  	TwistedPairPSNEXTResultKey = '" + PSNEXT.TwistedPairPSNEXTResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// Only the first matching row is used, and no match still returns true.
				if (reader.Read())
				{
					PSNEXT.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					// Each cast must match the stored column type exactly; a mismatch throws, and
					// the fields already set stay set.
					PSNEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSNEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSNEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSNEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSNEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSNEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					PSNEXT.Primary12PassFailEnum = (int)reader["Primary12PassFailEnum"];
					PSNEXT.Primary12Limit = (double)reader["Primary12Limit"];
					PSNEXT.Primary12Margin = (double)reader["Primary12Margin"];
					PSNEXT.Primary12Value = (double)reader["Primary12Value"];
					PSNEXT.Primary12Frequency = (double)reader["Primary12Frequency"];
					PSNEXT.Primary36PassFailEnum = (int)reader["Primary36PassFailEnum"];
					PSNEXT.Primary36Limit = (double)reader["Primary36Limit"];
					PSNEXT.Primary36Margin = (double)reader["Primary36Margin"];
					PSNEXT.Primary36Value = (double)reader["Primary36Value"];
					PSNEXT.Primary36Frequency = (double)reader["Primary36Frequency"];
					PSNEXT.Primary45PassFailEnum = (int)reader["Primary45PassFailEnum"];
					PSNEXT.Primary45Limit = (double)reader["Primary45Limit"];
					PSNEXT.Primary45Margin = (double)reader["Primary45Margin"];
					PSNEXT.Primary45Value = (double)reader["Primary45Value"];
					PSNEXT.Primary45Frequency = (double)reader["Primary45Frequency"];
					PSNEXT.Primary78PassFailEnum = (int)reader["Primary78PassFailEnum"];
					PSNEXT.Primary78Limit = (double)reader["Primary78Limit"];
					PSNEXT.Primary78Margin = (double)reader["Primary78Margin"];
					PSNEXT.Primary78Value = (double)reader["Primary78Value"];
					PSNEXT.Primary78Frequency = (double)reader["Primary78Frequency"];
					PSNEXT.Secondary12PassFailEnum = (int)reader["Secondary12PassFailEnum"];
					PSNEXT.Secondary12Limit = (double)reader["Secondary12Limit"];
					PSNEXT.Secondary12Margin = (double)reader["Secondary12Margin"];
					PSNEXT.Secondary12Value = (double)reader["Secondary12Value"];
					PSNEXT.Secondary12Frequency = (double)reader["Secondary12Frequency"];
					PSNEXT.Secondary36PassFailEnum = (int)reader["Secondary36PassFailEnum"];
					PSNEXT.Secondary36Limit = (double)reader["Secondary36Limit"];
					PSNEXT.Secondary36Margin = (double)reader["Secondary36Margin"];
					PSNEXT.Secondary36Value = (double)reader["Secondary36Value"];
					PSNEXT.Secondary36Frequency = (double)reader["Secondary36Frequency"];
					PSNEXT.Secondary45PassFailEnum = (int)reader["Secondary45PassFailEnum"];
					PSNEXT.Secondary45Limit = (double)reader["Secondary45Limit"];
					PSNEXT.Secondary45Margin = (double)reader["Secondary45Margin"];
					PSNEXT.Secondary45Value = (double)reader["Secondary45Value"];
					PSNEXT.Secondary45Frequency = (double)reader["Secondary45Frequency"];
					PSNEXT.Secondary78PassFailEnum = (int)reader["Secondary78PassFailEnum"];
					PSNEXT.Secondary78Limit = (double)reader["Secondary78Limit"];
					PSNEXT.Secondary78Margin = (double)reader["Secondary78Margin"];
					PSNEXT.Secondary78Value = (double)reader["Secondary78Value"];
					PSNEXT.Secondary78Frequency = (double)reader["Secondary78Frequency"];
				}

				// Releases the result set so the shared command can run another query.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// Any exception, including a failed Open or cast, ends here with a false return.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSNEXTResults";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// The worst-case-only read for PSNEXT: it reads seven columns and zeroes the 40 per-pair
		/// fields of a found row.
		/// </summary>
		public bool RetrievePSNEXTResults_WorstCase( ref TwistedPairPSNEXTResult PSNEXT)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// Any column added to the reads below must also be added to this list.
				string sql = "SELECT   " +
					"TwistedPairPSNEXTResultKey, " +
					"TwistedPairCertificationResultKey,  " +
					"WorstCasePassFailEnum, " +
					"WorstCaseLimit, " +
					"WorstCaseMargin, " +
					"WorstCaseValue, " +
					"WorstCaseFrequency, " +
					"WorstCaseOccuredAtEnum " +
					"FROM   " +
					"TwistedPairPSNEXTResult " +
					"WHERE  	TwistedPairPSNEXTResultKey = '" + PSNEXT.TwistedPairPSNEXTResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// A missing row leaves every field as it was, including per-pair values from
				// earlier use.
				if (reader.Read())
				{
					PSNEXT.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					PSNEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
					PSNEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
					PSNEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
					PSNEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
					PSNEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
					PSNEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
					// All 8 pair groups of 5 fields are zeroed.
					PSNEXT.Primary12PassFailEnum = 0;
					PSNEXT.Primary12Limit =  0;
					PSNEXT.Primary12Margin = 0;
					PSNEXT.Primary12Value = 0;
					PSNEXT.Primary12Frequency = 0;
					PSNEXT.Primary36PassFailEnum = 0;
					PSNEXT.Primary36Limit =  0;
					PSNEXT.Primary36Margin =  0;
					PSNEXT.Primary36Value =  0;
					PSNEXT.Primary36Frequency =  0;
					PSNEXT.Primary45PassFailEnum = 0;
					PSNEXT.Primary45Limit =  0;
					PSNEXT.Primary45Margin =  0;
					PSNEXT.Primary45Value =  0;
					PSNEXT.Primary45Frequency =  0;
					PSNEXT.Primary78PassFailEnum = 0;
					PSNEXT.Primary78Limit =  0;
					PSNEXT.Primary78Margin =  0;
					PSNEXT.Primary78Value =  0;
					PSNEXT.Primary78Frequency =  0;
					PSNEXT.Secondary12PassFailEnum = 0;
					PSNEXT.Secondary12Limit =  0;
					PSNEXT.Secondary12Margin =  0;
					PSNEXT.Secondary12Value = 0;
					PSNEXT.Secondary12Frequency = 0;
					PSNEXT.Secondary36PassFailEnum = 0;
					PSNEXT.Secondary36Limit =  0;
					PSNEXT.Secondary36Margin =  0;
					PSNEXT.Secondary36Value =  0;
					PSNEXT.Secondary36Frequency =  0;
					PSNEXT.Secondary45PassFailEnum =  0;
					PSNEXT.Secondary45Limit =  0;
					PSNEXT.Secondary45Margin =  0;
					PSNEXT.Secondary45Value =  0;
					PSNEXT.Secondary45Frequency =  0;
					PSNEXT.Secondary78PassFailEnum = 0;
					PSNEXT.Secondary78Limit =  0;
					PSNEXT.Secondary78Margin = 0;
					PSNEXT.Secondary78Value = 0;
					PSNEXT.Secondary78Frequency = 0;
				}

				// Closed before success is set to true.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The message and this method's name go to the shared error fields.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrievePSNEXTResults_WorstCase";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}
		
		

		/// <summary>
		/// Reads the delay limit and the four pair delays for Delay.TwistedPairDelayResultKey.
		/// Every value is unboxed as int, so the columns must be stored as 32-bit integers; a wider
		/// integer or floating column type throws on the cast and the method returns false.
		/// </summary>
		public bool RetrieveDelayResults(ref TwistedPairDelayResult Delay)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				// Opens the shared connection only when it is closed and does not close it
				// afterwards.
				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// SELECT * returns every column, and only the six named below are read.
				string sql = "SELECT * from TwistedPairDelayResult " +
					"where TwistedPairDelayResultKey = '" + Delay.TwistedPairDelayResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// No matching row means no change to Delay and a true return.
				if (reader.Read())
				{
					Delay.TwistedPairCertificationResultKey  =new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					// Limit is an int here, unlike the double limits of the power-sum tables.
					Delay.Limit = (int)reader["Limit"];
					// The column and field names are used exactly as spelled in the table.
					Delay.Pair12DelayInNanseconds = (int)reader["Pair12DelayInNanseconds"];
					Delay.Pair36DelayInNanseconds = (int)reader["Pair36DelayInNanseconds"];
					Delay.Pair45DelayInNanseconds = (int)reader["Pair45DelayInNanseconds"];
					Delay.Pair78DelayInNanseconds = (int)reader["Pair78DelayInNanseconds"];
				}

				// Releases the result set before the shared command is reused.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The failure is recorded and the method returns false.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveDelayResults";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Reads the worst-case margin and eight pair values for
		/// Impedance.TwistedPairImpedanceResultKey, narrowing each stored double to a float field.
		/// </summary>
		public bool RetrieveImpedanceResults(ref TwistedPairImpedanceResult Impedance)
		{
			bool success = false;
			GenericDbDataReader reader = null;
			try
			{

				if (connection.State == System.Data.ConnectionState.Closed) connection.Open();

				// An explicit column list; the key column is selected alongside the ten columns
				// read below.
				string sql = "SELECT TwistedPairImpedanceResultKey, TwistedPairCertificationResultKey, WorstCaseMargin,   Primary12, Primary36, Primary45, Primary78,  Secondary12, Secondary36, Secondary45, Secondary78  from TwistedPairImpedanceResult " +
					"where TwistedPairImpedanceResultKey = '" + Impedance.TwistedPairImpedanceResultKey.OidToShortString().Replace("'", "''") +"'" ;

				_LastUsedSQL = sql;
				command.CommandText = sql;
				command.Connection = connection;

				reader= command.ExecuteReader();
				// A missing row leaves Impedance unchanged and still returns true.
				if (reader.Read())
				{
					Impedance.TwistedPairCertificationResultKey = new Oid(reader["TwistedPairCertificationResultKey"].ToString());
					// The boxed value is a double, so it must be unboxed as double before
					// converting to float, because unboxing directly to float would throw. The
					// narrowing keeps about seven significant digits; for example, a stored
					// 100.0000001 becomes 100f.
					Impedance.Primary12 = (float)(double)reader["Primary12"];
					Impedance.Primary36= (float)(double)reader["Primary36"];
					Impedance.Primary45 = (float)(double)reader["Primary45"];
					Impedance.Primary78 = (float)(double)reader["Primary78"];
					Impedance.Secondary12 =(float)(double)reader["Secondary12"];
					Impedance.Secondary36  =(float)(double)reader["Secondary36"];
                    Impedance.Secondary45  = (float)(double)reader["Secondary45"];
                    Impedance.Secondary78 =  (float)(double)reader["Secondary78"];
					// The margin is narrowed from double to float in the same way as the pair
					// values.
					Impedance.WorstCaseMargin  = (float)(double)reader["WorstCaseMargin"];
				}

				// Releases the result set before success is set.
				reader.Close();
				success = true;
			}
			catch(Exception ex)
			{
				// The message goes to the shared error fields, and the method returns false
				// instead of throwing.
				LastErrorMessage = ex.Message;
				LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveImpedanceResults";
				if (reader != null) reader.Close();
				success = false;
			}
			return success;
		}
	}
}
