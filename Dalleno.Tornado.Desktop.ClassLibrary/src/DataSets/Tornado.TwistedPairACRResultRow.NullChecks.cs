/*
 * Gives typed read and write access to one row of the TwistedPairACRResult table inside the
 * Tornado data set, plus a matching null test and null clear for many of its columns. Each
 * property getter reads its column through the table field tableTwistedPairACRResult, unboxes the
 * stored object to double or int, and turns the InvalidCastException raised by a DBNull value into
 * a StrongTypingException that names the column and table. Setters box the value and write it
 * through the DataRow indexer, so the usual DataRow events, constraints and row-state changes
 * apply. The Is...Null methods test a column with DataRow.IsNull and the Set...Null methods store
 * DBNull in it, which is what lets a caller read nullable columns without the getters throwing.
 * The Document34Row property reaches the parent row through the relation named
 * Document34_TwistedPairACRResult.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        
        #region TwistedPairACRResultRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairACRResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the Secondary36and78Margin column as a double. There is no nullable
            /// form of this property, so a row whose column holds DBNull cannot be read through it;
            /// IsSecondary36and78MarginNull, further down, is the check to make first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Margin {
                get {
                    try {
                        // The cast is an unboxing, not a numeric conversion: the stored object
                        // must be a boxed double. DBNull.Value fails that unboxing with
                        // InvalidCastException, which is the case the catch below translates.
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException and keeps the original exception as
                        // the inner exception, so the failure carries the column and table names
                        // while the stack of the failed cast is still available. The trailing
                        // empty literal adds nothing to the message.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Margin\' in table \'TwistedPairACRResult\' is DBNull." +
                                "", e);
                    }
                }
                // Writes through the DataRow indexer: the double is boxed, the row checks it
                // against the column definition, and a row in the Unchanged state becomes
                // Modified, so a later AcceptChanges or data adapter update sees the edit.
                set {
                    // Example: assigning 2.5 stores a boxed 2.5, after which the getter returns
                    // 2.5 and IsSecondary36and78MarginNull returns false.
                    this[this.tableTwistedPairACRResult.Secondary36and78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read pattern for Secondary36and78Value: a stored double comes back unchanged,
            /// while DBNull ends in StrongTypingException. IsSecondary36and78ValueNull, the last
            /// member of this class, is its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Value {
                get {
                    try {
                        // Indexing by the DataColumn object reads the current version of the
                        // value. For a row that has been deleted, the DataRow indexer throws
                        // DeletedRowInaccessibleException, which is not an InvalidCastException
                        // and so reaches the caller untranslated.
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught; any other exception from the
                        // indexer passes through this accessor unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Value\' in table \'TwistedPairACRResult\' is DBNull." +
                                "", e);
                    }
                }
                // Assigning a number also replaces a DBNull: once this setter runs,
                // IsSecondary36and78ValueNull returns false for this row.
                set {
                    this[this.tableTwistedPairACRResult.Secondary36and78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column of the Secondary36and78 group, read as a double with the same
            /// DBNull-to-StrongTypingException translation as the two properties above it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The two literals join into one message; the break falls inside the
                        // sentence and adds no text of its own.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Frequency\' in table \'TwistedPairACRResult\' is " +
                                "DBNull.", e);
                    }
                }
                // Each write raises the table's ColumnChanging and ColumnChanged events, so
                // handlers attached to TwistedPairACRResult see every assignment made through this
                // property.
                set {
                    this[this.tableTwistedPairACRResult.Secondary36and78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Pass/fail state stored as a plain int rather than as an enumeration type; any
            /// mapping of the number to named states happens outside this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45and78PassFailEnum {
                get {
                    try {
                        // Unboxing to int fails for DBNull and also for a boxed value of any other
                        // numeric type, so reads succeed only while the column holds Int32 values.
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary45and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Naming both the column and the table in the message lets a failure in
                        // this wide result table point at the exact column that held DBNull.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                // An int assigned here is stored as a boxed Int32, which is exactly what the
                // getter above unboxes, so a value written here can always be read back.
                set {
                    this[this.tableTwistedPairACRResult.Secondary45and78PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Limit is one of five columns, with PassFailEnum, Margin, Value and Frequency,
            /// repeated for each pair name in this class. The code stores each column independently
            /// and computes none of them from the others, so changing a Limit does not update the
            /// matching Margin or PassFailEnum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Limit {
                get {
                    try {
                        // The lookup uses the column object held by the table field, not the
                        // column's name string, so the read does not depend on the text used for
                        // the column name.
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary45and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Limit\' in table \'TwistedPairACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                // If the row is between BeginEdit and EndEdit, the value written here is held as
                // the proposed version and becomes current only when EndEdit commits it.
                set {
                    this[this.tableTwistedPairACRResult.Secondary45and78LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Margin column of the Secondary45and78 group, read as a double; as with every typed
            /// getter here, a DBNull value throws instead of yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Margin {
                get {
                    try {
                        // A boxed double holding 0.0 unboxes normally and is returned as 0; only
                        // DBNull, or a value of another type, reaches the catch.
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary45and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Margin\' in table \'TwistedPairACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                // Storing a margin here leaves Secondary45and78Limit and Secondary45and78Value as
                // they were; keeping the group consistent is up to the caller.
                set {
                    this[this.tableTwistedPairACRResult.Secondary45and78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Value column of the Secondary45and78 group, with the same unboxing and exception
            /// translation as the rest of the group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary45and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The inner exception passed along here is the InvalidCastException from
                        // the unboxing, not the DBNull value itself.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Value\' in table \'TwistedPairACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Secondary45and78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Frequency column of the Secondary45and78 group, read and written as a double like
            /// its Limit, Margin and Value siblings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary45and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Frequency\' in table \'TwistedPairACRResult\' is " +
                                "DBNull.", e);
                    }
                }
                // Writing a frequency does not touch the other columns of the group; each setter
                // in this class changes exactly one column.
                set {
                    this[this.tableTwistedPairACRResult.Secondary45and78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer column read and written with the same unboxing rule as the PassFailEnum
            /// columns, so a DBNull value ends in StrongTypingException rather than 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document34_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Document34_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document34_Id\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                // A new id goes through the indexer like any other column; any constraint the data
                // set defines on this column is checked by the row, not by this setter.
                set {
                    this[this.tableTwistedPairACRResult.Document34_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent row through the relation found by name in this table's
            /// ParentRelations on each access; the untyped parent row returned by GetParentRow is
            /// cast to the typed Document34Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document34Row Document34Row {
                get {
                    // GetParentRow returns null when no parent row matches this row's relating
                    // values, so this property yields null for a row without a matching parent
                    // instead of throwing.
                    return ((Document34Row)(this.GetParentRow(this.Table.ParentRelations["Document34_TwistedPairACRResult"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's relating
                    // columns, so assigning a row here changes stored column values; assigning
                    // null clears those columns to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["Document34_TwistedPairACRResult"]);
                }
            }
            
            /// <summary>
            /// True when the TwistedPairCertificationResultKey column holds DBNull. DataRow.IsNull
            /// tests for DBNull only, so a stored zero counts as not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.TwistedPairCertificationResultKeyColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same DBNull.Value singleton that IsNull tests for, so after
            /// this call IsTwistedPairCertificationResultKeyNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairACRResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the int column Primary12and36PassFailEnum; check it before a typed
            /// read of that column, since a typed read of DBNull throws rather than returning a
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and36PassFailEnumColumn);
            }
            
            /// <summary>
            /// Clearing to DBNull is a real edit: it raises the column-change events and marks an
            /// Unchanged row Modified, just as a typed assignment would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary12and36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Example: with Primary12and36Limit holding 3.0 this returns false; after
            /// SetPrimary12and36LimitNull it returns true until a number is stored in the column
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36LimitNull() {
                this[this.tableTwistedPairACRResult.Primary12and36LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Margin, Value and Frequency each have their own null flag, so one group can be
            /// partly null, for example a Value present while its Margin has been cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36MarginNull() {
                this[this.tableTwistedPairACRResult.Primary12and36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and36ValueColumn);
            }
            
            /// <summary>
            /// Clears only Primary12and36Value; the Limit, Margin and Frequency of the same group
            /// keep whatever they held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36ValueNull() {
                this[this.tableTwistedPairACRResult.Primary12and36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary12and36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Primary12and45 group repeats the five null tests and clears of Primary12and36
            /// column for column; each method touches only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary12and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and45LimitColumn);
            }
            
            /// <summary>
            /// Storing DBNull in Primary12and45Limit leaves Primary12and45PassFailEnum unchanged;
            /// the stored pass/fail value is not recomputed when a limit is cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45LimitNull() {
                this[this.tableTwistedPairACRResult.Primary12and45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45MarginNull() {
                this[this.tableTwistedPairACRResult.Primary12and45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45ValueNull() {
                this[this.tableTwistedPairACRResult.Primary12and45ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Primary12and45Frequency; like every Is...Null method here it reads the
            /// current version of the row, so on a deleted row it throws rather than answering.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary12and45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Primary12and78 group: same five-column pattern, with null tests and clears that each
            /// work on a single column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary12and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78LimitNull() {
                this[this.tableTwistedPairACRResult.Primary12and78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and78MarginColumn);
            }
            
            /// <summary>
            /// After this call, Primary12and78Margin reads as DBNull while Primary12and78Value may
            /// still hold a number; nothing here keeps the two in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78MarginNull() {
                this[this.tableTwistedPairACRResult.Primary12and78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78ValueNull() {
                this[this.tableTwistedPairACRResult.Primary12and78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary12and78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary12and78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Primary36and45 group of null tests and clears, matching the Primary12 groups above
            /// in shape and behaviour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary36and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45LimitNull() {
                this[this.tableTwistedPairACRResult.Primary36and45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and45MarginColumn);
            }
            
            /// <summary>
            /// Inside a BeginEdit block this DBNull is only proposed, and
            /// IsPrimary36and45MarginNull keeps reporting the committed value until EndEdit runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45MarginNull() {
                this[this.tableTwistedPairACRResult.Primary36and45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45ValueNull() {
                this[this.tableTwistedPairACRResult.Primary36and45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary36and45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Primary36and78 group; its PassFailEnum column is an int column like the other
            /// PassFailEnum columns, so this test guards an int read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary36and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78LimitNull() {
                this[this.tableTwistedPairACRResult.Primary36and78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and78MarginColumn);
            }
            
            /// <summary>
            /// Clears Primary36and78Margin through the same indexer the typed setters use, so
            /// change events and row state follow the same rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78MarginNull() {
                this[this.tableTwistedPairACRResult.Primary36and78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78ValueNull() {
                this[this.tableTwistedPairACRResult.Primary36and78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary36and78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary36and78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Primary45and78 group, the last of the primary groups in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary45and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Primary45and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary45and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78LimitNull() {
                this[this.tableTwistedPairACRResult.Primary45and78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary45and78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78MarginNull() {
                this[this.tableTwistedPairACRResult.Primary45and78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary45and78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78ValueNull() {
                this[this.tableTwistedPairACRResult.Primary45and78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Primary45and78FrequencyColumn);
            }
            
            /// <summary>
            /// Clearing the frequency of the last primary group; like the other clears, calling it
            /// when the column already holds DBNull simply stores DBNull again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Primary45and78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for WorstCaseOccuredAtEnum, which sits beside the WorstCase group but is
            /// not one of its five repeated columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairACRResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// WorstCase group: PassFailEnum, Limit, Margin, Value and Frequency, tested and
            /// cleared one column at a time like the pair groups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairACRResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCaseLimitColumn);
            }
            
            /// <summary>
            /// Clearing WorstCaseLimit does not touch any of the pair groups; each column is stored
            /// on its own and none is derived here from another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairACRResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairACRResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairACRResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for WorstCaseFrequency; returns true only for DBNull, so a stored
            /// frequency of 0 reports false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairACRResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null tests and clears for the secondary groups follow the same shape as the primary
            /// ones, beginning with Secondary12and36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary12and36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary12and36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and36MarginColumn);
            }
            
            /// <summary>
            /// Each clear writes a single column, so clearing a whole group takes five separate
            /// calls, one per column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary12and36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary12and36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary12and36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary12and45 group: PassFailEnum first, then Limit, Margin, Value and Frequency,
            /// in the same order as the other groups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary12and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary12and45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary12and45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary12and45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary12and45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary12and78 group, tested and cleared column by column like the groups before
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary12and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary12and78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary12and78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary12and78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary12and78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary12and78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary36and45 group; nothing in these methods refers to the matching primary
            /// group, so primary and secondary values stay independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary36and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary36and45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary36and45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary36and45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary36and45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Secondary36and78 checks pair with the typed properties at the top of this class:
            /// Margin and Value can be tested here before they are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary36and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary36and78LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36and78Margin property; when this returns true, that getter
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and78MarginColumn);
            }
            
            /// <summary>
            /// After this call the Secondary36and78Margin getter throws until a double is stored
            /// again through its setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary36and78MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36and78Value property; it tests the same column object, taken
            /// from tableTwistedPairACRResult, that the property reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and78ValueColumn);
            }
        }
        #endregion
    }
}
