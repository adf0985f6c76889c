/*
 * Fills a caller-supplied fiber optical loss result with one database row looked up by its
 * certification result key. The method opens the shared connection if it is closed and builds a
 * SELECT around the quote-escaped key. It records that query in _LastUsedSQL, runs it on the
 * shared command, and copies each named column of the first returned row into the matching
 * property. Empty columns become 0 for measurements and -1 for pass/fail codes, while an empty
 * ReferenceDateTime leaves that property as it was. Success and failure are reported through the
 * bool return together with LastErrorMessage and LastErrorMessageSource.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using VistaDB;
using VistaDB.Provider;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public partial class TpDatabaseDataAccess : ITpDataStorageSystem
    {
        #region Fiber Optical Cert Results
        /// <summary>
        /// Reads the lookup key from FOLossResults.FiberOpticalCertificationResultKey and writes
        /// results back into the same object; the reference itself is never reassigned here.
        /// Returns true once the query has run and the reader is closed, whether or not a row
        /// matched. Returns false when any step throws, and then the object may be partly filled,
        /// since properties are assigned one at a time before the failure.
        /// </summary>
        public bool RetrieveFOLossResults(ref FiberOpticalLossResult FOLossResults)
        {
            // Stays false unless every step up to the reader close completes, so an exception
            // anywhere in the try block leaves the method reporting failure.
            bool retValue = false;
            // Kept null until ExecuteReader returns, so the catch block can tell whether there is
            // a reader to close.
            GenericDbDataReader reader = null;

            // Opening the connection, building the key string, executing and every column cast can
            // throw; all of these fall through to the single catch below.
            try
            {
                // The connection is a field shared with the other methods of this class, and it is
                // left open on exit so later calls can reuse it. Only the Closed state triggers
                // Open; any other state is used as found.
                if (connection.State == ConnectionState.Closed) // It may already be open
                    connection.Open();

                #region FiberOpticalCertificationResults
                // The key is turned into text with OidToShortString, and every single quote is
                // doubled so that it stays inside the SQL string literal. For example, a key text
                // of a'b becomes 'a''b' in the query. SELECT * is safe for the code below because
                // every column is then fetched by name, not by position.
                string query = "SELECT * " +
                               "from FiberOpticalLossResult " +
                               "where FiberOpticalCertificationResultKey = '" + FOLossResults.FiberOpticalCertificationResultKey.OidToShortString().Replace("'", "''") + "'";

                // Stored before execution, so the text of a query that fails is still available to
                // the caller afterwards.
                _LastUsedSQL = query;

                // The shared command is reused, so both its text and its connection are set on
                // every call rather than relying on values left by an earlier method.
                command.CommandText = query;
                command.Connection = connection;

                // The reader must be closed before the shared command or connection can run
                // another query. This happens below, after all columns are copied, or in the
                // catch block when a read throws.
                reader = command.ExecuteReader();

                // Only the first row is read. If no row matches, the object keeps all its earlier
                // values and the method still reports success. If several rows match, the extra
                // rows are ignored.
                if (reader.Read())
                {
                    // Unlike the columns below, the key column goes through no emptiness test; its
                    // text is passed straight to the Oid constructor.
                    FOLossResults.FiberOpticalLossResultKey = new Oid(reader["FiberOpticalLossResultKey"].ToString());
                    // Each column is handled the same way. ToString on a database null gives an
                    // empty string, so a zero length marks a missing value, and the property falls
                    // back to 0. Otherwise the boxed value is unboxed with a cast, which needs the
                    // stored type to be exactly double; a column returned as float or decimal
                    // throws InvalidCastException, which the catch block turns into a false
                    // result.
                    if (reader["PrimaryWaveLength1ReferencePower"].ToString().Length != 0)
                        FOLossResults.PrimaryWaveLength1ReferencePower = (double)reader["PrimaryWaveLength1ReferencePower"];
                    else
                        FOLossResults.PrimaryWaveLength1ReferencePower = 0;
                    // Same null-to-0 rule as the column above, here for the second primary
                    // wavelength reference power.
                    if (reader["PrimaryWaveLength2ReferencePower"].ToString().Length != 0)
                        FOLossResults.PrimaryWaveLength2ReferencePower = (double)reader["PrimaryWaveLength2ReferencePower"];
                    else
                        FOLossResults.PrimaryWaveLength2ReferencePower = 0;
                    // The secondary reference powers repeat the same pattern; a null in the
                    // database and a stored 0 end up the same after loading.
                    if (reader["SecondaryWaveLength1ReferencePower"].ToString().Length != 0)
                        FOLossResults.SecondaryWaveLength1ReferencePower = (double)reader["SecondaryWaveLength1ReferencePower"];
                    else
                        FOLossResults.SecondaryWaveLength1ReferencePower = 0;
                    // Last of the four reference power columns.
                    if (reader["SecondaryWaveLength2ReferencePower"].ToString().Length != 0)
                        FOLossResults.SecondaryWaveLength2ReferencePower = (double)reader["SecondaryWaveLength2ReferencePower"];
                    else
                        FOLossResults.SecondaryWaveLength2ReferencePower = 0;
                    // There is no else branch, so an empty ReferenceDateTime leaves whatever value
                    // the object held before. A present value is converted to text and back with
                    // DateTime.Parse, which uses the current culture both for ToString and for
                    // parsing.
                    if (reader["ReferenceDateTime"].ToString().Length != 0)
                        FOLossResults.ReferenceDateTime = DateTime.Parse(reader["ReferenceDateTime"].ToString());
                    // Pass/fail codes are unboxed as int and fall back to -1 when empty, which
                    // keeps a missing code apart from the 0 used as the fallback for measurements.
                    // A column stored as another integer width fails the cast and ends in the
                    // catch block.
                    if (reader["PrimaryToPrimaryFiber1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1PassFailEnum = (int)reader["PrimaryToPrimaryFiber1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1PassFailEnum = -1;
                    // The worst-margin column is read only for fiber 1 in each direction; none of
                    // the fiber 2 blocks below read a WorstMargin column, so those properties are
                    // not touched by this method.
                    if (reader["PrimaryToPrimaryFiber1WorstMargin"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WorstMargin = (double)reader["PrimaryToPrimaryFiber1WorstMargin"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WorstMargin = 0;
                    // Each wavelength block has the same four columns in order: a pass/fail code
                    // with -1 as its fallback, then value, margin and limit, each with 0 as its
                    // fallback.
                    if (reader["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1PassFailEnum = (int)reader["PrimaryToPrimaryFiber1WaveLength1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1PassFailEnum = -1;
                    // Measured value for primary-to-primary fiber 1 at wavelength 1; an empty
                    // column gives 0.
                    if (reader["PrimaryToPrimaryFiber1WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Value = (double)reader["PrimaryToPrimaryFiber1WaveLength1Value"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Value = 0;
                    // Margin for the same fiber and wavelength, with the same 0 fallback.
                    if (reader["PrimaryToPrimaryFiber1WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Margin = (double)reader["PrimaryToPrimaryFiber1WaveLength1Margin"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Margin = 0;
                    // Limit closes the wavelength 1 block for primary-to-primary fiber 1.
                    if (reader["PrimaryToPrimaryFiber1WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Limit = (double)reader["PrimaryToPrimaryFiber1WaveLength1Limit"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength1Limit = 0;
                    // Wavelength 2 block for primary-to-primary fiber 1, with the same four-column
                    // layout as wavelength 1.
                    if (reader["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2PassFailEnum = (int)reader["PrimaryToPrimaryFiber1WaveLength2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2PassFailEnum = -1;
                    if (reader["PrimaryToPrimaryFiber1WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Value = (double)reader["PrimaryToPrimaryFiber1WaveLength2Value"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Value = 0;
                    if (reader["PrimaryToPrimaryFiber1WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Margin = (double)reader["PrimaryToPrimaryFiber1WaveLength2Margin"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Margin = 0;
                    // Last column of the primary-to-primary fiber 1 group.
                    if (reader["PrimaryToPrimaryFiber1WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Limit = (double)reader["PrimaryToPrimaryFiber1WaveLength2Limit"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber1WaveLength2Limit = 0;
                    // Primary-to-primary fiber 2 starts with its overall pass/fail code and goes
                    // straight to the wavelength blocks, with no worst margin read.
                    if (reader["PrimaryToPrimaryFiber2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2PassFailEnum = (int)reader["PrimaryToPrimaryFiber2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2PassFailEnum = -1;
                    // Wavelength 1 block for primary-to-primary fiber 2, same four-column layout.
                    if (reader["PrimaryToPrimaryFiber2WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1PassFailEnum = (int)reader["PrimaryToPrimaryFiber2WaveLength1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1PassFailEnum = -1;
                    if (reader["PrimaryToPrimaryFiber2WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Value = (double)reader["PrimaryToPrimaryFiber2WaveLength1Value"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Value = 0;
                    if (reader["PrimaryToPrimaryFiber2WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Margin = (double)reader["PrimaryToPrimaryFiber2WaveLength1Margin"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Margin = 0;
                    if (reader["PrimaryToPrimaryFiber2WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Limit = (double)reader["PrimaryToPrimaryFiber2WaveLength1Limit"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength1Limit = 0;
                    // Wavelength 2 block for primary-to-primary fiber 2.
                    if (reader["PrimaryToPrimaryFiber2WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2PassFailEnum = (int)reader["PrimaryToPrimaryFiber2WaveLength2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2PassFailEnum = -1;
                    if (reader["PrimaryToPrimaryFiber2WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Value = (double)reader["PrimaryToPrimaryFiber2WaveLength2Value"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Value = 0;
                    if (reader["PrimaryToPrimaryFiber2WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Margin = (double)reader["PrimaryToPrimaryFiber2WaveLength2Margin"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Margin = 0;
                    // Last column of the primary-to-primary groups; the cross-direction groups
                    // follow in the same layout.
                    if (reader["PrimaryToPrimaryFiber2WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Limit = (double)reader["PrimaryToPrimaryFiber2WaveLength2Limit"];
                    else
                        FOLossResults.PrimaryToPrimaryFiber2WaveLength2Limit = 0;


                    // Primary-to-secondary fiber 1 repeats the fiber 1 layout: overall pass/fail
                    // code, worst margin, then two wavelength blocks.
                    if (reader["PrimaryToSecondaryFiber1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1PassFailEnum = (int)reader["PrimaryToSecondaryFiber1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1PassFailEnum = -1;
                    // Worst margin for this direction; an empty column gives 0.
                    if (reader["PrimaryToSecondaryFiber1WorstMargin"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WorstMargin = (double)reader["PrimaryToSecondaryFiber1WorstMargin"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WorstMargin = 0;
                    // Wavelength 1 block for primary-to-secondary fiber 1.
                    if (reader["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1PassFailEnum = (int)reader["PrimaryToSecondaryFiber1WaveLength1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1PassFailEnum = -1;
                    if (reader["PrimaryToSecondaryFiber1WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Value = (double)reader["PrimaryToSecondaryFiber1WaveLength1Value"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Value = 0;
                    if (reader["PrimaryToSecondaryFiber1WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Margin = (double)reader["PrimaryToSecondaryFiber1WaveLength1Margin"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Margin = 0;
                    if (reader["PrimaryToSecondaryFiber1WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Limit = (double)reader["PrimaryToSecondaryFiber1WaveLength1Limit"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength1Limit = 0;
                    // Wavelength 2 block for primary-to-secondary fiber 1.
                    if (reader["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2PassFailEnum = (int)reader["PrimaryToSecondaryFiber1WaveLength2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2PassFailEnum = -1;
                    if (reader["PrimaryToSecondaryFiber1WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Value = (double)reader["PrimaryToSecondaryFiber1WaveLength2Value"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Value = 0;
                    if (reader["PrimaryToSecondaryFiber1WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Margin = (double)reader["PrimaryToSecondaryFiber1WaveLength2Margin"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Margin = 0;
                    if (reader["PrimaryToSecondaryFiber1WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Limit = (double)reader["PrimaryToSecondaryFiber1WaveLength2Limit"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber1WaveLength2Limit = 0;


                    // Secondary-to-primary fiber 1 uses the same layout as primary-to-secondary
                    // fiber 1, including its worst-margin column.
                    if (reader["SecondaryToPrimaryFiber1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1PassFailEnum = (int)reader["SecondaryToPrimaryFiber1PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1PassFailEnum = -1;
                    // Worst margin for the secondary-to-primary direction on fiber 1.
                    if (reader["SecondaryToPrimaryFiber1WorstMargin"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WorstMargin = (double)reader["SecondaryToPrimaryFiber1WorstMargin"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WorstMargin = 0;
                    // Wavelength 1 block for secondary-to-primary fiber 1.
                    if (reader["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1PassFailEnum = (int)reader["SecondaryToPrimaryFiber1WaveLength1PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1PassFailEnum = -1;
                    if (reader["SecondaryToPrimaryFiber1WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Value = (double)reader["SecondaryToPrimaryFiber1WaveLength1Value"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Value = 0;
                    if (reader["SecondaryToPrimaryFiber1WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Margin = (double)reader["SecondaryToPrimaryFiber1WaveLength1Margin"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Margin = 0;
                    if (reader["SecondaryToPrimaryFiber1WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Limit = (double)reader["SecondaryToPrimaryFiber1WaveLength1Limit"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength1Limit = 0;
                    // Wavelength 2 block for secondary-to-primary fiber 1.
                    if (reader["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2PassFailEnum = (int)reader["SecondaryToPrimaryFiber1WaveLength2PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2PassFailEnum = -1;
                    if (reader["SecondaryToPrimaryFiber1WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Value = (double)reader["SecondaryToPrimaryFiber1WaveLength2Value"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Value = 0;
                    if (reader["SecondaryToPrimaryFiber1WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Margin = (double)reader["SecondaryToPrimaryFiber1WaveLength2Margin"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Margin = 0;
                    if (reader["SecondaryToPrimaryFiber1WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Limit = (double)reader["SecondaryToPrimaryFiber1WaveLength2Limit"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber1WaveLength2Limit = 0;


                    // Primary-to-secondary fiber 2 follows the fiber 2 layout: overall pass/fail
                    // code, then two wavelength blocks with no worst margin.
                    if (reader["PrimaryToSecondaryFiber2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2PassFailEnum = (int)reader["PrimaryToSecondaryFiber2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2PassFailEnum = -1;
                    // Wavelength 1 block for primary-to-secondary fiber 2.
                    if (reader["PrimaryToSecondaryFiber2WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1PassFailEnum = (int)reader["PrimaryToSecondaryFiber2WaveLength1PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1PassFailEnum = -1;
                    if (reader["PrimaryToSecondaryFiber2WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Value = (double)reader["PrimaryToSecondaryFiber2WaveLength1Value"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Value = 0;
                    if (reader["PrimaryToSecondaryFiber2WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Margin = (double)reader["PrimaryToSecondaryFiber2WaveLength1Margin"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Margin = 0;
                    if (reader["PrimaryToSecondaryFiber2WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Limit = (double)reader["PrimaryToSecondaryFiber2WaveLength1Limit"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength1Limit = 0;
                    // Wavelength 2 block for primary-to-secondary fiber 2.
                    if (reader["PrimaryToSecondaryFiber2WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2PassFailEnum = (int)reader["PrimaryToSecondaryFiber2WaveLength2PassFailEnum"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2PassFailEnum = -1;
                    if (reader["PrimaryToSecondaryFiber2WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Value = (double)reader["PrimaryToSecondaryFiber2WaveLength2Value"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Value = 0;
                    if (reader["PrimaryToSecondaryFiber2WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Margin = (double)reader["PrimaryToSecondaryFiber2WaveLength2Margin"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Margin = 0;
                    if (reader["PrimaryToSecondaryFiber2WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Limit = (double)reader["PrimaryToSecondaryFiber2WaveLength2Limit"];
                    else
                        FOLossResults.PrimaryToSecondaryFiber2WaveLength2Limit = 0;


                    // Secondary-to-primary fiber 2 is the last group, again without a worst-margin
                    // column.
                    if (reader["SecondaryToPrimaryFiber2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2PassFailEnum = (int)reader["SecondaryToPrimaryFiber2PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2PassFailEnum = -1;
                    // Wavelength 1 block for secondary-to-primary fiber 2.
                    if (reader["SecondaryToPrimaryFiber2WaveLength1PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1PassFailEnum = (int)reader["SecondaryToPrimaryFiber2WaveLength1PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1PassFailEnum = -1;
                    if (reader["SecondaryToPrimaryFiber2WaveLength1Value"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Value = (double)reader["SecondaryToPrimaryFiber2WaveLength1Value"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Value = 0;
                    if (reader["SecondaryToPrimaryFiber2WaveLength1Margin"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Margin = (double)reader["SecondaryToPrimaryFiber2WaveLength1Margin"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Margin = 0;
                    if (reader["SecondaryToPrimaryFiber2WaveLength1Limit"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Limit = (double)reader["SecondaryToPrimaryFiber2WaveLength1Limit"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength1Limit = 0;
                    // Wavelength 2 block for secondary-to-primary fiber 2.
                    if (reader["SecondaryToPrimaryFiber2WaveLength2PassFailEnum"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2PassFailEnum = (int)reader["SecondaryToPrimaryFiber2WaveLength2PassFailEnum"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2PassFailEnum = -1;
                    if (reader["SecondaryToPrimaryFiber2WaveLength2Value"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Value = (double)reader["SecondaryToPrimaryFiber2WaveLength2Value"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Value = 0;
                    if (reader["SecondaryToPrimaryFiber2WaveLength2Margin"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Margin = (double)reader["SecondaryToPrimaryFiber2WaveLength2Margin"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Margin = 0;
                    // Last column copied; after this the object holds the full row, apart from the
                    // properties this method never reads.
                    if (reader["SecondaryToPrimaryFiber2WaveLength2Limit"].ToString().Length != 0)
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Limit = (double)reader["SecondaryToPrimaryFiber2WaveLength2Limit"];
                    else
                        FOLossResults.SecondaryToPrimaryFiber2WaveLength2Limit = 0;
                }

                // Reached whether or not a row was found, so the reader is closed on every path
                // that does not throw.
                reader.Close();
                #endregion FiberOpticalCertificationResults

                // Set only after the reader is closed, so true means both the query and the
                // cleanup completed.
                retValue = true;
                // Overwrites any message left by an earlier failed call, so callers can read
                // LastErrorMessage after each call without clearing it first.
                LastErrorMessage = SUCCESS;
            }
            catch (Exception err)
            {
                // The reader is still null when the exception comes from opening the connection,
                // building the key text or executing the query, so it is closed only if it was
                // created.
                if (reader != null)
                    reader.Close();
                // The exception is not rethrown; its message is kept for the caller, who sees only
                // the false return value.
                LastErrorMessage = err.Message;
                // Fixed text that is stored with the message to identify where the error was
                // recorded.
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveTPCertificationResultsResults()";
                // Set again even though retValue is already false at this point, since the only
                // assignment of true sits after every call that can throw.
                retValue = false;
            }

            // Single exit point for both the success path and the failure path.
            return retValue;
        }
        #endregion
    }
}
