namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AdaptorTestSummaryRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectKeyNull() {
                this[this.tableAdaptorTestSummary.ProjectKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutotestKeyNull() {
                return this.IsNull(this.tableAdaptorTestSummary.AutotestKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutotestKeyNull() {
                this[this.tableAdaptorTestSummary.AutotestKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdaptorNameNull() {
                return this.IsNull(this.tableAdaptorTestSummary.AdaptorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdaptorNameNull() {
                this[this.tableAdaptorTestSummary.AdaptorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNumberNull() {
                return this.IsNull(this.tableAdaptorTestSummary.SerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNumberNull() {
                this[this.tableAdaptorTestSummary.SerialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalLinksPassedNull() {
                return this.IsNull(this.tableAdaptorTestSummary.TotalLinksPassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalLinksPassedNull() {
                this[this.tableAdaptorTestSummary.TotalLinksPassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalLinksFailedNull() {
                return this.IsNull(this.tableAdaptorTestSummary.TotalLinksFailedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalLinksFailedNull() {
                this[this.tableAdaptorTestSummary.TotalLinksFailedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalLinksNull() {
                return this.IsNull(this.tableAdaptorTestSummary.TotalLinksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalLinksNull() {
                this[this.tableAdaptorTestSummary.TotalLinksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalLinksPassedPercentNull() {
                return this.IsNull(this.tableAdaptorTestSummary.TotalLinksPassedPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalLinksPassedPercentNull() {
                this[this.tableAdaptorTestSummary.TotalLinksPassedPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument_IdNull() {
                return this.IsNull(this.tableAdaptorTestSummary.Document_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument_IdNull() {
                this[this.tableAdaptorTestSummary.Document_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class Document1Row : global::System.Data.DataRow {
            
            private Document1DataTable tableDocument1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument1 = ((Document1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document1_Id {
                get {
                    return ((int)(this[this.tableDocument1.Document1_IdColumn]));
                }
                set {
                    this[this.tableDocument1.Document1_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionRow[] GetVersionRows() {
                if ((this.Table.ChildRelations["Document1_Version"] == null)) {
                    return new VersionRow[0];
                }
                else {
                    return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["Document1_Version"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class VersionRow : global::System.Data.DataRow {
            
            private VersionDataTable tableVersion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersion = ((VersionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid VersionKey {
                get {
                    return ((System.Guid)(this[this.tableVersion.VersionKeyColumn]));
                }
                set {
                    this[this.tableVersion.VersionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Major {
                get {
                    try {
                        return ((byte)(this[this.tableVersion.MajorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Major\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.MajorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Minor {
                get {
                    try {
                        return ((byte)(this[this.tableVersion.MinorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Minor\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.MinorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Build {
                get {
                    try {
                        return ((short)(this[this.tableVersion.BuildColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Build\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.BuildColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document1_Id {
                get {
                    try {
                        return ((int)(this[this.tableVersion.Document1_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document1_Id\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.Document1_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document1Row Document1Row {
                get {
                    return ((Document1Row)(this.GetParentRow(this.Table.ParentRelations["Document1_Version"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document1_Version"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMajorNull() {
                return this.IsNull(this.tableVersion.MajorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMajorNull() {
                this[this.tableVersion.MajorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinorNull() {
                return this.IsNull(this.tableVersion.MinorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinorNull() {
                this[this.tableVersion.MinorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuildNull() {
                return this.IsNull(this.tableVersion.BuildColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuildNull() {
                this[this.tableVersion.BuildColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument1_IdNull() {
                return this.IsNull(this.tableVersion.Document1_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument1_IdNull() {
                this[this.tableVersion.Document1_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class Document2Row : global::System.Data.DataRow {
            
            private Document2DataTable tableDocument2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument2 = ((Document2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document2_Id {
                get {
                    return ((int)(this[this.tableDocument2.Document2_IdColumn]));
                }
                set {
                    this[this.tableDocument2.Document2_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutotestLinkTypesRow[] GetAutotestLinkTypesRows() {
                if ((this.Table.ChildRelations["Document2_AutotestLinkTypes"] == null)) {
                    return new AutotestLinkTypesRow[0];
                }
                else {
                    return ((AutotestLinkTypesRow[])(base.GetChildRows(this.Table.ChildRelations["Document2_AutotestLinkTypes"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class AutotestLinkTypesRow : global::System.Data.DataRow {
            
            private AutotestLinkTypesDataTable tableAutotestLinkTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutotestLinkTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutotestLinkTypes = ((AutotestLinkTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestLinkTypeKey {
                get {
                    return ((System.Guid)(this[this.tableAutotestLinkTypes.AutotestLinkTypeKeyColumn]));
                }
                set {
                    this[this.tableAutotestLinkTypes.AutotestLinkTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tableAutotestLinkTypes.AutotestKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutotestKey\' in table \'AutotestLinkTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestLinkTypes.AutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkTypeKey {
                get {
                    try {
                        return ((int)(this[this.tableAutotestLinkTypes.LinkTypeKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkTypeKey\' in table \'AutotestLinkTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestLinkTypes.LinkTypeKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document2_Id {
                get {
                    try {
                        return ((int)(this[this.tableAutotestLinkTypes.Document2_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document2_Id\' in table \'AutotestLinkTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestLinkTypes.Document2_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document2Row Document2Row {
                get {
                    return ((Document2Row)(this.GetParentRow(this.Table.ParentRelations["Document2_AutotestLinkTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document2_AutotestLinkTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutotestKeyNull() {
                return this.IsNull(this.tableAutotestLinkTypes.AutotestKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutotestKeyNull() {
                this[this.tableAutotestLinkTypes.AutotestKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkTypeKeyNull() {
                return this.IsNull(this.tableAutotestLinkTypes.LinkTypeKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkTypeKeyNull() {
                this[this.tableAutotestLinkTypes.LinkTypeKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument2_IdNull() {
                return this.IsNull(this.tableAutotestLinkTypes.Document2_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument2_IdNull() {
                this[this.tableAutotestLinkTypes.Document2_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class Document3Row : global::System.Data.DataRow {
            
            private Document3DataTable tableDocument3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument3 = ((Document3DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document3_Id {
                get {
                    return ((int)(this[this.tableDocument3.Document3_IdColumn]));
                }
                set {
                    this[this.tableDocument3.Document3_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutotestPairsRow[] GetAutotestPairsRows() {
                if ((this.Table.ChildRelations["Document3_AutotestPairs"] == null)) {
                    return new AutotestPairsRow[0];
                }
                else {
                    return ((AutotestPairsRow[])(base.GetChildRows(this.Table.ChildRelations["Document3_AutotestPairs"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class AutotestPairsRow : global::System.Data.DataRow {
            
            private AutotestPairsDataTable tableAutotestPairs;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutotestPairsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutotestPairs = ((AutotestPairsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestPairKey {
                get {
                    return ((System.Guid)(this[this.tableAutotestPairs.AutotestPairKeyColumn]));
                }
                set {
                    this[this.tableAutotestPairs.AutotestPairKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tableAutotestPairs.AutotestKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutotestKey\' in table \'AutotestPairs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestPairs.AutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PairKey {
                get {
                    try {
                        return ((int)(this[this.tableAutotestPairs.PairKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PairKey\' in table \'AutotestPairs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestPairs.PairKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document3_Id {
                get {
                    try {
                        return ((int)(this[this.tableAutotestPairs.Document3_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document3_Id\' in table \'AutotestPairs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestPairs.Document3_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document3Row Document3Row {
                get {
                    return ((Document3Row)(this.GetParentRow(this.Table.ParentRelations["Document3_AutotestPairs"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document3_AutotestPairs"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutotestKeyNull() {
                return this.IsNull(this.tableAutotestPairs.AutotestKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutotestKeyNull() {
                this[this.tableAutotestPairs.AutotestKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPairKeyNull() {
                return this.IsNull(this.tableAutotestPairs.PairKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPairKeyNull() {
                this[this.tableAutotestPairs.PairKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument3_IdNull() {
                return this.IsNull(this.tableAutotestPairs.Document3_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument3_IdNull() {
                this[this.tableAutotestPairs.Document3_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class Document4Row : global::System.Data.DataRow {
            
            private Document4DataTable tableDocument4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument4 = ((Document4DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document4_Id {
                get {
                    return ((int)(this[this.tableDocument4.Document4_IdColumn]));
                }
                set {
                    this[this.tableDocument4.Document4_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutotestSummaryRow[] GetAutotestSummaryRows() {
                if ((this.Table.ChildRelations["Document4_AutotestSummary"] == null)) {
                    return new AutotestSummaryRow[0];
                }
                else {
                    return ((AutotestSummaryRow[])(base.GetChildRows(this.Table.ChildRelations["Document4_AutotestSummary"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class AutotestSummaryRow : global::System.Data.DataRow {
            
            private AutotestSummaryDataTable tableAutotestSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutotestSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutotestSummary = ((AutotestSummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestSummaryKey {
                get {
                    return ((System.Guid)(this[this.tableAutotestSummary.AutotestSummaryKeyColumn]));
                }
                set {
                    this[this.tableAutotestSummary.AutotestSummaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ProjectKey {
                get {
                    return ((System.Guid)(this[this.tableAutotestSummary.ProjectKeyColumn]));
                }
                set {
                    this[this.tableAutotestSummary.ProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AutotestKey {
                get {
                    return ((System.Guid)(this[this.tableAutotestSummary.AutotestKeyColumn]));
                }
                set {
                    this[this.tableAutotestSummary.AutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLinksPassed {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLinksPassedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLinksPassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLinksPassedMarginal {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLinksPassedMarginalColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLinksPassedMarginalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLinksFailedMarginal {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLinksFailedMarginalColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLinksFailedMarginalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLinksFailed {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLinksFailedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLinksFailedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLinksTested {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLinksTestedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLinksTestedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLengthPassed {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLengthPassedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLengthPassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLengthPassedMarginal {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLengthPassedMarginalColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLengthPassedMarginalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLengthFailedMarginal {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLengthFailedMarginalColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLengthFailedMarginalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLengthFailed {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLengthFailedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLengthFailedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalLengthTested {
                get {
                    return ((int)(this[this.tableAutotestSummary.TotalLengthTestedColumn]));
                }
                set {
                    this[this.tableAutotestSummary.TotalLengthTestedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document4_Id {
                get {
                    try {
                        return ((int)(this[this.tableAutotestSummary.Document4_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document4_Id\' in table \'AutotestSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutotestSummary.Document4_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document4Row Document4Row {
                get {
                    return ((Document4Row)(this.GetParentRow(this.Table.ParentRelations["Document4_AutotestSummary"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document4_AutotestSummary"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument4_IdNull() {
                return this.IsNull(this.tableAutotestSummary.Document4_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument4_IdNull() {
                this[this.tableAutotestSummary.Document4_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class Document5Row : global::System.Data.DataRow {
            
            private Document5DataTable tableDocument5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document5Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument5 = ((Document5DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document5_Id {
                get {
                    return ((int)(this[this.tableDocument5.Document5_IdColumn]));
                }
                set {
                    this[this.tableDocument5.Document5_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableRow[] GetCableRows() {
                if ((this.Table.ChildRelations["Document5_Cable"] == null)) {
                    return new CableRow[0];
                }
                else {
                    return ((CableRow[])(base.GetChildRows(this.Table.ChildRelations["Document5_Cable"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class CableRow : global::System.Data.DataRow {
            
            private CableDataTable tableCable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCable = ((CableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CableKey {
                get {
                    return ((System.Guid)(this[this.tableCable.CableKeyColumn]));
                }
                set {
                    this[this.tableCable.CableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCable.LastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastModified\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CableMediaTypeEnum {
                get {
                    try {
                        return ((int)(this[this.tableCable.CableMediaTypeEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CableMediaTypeEnum\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.CableMediaTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OriginTypeEnum {
                get {
                    try {
                        return ((int)(this[this.tableCable.OriginTypeEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginTypeEnum\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.OriginTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableCable.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableCable.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document5_Id {
                get {
                    try {
                        return ((int)(this[this.tableCable.Document5_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document5_Id\' in table \'Cable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCable.Document5_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document5Row Document5Row {
                get {
                    return ((Document5Row)(this.GetParentRow(this.Table.ParentRelations["Document5_Cable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document5_Cable"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastModifiedNull() {
                return this.IsNull(this.tableCable.LastModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastModifiedNull() {
                this[this.tableCable.LastModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCableMediaTypeEnumNull() {
                return this.IsNull(this.tableCable.CableMediaTypeEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCableMediaTypeEnumNull() {
                this[this.tableCable.CableMediaTypeEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginTypeEnumNull() {
                return this.IsNull(this.tableCable.OriginTypeEnumColumn);
            }
        }
    }
}

#pragma warning restore 1591
