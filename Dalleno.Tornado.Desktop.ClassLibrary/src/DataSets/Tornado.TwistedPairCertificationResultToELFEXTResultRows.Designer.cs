namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairCertificationResultRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairNoiseResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairNoiseResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairNoiseResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairNoiseResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairWiremapResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairWiremapResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairWiremapResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairWiremapResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairLengthResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairLengthResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairLengthResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairLengthResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairACRResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairACRResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairACRResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairACRResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairELFEXTResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairELFEXTResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairELFEXTResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairELFEXTResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairNEXTResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairNEXTResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairNEXTResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairNEXTResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairPropagationDelayResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairPropagationDelayResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairPropagationDelayResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairPropagationDelayResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairPSACRResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairPSACRResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairPSACRResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairPSACRResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairPSELFEXTResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairPSELFEXTResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairPSELFEXTResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairPSELFEXTResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairPSNEXTResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairPSNEXTResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairPSNEXTResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairPSNEXTResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairDelaySkewResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairDelaySkewResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairDelaySkewResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairDelaySkewResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairResistenceResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairResistenceResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairResistenceResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairResistenceResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairInsertionLossResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairInsertionLossResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairInsertionLossResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairInsertionLossResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairImpedanceResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairImpedanceResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairImpedanceResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairImpedanceResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairReturnLossResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.TwistedPairReturnLossResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairReturnLossResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.TwistedPairReturnLossResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHorizontalBackboneEnumNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.HorizontalBackboneEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHorizontalBackboneEnumNull() {
                this[this.tableTwistedPairCertificationResult.HorizontalBackboneEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment1Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment1Null() {
                this[this.tableTwistedPairCertificationResult.Comment1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment2Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment2Null() {
                this[this.tableTwistedPairCertificationResult.Comment2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment3Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment3Null() {
                this[this.tableTwistedPairCertificationResult.Comment3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment4Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment4Null() {
                this[this.tableTwistedPairCertificationResult.Comment4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment5Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment5Null() {
                this[this.tableTwistedPairCertificationResult.Comment5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment6Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment6Null() {
                this[this.tableTwistedPairCertificationResult.Comment6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment7Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment7Null() {
                this[this.tableTwistedPairCertificationResult.Comment7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment8Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment8Null() {
                this[this.tableTwistedPairCertificationResult.Comment8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment9Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment9Null() {
                this[this.tableTwistedPairCertificationResult.Comment9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment10Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment10Null() {
                this[this.tableTwistedPairCertificationResult.Comment10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComment11Null() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Comment11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComment11Null() {
                this[this.tableTwistedPairCertificationResult.Comment11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullSweepDataExistsNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.FullSweepDataExistsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullSweepDataExistsNull() {
                this[this.tableTwistedPairCertificationResult.FullSweepDataExistsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument41_IdNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.Document41_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument41_IdNull() {
                this[this.tableTwistedPairCertificationResult.Document41_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document42Row : global::System.Data.DataRow {
            
            private Document42DataTable tableDocument42;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document42Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument42 = ((Document42DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document42_Id {
                get {
                    return ((int)(this[this.tableDocument42.Document42_IdColumn]));
                }
                set {
                    this[this.tableDocument42.Document42_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairDelayResultRow[] GetTwistedPairDelayResultRows() {
                if ((this.Table.ChildRelations["Document42_TwistedPairDelayResult"] == null)) {
                    return new TwistedPairDelayResultRow[0];
                }
                else {
                    return ((TwistedPairDelayResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document42_TwistedPairDelayResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairDelayResultRow : global::System.Data.DataRow {
            
            private TwistedPairDelayResultDataTable tableTwistedPairDelayResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairDelayResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairDelayResult = ((TwistedPairDelayResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairDelayResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairDelayResult.TwistedPairDelayResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairDelayResult.TwistedPairDelayResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairDelayResult.TwistedPairCertificationResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairDelayResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairDelayResult.LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Limit\' in table \'TwistedPairDelayResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairDelayResult.LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaximumDelay {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairDelayResult.MaximumDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumDelay\' in table \'TwistedPairDelayResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairDelayResult.MaximumDelayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document42_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairDelayResult.Document42_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document42_Id\' in table \'TwistedPairDelayResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairDelayResult.Document42_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document42Row Document42Row {
                get {
                    return ((Document42Row)(this.GetParentRow(this.Table.ParentRelations["Document42_TwistedPairDelayResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document42_TwistedPairDelayResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLimitNull() {
                return this.IsNull(this.tableTwistedPairDelayResult.LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLimitNull() {
                this[this.tableTwistedPairDelayResult.LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumDelayNull() {
                return this.IsNull(this.tableTwistedPairDelayResult.MaximumDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumDelayNull() {
                this[this.tableTwistedPairDelayResult.MaximumDelayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument42_IdNull() {
                return this.IsNull(this.tableTwistedPairDelayResult.Document42_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument42_IdNull() {
                this[this.tableTwistedPairDelayResult.Document42_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document43Row : global::System.Data.DataRow {
            
            private Document43DataTable tableDocument43;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document43Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument43 = ((Document43DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document43_Id {
                get {
                    return ((int)(this[this.tableDocument43.Document43_IdColumn]));
                }
                set {
                    this[this.tableDocument43.Document43_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairELFEXTResultRow[] GetTwistedPairELFEXTResultRows() {
                if ((this.Table.ChildRelations["Document43_TwistedPairELFEXTResult"] == null)) {
                    return new TwistedPairELFEXTResultRow[0];
                }
                else {
                    return ((TwistedPairELFEXTResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document43_TwistedPairELFEXTResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairELFEXTResultRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairELFEXTResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairELFEXTResult = ((TwistedPairELFEXTResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairELFEXTResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairELFEXTResult.TwistedPairELFEXTResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.TwistedPairELFEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairELFEXTResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPair" +
                                "ELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairELFEXTResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairELFEXTResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairELFEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairELFEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairELFEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairELFEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12Secondary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary36PassFailEnum\' in table \'TwistedPai" +
                                "rELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary36Limit\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary36Margin\' in table \'TwistedPairELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary36Value\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary36Frequency\' in table \'TwistedPair" +
                                "ELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12Secondary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary45PassFailEnum\' in table \'TwistedPai" +
                                "rELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary45Limit\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary45Margin\' in table \'TwistedPairELFEXT" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary45Value\' in table \'TwistedPairELFEXTR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary45Frequency\' in table \'TwistedPair" +
                                "ELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12Secondary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairELFEXTResult.Primary12Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Secondary78PassFailEnum\' in table \'TwistedPai" +
                                "rELFEXTResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairELFEXTResult.Primary12Secondary78PassFailEnumColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
