#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairACRResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// InitVars only reads base.Columns and never creates a column, so it is useful only
            /// once the columns already exist. On a table with no columns it leaves every typed
            /// field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // Looks up columns by name so that the typed fields point at columns that already
                // exist after deserialization or Clone. Each name must match the one used in
                // InitClass exactly; a mismatch leaves that field null without raising an error.
                this.columnTwistedPairACRResultKey = base.Columns["TwistedPairACRResultKey"];
                // The second Guid column is looked up the same way. Unlike TwistedPairACRResultKey
                // it accepts DBNull, so a row need not carry a value here.
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                // From here on, each measured pair has five lookups in a fixed suffix order:
                // PassFailEnum, Limit, Margin, Value and Frequency. The six pairs 12and36,
                // 12and45, 12and78, 36and45, 36and78 and 45and78 appear once under Primary and
                // once under Secondary.
                this.columnPrimary12and36PassFailEnum = base.Columns["Primary12and36PassFailEnum"];
                this.columnPrimary12and36Limit = base.Columns["Primary12and36Limit"];
                this.columnPrimary12and36Margin = base.Columns["Primary12and36Margin"];
                this.columnPrimary12and36Value = base.Columns["Primary12and36Value"];
                this.columnPrimary12and36Frequency = base.Columns["Primary12and36Frequency"];
                this.columnPrimary12and45PassFailEnum = base.Columns["Primary12and45PassFailEnum"];
                this.columnPrimary12and45Limit = base.Columns["Primary12and45Limit"];
                this.columnPrimary12and45Margin = base.Columns["Primary12and45Margin"];
                this.columnPrimary12and45Value = base.Columns["Primary12and45Value"];
                this.columnPrimary12and45Frequency = base.Columns["Primary12and45Frequency"];
                this.columnPrimary12and78PassFailEnum = base.Columns["Primary12and78PassFailEnum"];
                this.columnPrimary12and78Limit = base.Columns["Primary12and78Limit"];
                this.columnPrimary12and78Margin = base.Columns["Primary12and78Margin"];
                this.columnPrimary12and78Value = base.Columns["Primary12and78Value"];
                this.columnPrimary12and78Frequency = base.Columns["Primary12and78Frequency"];
                this.columnPrimary36and45PassFailEnum = base.Columns["Primary36and45PassFailEnum"];
                this.columnPrimary36and45Limit = base.Columns["Primary36and45Limit"];
                this.columnPrimary36and45Margin = base.Columns["Primary36and45Margin"];
                this.columnPrimary36and45Value = base.Columns["Primary36and45Value"];
                this.columnPrimary36and45Frequency = base.Columns["Primary36and45Frequency"];
                this.columnPrimary36and78PassFailEnum = base.Columns["Primary36and78PassFailEnum"];
                this.columnPrimary36and78Limit = base.Columns["Primary36and78Limit"];
                this.columnPrimary36and78Margin = base.Columns["Primary36and78Margin"];
                this.columnPrimary36and78Value = base.Columns["Primary36and78Value"];
                this.columnPrimary36and78Frequency = base.Columns["Primary36and78Frequency"];
                this.columnPrimary45and78PassFailEnum = base.Columns["Primary45and78PassFailEnum"];
                this.columnPrimary45and78Limit = base.Columns["Primary45and78Limit"];
                this.columnPrimary45and78Margin = base.Columns["Primary45and78Margin"];
                this.columnPrimary45and78Value = base.Columns["Primary45and78Value"];
                this.columnPrimary45and78Frequency = base.Columns["Primary45and78Frequency"];
                // The WorstCase group has six lookups instead of five, because
                // WorstCaseOccuredAtEnum comes before the usual suffixes. The lookup string must
                // match the name InitClass gives it character for character.
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
                // The Secondary lookups use the same six pair names and five suffixes as the
                // Primary lookups, 30 fields in all. Adding a pair on one side changes nothing on
                // the other.
                this.columnSecondary12and36PassFailEnum = base.Columns["Secondary12and36PassFailEnum"];
                this.columnSecondary12and36Limit = base.Columns["Secondary12and36Limit"];
                this.columnSecondary12and36Margin = base.Columns["Secondary12and36Margin"];
                this.columnSecondary12and36Value = base.Columns["Secondary12and36Value"];
                this.columnSecondary12and36Frequency = base.Columns["Secondary12and36Frequency"];
                this.columnSecondary12and45PassFailEnum = base.Columns["Secondary12and45PassFailEnum"];
                this.columnSecondary12and45Limit = base.Columns["Secondary12and45Limit"];
                this.columnSecondary12and45Margin = base.Columns["Secondary12and45Margin"];
                this.columnSecondary12and45Value = base.Columns["Secondary12and45Value"];
                this.columnSecondary12and45Frequency = base.Columns["Secondary12and45Frequency"];
                this.columnSecondary12and78PassFailEnum = base.Columns["Secondary12and78PassFailEnum"];
                this.columnSecondary12and78Limit = base.Columns["Secondary12and78Limit"];
                this.columnSecondary12and78Margin = base.Columns["Secondary12and78Margin"];
                this.columnSecondary12and78Value = base.Columns["Secondary12and78Value"];
                this.columnSecondary12and78Frequency = base.Columns["Secondary12and78Frequency"];
                this.columnSecondary36and45PassFailEnum = base.Columns["Secondary36and45PassFailEnum"];
                this.columnSecondary36and45Limit = base.Columns["Secondary36and45Limit"];
                this.columnSecondary36and45Margin = base.Columns["Secondary36and45Margin"];
                this.columnSecondary36and45Value = base.Columns["Secondary36and45Value"];
                this.columnSecondary36and45Frequency = base.Columns["Secondary36and45Frequency"];
                this.columnSecondary36and78PassFailEnum = base.Columns["Secondary36and78PassFailEnum"];
                this.columnSecondary36and78Limit = base.Columns["Secondary36and78Limit"];
                this.columnSecondary36and78Margin = base.Columns["Secondary36and78Margin"];
                this.columnSecondary36and78Value = base.Columns["Secondary36and78Value"];
                this.columnSecondary36and78Frequency = base.Columns["Secondary36and78Frequency"];
                this.columnSecondary45and78PassFailEnum = base.Columns["Secondary45and78PassFailEnum"];
                this.columnSecondary45and78Limit = base.Columns["Secondary45and78Limit"];
                this.columnSecondary45and78Margin = base.Columns["Secondary45and78Margin"];
                this.columnSecondary45and78Value = base.Columns["Secondary45and78Value"];
                this.columnSecondary45and78Frequency = base.Columns["Secondary45and78Frequency"];
                // Document34_Id is bound like the others, although InitClass maps it as Hidden
                // rather than as an element.
                this.columnDocument34_Id = base.Columns["Document34_Id"];
            }
            
            /// <summary>
            /// Column order here fixes each column's ordinal and so its position in ItemArray.
            /// TwistedPairACRResultKey is 0, TwistedPairCertificationResultKey is 1,
            /// Primary12and36PassFailEnum is 2, WorstCaseOccuredAtEnum is 32 and Document34_Id is
            /// 68, for 69 columns in all. Inserting a column shifts every later index by one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                // The key column is a Guid. It is the only column that InitClass marks
                // non-nullable, which is done at the end of this method.
                this.columnTwistedPairACRResultKey = new global::System.Data.DataColumn("TwistedPairACRResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                // Columns.Add appends at the end of the collection and throws when the table
                // already has a column with the same name. Running InitClass a second time on the
                // same table therefore fails at this first Add.
                base.Columns.Add(this.columnTwistedPairACRResultKey);
                // This is a Guid like the row key, but left nullable. InitClass adds no constraint
                // or relation for it, so any Guid or DBNull is accepted.
                this.columnTwistedPairCertificationResultKey = new global::System.Data.DataColumn("TwistedPairCertificationResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairCertificationResultKey);
                // Ordinals 2 to 6 hold the Primary12and36 group: the int PassFailEnum first, then
                // four double columns. No DefaultValue is set, so each value starts as DBNull in a
                // new row.
                this.columnPrimary12and36PassFailEnum = new global::System.Data.DataColumn("Primary12and36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36PassFailEnum);
                // A null expression argument means the column is not computed. Limit, Margin,
                // Value and Frequency are each stored exactly as a caller sets them, and none is
                // derived from another.
                this.columnPrimary12and36Limit = new global::System.Data.DataColumn("Primary12and36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Limit);
                this.columnPrimary12and36Margin = new global::System.Data.DataColumn("Primary12and36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Margin);
                this.columnPrimary12and36Value = new global::System.Data.DataColumn("Primary12and36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Value);
                this.columnPrimary12and36Frequency = new global::System.Data.DataColumn("Primary12and36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Frequency);
                // Primary12and45 takes ordinals 7 to 11 with the same five-column layout: one int,
                // then four doubles.
                this.columnPrimary12and45PassFailEnum = new global::System.Data.DataColumn("Primary12and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45PassFailEnum);
                this.columnPrimary12and45Limit = new global::System.Data.DataColumn("Primary12and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Limit);
                this.columnPrimary12and45Margin = new global::System.Data.DataColumn("Primary12and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Margin);
                this.columnPrimary12and45Value = new global::System.Data.DataColumn("Primary12and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Value);
                this.columnPrimary12and45Frequency = new global::System.Data.DataColumn("Primary12and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Frequency);
                // Primary12and78 takes ordinals 12 to 16.
                this.columnPrimary12and78PassFailEnum = new global::System.Data.DataColumn("Primary12and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78PassFailEnum);
                this.columnPrimary12and78Limit = new global::System.Data.DataColumn("Primary12and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Limit);
                this.columnPrimary12and78Margin = new global::System.Data.DataColumn("Primary12and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Margin);
                this.columnPrimary12and78Value = new global::System.Data.DataColumn("Primary12and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Value);
                this.columnPrimary12and78Frequency = new global::System.Data.DataColumn("Primary12and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Frequency);
                // Primary36and45 takes ordinals 17 to 21.
                this.columnPrimary36and45PassFailEnum = new global::System.Data.DataColumn("Primary36and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45PassFailEnum);
                this.columnPrimary36and45Limit = new global::System.Data.DataColumn("Primary36and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Limit);
                this.columnPrimary36and45Margin = new global::System.Data.DataColumn("Primary36and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Margin);
                this.columnPrimary36and45Value = new global::System.Data.DataColumn("Primary36and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Value);
                this.columnPrimary36and45Frequency = new global::System.Data.DataColumn("Primary36and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Frequency);
                // Primary36and78 takes ordinals 22 to 26.
                this.columnPrimary36and78PassFailEnum = new global::System.Data.DataColumn("Primary36and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78PassFailEnum);
                this.columnPrimary36and78Limit = new global::System.Data.DataColumn("Primary36and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Limit);
                this.columnPrimary36and78Margin = new global::System.Data.DataColumn("Primary36and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Margin);
                this.columnPrimary36and78Value = new global::System.Data.DataColumn("Primary36and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Value);
                this.columnPrimary36and78Frequency = new global::System.Data.DataColumn("Primary36and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Frequency);
                // Primary45and78 takes ordinals 27 to 31. This closes the Primary block of 30
                // columns that began at ordinal 2.
                this.columnPrimary45and78PassFailEnum = new global::System.Data.DataColumn("Primary45and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78PassFailEnum);
                this.columnPrimary45and78Limit = new global::System.Data.DataColumn("Primary45and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Limit);
                this.columnPrimary45and78Margin = new global::System.Data.DataColumn("Primary45and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Margin);
                this.columnPrimary45and78Value = new global::System.Data.DataColumn("Primary45and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Value);
                this.columnPrimary45and78Frequency = new global::System.Data.DataColumn("Primary45and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Frequency);
                // WorstCaseOccuredAtEnum and the PassFail columns store enum values as plain int.
                // Renumbering the enum changes how existing stored rows are read.
                this.columnWorstCaseOccuredAtEnum = new global::System.Data.DataColumn("WorstCaseOccuredAtEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseOccuredAtEnum);
                // WorstCasePassFailEnum at ordinal 33 is the second int in the WorstCase group.
                // The four doubles after it take ordinals 34 to 37.
                this.columnWorstCasePassFailEnum = new global::System.Data.DataColumn("WorstCasePassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCasePassFailEnum);
                this.columnWorstCaseLimit = new global::System.Data.DataColumn("WorstCaseLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseLimit);
                this.columnWorstCaseMargin = new global::System.Data.DataColumn("WorstCaseMargin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseMargin);
                this.columnWorstCaseValue = new global::System.Data.DataColumn("WorstCaseValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseValue);
                this.columnWorstCaseFrequency = new global::System.Data.DataColumn("WorstCaseFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseFrequency);
                // The Secondary block starts at ordinal 38. Secondary12and36 takes 38 to 42, and
                // each later pair starts five columns further on.
                this.columnSecondary12and36PassFailEnum = new global::System.Data.DataColumn("Secondary12and36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36PassFailEnum);
                this.columnSecondary12and36Limit = new global::System.Data.DataColumn("Secondary12and36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Limit);
                this.columnSecondary12and36Margin = new global::System.Data.DataColumn("Secondary12and36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Margin);
                this.columnSecondary12and36Value = new global::System.Data.DataColumn("Secondary12and36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Value);
                this.columnSecondary12and36Frequency = new global::System.Data.DataColumn("Secondary12and36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Frequency);
                // Secondary12and45 takes ordinals 43 to 47.
                this.columnSecondary12and45PassFailEnum = new global::System.Data.DataColumn("Secondary12and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45PassFailEnum);
                this.columnSecondary12and45Limit = new global::System.Data.DataColumn("Secondary12and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Limit);
                this.columnSecondary12and45Margin = new global::System.Data.DataColumn("Secondary12and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Margin);
                this.columnSecondary12and45Value = new global::System.Data.DataColumn("Secondary12and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Value);
                this.columnSecondary12and45Frequency = new global::System.Data.DataColumn("Secondary12and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Frequency);
                // Secondary12and78 takes ordinals 48 to 52.
                this.columnSecondary12and78PassFailEnum = new global::System.Data.DataColumn("Secondary12and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78PassFailEnum);
                this.columnSecondary12and78Limit = new global::System.Data.DataColumn("Secondary12and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Limit);
                this.columnSecondary12and78Margin = new global::System.Data.DataColumn("Secondary12and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Margin);
                this.columnSecondary12and78Value = new global::System.Data.DataColumn("Secondary12and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Value);
                this.columnSecondary12and78Frequency = new global::System.Data.DataColumn("Secondary12and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Frequency);
                // Secondary36and45 takes ordinals 53 to 57.
                this.columnSecondary36and45PassFailEnum = new global::System.Data.DataColumn("Secondary36and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45PassFailEnum);
                this.columnSecondary36and45Limit = new global::System.Data.DataColumn("Secondary36and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Limit);
                this.columnSecondary36and45Margin = new global::System.Data.DataColumn("Secondary36and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Margin);
                this.columnSecondary36and45Value = new global::System.Data.DataColumn("Secondary36and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Value);
                this.columnSecondary36and45Frequency = new global::System.Data.DataColumn("Secondary36and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Frequency);
                // Secondary36and78 takes ordinals 58 to 62.
                this.columnSecondary36and78PassFailEnum = new global::System.Data.DataColumn("Secondary36and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78PassFailEnum);
                this.columnSecondary36and78Limit = new global::System.Data.DataColumn("Secondary36and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Limit);
                this.columnSecondary36and78Margin = new global::System.Data.DataColumn("Secondary36and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Margin);
                this.columnSecondary36and78Value = new global::System.Data.DataColumn("Secondary36and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Value);
                this.columnSecondary36and78Frequency = new global::System.Data.DataColumn("Secondary36and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Frequency);
                // Secondary45and78 takes ordinals 63 to 67, the last measurement columns before
                // the link column.
                this.columnSecondary45and78PassFailEnum = new global::System.Data.DataColumn("Secondary45and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78PassFailEnum);
                this.columnSecondary45and78Limit = new global::System.Data.DataColumn("Secondary45and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Limit);
                this.columnSecondary45and78Margin = new global::System.Data.DataColumn("Secondary45and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Margin);
                this.columnSecondary45and78Value = new global::System.Data.DataColumn("Secondary45and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Value);
                this.columnSecondary45and78Frequency = new global::System.Data.DataColumn("Secondary45and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Frequency);
                // MappingType.Hidden keeps this column out of the element content written to XML.
                // It still holds the int that links this row to its Document34 row.
                this.columnDocument34_Id = new global::System.Data.DataColumn("Document34_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                // Added last, at ordinal 68. The hidden mapping affects only XML output: the
                // column is still in Columns and in ItemArray like any other.
                base.Columns.Add(this.columnDocument34_Id);
                // Rows whose TwistedPairACRResultKey is DBNull are rejected when added to the
                // table. Every other column may be left null.
                this.columnTwistedPairACRResultKey.AllowDBNull = false;
            }
            
            /// <summary>
            /// The returned row is detached. It has this table's 69 columns but is not in Rows
            /// until added, and all its values start as DBNull. TwistedPairACRResultKey must be set
            /// before the add, or the non-null rule rejects the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public TwistedPairACRResultRow NewTwistedPairACRResultRow() {
                // The cast always succeeds, because NewRowFromBuilder below always creates
                // TwistedPairACRResultRow instances for this table.
                return ((TwistedPairACRResultRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this factory whenever it needs a row object, for example from
            /// NewRow. The builder comes from the base table and is passed straight to the row
            /// constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row the table creates goes through this override. This is what makes the
                // casts in the event handlers below valid.
                return new TwistedPairACRResultRow(builder);
            }
            
            /// <summary>
            /// Reports to the base table the same row class that NewRowFromBuilder creates. The two
            /// methods must keep naming the same type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairACRResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification runs first, so listeners on the untyped RowChanged event
                // see the change before subscribers to the typed event.
                base.OnRowChanged(e);
                // This field holds the handlers of the typed changed event. When it is null, no
                // event args object is built; the base event has been raised either way.
                if ((this.twistedPairACRResultRowChangedEvent != null)) {
                    // Raised only when a subscriber exists. It wraps the same row and action in
                    // the typed event args.
                    this.twistedPairACRResultRowChangedEvent(this, new TwistedPairACRResultRowChangeEvent(((TwistedPairACRResultRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is committed, in the same base-then-typed order as
            /// OnRowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification runs first. An exception thrown by either the base
                // handlers or the typed handlers cancels the pending change.
                base.OnRowChanging(e);
                if ((this.twistedPairACRResultRowChangingEvent != null)) {
                    // The typed args are built from e.Row, cast to the typed row class, and from
                    // the unchanged e.Action.
                    this.twistedPairACRResultRowChangingEvent(this, new TwistedPairACRResultRowChangeEvent(((TwistedPairACRResultRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted follows OnRowDeleting for the same row. Both overrides raise the base event
            /// first and the typed event second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The row passed on here is already in the Deleted state, so reading its current
                // values throws.
                base.OnRowDeleted(e);
                // For this notification e.Action is DataRowAction.Delete. Typed handlers receive
                // that same action.
                if ((this.twistedPairACRResultRowDeletedEvent != null)) {
                    this.twistedPairACRResultRowDeletedEvent(this, new TwistedPairACRResultRowChangeEvent(((TwistedPairACRResultRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting is raised before the row state changes. A handler that throws here stops
            /// the deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the deletion. The row's values can still be read at this point.
                base.OnRowDeleting(e);
                // The typed Deleting event is skipped when it has no subscribers, as with the
                // other three events.
                if ((this.twistedPairACRResultRowDeletingEvent != null)) {
                    this.twistedPairACRResultRowDeletingEvent(this, new TwistedPairACRResultRowChangeEvent(((TwistedPairACRResultRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove performs Delete and then AcceptChanges. The Deleting and
            /// Deleted overrides above therefore still run for the row before it leaves the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveTwistedPairACRResultRow(TwistedPairACRResultRow row) {
                // Rows.Remove detaches the row at once instead of marking it Deleted. No deletion
                // is left for a later AcceptChanges or adapter update to see.
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns a complex type made of a lax wildcard sequence and two fixed attributes; the
            /// type itself lists none of the 69 columns. As a side effect, the data set schema from
            /// GetSchemaSerializable may be added to xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The type and sequence are built before xs is examined. Whatever xs already
                // holds, every path returns this same type.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh data set instance is created only to read its Namespace and its
                // serializable schema.
                Tornado ds = new Tornado();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Allows any number of elements from the XML Schema namespace (0 to unbounded),
                // validated leniently, so an inline schema may precede the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard comes after the first in Items. That order is the order in
                // which matching elements must appear in the content.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Requires at least one element from the diffgram namespace. MaxOccurs keeps its
                // default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                // Lax processing validates an element when a schema for it is known and passes it
                // otherwise, the same rule the first wildcard uses.
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values, so a document that uses this type may give
                // them only the values set here.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixes the namespace attribute to the data set's namespace. A reader can then
                // match the XML to this table type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This string is a literal. Renaming the table class without changing it leaves
                // the schema naming the old class.
                attribute2.FixedValue = "TwistedPairACRResultDataTable";
                type.Attributes.Add(attribute2);
                // The sequence becomes the type's content only now, after both wildcards have been
                // added to it.
                type.Particle = sequence;
                // The type built above is returned on both paths. Only whether dsSchema gets added
                // to xs depends on the comparison below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when xs already holds schemas for the same target
                // namespace. Otherwise the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two memory streams hold serialized schema text, so schemas are compared as
                    // bytes rather than as object graphs. They are created before the try block,
                    // and the finally block closes both.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The candidate schema is written once. Each schema already in xs is then
                        // written to s2 and compared with it byte for byte.
                        dsSchema.Write(s1);
                        // The enumerator visits only the schemas in xs whose target namespace
                        // equals dsSchema's. The for statement has no increment clause because
                        // MoveNext in the condition advances it.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Clears s2 before each candidate so that bytes from the previous
                            // schema cannot remain in the comparison.
                            s2.SetLength(0);
                            // SetLength(0) also moved s2's position back to 0, so this write
                            // starts at the beginning of the stream.
                            schema.Write(s2);
                            // Streams of different length cannot match, so the byte loop is
                            // skipped for them. For example, 1200 bytes against 1180 bytes moves
                            // straight to the next schema.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because the writes left them at their
                                // ends, where ReadByte would return -1 at once. s1 is rewound
                                // again for every candidate of equal length, not only once.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams one byte at a time and stops at the first
                                // mismatch or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    // The empty statement is the whole body, and all the work
                                    // happens in the condition. The position test comes first, so
                                    // ReadByte is not called once s1 is exhausted. For example,
                                    // two 1200-byte streams that differ at the second byte stop
                                    // after two reads with s1.Position at 2; the test below then
                                    // fails and the next schema is tried.
                                    ;
                                }
                                // s1.Position reaches s1.Length only when every byte matched. An
                                // identical schema is already in the set, so adding it again is
                                // skipped.
                                if ((s1.Position == s1.Length)) {
                                    // Returning from inside the try still runs the finally block,
                                    // so both streams are closed and dsSchema is not added to xs.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the method returns early or continues to
                        // the Add below.
                        if ((s1 != null)) {
                            // Both null checks always pass, because the streams were assigned new
                            // instances before the try began.
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for this namespace or none matched byte for byte.
                xs.Add(dsSchema);
                // After the Add, xs contains dsSchema's target namespace. A later call with the
                // same set therefore takes the comparison path.
                return type;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Document35DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Holds the only column of Document35. It is set by InitClass for new tables and by
            /// InitVars after Clone or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnDocument35_Id;
            
            /// <summary>
            /// A new table gets its name and its column through this constructor. The Clone and
            /// deserialization paths reach the column through InitVars instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public Document35DataTable() {
                // The table name is set before InitClass runs. BeginInit and EndInit group the
                // column setup into a single initialization.
                this.TableName = "Document35";
                this.BeginInit();
                this.InitClass();
                // EndInit closes the initialization that BeginInit opened before InitClass ran.
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the table name and some settings, but creates no columns and does not call
            /// InitVars. Document35_IdColumn returns null on the result until a column is in place
            /// and InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal Document35DataTable(global::System.Data.DataTable table) {
                // The source table must belong to a data set, because the checks below read
                // table.DataSet and would throw a NullReferenceException on a table without one.
                this.TableName = table.TableName;
                // Only settings that differ from the owning data set are copied. Settings that
                // match stay inherited from whichever data set this table later joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, not by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace, like CaseSensitive and Locale, is copied only when it differs from
                // the data set's value.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix is copied every time, with no comparison against the data set.
                this.Prefix = table.Prefix;
                // MinimumCapacity is copied so the new table reserves the same initial row space.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Used for binary deserialization through SerializationInfo. Constructor chaining
            /// ensures base(info, context) finishes restoring the table before InitVars reads its
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected Document35DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the serialized data. Only the
                // typed field needs to be rebound here, not created again.
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the stored field instead of searching Columns. It is null whenever neither
            /// InitClass nor InitVars has set it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn Document35_IdColumn {
                get {
                    return this.columnDocument35_Id;
                }
            }
            
            /// <summary>
            /// Browsable(false) hides Count from property grids and designers. The value equals
            /// Rows.Count, which still includes rows marked Deleted until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes Rows directly, so positions include rows marked Deleted. Reading a column
            /// value from such a row throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public Document35Row this[int index] {
                get {
                    // Throws for an out-of-range index, as Rows[index] does.
                    return ((Document35Row)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These are field-like events: each keeps its own delegate, which stays null until a
            /// handler subscribes. All four use the Document35RowChangeEventHandler signature.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event Document35RowChangeEventHandler Document35RowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event Document35RowChangeEventHandler Document35RowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event Document35RowChangeEventHandler Document35RowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event Document35RowChangeEventHandler Document35RowDeleted;
            
            /// <summary>
            /// Unlike the overload below, this method adds a row the caller has already created and
            /// filled, for example one obtained from NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddDocument35Row(Document35Row row) {
                // The row must come from this table's NewRow and must not already belong to a
                // table. Otherwise Rows.Add throws.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call and returns it, so the returned row is
            /// already in Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public Document35Row AddDocument35Row() {
                // The cast relies on this table's row factory producing Document35Row objects; the
                // cast fails for any other row class.
                Document35Row rowDocument35Row = ((Document35Row)(this.NewRow()));
                // A null entry in ItemArray leaves that column's current or default value in
                // place. The new row therefore keeps whatever Document35_Id the column supplies.
                object[] columnValuesArray = new object[] {
                        null};
                // The array has one entry to match the table's single column. Setting ItemArray
                // throws when the array is longer than the number of columns.
                rowDocument35Row.ItemArray = columnValuesArray;
                // Adding checks the table's constraints and raises the row notifications. If Add
                // throws, the method ends without returning the row.
                this.Rows.Add(rowDocument35Row);
                return rowDocument35Row;
            }
            
            /// <summary>
            /// The method is virtual, so a derived table can supply a different enumerator.
            /// Implementing IEnumerable lets foreach walk the table directly; the items are plain
            /// objects that callers cast to Document35Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the underlying rows, so modifying Rows during enumeration invalidates
                // the enumerator.
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The override keeps the DataTable return type, so callers must cast the result to
            /// Document35DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the schema onto it.
                // The typed field on the copy is still null until InitVars runs.
                Document35DataTable cln = ((Document35DataTable)(base.Clone()));
                // Without this call, the clone's Document35_IdColumn would return null even though
                // the column exists.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls CreateInstance whenever it needs an empty table of the same class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returns this typed class so that Clone and copy operations produce a
                // Document35DataTable, not a plain DataTable.
                return new Document35DataTable();
            }
            
            /// <summary>
            /// This is the rebinding step shared by Clone and the serialization constructor. It
            /// must run only after the base table holds its columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // Yields null if no column named Document35_Id exists, for example after the
                // schema was changed elsewhere.
                this.columnDocument35_Id = base.Columns["Document35_Id"];
            }
        }
    }
}

#pragma warning restore 1591
