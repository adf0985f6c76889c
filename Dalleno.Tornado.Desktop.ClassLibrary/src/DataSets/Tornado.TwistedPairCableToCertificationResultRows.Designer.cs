namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    public partial class Tornado {
        
        public partial class TwistedPairCableRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document38_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCable.Document38_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document38_Id\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.Document38_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document38Row Document38Row {
                get {
                    return ((Document38Row)(this.GetParentRow(this.Table.ParentRelations["Document38_TwistedPairCable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document38_TwistedPairCable"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCableManufacturerKeyNull() {
                return this.IsNull(this.tableTwistedPairCable.TwistedPairCableManufacturerKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCableManufacturerKeyNull() {
                this[this.tableTwistedPairCable.TwistedPairCableManufacturerKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNVPValueNull() {
                return this.IsNull(this.tableTwistedPairCable.NVPValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNVPValueNull() {
                this[this.tableTwistedPairCable.NVPValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpedanceNull() {
                return this.IsNull(this.tableTwistedPairCable.ImpedanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpedanceNull() {
                this[this.tableTwistedPairCable.ImpedanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsShieldedNull() {
                return this.IsNull(this.tableTwistedPairCable.IsShieldedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsShieldedNull() {
                this[this.tableTwistedPairCable.IsShieldedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCableKeyNull() {
                return this.IsNull(this.tableTwistedPairCable.CableKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCableKeyNull() {
                this[this.tableTwistedPairCable.CableKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObsoleteNull() {
                return this.IsNull(this.tableTwistedPairCable.ObsoleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObsoleteNull() {
                this[this.tableTwistedPairCable.ObsoleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument38_IdNull() {
                return this.IsNull(this.tableTwistedPairCable.Document38_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument38_IdNull() {
                this[this.tableTwistedPairCable.Document38_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document39Row : global::System.Data.DataRow {
            
            private Document39DataTable tableDocument39;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document39Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument39 = ((Document39DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document39_Id {
                get {
                    return ((int)(this[this.tableDocument39.Document39_IdColumn]));
                }
                set {
                    this[this.tableDocument39.Document39_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairCableManufacturerRow[] GetTwistedPairCableManufacturerRows() {
                if ((this.Table.ChildRelations["Document39_TwistedPairCableManufacturer"] == null)) {
                    return new TwistedPairCableManufacturerRow[0];
                }
                else {
                    return ((TwistedPairCableManufacturerRow[])(base.GetChildRows(this.Table.ChildRelations["Document39_TwistedPairCableManufacturer"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairCableManufacturerRow : global::System.Data.DataRow {
            
            private TwistedPairCableManufacturerDataTable tableTwistedPairCableManufacturer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairCableManufacturerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairCableManufacturer = ((TwistedPairCableManufacturerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCableManufacturerKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairCableManufacturer.TwistedPairCableManufacturerKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairCableManufacturer.TwistedPairCableManufacturerKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTwistedPairCableManufacturer.NameColumn]));
                }
                set {
                    this[this.tableTwistedPairCableManufacturer.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document39_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCableManufacturer.Document39_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document39_Id\' in table \'TwistedPairCableManufacturer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCableManufacturer.Document39_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document39Row Document39Row {
                get {
                    return ((Document39Row)(this.GetParentRow(this.Table.ParentRelations["Document39_TwistedPairCableManufacturer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document39_TwistedPairCableManufacturer"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument39_IdNull() {
                return this.IsNull(this.tableTwistedPairCableManufacturer.Document39_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument39_IdNull() {
                this[this.tableTwistedPairCableManufacturer.Document39_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document40Row : global::System.Data.DataRow {
            
            private Document40DataTable tableDocument40;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document40Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument40 = ((Document40DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document40_Id {
                get {
                    return ((int)(this[this.tableDocument40.Document40_IdColumn]));
                }
                set {
                    this[this.tableDocument40.Document40_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairCableQuickPickRow[] GetTwistedPairCableQuickPickRows() {
                if ((this.Table.ChildRelations["Document40_TwistedPairCableQuickPick"] == null)) {
                    return new TwistedPairCableQuickPickRow[0];
                }
                else {
                    return ((TwistedPairCableQuickPickRow[])(base.GetChildRows(this.Table.ChildRelations["Document40_TwistedPairCableQuickPick"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TwistedPairCableQuickPickRow : global::System.Data.DataRow {
            
            private TwistedPairCableQuickPickDataTable tableTwistedPairCableQuickPick;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairCableQuickPickRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairCableQuickPick = ((TwistedPairCableQuickPickDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairProjectKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairCableQuickPick.TwistedPairProjectKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairCableQuickPick.TwistedPairProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCableKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairCableQuickPick.TwistedPairCableKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairCableQuickPick.TwistedPairCableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document40_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCableQuickPick.Document40_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document40_Id\' in table \'TwistedPairCableQuickPick\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCableQuickPick.Document40_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document40Row Document40Row {
                get {
                    return ((Document40Row)(this.GetParentRow(this.Table.ParentRelations["Document40_TwistedPairCableQuickPick"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document40_TwistedPairCableQuickPick"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument40_IdNull() {
                return this.IsNull(this.tableTwistedPairCableQuickPick.Document40_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument40_IdNull() {
                this[this.tableTwistedPairCableQuickPick.Document40_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document41Row : global::System.Data.DataRow {
            
            private Document41DataTable tableDocument41;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document41Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument41 = ((Document41DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document41_Id {
                get {
                    return ((int)(this[this.tableDocument41.Document41_IdColumn]));
                }
                set {
                    this[this.tableDocument41.Document41_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairCertificationResultRow[] GetTwistedPairCertificationResultRows() {
                if ((this.Table.ChildRelations["Document41_TwistedPairCertificationResult"] == null)) {
                    return new TwistedPairCertificationResultRow[0];
                }
                else {
                    return ((TwistedPairCertificationResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document41_TwistedPairCertificationResult"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairCertificationResultRow : global::System.Data.DataRow {
            
            private TwistedPairCertificationResultDataTable tableTwistedPairCertificationResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairCertificationResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairCertificationResult = ((TwistedPairCertificationResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairCertificationResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.CertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CertificationResultKey\' in table \'TwistedPairCertificationR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.CertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairNoiseResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairNoiseResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairNoiseResultKey\' in table \'TwistedPairCertificati" +
                                "onResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairNoiseResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairWiremapResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairWiremapResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairWiremapResultKey\' in table \'TwistedPairCertifica" +
                                "tionResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairWiremapResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLengthResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairLengthResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairLengthResultKey\' in table \'TwistedPairCertific" +
                                "ationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairLengthResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairACRResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairACRResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairACRResultKey\' in table \'TwistedPairCertificati" +
                                "onResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairACRResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairELFEXTResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairELFEXTResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairELFEXTResultKey\' in table \'TwistedPairCertifi" +
                                "cationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairELFEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairNEXTResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairNEXTResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairNEXTResultKey\' in table \'TwistedPairCertificati" +
                                "onResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairNEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairPropagationDelayResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairPropagationDelayResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairPropagationDelayResultKey\' in table \'TwistedP" +
                                "airCertificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairPropagationDelayResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairPSACRResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairPSACRResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairPSACRResultKey\' in table \'TwistedPairCertific" +
                                "ationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairPSACRResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairPSELFEXTResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairPSELFEXTResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairPSELFEXTResultKey\' in table \'TwistedPairCert" +
                                "ificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairPSELFEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairPSNEXTResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairPSNEXTResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairPSNEXTResultKey\' in table \'TwistedPairCertif" +
                                "icationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairPSNEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairDelaySkewResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairDelaySkewResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairDelaySkewResultKey\' in table \'TwistedPairCerti" +
                                "ficationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairDelaySkewResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairResistenceResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairResistenceResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairResistenceResultKey\' in table \'TwistedPairCert" +
                                "ificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairResistenceResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairInsertionLossResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairInsertionLossResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairInsertionLossResultKey\' in table \'TwistedPairC" +
                                "ertificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairInsertionLossResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairImpedanceResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairImpedanceResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairImpedanceResultKey\' in table \'TwistedPairCert" +
                                "ificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairImpedanceResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairReturnLossResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCertificationResult.TwistedPairReturnLossResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairReturnLossResultKey\' in table \'TwistedPairCert" +
                                "ificationResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.TwistedPairReturnLossResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HorizontalBackboneEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCertificationResult.HorizontalBackboneEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HorizontalBackboneEnum\' in table \'TwistedPairCertificati" +
                                "onResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.HorizontalBackboneEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment1 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment1\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment2 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment2\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment3 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment3\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment4 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment4\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment5 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment5\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment6 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment6\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment7 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment7\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment8 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment8\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment9 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment9\' in table \'TwistedPairCertificationResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment10 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment10\' in table \'TwistedPairCertificationResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment11 {
                get {
                    try {
                        return ((string)(this[this.tableTwistedPairCertificationResult.Comment11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment11\' in table \'TwistedPairCertificationResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Comment11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FullSweepDataExists {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairCertificationResult.FullSweepDataExistsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullSweepDataExists\' in table \'TwistedPairCertification" +
                                "Result\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.FullSweepDataExistsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document41_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCertificationResult.Document41_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document41_Id\' in table \'TwistedPairCertificationResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCertificationResult.Document41_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document41Row Document41Row {
                get {
                    return ((Document41Row)(this.GetParentRow(this.Table.ParentRelations["Document41_TwistedPairCertificationResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document41_TwistedPairCertificationResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairCertificationResult.CertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCertificationResultKeyNull() {
                this[this.tableTwistedPairCertificationResult.CertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
