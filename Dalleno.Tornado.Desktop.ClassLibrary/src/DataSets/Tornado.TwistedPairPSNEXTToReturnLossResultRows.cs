/*
 * Wraps several result tables of the Tornado DataSet in typed row classes. Each column is a typed
 * property that reads and writes through the DataRow indexer, with IsXNull and SetXNull methods to
 * test for or store DBNull. Each row class casts its owning table to the matching typed table once
 * in its constructor, and the column accessors then take their DataColumn objects from that cached
 * reference. Getters wrapped in try/catch turn the InvalidCastException from casting a DBNull cell
 * to a value type into a StrongTypingException naming the column and table. Document57 and
 * Document58 rows reach their result rows through child relations looked up by name, and a
 * resistance result row reaches its Document57 row through the parent relation of the same name,
 * so these string names must match the relations defined on the tables.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairPSNEXTResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reports whether the Secondary12Frequency cell holds DBNull, so a missing value can
            /// be detected without casting the cell to a typed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12FrequencyNull() {
                // DataRow.IsNull reads the current (Default) version of the cell and returns true
                // only for DBNull, not for zero or any other stored number.
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary12FrequencyColumn);
            }
            
            /// <summary>
            /// Clears the cell by storing Convert.DBNull, which is the same object as DBNull.Value,
            /// so the paired IsSecondary12FrequencyNull returns true afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12FrequencyNull() {
                // As with any indexer write, this raises the table's ColumnChanging and
                // ColumnChanged events and turns an Unchanged row into Modified; if the column has
                // AllowDBNull set to false, the write throws NoNullAllowedException instead.
                this[this.tableTwistedPairPSNEXTResult.Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary36, Secondary45 and Secondary78 each get the same five test-and-clear pairs
            /// here: PassFailEnum, Limit, Margin, Value and Frequency. Each pair touches only its
            /// own column, so clearing one cell leaves the other four of its group unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary36PassFailEnumColumn);
            }
            
            /// <summary>
            /// Clearing the PassFailEnum cell does not clear the Limit, Margin, Value or Frequency
            /// cells of the same group; a caller that wants the whole group empty must call each
            /// Set method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Example: after SetSecondary36ValueNull(), IsSecondary36ValueNull() returns true;
            /// storing any number in that column afterwards makes it return false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary45 group, same five columns and the same DBNull handling as the Secondary36
            /// group above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Secondary78 group, same five columns and the same DBNull handling as the Secondary36
            /// group above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Document56_Id cell. When a foreign-key constraint uses this column, a
            /// DBNull value is not checked against the parent table, so the row can exist with no
            /// parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument56_IdNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Document56_IdColumn);
            }
            
            /// <summary>
            /// Storing DBNull here goes through the same column constraints as any other write, so
            /// it fails if the column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument56_IdNull() {
                this[this.tableTwistedPairPSNEXTResult.Document56_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document57Row : global::System.Data.DataRow {
            
            /// <summary>
            /// Row of Document57DataTable holding only a Document57_Id key plus access to its
            /// resistance result children; this field caches the owning table, typed, so accessors
            /// reach Document57_IdColumn without casting Table on each call.
            /// </summary>
            private Document57DataTable tableDocument57;
            
            /// <summary>
            /// Internal and taking a DataRowBuilder, which only a DataTable can supply when it
            /// creates a row, so rows come from the table rather than from a direct constructor
            /// call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document57Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder's table is not a
                // Document57DataTable; the reference is set once and never changed afterwards.
                this.tableDocument57 = ((Document57DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document57_Id {
                // No try/catch here, unlike the nullable columns: a DBNull cell makes the cast
                // throw a plain InvalidCastException, and this class has no IsDocument57_IdNull
                // helper to test for it first.
                get {
                    return ((int)(this[this.tableDocument57.Document57_IdColumn]));
                }
                set {
                    // The int is boxed and stored through the indexer, so column constraints such
                    // as uniqueness are checked at this point. If this column is the parent key of
                    // the Document57_TwistedPairResistenceResult relation, changing it changes
                    // which result rows are found as children.
                    this[this.tableDocument57.Document57_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the resistance result rows whose key values match this row under the
            /// relation named Document57_TwistedPairResistenceResult.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairResistenceResultRow[] GetTwistedPairResistenceResultRows() {
                // DataRelationCollection's string indexer returns null rather than throwing when
                // no relation has that name, so a dataset without the relation gives an empty
                // array here instead of an exception.
                if ((this.Table.ChildRelations["Document57_TwistedPairResistenceResult"] == null)) {
                    // A fresh zero-length array on each call, so callers can loop over the result
                    // without a null check.
                    return new TwistedPairResistenceResultRow[0];
                }
                else {
                    // GetChildRows matches on the Default version of this row's key values and
                    // returns a zero-length array when no child matches. The cast to the typed
                    // array succeeds only when the array it returns has
                    // TwistedPairResistenceResultRow as its element type.
                    return ((TwistedPairResistenceResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document57_TwistedPairResistenceResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairResistenceResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Row of TwistedPairResistenceResultDataTable; the typed table is cached here by the
            /// constructor below so each column accessor reads its DataColumn directly.
            /// </summary>
            private TwistedPairResistenceResultDataTable tableTwistedPairResistenceResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairResistenceResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row is built for a table that is not a
                // TwistedPairResistenceResultDataTable.
                this.tableTwistedPairResistenceResult = ((TwistedPairResistenceResultDataTable)(this.Table));
            }
            
            /// <summary>
            /// Guid key of the result row. Its getter has no StrongTypingException wrapper and
            /// there is no IsNull pair for it, so a DBNull cell surfaces as a raw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairResistenceResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairResistenceResult.TwistedPairResistenceResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairResistenceResult.TwistedPairResistenceResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    // Unboxing DBNull to Guid throws InvalidCastException; the catch below
                    // rethrows it as StrongTypingException, so callers should test
                    // IsTwistedPairCertificationResultKeyNull before reading.
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairResistenceResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names both the column and the table so the failing cell can
                        // be identified, and the caught exception is kept as InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairResistenceResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    // Guid is a value type, so this setter cannot store null;
                    // SetTwistedPairCertificationResultKeyNull is the only way to clear the cell.
                    this[this.tableTwistedPairResistenceResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Example: after SetOverallMarginNull(), IsOverallMarginNull() returns true and
            /// reading OverallMargin throws StrongTypingException; after OverallMargin = 2.5,
            /// IsOverallMarginNull() is false and the getter returns 2.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OverallMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.OverallMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OverallMargin\' in table \'TwistedPairResistenceResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    // Stores the value as given; this setter does not recompute anything from
                    // ResistenceLimit or the per-pair measurements, so any derived value must be
                    // written by the caller.
                    this[this.tableTwistedPairResistenceResult.OverallMarginColumn] = value;
                }
            }
            
            /// <summary>
            /// Same unboxing and DBNull wrapping as OverallMargin, applied to the ResistenceLimit
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ResistenceLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.ResistenceLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResistenceLimit\' in table \'TwistedPairResistenceResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.ResistenceLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// The four MeasureLoopResistencePair properties (12, 36, 45 and 78) differ only in
            /// their column, and each reads and writes its own cell independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasureLoopResistencePair12 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasureLoopResistencePair12\' in table \'TwistedPairResistenceRe" +
                                "sult\' is DBNull.", e);
                    }
                }
                set {
                    // Writing a measurement does not change the matching PairPassed flag; the two
                    // cells are set separately.
                    this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasureLoopResistencePair36 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasureLoopResistencePair36\' in table \'TwistedPairResistenceRe" +
                                "sult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair36Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasureLoopResistencePair45 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair45Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasureLoopResistencePair45\' in table \'TwistedPairResistenceRe" +
                                "sult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair45Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasureLoopResistencePair78 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair78Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasureLoopResistencePair78\' in table \'TwistedPairResistenceRe" +
                                "sult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair78Column] = value;
                }
            }
            
            /// <summary>
            /// The cell is unboxed as bool, so an absent result cannot be read as false: a DBNull
            /// cell throws StrongTypingException. A three-way reading (passed, failed, absent)
            /// needs IsPair12PassedNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair12Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairResistenceResult.Pair12PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Passed\' in table \'TwistedPairResistenceResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.Pair12PassedColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool unboxing and DBNull wrapping as Pair12Passed, for the Pair36Passed column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair36Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairResistenceResult.Pair36PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Passed\' in table \'TwistedPairResistenceResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.Pair36PassedColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool unboxing and DBNull wrapping as Pair12Passed, for the Pair45Passed column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair45Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairResistenceResult.Pair45PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Passed\' in table \'TwistedPairResistenceResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.Pair45PassedColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool unboxing and DBNull wrapping as Pair12Passed, for the Pair78Passed column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair78Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairResistenceResult.Pair78PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Passed\' in table \'TwistedPairResistenceResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairResistenceResult.Pair78PassedColumn] = value;
                }
            }
            
            /// <summary>
            /// Here, unlike Document57Row.Document57_Id, the getter is wrapped, because
            /// SetDocument57_IdNull can leave this column as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document57_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairResistenceResult.Document57_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document57_Id\' in table \'TwistedPairResistenceResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    // If the Document57_TwistedPairResistenceResult relation uses this column,
                    // writing it directly changes which Document57Row the property below finds.
                    this[this.tableTwistedPairResistenceResult.Document57_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent row reached through the relation named Document57_TwistedPairResistenceResult
            /// on this row's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document57Row Document57Row {
                get {
                    // GetParentRow returns null when no parent row has a matching key, which
                    // includes the case where the child key cell holds DBNull.
                    return ((Document57Row)(this.GetParentRow(this.Table.ParentRelations["Document57_TwistedPairResistenceResult"])));
                }
                set {
                    // SetParentRow copies the parent's key value into this row's child column, so
                    // assigning a Document57Row updates Document57_Id. The parent must belong to
                    // the relation's parent table, or SetParentRow throws.
                    this.SetParentRow(value, this.Table.ParentRelations["Document57_TwistedPairResistenceResult"]);
                }
            }
            
            /// <summary>
            /// Lets callers check for a missing certification key before reading the Guid getter,
            /// which would otherwise throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairResistenceResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The margin can be absent independently of the limit and the measurements; each
            /// column has its own test and clear pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverallMarginNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.OverallMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverallMarginNull() {
                this[this.tableTwistedPairResistenceResult.OverallMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResistenceLimitNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.ResistenceLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResistenceLimitNull() {
                this[this.tableTwistedPairResistenceResult.ResistenceLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each loop resistance column can be cleared on its own; the pairs 12, 36, 45 and 78
            /// below follow the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureLoopResistencePair12Null() {
                return this.IsNull(this.tableTwistedPairResistenceResult.MeasureLoopResistencePair12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasureLoopResistencePair12Null() {
                this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureLoopResistencePair36Null() {
                return this.IsNull(this.tableTwistedPairResistenceResult.MeasureLoopResistencePair36Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasureLoopResistencePair36Null() {
                this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair36Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureLoopResistencePair45Null() {
                return this.IsNull(this.tableTwistedPairResistenceResult.MeasureLoopResistencePair45Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasureLoopResistencePair45Null() {
                this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair45Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureLoopResistencePair78Null() {
                return this.IsNull(this.tableTwistedPairResistenceResult.MeasureLoopResistencePair78Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasureLoopResistencePair78Null() {
                this[this.tableTwistedPairResistenceResult.MeasureLoopResistencePair78Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes "no result stored" from false, which the bool Pair12Passed getter
            /// cannot express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12PassedNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.Pair12PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12PassedNull() {
                this[this.tableTwistedPairResistenceResult.Pair12PassedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Pair36, Pair45 and Pair78 flags below use the same test-and-clear pattern as
            /// Pair12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36PassedNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.Pair36PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36PassedNull() {
                this[this.tableTwistedPairResistenceResult.Pair36PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45PassedNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.Pair45PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45PassedNull() {
                this[this.tableTwistedPairResistenceResult.Pair45PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78PassedNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.Pair78PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78PassedNull() {
                this[this.tableTwistedPairResistenceResult.Pair78PassedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether this row currently has no Document57_Id value, in which case the
            /// Document57Row property returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument57_IdNull() {
                return this.IsNull(this.tableTwistedPairResistenceResult.Document57_IdColumn);
            }
            
            /// <summary>
            /// If the Document57_TwistedPairResistenceResult relation is keyed on this column,
            /// clearing it detaches the row from its parent: the row no longer appears in that
            /// parent's GetTwistedPairResistenceResultRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument57_IdNull() {
                this[this.tableTwistedPairResistenceResult.Document57_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document58Row : global::System.Data.DataRow {
            
            /// <summary>
            /// Row of Document58DataTable holding a Document58_Id key plus access to its return
            /// loss result children; the typed table is cached once by the constructor below.
            /// </summary>
            private Document58DataTable tableDocument58;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document58Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row's table is not a Document58DataTable.
                this.tableDocument58 = ((Document58DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document58_Id {
                get {
                    // Unwrapped cast, as in Document57Row: a DBNull cell throws a plain
                    // InvalidCastException, and this class has no IsNull helper for this column.
                    return ((int)(this[this.tableDocument58.Document58_IdColumn]));
                }
                set {
                    this[this.tableDocument58.Document58_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Same lookup as Document57Row.GetTwistedPairResistenceResultRows, but through the
            /// relation named Document58_TwistedPairReturnLossResult.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairReturnLossResultRow[] GetTwistedPairReturnLossResultRows() {
                // A missing relation gives null from the indexer, and the method returns an empty
                // array rather than throwing.
                if ((this.Table.ChildRelations["Document58_TwistedPairReturnLossResult"] == null)) {
                    return new TwistedPairReturnLossResultRow[0];
                }
                else {
                    // Children are matched on the Default version of Document58_Id, and no
                    // matching rows gives a zero-length array.
                    return ((TwistedPairReturnLossResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document58_TwistedPairReturnLossResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairReturnLossResultRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Row of TwistedPairReturnLossResultDataTable, cached as a typed reference so the many
            /// column accessors below avoid repeated casts of Table.
            /// </summary>
            private TwistedPairReturnLossResultDataTable tableTwistedPairReturnLossResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairReturnLossResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set once per row; throws InvalidCastException if the row was built for a
                // different table type.
                this.tableTwistedPairReturnLossResult = ((TwistedPairReturnLossResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairReturnLossResultKey {
                get {
                    // Guid key read without a StrongTypingException wrapper, so a DBNull cell
                    // surfaces as InvalidCastException.
                    return ((global::System.Guid)(this[this.tableTwistedPairReturnLossResult.TwistedPairReturnLossResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.TwistedPairReturnLossResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        // DBNull in the certification key is reported as StrongTypingException;
                        // callers can test the cell with DataRow.IsNull on the column first.
                        return ((global::System.Guid)(this[this.tableTwistedPairReturnLossResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairReturn" +
                                "LossResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// The value is kept as a plain int. Nothing in this class checks it against any
            /// enumeration's defined values, so whatever int is written is stored and returned
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// The pass/fail result is also kept as an int, with the same DBNull wrapping as
            /// WorstCaseOccuredAtEnum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            /// <summary>
            /// The WorstCase group holds Limit, Margin, Value and Frequency as doubles alongside
            /// the two int columns above. Each setter writes only its own cell, so the row holds
            /// exactly the combination the caller stores.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairReturnLossResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCaseLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// The margin is stored as given; it is not derived here from WorstCaseLimit and
            /// WorstCaseValue, so those three cells stay consistent only if the caller writes them
            /// together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairReturnLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairReturnLossResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCaseValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Like the other WorstCase doubles, a DBNull cell throws StrongTypingException rather
            /// than returning zero or NaN.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// The Primary12 properties use the same five columns as the WorstCase group
            /// (PassFailEnum, Limit, Margin, Value and Frequency) under the Primary12 prefix, with
            /// the same int and double unboxing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Primary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Limit\' in table \'TwistedPairReturnLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary12LimitColumn] = value;
                }
            }
            
            /// <summary>
            /// As with WorstCaseMargin, this margin is stored independently of Primary12Limit and
            /// Primary12Value, and nothing here recomputes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Margin\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Value\' in table \'TwistedPairReturnLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary12ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Example: storing 100.0 makes the getter return 100.0, while a DBNull cell makes it
            /// throw StrongTypingException with the original InvalidCastException as
            /// InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Frequency\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary12FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int unboxing and DBNull wrapping as Primary12PassFailEnum, applied to the
            /// Primary36PassFailEnum column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Primary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary36PassFailEnumColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
