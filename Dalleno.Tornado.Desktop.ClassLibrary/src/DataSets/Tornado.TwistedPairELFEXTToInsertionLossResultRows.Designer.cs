namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class TwistedPairELFEXTResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary45ValueNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Primary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Secondary78Primary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Primary45FrequencyNull() {
                this[this.tableTwistedPairELFEXTResult.Secondary78Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument43_IdNull() {
                return this.IsNull(this.tableTwistedPairELFEXTResult.Document43_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument43_IdNull() {
                this[this.tableTwistedPairELFEXTResult.Document43_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document44Row : global::System.Data.DataRow {
            
            private Document44DataTable tableDocument44;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document44Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument44 = ((Document44DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document44_Id {
                get {
                    return ((int)(this[this.tableDocument44.Document44_IdColumn]));
                }
                set {
                    this[this.tableDocument44.Document44_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairFullSweepResultsRow[] GetTwistedPairFullSweepResultsRows() {
                if ((this.Table.ChildRelations["Document44_TwistedPairFullSweepResults"] == null)) {
                    return new TwistedPairFullSweepResultsRow[0];
                }
                else {
                    return ((TwistedPairFullSweepResultsRow[])(base.GetChildRows(this.Table.ChildRelations["Document44_TwistedPairFullSweepResults"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairFullSweepResultsRow : global::System.Data.DataRow {
            
            private TwistedPairFullSweepResultsDataTable tableTwistedPairFullSweepResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairFullSweepResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairFullSweepResults = ((TwistedPairFullSweepResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid FullSweepResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairFullSweepResults.FullSweepResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairFullSweepResults.FullSweepResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Path {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairFullSweepResults.PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Path\' in table \'TwistedPairFullSweepResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairFullSweepResults.PathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairFullSweepResults.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairFullSweepResult" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairFullSweepResults.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document44_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairFullSweepResults.Document44_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document44_Id\' in table \'TwistedPairFullSweepResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairFullSweepResults.Document44_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document44Row Document44Row {
                get {
                    return ((Document44Row)(this.GetParentRow(this.Table.ParentRelations["Document44_TwistedPairFullSweepResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document44_TwistedPairFullSweepResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathNull() {
                return this.IsNull(this.tableTwistedPairFullSweepResults.PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPathNull() {
                this[this.tableTwistedPairFullSweepResults.PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairFullSweepResults.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairFullSweepResults.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument44_IdNull() {
                return this.IsNull(this.tableTwistedPairFullSweepResults.Document44_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument44_IdNull() {
                this[this.tableTwistedPairFullSweepResults.Document44_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document45Row : global::System.Data.DataRow {
            
            private Document45DataTable tableDocument45;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document45Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument45 = ((Document45DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document45_Id {
                get {
                    return ((int)(this[this.tableDocument45.Document45_IdColumn]));
                }
                set {
                    this[this.tableDocument45.Document45_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairImpedanceResultRow[] GetTwistedPairImpedanceResultRows() {
                if ((this.Table.ChildRelations["Document45_TwistedPairImpedanceResult"] == null)) {
                    return new TwistedPairImpedanceResultRow[0];
                }
                else {
                    return ((TwistedPairImpedanceResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document45_TwistedPairImpedanceResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairImpedanceResultRow : global::System.Data.DataRow {
            
            private TwistedPairImpedanceResultDataTable tableTwistedPairImpedanceResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairImpedanceResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairImpedanceResult = ((TwistedPairImpedanceResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairImpedanceResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairImpedanceResult.TwistedPairImpedanceResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.TwistedPairImpedanceResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairImpedanceResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairImpeda" +
                                "nceResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairImpedanceResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Primary12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12\' in table \'TwistedPairImpedanceResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Primary12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Primary36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36\' in table \'TwistedPairImpedanceResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Primary36Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Primary45Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45\' in table \'TwistedPairImpedanceResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Primary45Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Primary78Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78\' in table \'TwistedPairImpedanceResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Primary78Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Secondary12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12\' in table \'TwistedPairImpedanceResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Secondary12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Secondary36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36\' in table \'TwistedPairImpedanceResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Secondary36Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Secondary45Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45\' in table \'TwistedPairImpedanceResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Secondary45Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78 {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairImpedanceResult.Secondary78Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78\' in table \'TwistedPairImpedanceResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Secondary78Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document45_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairImpedanceResult.Document45_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document45_Id\' in table \'TwistedPairImpedanceResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairImpedanceResult.Document45_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document45Row Document45Row {
                get {
                    return ((Document45Row)(this.GetParentRow(this.Table.ParentRelations["Document45_TwistedPairImpedanceResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document45_TwistedPairImpedanceResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairImpedanceResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairImpedanceResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Primary12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12Null() {
                this[this.tableTwistedPairImpedanceResult.Primary12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Primary36Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36Null() {
                this[this.tableTwistedPairImpedanceResult.Primary36Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Primary45Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45Null() {
                this[this.tableTwistedPairImpedanceResult.Primary45Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Primary78Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78Null() {
                this[this.tableTwistedPairImpedanceResult.Primary78Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Secondary12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12Null() {
                this[this.tableTwistedPairImpedanceResult.Secondary12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Secondary36Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36Null() {
                this[this.tableTwistedPairImpedanceResult.Secondary36Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Secondary45Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45Null() {
                this[this.tableTwistedPairImpedanceResult.Secondary45Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78Null() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Secondary78Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78Null() {
                this[this.tableTwistedPairImpedanceResult.Secondary78Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument45_IdNull() {
                return this.IsNull(this.tableTwistedPairImpedanceResult.Document45_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument45_IdNull() {
                this[this.tableTwistedPairImpedanceResult.Document45_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document46Row : global::System.Data.DataRow {
            
            private Document46DataTable tableDocument46;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document46Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument46 = ((Document46DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document46_Id {
                get {
                    return ((int)(this[this.tableDocument46.Document46_IdColumn]));
                }
                set {
                    this[this.tableDocument46.Document46_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairInsertionLossResultRow[] GetTwistedPairInsertionLossResultRows() {
                if ((this.Table.ChildRelations["Document46_TwistedPairInsertionLossResult"] == null)) {
                    return new TwistedPairInsertionLossResultRow[0];
                }
                else {
                    return ((TwistedPairInsertionLossResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document46_TwistedPairInsertionLossResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairInsertionLossResultRow : global::System.Data.DataRow {
            
            private TwistedPairInsertionLossResultDataTable tableTwistedPairInsertionLossResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairInsertionLossResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairInsertionLossResult = ((TwistedPairInsertionLossResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairInsertionLossResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairInsertionLossResult.TwistedPairInsertionLossResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.TwistedPairInsertionLossResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairInsertionLossResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairInsert" +
                                "ionLossResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairInsertionLossRe" +
                                "sult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairInsertionLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairInsertionLossResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairInsertionLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pair12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.Pair12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12PassFailEnum\' in table \'TwistedPairInsertionLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Limit\' in table \'TwistedPairInsertionLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Margin\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Value\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair12Frequency\' in table \'TwistedPairInsertionLossResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pair36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairInsertionLossResult.Pair36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36PassFailEnum\' in table \'TwistedPairInsertionLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Limit\' in table \'TwistedPairInsertionLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Margin\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Value\' in table \'TwistedPairInsertionLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Pair36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairInsertionLossResult.Pair36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pair36Frequency\' in table \'TwistedPairInsertionLossResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairInsertionLossResult.Pair36FrequencyColumn] = value;
                }
            }
        }
    }
}
