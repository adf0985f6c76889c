/*
 * Wraps one row of the TwistedPairELFEXTResult table in strongly typed properties, one per column,
 * named by pair as SecondaryNNPrimaryMM and suffixed PassFailEnum, Limit, Margin, Value or
 * Frequency. Every getter reads the row's Default version of its column, using the DataColumn
 * objects reached through the row's table field, then unboxes the result to double or int. An
 * InvalidCastException, which is what a stored DBNull.Value produces, becomes a
 * StrongTypingException that names the column. Every setter writes through the DataRow indexer, so
 * the normal DataRow edit, event and row-state rules apply. The table field must refer to the
 * owning table before any accessor runs.
 */
using System;
using System.Data;



namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets
{
    public partial class Tornado : DataSet
    {    
        public partial class TwistedPairELFEXTResultRow : DataRow
        {

            /// <summary>
            /// Holds the typed table whose column properties, such as
            /// Secondary12Primary36ValueColumn, serve as the indexer key in every accessor below.
            /// It must refer to this row's table before any property is read or written. Each
            /// accessor dereferences it first, so a null here surfaces as a NullReferenceException
            /// and not as a StrongTypingException.
            /// </summary>
            private TwistedPairELFEXTResultDataTable tableTwistedPairELFEXTResult;

            /// <summary>
            /// Reads and writes the Secondary12Primary36Value column as a double. The attribute
            /// marks the accessors as non-user code, so a debugger with Just My Code enabled steps
            /// over them.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary36Value
            {
                get
                {
                    // Only InvalidCastException is caught. Exceptions raised by the indexer
                    // itself, such as DeletedRowInaccessibleException when the row has been
                    // deleted, reach the caller unchanged.
                    try
                    {
                        // Indexing by the DataColumn object returns the Default version: the
                        // proposed value while an edit opened with BeginEdit is pending, and the
                        // current value otherwise. The cast is an unboxing conversion, so it
                        // succeeds only when the stored object is a boxed double.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary36ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reached when the column holds DBNull.Value, because unboxing DBNull to
                        // double throws. The original exception is kept as the inner exception.
                        // Example: a new row whose column was never assigned and whose
                        // DefaultValue is DBNull ends up here on its first read.
                        throw new StrongTypingException("The value for column \'Secondary12Primary36Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes through the DataRow indexer. Inside an open edit the value is held as
                    // proposed until EndEdit; otherwise it is applied at once, and the table
                    // raises ColumnChanging and ColumnChanged.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary36ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column of the same 12/36 pair, handled in the same way. Example: after a
            /// set of 100.0, a read returns 100.0, because the setter stores a boxed double and the
            /// getter unboxes it directly.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary36Frequency
            {
                get
                {
                    try
                    {
                        // Reading by column object rather than by name skips a name lookup on each
                        // call. The result is whatever double this row holds for the column in its
                        // Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary36FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // The message is built from two string literals that are joined at compile
                        // time, so the text carries the full table name even though the break
                        // falls mid-word.
                        throw new StrongTypingException("The value for column \'Secondary12Primary36Frequency\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // A setter can only assign a double, never DBNull.Value, so this property
                    // cannot make the column null.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary36FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Exposes an int column. Unlike the double properties around it, the getter unboxes to
            /// int, so the stored object must be a boxed int. Example: setting 1 and reading back
            /// yields 1. The code attaches no meaning to particular values.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12Primary45PassFailEnum
            {
                get
                {
                    try
                    {
                        // A boxed double stored in this column would also fail this unboxing. Any
                        // InvalidCastException is reported by the catch below with the same DBNull
                        // wording.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary45PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // The literal break lands at a different place than in the Limit and Value
                        // messages, but the concatenated text names the same table.
                        throw new StrongTypingException("The value for column \'Secondary12Primary45PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // The int is boxed on assignment. The DataRow indexer setter still runs the
                    // row's own checks, so a deleted row throws here, because the setter has no
                    // try block.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary45PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Double column holding the limit for the 12/45 pair. It follows the same read, cast
            /// and rethrow steps as the other double properties.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary45Limit
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version to double. While BeginEdit is open, this
                        // returns the value most recently set through the setter below, not the
                        // value last accepted.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary45LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Replaces the cast failure with a StrongTypingException that names both
                        // the column and the table, and keeps the cast failure as the inner
                        // exception.
                        throw new StrongTypingException("The value for column \'Secondary12Primary45Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Outside an edit, assigning to an Unchanged row moves its RowState to
                    // Modified. An Added row stays Added.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary45LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 12/45 pair, stored as a double. The getter reads it directly;
            /// nothing in this accessor derives it from the limit or the value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary45Margin
            {
                get
                {
                    try
                    {
                        // Returns the stored double unchanged. No rounding or unit conversion
                        // happens between the row and the caller.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary45MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Callers that expect an unset column should test for DBNull through the
                        // row before reading, because this getter only throws and never returns a
                        // placeholder.
                        throw new StrongTypingException("The value for column \'Secondary12Primary45Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // The assignment goes through the same indexer path as every other setter, so
                    // column events fire for this column alone.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary45MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column of the 12/45 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary45Value
            {
                get
                {
                    try
                    {
                        // Example: a row holding 3.5 here returns 3.5; a row holding DBNull.Value
                        // throws from the catch below instead of returning 0.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary45ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Chains the InvalidCastException as the inner exception, so the stack
                        // trace still shows where the unboxing failed.
                        throw new StrongTypingException("The value for column \'Secondary12Primary45Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // No range check is applied to the double before it is stored. Any value the
                    // column accepts, including NaN, is written.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary45ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column of the 12/45 pair. Reads and writes use the Default version, like
            /// the rest.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary45Frequency
            {
                get
                {
                    try
                    {
                        // The try covers both the indexer call and the cast. The catch filters on
                        // exception type, though, so only the cast failure is translated.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary45FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Same message pattern: the column name and table name in quotes, followed
                        // by the DBNull wording.
                        throw new StrongTypingException("The value for column \'Secondary12Primary45Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Example: setting 250.0 during an open edit and calling CancelEdit restores
                    // the earlier value, because the proposed value is discarded.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary45FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 12/78 pair. It shares the unboxing rule of the other PassFailEnum
            /// properties: the stored object must be exactly a boxed int.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12Primary78PassFailEnum
            {
                get
                {
                    try
                    {
                        // Example: a stored boxed int 0 returns 0. A stored DBNull.Value throws
                        // through the catch below.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary78PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Wraps the cast failure with the column name, so a log entry shows which
                        // of the pass/fail columns was unset.
                        throw new StrongTypingException("The value for column \'Secondary12Primary78PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes the int and hands it to the DataRow indexer, which raises the table's
                    // column-change events for this column.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary78PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 12/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary78Limit
            {
                get
                {
                    try
                    {
                        // Reads through the DataColumn held by the table field, so the field must
                        // already point at this row's table.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary78LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Raised for a DBNull column. The getter has no other failure path of its
                        // own.
                        throw new StrongTypingException("The value for column \'Secondary12Primary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the new limit. A pending edit holds it as proposed until EndEdit
                    // commits it.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary78LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 12/78 pair as a double, read and written without any derived
            /// calculation.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary78Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version of the margin column.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary78MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // The message reports DBNull for any InvalidCastException from this cast.
                        throw new StrongTypingException("The value for column \'Secondary12Primary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin through the indexer. The setter's exceptions pass straight
                    // to the caller.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 12/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary78Value
            {
                get
                {
                    try
                    {
                        // Example: if the setter last wrote -12.25, this returns -12.25 exactly,
                        // since the boxed double round-trips.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary78ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // The inner exception preserves the original cast failure for diagnostics.
                        throw new StrongTypingException("The value for column \'Secondary12Primary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Assignment marks the change on the row. Calling AcceptChanges on the row or
                    // table later makes it the original version.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 12/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary78Frequency
            {
                get
                {
                    try
                    {
                        // Reads the Default version. For a row in Deleted state the indexer throws
                        // before the cast, and that exception is not translated.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary78FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates only the DBNull case into StrongTypingException.
                        throw new StrongTypingException("The value for column \'Secondary12Primary78Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the frequency. There is no try block, so every failure from the
                    // indexer setter propagates as is.
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 36/12 pair, the first of the properties keyed by secondary 36.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36Primary12PassFailEnum
            {
                get
                {
                    try
                    {
                        // The int unboxing fails for DBNull.Value and for any non-int boxed type,
                        // and both cases go to the catch below.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary12PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Names this column, so the exception points at the unset pass/fail entry
                        // for the 36/12 pair.
                        throw new StrongTypingException("The value for column \'Secondary36Primary12PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes the int on assignment. Column-change handlers on the table see the
                    // boxed value.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary12PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 36/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary12Limit
            {
                get
                {
                    try
                    {
                        // Returns the limit stored in this row's Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary12LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown in place of the cast failure, which is kept as the inner
                        // exception.
                        throw new StrongTypingException("The value for column \'Secondary36Primary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the limit through the indexer under the row's current edit state.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary12LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 36/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary12Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the stored margin. A DBNull column throws below instead of
                        // yielding a default number.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary12MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Same DBNull translation used by every getter here.
                        throw new StrongTypingException("The value for column \'Secondary36Primary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the margin. The setter does no validation of its own.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary12MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 36/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary12Value
            {
                get
                {
                    try
                    {
                        // Example: a committed 7.0 with a pending proposed 8.0 inside BeginEdit
                        // returns 8.0 here until the edit ends.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary12ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Keeps the InvalidCastException as the inner exception of the rethrow.
                        throw new StrongTypingException("The value for column \'Secondary36Primary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the value. Outside an edit, the table raises ColumnChanging before
                    // the value lands and ColumnChanged after.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary12ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 36/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary12Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version of the frequency column.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary12FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports the unset frequency column by name.
                        throw new StrongTypingException("The value for column \'Secondary36Primary12Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes through the indexer. Exceptions from a deleted row come from here
                    // unchanged.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary12FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 36/45 pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36Primary45PassFailEnum
            {
                get
                {
                    try
                    {
                        // Unboxes to int. Only a boxed int passes the cast.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary45PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Message and inner exception follow the same pattern as the other
                        // pass/fail getters.
                        throw new StrongTypingException("The value for column \'Secondary36Primary45PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and stores the int for this pair.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary45PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 36/45 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary45Limit
            {
                get
                {
                    try
                    {
                        // Reads the stored limit through the table's column object.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary45LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull read into StrongTypingException.
                        throw new StrongTypingException("The value for column \'Secondary36Primary45Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the limit. The row's edit state decides whether it is proposed or
                    // current.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary45LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 36/45 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary45Margin
            {
                get
                {
                    try
                    {
                        // Returns the stored margin exactly as held in the row.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary45MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown only for the cast failure. Other exceptions pass through.
                        throw new StrongTypingException("The value for column \'Secondary36Primary45Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the margin through the DataRow indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary45MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 36/45 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary45Value
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version. Example: a stored 0.0 returns 0.0, which
                        // callers can tell apart from an unset column, because an unset column
                        // throws.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary45ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Same DBNull message pattern, naming this column.
                        throw new StrongTypingException("The value for column \'Secondary36Primary45Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the value. Column events fire for this column only.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary45ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 36/45 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary45Frequency
            {
                get
                {
                    try
                    {
                        // Reads the frequency through the column object held by the table field.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary45FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull frequency into StrongTypingException.
                        throw new StrongTypingException("The value for column \'Secondary36Primary45Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the frequency. Any indexer exception reaches the caller.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary45FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 36/78 pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36Primary78PassFailEnum
            {
                get
                {
                    try
                    {
                        // Unboxing to int requires an exact boxed int in the row.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary78PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // The inner exception keeps the failed cast.
                        throw new StrongTypingException("The value for column \'Secondary36Primary78PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes the int and writes it under the row's current edit state.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary78PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 36/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary78Limit
            {
                get
                {
                    try
                    {
                        // Returns the row's Default version of the limit.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary78LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports DBNull for this limit column.
                        throw new StrongTypingException("The value for column \'Secondary36Primary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the limit through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary78LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 36/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary78Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the stored margin.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary78MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown when the margin column is DBNull.
                        throw new StrongTypingException("The value for column \'Secondary36Primary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the margin without checks of its own.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 36/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary78Value
            {
                get
                {
                    try
                    {
                        // Reads the stored value. An open edit makes the proposed value visible
                        // here.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary78ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Keeps the cast failure as the inner exception.
                        throw new StrongTypingException("The value for column \'Secondary36Primary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the value through the DataRow indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 36/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Primary78Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version of the frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary36Primary78FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull frequency for this pair.
                        throw new StrongTypingException("The value for column \'Secondary36Primary78Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the frequency. The setter has no try block.
                    this[this.tableTwistedPairELFEXTResult.Secondary36Primary78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 45/12 pair, the first of the properties keyed by secondary 45.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45Primary12PassFailEnum
            {
                get
                {
                    try
                    {
                        // Requires a boxed int. DBNull.Value leads to the catch.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary12PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Names this pass/fail column in the message.
                        throw new StrongTypingException("The value for column \'Secondary45Primary12PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and stores the int.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary12PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 45/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary12Limit
            {
                get
                {
                    try
                    {
                        // Returns the stored limit from the Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary12LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown in place of the cast failure.
                        throw new StrongTypingException("The value for column \'Secondary45Primary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the limit through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary12LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 45/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary12Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the margin exactly as stored.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary12MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates the DBNull case only.
                        throw new StrongTypingException("The value for column \'Secondary45Primary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin. Column events are raised by the table.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary12MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 45/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary12Value
            {
                get
                {
                    try
                    {
                        // Reads through the table field's column object, which must already be
                        // set.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary12ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports the unset value column by name.
                        throw new StrongTypingException("The value for column \'Secondary45Primary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the value under the row's edit state.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary12ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 45/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary12Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the stored frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary12FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Wraps the cast failure with the column name.
                        throw new StrongTypingException("The value for column \'Secondary45Primary12Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the frequency through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary12FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 45/36 pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45Primary36PassFailEnum
            {
                get
                {
                    try
                    {
                        // Unboxes to int. A non-int boxed object also fails here.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary36PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports this column as DBNull for any cast failure.
                        throw new StrongTypingException("The value for column \'Secondary45Primary36PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and writes the int.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary36PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 45/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary36Limit
            {
                get
                {
                    try
                    {
                        // Returns the stored limit.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary36LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull limit.
                        throw new StrongTypingException("The value for column \'Secondary45Primary36Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the limit through the DataRow indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary36LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 45/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary36Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the stored margin from the Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary36MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Keeps the cast failure as the inner exception.
                        throw new StrongTypingException("The value for column \'Secondary45Primary36Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin without validation.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary36MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 45/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary36Value
            {
                get
                {
                    try
                    {
                        // Returns the stored value exactly, with no conversion.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary36ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown when the value column is DBNull.
                        throw new StrongTypingException("The value for column \'Secondary45Primary36Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the value. An Unchanged row becomes Modified outside an edit.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary36ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 45/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary36Frequency
            {
                get
                {
                    try
                    {
                        // Reads the Default version of the frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary36FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Names this frequency column in the rethrow.
                        throw new StrongTypingException("The value for column \'Secondary45Primary36Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the frequency through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary36FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 45/78 pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45Primary78PassFailEnum
            {
                get
                {
                    try
                    {
                        // Unboxing requires an exact boxed int.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary78PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Same pass/fail message pattern with the inner exception kept.
                        throw new StrongTypingException("The value for column \'Secondary45Primary78PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and writes the int.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary78PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 45/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary78Limit
            {
                get
                {
                    try
                    {
                        // Returns the stored limit.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary78LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull limit for this pair.
                        throw new StrongTypingException("The value for column \'Secondary45Primary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the limit under the row's edit state.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary78LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 45/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary78Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the margin as stored.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary78MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports the unset margin column.
                        throw new StrongTypingException("The value for column \'Secondary45Primary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 45/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary78Value
            {
                get
                {
                    try
                    {
                        // Reads the stored value from the Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary78ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown in place of the cast failure.
                        throw new StrongTypingException("The value for column \'Secondary45Primary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the value. Indexer exceptions propagate unchanged.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 45/78 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Primary78Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the stored frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary45Primary78FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull frequency.
                        throw new StrongTypingException("The value for column \'Secondary45Primary78Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the frequency through the DataRow indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary45Primary78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 78/12 pair, the first of the properties keyed by secondary 78.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78Primary12PassFailEnum
            {
                get
                {
                    try
                    {
                        // Requires a boxed int in the row.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary12PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Names this pass/fail column in the exception.
                        throw new StrongTypingException("The value for column \'Secondary78Primary12PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and stores the int.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary12PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 78/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary12Limit
            {
                get
                {
                    try
                    {
                        // Returns the stored limit.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary12LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates the DBNull case into StrongTypingException.
                        throw new StrongTypingException("The value for column \'Secondary78Primary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the limit through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary12LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 78/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary12Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the stored margin.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary12MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Keeps the cast failure as the inner exception.
                        throw new StrongTypingException("The value for column \'Secondary78Primary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin under the row's edit state.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary12MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 78/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary12Value
            {
                get
                {
                    try
                    {
                        // Reads the Default version of the value.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary12ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports the unset value column by name.
                        throw new StrongTypingException("The value for column \'Secondary78Primary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the value. Column events fire for this column.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary12ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 78/12 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary12Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the stored frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary12FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates a DBNull frequency for this pair.
                        throw new StrongTypingException("The value for column \'Secondary78Primary12Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the frequency through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary12FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column for the 78/36 pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78Primary36PassFailEnum
            {
                get
                {
                    try
                    {
                        // Unboxing to int fails for DBNull.Value and for any non-int boxed object.
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary36PassFailEnumColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Same pass/fail message pattern, naming this column.
                        throw new StrongTypingException("The value for column \'Secondary78Primary36PassFailEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Boxes and writes the int.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary36PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit column for the 78/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary36Limit
            {
                get
                {
                    try
                    {
                        // Returns the stored limit from the Default version.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary36LimitColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Thrown for a DBNull limit.
                        throw new StrongTypingException("The value for column \'Secondary78Primary36Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the limit through the DataRow indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary36LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column for the 78/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary36Margin
            {
                get
                {
                    try
                    {
                        // Unboxes the stored margin.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary36MarginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Translates the cast failure, keeping it as the inner exception.
                        throw new StrongTypingException("The value for column \'Secondary78Primary36Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the margin without checks of its own.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary36MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column for the 78/36 pair as a double.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary36Value
            {
                get
                {
                    try
                    {
                        // Returns the stored value. An open edit exposes the proposed value here.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary36ValueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Reports DBNull for this value column.
                        throw new StrongTypingException("The value for column \'Secondary78Primary36Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes the value through the indexer.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary36ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column for the 78/36 pair as a double, following the same read, cast and
            /// rethrow steps as the rest.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary36Frequency
            {
                get
                {
                    try
                    {
                        // Unboxes the Default version of the frequency.
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary36FrequencyColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        // Names this frequency column when the cast fails.
                        throw new StrongTypingException("The value for column \'Secondary78Primary36Frequency\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set
                {
                    // Stores the frequency. Failures from the indexer setter reach the caller
                    // unchanged.
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary36FrequencyColumn] = value;
                }
            }
        }
    }   
}
