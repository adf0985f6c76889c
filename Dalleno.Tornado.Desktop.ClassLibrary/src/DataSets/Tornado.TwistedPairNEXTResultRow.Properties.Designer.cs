namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class TwistedPairNEXTResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Margin\' in table \'TwistedPairNEXTResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Value\' in table \'TwistedPairNEXTResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Frequency\' in table \'TwistedPairNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary12and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78PassFailEnum\' in table \'TwistedPairNEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Limit\' in table \'TwistedPairNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Margin\' in table \'TwistedPairNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Value\' in table \'TwistedPairNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Frequency\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary12and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36and45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary36and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45PassFailEnum\' in table \'TwistedPairNEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Limit\' in table \'TwistedPairNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Margin\' in table \'TwistedPairNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Value\' in table \'TwistedPairNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Frequency\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary36and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78PassFailEnum\' in table \'TwistedPairNEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Limit\' in table \'TwistedPairNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Margin\' in table \'TwistedPairNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Value\' in table \'TwistedPairNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary36and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Frequency\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary36and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary45and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78PassFailEnum\' in table \'TwistedPairNEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary45and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary45and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Limit\' in table \'TwistedPairNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary45and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary45and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Margin\' in table \'TwistedPairNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary45and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary45and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Value\' in table \'TwistedPairNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary45and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary45and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Frequency\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Primary45and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary12and36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary12and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary12and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary12and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary12and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36and45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary36and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary36and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary36and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary36and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Secondary45and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78PassFailEnum\' in table \'TwistedPairNEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary45and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary45and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary45and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary45and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Margin\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary45and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary45and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary45and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Secondary45and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45and78Frequency\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Secondary45and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document51_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Document51_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document51_Id\' in table \'TwistedPairNEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNEXTResult.Document51_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document51Row Document51Row {
                get {
                    return ((Document51Row)(this.GetParentRow(this.Table.ParentRelations["Document51_TwistedPairNEXTResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document51_TwistedPairNEXTResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairNEXTResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairNEXTResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
