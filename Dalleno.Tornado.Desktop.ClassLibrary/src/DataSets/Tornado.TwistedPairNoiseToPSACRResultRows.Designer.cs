#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairNoiseResultRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairNoiseResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairNoiseResult.TwistedPairNoiseResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairNoiseResult.TwistedPairNoiseResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCertificationResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairNoiseResult.TwistedPairCertificationResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairNoiseResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasuredNoiseInDecibals {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairNoiseResult.MeasuredNoiseInDecibalsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasuredNoiseInDecibals\' in table \'TwistedPairNoiseResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNoiseResult.MeasuredNoiseInDecibalsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document52_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairNoiseResult.Document52_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document52_Id\' in table \'TwistedPairNoiseResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairNoiseResult.Document52_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document52Row Document52Row {
                get {
                    return ((Document52Row)(this.GetParentRow(this.Table.ParentRelations["Document52_TwistedPairNoiseResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document52_TwistedPairNoiseResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasuredNoiseInDecibalsNull() {
                return this.IsNull(this.tableTwistedPairNoiseResult.MeasuredNoiseInDecibalsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasuredNoiseInDecibalsNull() {
                this[this.tableTwistedPairNoiseResult.MeasuredNoiseInDecibalsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument52_IdNull() {
                return this.IsNull(this.tableTwistedPairNoiseResult.Document52_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument52_IdNull() {
                this[this.tableTwistedPairNoiseResult.Document52_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document53Row : global::System.Data.DataRow {
            
            private Document53DataTable tableDocument53;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document53Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument53 = ((Document53DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document53_Id {
                get {
                    return ((int)(this[this.tableDocument53.Document53_IdColumn]));
                }
                set {
                    this[this.tableDocument53.Document53_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairProjectRow[] GetTwistedPairProjectRows() {
                if ((this.Table.ChildRelations["Document53_TwistedPairProject"] == null)) {
                    return new TwistedPairProjectRow[0];
                }
                else {
                    return ((TwistedPairProjectRow[])(base.GetChildRows(this.Table.ChildRelations["Document53_TwistedPairProject"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairProjectRow : global::System.Data.DataRow {
            
            private TwistedPairProjectDataTable tableTwistedPairProject;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairProject = ((TwistedPairProjectDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairProjectKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairProject.TwistedPairProjectKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairProject.TwistedPairProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLength {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLength\' in table \'TwistedPairProject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLengthPass {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLengthPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLengthPass\' in table \'TwistedPairProject\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLengthPassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLengthFail {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLengthFailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLengthFail\' in table \'TwistedPairProject\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLengthFailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLinks {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLinksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLinks\' in table \'TwistedPairProject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLinksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLinksPass {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLinksPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLinksPass\' in table \'TwistedPairProject\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLinksPassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCableLinksFail {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.TotalCableLinksFailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCableLinksFail\' in table \'TwistedPairProject\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.TotalCableLinksFailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ProjectKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairProject.ProjectKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairProject.ProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document53_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairProject.Document53_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document53_Id\' in table \'TwistedPairProject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairProject.Document53_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document53Row Document53Row {
                get {
                    return ((Document53Row)(this.GetParentRow(this.Table.ParentRelations["Document53_TwistedPairProject"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document53_TwistedPairProject"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLengthNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLengthNull() {
                this[this.tableTwistedPairProject.TotalCableLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLengthPassNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLengthPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLengthPassNull() {
                this[this.tableTwistedPairProject.TotalCableLengthPassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLengthFailNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLengthFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLengthFailNull() {
                this[this.tableTwistedPairProject.TotalCableLengthFailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLinksNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLinksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLinksNull() {
                this[this.tableTwistedPairProject.TotalCableLinksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLinksPassNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLinksPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLinksPassNull() {
                this[this.tableTwistedPairProject.TotalCableLinksPassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCableLinksFailNull() {
                return this.IsNull(this.tableTwistedPairProject.TotalCableLinksFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCableLinksFailNull() {
                this[this.tableTwistedPairProject.TotalCableLinksFailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument53_IdNull() {
                return this.IsNull(this.tableTwistedPairProject.Document53_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument53_IdNull() {
                this[this.tableTwistedPairProject.Document53_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document54Row : global::System.Data.DataRow {
            
            private Document54DataTable tableDocument54;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document54Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument54 = ((Document54DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document54_Id {
                get {
                    return ((int)(this[this.tableDocument54.Document54_IdColumn]));
                }
                set {
                    this[this.tableDocument54.Document54_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSACRResultRow[] GetTwistedPairPSACRResultRows() {
                if ((this.Table.ChildRelations["Document54_TwistedPairPSACRResult"] == null)) {
                    return new TwistedPairPSACRResultRow[0];
                }
                else {
                    return ((TwistedPairPSACRResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document54_TwistedPairPSACRResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairPSACRResultRow : global::System.Data.DataRow {
            
            private TwistedPairPSACRResultDataTable tableTwistedPairPSACRResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairPSACRResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairPSACRResult = ((TwistedPairPSACRResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairPSACRResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairPSACRResult.TwistedPairPSACRResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairPSACRResult.TwistedPairPSACRResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairPSACRResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairPSACRResul" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairPSACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairPSACRResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairPSACRResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.Primary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12PassFailEnum\' in table \'TwistedPairPSACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Limit\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Margin\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Value\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Frequency\' in table \'TwistedPairPSACRResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.Primary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36PassFailEnum\' in table \'TwistedPairPSACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Limit\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Margin\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Value\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Frequency\' in table \'TwistedPairPSACRResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.Primary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45PassFailEnum\' in table \'TwistedPairPSACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Limit\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Margin\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Value\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Frequency\' in table \'TwistedPairPSACRResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.Primary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78PassFailEnum\' in table \'TwistedPairPSACRResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Limit\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Margin\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Value\' in table \'TwistedPairPSACRResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Primary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Frequency\' in table \'TwistedPairPSACRResult\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Primary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSACRResult.Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12PassFailEnum\' in table \'TwistedPairPSACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Limit\' in table \'TwistedPairPSACRResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSACRResult.Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Margin\' in table \'TwistedPairPSACRResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSACRResult.Secondary12MarginColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
