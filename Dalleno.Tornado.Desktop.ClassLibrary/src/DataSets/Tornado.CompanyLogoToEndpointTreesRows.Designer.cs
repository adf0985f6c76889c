namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    public partial class Tornado : global::System.Data.DataSet {
        public partial class CompanyLogoRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document14_Id {
                get {
                    try {
                        return ((int)(this[this.tableCompanyLogo.Document14_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document14_Id\' in table \'CompanyLogo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompanyLogo.Document14_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document14Row Document14Row {
                get {
                    return ((Document14Row)(this.GetParentRow(this.Table.ParentRelations["Document14_CompanyLogo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document14_CompanyLogo"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogoNameNull() {
                return this.IsNull(this.tableCompanyLogo.LogoNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogoNameNull() {
                this[this.tableCompanyLogo.LogoNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogoImageNull() {
                return this.IsNull(this.tableCompanyLogo.LogoImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogoImageNull() {
                this[this.tableCompanyLogo.LogoImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultInUseNull() {
                return this.IsNull(this.tableCompanyLogo.DefaultInUseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultInUseNull() {
                this[this.tableCompanyLogo.DefaultInUseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument14_IdNull() {
                return this.IsNull(this.tableCompanyLogo.Document14_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument14_IdNull() {
                this[this.tableCompanyLogo.Document14_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document15Row : global::System.Data.DataRow {
            private Document15DataTable tableDocument15;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document15Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument15 = ((Document15DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document15_Id {
                get {
                    return ((int)(this[this.tableDocument15.Document15_IdColumn]));
                }
                set {
                    this[this.tableDocument15.Document15_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow[] GetDeviceRows() {
                if ((this.Table.ChildRelations["Document15_Device"] == null)) {
                    return new DeviceRow[0];
                }
                else {
                    return ((DeviceRow[])(base.GetChildRows(this.Table.ChildRelations["Document15_Device"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceRow : global::System.Data.DataRow {
            private DeviceDataTable tableDevice;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDevice = ((DeviceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid DeviceKey {
                get {
                    return ((global::System.Guid)(this[this.tableDevice.DeviceKeyColumn]));
                }
                set {
                    this[this.tableDevice.DeviceKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDevice.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ProductKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableDevice.ProductKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductKey\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.ProductKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceHardwareTypeKey {
                get {
                    try {
                        return ((int)(this[this.tableDevice.DeviceHardwareTypeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceHardwareTypeKey\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.DeviceHardwareTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDevice.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableDevice.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SerialNumber {
                get {
                    try {
                        return ((string)(this[this.tableDevice.SerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialNumber\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.SerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document15_Id {
                get {
                    try {
                        return ((int)(this[this.tableDevice.Document15_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document15_Id\' in table \'Device\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.Document15_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document15Row Document15Row {
                get {
                    return ((Document15Row)(this.GetParentRow(this.Table.ParentRelations["Document15_Device"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document15_Device"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableDevice.LastModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableDevice.LastModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductKeyNull() {
                return this.IsNull(this.tableDevice.ProductKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductKeyNull() {
                this[this.tableDevice.ProductKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceHardwareTypeKeyNull() {
                return this.IsNull(this.tableDevice.DeviceHardwareTypeKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceHardwareTypeKeyNull() {
                this[this.tableDevice.DeviceHardwareTypeKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDevice.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDevice.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableDevice.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableDevice.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNumberNull() {
                return this.IsNull(this.tableDevice.SerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNumberNull() {
                this[this.tableDevice.SerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument15_IdNull() {
                return this.IsNull(this.tableDevice.Document15_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument15_IdNull() {
                this[this.tableDevice.Document15_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document16Row : global::System.Data.DataRow {
            private Document16DataTable tableDocument16;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document16Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument16 = ((Document16DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document16_Id {
                get {
                    return ((int)(this[this.tableDocument16.Document16_IdColumn]));
                }
                set {
                    this[this.tableDocument16.Document16_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceHardwareTypeRow[] GetDeviceHardwareTypeRows() {
                if ((this.Table.ChildRelations["Document16_DeviceHardwareType"] == null)) {
                    return new DeviceHardwareTypeRow[0];
                }
                else {
                    return ((DeviceHardwareTypeRow[])(base.GetChildRows(this.Table.ChildRelations["Document16_DeviceHardwareType"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceHardwareTypeRow : global::System.Data.DataRow {
            private DeviceHardwareTypeDataTable tableDeviceHardwareType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceHardwareTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceHardwareType = ((DeviceHardwareTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceHardwareTypeKey {
                get {
                    return ((int)(this[this.tableDeviceHardwareType.DeviceHardwareTypeKeyColumn]));
                }
                set {
                    this[this.tableDeviceHardwareType.DeviceHardwareTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDeviceHardwareType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DeviceHardwareType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceHardwareType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document16_Id {
                get {
                    try {
                        return ((int)(this[this.tableDeviceHardwareType.Document16_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document16_Id\' in table \'DeviceHardwareType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceHardwareType.Document16_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document16Row Document16Row {
                get {
                    return ((Document16Row)(this.GetParentRow(this.Table.ParentRelations["Document16_DeviceHardwareType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document16_DeviceHardwareType"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDeviceHardwareType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDeviceHardwareType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument16_IdNull() {
                return this.IsNull(this.tableDeviceHardwareType.Document16_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument16_IdNull() {
                this[this.tableDeviceHardwareType.Document16_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document17Row : global::System.Data.DataRow {
            private Document17DataTable tableDocument17;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document17Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument17 = ((Document17DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document17_Id {
                get {
                    return ((int)(this[this.tableDocument17.Document17_IdColumn]));
                }
                set {
                    this[this.tableDocument17.Document17_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EndpointTreeItemInformationRow[] GetEndpointTreeItemInformationRows() {
                if ((this.Table.ChildRelations["Document17_EndpointTreeItemInformation"] == null)) {
                    return new EndpointTreeItemInformationRow[0];
                }
                else {
                    return ((EndpointTreeItemInformationRow[])(base.GetChildRows(this.Table.ChildRelations["Document17_EndpointTreeItemInformation"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EndpointTreeItemInformationRow : global::System.Data.DataRow {
            private EndpointTreeItemInformationDataTable tableEndpointTreeItemInformation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EndpointTreeItemInformationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndpointTreeItemInformation = ((EndpointTreeItemInformationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeItemInformationKey {
                get {
                    return ((global::System.Guid)(this[this.tableEndpointTreeItemInformation.EndpointTreeItemInformationKeyColumn]));
                }
                set {
                    this[this.tableEndpointTreeItemInformation.EndpointTreeItemInformationKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeItemKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTreeItemInformation.EndpointTreeItemKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndpointTreeItemKey\' in table \'EndpointTreeItemInformation\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItemInformation.EndpointTreeItemKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document17_Id {
                get {
                    try {
                        return ((int)(this[this.tableEndpointTreeItemInformation.Document17_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document17_Id\' in table \'EndpointTreeItemInformation\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItemInformation.Document17_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document17Row Document17Row {
                get {
                    return ((Document17Row)(this.GetParentRow(this.Table.ParentRelations["Document17_EndpointTreeItemInformation"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document17_EndpointTreeItemInformation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndpointTreeItemKeyNull() {
                return this.IsNull(this.tableEndpointTreeItemInformation.EndpointTreeItemKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndpointTreeItemKeyNull() {
                this[this.tableEndpointTreeItemInformation.EndpointTreeItemKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument17_IdNull() {
                return this.IsNull(this.tableEndpointTreeItemInformation.Document17_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument17_IdNull() {
                this[this.tableEndpointTreeItemInformation.Document17_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document18Row : global::System.Data.DataRow {
            private Document18DataTable tableDocument18;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document18Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument18 = ((Document18DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document18_Id {
                get {
                    return ((int)(this[this.tableDocument18.Document18_IdColumn]));
                }
                set {
                    this[this.tableDocument18.Document18_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EndpointTreeItemsRow[] GetEndpointTreeItemsRows() {
                if ((this.Table.ChildRelations["Document18_EndpointTreeItems"] == null)) {
                    return new EndpointTreeItemsRow[0];
                }
                else {
                    return ((EndpointTreeItemsRow[])(base.GetChildRows(this.Table.ChildRelations["Document18_EndpointTreeItems"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EndpointTreeItemsRow : global::System.Data.DataRow {
            private EndpointTreeItemsDataTable tableEndpointTreeItems;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EndpointTreeItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndpointTreeItems = ((EndpointTreeItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeItemKey {
                get {
                    return ((global::System.Guid)(this[this.tableEndpointTreeItems.EndpointTreeItemKeyColumn]));
                }
                set {
                    this[this.tableEndpointTreeItems.EndpointTreeItemKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTreeItems.EndpointTreeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndpointTreeKey\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.EndpointTreeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndpointTypeKey {
                get {
                    try {
                        return ((int)(this[this.tableEndpointTreeItems.EndpointTypeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndpointTypeKey\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.EndpointTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ParentKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTreeItems.ParentKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentKey\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.ParentKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrevSiblingKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTreeItems.PrevSiblingKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrevSiblingKey\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.PrevSiblingKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid NextSiblingKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTreeItems.NextSiblingKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextSiblingKey\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.NextSiblingKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableEndpointTreeItems.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document18_Id {
                get {
                    try {
                        return ((int)(this[this.tableEndpointTreeItems.Document18_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document18_Id\' in table \'EndpointTreeItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTreeItems.Document18_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document18Row Document18Row {
                get {
                    return ((Document18Row)(this.GetParentRow(this.Table.ParentRelations["Document18_EndpointTreeItems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document18_EndpointTreeItems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndpointTreeKeyNull() {
                return this.IsNull(this.tableEndpointTreeItems.EndpointTreeKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndpointTreeKeyNull() {
                this[this.tableEndpointTreeItems.EndpointTreeKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndpointTypeKeyNull() {
                return this.IsNull(this.tableEndpointTreeItems.EndpointTypeKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndpointTypeKeyNull() {
                this[this.tableEndpointTreeItems.EndpointTypeKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentKeyNull() {
                return this.IsNull(this.tableEndpointTreeItems.ParentKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentKeyNull() {
                this[this.tableEndpointTreeItems.ParentKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrevSiblingKeyNull() {
                return this.IsNull(this.tableEndpointTreeItems.PrevSiblingKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrevSiblingKeyNull() {
                this[this.tableEndpointTreeItems.PrevSiblingKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextSiblingKeyNull() {
                return this.IsNull(this.tableEndpointTreeItems.NextSiblingKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextSiblingKeyNull() {
                this[this.tableEndpointTreeItems.NextSiblingKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableEndpointTreeItems.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableEndpointTreeItems.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument18_IdNull() {
                return this.IsNull(this.tableEndpointTreeItems.Document18_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument18_IdNull() {
                this[this.tableEndpointTreeItems.Document18_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document19Row : global::System.Data.DataRow {
            private Document19DataTable tableDocument19;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document19Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument19 = ((Document19DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document19_Id {
                get {
                    return ((int)(this[this.tableDocument19.Document19_IdColumn]));
                }
                set {
                    this[this.tableDocument19.Document19_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EndpointTreesRow[] GetEndpointTreesRows() {
                if ((this.Table.ChildRelations["Document19_EndpointTrees"] == null)) {
                    return new EndpointTreesRow[0];
                }
                else {
                    return ((EndpointTreesRow[])(base.GetChildRows(this.Table.ChildRelations["Document19_EndpointTrees"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EndpointTreesRow : global::System.Data.DataRow {
            private EndpointTreesDataTable tableEndpointTrees;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EndpointTreesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndpointTrees = ((EndpointTreesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EndpointTreeKey {
                get {
                    return ((global::System.Guid)(this[this.tableEndpointTrees.EndpointTreeKeyColumn]));
                }
                set {
                    this[this.tableEndpointTrees.EndpointTreeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ProjectKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEndpointTrees.ProjectKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectKey\' in table \'EndpointTrees\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTrees.ProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document19_Id {
                get {
                    try {
                        return ((int)(this[this.tableEndpointTrees.Document19_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document19_Id\' in table \'EndpointTrees\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndpointTrees.Document19_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document19Row Document19Row {
                get {
                    return ((Document19Row)(this.GetParentRow(this.Table.ParentRelations["Document19_EndpointTrees"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document19_EndpointTrees"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectKeyNull() {
                return this.IsNull(this.tableEndpointTrees.ProjectKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectKeyNull() {
                this[this.tableEndpointTrees.ProjectKeyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
