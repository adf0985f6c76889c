namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairELFEXTResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78Primary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Primary45PassFailEnum\' in table \'TwistedPairELFE" +
                                "XTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Primary45Limit\' in table \'TwistedPairELFEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Primary45Margin\' in table \'TwistedPairELFEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Primary45Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Primary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary78Primary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Primary45Frequency\' in table \'TwistedPairELFEX" +
                                "TResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary78Primary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document43_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Document43_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document43_Id\' in table \'TwistedPairELFEXTResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Document43_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document43Row Document43Row {
                get {
                    return ((Document43Row)(this.GetParentRow(this.Table.ParentRelations["Document43_TwistedPairELFEXTResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document43_TwistedPairELFEXTResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairELFEXTResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary36LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Secondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary12Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Secondary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary12Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary45PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary45LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary45MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Secondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary36Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Secondary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary36Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary36LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary36MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary36ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary36FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary78PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary78LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary78MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary78ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Secondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary45Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Secondary78FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary45Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary12PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary12LimitNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary12MarginNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary12ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary12FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Secondary36PassFailEnumNull() {
                this[this.tableTwistedPairELFEXTResult.Primary78Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Secondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Primary78Secondary36LimitColumn);
            }
        }
    }
}

#pragma warning restore 1591
