namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairNEXTResultRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCaseOccuredAtEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairNEXTResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCasePassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCaseLimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairNEXTResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCaseMarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairNEXTResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCaseValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairNEXTResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.WorstCaseFrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairNEXTResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and36PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and36PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and36LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and36LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and36MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and36MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and36ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and36ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and36FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and36FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and36FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and45PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and45LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and45LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and45MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and45MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and45ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and45ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and45FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and45FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and45FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary12and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary12and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and45PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and45LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and45LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and45MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and45MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and45ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and45ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and45FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and45FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and45FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary36and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary36and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary45and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Primary45and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary45and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Primary45and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary45and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Primary45and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary45and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Primary45and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Primary45and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Primary45and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and36PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and36PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and36LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and36LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and36MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and36MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and36ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and36ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and36FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and36FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and36FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and45PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and45LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and45LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and45MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and45MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and45ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and45ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and45FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and45FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and45FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary12and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary12and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and45PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and45PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and45LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and45LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and45MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and45MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and45ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and45ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and45FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and45FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and45FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary36and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary36and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary45and78PassFailEnumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78PassFailEnumNull() {
                this[this.tableTwistedPairNEXTResult.Secondary45and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78LimitNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary45and78LimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78LimitNull() {
                this[this.tableTwistedPairNEXTResult.Secondary45and78LimitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78MarginNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary45and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78MarginNull() {
                this[this.tableTwistedPairNEXTResult.Secondary45and78MarginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78ValueNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary45and78ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78ValueNull() {
                this[this.tableTwistedPairNEXTResult.Secondary45and78ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Secondary45and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78FrequencyNull() {
                this[this.tableTwistedPairNEXTResult.Secondary45and78FrequencyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument51_IdNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.Document51_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument51_IdNull() {
                this[this.tableTwistedPairNEXTResult.Document51_IdColumn] = global::System.Convert.DBNull;
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document52Row : global::System.Data.DataRow {
            private Document52DataTable tableDocument52;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document52Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument52 = ((Document52DataTable)(this.Table));
            }

            /// <summary>
            ///Gets or sets the value of the 'Document52_Id' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document52_Id {
                get {
                    return ((int)(this[this.tableDocument52.Document52_IdColumn]));
                }
                set {
                    this[this.tableDocument52.Document52_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairNoiseResultRow[] GetTwistedPairNoiseResultRows() {
                if ((this.Table.ChildRelations["Document52_TwistedPairNoiseResult"] == null)) {
                    return new TwistedPairNoiseResultRow[0];
                }
                else {
                    return ((TwistedPairNoiseResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document52_TwistedPairNoiseResult"])));
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairNoiseResultRow : global::System.Data.DataRow {
            private TwistedPairNoiseResultDataTable tableTwistedPairNoiseResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairNoiseResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairNoiseResult = ((TwistedPairNoiseResultDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
