/*
 * Loads crosstalk test results for one twisted-pair record from the database into a result object
 * that the caller supplies. All three methods follow the same steps: open the class's shared
 * connection if it is closed, build a SELECT whose key is embedded as a quoted literal, record the
 * SQL text in _LastUsedSQL, run it through the shared command, copy columns from the first row,
 * and close the reader in a finally block. The two worst-case methods read only the summary
 * columns and set every per-pair field to zero. RetrieveELFEXTResults reads every column instead.
 * Each method returns true once the query has run, and on any exception it stores the message and
 * its own name in LastErrorMessage and LastErrorMessageSource and returns false.
 */
using System;
using System.Data;
using Dalleno.Tornado.Common;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
namespace Dalleno.Tornado.Common.DataAccess.Database
{
	public partial class TpDatabaseDataAccess : Dalleno.Tornado.Common.ClassLibrary.Interfaces.ITpDataStorageSystem
	{

		#region Twisted Pair ELFEXT Results


		/// <summary>
		/// Fills the seven summary values of ELFEXT from the row whose key matches
		/// ELFEXT.TwistedPairELFEXTResultKey and zeroes all 120 per-pair fields. The parameter is
		/// passed by ref, so the assignments reach the caller's variable whether the result type is
		/// a class or a struct. A true result means the query ran, not that a row was found.
		/// </summary>
		public bool RetrieveELFEXTResults_WorstCase(ref TwistedPairELFEXTResult ELFEXT)
		{
			// NOTE - This will retrieve the "Worst Case ELFEXT Results" only.

			bool returnCode = false;

			try
			{
				// Open is called only when the state is exactly Closed; any other state is left
				// alone. The connection is not closed here, so later calls on this class reuse it
				// while it stays open.
				if(connection.State == System.Data.ConnectionState.Closed)
				{
					connection.Open();
				}

				// The key is inlined as a string literal with single quotes doubled, so key text
				// O'B becomes 'O''B' in the WHERE clause. If OidToShortString returns null, the ??
				// fallback gives Replace an empty string to work on instead of a null reference.
				string stQuery = "SELECT " +
					"  TwistedPairELFEXTResultKey, TwistedPairCertificationResultKey, " + 
					"  WorstCasePassFailEnum," +
					"  WorstCaseLimit," +
					"  WorstCaseMargin," + 
					"  WorstCaseValue," + 
					"  WorstCaseFrequency," + 
					"  WorstCaseOccuredAtEnum  " + 
					"FROM " + 
					"      TwistedPairELFEXTResult  " +
					"WHERE  " +
					"\tTwistedPairELFEXTResultKey = '" + (ELFEXT.TwistedPairELFEXTResultKey.OidToShortString() ?? "").Replace("'", "''")+"'";

				// The text is saved before execution, so after a failure _LastUsedSQL still holds
				// the statement that failed for the caller to inspect.
				this._LastUsedSQL = stQuery;

				// The command object is shared across the partial class, so each call overwrites
				// its text and rebinds it to this class's connection before executing.
				this.command.CommandText = stQuery;
				this.command.Connection = this.connection;

				GenericDbDataReader dr;
				// The reader is obtained outside the inner try. If ExecuteReader throws, there is
				// no reader to close, and control goes straight to the outer catch.
				dr = this.command.ExecuteReader();
				try
				{

				// Only the first row is copied. If no row matches the key, Read returns false,
				// ELFEXT keeps the values it was passed with, and the method still returns true.
				if(dr.Read())
				{

					// The certification key is rebuilt from the column's string form. The (int)
					// and (double) casts unbox the column values directly, so the stored value
					// must be exactly an int or a double. Any other type, or a null value, makes
					// the cast throw. In that case the fields assigned before the failing column
					// keep their new values while the method returns false.
					ELFEXT.TwistedPairCertificationResultKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dr["TwistedPairCertificationResultKey"].ToString());
					ELFEXT.WorstCaseOccuredAtEnum = (int) dr["WorstCaseOccuredAtEnum"];
					ELFEXT.WorstCasePassFailEnum = (int) dr["WorstCasePassFailEnum"];
					ELFEXT.WorstCaseLimit = (double) dr["WorstCaseLimit"];
					ELFEXT.WorstCaseMargin = (double) dr["WorstCaseMargin"];
					ELFEXT.WorstCaseValue = (double) dr["WorstCaseValue"];
					ELFEXT.WorstCaseFrequency = (double) dr["WorstCaseFrequency"];

					// clear out the raw data

					ELFEXT.Primary12Secondary36PassFailEnum = 0;
					// The 24 pair combinations, each with five fields, give 120 fields to zero.
					// Any per-pair field that is missing from this list keeps whatever value the
					// object held before, for example from an earlier RetrieveELFEXTResults call
					// on the same object.
					ELFEXT.Primary12Secondary36Limit = 0;
					ELFEXT.Primary12Secondary36Margin = 0;
					ELFEXT.Primary12Secondary36Value = 0;
					ELFEXT.Primary12Secondary36Frequency = 0;
					ELFEXT.Primary12Secondary45PassFailEnum = 0;
					ELFEXT.Primary12Secondary45Limit = 0;
					ELFEXT.Primary12Secondary45Margin = 0;
					ELFEXT.Primary12Secondary45Value = 0;
					ELFEXT.Primary12Secondary45Frequency = 0;
					ELFEXT.Primary12Secondary78PassFailEnum = 0;
					ELFEXT.Primary12Secondary78Limit = 0;
					ELFEXT.Primary12Secondary78Margin = 0;
					ELFEXT.Primary12Secondary78Value = 0;
					ELFEXT.Primary12Secondary78Frequency = 0;
					ELFEXT.Primary36Secondary12PassFailEnum = 0;
					ELFEXT.Primary36Secondary12Limit = 0;
					ELFEXT.Primary36Secondary12Margin = 0;
					ELFEXT.Primary36Secondary12Value = 0;
					ELFEXT.Primary36Secondary12Frequency = 0;
					ELFEXT.Primary36Secondary45PassFailEnum = 0;
					ELFEXT.Primary36Secondary45Limit = 0;
					ELFEXT.Primary36Secondary45Margin = 0;
					ELFEXT.Primary36Secondary45Value = 0;
					ELFEXT.Primary36Secondary45Frequency = 0;
					ELFEXT.Primary36Secondary78PassFailEnum = 0;
					ELFEXT.Primary36Secondary78Limit = 0;
					ELFEXT.Primary36Secondary78Margin = 0;
					ELFEXT.Primary36Secondary78Value = 0;
					ELFEXT.Primary36Secondary78Frequency = 0;
					ELFEXT.Primary45Secondary12PassFailEnum = 0;
					ELFEXT.Primary45Secondary12Limit = 0;
					ELFEXT.Primary45Secondary12Margin = 0;
					ELFEXT.Primary45Secondary12Value = 0;
					ELFEXT.Primary45Secondary12Frequency = 0;
					ELFEXT.Primary45Secondary36PassFailEnum = 0;
					ELFEXT.Primary45Secondary36Limit = 0;
					ELFEXT.Primary45Secondary36Margin = 0;
					ELFEXT.Primary45Secondary36Value = 0;
					ELFEXT.Primary45Secondary36Frequency = 0;
					ELFEXT.Primary45Secondary78PassFailEnum = 0;
					ELFEXT.Primary45Secondary78Limit = 0;
					ELFEXT.Primary45Secondary78Margin = 0;
					ELFEXT.Primary45Secondary78Value = 0;
					ELFEXT.Primary45Secondary78Frequency = 0;
					ELFEXT.Primary78Secondary12PassFailEnum = 0;
					ELFEXT.Primary78Secondary12Limit = 0;
					ELFEXT.Primary78Secondary12Margin = 0;
					ELFEXT.Primary78Secondary12Value = 0;
					ELFEXT.Primary78Secondary12Frequency = 0;
					ELFEXT.Primary78Secondary36PassFailEnum = 0;
					ELFEXT.Primary78Secondary36Limit = 0;
					ELFEXT.Primary78Secondary36Margin = 0;
					ELFEXT.Primary78Secondary36Value = 0;
					ELFEXT.Primary78Secondary36Frequency = 0;
					ELFEXT.Primary78Secondary45PassFailEnum = 0;
					ELFEXT.Primary78Secondary45Limit = 0;
					ELFEXT.Primary78Secondary45Margin = 0;
					ELFEXT.Primary78Secondary45Value = 0;
					ELFEXT.Primary78Secondary45Frequency = 0;
					ELFEXT.Secondary12Primary36PassFailEnum = 0;
					ELFEXT.Secondary12Primary36Limit = 0;
					ELFEXT.Secondary12Primary36Margin = 0;
					ELFEXT.Secondary12Primary36Value = 0;
					ELFEXT.Secondary12Primary36Frequency = 0;
					ELFEXT.Secondary12Primary45PassFailEnum = 0;
					ELFEXT.Secondary12Primary45Limit = 0;
					ELFEXT.Secondary12Primary45Margin = 0;
					ELFEXT.Secondary12Primary45Value = 0;
					ELFEXT.Secondary12Primary45Frequency = 0;
					ELFEXT.Secondary12Primary78PassFailEnum = 0;
					ELFEXT.Secondary12Primary78Limit = 0;
					ELFEXT.Secondary12Primary78Margin = 0;
					ELFEXT.Secondary12Primary78Value = 0;
					ELFEXT.Secondary12Primary78Frequency = 0;
					ELFEXT.Secondary36Primary12PassFailEnum = 0;
					ELFEXT.Secondary36Primary12Limit = 0;
					ELFEXT.Secondary36Primary12Margin = 0;
					ELFEXT.Secondary36Primary12Value = 0;
					ELFEXT.Secondary36Primary12Frequency = 0;
					ELFEXT.Secondary36Primary45PassFailEnum = 0;
					ELFEXT.Secondary36Primary45Limit = 0;
					ELFEXT.Secondary36Primary45Margin = 0;
					ELFEXT.Secondary36Primary45Value = 0;
					ELFEXT.Secondary36Primary45Frequency = 0;
					ELFEXT.Secondary36Primary78PassFailEnum = 0;
					ELFEXT.Secondary36Primary78Limit = 0;
					ELFEXT.Secondary36Primary78Margin = 0;
					ELFEXT.Secondary36Primary78Value = 0;
					ELFEXT.Secondary36Primary78Frequency = 0;
					ELFEXT.Secondary45Primary12PassFailEnum = 0;
					ELFEXT.Secondary45Primary12Limit = 0;
					ELFEXT.Secondary45Primary12Margin = 0;
					ELFEXT.Secondary45Primary12Value = 0;
					ELFEXT.Secondary45Primary12Frequency = 0;
					ELFEXT.Secondary45Primary36PassFailEnum = 0;
					ELFEXT.Secondary45Primary36Limit = 0;
					ELFEXT.Secondary45Primary36Margin = 0;
					ELFEXT.Secondary45Primary36Value = 0;
					ELFEXT.Secondary45Primary36Frequency = 0;
					ELFEXT.Secondary45Primary78PassFailEnum = 0;
					ELFEXT.Secondary45Primary78Limit = 0;
					ELFEXT.Secondary45Primary78Margin = 0;
					ELFEXT.Secondary45Primary78Value = 0;
					ELFEXT.Secondary45Primary78Frequency = 0;
					ELFEXT.Secondary78Primary12PassFailEnum = 0;
					ELFEXT.Secondary78Primary12Limit = 0;
					ELFEXT.Secondary78Primary12Margin = 0;
					ELFEXT.Secondary78Primary12Value = 0;
					ELFEXT.Secondary78Primary12Frequency = 0;
					ELFEXT.Secondary78Primary36PassFailEnum = 0;
					ELFEXT.Secondary78Primary36Limit = 0;
					ELFEXT.Secondary78Primary36Margin = 0;
					ELFEXT.Secondary78Primary36Value = 0;
					ELFEXT.Secondary78Primary36Frequency = 0;
					ELFEXT.Secondary78Primary45PassFailEnum = 0;
					ELFEXT.Secondary78Primary45Limit = 0;
					ELFEXT.Secondary78Primary45Margin = 0;
					ELFEXT.Secondary78Primary45Value = 0;
					ELFEXT.Secondary78Primary45Frequency = 0;

				}

				}
				finally
				{
					// Closing in finally releases the reader even when a cast above throws, so the
					// shared command and connection can run the next query. The exception still
					// continues on to the outer catch.
					dr.Close();
				}
				// This line is reached only when no exception was thrown, whether or not a row was
				// read.
				returnCode = true;

			}
			catch(Exception ex)
			{			
				// The exception is not rethrown. Callers learn of a failure only through the false
				// return and these two fields, which keep their values until a later failure
				// overwrites them.
				this.LastErrorMessage = ex.Message;
				this.LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveELFEXTResults_WorstCase";
				returnCode = false;
			}	

			return returnCode;

		}

	
		/// <summary>
		/// Fills ELFEXT with every stored value for the row keyed by
		/// ELFEXT.TwistedPairELFEXTResultKey: the seven summary values plus five values for each of
		/// the 24 pair combinations. Nothing is zeroed first, so if no row matches, every field
		/// keeps its incoming value. The object is passed by ref for the same reason as in the
		/// worst-case method.
		/// </summary>
		public bool RetrieveELFEXTResults(ref TwistedPairELFEXTResult ELFEXT)
		{
			bool returnCode = false;

			try
			{
				// The connection is opened on demand exactly as in RetrieveELFEXTResults_WorstCase
				// and is left open afterward.
				if(connection.State == System.Data.ConnectionState.Closed)
				{
					connection.Open();
				}

				// SELECT * returns every column. Because each value is then looked up by column
				// name, the order of columns in the table does not affect which field receives
				// which value.
				string stQuery = "SELECT " +
					"*  " +
					"FROM  " + 
					"\tTwistedPairELFEXTResult  " +
					"WHERE  " +
					"\tTwistedPairELFEXTResultKey = '" + (ELFEXT.TwistedPairELFEXTResultKey.OidToShortString() ?? "").Replace("'", "''")+"'";

				// The statement is saved before it runs, so _LastUsedSQL still shows it if
				// execution or reading fails.
				this._LastUsedSQL = stQuery;

				// The shared command is rebound to this query and connection, replacing whatever
				// text a previous call left on it.
				this.command.CommandText = stQuery;
				this.command.Connection = this.connection;

				GenericDbDataReader dr;
				// As in the worst-case method, a failure here skips the inner finally because no
				// reader exists yet.
				dr = this.command.ExecuteReader();
				try
				{

				// The first matching row supplies all 127 assignments below. Any further rows with
				// the same key are ignored.
				if(dr.Read())
				{

					// The certification key is rebuilt from the column's string form. The casts
					// that follow unbox directly, so each column must hold exactly an int or a
					// double.
					ELFEXT.TwistedPairCertificationResultKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dr["TwistedPairCertificationResultKey"].ToString());
					ELFEXT.WorstCasePassFailEnum = (int) dr["WorstCasePassFailEnum"];
					ELFEXT.WorstCaseLimit = (double) dr["WorstCaseLimit"];
					ELFEXT.WorstCaseMargin = (double) dr["WorstCaseMargin"];
					ELFEXT.WorstCaseValue = (double) dr["WorstCaseValue"];
					ELFEXT.WorstCaseFrequency = (double) dr["WorstCaseFrequency"];
					ELFEXT.WorstCaseOccuredAtEnum = (int) dr["WorstCaseOccuredAtEnum"];
					// The per-pair assignments follow the same order as the zeroing list in
					// RetrieveELFEXTResults_WorstCase, so the two lists can be compared line by
					// line when a field is added or removed.
					ELFEXT.Primary12Secondary36PassFailEnum = (int) dr["Primary12Secondary36PassFailEnum"];
					ELFEXT.Primary12Secondary36Limit = (double) dr["Primary12Secondary36Limit"];
					ELFEXT.Primary12Secondary36Margin = (double) dr["Primary12Secondary36Margin"];
					ELFEXT.Primary12Secondary36Value = (double) dr["Primary12Secondary36Value"];
					ELFEXT.Primary12Secondary36Frequency = (double) dr["Primary12Secondary36Frequency"];
					ELFEXT.Primary12Secondary45PassFailEnum = (int) dr["Primary12Secondary45PassFailEnum"];
					ELFEXT.Primary12Secondary45Limit = (double) dr["Primary12Secondary45Limit"];
					ELFEXT.Primary12Secondary45Margin = (double) dr["Primary12Secondary45Margin"];
					ELFEXT.Primary12Secondary45Value = (double) dr["Primary12Secondary45Value"];
					ELFEXT.Primary12Secondary45Frequency = (double) dr["Primary12Secondary45Frequency"];
					ELFEXT.Primary12Secondary78PassFailEnum = (int) dr["Primary12Secondary78PassFailEnum"];
					ELFEXT.Primary12Secondary78Limit = (double) dr["Primary12Secondary78Limit"];
					ELFEXT.Primary12Secondary78Margin = (double) dr["Primary12Secondary78Margin"];
					ELFEXT.Primary12Secondary78Value = (double) dr["Primary12Secondary78Value"];
					ELFEXT.Primary12Secondary78Frequency = (double) dr["Primary12Secondary78Frequency"];
					ELFEXT.Primary36Secondary12PassFailEnum = (int) dr["Primary36Secondary12PassFailEnum"];
					ELFEXT.Primary36Secondary12Limit = (double) dr["Primary36Secondary12Limit"];
					ELFEXT.Primary36Secondary12Margin = (double) dr["Primary36Secondary12Margin"];
					ELFEXT.Primary36Secondary12Value = (double) dr["Primary36Secondary12Value"];
					ELFEXT.Primary36Secondary12Frequency = (double) dr["Primary36Secondary12Frequency"];
					ELFEXT.Primary36Secondary45PassFailEnum = (int) dr["Primary36Secondary45PassFailEnum"];
					ELFEXT.Primary36Secondary45Limit = (double) dr["Primary36Secondary45Limit"];
					ELFEXT.Primary36Secondary45Margin = (double) dr["Primary36Secondary45Margin"];
					ELFEXT.Primary36Secondary45Value = (double) dr["Primary36Secondary45Value"];
					ELFEXT.Primary36Secondary45Frequency = (double) dr["Primary36Secondary45Frequency"];
					ELFEXT.Primary36Secondary78PassFailEnum = (int) dr["Primary36Secondary78PassFailEnum"];
					ELFEXT.Primary36Secondary78Limit = (double) dr["Primary36Secondary78Limit"];
					ELFEXT.Primary36Secondary78Margin = (double) dr["Primary36Secondary78Margin"];
					ELFEXT.Primary36Secondary78Value = (double) dr["Primary36Secondary78Value"];
					ELFEXT.Primary36Secondary78Frequency = (double) dr["Primary36Secondary78Frequency"];
					ELFEXT.Primary45Secondary12PassFailEnum = (int) dr["Primary45Secondary12PassFailEnum"];
					ELFEXT.Primary45Secondary12Limit = (double) dr["Primary45Secondary12Limit"];
					ELFEXT.Primary45Secondary12Margin = (double) dr["Primary45Secondary12Margin"];
					ELFEXT.Primary45Secondary12Value = (double) dr["Primary45Secondary12Value"];
					ELFEXT.Primary45Secondary12Frequency = (double) dr["Primary45Secondary12Frequency"];
					ELFEXT.Primary45Secondary36PassFailEnum = (int) dr["Primary45Secondary36PassFailEnum"];
					ELFEXT.Primary45Secondary36Limit = (double) dr["Primary45Secondary36Limit"];
					ELFEXT.Primary45Secondary36Margin = (double) dr["Primary45Secondary36Margin"];
					ELFEXT.Primary45Secondary36Value = (double) dr["Primary45Secondary36Value"];
					ELFEXT.Primary45Secondary36Frequency = (double) dr["Primary45Secondary36Frequency"];
					ELFEXT.Primary45Secondary78PassFailEnum = (int) dr["Primary45Secondary78PassFailEnum"];
					ELFEXT.Primary45Secondary78Limit = (double) dr["Primary45Secondary78Limit"];
					ELFEXT.Primary45Secondary78Margin = (double) dr["Primary45Secondary78Margin"];
					ELFEXT.Primary45Secondary78Value = (double) dr["Primary45Secondary78Value"];
					ELFEXT.Primary45Secondary78Frequency = (double) dr["Primary45Secondary78Frequency"];
					ELFEXT.Primary78Secondary12PassFailEnum = (int) dr["Primary78Secondary12PassFailEnum"];
					ELFEXT.Primary78Secondary12Limit = (double) dr["Primary78Secondary12Limit"];
					ELFEXT.Primary78Secondary12Margin = (double) dr["Primary78Secondary12Margin"];
					ELFEXT.Primary78Secondary12Value = (double) dr["Primary78Secondary12Value"];
					ELFEXT.Primary78Secondary12Frequency = (double) dr["Primary78Secondary12Frequency"];
					ELFEXT.Primary78Secondary36PassFailEnum = (int) dr["Primary78Secondary36PassFailEnum"];
					ELFEXT.Primary78Secondary36Limit = (double) dr["Primary78Secondary36Limit"];
					ELFEXT.Primary78Secondary36Margin = (double) dr["Primary78Secondary36Margin"];
					ELFEXT.Primary78Secondary36Value = (double) dr["Primary78Secondary36Value"];
					ELFEXT.Primary78Secondary36Frequency = (double) dr["Primary78Secondary36Frequency"];
					ELFEXT.Primary78Secondary45PassFailEnum = (int) dr["Primary78Secondary45PassFailEnum"];
					ELFEXT.Primary78Secondary45Limit = (double) dr["Primary78Secondary45Limit"];
					ELFEXT.Primary78Secondary45Margin = (double) dr["Primary78Secondary45Margin"];
					ELFEXT.Primary78Secondary45Value = (double) dr["Primary78Secondary45Value"];
					ELFEXT.Primary78Secondary45Frequency = (double) dr["Primary78Secondary45Frequency"];
					// The Secondary-prefixed group mirrors the Primary group: three partners for
					// each of the four pair names, with five values each.
					ELFEXT.Secondary12Primary36PassFailEnum = (int) dr["Secondary12Primary36PassFailEnum"];
					ELFEXT.Secondary12Primary36Limit = (double) dr["Secondary12Primary36Limit"];
					ELFEXT.Secondary12Primary36Margin = (double) dr["Secondary12Primary36Margin"];
					ELFEXT.Secondary12Primary36Value = (double) dr["Secondary12Primary36Value"];
					ELFEXT.Secondary12Primary36Frequency = (double) dr["Secondary12Primary36Frequency"];
					ELFEXT.Secondary12Primary45PassFailEnum = (int) dr["Secondary12Primary45PassFailEnum"];
					ELFEXT.Secondary12Primary45Limit = (double) dr["Secondary12Primary45Limit"];
					ELFEXT.Secondary12Primary45Margin = (double) dr["Secondary12Primary45Margin"];
					ELFEXT.Secondary12Primary45Value = (double) dr["Secondary12Primary45Value"];
					ELFEXT.Secondary12Primary45Frequency = (double) dr["Secondary12Primary45Frequency"];
					ELFEXT.Secondary12Primary78PassFailEnum = (int) dr["Secondary12Primary78PassFailEnum"];
					ELFEXT.Secondary12Primary78Limit = (double) dr["Secondary12Primary78Limit"];
					ELFEXT.Secondary12Primary78Margin = (double) dr["Secondary12Primary78Margin"];
					ELFEXT.Secondary12Primary78Value = (double) dr["Secondary12Primary78Value"];
					ELFEXT.Secondary12Primary78Frequency = (double) dr["Secondary12Primary78Frequency"];
					ELFEXT.Secondary36Primary12PassFailEnum = (int) dr["Secondary36Primary12PassFailEnum"];
					ELFEXT.Secondary36Primary12Limit = (double) dr["Secondary36Primary12Limit"];
					ELFEXT.Secondary36Primary12Margin = (double) dr["Secondary36Primary12Margin"];
					ELFEXT.Secondary36Primary12Value = (double) dr["Secondary36Primary12Value"];
					ELFEXT.Secondary36Primary12Frequency = (double) dr["Secondary36Primary12Frequency"];
					ELFEXT.Secondary36Primary45PassFailEnum = (int) dr["Secondary36Primary45PassFailEnum"];
					ELFEXT.Secondary36Primary45Limit = (double) dr["Secondary36Primary45Limit"];
					ELFEXT.Secondary36Primary45Margin = (double) dr["Secondary36Primary45Margin"];
					ELFEXT.Secondary36Primary45Value = (double) dr["Secondary36Primary45Value"];
					ELFEXT.Secondary36Primary45Frequency = (double) dr["Secondary36Primary45Frequency"];
					ELFEXT.Secondary36Primary78PassFailEnum = (int) dr["Secondary36Primary78PassFailEnum"];
					ELFEXT.Secondary36Primary78Limit = (double) dr["Secondary36Primary78Limit"];
					ELFEXT.Secondary36Primary78Margin = (double) dr["Secondary36Primary78Margin"];
					ELFEXT.Secondary36Primary78Value = (double) dr["Secondary36Primary78Value"];
					ELFEXT.Secondary36Primary78Frequency = (double) dr["Secondary36Primary78Frequency"];
					ELFEXT.Secondary45Primary12PassFailEnum = (int) dr["Secondary45Primary12PassFailEnum"];
					ELFEXT.Secondary45Primary12Limit = (double) dr["Secondary45Primary12Limit"];
					ELFEXT.Secondary45Primary12Margin = (double) dr["Secondary45Primary12Margin"];
					ELFEXT.Secondary45Primary12Value = (double) dr["Secondary45Primary12Value"];
					ELFEXT.Secondary45Primary12Frequency = (double) dr["Secondary45Primary12Frequency"];
					ELFEXT.Secondary45Primary36PassFailEnum = (int) dr["Secondary45Primary36PassFailEnum"];
					ELFEXT.Secondary45Primary36Limit = (double) dr["Secondary45Primary36Limit"];
					ELFEXT.Secondary45Primary36Margin = (double) dr["Secondary45Primary36Margin"];
					ELFEXT.Secondary45Primary36Value = (double) dr["Secondary45Primary36Value"];
					ELFEXT.Secondary45Primary36Frequency = (double) dr["Secondary45Primary36Frequency"];
					ELFEXT.Secondary45Primary78PassFailEnum = (int) dr["Secondary45Primary78PassFailEnum"];
					ELFEXT.Secondary45Primary78Limit = (double) dr["Secondary45Primary78Limit"];
					ELFEXT.Secondary45Primary78Margin = (double) dr["Secondary45Primary78Margin"];
					ELFEXT.Secondary45Primary78Value = (double) dr["Secondary45Primary78Value"];
					ELFEXT.Secondary45Primary78Frequency = (double) dr["Secondary45Primary78Frequency"];
					ELFEXT.Secondary78Primary12PassFailEnum = (int) dr["Secondary78Primary12PassFailEnum"];
					ELFEXT.Secondary78Primary12Limit = (double) dr["Secondary78Primary12Limit"];
					ELFEXT.Secondary78Primary12Margin = (double) dr["Secondary78Primary12Margin"];
					ELFEXT.Secondary78Primary12Value = (double) dr["Secondary78Primary12Value"];
					ELFEXT.Secondary78Primary12Frequency = (double) dr["Secondary78Primary12Frequency"];
					ELFEXT.Secondary78Primary36PassFailEnum = (int) dr["Secondary78Primary36PassFailEnum"];
					ELFEXT.Secondary78Primary36Limit = (double) dr["Secondary78Primary36Limit"];
					ELFEXT.Secondary78Primary36Margin = (double) dr["Secondary78Primary36Margin"];
					ELFEXT.Secondary78Primary36Value = (double) dr["Secondary78Primary36Value"];
					ELFEXT.Secondary78Primary36Frequency = (double) dr["Secondary78Primary36Frequency"];
					ELFEXT.Secondary78Primary45PassFailEnum = (int) dr["Secondary78Primary45PassFailEnum"];
					ELFEXT.Secondary78Primary45Limit = (double) dr["Secondary78Primary45Limit"];
					ELFEXT.Secondary78Primary45Margin = (double) dr["Secondary78Primary45Margin"];
					ELFEXT.Secondary78Primary45Value = (double) dr["Secondary78Primary45Value"];
					ELFEXT.Secondary78Primary45Frequency = (double) dr["Secondary78Primary45Frequency"];


				}

				}
				finally
				{
					// The reader is closed whether or not every column was read.
					dr.Close();
				}
				// True here means the query ran and the reader closed without error. It does not
				// mean that a row was found.
				returnCode = true;

			}
			catch(Exception ex)
			{			
				// If a cast fails partway through the list, the fields assigned before that column
				// keep their new values, and the failure is reported only through these fields and
				// the false return.
				this.LastErrorMessage = ex.Message;
				this.LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveELFEXTResults";
				returnCode = false;
			}	

			return returnCode;
		}

		#endregion


		#region Twisted Pair ACR Results

		/// <summary>
		/// Works like RetrieveELFEXTResults_WorstCase but for ACR results. It fills the seven
		/// summary values from the row keyed by ACR.TwistedPairACRResultKey and zeroes the per-pair
		/// fields. ACR pairs are named as unordered combinations, so there are 12 combinations
		/// rather than 24, which gives 60 zeroed fields.
		/// </summary>
		public bool RetrieveACRResults_WorstCase(ref TwistedPairACRResult ACR)
		{
			// NOTE - This will retrieve the "Worst Case ACR Results" only.

			bool returnCode = false;

			try
			{
				// Open is called only from the exact Closed state, and the connection stays open
				// for later calls.
				if(connection.State == System.Data.ConnectionState.Closed)
				{
					connection.Open();
				}

				// Quotes in the key text are doubled before it is inlined, and a null key string
				// falls back to an empty string so Replace is not called on null.
				string stQuery = 	"SELECT " +
									"  TwistedPairACRResultKey, TwistedPairCertificationResultKey, " + 
									"  WorstCasePassFailEnum," +
									"  WorstCaseLimit," +
									"  WorstCaseMargin," + 
									"  WorstCaseValue," + 
									"  WorstCaseFrequency," + 
									"  WorstCaseOccuredAtEnum  " + 
									"FROM " + 
									"      TwistedPairACRResult  " +
									"WHERE  " +
									"\tTwistedPairACRResultKey = '" + (ACR.TwistedPairACRResultKey.OidToShortString() ?? "").Replace("'", "''")+"'";

				// The statement is saved before it runs, so a failed query can still be inspected
				// afterward.
				this._LastUsedSQL = stQuery;

				this.command.CommandText = stQuery;
				// The shared command is rebound to the class connection each time.
				this.command.Connection = this.connection;

				GenericDbDataReader dr;
				// If ExecuteReader throws, no reader exists yet, and control goes directly to the
				// outer catch.
				dr = this.command.ExecuteReader();
				try
				{

				// Without a matching row, ACR is left unchanged, and the method still returns
				// true.
				if(dr.Read())
				{

					// Each cast unboxes directly, so the column types must match exactly. A
					// failure leaves the fields already assigned changed and makes the method
					// return false.
					ACR.TwistedPairCertificationResultKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dr["TwistedPairCertificationResultKey"].ToString());
					ACR.WorstCaseOccuredAtEnum = (int) dr["WorstCaseOccuredAtEnum"];
					ACR.WorstCasePassFailEnum = (int) dr["WorstCasePassFailEnum"];
					ACR.WorstCaseLimit = (double) dr["WorstCaseLimit"];
					ACR.WorstCaseMargin = (double) dr["WorstCaseMargin"];
					ACR.WorstCaseValue = (double) dr["WorstCaseValue"];
					ACR.WorstCaseFrequency = (double) dr["WorstCaseFrequency"];

					// The six Primary combinations (12/36, 12/45, 12/78, 36/45, 36/78, 45/78) each
					// take five zeroed values, so an object reused after a fuller load does not
					// show old per-pair data next to the new summary.
					ACR.Primary12and36PassFailEnum = 0;
					ACR.Primary12and36Limit = 0;
					ACR.Primary12and36Margin = 0;
					ACR.Primary12and36Value = 0; 
					ACR.Primary12and36Frequency = 0; 

					ACR.Primary12and45PassFailEnum = 0;
					ACR.Primary12and45Limit = 0;
					ACR.Primary12and45Margin = 0;
					ACR.Primary12and45Value = 0; 
					ACR.Primary12and45Frequency = 0; 

					ACR.Primary12and78PassFailEnum = 0;
					ACR.Primary12and78Limit = 0;
					ACR.Primary12and78Margin = 0;
					ACR.Primary12and78Value = 0; 
					ACR.Primary12and78Frequency = 0; 

					ACR.Primary36and45PassFailEnum = 0;
					ACR.Primary36and45Limit = 0;
					ACR.Primary36and45Margin = 0;
					ACR.Primary36and45Value = 0; 
					ACR.Primary36and45Frequency = 0; 

					ACR.Primary36and78PassFailEnum = 0;
					ACR.Primary36and78Limit = 0;
					ACR.Primary36and78Margin = 0;
					ACR.Primary36and78Value = 0; 
					ACR.Primary36and78Frequency = 0; 

					ACR.Primary45and78PassFailEnum = 0;
					ACR.Primary45and78Limit = 0;
					ACR.Primary45and78Margin = 0;
					ACR.Primary45and78Value = 0; 
					ACR.Primary45and78Frequency = 0;
					
					// The Secondary side uses the same six combinations as the Primary block
					// above, for another 30 zeroed fields.
					ACR.Secondary12and36PassFailEnum = 0;
					ACR.Secondary12and36Limit = 0;
					ACR.Secondary12and36Margin = 0;
					ACR.Secondary12and36Value = 0; 
					ACR.Secondary12and36Frequency = 0; 

					ACR.Secondary12and45PassFailEnum = 0;
					ACR.Secondary12and45Limit = 0;
					ACR.Secondary12and45Margin = 0;
					ACR.Secondary12and45Value = 0; 
					ACR.Secondary12and45Frequency = 0; 

					ACR.Secondary12and78PassFailEnum = 0;
					ACR.Secondary12and78Limit = 0;
					ACR.Secondary12and78Margin = 0;
					ACR.Secondary12and78Value = 0; 
					ACR.Secondary12and78Frequency = 0; 

					ACR.Secondary36and45PassFailEnum = 0;
					ACR.Secondary36and45Limit = 0;
					ACR.Secondary36and45Margin = 0;
					ACR.Secondary36and45Value = 0; 
					ACR.Secondary36and45Frequency = 0; 

					ACR.Secondary36and78PassFailEnum = 0;
					ACR.Secondary36and78Limit = 0;
					ACR.Secondary36and78Margin = 0;
					ACR.Secondary36and78Value = 0; 
					ACR.Secondary36and78Frequency = 0; 

					ACR.Secondary45and78PassFailEnum = 0;
					ACR.Secondary45and78Limit = 0;
					ACR.Secondary45and78Margin = 0;
					ACR.Secondary45and78Value = 0; 
					ACR.Secondary45and78Frequency = 0;

					
				}

				}
				finally
				{
					// The reader is closed whether or not the casts succeeded, which frees the
					// shared command for the next query.
					dr.Close();
				}
				// This line is reached only when nothing above threw, whether or not a row was
				// read.
				returnCode = true;

			}
			catch(Exception ex)
			{			
				// The exception is handled here and not rethrown. The caller has to check the
				// false return and then read these fields to find out what failed.
				this.LastErrorMessage = ex.Message;
				this.LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveACRResults_WorstCase";
				returnCode = false;
			}	

			return returnCode;

		}

		#endregion
	}
}
