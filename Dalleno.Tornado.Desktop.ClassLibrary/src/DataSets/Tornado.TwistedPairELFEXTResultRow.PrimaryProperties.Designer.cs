namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairELFEXTResultRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary78Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary12PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary12Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36Secondary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary45PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary45Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary45Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary45Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary45Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36Secondary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary78PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary36Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Secondary78Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary36Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary12PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary12Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45Secondary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary36PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary36Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary36Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary36Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary36Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45Secondary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary78PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary78Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary78Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary78Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary45Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Secondary78Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary45Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary12PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary12Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary12Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary12Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary12Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78Secondary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary36PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary36Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary36Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary36Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary36Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78Secondary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary45PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary45Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary45Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary45Value\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary78Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Secondary45Frequency\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary78Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12Primary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Primary36PassFailEnum\' in table \'TwistedPairELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Primary36Limit\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Primary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Secondary12Primary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Primary36Margin\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Secondary12Primary36MarginColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
