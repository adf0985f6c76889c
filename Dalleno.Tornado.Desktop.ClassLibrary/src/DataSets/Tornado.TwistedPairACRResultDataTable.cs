/*
 * Holds the result records of one table inside the Tornado DataSet as a typed ADO.NET DataTable.
 * Each row has two Guid keys and six Primary and six Secondary groups, each a pass/fail int plus
 * limit, margin, value and frequency doubles. It also has a WorstCase group with an extra
 * occurred-at int and a trailing Document34_Id link column. Callers get columns through read-only
 * *Column properties, read rows through the typed indexer or foreach, and add rows either
 * ready-made or through a long overload that packs its arguments into ItemArray by position. Clone
 * and CreateInstance keep copies of this derived type, and synchronized accessors manage four
 * row-event handler lists.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TwistedPairACRResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column for the row's own Guid key, the first ItemArray slot (index 0) built by the
            /// long AddTwistedPairACRResultRow overload. Column position and argument position
            /// there must stay in step.
            /// </summary>
            private global::System.Data.DataColumn columnTwistedPairACRResultKey;
            
            /// <summary>
            /// Column for the second Guid key, slot 1 of the ItemArray. It is filled straight from
            /// the caller's argument and not from a parent row, so this table does nothing to tie
            /// it to an existing record.
            /// </summary>
            private global::System.Data.DataColumn columnTwistedPairCertificationResultKey;
            
            /// <summary>
            /// Starts six Primary groups of five columns each, always in the order PassFailEnum,
            /// Limit, Margin, Value, Frequency. PassFailEnum takes an int argument and the other
            /// four take doubles. The groups fill ItemArray slots 2 to 31, so Primary12and36 uses
            /// slots 2 to 6.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary12and36PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary12and36Limit;
            
            private global::System.Data.DataColumn columnPrimary12and36Margin;
            
            private global::System.Data.DataColumn columnPrimary12and36Value;
            
            private global::System.Data.DataColumn columnPrimary12and36Frequency;
            
            /// <summary>
            /// Second Primary group, ItemArray slots 7 to 11, with the same five-column layout as
            /// the group above.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary12and45PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary12and45Limit;
            
            private global::System.Data.DataColumn columnPrimary12and45Margin;
            
            private global::System.Data.DataColumn columnPrimary12and45Value;
            
            private global::System.Data.DataColumn columnPrimary12and45Frequency;
            
            /// <summary>
            /// Third Primary group, ItemArray slots 12 to 16.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary12and78PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary12and78Limit;
            
            private global::System.Data.DataColumn columnPrimary12and78Margin;
            
            private global::System.Data.DataColumn columnPrimary12and78Value;
            
            private global::System.Data.DataColumn columnPrimary12and78Frequency;
            
            /// <summary>
            /// Fourth Primary group, ItemArray slots 17 to 21.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary36and45PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary36and45Limit;
            
            private global::System.Data.DataColumn columnPrimary36and45Margin;
            
            private global::System.Data.DataColumn columnPrimary36and45Value;
            
            private global::System.Data.DataColumn columnPrimary36and45Frequency;
            
            /// <summary>
            /// Fifth Primary group, ItemArray slots 22 to 26.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary36and78PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary36and78Limit;
            
            private global::System.Data.DataColumn columnPrimary36and78Margin;
            
            private global::System.Data.DataColumn columnPrimary36and78Value;
            
            private global::System.Data.DataColumn columnPrimary36and78Frequency;
            
            /// <summary>
            /// Last Primary group, ItemArray slots 27 to 31; the WorstCase group starts right after
            /// it at slot 32.
            /// </summary>
            private global::System.Data.DataColumn columnPrimary45and78PassFailEnum;
            
            private global::System.Data.DataColumn columnPrimary45and78Limit;
            
            private global::System.Data.DataColumn columnPrimary45and78Margin;
            
            private global::System.Data.DataColumn columnPrimary45and78Value;
            
            private global::System.Data.DataColumn columnPrimary45and78Frequency;
            
            /// <summary>
            /// The WorstCase group has six columns instead of five: OccuredAtEnum (an int) comes
            /// first, then PassFailEnum, Limit, Margin, Value and Frequency, in slots 32 to 37.
            /// Nothing in this table derives them from the Primary or Secondary groups, so callers
            /// must supply consistent values themselves.
            /// </summary>
            private global::System.Data.DataColumn columnWorstCaseOccuredAtEnum;
            
            private global::System.Data.DataColumn columnWorstCasePassFailEnum;
            
            private global::System.Data.DataColumn columnWorstCaseLimit;
            
            private global::System.Data.DataColumn columnWorstCaseMargin;
            
            private global::System.Data.DataColumn columnWorstCaseValue;
            
            private global::System.Data.DataColumn columnWorstCaseFrequency;
            
            /// <summary>
            /// Starts six Secondary groups that repeat the Primary pair labels and five-column
            /// layout in slots 38 to 67. Secondary12and36 uses 38 to 42, and the groups then
            /// advance by five each time.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary12and36PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary12and36Limit;
            
            private global::System.Data.DataColumn columnSecondary12and36Margin;
            
            private global::System.Data.DataColumn columnSecondary12and36Value;
            
            private global::System.Data.DataColumn columnSecondary12and36Frequency;
            
            /// <summary>
            /// Secondary12and45 group, ItemArray slots 43 to 47.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary12and45PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary12and45Limit;
            
            private global::System.Data.DataColumn columnSecondary12and45Margin;
            
            private global::System.Data.DataColumn columnSecondary12and45Value;
            
            private global::System.Data.DataColumn columnSecondary12and45Frequency;
            
            /// <summary>
            /// Secondary12and78 group, ItemArray slots 48 to 52.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary12and78PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary12and78Limit;
            
            private global::System.Data.DataColumn columnSecondary12and78Margin;
            
            private global::System.Data.DataColumn columnSecondary12and78Value;
            
            private global::System.Data.DataColumn columnSecondary12and78Frequency;
            
            /// <summary>
            /// Secondary36and45 group, ItemArray slots 53 to 57.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary36and45PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary36and45Limit;
            
            private global::System.Data.DataColumn columnSecondary36and45Margin;
            
            private global::System.Data.DataColumn columnSecondary36and45Value;
            
            private global::System.Data.DataColumn columnSecondary36and45Frequency;
            
            /// <summary>
            /// Secondary36and78 group, ItemArray slots 58 to 62.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary36and78PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary36and78Limit;
            
            private global::System.Data.DataColumn columnSecondary36and78Margin;
            
            private global::System.Data.DataColumn columnSecondary36and78Value;
            
            private global::System.Data.DataColumn columnSecondary36and78Frequency;
            
            /// <summary>
            /// Last Secondary group, ItemArray slots 63 to 67, which leaves slot 68 as the final
            /// slot for the link column.
            /// </summary>
            private global::System.Data.DataColumn columnSecondary45and78PassFailEnum;
            
            private global::System.Data.DataColumn columnSecondary45and78Limit;
            
            private global::System.Data.DataColumn columnSecondary45and78Margin;
            
            private global::System.Data.DataColumn columnSecondary45and78Value;

            private global::System.Data.DataColumn columnSecondary45and78Frequency;

            /// <summary>
            /// Link column in the last ItemArray slot, index 68. The long Add overload fills it
            /// from column 0 of a parent Document34 row and leaves it null when no parent is
            /// passed.
            /// </summary>
            private global::System.Data.DataColumn columnDocument34_Id;

            /// <summary>
            /// Backing delegate lists for the four row events below. Each starts null and is only
            /// ever replaced as a whole by the synchronized add and remove accessors, using
            /// Delegate.Combine and Delegate.Remove.
            /// </summary>
            private Tornado.TwistedPairACRResultRowChangeEventHandler twistedPairACRResultRowChangingEvent;

            private Tornado.TwistedPairACRResultRowChangeEventHandler twistedPairACRResultRowChangedEvent;

            private Tornado.TwistedPairACRResultRowChangeEventHandler twistedPairACRResultRowDeletingEvent;

            private Tornado.TwistedPairACRResultRowChangeEventHandler twistedPairACRResultRowDeletedEvent;

            /// <summary>
            /// Builds a new, empty table named TwistedPairACRResult. InitClass runs between
            /// BeginInit and EndInit, so the table is in its initializing state for the whole call.
            /// If InitClass throws, EndInit is never reached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairACRResultDataTable() {
                // The name is set before initialization begins, so it is already in place while
                // InitClass runs.
                this.TableName = "TwistedPairACRResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table; this constructor builds no
            /// columns and copies no rows. The source table must belong to a DataSet, because every
            /// comparison below reads table.DataSet and would throw a NullReferenceException on a
            /// table without one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairACRResultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. When they match, this table keeps its own
                // defaults.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, so two distinct CultureInfo objects with
                // the same culture name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor: the base DataTable constructor first rebuilds the table
            /// from info. Only then does InitVars run, so it works against the restored table and
            /// not an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TwistedPairACRResultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each *Column property returns its stored field as is, with no lookup by name, and
            /// yields null if that field has not been assigned. The returned DataColumn can index
            /// rows directly, as in row[table.TwistedPairACRResultKeyColumn].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairACRResultKeyColumn {
                get {
                    return this.columnTwistedPairACRResultKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairCertificationResultKeyColumn {
                get {
                    return this.columnTwistedPairCertificationResultKey;
                }
            }
            
            /// <summary>
            /// The Primary properties follow the field order above, one per column, and like the
            /// key properties they only return their fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and36PassFailEnumColumn {
                get {
                    return this.columnPrimary12and36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and36LimitColumn {
                get {
                    return this.columnPrimary12and36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and36MarginColumn {
                get {
                    return this.columnPrimary12and36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and36ValueColumn {
                get {
                    return this.columnPrimary12and36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and36FrequencyColumn {
                get {
                    return this.columnPrimary12and36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and45PassFailEnumColumn {
                get {
                    return this.columnPrimary12and45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and45LimitColumn {
                get {
                    return this.columnPrimary12and45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and45MarginColumn {
                get {
                    return this.columnPrimary12and45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and45ValueColumn {
                get {
                    return this.columnPrimary12and45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and45FrequencyColumn {
                get {
                    return this.columnPrimary12and45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and78PassFailEnumColumn {
                get {
                    return this.columnPrimary12and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and78LimitColumn {
                get {
                    return this.columnPrimary12and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and78MarginColumn {
                get {
                    return this.columnPrimary12and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and78ValueColumn {
                get {
                    return this.columnPrimary12and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12and78FrequencyColumn {
                get {
                    return this.columnPrimary12and78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and45PassFailEnumColumn {
                get {
                    return this.columnPrimary36and45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and45LimitColumn {
                get {
                    return this.columnPrimary36and45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and45MarginColumn {
                get {
                    return this.columnPrimary36and45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and45ValueColumn {
                get {
                    return this.columnPrimary36and45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and45FrequencyColumn {
                get {
                    return this.columnPrimary36and45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and78PassFailEnumColumn {
                get {
                    return this.columnPrimary36and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and78LimitColumn {
                get {
                    return this.columnPrimary36and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and78MarginColumn {
                get {
                    return this.columnPrimary36and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and78ValueColumn {
                get {
                    return this.columnPrimary36and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36and78FrequencyColumn {
                get {
                    return this.columnPrimary36and78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45and78PassFailEnumColumn {
                get {
                    return this.columnPrimary45and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45and78LimitColumn {
                get {
                    return this.columnPrimary45and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45and78MarginColumn {
                get {
                    return this.columnPrimary45and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45and78ValueColumn {
                get {
                    return this.columnPrimary45and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45and78FrequencyColumn {
                get {
                    return this.columnPrimary45and78Frequency;
                }
            }
            
            /// <summary>
            /// WorstCaseOccuredAtEnumColumn is the only column with no Primary or Secondary
            /// counterpart; the other WorstCase properties mirror the five-column groups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseOccuredAtEnumColumn {
                get {
                    return this.columnWorstCaseOccuredAtEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCasePassFailEnumColumn {
                get {
                    return this.columnWorstCasePassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseLimitColumn {
                get {
                    return this.columnWorstCaseLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseMarginColumn {
                get {
                    return this.columnWorstCaseMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseValueColumn {
                get {
                    return this.columnWorstCaseValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseFrequencyColumn {
                get {
                    return this.columnWorstCaseFrequency;
                }
            }
            
            /// <summary>
            /// The Secondary properties repeat the Primary pattern, each returning its own separate
            /// field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and36PassFailEnumColumn {
                get {
                    return this.columnSecondary12and36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and36LimitColumn {
                get {
                    return this.columnSecondary12and36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and36MarginColumn {
                get {
                    return this.columnSecondary12and36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and36ValueColumn {
                get {
                    return this.columnSecondary12and36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and36FrequencyColumn {
                get {
                    return this.columnSecondary12and36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and45PassFailEnumColumn {
                get {
                    return this.columnSecondary12and45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and45LimitColumn {
                get {
                    return this.columnSecondary12and45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and45MarginColumn {
                get {
                    return this.columnSecondary12and45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and45ValueColumn {
                get {
                    return this.columnSecondary12and45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and45FrequencyColumn {
                get {
                    return this.columnSecondary12and45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and78PassFailEnumColumn {
                get {
                    return this.columnSecondary12and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and78LimitColumn {
                get {
                    return this.columnSecondary12and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and78MarginColumn {
                get {
                    return this.columnSecondary12and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and78ValueColumn {
                get {
                    return this.columnSecondary12and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12and78FrequencyColumn {
                get {
                    return this.columnSecondary12and78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and45PassFailEnumColumn {
                get {
                    return this.columnSecondary36and45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and45LimitColumn {
                get {
                    return this.columnSecondary36and45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and45MarginColumn {
                get {
                    return this.columnSecondary36and45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and45ValueColumn {
                get {
                    return this.columnSecondary36and45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and45FrequencyColumn {
                get {
                    return this.columnSecondary36and45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and78PassFailEnumColumn {
                get {
                    return this.columnSecondary36and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and78LimitColumn {
                get {
                    return this.columnSecondary36and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and78MarginColumn {
                get {
                    return this.columnSecondary36and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and78ValueColumn {
                get {
                    return this.columnSecondary36and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36and78FrequencyColumn {
                get {
                    return this.columnSecondary36and78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45and78PassFailEnumColumn {
                get {
                    return this.columnSecondary45and78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45and78LimitColumn {
                get {
                    return this.columnSecondary45and78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45and78MarginColumn {
                get {
                    return this.columnSecondary45and78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45and78ValueColumn {
                get {
                    return this.columnSecondary45and78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45and78FrequencyColumn {
                get {
                    return this.columnSecondary45and78Frequency;
                }
            }
            
            /// <summary>
            /// Exposes the link column that the long Add overload fills from a parent row's first
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document34_IdColumn {
                get {
                    return this.columnDocument34_Id;
                }
            }
            
            /// <summary>
            /// Count reads Rows.Count on each call, so it reflects every add or remove made so far.
            /// A previously loaded row that is deleted stays in Rows, and so in Count, until
            /// AcceptChanges. Browsable(false) keeps the property out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts Rows[index] to the typed row. An index outside 0 to Count-1 makes the
            /// DataRowCollection throw IndexOutOfRangeException, and a row of another type makes
            /// the cast throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairACRResultRow this[int index] {
                get {
                    return ((TwistedPairACRResultRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Each add and remove accessor is marked Synchronized, which locks on this table
            /// instance. Two threads subscribing at once therefore cannot overwrite each other's
            /// replacement of the delegate field.
            /// </summary>
            public event TwistedPairACRResultRowChangeEventHandler TwistedPairACRResultRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Combine with a null field returns value itself, so the first subscriber
                    // becomes the whole list. Adding the same handler twice makes it run twice.
                    this.twistedPairACRResultRowChangingEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Combine(this.twistedPairACRResultRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Remove takes out the last matching occurrence. Removing a handler that was
                    // never added leaves the list unchanged, and removing the final one sets the
                    // field back to null.
                    this.twistedPairACRResultRowChangingEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Remove(this.twistedPairACRResultRowChangingEvent, value)));
                }
            }
            
            /// <summary>
            /// The Changed list is kept apart from the Changing list, so subscribing to one does
            /// not subscribe to the other.
            /// </summary>
            public event TwistedPairACRResultRowChangeEventHandler TwistedPairACRResultRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairACRResultRowChangedEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Combine(this.twistedPairACRResultRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairACRResultRowChangedEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Remove(this.twistedPairACRResultRowChangedEvent, value)));
                }
            }
            
            /// <summary>
            /// Deleting handlers live in their own field with the same Combine and Remove rules as
            /// above.
            /// </summary>
            public event TwistedPairACRResultRowChangeEventHandler TwistedPairACRResultRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairACRResultRowDeletingEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Combine(this.twistedPairACRResultRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairACRResultRowDeletingEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Remove(this.twistedPairACRResultRowDeletingEvent, value)));
                }
            }
            
            /// <summary>
            /// Deleted handlers also have their own field; removing one from here has no effect on
            /// the other three lists.
            /// </summary>
            public event TwistedPairACRResultRowChangeEventHandler TwistedPairACRResultRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairACRResultRowDeletedEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Combine(this.twistedPairACRResultRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairACRResultRowDeletedEvent = ((TwistedPairACRResultRowChangeEventHandler)(global::System.Delegate.Remove(this.twistedPairACRResultRowDeletedEvent, value)));
                }
            }
            
            /// <summary>
            /// Adds a row already built for this table, such as one from NewRow. Rows.Add throws
            /// ArgumentException if the row belongs to another table or is already in this one. Any
            /// constraint the table holds is checked during the add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairACRResultRow(TwistedPairACRResultRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call. The parameters are copied into ItemArray
            /// by position, so their order must match the column order exactly. Adding, removing or
            /// reordering a column needs the same change to both this parameter list and the array
            /// below. Enum-named values are passed as int, the measurements as double and the two
            /// keys as Guid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairACRResultRow AddTwistedPairACRResultRow(
                        System.Guid TwistedPairACRResultKey, 
                        System.Guid TwistedPairCertificationResultKey, 
                        int Primary12and36PassFailEnum, 
                        double Primary12and36Limit, 
                        double Primary12and36Margin, 
                        double Primary12and36Value, 
                        double Primary12and36Frequency, 
                        int Primary12and45PassFailEnum, 
                        double Primary12and45Limit, 
                        double Primary12and45Margin, 
                        double Primary12and45Value, 
                        double Primary12and45Frequency, 
                        int Primary12and78PassFailEnum, 
                        double Primary12and78Limit, 
                        double Primary12and78Margin, 
                        double Primary12and78Value, 
                        double Primary12and78Frequency, 
                        int Primary36and45PassFailEnum, 
                        double Primary36and45Limit, 
                        double Primary36and45Margin, 
                        double Primary36and45Value, 
                        double Primary36and45Frequency, 
                        int Primary36and78PassFailEnum, 
                        double Primary36and78Limit, 
                        double Primary36and78Margin, 
                        double Primary36and78Value, 
                        double Primary36and78Frequency, 
                        int Primary45and78PassFailEnum, 
                        double Primary45and78Limit, 
                        double Primary45and78Margin, 
                        double Primary45and78Value, 
                        double Primary45and78Frequency, 
                        int WorstCaseOccuredAtEnum, 
                        int WorstCasePassFailEnum, 
                        double WorstCaseLimit, 
                        double WorstCaseMargin, 
                        double WorstCaseValue, 
                        double WorstCaseFrequency, 
                        int Secondary12and36PassFailEnum, 
                        double Secondary12and36Limit, 
                        double Secondary12and36Margin, 
                        double Secondary12and36Value, 
                        double Secondary12and36Frequency, 
                        int Secondary12and45PassFailEnum, 
                        double Secondary12and45Limit, 
                        double Secondary12and45Margin, 
                        double Secondary12and45Value, 
                        double Secondary12and45Frequency, 
                        int Secondary12and78PassFailEnum, 
                        double Secondary12and78Limit, 
                        double Secondary12and78Margin, 
                        double Secondary12and78Value, 
                        double Secondary12and78Frequency, 
                        int Secondary36and45PassFailEnum, 
                        double Secondary36and45Limit, 
                        double Secondary36and45Margin, 
                        double Secondary36and45Value, 
                        double Secondary36and45Frequency, 
                        int Secondary36and78PassFailEnum, 
                        double Secondary36and78Limit, 
                        double Secondary36and78Margin, 
                        double Secondary36and78Value, 
                        double Secondary36and78Frequency, 
                        int Secondary45and78PassFailEnum, 
                        double Secondary45and78Limit, 
                        double Secondary45and78Margin, 
                        double Secondary45and78Value, 
                        double Secondary45and78Frequency, 
                        Tornado.Document34Row parentDocument34RowByDocument34_TwistedPairACRResult) {
                // NewRow gives a detached row shaped by this table's columns; it does not join
                // Rows until the Add near the end.
                TwistedPairACRResultRow rowTwistedPairACRResultRow = ((TwistedPairACRResultRow)(this.NewRow()));
                // Array positions mirror the column order: 0 and 1 are the keys, 2 to 31 the
                // Primary groups, 32 to 37 WorstCase and 38 to 67 the Secondary groups. The
                // trailing null at index 68 is the Document34_Id slot, 69 elements in all.
                object[] columnValuesArray = new object[] {
                        TwistedPairACRResultKey,
                        TwistedPairCertificationResultKey,
                        Primary12and36PassFailEnum,
                        Primary12and36Limit,
                        Primary12and36Margin,
                        Primary12and36Value,
                        Primary12and36Frequency,
                        Primary12and45PassFailEnum,
                        Primary12and45Limit,
                        Primary12and45Margin,
                        Primary12and45Value,
                        Primary12and45Frequency,
                        Primary12and78PassFailEnum,
                        Primary12and78Limit,
                        Primary12and78Margin,
                        Primary12and78Value,
                        Primary12and78Frequency,
                        Primary36and45PassFailEnum,
                        Primary36and45Limit,
                        Primary36and45Margin,
                        Primary36and45Value,
                        Primary36and45Frequency,
                        Primary36and78PassFailEnum,
                        Primary36and78Limit,
                        Primary36and78Margin,
                        Primary36and78Value,
                        Primary36and78Frequency,
                        Primary45and78PassFailEnum,
                        Primary45and78Limit,
                        Primary45and78Margin,
                        Primary45and78Value,
                        Primary45and78Frequency,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
                        Secondary12and36PassFailEnum,
                        Secondary12and36Limit,
                        Secondary12and36Margin,
                        Secondary12and36Value,
                        Secondary12and36Frequency,
                        Secondary12and45PassFailEnum,
                        Secondary12and45Limit,
                        Secondary12and45Margin,
                        Secondary12and45Value,
                        Secondary12and45Frequency,
                        Secondary12and78PassFailEnum,
                        Secondary12and78Limit,
                        Secondary12and78Margin,
                        Secondary12and78Value,
                        Secondary12and78Frequency,
                        Secondary36and45PassFailEnum,
                        Secondary36and45Limit,
                        Secondary36and45Margin,
                        Secondary36and45Value,
                        Secondary36and45Frequency,
                        Secondary36and78PassFailEnum,
                        Secondary36and78Limit,
                        Secondary36and78Margin,
                        Secondary36and78Value,
                        Secondary36and78Frequency,
                        Secondary45and78PassFailEnum,
                        Secondary45and78Limit,
                        Secondary45and78Margin,
                        Secondary45and78Value,
                        Secondary45and78Frequency,
                        null};
                // Without a parent row, the link slot keeps the null placed in the array above.
                if ((parentDocument34RowByDocument34_TwistedPairACRResult != null)) {
                    // The parent's value is read by position 0, not by column name, so this copies
                    // whatever column comes first in the Document34 table. For example, a parent
                    // whose first column holds 7 puts 7 into slot 68.
                    columnValuesArray[68] = parentDocument34RowByDocument34_TwistedPairACRResult[0];
                }
                // Assigning ItemArray sets every column in one step. An array longer than the
                // column count, or a value that cannot be converted to its column's type, throws
                // ArgumentException, and the row then never reaches the Add below.
                rowTwistedPairACRResultRow.ItemArray = columnValuesArray;
                // Adding runs any constraint checks the table holds. A violation throws here,
                // after the row has been filled but before it joins the table, so the table is
                // left unchanged.
                this.Rows.Add(rowTwistedPairACRResultRow);
                // Returns the same row object now held in Rows, so later edits through it change
                // the stored row rather than a copy.
                return rowTwistedPairACRResultRow;
            }
            
            /// <summary>
            /// Lets foreach walk the table directly, yielding each DataRow as object in Rows order.
            /// Callers cast each item, or use the indexer for typed access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clone copies the schema but no rows. The cast holds because base.Clone makes the new
            /// table through the CreateInstance override below, and InitVars then runs on the copy
            /// after the base class has finished with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairACRResultDataTable cln = ((TwistedPairACRResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns a new empty instance of this derived type. DataTable calls this when it
            /// needs a fresh table of the same type, as in Clone; without this override, the cast
            /// in Clone would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairACRResultDataTable();
            }
        }
    }
}
