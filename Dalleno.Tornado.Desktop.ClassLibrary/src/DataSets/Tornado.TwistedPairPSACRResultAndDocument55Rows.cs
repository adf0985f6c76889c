#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairPSACRResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reads Secondary12Value through the column object held by tableTwistedPairPSACRResult
            /// rather than by column name, and hands callers a plain double instead of the boxed
            /// object that the DataRow indexer returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Value {
                get {
                    // There is no null check before the cast. Because of that, the cast is where a
                    // DBNull cell is detected, and reading an empty cell costs an exception.
                    try {
                        // Unboxing needs the stored object to be exactly a double. A cell holding
                        // 12.5 returns 12.5, while a cell holding DBNull.Value fails the cast and
                        // lands in the catch below.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException becomes the inner exception of a
                        // StrongTypingException that names the column and table. To avoid it, call
                        // IsSecondary12ValueNull first and skip the read when it returns true.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Value\' in table \'TwistedPairPSACRResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    // Assigning through the indexer boxes the double and hands it to the DataRow,
                    // which raises the column change events and marks an Unchanged row as
                    // Modified. No range or sign check happens here.
                    this[this.tableTwistedPairPSACRResult.Secondary12ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary12Frequency uses the same read, cast and rethrow shape as Secondary12Value
            /// but on its own column. A DBNull in one of the two cells says nothing about the
            /// other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Frequency {
                get {
                    try {
                        // For example, a stored 250.0 comes back as 250.0. A DBNull cell makes
                        // this unbox throw, and the catch converts the exception.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // IsSecondary12FrequencyNull reports beforehand whether this exception
                        // would be raised.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Frequency\' in table \'TwistedPairPSACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Writing any double here replaces a DBNull stored earlier by
                    // SetSecondary12FrequencyNull.
                    this[this.tableTwistedPairPSACRResult.Secondary12FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary36PassFailEnum is kept as a raw int, not as an enumeration type, so callers
            /// convert to and from their own enumeration. This accessor enforces no range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36PassFailEnum {
                get {
                    try {
                        // The unbox to int only succeeds when the cell holds a boxed Int32: a
                        // stored 2 returns 2, and a DBNull cell throws and is rethrown below.
                        return ((int)(this[this.tableTwistedPairPSACRResult.Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // IsSecondary36PassFailEnumNull returning true means this exception is
                        // what a read would produce.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36PassFailEnum\' in table \'TwistedPairPSACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    // Any int is accepted, including values no enumeration defines. Storing one
                    // leaves the other Secondary36 cells untouched.
                    this[this.tableTwistedPairPSACRResult.Secondary36PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary36Limit, Secondary36Margin, Secondary36Value and Secondary36Frequency map
            /// to four separate double columns. Nothing in this row links them, so setting one
            /// neither recomputes nor checks the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Limit {
                get {
                    try {
                        // A boxed double unboxes directly, but DBNull makes this cast throw.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original cast failure travels along as InnerException for diagnosis.
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Limit\' in table \'TwistedPairPSACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Stores the limit exactly as given. Nothing compares it against
                    // Secondary36Value or Secondary36Margin on write.
                    this[this.tableTwistedPairPSACRResult.Secondary36LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the Secondary36Margin cell as a double under the same DBNull rule: a null cell
            /// raises StrongTypingException instead of returning a default such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Margin {
                get {
                    try {
                        // Unboxing requires a double in the cell. DBNull fails here and goes to
                        // the catch.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Margin\' in table \'TwistedPairPSACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Writing a margin does not derive it from, or check it against, the limit or
                    // value columns.
                    this[this.tableTwistedPairPSACRResult.Secondary36MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary36Value follows the same pattern. Callers that may meet an empty cell
            /// should guard with IsSecondary36ValueNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Value {
                get {
                    try {
                        // For example, if SetSecondary36ValueNull ran earlier, the cell holds
                        // DBNull and this cast throws. Assigning 3.2 afterwards makes it return
                        // 3.2.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Value\' in table \'TwistedPairPSACRResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // The assignment goes through the DataRow indexer, so ColumnChanging and
                    // ColumnChanged handlers on the table see it.
                    this[this.tableTwistedPairPSACRResult.Secondary36ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the Secondary36Frequency double. Like every getter of this row, it does not
            /// fall back to a default value for an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Frequency {
                get {
                    try {
                        // A DBNull cell fails this unbox and is reported as StrongTypingException.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Frequency\' in table \'TwistedPairPSACRResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    // Stores the frequency as given, with no unit conversion or bounds check in
                    // this accessor.
                    this[this.tableTwistedPairPSACRResult.Secondary36FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary45PassFailEnum is stored as int, like Secondary36PassFailEnum, and reads
            /// and writes under the same rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45PassFailEnum {
                get {
                    try {
                        // For example, a stored 0 returns 0, which is a real value and distinct
                        // from DBNull; only DBNull makes this unbox throw.
                        return ((int)(this[this.tableTwistedPairPSACRResult.Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45PassFailEnum\' in table \'TwistedPairPSACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    // Writing here replaces a DBNull left by SetSecondary45PassFailEnumNull.
                    this[this.tableTwistedPairPSACRResult.Secondary45PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary45Limit reads a double cell and throws StrongTypingException when that cell
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Limit {
                get {
                    try {
                        // Unbox to double; DBNull fails here.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Limit\' in table \'TwistedPairPSACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // No link to Secondary45Value or Secondary45Margin is enforced when the limit
                    // changes.
                    this[this.tableTwistedPairPSACRResult.Secondary45LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary45Margin reads its double under the same guard. Check
            /// IsSecondary45MarginNull before reading a row that may be incomplete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Margin\' in table \'TwistedPairPSACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // The assigned double is stored without validation in this accessor.
                    this[this.tableTwistedPairPSACRResult.Secondary45MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary45Value returns the stored double, or throws if the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Value {
                get {
                    try {
                        // A boxed double unboxes directly; DBNull sends control to the catch.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Value\' in table \'TwistedPairPSACRResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // Setting the value does not touch the pass/fail, limit or margin cells for
                    // the same pair.
                    this[this.tableTwistedPairPSACRResult.Secondary45ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary45Frequency reads its double column with the same
            /// DBNull-to-StrongTypingException conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Frequency\' in table \'TwistedPairPSACRResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    // Stores the frequency and lets the DataRow raise its column events.
                    this[this.tableTwistedPairPSACRResult.Secondary45FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary78PassFailEnum is the last of the four int pass/fail cells for the
            /// secondary pairs. Its rules match the Secondary36 and Secondary45 ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78PassFailEnum {
                get {
                    try {
                        // The unbox succeeds only for a boxed Int32, so DBNull throws here.
                        return ((int)(this[this.tableTwistedPairPSACRResult.Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78PassFailEnum\' in table \'TwistedPairPSACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    // Any int is stored and no enumeration check is made.
                    this[this.tableTwistedPairPSACRResult.Secondary78PassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary78Limit reads its double cell and throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Limit\' in table \'TwistedPairPSACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Changing the limit does not recompute Secondary78Margin.
                    this[this.tableTwistedPairPSACRResult.Secondary78LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary78Margin reads a double. IsSecondary78MarginNull tells whether a read would
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Margin\' in table \'TwistedPairPSACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // The margin is stored exactly as assigned.
                    this[this.tableTwistedPairPSACRResult.Secondary78MarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary78Value returns its double, or throws when the cell is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Value {
                get {
                    try {
                        // For example, a stored -1.5 returns -1.5. A DBNull cell fails this cast.
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Value\' in table \'TwistedPairPSACRResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Secondary78ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Secondary78Frequency follows the same read and write rules as the other frequency
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Frequency\' in table \'TwistedPairPSACRResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    // Assignment through the indexer marks an Unchanged row as Modified.
                    this[this.tableTwistedPairPSACRResult.Secondary78FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Document54_Id is an int column. Reading it while it holds DBNull throws
            /// StrongTypingException, just as the measurement columns do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document54_Id {
                get {
                    try {
                        // The unbox needs a boxed Int32; DBNull fails here.
                        return ((int)(this[this.tableTwistedPairPSACRResult.Document54_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document54_Id\' in table \'TwistedPairPSACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Writing an int here sets the column directly, while the Document54Row
                    // property below works through the named relation.
                    this[this.tableTwistedPairPSACRResult.Document54_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named Document54_TwistedPairPSACRResult, looked up by that
            /// string in this table's ParentRelations collection on every get and set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document54Row Document54Row {
                get {
                    // GetParentRow returns the Document54 row whose key matches this row's
                    // child-key values under that relation, or null when none matches. The cast
                    // passes null through unchanged.
                    return ((Document54Row)(this.GetParentRow(this.Table.ParentRelations["Document54_TwistedPairPSACRResult"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's child-key
                    // columns of the relation. A null value sets those columns to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["Document54_TwistedPairPSACRResult"]);
                }
            }
            
            /// <summary>
            /// IsNull(DataColumn) is true only when the cell holds DBNull. This pair tests and
            /// clears TwistedPairCertificationResultKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                // Convert.DBNull is the same instance as DBNull.Value. Writing it goes through the
                // indexer, so a column that disallows DBNull makes the table reject the change.
                this[this.tableTwistedPairPSACRResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests WorstCaseOccuredAtEnum for DBNull. IsNull reads the row's default version, so
            /// during an edit begun with BeginEdit it sees the proposed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                // Clears WorstCaseOccuredAtEnum. Later IsWorstCaseOccuredAtEnumNull calls return
                // true until a value is written again.
                this[this.tableTwistedPairPSACRResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether WorstCasePassFailEnum is empty; this is the guard to use before
            /// reading that cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                // Stores DBNull in WorstCasePassFailEnum, raising the same column change events as
                // a normal assignment.
                this[this.tableTwistedPairPSACRResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when WorstCaseLimit holds DBNull, and false for any stored number, including 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                // Empties WorstCaseLimit; the other WorstCase cells keep their values.
                this[this.tableTwistedPairPSACRResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests WorstCaseMargin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                // Clearing WorstCaseMargin marks an Unchanged row as Modified, just as a value
                // write does.
                this[this.tableTwistedPairPSACRResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests WorstCaseValue for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                // Stores DBNull in WorstCaseValue.
                this[this.tableTwistedPairPSACRResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests WorstCaseFrequency for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                // Stores DBNull in WorstCaseFrequency.
                this[this.tableTwistedPairPSACRResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Primary12, Primary36, Primary45 and Primary78 groups each get five
            /// test-and-clear pairs, one each for PassFailEnum, Limit, Margin, Value and Frequency.
            /// This one tests Primary12PassFailEnum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12PassFailEnumNull() {
                // Clears Primary12PassFailEnum without touching the other Primary12 cells.
                this[this.tableTwistedPairPSACRResult.Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary12Limit for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12LimitNull() {
                // Stores DBNull in Primary12Limit.
                this[this.tableTwistedPairPSACRResult.Primary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary12Margin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12MarginNull() {
                // Stores DBNull in Primary12Margin.
                this[this.tableTwistedPairPSACRResult.Primary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary12Value for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12ValueNull() {
                // Stores DBNull in Primary12Value.
                this[this.tableTwistedPairPSACRResult.Primary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary12Frequency for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12FrequencyNull() {
                // Stores DBNull in Primary12Frequency.
                this[this.tableTwistedPairPSACRResult.Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary36PassFailEnum for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36PassFailEnumNull() {
                // Stores DBNull in Primary36PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary36Limit for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36LimitNull() {
                // Stores DBNull in Primary36Limit.
                this[this.tableTwistedPairPSACRResult.Primary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36MarginNull() {
                // Same DBNull test, applied to Primary36Margin.
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36MarginNull() {
                // Stores DBNull in Primary36Margin.
                this[this.tableTwistedPairPSACRResult.Primary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36ValueNull() {
                // Same DBNull test, applied to Primary36Value.
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36ValueNull() {
                // Stores DBNull in Primary36Value.
                this[this.tableTwistedPairPSACRResult.Primary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36FrequencyNull() {
                // Same DBNull test, applied to Primary36Frequency.
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36FrequencyNull() {
                // Stores DBNull in Primary36Frequency.
                this[this.tableTwistedPairPSACRResult.Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary45PassFailEnum for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45PassFailEnumNull() {
                // Stores DBNull in Primary45PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary45Limit for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45LimitNull() {
                // Stores DBNull in Primary45Limit.
                this[this.tableTwistedPairPSACRResult.Primary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary45Margin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45MarginNull() {
                // Stores DBNull in Primary45Margin.
                this[this.tableTwistedPairPSACRResult.Primary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary45Value for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45ValueNull() {
                // Stores DBNull in Primary45Value.
                this[this.tableTwistedPairPSACRResult.Primary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary45Frequency for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45FrequencyNull() {
                // Stores DBNull in Primary45Frequency.
                this[this.tableTwistedPairPSACRResult.Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary78PassFailEnum for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78PassFailEnumNull() {
                // Stores DBNull in Primary78PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary78Limit for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78LimitNull() {
                // Stores DBNull in Primary78Limit.
                this[this.tableTwistedPairPSACRResult.Primary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary78Margin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78MarginNull() {
                // Stores DBNull in Primary78Margin.
                this[this.tableTwistedPairPSACRResult.Primary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary78Value for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78ValueNull() {
                // Stores DBNull in Primary78Value.
                this[this.tableTwistedPairPSACRResult.Primary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Primary78Frequency for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Primary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78FrequencyNull() {
                // Stores DBNull in Primary78Frequency.
                this[this.tableTwistedPairPSACRResult.Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The secondary helpers pair with the typed getters above. A false result here means
            /// the matching getter's unbox will not meet DBNull; this one tests
            /// Secondary12PassFailEnum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12PassFailEnumNull() {
                // Stores DBNull in Secondary12PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Secondary12Limit for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12LimitNull() {
                // Stores DBNull in Secondary12Limit.
                this[this.tableTwistedPairPSACRResult.Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Secondary12Margin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12MarginNull() {
                // Stores DBNull in Secondary12Margin.
                this[this.tableTwistedPairPSACRResult.Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary12Value getter: when this returns true, that getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12ValueNull() {
                // After this call, reading Secondary12Value throws until a double is assigned
                // again.
                this[this.tableTwistedPairPSACRResult.Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary12Frequency getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12FrequencyNull() {
                // Stores DBNull in Secondary12Frequency, so its getter throws until it is
                // reassigned.
                this[this.tableTwistedPairPSACRResult.Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36PassFailEnum getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36PassFailEnumNull() {
                // Stores DBNull in Secondary36PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36Limit getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36LimitNull() {
                // Stores DBNull in Secondary36Limit.
                this[this.tableTwistedPairPSACRResult.Secondary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36Margin getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36MarginNull() {
                // Stores DBNull in Secondary36Margin.
                this[this.tableTwistedPairPSACRResult.Secondary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36Value getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36ValueNull() {
                // Stores DBNull in Secondary36Value.
                this[this.tableTwistedPairPSACRResult.Secondary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary36Frequency getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36FrequencyNull() {
                // Stores DBNull in Secondary36Frequency.
                this[this.tableTwistedPairPSACRResult.Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary45PassFailEnum getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45PassFailEnumNull() {
                // Stores DBNull in Secondary45PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary45Limit getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45LimitNull() {
                // Stores DBNull in Secondary45Limit.
                this[this.tableTwistedPairPSACRResult.Secondary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary45Margin getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45MarginNull() {
                // Stores DBNull in Secondary45Margin.
                this[this.tableTwistedPairPSACRResult.Secondary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary45Value getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45ValueNull() {
                // Stores DBNull in Secondary45Value.
                this[this.tableTwistedPairPSACRResult.Secondary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary45Frequency getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45FrequencyNull() {
                // Stores DBNull in Secondary45Frequency.
                this[this.tableTwistedPairPSACRResult.Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary78PassFailEnum getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78PassFailEnumNull() {
                // Stores DBNull in Secondary78PassFailEnum.
                this[this.tableTwistedPairPSACRResult.Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary78Limit getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78LimitNull() {
                // Stores DBNull in Secondary78Limit.
                this[this.tableTwistedPairPSACRResult.Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary78Margin getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78MarginNull() {
                // Stores DBNull in Secondary78Margin.
                this[this.tableTwistedPairPSACRResult.Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary78Value getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78ValueNull() {
                // Stores DBNull in Secondary78Value.
                this[this.tableTwistedPairPSACRResult.Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Secondary78Frequency getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78FrequencyNull() {
                // Stores DBNull in Secondary78Frequency.
                this[this.tableTwistedPairPSACRResult.Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Document54_Id getter, which throws StrongTypingException when this
            /// returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument54_IdNull() {
                return this.IsNull(this.tableTwistedPairPSACRResult.Document54_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument54_IdNull() {
                // Clears Document54_Id directly, rather than through the Document54Row setter.
                this[this.tableTwistedPairPSACRResult.Document54_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document55Row : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this row, set once by the constructor so the column accessors
            /// can reach column objects without a cast on each access.
            /// </summary>
            private Tornado.Document55DataTable tableDocument55;

            /// <summary>
            /// Internal, so rows are built by their table through a DataRowBuilder, as in NewRow,
            /// rather than constructed by code outside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document55Row(global::System.Data.DataRowBuilder rb)
                : base(rb) {
                    // The cast requires the builder's table to be a Document55DataTable; a row
                    // built for any other table type fails here with InvalidCastException.
                    this.tableDocument55 = ((Tornado.Document55DataTable)(this.Table));
                }

            /// <summary>
            /// Reads and writes the single int column Document55_Id through the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document55_Id {
                get {
                    // Unlike the TwistedPairPSACRResultRow getters, this one has no catch, so a
                    // DBNull cell surfaces as a plain InvalidCastException rather than
                    // StrongTypingException.
                    return ((int)(this[this.tableDocument55.Document55_IdColumn]));
                }
                set {
                    // Assigns through the indexer, so the table's column change events and
                    // row-state tracking apply as they do to the other rows.
                    this[this.tableDocument55.Document55_IdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
