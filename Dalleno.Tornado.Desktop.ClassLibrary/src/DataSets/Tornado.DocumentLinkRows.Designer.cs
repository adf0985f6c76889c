namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentRow : global::System.Data.DataRow {
            private DocumentDataTable tableDocument;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument = ((DocumentDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document_Id {
                get {
                    return ((int)(this[this.tableDocument.Document_IdColumn]));
                }
                set {
                    this[this.tableDocument.Document_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AdaptorTestSummaryRow[] GetAdaptorTestSummaryRows() {
                if ((this.Table.ChildRelations["Document_AdaptorTestSummary"] == null)) {
                    return new AdaptorTestSummaryRow[0];
                }
                else {
                    return ((AdaptorTestSummaryRow[])(base.GetChildRows(this.Table.ChildRelations["Document_AdaptorTestSummary"])));
                }
            }
        }

        public partial class AdaptorTestSummaryRow : global::System.Data.DataRow {
            private AdaptorTestSummaryDataTable tableAdaptorTestSummary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AdaptorTestSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAdaptorTestSummary = ((AdaptorTestSummaryDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document6Row : global::System.Data.DataRow {
            private Document6DataTable tableDocument6;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document6Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument6 = ((Document6DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document6_Id {
                get {
                    return ((int)(this[this.tableDocument6.Document6_IdColumn]));
                }
                set {
                    this[this.tableDocument6.Document6_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableIDTemplateFieldRangesRow[] GetCableIDTemplateFieldRangesRows() {
                if ((this.Table.ChildRelations["Document6_CableIDTemplateFieldRanges"] == null)) {
                    return new CableIDTemplateFieldRangesRow[0];
                }
                else {
                    return ((CableIDTemplateFieldRangesRow[])(base.GetChildRows(this.Table.ChildRelations["Document6_CableIDTemplateFieldRanges"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CableIDTemplateFieldRangesRow : global::System.Data.DataRow {
            private CableIDTemplateFieldRangesDataTable tableCableIDTemplateFieldRanges;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableIDTemplateFieldRangesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCableIDTemplateFieldRanges = ((CableIDTemplateFieldRangesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document6_Id {
                get {
                    try {
                        return ((int)(this[this.tableCableIDTemplateFieldRanges.Document6_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document6_Id\' in table \'CableIDTemplateFieldRanges\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableIDTemplateFieldRanges.Document6_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document6Row Document6Row {
                get {
                    return ((Document6Row)(this.GetParentRow(this.Table.ParentRelations["Document6_CableIDTemplateFieldRanges"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document6_CableIDTemplateFieldRanges"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument6_IdNull() {
                return this.IsNull(this.tableCableIDTemplateFieldRanges.Document6_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument6_IdNull() {
                this[this.tableCableIDTemplateFieldRanges.Document6_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document7Row : global::System.Data.DataRow {
            private Document7DataTable tableDocument7;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document7Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument7 = ((Document7DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document7_Id {
                get {
                    return ((int)(this[this.tableDocument7.Document7_IdColumn]));
                }
                set {
                    this[this.tableDocument7.Document7_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableIDTemplateFieldsRow[] GetCableIDTemplateFieldsRows() {
                if ((this.Table.ChildRelations["Document7_CableIDTemplateFields"] == null)) {
                    return new CableIDTemplateFieldsRow[0];
                }
                else {
                    return ((CableIDTemplateFieldsRow[])(base.GetChildRows(this.Table.ChildRelations["Document7_CableIDTemplateFields"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CableIDTemplateFieldsRow : global::System.Data.DataRow {
            private CableIDTemplateFieldsDataTable tableCableIDTemplateFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableIDTemplateFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCableIDTemplateFields = ((CableIDTemplateFieldsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document7_Id {
                get {
                    try {
                        return ((int)(this[this.tableCableIDTemplateFields.Document7_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document7_Id\' in table \'CableIDTemplateFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableIDTemplateFields.Document7_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document7Row Document7Row {
                get {
                    return ((Document7Row)(this.GetParentRow(this.Table.ParentRelations["Document7_CableIDTemplateFields"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document7_CableIDTemplateFields"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument7_IdNull() {
                return this.IsNull(this.tableCableIDTemplateFields.Document7_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument7_IdNull() {
                this[this.tableCableIDTemplateFields.Document7_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document8Row : global::System.Data.DataRow {
            private Document8DataTable tableDocument8;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document8Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument8 = ((Document8DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document8_Id {
                get {
                    return ((int)(this[this.tableDocument8.Document8_IdColumn]));
                }
                set {
                    this[this.tableDocument8.Document8_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableIDTemplatesRow[] GetCableIDTemplatesRows() {
                if ((this.Table.ChildRelations["Document8_CableIDTemplates"] == null)) {
                    return new CableIDTemplatesRow[0];
                }
                else {
                    return ((CableIDTemplatesRow[])(base.GetChildRows(this.Table.ChildRelations["Document8_CableIDTemplates"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CableIDTemplatesRow : global::System.Data.DataRow {
            private CableIDTemplatesDataTable tableCableIDTemplates;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableIDTemplatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCableIDTemplates = ((CableIDTemplatesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document8_Id {
                get {
                    try {
                        return ((int)(this[this.tableCableIDTemplates.Document8_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document8_Id\' in table \'CableIDTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableIDTemplates.Document8_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document8Row Document8Row {
                get {
                    return ((Document8Row)(this.GetParentRow(this.Table.ParentRelations["Document8_CableIDTemplates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document8_CableIDTemplates"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument8_IdNull() {
                return this.IsNull(this.tableCableIDTemplates.Document8_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument8_IdNull() {
                this[this.tableCableIDTemplates.Document8_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document9Row : global::System.Data.DataRow {
            private Document9DataTable tableDocument9;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document9Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument9 = ((Document9DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document9_Id {
                get {
                    return ((int)(this[this.tableDocument9.Document9_IdColumn]));
                }
                set {
                    this[this.tableDocument9.Document9_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableManufacturerRow[] GetCableManufacturerRows() {
                if ((this.Table.ChildRelations["Document9_CableManufacturer"] == null)) {
                    return new CableManufacturerRow[0];
                }
                else {
                    return ((CableManufacturerRow[])(base.GetChildRows(this.Table.ChildRelations["Document9_CableManufacturer"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CableManufacturerRow : global::System.Data.DataRow {
            private CableManufacturerDataTable tableCableManufacturer;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableManufacturerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCableManufacturer = ((CableManufacturerDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document9_Id {
                get {
                    try {
                        return ((int)(this[this.tableCableManufacturer.Document9_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document9_Id\' in table \'CableManufacturer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCableManufacturer.Document9_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document9Row Document9Row {
                get {
                    return ((Document9Row)(this.GetParentRow(this.Table.ParentRelations["Document9_CableManufacturer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document9_CableManufacturer"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument9_IdNull() {
                return this.IsNull(this.tableCableManufacturer.Document9_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument9_IdNull() {
                this[this.tableCableManufacturer.Document9_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document10Row : global::System.Data.DataRow {
            private Document10DataTable tableDocument10;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document10Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument10 = ((Document10DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document10_Id {
                get {
                    return ((int)(this[this.tableDocument10.Document10_IdColumn]));
                }
                set {
                    this[this.tableDocument10.Document10_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CablePerformanceTypeRow[] GetCablePerformanceTypeRows() {
                if ((this.Table.ChildRelations["Document10_CablePerformanceType"] == null)) {
                    return new CablePerformanceTypeRow[0];
                }
                else {
                    return ((CablePerformanceTypeRow[])(base.GetChildRows(this.Table.ChildRelations["Document10_CablePerformanceType"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CablePerformanceTypeRow : global::System.Data.DataRow {
            private CablePerformanceTypeDataTable tableCablePerformanceType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CablePerformanceTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCablePerformanceType = ((CablePerformanceTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document10_Id {
                get {
                    try {
                        return ((int)(this[this.tableCablePerformanceType.Document10_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document10_Id\' in table \'CablePerformanceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCablePerformanceType.Document10_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document10Row Document10Row {
                get {
                    return ((Document10Row)(this.GetParentRow(this.Table.ParentRelations["Document10_CablePerformanceType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document10_CablePerformanceType"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument10_IdNull() {
                return this.IsNull(this.tableCablePerformanceType.Document10_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument10_IdNull() {
                this[this.tableCablePerformanceType.Document10_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document11Row : global::System.Data.DataRow {
            private Document11DataTable tableDocument11;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document11Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument11 = ((Document11DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document11_Id {
                get {
                    return ((int)(this[this.tableDocument11.Document11_IdColumn]));
                }
                set {
                    this[this.tableDocument11.Document11_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CableQuickPickRow[] GetCableQuickPickRows() {
                if ((this.Table.ChildRelations["Document11_CableQuickPick"] == null)) {
                    return new CableQuickPickRow[0];
                }
                else {
                    return ((CableQuickPickRow[])(base.GetChildRows(this.Table.ChildRelations["Document11_CableQuickPick"])));
                }
            }
        }

        public partial class CableQuickPickRow : global::System.Data.DataRow {
            private CableQuickPickDataTable tableCableQuickPick;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CableQuickPickRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCableQuickPick = ((CableQuickPickDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document30Row : global::System.Data.DataRow {
            private Document30DataTable tableDocument30;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document30Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument30 = ((Document30DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document30_Id {
                get {
                    return ((int)(this[this.tableDocument30.Document30_IdColumn]));
                }
                set {
                    this[this.tableDocument30.Document30_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow[] GetProjectRows() {
                if ((this.Table.ChildRelations["Document30_Project"] == null)) {
                    return new ProjectRow[0];
                }
                else {
                    return ((ProjectRow[])(base.GetChildRows(this.Table.ChildRelations["Document30_Project"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectRow : global::System.Data.DataRow {
            private ProjectDataTable tableProject;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document30_Id {
                get {
                    try {
                        return ((int)(this[this.tableProject.Document30_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document30_Id\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.Document30_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document30Row Document30Row {
                get {
                    return ((Document30Row)(this.GetParentRow(this.Table.ParentRelations["Document30_Project"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document30_Project"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument30_IdNull() {
                return this.IsNull(this.tableProject.Document30_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument30_IdNull() {
                this[this.tableProject.Document30_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document31Row : global::System.Data.DataRow {
            private Document31DataTable tableDocument31;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document31Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument31 = ((Document31DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document31_Id {
                get {
                    return ((int)(this[this.tableDocument31.Document31_IdColumn]));
                }
                set {
                    this[this.tableDocument31.Document31_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectCableIDTemplatesRow[] GetProjectCableIDTemplatesRows() {
                if ((this.Table.ChildRelations["Document31_ProjectCableIDTemplates"] == null)) {
                    return new ProjectCableIDTemplatesRow[0];
                }
                else {
                    return ((ProjectCableIDTemplatesRow[])(base.GetChildRows(this.Table.ChildRelations["Document31_ProjectCableIDTemplates"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectCableIDTemplatesRow : global::System.Data.DataRow {
            private ProjectCableIDTemplatesDataTable tableProjectCableIDTemplates;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectCableIDTemplatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProjectCableIDTemplates = ((ProjectCableIDTemplatesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document31_Id {
                get {
                    try {
                        return ((int)(this[this.tableProjectCableIDTemplates.Document31_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document31_Id\' in table \'ProjectCableIDTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProjectCableIDTemplates.Document31_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document31Row Document31Row {
                get {
                    return ((Document31Row)(this.GetParentRow(this.Table.ParentRelations["Document31_ProjectCableIDTemplates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document31_ProjectCableIDTemplates"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument31_IdNull() {
                return this.IsNull(this.tableProjectCableIDTemplates.Document31_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument31_IdNull() {
                this[this.tableProjectCableIDTemplates.Document31_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document32Row : global::System.Data.DataRow {
            private Document32DataTable tableDocument32;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document32Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument32 = ((Document32DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document32_Id {
                get {
                    return ((int)(this[this.tableDocument32.Document32_IdColumn]));
                }
                set {
                    this[this.tableDocument32.Document32_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SinglePointRow[] GetSinglePointRows() {
                if ((this.Table.ChildRelations["Document32_SinglePoint"] == null)) {
                    return new SinglePointRow[0];
                }
                else {
                    return ((SinglePointRow[])(base.GetChildRows(this.Table.ChildRelations["Document32_SinglePoint"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SinglePointRow : global::System.Data.DataRow {
            private SinglePointDataTable tableSinglePoint;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SinglePointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSinglePoint = ((SinglePointDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document32_Id {
                get {
                    try {
                        return ((int)(this[this.tableSinglePoint.Document32_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document32_Id\' in table \'SinglePoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSinglePoint.Document32_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document32Row Document32Row {
                get {
                    return ((Document32Row)(this.GetParentRow(this.Table.ParentRelations["Document32_SinglePoint"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document32_SinglePoint"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument32_IdNull() {
                return this.IsNull(this.tableSinglePoint.Document32_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument32_IdNull() {
                this[this.tableSinglePoint.Document32_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document33Row : global::System.Data.DataRow {
            private Document33DataTable tableDocument33;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document33Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument33 = ((Document33DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document33_Id {
                get {
                    return ((int)(this[this.tableDocument33.Document33_IdColumn]));
                }
                set {
                    this[this.tableDocument33.Document33_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestConfigurationRow[] GetTestConfigurationRows() {
                if ((this.Table.ChildRelations["Document33_TestConfiguration"] == null)) {
                    return new TestConfigurationRow[0];
                }
                else {
                    return ((TestConfigurationRow[])(base.GetChildRows(this.Table.ChildRelations["Document33_TestConfiguration"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TestConfigurationRow : global::System.Data.DataRow {
            private TestConfigurationDataTable tableTestConfiguration;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestConfigurationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTestConfiguration = ((TestConfigurationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document33_Id {
                get {
                    try {
                        return ((int)(this[this.tableTestConfiguration.Document33_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document33_Id\' in table \'TestConfiguration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestConfiguration.Document33_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document33Row Document33Row {
                get {
                    return ((Document33Row)(this.GetParentRow(this.Table.ParentRelations["Document33_TestConfiguration"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document33_TestConfiguration"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument33_IdNull() {
                return this.IsNull(this.tableTestConfiguration.Document33_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument33_IdNull() {
                this[this.tableTestConfiguration.Document33_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document34Row : global::System.Data.DataRow {
            private Document34DataTable tableDocument34;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document34Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument34 = ((Document34DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document34_Id {
                get {
                    return ((int)(this[this.tableDocument34.Document34_IdColumn]));
                }
                set {
                    this[this.tableDocument34.Document34_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairACRResultRow[] GetTwistedPairACRResultRows() {
                if ((this.Table.ChildRelations["Document34_TwistedPairACRResult"] == null)) {
                    return new TwistedPairACRResultRow[0];
                }
                else {
                    return ((TwistedPairACRResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document34_TwistedPairACRResult"])));
                }
            }
        }

        public partial class TwistedPairACRResultRow : global::System.Data.DataRow {
            private TwistedPairACRResultDataTable tableTwistedPairACRResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairACRResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairACRResult = ((TwistedPairACRResultDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document59Row : global::System.Data.DataRow {
            private Document59DataTable tableDocument59;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document59Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument59 = ((Document59DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document59_Id {
                get {
                    return ((int)(this[this.tableDocument59.Document59_IdColumn]));
                }
                set {
                    this[this.tableDocument59.Document59_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairSkewResultRow[] GetTwistedPairSkewResultRows() {
                if ((this.Table.ChildRelations["Document59_TwistedPairSkewResult"] == null)) {
                    return new TwistedPairSkewResultRow[0];
                }
                else {
                    return ((TwistedPairSkewResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document59_TwistedPairSkewResult"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairSkewResultRow : global::System.Data.DataRow {
            private TwistedPairSkewResultDataTable tableTwistedPairSkewResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairSkewResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairSkewResult = ((TwistedPairSkewResultDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document59_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairSkewResult.Document59_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document59_Id\' in table \'TwistedPairSkewResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairSkewResult.Document59_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document59Row Document59Row {
                get {
                    return ((Document59Row)(this.GetParentRow(this.Table.ParentRelations["Document59_TwistedPairSkewResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document59_TwistedPairSkewResult"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument59_IdNull() {
                return this.IsNull(this.tableTwistedPairSkewResult.Document59_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument59_IdNull() {
                this[this.tableTwistedPairSkewResult.Document59_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document60Row : global::System.Data.DataRow {
            private Document60DataTable tableDocument60;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document60Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument60 = ((Document60DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document60_Id {
                get {
                    return ((int)(this[this.tableDocument60.Document60_IdColumn]));
                }
                set {
                    this[this.tableDocument60.Document60_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairWiremapResultRow[] GetTwistedPairWiremapResultRows() {
                if ((this.Table.ChildRelations["Document60_TwistedPairWiremapResult"] == null)) {
                    return new TwistedPairWiremapResultRow[0];
                }
                else {
                    return ((TwistedPairWiremapResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document60_TwistedPairWiremapResult"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairWiremapResultRow : global::System.Data.DataRow {
            private TwistedPairWiremapResultDataTable tableTwistedPairWiremapResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairWiremapResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairWiremapResult = ((TwistedPairWiremapResultDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document60_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairWiremapResult.Document60_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document60_Id\' in table \'TwistedPairWiremapResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairWiremapResult.Document60_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document60Row Document60Row {
                get {
                    return ((Document60Row)(this.GetParentRow(this.Table.ParentRelations["Document60_TwistedPairWiremapResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document60_TwistedPairWiremapResult"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument60_IdNull() {
                return this.IsNull(this.tableTwistedPairWiremapResult.Document60_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument60_IdNull() {
                this[this.tableTwistedPairWiremapResult.Document60_IdColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
