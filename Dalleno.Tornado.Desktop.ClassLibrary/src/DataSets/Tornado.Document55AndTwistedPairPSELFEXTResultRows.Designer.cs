#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Document55Row : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TwistedPairPSELFEXTResultRow[] GetTwistedPairPSELFEXTResultRows() {
                if ((this.Table.ChildRelations["Document55_TwistedPairPSELFEXTResult"] == null)) {
                    return new TwistedPairPSELFEXTResultRow[0];
                }
                else {
                    return ((TwistedPairPSELFEXTResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document55_TwistedPairPSELFEXTResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairPSELFEXTResultRow : global::System.Data.DataRow {
            
            private TwistedPairPSELFEXTResultDataTable tableTwistedPairPSELFEXTResult;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TwistedPairPSELFEXTResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairPSELFEXTResult = ((TwistedPairPSELFEXTResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Guid TwistedPairPSELFEXTResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairPSELFEXTResult.TwistedPairPSELFEXTResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.TwistedPairPSELFEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairPSELFEXTResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairPSELF" +
                                "EXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairPSELFEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairPSELFEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairPSELFEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairPSELFEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairPSELFEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Primary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Primary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12PassFailEnum\' in table \'TwistedPairPSELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Limit\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Margin\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Value\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Frequency\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Primary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Primary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36PassFailEnum\' in table \'TwistedPairPSELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Limit\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Margin\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Value\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Frequency\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Primary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Primary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45PassFailEnum\' in table \'TwistedPairPSELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Limit\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Margin\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Value\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Frequency\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Primary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Primary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78PassFailEnum\' in table \'TwistedPairPSELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Limit\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Margin\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Value\' in table \'TwistedPairPSELFEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Primary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Primary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Frequency\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Primary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12PassFailEnum\' in table \'TwistedPairPSELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Limit\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Margin\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Value\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Frequency\' in table \'TwistedPairPSELFEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Secondary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36PassFailEnum\' in table \'TwistedPairPSELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Limit\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Margin\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Value\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Frequency\' in table \'TwistedPairPSELFEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Secondary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45PassFailEnum\' in table \'TwistedPairPSELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Limit\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Margin\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Value\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Frequency\' in table \'TwistedPairPSELFEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Secondary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78PassFailEnum\' in table \'TwistedPairPSELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Limit\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Margin\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Value\' in table \'TwistedPairPSELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSELFEXTResult.Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Frequency\' in table \'TwistedPairPSELFEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Document55_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSELFEXTResult.Document55_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document55_Id\' in table \'TwistedPairPSELFEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSELFEXTResult.Document55_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Document55Row Document55Row {
                get {
                    return ((Document55Row)(this.GetParentRow(this.Table.ParentRelations["Document55_TwistedPairPSELFEXTResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document55_TwistedPairPSELFEXTResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairPSELFEXTResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
