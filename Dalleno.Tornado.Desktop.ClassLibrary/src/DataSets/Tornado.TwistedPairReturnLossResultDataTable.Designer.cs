#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairReturnLossResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12PassFailEnumColumn {
                get {
                    return this.columnPrimary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12LimitColumn {
                get {
                    return this.columnPrimary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12MarginColumn {
                get {
                    return this.columnPrimary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12ValueColumn {
                get {
                    return this.columnPrimary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12FrequencyColumn {
                get {
                    return this.columnPrimary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36PassFailEnumColumn {
                get {
                    return this.columnPrimary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36LimitColumn {
                get {
                    return this.columnPrimary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36MarginColumn {
                get {
                    return this.columnPrimary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36ValueColumn {
                get {
                    return this.columnPrimary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36FrequencyColumn {
                get {
                    return this.columnPrimary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45PassFailEnumColumn {
                get {
                    return this.columnPrimary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45LimitColumn {
                get {
                    return this.columnPrimary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45MarginColumn {
                get {
                    return this.columnPrimary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45ValueColumn {
                get {
                    return this.columnPrimary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45FrequencyColumn {
                get {
                    return this.columnPrimary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78PassFailEnumColumn {
                get {
                    return this.columnPrimary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78LimitColumn {
                get {
                    return this.columnPrimary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78MarginColumn {
                get {
                    return this.columnPrimary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78ValueColumn {
                get {
                    return this.columnPrimary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78FrequencyColumn {
                get {
                    return this.columnPrimary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12PassFailEnumColumn {
                get {
                    return this.columnSecondary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12LimitColumn {
                get {
                    return this.columnSecondary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12MarginColumn {
                get {
                    return this.columnSecondary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12ValueColumn {
                get {
                    return this.columnSecondary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12FrequencyColumn {
                get {
                    return this.columnSecondary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36PassFailEnumColumn {
                get {
                    return this.columnSecondary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36LimitColumn {
                get {
                    return this.columnSecondary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36MarginColumn {
                get {
                    return this.columnSecondary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36ValueColumn {
                get {
                    return this.columnSecondary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36FrequencyColumn {
                get {
                    return this.columnSecondary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45PassFailEnumColumn {
                get {
                    return this.columnSecondary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45LimitColumn {
                get {
                    return this.columnSecondary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45MarginColumn {
                get {
                    return this.columnSecondary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45ValueColumn {
                get {
                    return this.columnSecondary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45FrequencyColumn {
                get {
                    return this.columnSecondary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78PassFailEnumColumn {
                get {
                    return this.columnSecondary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78LimitColumn {
                get {
                    return this.columnSecondary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78MarginColumn {
                get {
                    return this.columnSecondary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78ValueColumn {
                get {
                    return this.columnSecondary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78FrequencyColumn {
                get {
                    return this.columnSecondary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document58_IdColumn {
                get {
                    return this.columnDocument58_Id;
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
            public TwistedPairReturnLossResultRow this[int index] {
                get {
                    return ((TwistedPairReturnLossResultRow)(this.Rows[index]));
                }
            }
            
            public event TwistedPairReturnLossResultRowChangeEventHandler TwistedPairReturnLossResultRowChanging;
            
            public event TwistedPairReturnLossResultRowChangeEventHandler TwistedPairReturnLossResultRowChanged;
            
            public event TwistedPairReturnLossResultRowChangeEventHandler TwistedPairReturnLossResultRowDeleting;
            
            public event TwistedPairReturnLossResultRowChangeEventHandler TwistedPairReturnLossResultRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairReturnLossResultRow(TwistedPairReturnLossResultRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairReturnLossResultRow AddTwistedPairReturnLossResultRow(System.Guid TwistedPairReturnLossResultKey, System.Guid TwistedPairCertificationResultKey, int WorstCaseOccuredAtEnum, int WorstCasePassFailEnum, double WorstCaseLimit, double WorstCaseMargin, double WorstCaseValue, double WorstCaseFrequency, int Primary12PassFailEnum, double Primary12Limit, double Primary12Margin, double Primary12Value, double Primary12Frequency, int Primary36PassFailEnum, double Primary36Limit, double Primary36Margin, double Primary36Value, double Primary36Frequency, int Primary45PassFailEnum, double Primary45Limit, double Primary45Margin, double Primary45Value, double Primary45Frequency, int Primary78PassFailEnum, double Primary78Limit, double Primary78Margin, double Primary78Value, double Primary78Frequency, int Secondary12PassFailEnum, double Secondary12Limit, double Secondary12Margin, double Secondary12Value, double Secondary12Frequency, int Secondary36PassFailEnum, double Secondary36Limit, double Secondary36Margin, double Secondary36Value, double Secondary36Frequency, int Secondary45PassFailEnum, double Secondary45Limit, double Secondary45Margin, double Secondary45Value, double Secondary45Frequency, int Secondary78PassFailEnum, double Secondary78Limit, double Secondary78Margin, double Secondary78Value, double Secondary78Frequency, Document58Row parentDocument58RowByDocument58_TwistedPairReturnLossResult) {
                TwistedPairReturnLossResultRow rowTwistedPairReturnLossResultRow = ((TwistedPairReturnLossResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairReturnLossResultKey,
                        TwistedPairCertificationResultKey,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
                        Primary12PassFailEnum,
                        Primary12Limit,
                        Primary12Margin,
                        Primary12Value,
                        Primary12Frequency,
                        Primary36PassFailEnum,
                        Primary36Limit,
                        Primary36Margin,
                        Primary36Value,
                        Primary36Frequency,
                        Primary45PassFailEnum,
                        Primary45Limit,
                        Primary45Margin,
                        Primary45Value,
                        Primary45Frequency,
                        Primary78PassFailEnum,
                        Primary78Limit,
                        Primary78Margin,
                        Primary78Value,
                        Primary78Frequency,
                        Secondary12PassFailEnum,
                        Secondary12Limit,
                        Secondary12Margin,
                        Secondary12Value,
                        Secondary12Frequency,
                        Secondary36PassFailEnum,
                        Secondary36Limit,
                        Secondary36Margin,
                        Secondary36Value,
                        Secondary36Frequency,
                        Secondary45PassFailEnum,
                        Secondary45Limit,
                        Secondary45Margin,
                        Secondary45Value,
                        Secondary45Frequency,
                        Secondary78PassFailEnum,
                        Secondary78Limit,
                        Secondary78Margin,
                        Secondary78Value,
                        Secondary78Frequency,
                        null};
                if ((parentDocument58RowByDocument58_TwistedPairReturnLossResult != null)) {
                    columnValuesArray[48] = parentDocument58RowByDocument58_TwistedPairReturnLossResult[0];
                }
                rowTwistedPairReturnLossResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairReturnLossResultRow);
                return rowTwistedPairReturnLossResultRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairReturnLossResultDataTable cln = ((TwistedPairReturnLossResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairReturnLossResultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairReturnLossResultKey = base.Columns["TwistedPairReturnLossResultKey"];
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
                this.columnPrimary12PassFailEnum = base.Columns["Primary12PassFailEnum"];
                this.columnPrimary12Limit = base.Columns["Primary12Limit"];
                this.columnPrimary12Margin = base.Columns["Primary12Margin"];
                this.columnPrimary12Value = base.Columns["Primary12Value"];
                this.columnPrimary12Frequency = base.Columns["Primary12Frequency"];
                this.columnPrimary36PassFailEnum = base.Columns["Primary36PassFailEnum"];
                this.columnPrimary36Limit = base.Columns["Primary36Limit"];
                this.columnPrimary36Margin = base.Columns["Primary36Margin"];
                this.columnPrimary36Value = base.Columns["Primary36Value"];
                this.columnPrimary36Frequency = base.Columns["Primary36Frequency"];
                this.columnPrimary45PassFailEnum = base.Columns["Primary45PassFailEnum"];
                this.columnPrimary45Limit = base.Columns["Primary45Limit"];
                this.columnPrimary45Margin = base.Columns["Primary45Margin"];
                this.columnPrimary45Value = base.Columns["Primary45Value"];
                this.columnPrimary45Frequency = base.Columns["Primary45Frequency"];
                this.columnPrimary78PassFailEnum = base.Columns["Primary78PassFailEnum"];
                this.columnPrimary78Limit = base.Columns["Primary78Limit"];
                this.columnPrimary78Margin = base.Columns["Primary78Margin"];
                this.columnPrimary78Value = base.Columns["Primary78Value"];
                this.columnPrimary78Frequency = base.Columns["Primary78Frequency"];
                this.columnSecondary12PassFailEnum = base.Columns["Secondary12PassFailEnum"];
                this.columnSecondary12Limit = base.Columns["Secondary12Limit"];
                this.columnSecondary12Margin = base.Columns["Secondary12Margin"];
                this.columnSecondary12Value = base.Columns["Secondary12Value"];
                this.columnSecondary12Frequency = base.Columns["Secondary12Frequency"];
                this.columnSecondary36PassFailEnum = base.Columns["Secondary36PassFailEnum"];
                this.columnSecondary36Limit = base.Columns["Secondary36Limit"];
                this.columnSecondary36Margin = base.Columns["Secondary36Margin"];
                this.columnSecondary36Value = base.Columns["Secondary36Value"];
                this.columnSecondary36Frequency = base.Columns["Secondary36Frequency"];
                this.columnSecondary45PassFailEnum = base.Columns["Secondary45PassFailEnum"];
                this.columnSecondary45Limit = base.Columns["Secondary45Limit"];
                this.columnSecondary45Margin = base.Columns["Secondary45Margin"];
                this.columnSecondary45Value = base.Columns["Secondary45Value"];
                this.columnSecondary45Frequency = base.Columns["Secondary45Frequency"];
                this.columnSecondary78PassFailEnum = base.Columns["Secondary78PassFailEnum"];
                this.columnSecondary78Limit = base.Columns["Secondary78Limit"];
                this.columnSecondary78Margin = base.Columns["Secondary78Margin"];
                this.columnSecondary78Value = base.Columns["Secondary78Value"];
                this.columnSecondary78Frequency = base.Columns["Secondary78Frequency"];
                this.columnDocument58_Id = base.Columns["Document58_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairReturnLossResultKey = new global::System.Data.DataColumn("TwistedPairReturnLossResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairReturnLossResultKey);
                this.columnTwistedPairCertificationResultKey = new global::System.Data.DataColumn("TwistedPairCertificationResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairCertificationResultKey);
                this.columnWorstCaseOccuredAtEnum = new global::System.Data.DataColumn("WorstCaseOccuredAtEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseOccuredAtEnum);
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
                this.columnPrimary12PassFailEnum = new global::System.Data.DataColumn("Primary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12PassFailEnum);
                this.columnPrimary12Limit = new global::System.Data.DataColumn("Primary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Limit);
                this.columnPrimary12Margin = new global::System.Data.DataColumn("Primary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Margin);
                this.columnPrimary12Value = new global::System.Data.DataColumn("Primary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Value);
                this.columnPrimary12Frequency = new global::System.Data.DataColumn("Primary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Frequency);
                this.columnPrimary36PassFailEnum = new global::System.Data.DataColumn("Primary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36PassFailEnum);
                this.columnPrimary36Limit = new global::System.Data.DataColumn("Primary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Limit);
                this.columnPrimary36Margin = new global::System.Data.DataColumn("Primary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Margin);
                this.columnPrimary36Value = new global::System.Data.DataColumn("Primary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Value);
                this.columnPrimary36Frequency = new global::System.Data.DataColumn("Primary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Frequency);
                this.columnPrimary45PassFailEnum = new global::System.Data.DataColumn("Primary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45PassFailEnum);
                this.columnPrimary45Limit = new global::System.Data.DataColumn("Primary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Limit);
                this.columnPrimary45Margin = new global::System.Data.DataColumn("Primary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Margin);
                this.columnPrimary45Value = new global::System.Data.DataColumn("Primary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Value);
                this.columnPrimary45Frequency = new global::System.Data.DataColumn("Primary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Frequency);
                this.columnPrimary78PassFailEnum = new global::System.Data.DataColumn("Primary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78PassFailEnum);
                this.columnPrimary78Limit = new global::System.Data.DataColumn("Primary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Limit);
                this.columnPrimary78Margin = new global::System.Data.DataColumn("Primary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Margin);
                this.columnPrimary78Value = new global::System.Data.DataColumn("Primary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Value);
                this.columnPrimary78Frequency = new global::System.Data.DataColumn("Primary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Frequency);
                this.columnSecondary12PassFailEnum = new global::System.Data.DataColumn("Secondary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12PassFailEnum);
                this.columnSecondary12Limit = new global::System.Data.DataColumn("Secondary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Limit);
                this.columnSecondary12Margin = new global::System.Data.DataColumn("Secondary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Margin);
                this.columnSecondary12Value = new global::System.Data.DataColumn("Secondary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Value);
                this.columnSecondary12Frequency = new global::System.Data.DataColumn("Secondary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Frequency);
                this.columnSecondary36PassFailEnum = new global::System.Data.DataColumn("Secondary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36PassFailEnum);
                this.columnSecondary36Limit = new global::System.Data.DataColumn("Secondary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Limit);
                this.columnSecondary36Margin = new global::System.Data.DataColumn("Secondary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Margin);
                this.columnSecondary36Value = new global::System.Data.DataColumn("Secondary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Value);
                this.columnSecondary36Frequency = new global::System.Data.DataColumn("Secondary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Frequency);
                this.columnSecondary45PassFailEnum = new global::System.Data.DataColumn("Secondary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45PassFailEnum);
                this.columnSecondary45Limit = new global::System.Data.DataColumn("Secondary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Limit);
                this.columnSecondary45Margin = new global::System.Data.DataColumn("Secondary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Margin);
                this.columnSecondary45Value = new global::System.Data.DataColumn("Secondary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Value);
                this.columnSecondary45Frequency = new global::System.Data.DataColumn("Secondary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Frequency);
                this.columnSecondary78PassFailEnum = new global::System.Data.DataColumn("Secondary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78PassFailEnum);
                this.columnSecondary78Limit = new global::System.Data.DataColumn("Secondary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Limit);
                this.columnSecondary78Margin = new global::System.Data.DataColumn("Secondary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Margin);
                this.columnSecondary78Value = new global::System.Data.DataColumn("Secondary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Value);
                this.columnSecondary78Frequency = new global::System.Data.DataColumn("Secondary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Frequency);
                this.columnDocument58_Id = new global::System.Data.DataColumn("Document58_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument58_Id);
                this.columnTwistedPairReturnLossResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairReturnLossResultRow NewTwistedPairReturnLossResultRow() {
                return ((TwistedPairReturnLossResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairReturnLossResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairReturnLossResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TwistedPairReturnLossResultRowChanged != null)) {
                    this.TwistedPairReturnLossResultRowChanged(this, new TwistedPairReturnLossResultRowChangeEvent(((TwistedPairReturnLossResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TwistedPairReturnLossResultRowChanging != null)) {
                    this.TwistedPairReturnLossResultRowChanging(this, new TwistedPairReturnLossResultRowChangeEvent(((TwistedPairReturnLossResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TwistedPairReturnLossResultRowDeleted != null)) {
                    this.TwistedPairReturnLossResultRowDeleted(this, new TwistedPairReturnLossResultRowChangeEvent(((TwistedPairReturnLossResultRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
