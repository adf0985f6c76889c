/*
 * Gives each TwistedPairELFEXTResult row a pair of null helpers per result column. The Is method
 * asks the base DataRow.IsNull whether the cell holds DBNull. The Set method writes Convert.DBNull
 * into the cell through the row indexer. Every method reaches its column object through the shared
 * tableTwistedPairELFEXTResult field, so all of them act on the owning table's columns and on this
 * row's storage alone. Columns are grouped by a primary/secondary pair name and carry
 * PassFailEnum, Limit, Margin, Value and Frequency entries, each handled on its own. No call order
 * is required, but a Set followed by the matching Is returns true as long as nothing writes that
 * column in between.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairELFEXTResultRow : global::System.Data.DataRow {
            /// <summary>
            /// Clears the Primary78Secondary36 limit by assigning Convert.DBNull, which is the same
            /// object as DBNull.Value, through the indexer keyed by the column object. On a row
            /// attached to its table with no BeginEdit open, the write takes effect at once. An
            /// Unchanged row becomes Modified, so it appears in GetChanges until AcceptChanges
            /// runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary36LimitNull() {
                // If the column has AllowDBNull set to false, the indexer throws and the old value
                // stays in place. A column marked ReadOnly also rejects this write, so the clear
                // cannot be assumed to succeed on every schema.
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary36LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Gets its answer from DataRow.IsNull, which reads the default version of the cell.
            /// That is the proposed value while a BeginEdit is open, and the current value
            /// otherwise. A stored 0 gives false; only DBNull gives true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary36MarginColumn);
            }

            /// <summary>
            /// Writing DBNull raises the table's ColumnChanging and ColumnChanged events for this
            /// column. A ColumnChanging handler sees DBNull as the proposed value, and an exception
            /// thrown there aborts the clear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary36MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a row that was Unchanged and holds 0 in this column returns false here.
            /// After SetPrimary78Secondary36ValueNull it returns true. RejectChanges on that row
            /// then restores 0 and the check returns false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary36ValueColumn);
            }

            /// <summary>
            /// Clearing a cell that already holds DBNull is accepted; the column simply stays null
            /// and the same change events still go through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary36ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The check and the clear for this frequency both pass the DataColumn object rather
            /// than a name string, so no lookup by ColumnName happens on either path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary36FrequencyColumn);
            }

            /// <summary>
            /// A row removed with Delete cannot be written this way: the indexer throws
            /// DeletedRowInaccessibleException instead of clearing the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Begins the Primary78Secondary45 group, which repeats the check and clear for
            /// PassFailEnum, Limit, Margin, Value and Frequency. As in every group, one method
            /// touches exactly one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary45PassFailEnumNull() {
                // For the pass/fail column, an enum value whose number is 0 still counts as
                // present. The result is true only when the cell is DBNull, so null and a
                // zero-valued outcome stay distinct.
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary45PassFailEnumColumn);
            }

            /// <summary>
            /// Clearing the pass/fail result leaves the Limit, Margin, Value and Frequency of the
            /// same group untouched. Nothing in this method recomputes or clears a related column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// On a row made with NewRow and not yet added, a column whose DefaultValue is still
            /// DBNull starts out null. So this returns true until a limit is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary45LimitColumn);
            }

            /// <summary>
            /// Inside a BeginEdit block the DBNull is only the proposed value. CancelEdit discards
            /// it and EndEdit commits it, while the matching Is method already reports true during
            /// the edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary45LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// DataRow.IsNull on a row in the Deleted state throws DeletedRowInaccessibleException.
            /// Code that walks a table which may hold deletions needs to test RowState before
            /// calling this check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary45MarginColumn);
            }

            /// <summary>
            /// After this clear on an Unchanged row, the previous margin can still be read with the
            /// DataRowVersion.Original overload of the indexer until AcceptChanges discards the
            /// original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary45MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This check looks only at the default version. To learn whether the value was null
            /// before the latest change, the base IsNull overload that takes
            /// DataRowVersion.Original is needed instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary45ValueColumn);
            }

            /// <summary>
            /// AcceptChanges after this clear makes DBNull the original value as well. From then
            /// on, RejectChanges can no longer bring the earlier number back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary45ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The DebuggerNonUserCode attribute lets a debugger with Just My Code enabled step
            /// over this body. An exception raised inside shows up at the calling line instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary45FrequencyColumn);
            }

            /// <summary>
            /// Like every setter here, it returns nothing and signals failure only by the exception
            /// the indexer throws. Callers that must know whether the clear happened have to catch
            /// that exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// From here the groups put the secondary pair first, from Secondary12 through
            /// Secondary78, each paired with the other primary pairs. The bodies stay identical
            /// apart from the column they pass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary36PassFailEnumNull() {
                // Returns false for any stored enum value, including the one numbered 0. It
                // returns true only when nothing was assigned or the Set method below has cleared
                // the cell.
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary36PassFailEnumColumn);
            }

            /// <summary>
            /// DataSet objects are not safe for concurrent writes. Clearing cells on rows of one
            /// table from several threads needs locking outside these methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The column object comes from the row's table field on every call rather than from a
            /// cached copy, so the check always targets the table the field refers to at that
            /// moment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary36LimitColumn);
            }

            /// <summary>
            /// Raises the same column change events as any other assignment. A listener that reacts
            /// to limit changes sees this clear as an ordinary change to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary36LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary36LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A margin of 0 is reported as present, not null, so callers cannot use this check to
            /// detect a zero margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary36MarginColumn);
            }

            /// <summary>
            /// Moves an Unchanged row to Modified. A later GetChanges(DataRowState.Modified) on the
            /// table therefore includes this row even if no other column changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary36MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a row created by NewRow holds DBNull here when the column keeps its
            /// default. Assigning 12.5 makes the check false, and calling the Set method below
            /// makes it true again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary36ValueColumn);
            }

            /// <summary>
            /// The clear is limited to this row. Other rows of the table, and related rows reached
            /// through relations, keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary36ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the proposed value during an open edit. So right after
            /// SetSecondary12Primary36FrequencyNull inside BeginEdit it already returns true,
            /// before EndEdit commits anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary36FrequencyColumn);
            }

            /// <summary>
            /// Fails with DeletedRowInaccessibleException on a deleted row, and fails on any column
            /// that disallows DBNull. Otherwise it leaves the frequency cell empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary12Primary45 group; the five checks and clears follow the same
            /// one-column pattern as the groups above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary45PassFailEnumColumn);
            }

            /// <summary>
            /// The pass/fail cell is cleared independently; the limit, margin, value and frequency
            /// of this group keep whatever they held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Only DBNull counts as null here. Any numeric limit, including 0 and negative values,
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary45LimitColumn);
            }

            /// <summary>
            /// Within BeginEdit the clear stays pending. CancelEdit brings back the previous limit,
            /// and the Is method reports the restored value from then on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary45LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Answers from this row's cell alone. No other row or column is consulted, so the
            /// result says nothing about the rest of the group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary45MarginColumn);
            }

            /// <summary>
            /// Assigning DBNull here does not reorder or re-sort the table. Any DataView filtering
            /// on this column reevaluates the row after the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary45MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a value of 0 gives false. After the matching Set method the call gives
            /// true, and on a row that was Unchanged, RejectChanges returns it to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary45ValueColumn);
            }

            /// <summary>
            /// A column flagged ReadOnly rejects this write with an exception, and so does one that
            /// disallows DBNull. In both cases the existing value remains.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary45ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Uses the default row version, so the answer follows any open edit rather than the
            /// committed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary45FrequencyColumn);
            }

            /// <summary>
            /// Leaves the frequency cell null; reading it later through a typed accessor needs the
            /// matching Is check first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Begins the Secondary12Primary78 group, the last pairing for Secondary12, with the
            /// same pass/fail, limit, margin, value and frequency columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary78PassFailEnumColumn);
            }

            /// <summary>
            /// Takes effect immediately outside an edit. Inside BeginEdit it becomes the proposed
            /// value until EndEdit or CancelEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A limit set to 0 or any other number returns false; a fresh row whose column default
            /// is DBNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary78LimitColumn);
            }

            /// <summary>
            /// Calling it twice in a row is harmless; the second call writes DBNull over DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary78LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws DeletedRowInaccessibleException for a deleted row instead of answering true
            /// or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary78MarginColumn);
            }

            /// <summary>
            /// Raises ColumnChanging and ColumnChanged, so code listening for margin edits runs
            /// during this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary78MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The value is reported null only when the cell itself holds DBNull. No fallback to
            /// another column is made.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary78ValueColumn);
            }

            /// <summary>
            /// After AcceptChanges the cleared value becomes the original one, and the earlier
            /// number can no longer be restored with RejectChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary78ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true as soon as the matching Set call has run, even if that call is still
            /// inside an open edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Primary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary12Primary78FrequencyColumn);
            }

            /// <summary>
            /// Only this frequency cell changes; the rest of the Secondary12Primary78 columns keep
            /// their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Primary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary12Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Starts the Secondary36 groups, pairing Secondary36 with Primary12, Primary45 and
            /// Primary78 in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary12PassFailEnumColumn);
            }

            /// <summary>
            /// Clearing the pass/fail cell marks an Unchanged row as Modified. It also fires the
            /// table's column change events for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the proposed limit during an open edit, otherwise the current one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary12LimitColumn);
            }

            /// <summary>
            /// Rejected when AllowDBNull is false on this column; the exception leaves the previous
            /// limit in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary12LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A margin of 0 returns false here; the check does not compare values, it only looks
            /// for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary12MarginColumn);
            }

            /// <summary>
            /// After this clear the previous margin stays readable through DataRowVersion.Original
            /// until AcceptChanges runs, provided the row existed before the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary12MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws on a deleted row rather than returning a result, like every check in this
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary12ValueColumn);
            }

            /// <summary>
            /// Has no return value; an exception from the indexer is the only sign the clear did
            /// not happen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary12ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Looks up the cell by DataColumn object, so renaming the column's ColumnName does not
            /// affect which cell is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary12FrequencyColumn);
            }

            /// <summary>
            /// On a detached row made by NewRow, the clear changes only the proposed record;
            /// nothing reaches the table until the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary36Primary45 group, again with one check and one clear per column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary45PassFailEnumColumn);
            }

            /// <summary>
            /// A stored pass/fail enum is replaced by DBNull, so the matching check turns true and
            /// a typed read of the enum is no longer valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports present for every numeric limit, negative values included; only DBNull
            /// counts as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary45LimitColumn);
            }

            /// <summary>
            /// Runs through the indexer, so the same events, constraints and state changes apply as
            /// for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary45LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Concurrent readers and writers on the same table need outside locking; this check
            /// does none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary45MarginColumn);
            }

            /// <summary>
            /// CancelEdit after this call inside BeginEdit restores the earlier margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary45MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a cell holding 3 returns false. After SetSecondary36Primary45ValueNull
            /// it returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary45ValueColumn);
            }

            /// <summary>
            /// Does not recompute the margin or pass/fail result of this group; those columns keep
            /// their stored values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary45ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Follows the default version, which is the proposed one during an edit and the
            /// current one after it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary45FrequencyColumn);
            }

            /// <summary>
            /// Fails on a deleted row with DeletedRowInaccessibleException, like every setter in
            /// this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary36Primary78 group, which closes the Secondary36 pairings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary78PassFailEnumColumn);
            }

            /// <summary>
            /// Moves an Unchanged row to Modified, so it is picked up by GetChanges even if nothing
            /// else in the row changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// On a NewRow row with the column default left at DBNull, this returns true before any
            /// limit is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary78LimitColumn);
            }

            /// <summary>
            /// Rejected by a ReadOnly column or one that disallows DBNull; the old value stays in
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary78LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Only DBNull makes this true; a margin of 0 counts as present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary78MarginColumn);
            }

            /// <summary>
            /// The DebuggerNonUserCode attribute lets debugger stepping pass over this setter, so
            /// inspection is easier at the call site.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary78MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Answers for this single cell; the pass/fail and limit of the same group are not
            /// considered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary78ValueColumn);
            }

            /// <summary>
            /// Inside BeginEdit the clear waits for EndEdit. The matching check already sees
            /// DBNull, because it reads the proposed version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary78ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws rather than returning false when the row has been deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Primary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary36Primary78FrequencyColumn);
            }

            /// <summary>
            /// The frequency cell becomes DBNull; a RejectChanges on a previously Unchanged row
            /// brings the old frequency back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Primary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary36Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Starts the Secondary45 groups, pairing Secondary45 with Primary12, Primary36 and
            /// Primary78.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary12PassFailEnumColumn);
            }

            /// <summary>
            /// Clears the pass/fail result without touching the limit, margin, value or frequency
            /// of the group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns false for any stored number, including 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary12LimitColumn);
            }

            /// <summary>
            /// Raises column change events, and any exception a handler throws there cancels the
            /// clear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary12LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// To ask about the value before the latest change, the base IsNull overload with
            /// DataRowVersion.Original is needed; this one reads the default version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary12MarginColumn);
            }

            /// <summary>
            /// After AcceptChanges the null becomes the original value, and RejectChanges can no
            /// longer restore the previous margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary12MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a value of 0 gives false. After SetSecondary45Primary12ValueNull the
            /// call gives true until a new number is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary12ValueColumn);
            }

            /// <summary>
            /// Writing DBNull over DBNull is accepted and leaves the cell null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary12ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// During an open edit it sees the proposed value, so a pending clear already reads as
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary12FrequencyColumn);
            }

            /// <summary>
            /// Throws when the column disallows DBNull or the row is deleted; otherwise the
            /// frequency cell is left null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary45Primary36 group with the same five checks and clears.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary36PassFailEnumColumn);
            }

            /// <summary>
            /// Marks an Unchanged row Modified, so the cleared pass/fail result is included in the
            /// row's pending changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true for a fresh row whose column default is DBNull, and false once any
            /// limit is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary36LimitColumn);
            }

            /// <summary>
            /// CancelEdit inside a BeginEdit block undoes this clear; EndEdit commits it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary36LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary36LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A zero margin reports false; only DBNull reports true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary36MarginColumn);
            }

            /// <summary>
            /// Reaches the column through the table field each time. The write therefore lands in
            /// whatever table that field refers to when the call runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary36MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws DeletedRowInaccessibleException for a deleted row instead of answering.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary36ValueColumn);
            }

            /// <summary>
            /// Leaves the other columns of the group as they were; no margin or pass/fail result is
            /// recomputed here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary36ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the default version, which follows any open edit on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary36FrequencyColumn);
            }

            /// <summary>
            /// Clearing the frequency fires ColumnChanging and ColumnChanged for this column only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary45Primary78 group, the last of the Secondary45 pairings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary78PassFailEnumColumn);
            }

            /// <summary>
            /// The pass/fail cell becomes DBNull; reading it afterwards through a typed accessor
            /// needs this group's check first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Any numeric limit, negative ones included, returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary78LimitColumn);
            }

            /// <summary>
            /// Fails on a ReadOnly column or one with AllowDBNull false, and keeps the old limit
            /// when it does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary78LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a margin of 0 returns false. After SetSecondary45Primary78MarginNull it
            /// returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary78MarginColumn);
            }

            /// <summary>
            /// Inside BeginEdit the clear stays proposed until EndEdit; CancelEdit restores the
            /// earlier margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary78MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Only DBNull counts; a stored 0 value is reported as present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary78ValueColumn);
            }

            /// <summary>
            /// Moves an Unchanged row to Modified. The earlier value stays readable through
            /// DataRowVersion.Original until AcceptChanges runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary78ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws on a deleted row rather than returning a result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Primary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary45Primary78FrequencyColumn);
            }

            /// <summary>
            /// Touches only the frequency cell of this group; every other column in the row keeps
            /// its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Primary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary45Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Starts the Secondary78 groups, pairing Secondary78 with Primary12, Primary36 and
            /// Primary45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary12PassFailEnumColumn);
            }

            /// <summary>
            /// Clears the pass/fail result through the indexer, so the usual column events and
            /// constraints apply.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true on a new row whose limit default is DBNull, and false once a limit is
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary12LimitColumn);
            }

            /// <summary>
            /// Writing DBNull twice is harmless; the cell simply stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary12LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the proposed margin during an edit and the current one otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary12MarginColumn);
            }

            /// <summary>
            /// After AcceptChanges the null becomes the original value, so RejectChanges no longer
            /// brings back the earlier margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary12MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a value of 7 gives false; after SetSecondary78Primary12ValueNull it
            /// gives true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary12ValueColumn);
            }

            /// <summary>
            /// Throws DeletedRowInaccessibleException on a deleted row and leaves nothing changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary12ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Looks up the cell by column object, not by name, so a changed ColumnName does not
            /// redirect it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary12FrequencyColumn);
            }

            /// <summary>
            /// Leaves the rest of the Secondary78Primary12 group unchanged; only this frequency
            /// cell becomes DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary78Primary36 group with the same one-column checks and clears.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary36PassFailEnumColumn);
            }

            /// <summary>
            /// Marks an Unchanged row Modified, so the row appears in GetChanges after the clear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A limit of 0 is present, not null; only DBNull makes this true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary36LimitColumn);
            }

            /// <summary>
            /// Rejected by a column with AllowDBNull false, and the previous limit is kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary36LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary36LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Answers for this single cell without reading the pass/fail or value of the group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary36MarginColumn);
            }

            /// <summary>
            /// CancelEdit after this call inside BeginEdit restores the earlier margin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary36MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Throws on a deleted row rather than returning true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary36ValueColumn);
            }

            /// <summary>
            /// Fires ColumnChanging and ColumnChanged for this column; a handler that throws stops
            /// the clear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary36ValueColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Follows the default version, so a clear still pending in an open edit already reads
            /// as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary36FrequencyColumn);
            }

            /// <summary>
            /// Clears only this frequency; the same frequency for other groups keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Opens the Secondary78Primary45 group, whose checks and clears run through the value
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary45PassFailEnumColumn);
            }

            /// <summary>
            /// Replaces the stored pass/fail enum with DBNull and leaves the group's other cells
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns false for any stored limit and true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary45LimitColumn);
            }

            /// <summary>
            /// Fails on a ReadOnly column or one that disallows DBNull, leaving the old limit in
            /// place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary45LimitColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A zero margin is reported as present; the check never compares values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary45MarginColumn);
            }

            /// <summary>
            /// Inside BeginEdit the clear is proposed only; EndEdit commits it and CancelEdit
            /// discards it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary45MarginColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Worked case: a value of 0 returns false; once the cell holds DBNull the call returns
            /// true. A row in the Deleted state throws instead of returning either.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary45ValueColumn);
            }
        }
    }
}
#pragma warning restore 1591
