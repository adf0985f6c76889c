#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TwistedPairELFEXTResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairELFEXTResultRow AddTwistedPairELFEXTResultRow(System.Guid TwistedPairELFEXTResultKey, System.Guid TwistedPairCertificationResultKey, int WorstCaseOccuredAtEnum, int WorstCasePassFailEnum, double WorstCaseLimit, double WorstCaseMargin, double WorstCaseValue, double WorstCaseFrequency, int Primary12Secondary36PassFailEnum, double Primary12Secondary36Limit, double Primary12Secondary36Margin, double Primary12Secondary36Value, double Primary12Secondary36Frequency, int Primary12Secondary45PassFailEnum, double Primary12Secondary45Limit, double Primary12Secondary45Margin, double Primary12Secondary45Value, double Primary12Secondary45Frequency, int Primary12Secondary78PassFailEnum, double Primary12Secondary78Limit, double Primary12Secondary78Margin, double Primary12Secondary78Value, double Primary12Secondary78Frequency, int Primary36Secondary12PassFailEnum, double Primary36Secondary12Limit, double Primary36Secondary12Margin, double Primary36Secondary12Value, double Primary36Secondary12Frequency, int Primary36Secondary45PassFailEnum, double Primary36Secondary45Limit, double Primary36Secondary45Margin, double Primary36Secondary45Value, double Primary36Secondary45Frequency, int Primary36Secondary78PassFailEnum, double Primary36Secondary78Limit, double Primary36Secondary78Margin, double Primary36Secondary78Value, double Primary36Secondary78Frequency, int Primary45Secondary12PassFailEnum, double Primary45Secondary12Limit, double Primary45Secondary12Margin, double Primary45Secondary12Value, double Primary45Secondary12Frequency, int Primary45Secondary36PassFailEnum, double Primary45Secondary36Limit, double Primary45Secondary36Margin, double Primary45Secondary36Value, double Primary45Secondary36Frequency, int Primary45Secondary78PassFailEnum, double Primary45Secondary78Limit, double Primary45Secondary78Margin, double Primary45Secondary78Value, double Primary45Secondary78Frequency, int Primary78Secondary12PassFailEnum, double Primary78Secondary12Limit, double Primary78Secondary12Margin, double Primary78Secondary12Value, double Primary78Secondary12Frequency, int Primary78Secondary36PassFailEnum, double Primary78Secondary36Limit, double Primary78Secondary36Margin, double Primary78Secondary36Value, double Primary78Secondary36Frequency, int Primary78Secondary45PassFailEnum, double Primary78Secondary45Limit, double Primary78Secondary45Margin, double Primary78Secondary45Value, double Primary78Secondary45Frequency, int Secondary12Primary36PassFailEnum, double Secondary12Primary36Limit, double Secondary12Primary36Margin, double Secondary12Primary36Value, double Secondary12Primary36Frequency, int Secondary12Primary45PassFailEnum, double Secondary12Primary45Limit, double Secondary12Primary45Margin, double Secondary12Primary45Value, double Secondary12Primary45Frequency, int Secondary12Primary78PassFailEnum, double Secondary12Primary78Limit, double Secondary12Primary78Margin, double Secondary12Primary78Value, double Secondary12Primary78Frequency, int Secondary36Primary12PassFailEnum, double Secondary36Primary12Limit, double Secondary36Primary12Margin, double Secondary36Primary12Value, double Secondary36Primary12Frequency, int Secondary36Primary45PassFailEnum, double Secondary36Primary45Limit, double Secondary36Primary45Margin, double Secondary36Primary45Value, double Secondary36Primary45Frequency, int Secondary36Primary78PassFailEnum, double Secondary36Primary78Limit, double Secondary36Primary78Margin, double Secondary36Primary78Value, double Secondary36Primary78Frequency, int Secondary45Primary12PassFailEnum, double Secondary45Primary12Limit, double Secondary45Primary12Margin, double Secondary45Primary12Value, double Secondary45Primary12Frequency, int Secondary45Primary36PassFailEnum, double Secondary45Primary36Limit, double Secondary45Primary36Margin, double Secondary45Primary36Value, double Secondary45Primary36Frequency, int Secondary45Primary78PassFailEnum, double Secondary45Primary78Limit, double Secondary45Primary78Margin, double Secondary45Primary78Value, double Secondary45Primary78Frequency, int Secondary78Primary12PassFailEnum, double Secondary78Primary12Limit, double Secondary78Primary12Margin, double Secondary78Primary12Value, double Secondary78Primary12Frequency, int Secondary78Primary36PassFailEnum, double Secondary78Primary36Limit, double Secondary78Primary36Margin, double Secondary78Primary36Value, double Secondary78Primary36Frequency, int Secondary78Primary45PassFailEnum, double Secondary78Primary45Limit, double Secondary78Primary45Margin, double Secondary78Primary45Value, double Secondary78Primary45Frequency, Dalleno.Tornado.Desktop.ClassLibrary.DataSets.Tornado.Document43Row parentDocument43RowByDocument43_TwistedPairELFEXTResult) {
                TwistedPairELFEXTResultRow rowTwistedPairELFEXTResultRow = ((TwistedPairELFEXTResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairELFEXTResultKey,
                        TwistedPairCertificationResultKey,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
                        Primary12Secondary36PassFailEnum,
                        Primary12Secondary36Limit,
                        Primary12Secondary36Margin,
                        Primary12Secondary36Value,
                        Primary12Secondary36Frequency,
                        Primary12Secondary45PassFailEnum,
                        Primary12Secondary45Limit,
                        Primary12Secondary45Margin,
                        Primary12Secondary45Value,
                        Primary12Secondary45Frequency,
                        Primary12Secondary78PassFailEnum,
                        Primary12Secondary78Limit,
                        Primary12Secondary78Margin,
                        Primary12Secondary78Value,
                        Primary12Secondary78Frequency,
                        Primary36Secondary12PassFailEnum,
                        Primary36Secondary12Limit,
                        Primary36Secondary12Margin,
                        Primary36Secondary12Value,
                        Primary36Secondary12Frequency,
                        Primary36Secondary45PassFailEnum,
                        Primary36Secondary45Limit,
                        Primary36Secondary45Margin,
                        Primary36Secondary45Value,
                        Primary36Secondary45Frequency,
                        Primary36Secondary78PassFailEnum,
                        Primary36Secondary78Limit,
                        Primary36Secondary78Margin,
                        Primary36Secondary78Value,
                        Primary36Secondary78Frequency,
                        Primary45Secondary12PassFailEnum,
                        Primary45Secondary12Limit,
                        Primary45Secondary12Margin,
                        Primary45Secondary12Value,
                        Primary45Secondary12Frequency,
                        Primary45Secondary36PassFailEnum,
                        Primary45Secondary36Limit,
                        Primary45Secondary36Margin,
                        Primary45Secondary36Value,
                        Primary45Secondary36Frequency,
                        Primary45Secondary78PassFailEnum,
                        Primary45Secondary78Limit,
                        Primary45Secondary78Margin,
                        Primary45Secondary78Value,
                        Primary45Secondary78Frequency,
                        Primary78Secondary12PassFailEnum,
                        Primary78Secondary12Limit,
                        Primary78Secondary12Margin,
                        Primary78Secondary12Value,
                        Primary78Secondary12Frequency,
                        Primary78Secondary36PassFailEnum,
                        Primary78Secondary36Limit,
                        Primary78Secondary36Margin,
                        Primary78Secondary36Value,
                        Primary78Secondary36Frequency,
                        Primary78Secondary45PassFailEnum,
                        Primary78Secondary45Limit,
                        Primary78Secondary45Margin,
                        Primary78Secondary45Value,
                        Primary78Secondary45Frequency,
                        Secondary12Primary36PassFailEnum,
                        Secondary12Primary36Limit,
                        Secondary12Primary36Margin,
                        Secondary12Primary36Value,
                        Secondary12Primary36Frequency,
                        Secondary12Primary45PassFailEnum,
                        Secondary12Primary45Limit,
                        Secondary12Primary45Margin,
                        Secondary12Primary45Value,
                        Secondary12Primary45Frequency,
                        Secondary12Primary78PassFailEnum,
                        Secondary12Primary78Limit,
                        Secondary12Primary78Margin,
                        Secondary12Primary78Value,
                        Secondary12Primary78Frequency,
                        Secondary36Primary12PassFailEnum,
                        Secondary36Primary12Limit,
                        Secondary36Primary12Margin,
                        Secondary36Primary12Value,
                        Secondary36Primary12Frequency,
                        Secondary36Primary45PassFailEnum,
                        Secondary36Primary45Limit,
                        Secondary36Primary45Margin,
                        Secondary36Primary45Value,
                        Secondary36Primary45Frequency,
                        Secondary36Primary78PassFailEnum,
                        Secondary36Primary78Limit,
                        Secondary36Primary78Margin,
                        Secondary36Primary78Value,
                        Secondary36Primary78Frequency,
                        Secondary45Primary12PassFailEnum,
                        Secondary45Primary12Limit,
                        Secondary45Primary12Margin,
                        Secondary45Primary12Value,
                        Secondary45Primary12Frequency,
                        Secondary45Primary36PassFailEnum,
                        Secondary45Primary36Limit,
                        Secondary45Primary36Margin,
                        Secondary45Primary36Value,
                        Secondary45Primary36Frequency,
                        Secondary45Primary78PassFailEnum,
                        Secondary45Primary78Limit,
                        Secondary45Primary78Margin,
                        Secondary45Primary78Value,
                        Secondary45Primary78Frequency,
                        Secondary78Primary12PassFailEnum,
                        Secondary78Primary12Limit,
                        Secondary78Primary12Margin,
                        Secondary78Primary12Value,
                        Secondary78Primary12Frequency,
                        Secondary78Primary36PassFailEnum,
                        Secondary78Primary36Limit,
                        Secondary78Primary36Margin,
                        Secondary78Primary36Value,
                        Secondary78Primary36Frequency,
                        Secondary78Primary45PassFailEnum,
                        Secondary78Primary45Limit,
                        Secondary78Primary45Margin,
                        Secondary78Primary45Value,
                        Secondary78Primary45Frequency,
                        null};
                if ((parentDocument43RowByDocument43_TwistedPairELFEXTResult != null)) {
                    columnValuesArray[128] = parentDocument43RowByDocument43_TwistedPairELFEXTResult[0];
                }
                rowTwistedPairELFEXTResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairELFEXTResultRow);
                return rowTwistedPairELFEXTResultRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairELFEXTResultDataTable cln = ((TwistedPairELFEXTResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairELFEXTResultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairELFEXTResultKey = base.Columns["TwistedPairELFEXTResultKey"];
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
                this.columnPrimary12Secondary36PassFailEnum = base.Columns["Primary12Secondary36PassFailEnum"];
                this.columnPrimary12Secondary36Limit = base.Columns["Primary12Secondary36Limit"];
                this.columnPrimary12Secondary36Margin = base.Columns["Primary12Secondary36Margin"];
                this.columnPrimary12Secondary36Value = base.Columns["Primary12Secondary36Value"];
                this.columnPrimary12Secondary36Frequency = base.Columns["Primary12Secondary36Frequency"];
                this.columnPrimary12Secondary45PassFailEnum = base.Columns["Primary12Secondary45PassFailEnum"];
                this.columnPrimary12Secondary45Limit = base.Columns["Primary12Secondary45Limit"];
                this.columnPrimary12Secondary45Margin = base.Columns["Primary12Secondary45Margin"];
                this.columnPrimary12Secondary45Value = base.Columns["Primary12Secondary45Value"];
                this.columnPrimary12Secondary45Frequency = base.Columns["Primary12Secondary45Frequency"];
                this.columnPrimary12Secondary78PassFailEnum = base.Columns["Primary12Secondary78PassFailEnum"];
                this.columnPrimary12Secondary78Limit = base.Columns["Primary12Secondary78Limit"];
                this.columnPrimary12Secondary78Margin = base.Columns["Primary12Secondary78Margin"];
                this.columnPrimary12Secondary78Value = base.Columns["Primary12Secondary78Value"];
                this.columnPrimary12Secondary78Frequency = base.Columns["Primary12Secondary78Frequency"];
                this.columnPrimary36Secondary12PassFailEnum = base.Columns["Primary36Secondary12PassFailEnum"];
                this.columnPrimary36Secondary12Limit = base.Columns["Primary36Secondary12Limit"];
                this.columnPrimary36Secondary12Margin = base.Columns["Primary36Secondary12Margin"];
                this.columnPrimary36Secondary12Value = base.Columns["Primary36Secondary12Value"];
                this.columnPrimary36Secondary12Frequency = base.Columns["Primary36Secondary12Frequency"];
                this.columnPrimary36Secondary45PassFailEnum = base.Columns["Primary36Secondary45PassFailEnum"];
                this.columnPrimary36Secondary45Limit = base.Columns["Primary36Secondary45Limit"];
                this.columnPrimary36Secondary45Margin = base.Columns["Primary36Secondary45Margin"];
                this.columnPrimary36Secondary45Value = base.Columns["Primary36Secondary45Value"];
                this.columnPrimary36Secondary45Frequency = base.Columns["Primary36Secondary45Frequency"];
                this.columnPrimary36Secondary78PassFailEnum = base.Columns["Primary36Secondary78PassFailEnum"];
                this.columnPrimary36Secondary78Limit = base.Columns["Primary36Secondary78Limit"];
                this.columnPrimary36Secondary78Margin = base.Columns["Primary36Secondary78Margin"];
                this.columnPrimary36Secondary78Value = base.Columns["Primary36Secondary78Value"];
                this.columnPrimary36Secondary78Frequency = base.Columns["Primary36Secondary78Frequency"];
                this.columnPrimary45Secondary12PassFailEnum = base.Columns["Primary45Secondary12PassFailEnum"];
                this.columnPrimary45Secondary12Limit = base.Columns["Primary45Secondary12Limit"];
                this.columnPrimary45Secondary12Margin = base.Columns["Primary45Secondary12Margin"];
                this.columnPrimary45Secondary12Value = base.Columns["Primary45Secondary12Value"];
                this.columnPrimary45Secondary12Frequency = base.Columns["Primary45Secondary12Frequency"];
                this.columnPrimary45Secondary36PassFailEnum = base.Columns["Primary45Secondary36PassFailEnum"];
                this.columnPrimary45Secondary36Limit = base.Columns["Primary45Secondary36Limit"];
                this.columnPrimary45Secondary36Margin = base.Columns["Primary45Secondary36Margin"];
                this.columnPrimary45Secondary36Value = base.Columns["Primary45Secondary36Value"];
                this.columnPrimary45Secondary36Frequency = base.Columns["Primary45Secondary36Frequency"];
                this.columnPrimary45Secondary78PassFailEnum = base.Columns["Primary45Secondary78PassFailEnum"];
                this.columnPrimary45Secondary78Limit = base.Columns["Primary45Secondary78Limit"];
                this.columnPrimary45Secondary78Margin = base.Columns["Primary45Secondary78Margin"];
                this.columnPrimary45Secondary78Value = base.Columns["Primary45Secondary78Value"];
                this.columnPrimary45Secondary78Frequency = base.Columns["Primary45Secondary78Frequency"];
                this.columnPrimary78Secondary12PassFailEnum = base.Columns["Primary78Secondary12PassFailEnum"];
                this.columnPrimary78Secondary12Limit = base.Columns["Primary78Secondary12Limit"];
                this.columnPrimary78Secondary12Margin = base.Columns["Primary78Secondary12Margin"];
                this.columnPrimary78Secondary12Value = base.Columns["Primary78Secondary12Value"];
                this.columnPrimary78Secondary12Frequency = base.Columns["Primary78Secondary12Frequency"];
                this.columnPrimary78Secondary36PassFailEnum = base.Columns["Primary78Secondary36PassFailEnum"];
                this.columnPrimary78Secondary36Limit = base.Columns["Primary78Secondary36Limit"];
                this.columnPrimary78Secondary36Margin = base.Columns["Primary78Secondary36Margin"];
                this.columnPrimary78Secondary36Value = base.Columns["Primary78Secondary36Value"];
                this.columnPrimary78Secondary36Frequency = base.Columns["Primary78Secondary36Frequency"];
                this.columnPrimary78Secondary45PassFailEnum = base.Columns["Primary78Secondary45PassFailEnum"];
                this.columnPrimary78Secondary45Limit = base.Columns["Primary78Secondary45Limit"];
                this.columnPrimary78Secondary45Margin = base.Columns["Primary78Secondary45Margin"];
                this.columnPrimary78Secondary45Value = base.Columns["Primary78Secondary45Value"];
                this.columnPrimary78Secondary45Frequency = base.Columns["Primary78Secondary45Frequency"];
                this.columnSecondary12Primary36PassFailEnum = base.Columns["Secondary12Primary36PassFailEnum"];
                this.columnSecondary12Primary36Limit = base.Columns["Secondary12Primary36Limit"];
                this.columnSecondary12Primary36Margin = base.Columns["Secondary12Primary36Margin"];
                this.columnSecondary12Primary36Value = base.Columns["Secondary12Primary36Value"];
                this.columnSecondary12Primary36Frequency = base.Columns["Secondary12Primary36Frequency"];
                this.columnSecondary12Primary45PassFailEnum = base.Columns["Secondary12Primary45PassFailEnum"];
                this.columnSecondary12Primary45Limit = base.Columns["Secondary12Primary45Limit"];
                this.columnSecondary12Primary45Margin = base.Columns["Secondary12Primary45Margin"];
                this.columnSecondary12Primary45Value = base.Columns["Secondary12Primary45Value"];
                this.columnSecondary12Primary45Frequency = base.Columns["Secondary12Primary45Frequency"];
                this.columnSecondary12Primary78PassFailEnum = base.Columns["Secondary12Primary78PassFailEnum"];
                this.columnSecondary12Primary78Limit = base.Columns["Secondary12Primary78Limit"];
                this.columnSecondary12Primary78Margin = base.Columns["Secondary12Primary78Margin"];
                this.columnSecondary12Primary78Value = base.Columns["Secondary12Primary78Value"];
                this.columnSecondary12Primary78Frequency = base.Columns["Secondary12Primary78Frequency"];
                this.columnSecondary36Primary12PassFailEnum = base.Columns["Secondary36Primary12PassFailEnum"];
                this.columnSecondary36Primary12Limit = base.Columns["Secondary36Primary12Limit"];
                this.columnSecondary36Primary12Margin = base.Columns["Secondary36Primary12Margin"];
                this.columnSecondary36Primary12Value = base.Columns["Secondary36Primary12Value"];
                this.columnSecondary36Primary12Frequency = base.Columns["Secondary36Primary12Frequency"];
                this.columnSecondary36Primary45PassFailEnum = base.Columns["Secondary36Primary45PassFailEnum"];
                this.columnSecondary36Primary45Limit = base.Columns["Secondary36Primary45Limit"];
                this.columnSecondary36Primary45Margin = base.Columns["Secondary36Primary45Margin"];
                this.columnSecondary36Primary45Value = base.Columns["Secondary36Primary45Value"];
                this.columnSecondary36Primary45Frequency = base.Columns["Secondary36Primary45Frequency"];
                this.columnSecondary36Primary78PassFailEnum = base.Columns["Secondary36Primary78PassFailEnum"];
                this.columnSecondary36Primary78Limit = base.Columns["Secondary36Primary78Limit"];
                this.columnSecondary36Primary78Margin = base.Columns["Secondary36Primary78Margin"];
                this.columnSecondary36Primary78Value = base.Columns["Secondary36Primary78Value"];
                this.columnSecondary36Primary78Frequency = base.Columns["Secondary36Primary78Frequency"];
                this.columnSecondary45Primary12PassFailEnum = base.Columns["Secondary45Primary12PassFailEnum"];
                this.columnSecondary45Primary12Limit = base.Columns["Secondary45Primary12Limit"];
                this.columnSecondary45Primary12Margin = base.Columns["Secondary45Primary12Margin"];
                this.columnSecondary45Primary12Value = base.Columns["Secondary45Primary12Value"];
                this.columnSecondary45Primary12Frequency = base.Columns["Secondary45Primary12Frequency"];
                this.columnSecondary45Primary36PassFailEnum = base.Columns["Secondary45Primary36PassFailEnum"];
                this.columnSecondary45Primary36Limit = base.Columns["Secondary45Primary36Limit"];
                this.columnSecondary45Primary36Margin = base.Columns["Secondary45Primary36Margin"];
                this.columnSecondary45Primary36Value = base.Columns["Secondary45Primary36Value"];
                this.columnSecondary45Primary36Frequency = base.Columns["Secondary45Primary36Frequency"];
                this.columnSecondary45Primary78PassFailEnum = base.Columns["Secondary45Primary78PassFailEnum"];
                this.columnSecondary45Primary78Limit = base.Columns["Secondary45Primary78Limit"];
                this.columnSecondary45Primary78Margin = base.Columns["Secondary45Primary78Margin"];
                this.columnSecondary45Primary78Value = base.Columns["Secondary45Primary78Value"];
                this.columnSecondary45Primary78Frequency = base.Columns["Secondary45Primary78Frequency"];
                this.columnSecondary78Primary12PassFailEnum = base.Columns["Secondary78Primary12PassFailEnum"];
                this.columnSecondary78Primary12Limit = base.Columns["Secondary78Primary12Limit"];
                this.columnSecondary78Primary12Margin = base.Columns["Secondary78Primary12Margin"];
                this.columnSecondary78Primary12Value = base.Columns["Secondary78Primary12Value"];
                this.columnSecondary78Primary12Frequency = base.Columns["Secondary78Primary12Frequency"];
                this.columnSecondary78Primary36PassFailEnum = base.Columns["Secondary78Primary36PassFailEnum"];
                this.columnSecondary78Primary36Limit = base.Columns["Secondary78Primary36Limit"];
                this.columnSecondary78Primary36Margin = base.Columns["Secondary78Primary36Margin"];
                this.columnSecondary78Primary36Value = base.Columns["Secondary78Primary36Value"];
                this.columnSecondary78Primary36Frequency = base.Columns["Secondary78Primary36Frequency"];
                this.columnSecondary78Primary45PassFailEnum = base.Columns["Secondary78Primary45PassFailEnum"];
                this.columnSecondary78Primary45Limit = base.Columns["Secondary78Primary45Limit"];
                this.columnSecondary78Primary45Margin = base.Columns["Secondary78Primary45Margin"];
                this.columnSecondary78Primary45Value = base.Columns["Secondary78Primary45Value"];
                this.columnSecondary78Primary45Frequency = base.Columns["Secondary78Primary45Frequency"];
                this.columnDocument43_Id = base.Columns["Document43_Id"];
            }
        }
    }
}

#pragma warning restore 1591
