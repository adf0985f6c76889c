#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class EndpointTreesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument19_IdNull() {
                return this.IsNull(this.tableEndpointTrees.Document19_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument19_IdNull() {
                this[this.tableEndpointTrees.Document19_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document20Row : global::System.Data.DataRow {
            
            private Document20DataTable tableDocument20;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document20Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument20 = ((Document20DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document20_Id {
                get {
                    return ((int)(this[this.tableDocument20.Document20_IdColumn]));
                }
                set {
                    this[this.tableDocument20.Document20_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EndpointTypesRow[] GetEndpointTypesRows() {
                if ((this.Table.ChildRelations["Document20_EndpointTypes"] == null)) {
                    return new EndpointTypesRow[0];
                }
                else {
                    return ((EndpointTypesRow[])(base.GetChildRows(this.Table.ChildRelations["Document20_EndpointTypes"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EndpointTypesRow : global::System.Data.DataRow {
            
            private EndpointTypesDataTable tableEndpointTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EndpointTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndpointTypes = ((EndpointTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndpointTypeKey {
                get {
                    return ((int)(this[this.tableEndpointTypes.EndpointTypeKeyColumn]));
                }
                set {
                    this[this.tableEndpointTypes.EndpointTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableEndpointTypes.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'EndpointTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTypes.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableEndpointTypes.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'EndpointTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTypes.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document20_Id {
                get {
                    try {
                        return ((int)(this[this.tableEndpointTypes.Document20_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document20_Id\' in table \'EndpointTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTypes.Document20_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document20Row Document20Row {
                get {
                    return ((Document20Row)(this.GetParentRow(this.Table.ParentRelations["Document20_EndpointTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document20_EndpointTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableEndpointTypes.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableEndpointTypes.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEndpointTypes.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableEndpointTypes.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument20_IdNull() {
                return this.IsNull(this.tableEndpointTypes.Document20_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument20_IdNull() {
                this[this.tableEndpointTypes.Document20_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document21Row : global::System.Data.DataRow {
            
            private Document21DataTable tableDocument21;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document21Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument21 = ((Document21DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document21_Id {
                get {
                    return ((int)(this[this.tableDocument21.Document21_IdColumn]));
                }
                set {
                    this[this.tableDocument21.Document21_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentRow[] GetEquipmentRows() {
                if ((this.Table.ChildRelations["Document21_Equipment"] == null)) {
                    return new EquipmentRow[0];
                }
                else {
                    return ((EquipmentRow[])(base.GetChildRows(this.Table.ChildRelations["Document21_Equipment"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EquipmentRow : global::System.Data.DataRow {
            
            private EquipmentDataTable tableEquipment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EquipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEquipment = ((EquipmentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EquipmentKey {
                get {
                    return ((global::System.Guid)(this[this.tableEquipment.EquipmentKeyColumn]));
                }
                set {
                    this[this.tableEquipment.EquipmentKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimarySerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.PrimarySerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimarySerialNumber\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.PrimarySerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondarySerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.SecondarySerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondarySerialNumber\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.SecondarySerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdaptorPrimarySerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.AdaptorPrimarySerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorPrimarySerialNumber\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorPrimarySerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdaptorSecondarySerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.AdaptorSecondarySerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorSecondarySerialNumber\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorSecondarySerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryVersionKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEquipment.PrimaryVersionKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryVersionKey\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.PrimaryVersionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SecondaryVersionKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEquipment.SecondaryVersionKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryVersionKey\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.SecondaryVersionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AdaptorPrimaryVersionKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEquipment.AdaptorPrimaryVersionKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorPrimaryVersionKey\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorPrimaryVersionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AdaptorSecondaryVersionKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEquipment.AdaptorSecondaryVersionKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorSecondaryVersionKey\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorSecondaryVersionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryName {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.PrimaryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryName\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.PrimaryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondaryName {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.SecondaryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryName\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.SecondaryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdaptorPrimaryName {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.AdaptorPrimaryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorPrimaryName\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorPrimaryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdaptorSecondaryName {
                get {
                    try {
                        return ((string)(this[this.tableEquipment.AdaptorSecondaryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdaptorSecondaryName\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.AdaptorSecondaryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document21_Id {
                get {
                    try {
                        return ((int)(this[this.tableEquipment.Document21_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document21_Id\' in table \'Equipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipment.Document21_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document21Row Document21Row {
                get {
                    return ((Document21Row)(this.GetParentRow(this.Table.ParentRelations["Document21_Equipment"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document21_Equipment"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimarySerialNumberNull() {
                return this.IsNull(this.tableEquipment.PrimarySerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimarySerialNumberNull() {
                this[this.tableEquipment.PrimarySerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondarySerialNumberNull() {
                return this.IsNull(this.tableEquipment.SecondarySerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondarySerialNumberNull() {
                this[this.tableEquipment.SecondarySerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorPrimarySerialNumberNull() {
                return this.IsNull(this.tableEquipment.AdaptorPrimarySerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorPrimarySerialNumberNull() {
                this[this.tableEquipment.AdaptorPrimarySerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorSecondarySerialNumberNull() {
                return this.IsNull(this.tableEquipment.AdaptorSecondarySerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorSecondarySerialNumberNull() {
                this[this.tableEquipment.AdaptorSecondarySerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimaryVersionKeyNull() {
                return this.IsNull(this.tableEquipment.PrimaryVersionKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimaryVersionKeyNull() {
                this[this.tableEquipment.PrimaryVersionKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondaryVersionKeyNull() {
                return this.IsNull(this.tableEquipment.SecondaryVersionKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondaryVersionKeyNull() {
                this[this.tableEquipment.SecondaryVersionKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorPrimaryVersionKeyNull() {
                return this.IsNull(this.tableEquipment.AdaptorPrimaryVersionKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorPrimaryVersionKeyNull() {
                this[this.tableEquipment.AdaptorPrimaryVersionKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorSecondaryVersionKeyNull() {
                return this.IsNull(this.tableEquipment.AdaptorSecondaryVersionKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorSecondaryVersionKeyNull() {
                this[this.tableEquipment.AdaptorSecondaryVersionKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimaryNameNull() {
                return this.IsNull(this.tableEquipment.PrimaryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimaryNameNull() {
                this[this.tableEquipment.PrimaryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondaryNameNull() {
                return this.IsNull(this.tableEquipment.SecondaryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondaryNameNull() {
                this[this.tableEquipment.SecondaryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorPrimaryNameNull() {
                return this.IsNull(this.tableEquipment.AdaptorPrimaryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorPrimaryNameNull() {
                this[this.tableEquipment.AdaptorPrimaryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorSecondaryNameNull() {
                return this.IsNull(this.tableEquipment.AdaptorSecondaryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorSecondaryNameNull() {
                this[this.tableEquipment.AdaptorSecondaryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument21_IdNull() {
                return this.IsNull(this.tableEquipment.Document21_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument21_IdNull() {
                this[this.tableEquipment.Document21_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document22Row : global::System.Data.DataRow {
            
            private Document22DataTable tableDocument22;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document22Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument22 = ((Document22DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document22_Id {
                get {
                    return ((int)(this[this.tableDocument22.Document22_IdColumn]));
                }
                set {
                    this[this.tableDocument22.Document22_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FirmwareRow[] GetFirmwareRows() {
                if ((this.Table.ChildRelations["Document22_Firmware"] == null)) {
                    return new FirmwareRow[0];
                }
                else {
                    return ((FirmwareRow[])(base.GetChildRows(this.Table.ChildRelations["Document22_Firmware"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FirmwareRow : global::System.Data.DataRow {
            
            private FirmwareDataTable tableFirmware;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FirmwareRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFirmware = ((FirmwareDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid FirmwareKey {
                get {
                    return ((global::System.Guid)(this[this.tableFirmware.FirmwareKeyColumn]));
                }
                set {
                    this[this.tableFirmware.FirmwareKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFirmware.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ProductKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableFirmware.ProductKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductKey\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.ProductKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Released {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFirmware.ReleasedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Released\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.ReleasedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFirmware.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableFirmware.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableFirmware.FileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileName\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.FileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document22_Id {
                get {
                    try {
                        return ((int)(this[this.tableFirmware.Document22_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document22_Id\' in table \'Firmware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirmware.Document22_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document22Row Document22Row {
                get {
                    return ((Document22Row)(this.GetParentRow(this.Table.ParentRelations["Document22_Firmware"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document22_Firmware"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableFirmware.LastModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableFirmware.LastModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductKeyNull() {
                return this.IsNull(this.tableFirmware.ProductKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductKeyNull() {
                this[this.tableFirmware.ProductKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReleasedNull() {
                return this.IsNull(this.tableFirmware.ReleasedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReleasedNull() {
                this[this.tableFirmware.ReleasedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFirmware.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFirmware.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableFirmware.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableFirmware.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNameNull() {
                return this.IsNull(this.tableFirmware.FileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNameNull() {
                this[this.tableFirmware.FileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument22_IdNull() {
                return this.IsNull(this.tableFirmware.Document22_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument22_IdNull() {
                this[this.tableFirmware.Document22_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document23Row : global::System.Data.DataRow {
            
            private Document23DataTable tableDocument23;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document23Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument23 = ((Document23DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document23_Id {
                get {
                    return ((int)(this[this.tableDocument23.Document23_IdColumn]));
                }
                set {
                    this[this.tableDocument23.Document23_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LimitRow[] GetLimitRows() {
                if ((this.Table.ChildRelations["Document23_Limit"] == null)) {
                    return new LimitRow[0];
                }
                else {
                    return ((LimitRow[])(base.GetChildRows(this.Table.ChildRelations["Document23_Limit"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LimitRow : global::System.Data.DataRow {
            
            private LimitDataTable tableLimit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LimitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLimit = ((LimitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid LimitKey {
                get {
                    return ((global::System.Guid)(this[this.tableLimit.LimitKeyColumn]));
                }
                set {
                    this[this.tableLimit.LimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLimit.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OriginTypeKey {
                get {
                    try {
                        return ((int)(this[this.tableLimit.OriginTypeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginTypeKey\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.OriginTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MeasurementTypeKey {
                get {
                    try {
                        return ((int)(this[this.tableLimit.MeasurementTypeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeasurementTypeKey\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.MeasurementTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableLimit.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableLimit.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.DescriptionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
