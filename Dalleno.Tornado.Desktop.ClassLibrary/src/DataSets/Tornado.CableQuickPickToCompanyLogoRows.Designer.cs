#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class CableQuickPickRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CableKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCableQuickPick.CableKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CableKey\' in table \'CableQuickPick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableQuickPick.CableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document11_Id {
                get {
                    try {
                        return ((int)(this[this.tableCableQuickPick.Document11_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document11_Id\' in table \'CableQuickPick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableQuickPick.Document11_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document11Row Document11Row {
                get {
                    return ((Document11Row)(this.GetParentRow(this.Table.ParentRelations["Document11_CableQuickPick"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document11_CableQuickPick"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectKeyNull() {
                return this.IsNull(this.tableCableQuickPick.ProjectKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectKeyNull() {
                this[this.tableCableQuickPick.ProjectKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCableKeyNull() {
                return this.IsNull(this.tableCableQuickPick.CableKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCableKeyNull() {
                this[this.tableCableQuickPick.CableKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument11_IdNull() {
                return this.IsNull(this.tableCableQuickPick.Document11_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument11_IdNull() {
                this[this.tableCableQuickPick.Document11_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document12Row : global::System.Data.DataRow {
            
            private Document12DataTable tableDocument12;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document12Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument12 = ((Document12DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document12_Id {
                get {
                    return ((int)(this[this.tableDocument12.Document12_IdColumn]));
                }
                set {
                    this[this.tableDocument12.Document12_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertificationResultsRow[] GetCertificationResultsRows() {
                if ((this.Table.ChildRelations["Document12_CertificationResults"] == null)) {
                    return new CertificationResultsRow[0];
                }
                else {
                    return ((CertificationResultsRow[])(base.GetChildRows(this.Table.ChildRelations["Document12_CertificationResults"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CertificationResultsRow : global::System.Data.DataRow {
            
            private CertificationResultsDataTable tableCertificationResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CertificationResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCertificationResults = ((CertificationResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CertificationResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableCertificationResults.CertificationResultKeyColumn]));
                }
                set {
                    this[this.tableCertificationResults.CertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCertificationResults.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ProjectKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCertificationResults.ProjectKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectKey\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.ProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TestConfigurationKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCertificationResults.TestConfigurationKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestConfigurationKey\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.TestConfigurationKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CableKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCertificationResults.CableKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CableKey\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.CableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeItemKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCertificationResults.EndpointTreeItemKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndpointTreeItemKey\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.EndpointTreeItemKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TestPerformed {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCertificationResults.TestPerformedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestPerformed\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.TestPerformedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CircuitId {
                get {
                    try {
                        return ((string)(this[this.tableCertificationResults.CircuitIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CircuitId\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.CircuitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OperatorName {
                get {
                    try {
                        return ((string)(this[this.tableCertificationResults.OperatorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperatorName\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.OperatorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CableMediaTypeEnum {
                get {
                    try {
                        return ((int)(this[this.tableCertificationResults.CableMediaTypeEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CableMediaTypeEnum\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.CableMediaTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableCertificationResults.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EquipmentKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCertificationResults.EquipmentKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquipmentKey\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.EquipmentKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableCertificationResults.PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PassFailEnum\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document12_Id {
                get {
                    try {
                        return ((int)(this[this.tableCertificationResults.Document12_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document12_Id\' in table \'CertificationResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCertificationResults.Document12_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document12Row Document12Row {
                get {
                    return ((Document12Row)(this.GetParentRow(this.Table.ParentRelations["Document12_CertificationResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document12_CertificationResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableCertificationResults.LastModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableCertificationResults.LastModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectKeyNull() {
                return this.IsNull(this.tableCertificationResults.ProjectKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectKeyNull() {
                this[this.tableCertificationResults.ProjectKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestConfigurationKeyNull() {
                return this.IsNull(this.tableCertificationResults.TestConfigurationKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestConfigurationKeyNull() {
                this[this.tableCertificationResults.TestConfigurationKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCableKeyNull() {
                return this.IsNull(this.tableCertificationResults.CableKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCableKeyNull() {
                this[this.tableCertificationResults.CableKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndpointTreeItemKeyNull() {
                return this.IsNull(this.tableCertificationResults.EndpointTreeItemKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndpointTreeItemKeyNull() {
                this[this.tableCertificationResults.EndpointTreeItemKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestPerformedNull() {
                return this.IsNull(this.tableCertificationResults.TestPerformedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestPerformedNull() {
                this[this.tableCertificationResults.TestPerformedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCircuitIdNull() {
                return this.IsNull(this.tableCertificationResults.CircuitIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCircuitIdNull() {
                this[this.tableCertificationResults.CircuitIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatorNameNull() {
                return this.IsNull(this.tableCertificationResults.OperatorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatorNameNull() {
                this[this.tableCertificationResults.OperatorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCableMediaTypeEnumNull() {
                return this.IsNull(this.tableCertificationResults.CableMediaTypeEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCableMediaTypeEnumNull() {
                this[this.tableCertificationResults.CableMediaTypeEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableCertificationResults.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableCertificationResults.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquipmentKeyNull() {
                return this.IsNull(this.tableCertificationResults.EquipmentKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquipmentKeyNull() {
                this[this.tableCertificationResults.EquipmentKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassFailEnumNull() {
                return this.IsNull(this.tableCertificationResults.PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassFailEnumNull() {
                this[this.tableCertificationResults.PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument12_IdNull() {
                return this.IsNull(this.tableCertificationResults.Document12_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument12_IdNull() {
                this[this.tableCertificationResults.Document12_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document13Row : global::System.Data.DataRow {
            
            private Document13DataTable tableDocument13;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document13Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument13 = ((Document13DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document13_Id {
                get {
                    return ((int)(this[this.tableDocument13.Document13_IdColumn]));
                }
                set {
                    this[this.tableDocument13.Document13_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow[] GetClientRows() {
                if ((this.Table.ChildRelations["Document13_Client"] == null)) {
                    return new ClientRow[0];
                }
                else {
                    return ((ClientRow[])(base.GetChildRows(this.Table.ChildRelations["Document13_Client"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClientRow : global::System.Data.DataRow {
            
            private ClientDataTable tableClient;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient = ((ClientDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ClientKey {
                get {
                    return ((global::System.Guid)(this[this.tableClient.ClientKeyColumn]));
                }
                set {
                    this[this.tableClient.ClientKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClient.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableClient.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address1 {
                get {
                    try {
                        return ((string)(this[this.tableClient.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address1\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.Address1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address2 {
                get {
                    try {
                        return ((string)(this[this.tableClient.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address2\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.Address2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableClient.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableClient.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableClient.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'City\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostalCode {
                get {
                    try {
                        return ((string)(this[this.tableClient.PostalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PostalCode\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.PostalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableClient.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableClient.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableClient.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contact {
                get {
                    try {
                        return ((string)(this[this.tableClient.ContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contact\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document13_Id {
                get {
                    try {
                        return ((int)(this[this.tableClient.Document13_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document13_Id\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.Document13_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document13Row Document13Row {
                get {
                    return ((Document13Row)(this.GetParentRow(this.Table.ParentRelations["Document13_Client"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document13_Client"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableClient.LastModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableClient.LastModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableClient.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableClient.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                return this.IsNull(this.tableClient.Address1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                this[this.tableClient.Address1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                return this.IsNull(this.tableClient.Address2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                this[this.tableClient.Address2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableClient.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableClient.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableClient.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableClient.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.tableClient.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.tableClient.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostalCodeNull() {
                return this.IsNull(this.tableClient.PostalCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostalCodeNull() {
                this[this.tableClient.PostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableClient.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableClient.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableClient.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableClient.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableClient.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableClient.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNull() {
                return this.IsNull(this.tableClient.ContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNull() {
                this[this.tableClient.ContactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument13_IdNull() {
                return this.IsNull(this.tableClient.Document13_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument13_IdNull() {
                this[this.tableClient.Document13_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document14Row : global::System.Data.DataRow {
            
            private Document14DataTable tableDocument14;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document14Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument14 = ((Document14DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document14_Id {
                get {
                    return ((int)(this[this.tableDocument14.Document14_IdColumn]));
                }
                set {
                    this[this.tableDocument14.Document14_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CompanyLogoRow[] GetCompanyLogoRows() {
                if ((this.Table.ChildRelations["Document14_CompanyLogo"] == null)) {
                    return new CompanyLogoRow[0];
                }
                else {
                    return ((CompanyLogoRow[])(base.GetChildRows(this.Table.ChildRelations["Document14_CompanyLogo"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CompanyLogoRow : global::System.Data.DataRow {
            
            private CompanyLogoDataTable tableCompanyLogo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CompanyLogoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCompanyLogo = ((CompanyLogoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid LogoKey {
                get {
                    return ((global::System.Guid)(this[this.tableCompanyLogo.LogoKeyColumn]));
                }
                set {
                    this[this.tableCompanyLogo.LogoKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LogoName {
                get {
                    try {
                        return ((string)(this[this.tableCompanyLogo.LogoNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogoName\' in table \'CompanyLogo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompanyLogo.LogoNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] LogoImage {
                get {
                    try {
                        return ((byte[])(this[this.tableCompanyLogo.LogoImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogoImage\' in table \'CompanyLogo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompanyLogo.LogoImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DefaultInUse {
                get {
                    try {
                        return ((bool)(this[this.tableCompanyLogo.DefaultInUseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultInUse\' in table \'CompanyLogo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompanyLogo.DefaultInUseColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
