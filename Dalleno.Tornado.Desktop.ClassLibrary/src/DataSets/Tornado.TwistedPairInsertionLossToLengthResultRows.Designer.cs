namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class TwistedPairInsertionLossResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pair45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.Pair45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45PassFailEnum\' in table \'TwistedPairInsertionLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Limit\' in table \'TwistedPairInsertionLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Margin\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Value\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Frequency\' in table \'TwistedPairInsertionLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pair78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.Pair78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78PassFailEnum\' in table \'TwistedPairInsertionLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Limit\' in table \'TwistedPairInsertionLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Margin\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Value\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Frequency\' in table \'TwistedPairInsertionLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document46_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.Document46_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document46_Id\' in table \'TwistedPairInsertionLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Document46_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document46Row Document46Row {
                get {
                    return ((Document46Row)(this.GetParentRow(this.Table.ParentRelations["Document46_TwistedPairInsertionLossResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document46_TwistedPairInsertionLossResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairInsertionLossResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairInsertionLossResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12PassFailEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12LimitNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12LimitNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12MarginNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12MarginNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12ValueNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12ValueNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12FrequencyNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36PassFailEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36LimitNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36LimitNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36MarginNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36MarginNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36ValueNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36ValueNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36FrequencyNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45PassFailEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45LimitNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45LimitNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45MarginNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45MarginNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45ValueNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45ValueNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45FrequencyNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78PassFailEnumNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78LimitNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78LimitNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78MarginNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78MarginNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78ValueNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78ValueNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Pair78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78FrequencyNull() {
                this[this.tableTwistedPairInsertionLossResult.Pair78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument46_IdNull() {
                return this.IsNull(this.tableTwistedPairInsertionLossResult.Document46_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument46_IdNull() {
                this[this.tableTwistedPairInsertionLossResult.Document46_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document47Row : global::System.Data.DataRow {
            
            private Document47DataTable tableDocument47;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document47Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument47 = ((Document47DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document47_Id {
                get {
                    return ((int)(this[this.tableDocument47.Document47_IdColumn]));
                }
                set {
                    this[this.tableDocument47.Document47_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairLengthResultRow[] GetTwistedPairLengthResultRows() {
                if ((this.Table.ChildRelations["Document47_TwistedPairLengthResult"] == null)) {
                    return new TwistedPairLengthResultRow[0];
                }
                else {
                    return ((TwistedPairLengthResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document47_TwistedPairLengthResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairLengthResultRow : global::System.Data.DataRow {
            
            private TwistedPairLengthResultDataTable tableTwistedPairLengthResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairLengthResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairLengthResult = ((TwistedPairLengthResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLengthResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairLengthResult.TwistedPairLengthResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairLengthResult.TwistedPairLengthResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairLengthResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairLengt" +
                                "hResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short LengthInMeters {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.LengthInMetersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LengthInMeters\' in table \'TwistedPairLengthResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.LengthInMetersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short LengthLimit {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.LengthLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LengthLimit\' in table \'TwistedPairLengthResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.LengthLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Pair12LengthInMeters {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.Pair12LengthInMetersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12LengthInMeters\' in table \'TwistedPairLengthResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair12LengthInMetersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Pair36LengthInMeters {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.Pair36LengthInMetersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36LengthInMeters\' in table \'TwistedPairLengthResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair36LengthInMetersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Pair45LengthInMeters {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.Pair45LengthInMetersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45LengthInMeters\' in table \'TwistedPairLengthResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair45LengthInMetersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Pair78LengthInMeters {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairLengthResult.Pair78LengthInMetersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78LengthInMeters\' in table \'TwistedPairLengthResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair78LengthInMetersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair12Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairLengthResult.Pair12PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Passed\' in table \'TwistedPairLengthResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair12PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair36Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairLengthResult.Pair36PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Passed\' in table \'TwistedPairLengthResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair36PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair45Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairLengthResult.Pair45PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair45Passed\' in table \'TwistedPairLengthResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair45PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Pair78Passed {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairLengthResult.Pair78PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair78Passed\' in table \'TwistedPairLengthResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Pair78PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document47_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairLengthResult.Document47_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document47_Id\' in table \'TwistedPairLengthResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairLengthResult.Document47_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document47Row Document47Row {
                get {
                    return ((Document47Row)(this.GetParentRow(this.Table.ParentRelations["Document47_TwistedPairLengthResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document47_TwistedPairLengthResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairLengthResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLengthInMetersNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.LengthInMetersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLengthInMetersNull() {
                this[this.tableTwistedPairLengthResult.LengthInMetersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLengthLimitNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.LengthLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLengthLimitNull() {
                this[this.tableTwistedPairLengthResult.LengthLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12LengthInMetersNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair12LengthInMetersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12LengthInMetersNull() {
                this[this.tableTwistedPairLengthResult.Pair12LengthInMetersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36LengthInMetersNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair36LengthInMetersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36LengthInMetersNull() {
                this[this.tableTwistedPairLengthResult.Pair36LengthInMetersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45LengthInMetersNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair45LengthInMetersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45LengthInMetersNull() {
                this[this.tableTwistedPairLengthResult.Pair45LengthInMetersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78LengthInMetersNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair78LengthInMetersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78LengthInMetersNull() {
                this[this.tableTwistedPairLengthResult.Pair78LengthInMetersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair12PassedNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair12PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair12PassedNull() {
                this[this.tableTwistedPairLengthResult.Pair12PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair36PassedNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair36PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair36PassedNull() {
                this[this.tableTwistedPairLengthResult.Pair36PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair45PassedNull() {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair45PassedColumn);
            }
        }
    }
}

#pragma warning restore 1591
