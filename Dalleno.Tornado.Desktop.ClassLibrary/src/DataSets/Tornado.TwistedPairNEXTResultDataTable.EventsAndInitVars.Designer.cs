namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TwistedPairNEXTResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document51_IdColumn {
                get {
                    return this.columnDocument51_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairNEXTResultRow this[int index] {
                get {
                    return ((TwistedPairNEXTResultRow)(this.Rows[index]));
                }
            }
            
            public event TwistedPairNEXTResultRowChangeEventHandler TwistedPairNEXTResultRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairNEXTResultRowChangingEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Combine(this.twistedPairNEXTResultRowChangingEvent, value));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairNEXTResultRowChangingEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Remove(this.twistedPairNEXTResultRowChangingEvent, value));
                }
            }
            
            public event TwistedPairNEXTResultRowChangeEventHandler TwistedPairNEXTResultRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairNEXTResultRowChangedEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Combine(this.twistedPairNEXTResultRowChangedEvent, value));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairNEXTResultRowChangedEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Remove(this.twistedPairNEXTResultRowChangedEvent, value));
                }
            }
            
            public event TwistedPairNEXTResultRowChangeEventHandler TwistedPairNEXTResultRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairNEXTResultRowDeletingEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Combine(this.twistedPairNEXTResultRowDeletingEvent, value));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairNEXTResultRowDeletingEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Remove(this.twistedPairNEXTResultRowDeletingEvent, value));
                }
            }
            
            public event TwistedPairNEXTResultRowChangeEventHandler TwistedPairNEXTResultRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairNEXTResultRowDeletedEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Combine(this.twistedPairNEXTResultRowDeletedEvent, value));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairNEXTResultRowDeletedEvent = ((TwistedPairNEXTResultRowChangeEventHandler)global::System.Delegate.Remove(this.twistedPairNEXTResultRowDeletedEvent, value));
                }
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairNEXTResultRow(TwistedPairNEXTResultRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairNEXTResultRow AddTwistedPairNEXTResultRow(System.Guid TwistedPairNEXTResultKey, System.Guid TwistedPairCertificationResultKey, int WorstCaseOccuredAtEnum, int WorstCasePassFailEnum, double WorstCaseLimit, double WorstCaseMargin, double WorstCaseValue, double WorstCaseFrequency, int Primary12and36PassFailEnum, double Primary12and36Limit, double Primary12and36Margin, double Primary12and36Value, double Primary12and36Frequency, int Primary12and45PassFailEnum, double Primary12and45Limit, double Primary12and45Margin, double Primary12and45Value, double Primary12and45Frequency, int Primary12and78PassFailEnum, double Primary12and78Limit, double Primary12and78Margin, double Primary12and78Value, double Primary12and78Frequency, int Primary36and45PassFailEnum, double Primary36and45Limit, double Primary36and45Margin, double Primary36and45Value, double Primary36and45Frequency, int Primary36and78PassFailEnum, double Primary36and78Limit, double Primary36and78Margin, double Primary36and78Value, double Primary36and78Frequency, int Primary45and78PassFailEnum, double Primary45and78Limit, double Primary45and78Margin, double Primary45and78Value, double Primary45and78Frequency, int Secondary12and36PassFailEnum, double Secondary12and36Limit, double Secondary12and36Margin, double Secondary12and36Value, double Secondary12and36Frequency, int Secondary12and45PassFailEnum, double Secondary12and45Limit, double Secondary12and45Margin, double Secondary12and45Value, double Secondary12and45Frequency, int Secondary12and78PassFailEnum, double Secondary12and78Limit, double Secondary12and78Margin, double Secondary12and78Value, double Secondary12and78Frequency, int Secondary36and45PassFailEnum, double Secondary36and45Limit, double Secondary36and45Margin, double Secondary36and45Value, double Secondary36and45Frequency, int Secondary36and78PassFailEnum, double Secondary36and78Limit, double Secondary36and78Margin, double Secondary36and78Value, double Secondary36and78Frequency, int Secondary45and78PassFailEnum, double Secondary45and78Limit, double Secondary45and78Margin, double Secondary45and78Value, double Secondary45and78Frequency, Document51Row parentDocument51RowByDocument51_TwistedPairNEXTResult) {
                TwistedPairNEXTResultRow rowTwistedPairNEXTResultRow = ((TwistedPairNEXTResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairNEXTResultKey,
                        TwistedPairCertificationResultKey,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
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
                if ((parentDocument51RowByDocument51_TwistedPairNEXTResult != null)) {
                    columnValuesArray[68] = parentDocument51RowByDocument51_TwistedPairNEXTResult[0];
                }
                rowTwistedPairNEXTResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairNEXTResultRow);
                return rowTwistedPairNEXTResultRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairNEXTResultDataTable cln = ((TwistedPairNEXTResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairNEXTResultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairNEXTResultKey = base.Columns["TwistedPairNEXTResultKey"];
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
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
                this.columnDocument51_Id = base.Columns["Document51_Id"];
            }
        }
    }
}

#pragma warning restore 1591
