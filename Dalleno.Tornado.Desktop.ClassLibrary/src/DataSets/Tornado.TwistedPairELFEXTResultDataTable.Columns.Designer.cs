namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        #region Nested type: "TwistedPairELFEXTResultDataTable"
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TwistedPairELFEXTResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary36ValueColumn {
                get {
                    return this.columnPrimary12Secondary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary36FrequencyColumn {
                get {
                    return this.columnPrimary12Secondary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary45PassFailEnumColumn {
                get {
                    return this.columnPrimary12Secondary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary45LimitColumn {
                get {
                    return this.columnPrimary12Secondary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary45MarginColumn {
                get {
                    return this.columnPrimary12Secondary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary45ValueColumn {
                get {
                    return this.columnPrimary12Secondary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary45FrequencyColumn {
                get {
                    return this.columnPrimary12Secondary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary78PassFailEnumColumn {
                get {
                    return this.columnPrimary12Secondary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary78LimitColumn {
                get {
                    return this.columnPrimary12Secondary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary78MarginColumn {
                get {
                    return this.columnPrimary12Secondary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary78ValueColumn {
                get {
                    return this.columnPrimary12Secondary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12Secondary78FrequencyColumn {
                get {
                    return this.columnPrimary12Secondary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary12PassFailEnumColumn {
                get {
                    return this.columnPrimary36Secondary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary12LimitColumn {
                get {
                    return this.columnPrimary36Secondary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary12MarginColumn {
                get {
                    return this.columnPrimary36Secondary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary12ValueColumn {
                get {
                    return this.columnPrimary36Secondary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary12FrequencyColumn {
                get {
                    return this.columnPrimary36Secondary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary45PassFailEnumColumn {
                get {
                    return this.columnPrimary36Secondary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary45LimitColumn {
                get {
                    return this.columnPrimary36Secondary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary45MarginColumn {
                get {
                    return this.columnPrimary36Secondary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary45ValueColumn {
                get {
                    return this.columnPrimary36Secondary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary45FrequencyColumn {
                get {
                    return this.columnPrimary36Secondary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary78PassFailEnumColumn {
                get {
                    return this.columnPrimary36Secondary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary78LimitColumn {
                get {
                    return this.columnPrimary36Secondary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary78MarginColumn {
                get {
                    return this.columnPrimary36Secondary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary78ValueColumn {
                get {
                    return this.columnPrimary36Secondary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36Secondary78FrequencyColumn {
                get {
                    return this.columnPrimary36Secondary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary12PassFailEnumColumn {
                get {
                    return this.columnPrimary45Secondary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary12LimitColumn {
                get {
                    return this.columnPrimary45Secondary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary12MarginColumn {
                get {
                    return this.columnPrimary45Secondary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary12ValueColumn {
                get {
                    return this.columnPrimary45Secondary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary12FrequencyColumn {
                get {
                    return this.columnPrimary45Secondary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary36PassFailEnumColumn {
                get {
                    return this.columnPrimary45Secondary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary36LimitColumn {
                get {
                    return this.columnPrimary45Secondary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary36MarginColumn {
                get {
                    return this.columnPrimary45Secondary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary36ValueColumn {
                get {
                    return this.columnPrimary45Secondary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary36FrequencyColumn {
                get {
                    return this.columnPrimary45Secondary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary78PassFailEnumColumn {
                get {
                    return this.columnPrimary45Secondary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary78LimitColumn {
                get {
                    return this.columnPrimary45Secondary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary78MarginColumn {
                get {
                    return this.columnPrimary45Secondary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary78ValueColumn {
                get {
                    return this.columnPrimary45Secondary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45Secondary78FrequencyColumn {
                get {
                    return this.columnPrimary45Secondary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary12PassFailEnumColumn {
                get {
                    return this.columnPrimary78Secondary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary12LimitColumn {
                get {
                    return this.columnPrimary78Secondary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary12MarginColumn {
                get {
                    return this.columnPrimary78Secondary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary12ValueColumn {
                get {
                    return this.columnPrimary78Secondary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary12FrequencyColumn {
                get {
                    return this.columnPrimary78Secondary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary36PassFailEnumColumn {
                get {
                    return this.columnPrimary78Secondary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary36LimitColumn {
                get {
                    return this.columnPrimary78Secondary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary36MarginColumn {
                get {
                    return this.columnPrimary78Secondary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary36ValueColumn {
                get {
                    return this.columnPrimary78Secondary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary36FrequencyColumn {
                get {
                    return this.columnPrimary78Secondary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary45PassFailEnumColumn {
                get {
                    return this.columnPrimary78Secondary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary45LimitColumn {
                get {
                    return this.columnPrimary78Secondary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary45MarginColumn {
                get {
                    return this.columnPrimary78Secondary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary45ValueColumn {
                get {
                    return this.columnPrimary78Secondary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78Secondary45FrequencyColumn {
                get {
                    return this.columnPrimary78Secondary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary36PassFailEnumColumn {
                get {
                    return this.columnSecondary12Primary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary36LimitColumn {
                get {
                    return this.columnSecondary12Primary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary36MarginColumn {
                get {
                    return this.columnSecondary12Primary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary36ValueColumn {
                get {
                    return this.columnSecondary12Primary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary36FrequencyColumn {
                get {
                    return this.columnSecondary12Primary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary45PassFailEnumColumn {
                get {
                    return this.columnSecondary12Primary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary45LimitColumn {
                get {
                    return this.columnSecondary12Primary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary45MarginColumn {
                get {
                    return this.columnSecondary12Primary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary45ValueColumn {
                get {
                    return this.columnSecondary12Primary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary45FrequencyColumn {
                get {
                    return this.columnSecondary12Primary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary78PassFailEnumColumn {
                get {
                    return this.columnSecondary12Primary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary78LimitColumn {
                get {
                    return this.columnSecondary12Primary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary78MarginColumn {
                get {
                    return this.columnSecondary12Primary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary78ValueColumn {
                get {
                    return this.columnSecondary12Primary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12Primary78FrequencyColumn {
                get {
                    return this.columnSecondary12Primary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary12PassFailEnumColumn {
                get {
                    return this.columnSecondary36Primary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary12LimitColumn {
                get {
                    return this.columnSecondary36Primary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary12MarginColumn {
                get {
                    return this.columnSecondary36Primary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary12ValueColumn {
                get {
                    return this.columnSecondary36Primary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary12FrequencyColumn {
                get {
                    return this.columnSecondary36Primary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary45PassFailEnumColumn {
                get {
                    return this.columnSecondary36Primary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary45LimitColumn {
                get {
                    return this.columnSecondary36Primary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary45MarginColumn {
                get {
                    return this.columnSecondary36Primary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary45ValueColumn {
                get {
                    return this.columnSecondary36Primary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary45FrequencyColumn {
                get {
                    return this.columnSecondary36Primary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary78PassFailEnumColumn {
                get {
                    return this.columnSecondary36Primary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary78LimitColumn {
                get {
                    return this.columnSecondary36Primary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary78MarginColumn {
                get {
                    return this.columnSecondary36Primary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary78ValueColumn {
                get {
                    return this.columnSecondary36Primary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36Primary78FrequencyColumn {
                get {
                    return this.columnSecondary36Primary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary12PassFailEnumColumn {
                get {
                    return this.columnSecondary45Primary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary12LimitColumn {
                get {
                    return this.columnSecondary45Primary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary12MarginColumn {
                get {
                    return this.columnSecondary45Primary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary12ValueColumn {
                get {
                    return this.columnSecondary45Primary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary12FrequencyColumn {
                get {
                    return this.columnSecondary45Primary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary36PassFailEnumColumn {
                get {
                    return this.columnSecondary45Primary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary36LimitColumn {
                get {
                    return this.columnSecondary45Primary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary36MarginColumn {
                get {
                    return this.columnSecondary45Primary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary36ValueColumn {
                get {
                    return this.columnSecondary45Primary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary36FrequencyColumn {
                get {
                    return this.columnSecondary45Primary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary78PassFailEnumColumn {
                get {
                    return this.columnSecondary45Primary78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary78LimitColumn {
                get {
                    return this.columnSecondary45Primary78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary78MarginColumn {
                get {
                    return this.columnSecondary45Primary78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary78ValueColumn {
                get {
                    return this.columnSecondary45Primary78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45Primary78FrequencyColumn {
                get {
                    return this.columnSecondary45Primary78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary12PassFailEnumColumn {
                get {
                    return this.columnSecondary78Primary12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary12LimitColumn {
                get {
                    return this.columnSecondary78Primary12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary12MarginColumn {
                get {
                    return this.columnSecondary78Primary12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary12ValueColumn {
                get {
                    return this.columnSecondary78Primary12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary12FrequencyColumn {
                get {
                    return this.columnSecondary78Primary12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary36PassFailEnumColumn {
                get {
                    return this.columnSecondary78Primary36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary36LimitColumn {
                get {
                    return this.columnSecondary78Primary36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary36MarginColumn {
                get {
                    return this.columnSecondary78Primary36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary36ValueColumn {
                get {
                    return this.columnSecondary78Primary36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary36FrequencyColumn {
                get {
                    return this.columnSecondary78Primary36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary45PassFailEnumColumn {
                get {
                    return this.columnSecondary78Primary45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary45LimitColumn {
                get {
                    return this.columnSecondary78Primary45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary45MarginColumn {
                get {
                    return this.columnSecondary78Primary45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary45ValueColumn {
                get {
                    return this.columnSecondary78Primary45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78Primary45FrequencyColumn {
                get {
                    return this.columnSecondary78Primary45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document43_IdColumn {
                get {
                    return this.columnDocument43_Id;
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
            public TwistedPairELFEXTResultRow this[int index] {
                get {
                    return ((TwistedPairELFEXTResultRow)(this.Rows[index]));
                }
            }
            
            public event TwistedPairELFEXTResultRowChangeEventHandler TwistedPairELFEXTResultRowChanging;

            public event TwistedPairELFEXTResultRowChangeEventHandler TwistedPairELFEXTResultRowChanged;

            public event TwistedPairELFEXTResultRowChangeEventHandler TwistedPairELFEXTResultRowDeleting;

            public event TwistedPairELFEXTResultRowChangeEventHandler TwistedPairELFEXTResultRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairELFEXTResultRow(TwistedPairELFEXTResultRow row) {
                this.Rows.Add(row);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
