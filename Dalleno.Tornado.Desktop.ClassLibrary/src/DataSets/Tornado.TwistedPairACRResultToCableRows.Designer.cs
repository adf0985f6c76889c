#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairACRResultRow : global::System.Data.DataRow {

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary36and78ValueColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary36and78FrequencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary36and78FrequencyColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary45and78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78PassFailEnumNull() {
                this[this.tableTwistedPairACRResult.Secondary45and78PassFailEnumColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78LimitNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary45and78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78LimitNull() {
                this[this.tableTwistedPairACRResult.Secondary45and78LimitColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78MarginNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary45and78MarginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78MarginNull() {
                this[this.tableTwistedPairACRResult.Secondary45and78MarginColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78ValueNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary45and78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78ValueNull() {
                this[this.tableTwistedPairACRResult.Secondary45and78ValueColumn] = global::System.Convert.DBNull;
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45and78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Secondary45and78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45and78FrequencyNull() {
                this[this.tableTwistedPairACRResult.Secondary45and78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument34_IdNull() {
                return this.IsNull(this.tableTwistedPairACRResult.Document34_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument34_IdNull() {
                this[this.tableTwistedPairACRResult.Document34_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document35Row : global::System.Data.DataRow {
            
            private Document35DataTable tableDocument35;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document35Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument35 = ((Document35DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document35_Id {
                get {
                    return ((int)(this[this.tableDocument35.Document35_IdColumn]));
                }
                set {
                    this[this.tableDocument35.Document35_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairAutotestRow[] GetTwistedPairAutotestRows() {
                if ((this.Table.ChildRelations["Document35_TwistedPairAutotest"] == null)) {
                    return new TwistedPairAutotestRow[0];
                }
                else {
                    return ((TwistedPairAutotestRow[])(base.GetChildRows(this.Table.ChildRelations["Document35_TwistedPairAutotest"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairAutotestRow : global::System.Data.DataRow {
            
            private TwistedPairAutotestDataTable tableTwistedPairAutotest;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairAutotestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairAutotest = ((TwistedPairAutotestDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairAutotestKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairAutotest.TwistedPairAutotestKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotest.TwistedPairAutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TestConfigurationKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairAutotest.TestConfigurationKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotest.TestConfigurationKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GoverningBodyEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotest.GoverningBodyEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoverningBodyEnum\' in table \'TwistedPairAutotest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.GoverningBodyEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StandardEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotest.StandardEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StandardEnum\' in table \'TwistedPairAutotest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.StandardEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PhysicalLinkEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotest.PhysicalLinkEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhysicalLinkEnum\' in table \'TwistedPairAutotest\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.PhysicalLinkEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RevisionNumber {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotest.RevisionNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionNumber\' in table \'TwistedPairAutotest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.RevisionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MaxDelayTestValue {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairAutotest.MaxDelayTestValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDelayTestValue\' in table \'TwistedPairAutotest\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.MaxDelayTestValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MaxDelaySkewTestValue {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairAutotest.MaxDelaySkewTestValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDelaySkewTestValue\' in table \'TwistedPairAutotest\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.MaxDelaySkewTestValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MaxLengthTestValue {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairAutotest.MaxLengthTestValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxLengthTestValue\' in table \'TwistedPairAutotest\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.MaxLengthTestValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MaxResistenceTestValue {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairAutotest.MaxResistenceTestValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxResistenceTestValue\' in table \'TwistedPairAutotest\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.MaxResistenceTestValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Obsolete {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairAutotest.ObsoleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Obsolete\' in table \'TwistedPairAutotest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.ObsoleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document35_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotest.Document35_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document35_Id\' in table \'TwistedPairAutotest\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotest.Document35_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document35Row Document35Row {
                get {
                    return ((Document35Row)(this.GetParentRow(this.Table.ParentRelations["Document35_TwistedPairAutotest"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document35_TwistedPairAutotest"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoverningBodyEnumNull() {
                return this.IsNull(this.tableTwistedPairAutotest.GoverningBodyEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoverningBodyEnumNull() {
                this[this.tableTwistedPairAutotest.GoverningBodyEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStandardEnumNull() {
                return this.IsNull(this.tableTwistedPairAutotest.StandardEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStandardEnumNull() {
                this[this.tableTwistedPairAutotest.StandardEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhysicalLinkEnumNull() {
                return this.IsNull(this.tableTwistedPairAutotest.PhysicalLinkEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhysicalLinkEnumNull() {
                this[this.tableTwistedPairAutotest.PhysicalLinkEnumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionNumberNull() {
                return this.IsNull(this.tableTwistedPairAutotest.RevisionNumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionNumberNull() {
                this[this.tableTwistedPairAutotest.RevisionNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxDelayTestValueNull() {
                return this.IsNull(this.tableTwistedPairAutotest.MaxDelayTestValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxDelayTestValueNull() {
                this[this.tableTwistedPairAutotest.MaxDelayTestValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxDelaySkewTestValueNull() {
                return this.IsNull(this.tableTwistedPairAutotest.MaxDelaySkewTestValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxDelaySkewTestValueNull() {
                this[this.tableTwistedPairAutotest.MaxDelaySkewTestValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxLengthTestValueNull() {
                return this.IsNull(this.tableTwistedPairAutotest.MaxLengthTestValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxLengthTestValueNull() {
                this[this.tableTwistedPairAutotest.MaxLengthTestValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxResistenceTestValueNull() {
                return this.IsNull(this.tableTwistedPairAutotest.MaxResistenceTestValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxResistenceTestValueNull() {
                this[this.tableTwistedPairAutotest.MaxResistenceTestValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObsoleteNull() {
                return this.IsNull(this.tableTwistedPairAutotest.ObsoleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObsoleteNull() {
                this[this.tableTwistedPairAutotest.ObsoleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument35_IdNull() {
                return this.IsNull(this.tableTwistedPairAutotest.Document35_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument35_IdNull() {
                this[this.tableTwistedPairAutotest.Document35_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document36Row : global::System.Data.DataRow {
            
            private Document36DataTable tableDocument36;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document36Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument36 = ((Document36DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document36_Id {
                get {
                    return ((int)(this[this.tableDocument36.Document36_IdColumn]));
                }
                set {
                    this[this.tableDocument36.Document36_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairAutotestMeasurementsRow[] GetTwistedPairAutotestMeasurementsRows() {
                if ((this.Table.ChildRelations["Document36_TwistedPairAutotestMeasurements"] == null)) {
                    return new TwistedPairAutotestMeasurementsRow[0];
                }
                else {
                    return ((TwistedPairAutotestMeasurementsRow[])(base.GetChildRows(this.Table.ChildRelations["Document36_TwistedPairAutotestMeasurements"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairAutotestMeasurementsRow : global::System.Data.DataRow {
            
            private TwistedPairAutotestMeasurementsDataTable tableTwistedPairAutotestMeasurements;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairAutotestMeasurementsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairAutotestMeasurements = ((TwistedPairAutotestMeasurementsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairAutotestMeasurementKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairAutotestMeasurements.TwistedPairAutotestMeasurementKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.TwistedPairAutotestMeasurementKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairAutotestKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairAutotestMeasurements.TwistedPairAutotestKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.TwistedPairAutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MeasurementTypeEnum {
                get {
                    return ((int)(this[this.tableTwistedPairAutotestMeasurements.MeasurementTypeEnumColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.MeasurementTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Evaluate {
                get {
                    return ((bool)(this[this.tableTwistedPairAutotestMeasurements.EvaluateColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.EvaluateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairLimitKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairAutotestMeasurements.TwistedPairLimitKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.TwistedPairLimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document36_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotestMeasurements.Document36_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document36_Id\' in table \'TwistedPairAutotestMeasurements\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotestMeasurements.Document36_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document36Row Document36Row {
                get {
                    return ((Document36Row)(this.GetParentRow(this.Table.ParentRelations["Document36_TwistedPairAutotestMeasurements"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document36_TwistedPairAutotestMeasurements"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument36_IdNull() {
                return this.IsNull(this.tableTwistedPairAutotestMeasurements.Document36_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument36_IdNull() {
                this[this.tableTwistedPairAutotestMeasurements.Document36_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document37Row : global::System.Data.DataRow {
            
            private Document37DataTable tableDocument37;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document37Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument37 = ((Document37DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document37_Id {
                get {
                    return ((int)(this[this.tableDocument37.Document37_IdColumn]));
                }
                set {
                    this[this.tableDocument37.Document37_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairAutotestQuickPickRow[] GetTwistedPairAutotestQuickPickRows() {
                if ((this.Table.ChildRelations["Document37_TwistedPairAutotestQuickPick"] == null)) {
                    return new TwistedPairAutotestQuickPickRow[0];
                }
                else {
                    return ((TwistedPairAutotestQuickPickRow[])(base.GetChildRows(this.Table.ChildRelations["Document37_TwistedPairAutotestQuickPick"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairAutotestQuickPickRow : global::System.Data.DataRow {
            
            private TwistedPairAutotestQuickPickDataTable tableTwistedPairAutotestQuickPick;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairAutotestQuickPickRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairAutotestQuickPick = ((TwistedPairAutotestQuickPickDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairProjectKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairAutotestQuickPick.TwistedPairProjectKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairProjectKey\' in table \'TwistedPairAutotestQuickPi" +
                                "ck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotestQuickPick.TwistedPairProjectKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairAutotestKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairAutotestQuickPick.TwistedPairAutotestKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairAutotestKey\' in table \'TwistedPairAutotestQuickP" +
                                "ick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotestQuickPick.TwistedPairAutotestKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document37_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairAutotestQuickPick.Document37_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document37_Id\' in table \'TwistedPairAutotestQuickPick\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairAutotestQuickPick.Document37_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document37Row Document37Row {
                get {
                    return ((Document37Row)(this.GetParentRow(this.Table.ParentRelations["Document37_TwistedPairAutotestQuickPick"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document37_TwistedPairAutotestQuickPick"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairProjectKeyNull() {
                return this.IsNull(this.tableTwistedPairAutotestQuickPick.TwistedPairProjectKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairProjectKeyNull() {
                this[this.tableTwistedPairAutotestQuickPick.TwistedPairProjectKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairAutotestKeyNull() {
                return this.IsNull(this.tableTwistedPairAutotestQuickPick.TwistedPairAutotestKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairAutotestKeyNull() {
                this[this.tableTwistedPairAutotestQuickPick.TwistedPairAutotestKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument37_IdNull() {
                return this.IsNull(this.tableTwistedPairAutotestQuickPick.Document37_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument37_IdNull() {
                this[this.tableTwistedPairAutotestQuickPick.Document37_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document38Row : global::System.Data.DataRow {
            
            private Document38DataTable tableDocument38;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document38Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument38 = ((Document38DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document38_Id {
                get {
                    return ((int)(this[this.tableDocument38.Document38_IdColumn]));
                }
                set {
                    this[this.tableDocument38.Document38_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairCableRow[] GetTwistedPairCableRows() {
                if ((this.Table.ChildRelations["Document38_TwistedPairCable"] == null)) {
                    return new TwistedPairCableRow[0];
                }
                else {
                    return ((TwistedPairCableRow[])(base.GetChildRows(this.Table.ChildRelations["Document38_TwistedPairCable"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairCableRow : global::System.Data.DataRow {
            
            private TwistedPairCableDataTable tableTwistedPairCable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairCableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairCable = ((TwistedPairCableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCableKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairCable.TwistedPairCableKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairCable.TwistedPairCableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TwistedPairCableManufacturerKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCable.TwistedPairCableManufacturerKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCableManufacturerKey\' in table \'TwistedPairCable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.TwistedPairCableManufacturerKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NVPValue {
                get {
                    try {
                        return ((byte)(this[this.tableTwistedPairCable.NVPValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NVPValue\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.NVPValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Impedance {
                get {
                    try {
                        return ((short)(this[this.tableTwistedPairCable.ImpedanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Impedance\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.ImpedanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsShielded {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairCable.IsShieldedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsShielded\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.IsShieldedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CableKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairCable.CableKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CableKey\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.CableKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Obsolete {
                get {
                    try {
                        return ((bool)(this[this.tableTwistedPairCable.ObsoleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Obsolete\' in table \'TwistedPairCable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairCable.ObsoleteColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
