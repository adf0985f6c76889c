namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LimitRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Condition {
                get {
                    try {
                        return ((double)(this[this.tableLimit.ConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Condition\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.ConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OneMeterNormalized {
                get {
                    try {
                        return ((bool)(this[this.tableLimit.OneMeterNormalizedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OneMeterNormalized\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.OneMeterNormalizedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CablePerformancePrimaryKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLimit.CablePerformancePrimaryKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CablePerformancePrimaryKey\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.CablePerformancePrimaryKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document23_Id {
                get {
                    try {
                        return ((int)(this[this.tableLimit.Document23_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document23_Id\' in table \'Limit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimit.Document23_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document23Row Document23Row {
                get {
                    return ((Document23Row)(this.GetParentRow(this.Table.ParentRelations["Document23_Limit"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document23_Limit"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableLimit.LastModifiedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableLimit.LastModifiedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginTypeKeyNull() {
                return this.IsNull(this.tableLimit.OriginTypeKeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginTypeKeyNull() {
                this[this.tableLimit.OriginTypeKeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasurementTypeKeyNull() {
                return this.IsNull(this.tableLimit.MeasurementTypeKeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasurementTypeKeyNull() {
                this[this.tableLimit.MeasurementTypeKeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableLimit.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableLimit.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableLimit.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableLimit.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConditionNull() {
                return this.IsNull(this.tableLimit.ConditionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConditionNull() {
                this[this.tableLimit.ConditionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOneMeterNormalizedNull() {
                return this.IsNull(this.tableLimit.OneMeterNormalizedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOneMeterNormalizedNull() {
                this[this.tableLimit.OneMeterNormalizedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCablePerformancePrimaryKeyNull() {
                return this.IsNull(this.tableLimit.CablePerformancePrimaryKeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCablePerformancePrimaryKeyNull() {
                this[this.tableLimit.CablePerformancePrimaryKeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument23_IdNull() {
                return this.IsNull(this.tableLimit.Document23_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument23_IdNull() {
                this[this.tableLimit.Document23_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document24Row : global::System.Data.DataRow {
            private Document24DataTable tableDocument24;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document24Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument24 = ((Document24DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document24_Id {
                get {
                    return ((int)(this[this.tableDocument24.Document24_IdColumn]));
                }
                set {
                    this[this.tableDocument24.Document24_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LimitLinePointRow[] GetLimitLinePointRows() {
                if ((this.Table.ChildRelations["Document24_LimitLinePoint"] == null)) {
                    return new LimitLinePointRow[0];
                }
                else {
                    return ((LimitLinePointRow[])(base.GetChildRows(this.Table.ChildRelations["Document24_LimitLinePoint"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LimitLinePointRow : global::System.Data.DataRow {
            private LimitLinePointDataTable tableLimitLinePoint;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LimitLinePointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLimitLinePoint = ((LimitLinePointDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid LimitLinePointKey {
                get {
                    return ((global::System.Guid)(this[this.tableLimitLinePoint.LimitLinePointKeyColumn]));
                }
                set {
                    this[this.tableLimitLinePoint.LimitLinePointKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid LimitKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLimitLinePoint.LimitKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LimitKey\' in table \'LimitLinePoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimitLinePoint.LimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Frequency {
                get {
                    try {
                        return ((decimal)(this[this.tableLimitLinePoint.FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Frequency\' in table \'LimitLinePoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimitLinePoint.FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal dB {
                get {
                    try {
                        return ((decimal)(this[this.tableLimitLinePoint.dBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dB\' in table \'LimitLinePoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimitLinePoint.dBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document24_Id {
                get {
                    try {
                        return ((int)(this[this.tableLimitLinePoint.Document24_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document24_Id\' in table \'LimitLinePoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLimitLinePoint.Document24_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document24Row Document24Row {
                get {
                    return ((Document24Row)(this.GetParentRow(this.Table.ParentRelations["Document24_LimitLinePoint"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document24_LimitLinePoint"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLimitKeyNull() {
                return this.IsNull(this.tableLimitLinePoint.LimitKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLimitKeyNull() {
                this[this.tableLimitLinePoint.LimitKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrequencyNull() {
                return this.IsNull(this.tableLimitLinePoint.FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrequencyNull() {
                this[this.tableLimitLinePoint.FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdBNull() {
                return this.IsNull(this.tableLimitLinePoint.dBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBNull() {
                this[this.tableLimitLinePoint.dBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument24_IdNull() {
                return this.IsNull(this.tableLimitLinePoint.Document24_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument24_IdNull() {
                this[this.tableLimitLinePoint.Document24_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document25Row : global::System.Data.DataRow {
            private Document25DataTable tableDocument25;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document25Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument25 = ((Document25DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document25_Id {
                get {
                    return ((int)(this[this.tableDocument25.Document25_IdColumn]));
                }
                set {
                    this[this.tableDocument25.Document25_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinkTypeRow[] GetLinkTypeRows() {
                if ((this.Table.ChildRelations["Document25_LinkType"] == null)) {
                    return new LinkTypeRow[0];
                }
                else {
                    return ((LinkTypeRow[])(base.GetChildRows(this.Table.ChildRelations["Document25_LinkType"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LinkTypeRow : global::System.Data.DataRow {
            private LinkTypeDataTable tableLinkType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinkTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLinkType = ((LinkTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkTypeKey {
                get {
                    return ((int)(this[this.tableLinkType.LinkTypeKeyColumn]));
                }
                set {
                    this[this.tableLinkType.LinkTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableLinkType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'LinkType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinkType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document25_Id {
                get {
                    try {
                        return ((int)(this[this.tableLinkType.Document25_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document25_Id\' in table \'LinkType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinkType.Document25_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document25Row Document25Row {
                get {
                    return ((Document25Row)(this.GetParentRow(this.Table.ParentRelations["Document25_LinkType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document25_LinkType"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableLinkType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableLinkType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument25_IdNull() {
                return this.IsNull(this.tableLinkType.Document25_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument25_IdNull() {
                this[this.tableLinkType.Document25_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document26Row : global::System.Data.DataRow {
            private Document26DataTable tableDocument26;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document26Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument26 = ((Document26DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document26_Id {
                get {
                    return ((int)(this[this.tableDocument26.Document26_IdColumn]));
                }
                set {
                    this[this.tableDocument26.Document26_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PairsRow[] GetPairsRows() {
                if ((this.Table.ChildRelations["Document26_Pairs"] == null)) {
                    return new PairsRow[0];
                }
                else {
                    return ((PairsRow[])(base.GetChildRows(this.Table.ChildRelations["Document26_Pairs"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PairsRow : global::System.Data.DataRow {
            private PairsDataTable tablePairs;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PairsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePairs = ((PairsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PairKey {
                get {
                    return ((int)(this[this.tablePairs.PairKeyColumn]));
                }
                set {
                    this[this.tablePairs.PairKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePairs.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Pairs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePairs.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document26_Id {
                get {
                    try {
                        return ((int)(this[this.tablePairs.Document26_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document26_Id\' in table \'Pairs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePairs.Document26_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document26Row Document26Row {
                get {
                    return ((Document26Row)(this.GetParentRow(this.Table.ParentRelations["Document26_Pairs"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document26_Pairs"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablePairs.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tablePairs.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument26_IdNull() {
                return this.IsNull(this.tablePairs.Document26_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument26_IdNull() {
                this[this.tablePairs.Document26_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document27Row : global::System.Data.DataRow {
            private Document27DataTable tableDocument27;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document27Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument27 = ((Document27DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document27_Id {
                get {
                    return ((int)(this[this.tableDocument27.Document27_IdColumn]));
                }
                set {
                    this[this.tableDocument27.Document27_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhysicalMediaStorageTypeRow[] GetPhysicalMediaStorageTypeRows() {
                if ((this.Table.ChildRelations["Document27_PhysicalMediaStorageType"] == null)) {
                    return new PhysicalMediaStorageTypeRow[0];
                }
                else {
                    return ((PhysicalMediaStorageTypeRow[])(base.GetChildRows(this.Table.ChildRelations["Document27_PhysicalMediaStorageType"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PhysicalMediaStorageTypeRow : global::System.Data.DataRow {
            private PhysicalMediaStorageTypeDataTable tablePhysicalMediaStorageType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PhysicalMediaStorageTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePhysicalMediaStorageType = ((PhysicalMediaStorageTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PhysicalMediaStorageTypeKey {
                get {
                    return ((int)(this[this.tablePhysicalMediaStorageType.PhysicalMediaStorageTypeKeyColumn]));
                }
                set {
                    this[this.tablePhysicalMediaStorageType.PhysicalMediaStorageTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePhysicalMediaStorageType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'PhysicalMediaStorageType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePhysicalMediaStorageType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablePhysicalMediaStorageType.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'PhysicalMediaStorageType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePhysicalMediaStorageType.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document27_Id {
                get {
                    try {
                        return ((int)(this[this.tablePhysicalMediaStorageType.Document27_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document27_Id\' in table \'PhysicalMediaStorageType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePhysicalMediaStorageType.Document27_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document27Row Document27Row {
                get {
                    return ((Document27Row)(this.GetParentRow(this.Table.ParentRelations["Document27_PhysicalMediaStorageType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document27_PhysicalMediaStorageType"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablePhysicalMediaStorageType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tablePhysicalMediaStorageType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePhysicalMediaStorageType.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tablePhysicalMediaStorageType.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument27_IdNull() {
                return this.IsNull(this.tablePhysicalMediaStorageType.Document27_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument27_IdNull() {
                this[this.tablePhysicalMediaStorageType.Document27_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document28Row : global::System.Data.DataRow {
            private Document28DataTable tableDocument28;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document28Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument28 = ((Document28DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document28_Id {
                get {
                    return ((int)(this[this.tableDocument28.Document28_IdColumn]));
                }
                set {
                    this[this.tableDocument28.Document28_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolarValueRow[] GetPolarValueRows() {
                if ((this.Table.ChildRelations["Document28_PolarValue"] == null)) {
                    return new PolarValueRow[0];
                }
                else {
                    return ((PolarValueRow[])(base.GetChildRows(this.Table.ChildRelations["Document28_PolarValue"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PolarValueRow : global::System.Data.DataRow {
            private PolarValueDataTable tablePolarValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PolarValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePolarValue = ((PolarValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PolarValueKey {
                get {
                    return ((global::System.Guid)(this[this.tablePolarValue.PolarValueKeyColumn]));
                }
                set {
                    this[this.tablePolarValue.PolarValueKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Magnitude {
                get {
                    try {
                        return ((short)(this[this.tablePolarValue.MagnitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Magnitude\' in table \'PolarValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolarValue.MagnitudeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Phase {
                get {
                    try {
                        return ((short)(this[this.tablePolarValue.PhaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phase\' in table \'PolarValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolarValue.PhaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document28_Id {
                get {
                    try {
                        return ((int)(this[this.tablePolarValue.Document28_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document28_Id\' in table \'PolarValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolarValue.Document28_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document28Row Document28Row {
                get {
                    return ((Document28Row)(this.GetParentRow(this.Table.ParentRelations["Document28_PolarValue"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document28_PolarValue"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMagnitudeNull() {
                return this.IsNull(this.tablePolarValue.MagnitudeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMagnitudeNull() {
                this[this.tablePolarValue.MagnitudeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhaseNull() {
                return this.IsNull(this.tablePolarValue.PhaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhaseNull() {
                this[this.tablePolarValue.PhaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument28_IdNull() {
                return this.IsNull(this.tablePolarValue.Document28_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument28_IdNull() {
                this[this.tablePolarValue.Document28_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document29Row : global::System.Data.DataRow {
            private Document29DataTable tableDocument29;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document29Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument29 = ((Document29DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document29_Id {
                get {
                    return ((int)(this[this.tableDocument29.Document29_IdColumn]));
                }
                set {
                    this[this.tableDocument29.Document29_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow[] GetProductRows() {
                if ((this.Table.ChildRelations["Document29_Product"] == null)) {
                    return new ProductRow[0];
                }
                else {
                    return ((ProductRow[])(base.GetChildRows(this.Table.ChildRelations["Document29_Product"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProductRow : global::System.Data.DataRow {
            private ProductDataTable tableProduct;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProduct = ((ProductDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ProductKey {
                get {
                    return ((global::System.Guid)(this[this.tableProduct.ProductKeyColumn]));
                }
                set {
                    this[this.tableProduct.ProductKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProduct.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProduct.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.NameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
