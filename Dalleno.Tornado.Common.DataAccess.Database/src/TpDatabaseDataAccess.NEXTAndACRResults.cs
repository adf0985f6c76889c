/*
 * Loads stored twisted-pair certification results from a database into result objects the caller
 * passes in, one row per call, found by a key the caller has already set on that object. Each
 * method follows the same path: open the shared connection if it is closed, build a SELECT with
 * the key in quotes, keep that text in _LastUsedSQL, run it on the shared command, copy the first
 * row's columns into the object's properties, then close the reader. The certification row
 * supplies the TwistedPairNEXTResultKey and TwistedPairACRResultKey values that the NEXT and ACR
 * lookups filter on. Every method returns true when the query ran, whether or not a row matched,
 * and false after any exception, leaving the message and a method name in LastErrorMessage and
 * LastErrorMessageSource.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
    public partial class TpDatabaseDataAccess : ITpDataStorageSystem
    {
        /// <summary>
        /// Fills the certification result whose CertificationResultKey is already set: the keys of
        /// the per-test rows, the shielding value, NVP, the full-sweep flag, the backbone value and
        /// eleven comment strings. It returns true even when no row matches, in which case the
        /// object is left untouched, and false after any exception.
        /// </summary>
        public bool RetrieveTPCertificationResultsResults(ref TwistedPairCertificationResult TpCertResults)
        {
            // retVal becomes true only after the reader is closed on the success path, so a throw
            // anywhere before that point makes the method return false.
            bool retVal = false;
            // Declared outside the try so the catch can close a reader that was opened before the
            // failure; it stays null if the failure came before ExecuteReader returned.
            GenericDbDataReader reader = null;

            try
            {
                // Make sure the database connection is open
                if (this.connection.State == System.Data.ConnectionState.Closed)
                {
                    // Only the Closed state triggers Open. The connection is a field shared by
                    // every method here, and none of them closes it, so after the first call later
                    // calls normally skip this step.
                    this.connection.Open();
                }

                // The key goes into the SQL text between single quotes in its OidToShortString()
                // form. The finished text is kept in _LastUsedSQL, where it stays after the method
                // returns until the next query built here overwrites it.
                _LastUsedSQL = "SELECT * " +
                        "from TwistedPairCertificationResult " +
                        "where CertificationResultKey = '" + TpCertResults.CertificationResultKey.OidToShortString() + "'";

                // command and connection are shared fields, so each call overwrites CommandText
                // and rebinds the connection before executing; both must be set before
                // ExecuteReader runs.
                this.command.CommandText = _LastUsedSQL;
                this.command.Connection = this.connection;

                reader = this.command.ExecuteReader();

                // Read() is called once, so only the first matching row is copied. When no row
                // matches, nothing on TpCertResults changes and the method still returns true, so
                // the return value does not tell "not found" apart from success.
                if (reader.Read())
                {
                    // This key has no empty check: the column's text goes straight to new Oid and
                    // replaces the value the object held before.
                    TpCertResults.TwistedPairCertificationResultKey = new Oid(reader["TwistedPairCertificationResultKey"].ToString());
                    // Each optional key below follows the same rule. The column value's ToString()
                    // is tested for length, and an empty result sets the property to null instead
                    // of building an Oid. A database NULL that comes back as DBNull prints as an
                    // empty string, so it takes the else branch, while a stored key string is
                    // passed to new Oid.
                    if (reader["TwistedPairACRResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairACRResultKey = new Oid(reader["TwistedPairACRResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairACRResultKey = null;
                    }

                    // Get the TwistedPairDelaySkewResultKey
                    if (reader["TwistedPairDelaySkewResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairDelaySkewResultKey = new Oid(reader["TwistedPairDelaySkewResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairDelaySkewResultKey = null;
                    }

                    // Get the TwistedPairDelayResultKey
                    if (reader["TwistedPairDelayResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairDelayResultKey = new Oid(reader["TwistedPairDelayResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairDelayResultKey = null;
                    }

                    // Get the TwistedPairELFEXTResultKey
                    if (reader["TwistedPairELFEXTResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairELFEXTResultKey = new Oid(reader["TwistedPairELFEXTResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairELFEXTResultKey = null;
                    }

                    // Get the TwistedPairImpedenceResultKey
                    if (reader["TwistedPairImpedanceResultKey"].ToString().Length != 0)
                    {
                        // Columns are looked up by the exact strings written here, so renaming a
                        // column in the table has to be matched in every lookup of it, and the
                        // property on the left is set from whatever that column holds.
                        TpCertResults.TwistedPairImpedanceResultKey = new Oid(reader["TwistedPairImpedanceResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairImpedanceResultKey = null;
                    }

                    // Get the TwistedPairInsertionLossResultKey
                    if (reader["TwistedPairInsertionLossResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairInsertionLossResultKey = new Oid(reader["TwistedPairInsertionLossResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairInsertionLossResultKey = null;
                    }

                    // Get the TwistedPairLengthResultKey
                    if (reader["TwistedPairLengthResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairLengthResultKey = new Oid(reader["TwistedPairLengthResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairLengthResultKey = null;
                    }

                    // Get the TwistedPairNEXTResultKey
                    if (reader["TwistedPairNEXTResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairNEXTResultKey = new Oid(reader["TwistedPairNEXTResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairNEXTResultKey = null;
                    }

                    // Get the TwistedPairNoiseResultKey
                    if (reader["TwistedPairNoiseResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairNoiseResultKey = new Oid(reader["TwistedPairNoiseResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairNoiseResultKey = null;
                    }

                    // Get the TwistedPairPropagationDelayResultKey
                    if( reader["TwistedPairPropagationDelayResultKey"] != null )
                    { 
                        // Reached when the indexer returned a non-null reference; from here the
                        // same empty-string rule as for the other keys decides between a new Oid
                        // and null.
                        if (reader["TwistedPairPropagationDelayResultKey"].ToString().Length != 0)
                        {
                            TpCertResults.TwistedPairPropagationDelayResultKey = new Oid(reader["TwistedPairPropagationDelayResultKey"].ToString());
                        }
                        else
                        {
                            TpCertResults.TwistedPairPropagationDelayResultKey = null;
                        }
                    }
                    else
                    {
                        // Reached when the indexer returned a null reference instead of a value,
                        // so the key is cleared the same way as for an empty column.
                        TpCertResults.TwistedPairPropagationDelayResultKey = null;
                    }

                    // Get the TwistedPairPSACRResultKey
                    if (reader["TwistedPairPSACRResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairPSACRResultKey = new Oid(reader["TwistedPairPSACRResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairPSACRResultKey = null;
                    }

                    // Get the TwistedPairPSELFEXTResultKey
                    if (reader["TwistedPairPSELFEXTResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairPSELFEXTResultKey = new Oid(reader["TwistedPairPSELFEXTResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairPSELFEXTResultKey = null;
                    }

                    // Get the TwistedPairPSNEXTResultKey
                    if (reader["TwistedPairPSNEXTResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairPSNEXTResultKey = new Oid(reader["TwistedPairPSNEXTResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairPSNEXTResultKey = null;
                    }

                    // Get the TwistedPairResistanceResultKey
                    if (reader["TwistedPairResistenceResultKey"].ToString().Length != 0)
                    {
                        // The spelling Resistence is used in both the column name and the
                        // property, and the column name has to stay the same as the table's.
                        TpCertResults.TwistedPairResistenceResultKey = new Oid(reader["TwistedPairResistenceResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairResistenceResultKey = null;
                    }

                    // Get the TwistedPairReturnLossResultKey
                    if (reader["TwistedPairReturnLossResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairReturnLossResultKey = new Oid(reader["TwistedPairReturnLossResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairReturnLossResultKey = null;
                    }

                    // Get the TwistedPairWiremapResultkey
                    if (reader["TwistedPairWiremapResultKey"].ToString().Length != 0)
                    {
                        TpCertResults.TwistedPairWiremapResultKey = new Oid(reader["TwistedPairWiremapResultKey"].ToString());
                    }
                    else
                    {
                        TpCertResults.TwistedPairWiremapResultKey = null;
                    }

                    // Convert.ToInt32 accepts any IConvertible column type, so a boolean column
                    // gives 0 or 1 and a numeric column is converted to int. A DBNull value throws
                    // InvalidCastException, and the call then returns false with the keys above
                    // already written.
                    TpCertResults.IsShielded = Convert.ToInt32(reader["IsShielded"]);
                    // The (Byte) cast unboxes, which succeeds only when the value comes back as a
                    // boxed byte; a value boxed as int or short, or a DBNull, throws and sends
                    // control to the catch.
                    TpCertResults.NVP = (Byte)reader["NVP"];

                    // Get the FullSweepDataExists
                    if (reader["FullSweepDataExists"].ToString().Length != 0)
                    {
                        // Reached only for a non-empty value, so the unboxing cast to bool sees a
                        // stored flag rather than DBNull; an empty value gives false in the else
                        // branch.
                        TpCertResults.FullSweepDataExists = (bool)reader["FullSweepDataExists"];
                    }
                    else
                    {
                        TpCertResults.FullSweepDataExists = false;
                    }

                    // Get the Horizontal Backbone Enum
                    if (reader["HorizontalBackboneEnum"].ToString().Length != 0)
                    {
                        // Same guard as for the flag. The unboxing cast needs the column to come
                        // back as a boxed int: a stored 2 is copied as 2, while a NULL takes the
                        // -1 branch.
                        TpCertResults.HorizontalBackboneEnum = (int)reader["HorizontalBackboneEnum"];
                    }
                    else
                    {
                        // -1 denotes that no backbone value was stored.
                        TpCertResults.HorizontalBackboneEnum = -1;
                    }

                    // Comment columns are copied with ToString() and no empty check, so a NULL
                    // column that comes back as DBNull becomes an empty string rather than a null
                    // reference.
                    TpCertResults.Comment1 = reader["Comment1"].ToString(); 
                    TpCertResults.Comment2 = reader["Comment2"].ToString(); 
                    TpCertResults.Comment3 = reader["Comment3"].ToString(); 
                    TpCertResults.Comment4 = reader["Comment4"].ToString(); 
                    TpCertResults.Comment5 = reader["Comment5"].ToString(); 
                    TpCertResults.Comment6 = reader["Comment6"].ToString(); 
                    TpCertResults.Comment7 = reader["Comment7"].ToString(); 
                    TpCertResults.Comment8 = reader["Comment8"].ToString(); 
                    TpCertResults.Comment9 = reader["Comment9"].ToString(); 
                    TpCertResults.Comment10 = reader["Comment10"].ToString(); 
                    TpCertResults.Comment11 = reader["Comment11"].ToString(); 
                }

                // The reader is closed before retVal is set, which frees the shared connection for
                // the next command run through this.command.
                reader.Close();

                // Return ok
                retVal = true;
            }
            catch (Exception e)
            {
                // On any exception the message and a fixed method-name string are stored in fields
                // that callers can read after a false return; nothing in these methods clears them
                // on success, so they keep the last failure's values.
                LastErrorMessage = e.Message;
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveTPCertificationResultsResults()";
                // reader is still null when the failure happened before ExecuteReader returned,
                // for example while opening the connection, so the close is guarded.
                if (reader != null)
                {
                    reader.Close();
                }
                // Properties assigned before the failing line keep their new values, so after a
                // false return the object can hold a mix of values from this row and values it had
                // before.
                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Fills a NEXT result whose TwistedPairNEXTResultKey is set. It copies the worst-case
        /// figures and, for each of the twelve Primary and Secondary pair groups, a PassFailEnum,
        /// Limit, Margin, Value and Frequency.
        /// </summary>
        public bool RetrieveNEXTResults(ref TwistedPairNEXTResult NEXT)
        {
            bool retVal = false;
            GenericDbDataReader reader = null;

            try
            {
                // Make sure the database connection is open
                if (this.connection.State == System.Data.ConnectionState.Closed)
                {
                    this.connection.Open();
                }
                // Same quoted-key pattern as the certification lookup; the tabs and spaces inside
                // the string only change how the stored SQL text is laid out.
                _LastUsedSQL = "SELECT * " +
                        " FROM  " +
                        "\tTwistedPairNEXTResult " +
                        " WHERE  " +
                        "\tTwistedPairNEXTResultKey = '" + NEXT.TwistedPairNEXTResultKey.OidToShortString() + "'";

                this.command.CommandText = _LastUsedSQL;
                this.command.Connection = this.connection;

                reader = this.command.ExecuteReader();

                // As in the certification lookup, a missing row leaves NEXT unchanged and the
                // method still returns true.
                if (reader.Read())
                {
                    // Unlike the optional keys on the certification row, this key has no empty
                    // check; the text is passed straight to new Oid.
                    NEXT.TwistedPairCertificationResultKey = new Oid(reader["TwistedPairCertificationResultKey"].ToString());
                    // Every field below uses a direct unboxing cast, so each column must come back
                    // as exactly int or double. A NULL, or a column that comes back boxed as float
                    // or decimal, throws InvalidCastException, and the method returns false. For
                    // example, a WorstCaseLimit stored as the double -3.5 is copied unchanged,
                    // while a NULL there stops the copy right after WorstCasePassFailEnum.
                    NEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
                    NEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
                    NEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
                    NEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
                    NEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
                    NEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
                    // The pair groups follow in a fixed order, six Primary and then six Secondary,
                    // each as PassFailEnum, Limit, Margin, Value and Frequency. A failure partway
                    // stops at that column, and every later field keeps its previous value.
                    NEXT.Primary12and36PassFailEnum = (int)reader["Primary12and36PassFailEnum"];
                    NEXT.Primary12and36Limit = (double)reader["Primary12and36Limit"];
                    NEXT.Primary12and36Margin = (double)reader["Primary12and36Margin"];
                    NEXT.Primary12and36Value = (double)reader["Primary12and36Value"];
                    NEXT.Primary12and36Frequency = (double)reader["Primary12and36Frequency"];
                    NEXT.Primary12and45PassFailEnum = (int)reader["Primary12and45PassFailEnum"];
                    NEXT.Primary12and45Limit = (double)reader["Primary12and45Limit"];
                    NEXT.Primary12and45Margin = (double)reader["Primary12and45Margin"];
                    NEXT.Primary12and45Value = (double)reader["Primary12and45Value"];
                    NEXT.Primary12and45Frequency = (double)reader["Primary12and45Frequency"];
                    NEXT.Primary12and78PassFailEnum = (int)reader["Primary12and78PassFailEnum"];
                    NEXT.Primary12and78Limit = (double)reader["Primary12and78Limit"];
                    NEXT.Primary12and78Margin = (double)reader["Primary12and78Margin"];
                    NEXT.Primary12and78Value = (double)reader["Primary12and78Value"];
                    NEXT.Primary12and78Frequency = (double)reader["Primary12and78Frequency"];
                    NEXT.Primary36and45PassFailEnum = (int)reader["Primary36and45PassFailEnum"];
                    NEXT.Primary36and45Limit = (double)reader["Primary36and45Limit"];
                    NEXT.Primary36and45Margin = (double)reader["Primary36and45Margin"];
                    NEXT.Primary36and45Value = (double)reader["Primary36and45Value"];
                    NEXT.Primary36and45Frequency = (double)reader["Primary36and45Frequency"];
                    NEXT.Primary36and78PassFailEnum = (int)reader["Primary36and78PassFailEnum"];
                    NEXT.Primary36and78Limit = (double)reader["Primary36and78Limit"];
                    NEXT.Primary36and78Margin = (double)reader["Primary36and78Margin"];
                    NEXT.Primary36and78Value = (double)reader["Primary36and78Value"];
                    NEXT.Primary36and78Frequency = (double)reader["Primary36and78Frequency"];
                    NEXT.Primary45and78PassFailEnum = (int)reader["Primary45and78PassFailEnum"];
                    NEXT.Primary45and78Limit = (double)reader["Primary45and78Limit"];
                    NEXT.Primary45and78Margin = (double)reader["Primary45and78Margin"];
                    NEXT.Primary45and78Value = (double)reader["Primary45and78Value"];
                    NEXT.Primary45and78Frequency = (double)reader["Primary45and78Frequency"];
                    // The Secondary groups use the same five columns per pair and the same casts
                    // as the Primary ones above.
                    NEXT.Secondary12and36PassFailEnum = (int)reader["Secondary12and36PassFailEnum"];
                    NEXT.Secondary12and36Limit = (double)reader["Secondary12and36Limit"];
                    NEXT.Secondary12and36Margin = (double)reader["Secondary12and36Margin"];
                    NEXT.Secondary12and36Value = (double)reader["Secondary12and36Value"];
                    NEXT.Secondary12and36Frequency = (double)reader["Secondary12and36Frequency"];
                    NEXT.Secondary12and45PassFailEnum = (int)reader["Secondary12and45PassFailEnum"];
                    NEXT.Secondary12and45Limit = (double)reader["Secondary12and45Limit"];
                    NEXT.Secondary12and45Margin = (double)reader["Secondary12and45Margin"];
                    NEXT.Secondary12and45Value = (double)reader["Secondary12and45Value"];
                    NEXT.Secondary12and45Frequency = (double)reader["Secondary12and45Frequency"];
                    NEXT.Secondary12and78PassFailEnum = (int)reader["Secondary12and78PassFailEnum"];
                    NEXT.Secondary12and78Limit = (double)reader["Secondary12and78Limit"];
                    NEXT.Secondary12and78Margin = (double)reader["Secondary12and78Margin"];
                    NEXT.Secondary12and78Value = (double)reader["Secondary12and78Value"];
                    NEXT.Secondary12and78Frequency = (double)reader["Secondary12and78Frequency"];
                    NEXT.Secondary36and45PassFailEnum = (int)reader["Secondary36and45PassFailEnum"];
                    NEXT.Secondary36and45Limit = (double)reader["Secondary36and45Limit"];
                    NEXT.Secondary36and45Margin = (double)reader["Secondary36and45Margin"];
                    NEXT.Secondary36and45Value = (double)reader["Secondary36and45Value"];
                    NEXT.Secondary36and45Frequency = (double)reader["Secondary36and45Frequency"];
                    NEXT.Secondary36and78PassFailEnum = (int)reader["Secondary36and78PassFailEnum"];
                    NEXT.Secondary36and78Limit = (double)reader["Secondary36and78Limit"];
                    NEXT.Secondary36and78Margin = (double)reader["Secondary36and78Margin"];
                    NEXT.Secondary36and78Value = (double)reader["Secondary36and78Value"];
                    NEXT.Secondary36and78Frequency = (double)reader["Secondary36and78Frequency"];
                    NEXT.Secondary45and78PassFailEnum = (int)reader["Secondary45and78PassFailEnum"];
                    NEXT.Secondary45and78Limit = (double)reader["Secondary45and78Limit"];
                    NEXT.Secondary45and78Margin = (double)reader["Secondary45and78Margin"];
                    NEXT.Secondary45and78Value = (double)reader["Secondary45and78Value"];
                    NEXT.Secondary45and78Frequency = (double)reader["Secondary45and78Frequency"];
                }

                // Closed before retVal is set, as in the certification lookup, so the shared
                // connection is free for the next command.
                reader.Close();

                // Return ok
                retVal = true;
            }
            catch (Exception e)
            {
                // Error recording matches the certification lookup, but this source string has no
                // trailing parentheses, so code that compares LastErrorMessageSource must use the
                // exact text set here.
                LastErrorMessage = e.Message;
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveNEXTResults";
                if (reader != null)
                {
                    reader.Close();
                }
                // Fields copied before the failing column keep their new values, so a false return
                // can leave NEXT partly refreshed.
                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Loads the worst-case part of a NEXT result by the same key and, when a row is found,
        /// sets every per-pair field to zero, so the object ends up with fresh worst-case figures
        /// and all-zero pair figures.
        /// </summary>
        public bool RetrieveNEXTResults_WorstCase(ref TwistedPairNEXTResult NEXT)
        {
            bool retVal = false;
            GenericDbDataReader reader = null;

            try
            {
                // Make sure the database connection is open
                if (this.connection.State == System.Data.ConnectionState.Closed)
                {
                    this.connection.Open();
                }

                // The pair columns are left out of this SELECT, so the code below assigns
                // constants to the pair fields instead of reading them from the reader.
                _LastUsedSQL = "SELECT " +
                        "  TwistedPairNEXTResultKey, " +
                        "TwistedPairCertificationResultKey, " +
                        "  WorstCasePassFailEnum, " +
                        " WorstCaseLimit, " +
                        " WorstCaseMargin, " +
                        " WorstCaseValue, " +
                        " WorstCaseFrequency, " +
                        " WorstCaseOccuredAtEnum " +
                        " FROM " +
                        "      TwistedPairNEXTResult " +
                        " WHERE  " +
                        "\tTwistedPairNEXTResultKey = '" + NEXT.TwistedPairNEXTResultKey.OidToShortString() + "'";

                this.command.CommandText = _LastUsedSQL;
                this.command.Connection = this.connection;

                reader = this.command.ExecuteReader();

                if (reader.Read())
                {
                    NEXT.TwistedPairCertificationResultKey = new Oid(reader["TwistedPairCertificationResultKey"].ToString());
                    // The same unboxing rules as in the full load apply to these six columns. The
                    // assignments come in a different order from the full read, but each property
                    // still gets its matching column.
                    NEXT.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
                    NEXT.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
                    NEXT.WorstCaseLimit = (double)reader["WorstCaseLimit"];
                    NEXT.WorstCaseMargin = (double)reader["WorstCaseMargin"];
                    NEXT.WorstCaseValue = (double)reader["WorstCaseValue"];
                    NEXT.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
                    // Zeroing matters when NEXT was filled earlier by the full load, because
                    // otherwise old pair figures would survive next to new worst-case ones. For
                    // example, a Primary12and36Margin of 4.2 from an earlier full read becomes 0
                    // here. The PassFailEnum fields also get 0, so a zeroed pair looks the same as
                    // a stored 0.
                    NEXT.Primary12and36PassFailEnum = 0;
                    NEXT.Primary12and36Limit = 0;
                    NEXT.Primary12and36Margin = 0;
                    NEXT.Primary12and36Value = 0;
                    NEXT.Primary12and36Frequency = 0;
                    NEXT.Primary12and45PassFailEnum = 0;
                    NEXT.Primary12and45Limit = 0;
                    NEXT.Primary12and45Margin = 0;
                    NEXT.Primary12and45Value = 0;
                    NEXT.Primary12and45Frequency = 0;
                    NEXT.Primary12and78PassFailEnum = 0;
                    NEXT.Primary12and78Limit = 0;
                    NEXT.Primary12and78Margin = 0;
                    NEXT.Primary12and78Value = 0;
                    NEXT.Primary12and78Frequency = 0;
                    NEXT.Primary36and45PassFailEnum = 0;
                    NEXT.Primary36and45Limit = 0;
                    NEXT.Primary36and45Margin = 0;
                    NEXT.Primary36and45Value = 0;
                    NEXT.Primary36and45Frequency = 0;
                    NEXT.Primary36and78PassFailEnum = 0;
                    NEXT.Primary36and78Limit = 0;
                    NEXT.Primary36and78Margin = 0;
                    NEXT.Primary36and78Value = 0;
                    NEXT.Primary36and78Frequency = 0;
                    NEXT.Primary45and78PassFailEnum = 0;
                    NEXT.Primary45and78Limit = 0;
                    NEXT.Primary45and78Margin = 0;
                    NEXT.Primary45and78Value = 0;
                    NEXT.Primary45and78Frequency = 0;
                    // The Secondary groups are zeroed the same way. All twelve groups are reset
                    // only inside this branch, so when no row matches, every field keeps whatever
                    // value it had before the call.
                    NEXT.Secondary12and36PassFailEnum = 0;
                    NEXT.Secondary12and36Limit = 0;
                    NEXT.Secondary12and36Margin = 0;
                    NEXT.Secondary12and36Value = 0;
                    NEXT.Secondary12and36Frequency = 0;
                    NEXT.Secondary12and45PassFailEnum = 0;
                    NEXT.Secondary12and45Limit = 0;
                    NEXT.Secondary12and45Margin = 0;
                    NEXT.Secondary12and45Value = 0;
                    NEXT.Secondary12and45Frequency = 0;
                    NEXT.Secondary12and78PassFailEnum = 0;
                    NEXT.Secondary12and78Limit = 0;
                    NEXT.Secondary12and78Margin = 0;
                    NEXT.Secondary12and78Value = 0;
                    NEXT.Secondary12and78Frequency = 0;
                    NEXT.Secondary36and45PassFailEnum = 0;
                    NEXT.Secondary36and45Limit = 0;
                    NEXT.Secondary36and45Margin = 0;
                    NEXT.Secondary36and45Value = 0;
                    NEXT.Secondary36and45Frequency = 0;
                    NEXT.Secondary36and78PassFailEnum = 0;
                    NEXT.Secondary36and78Limit = 0;
                    NEXT.Secondary36and78Margin = 0;
                    NEXT.Secondary36and78Value = 0;
                    NEXT.Secondary36and78Frequency = 0;
                    NEXT.Secondary45and78PassFailEnum = 0;
                    NEXT.Secondary45and78Limit = 0;
                    NEXT.Secondary45and78Margin = 0;
                    NEXT.Secondary45and78Value = 0;
                    NEXT.Secondary45and78Frequency = 0;
                }

                // Closed before the success flag is set, as in the other lookups.
                reader.Close();

                // Return ok
                retVal = true;
            }
            catch (Exception e)
            {
                // Same error recording as the full NEXT load, with this method's own name as the
                // source string.
                LastErrorMessage = e.Message;
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveNEXTResults_WorstCase";
                if (reader != null)
                {
                    reader.Close();
                }
                // The zeroing above runs after the worst-case reads, so a cast failure there
                // leaves the pair fields with their old values.
                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Fills an ACR result by its TwistedPairACRResultKey. It uses the same column layout and
        /// unboxing rules as the full NEXT load: worst-case figures plus twelve pair groups of five
        /// values each.
        /// </summary>
        public bool RetrieveACRResults(ref TwistedPairACRResult ACR)
        {
            bool retVal = false;
            GenericDbDataReader reader = null;

            try
            {
                // Make sure the database connection is open
                if (this.connection.State == System.Data.ConnectionState.Closed)
                {
                    this.connection.Open();
                }

                // Same query shape as the NEXT lookup, against the ACR table and its key column;
                // the text is again kept in _LastUsedSQL.
                _LastUsedSQL = "SELECT * " +
                        " FROM  " +
                        "\tTwistedPairACRResult " +
                        " WHERE  " +
                        "\tTwistedPairACRResultKey = '" + ACR.TwistedPairACRResultKey.OidToShortString() + "'";


                this.command.CommandText = _LastUsedSQL;
                this.command.Connection = this.connection;

                reader = this.command.ExecuteReader();

                // A missing row leaves ACR unchanged and still leads to a true return.
                if (reader.Read())
                {
                    // No empty check here either; the stored text goes straight to new Oid.
                    ACR.TwistedPairCertificationResultKey = new Oid(reader["TwistedPairCertificationResultKey"].ToString());
                    // Each column must come back as exactly int or double. For example, a NULL
                    // Primary12and45Margin throws, leaving the worst-case fields and the
                    // Primary12and36 group already filled and the remaining groups as they were.
                    ACR.WorstCasePassFailEnum = (int)reader["WorstCasePassFailEnum"];
                    ACR.WorstCaseLimit = (double)reader["WorstCaseLimit"];
                    ACR.WorstCaseMargin = (double)reader["WorstCaseMargin"];
                    ACR.WorstCaseValue = (double)reader["WorstCaseValue"];
                    ACR.WorstCaseFrequency = (double)reader["WorstCaseFrequency"];
                    ACR.WorstCaseOccuredAtEnum = (int)reader["WorstCaseOccuredAtEnum"];
                    // Pair groups are read in the same fixed order as in the NEXT load, so a
                    // failure stops at the same point in both layouts.
                    ACR.Primary12and36PassFailEnum = (int)reader["Primary12and36PassFailEnum"];
                    ACR.Primary12and36Limit = (double)reader["Primary12and36Limit"];
                    ACR.Primary12and36Margin = (double)reader["Primary12and36Margin"];
                    ACR.Primary12and36Value = (double)reader["Primary12and36Value"];
                    ACR.Primary12and36Frequency = (double)reader["Primary12and36Frequency"];
                    ACR.Primary12and45PassFailEnum = (int)reader["Primary12and45PassFailEnum"];
                    ACR.Primary12and45Limit = (double)reader["Primary12and45Limit"];
                    ACR.Primary12and45Margin = (double)reader["Primary12and45Margin"];
                    ACR.Primary12and45Value = (double)reader["Primary12and45Value"];
                    ACR.Primary12and45Frequency = (double)reader["Primary12and45Frequency"];
                    ACR.Primary12and78PassFailEnum = (int)reader["Primary12and78PassFailEnum"];
                    ACR.Primary12and78Limit = (double)reader["Primary12and78Limit"];
                    ACR.Primary12and78Margin = (double)reader["Primary12and78Margin"];
                    ACR.Primary12and78Value = (double)reader["Primary12and78Value"];
                    ACR.Primary12and78Frequency = (double)reader["Primary12and78Frequency"];
                    ACR.Primary36and45PassFailEnum = (int)reader["Primary36and45PassFailEnum"];
                    ACR.Primary36and45Limit = (double)reader["Primary36and45Limit"];
                    ACR.Primary36and45Margin = (double)reader["Primary36and45Margin"];
                    ACR.Primary36and45Value = (double)reader["Primary36and45Value"];
                    ACR.Primary36and45Frequency = (double)reader["Primary36and45Frequency"];
                    ACR.Primary36and78PassFailEnum = (int)reader["Primary36and78PassFailEnum"];
                    ACR.Primary36and78Limit = (double)reader["Primary36and78Limit"];
                    ACR.Primary36and78Margin = (double)reader["Primary36and78Margin"];
                    ACR.Primary36and78Value = (double)reader["Primary36and78Value"];
                    ACR.Primary36and78Frequency = (double)reader["Primary36and78Frequency"];
                    ACR.Primary45and78PassFailEnum = (int)reader["Primary45and78PassFailEnum"];
                    ACR.Primary45and78Limit = (double)reader["Primary45and78Limit"];
                    ACR.Primary45and78Margin = (double)reader["Primary45and78Margin"];
                    ACR.Primary45and78Value = (double)reader["Primary45and78Value"];
                    ACR.Primary45and78Frequency = (double)reader["Primary45and78Frequency"];
                    ACR.Secondary12and36PassFailEnum = (int)reader["Secondary12and36PassFailEnum"];
                    ACR.Secondary12and36Limit = (double)reader["Secondary12and36Limit"];
                    ACR.Secondary12and36Margin = (double)reader["Secondary12and36Margin"];
                    ACR.Secondary12and36Value = (double)reader["Secondary12and36Value"];
                    ACR.Secondary12and36Frequency = (double)reader["Secondary12and36Frequency"];
                    ACR.Secondary12and45PassFailEnum = (int)reader["Secondary12and45PassFailEnum"];
                    ACR.Secondary12and45Limit = (double)reader["Secondary12and45Limit"];
                    ACR.Secondary12and45Margin = (double)reader["Secondary12and45Margin"];
                    ACR.Secondary12and45Value = (double)reader["Secondary12and45Value"];
                    ACR.Secondary12and45Frequency = (double)reader["Secondary12and45Frequency"];
                    ACR.Secondary12and78PassFailEnum = (int)reader["Secondary12and78PassFailEnum"];
                    ACR.Secondary12and78Limit = (double)reader["Secondary12and78Limit"];
                    ACR.Secondary12and78Margin = (double)reader["Secondary12and78Margin"];
                    ACR.Secondary12and78Value = (double)reader["Secondary12and78Value"];
                    ACR.Secondary12and78Frequency = (double)reader["Secondary12and78Frequency"];
                    ACR.Secondary36and45PassFailEnum = (int)reader["Secondary36and45PassFailEnum"];
                    ACR.Secondary36and45Limit = (double)reader["Secondary36and45Limit"];
                    ACR.Secondary36and45Margin = (double)reader["Secondary36and45Margin"];
                    ACR.Secondary36and45Value = (double)reader["Secondary36and45Value"];
                    ACR.Secondary36and45Frequency = (double)reader["Secondary36and45Frequency"];
                    ACR.Secondary36and78PassFailEnum = (int)reader["Secondary36and78PassFailEnum"];
                    ACR.Secondary36and78Limit = (double)reader["Secondary36and78Limit"];
                    ACR.Secondary36and78Margin = (double)reader["Secondary36and78Margin"];
                    ACR.Secondary36and78Value = (double)reader["Secondary36and78Value"];
                    ACR.Secondary36and78Frequency = (double)reader["Secondary36and78Frequency"];
                    ACR.Secondary45and78PassFailEnum = (int)reader["Secondary45and78PassFailEnum"];
                    ACR.Secondary45and78Limit = (double)reader["Secondary45and78Limit"];
                    ACR.Secondary45and78Margin = (double)reader["Secondary45and78Margin"];
                    ACR.Secondary45and78Value = (double)reader["Secondary45and78Value"];
                    ACR.Secondary45and78Frequency = (double)reader["Secondary45and78Frequency"];
                }

                // Closed before retVal is set, freeing the shared connection for the next command.
                reader.Close();

                // Return ok
                retVal = true;
            }
            catch (Exception e)
            {
                // The message and this method's name are stored for the caller to read after the
                // false return.
                LastErrorMessage = e.Message;
                LastErrorMessageSource = "TpDatabaseDataAccess.RetrieveACRResults";
                if (reader != null)
                {
                    reader.Close();
                }
                // As in the other lookups, ACR may hold a mix of new and earlier values when this
                // branch runs.
                retVal = false;
            }

            // true means the query ran and the reader closed, whether or not a row was found;
            // false means an exception was caught and recorded.
            return retVal;
        }
    }
}
