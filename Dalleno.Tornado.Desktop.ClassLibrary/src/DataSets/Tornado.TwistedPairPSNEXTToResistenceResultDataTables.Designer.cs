namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        
        public partial class TwistedPairPSNEXTResultDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairPSNEXTResultKey = new global::System.Data.DataColumn("TwistedPairPSNEXTResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairPSNEXTResultKey);
                this.columnTwistedPairCertificationResultKey = new global::System.Data.DataColumn("TwistedPairCertificationResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairCertificationResultKey);
                this.columnWorstCaseOccuredAtEnum = new global::System.Data.DataColumn("WorstCaseOccuredAtEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseOccuredAtEnum);
                this.columnWorstCasePassFailEnum = new global::System.Data.DataColumn("WorstCasePassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCasePassFailEnum);
                this.columnWorstCaseLimit = new global::System.Data.DataColumn("WorstCaseLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseLimit);
                this.columnWorstCaseMargin = new global::System.Data.DataColumn("WorstCaseMargin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseMargin);
                this.columnWorstCaseValue = new global::System.Data.DataColumn("WorstCaseValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseValue);
                this.columnWorstCaseFrequency = new global::System.Data.DataColumn("WorstCaseFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorstCaseFrequency);
                this.columnPrimary12PassFailEnum = new global::System.Data.DataColumn("Primary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12PassFailEnum);
                this.columnPrimary12Limit = new global::System.Data.DataColumn("Primary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Limit);
                this.columnPrimary12Margin = new global::System.Data.DataColumn("Primary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Margin);
                this.columnPrimary12Value = new global::System.Data.DataColumn("Primary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Value);
                this.columnPrimary12Frequency = new global::System.Data.DataColumn("Primary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Frequency);
                this.columnPrimary36PassFailEnum = new global::System.Data.DataColumn("Primary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36PassFailEnum);
                this.columnPrimary36Limit = new global::System.Data.DataColumn("Primary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Limit);
                this.columnPrimary36Margin = new global::System.Data.DataColumn("Primary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Margin);
                this.columnPrimary36Value = new global::System.Data.DataColumn("Primary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Value);
                this.columnPrimary36Frequency = new global::System.Data.DataColumn("Primary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Frequency);
                this.columnPrimary45PassFailEnum = new global::System.Data.DataColumn("Primary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45PassFailEnum);
                this.columnPrimary45Limit = new global::System.Data.DataColumn("Primary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Limit);
                this.columnPrimary45Margin = new global::System.Data.DataColumn("Primary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Margin);
                this.columnPrimary45Value = new global::System.Data.DataColumn("Primary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Value);
                this.columnPrimary45Frequency = new global::System.Data.DataColumn("Primary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Frequency);
                this.columnPrimary78PassFailEnum = new global::System.Data.DataColumn("Primary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78PassFailEnum);
                this.columnPrimary78Limit = new global::System.Data.DataColumn("Primary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Limit);
                this.columnPrimary78Margin = new global::System.Data.DataColumn("Primary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Margin);
                this.columnPrimary78Value = new global::System.Data.DataColumn("Primary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Value);
                this.columnPrimary78Frequency = new global::System.Data.DataColumn("Primary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Frequency);
                this.columnSecondary12PassFailEnum = new global::System.Data.DataColumn("Secondary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12PassFailEnum);
                this.columnSecondary12Limit = new global::System.Data.DataColumn("Secondary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Limit);
                this.columnSecondary12Margin = new global::System.Data.DataColumn("Secondary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Margin);
                this.columnSecondary12Value = new global::System.Data.DataColumn("Secondary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Value);
                this.columnSecondary12Frequency = new global::System.Data.DataColumn("Secondary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Frequency);
                this.columnSecondary36PassFailEnum = new global::System.Data.DataColumn("Secondary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36PassFailEnum);
                this.columnSecondary36Limit = new global::System.Data.DataColumn("Secondary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Limit);
                this.columnSecondary36Margin = new global::System.Data.DataColumn("Secondary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Margin);
                this.columnSecondary36Value = new global::System.Data.DataColumn("Secondary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Value);
                this.columnSecondary36Frequency = new global::System.Data.DataColumn("Secondary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Frequency);
                this.columnSecondary45PassFailEnum = new global::System.Data.DataColumn("Secondary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45PassFailEnum);
                this.columnSecondary45Limit = new global::System.Data.DataColumn("Secondary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Limit);
                this.columnSecondary45Margin = new global::System.Data.DataColumn("Secondary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Margin);
                this.columnSecondary45Value = new global::System.Data.DataColumn("Secondary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Value);
                this.columnSecondary45Frequency = new global::System.Data.DataColumn("Secondary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Frequency);
                this.columnSecondary78PassFailEnum = new global::System.Data.DataColumn("Secondary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78PassFailEnum);
                this.columnSecondary78Limit = new global::System.Data.DataColumn("Secondary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Limit);
                this.columnSecondary78Margin = new global::System.Data.DataColumn("Secondary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Margin);
                this.columnSecondary78Value = new global::System.Data.DataColumn("Secondary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Value);
                this.columnSecondary78Frequency = new global::System.Data.DataColumn("Secondary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Frequency);
                this.columnDocument56_Id = new global::System.Data.DataColumn("Document56_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument56_Id);
                this.columnTwistedPairPSNEXTResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSNEXTResultRow NewTwistedPairPSNEXTResultRow() {
                return ((Tornado.TwistedPairPSNEXTResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairPSNEXTResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairPSNEXTResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.twistedPairPSNEXTResultRowChangedHandler != null)) {
                    this.twistedPairPSNEXTResultRowChangedHandler(this, new TwistedPairPSNEXTResultRowChangeEvent(((TwistedPairPSNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.twistedPairPSNEXTResultRowChangingHandler != null)) {
                    this.twistedPairPSNEXTResultRowChangingHandler(this, new TwistedPairPSNEXTResultRowChangeEvent(((TwistedPairPSNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.twistedPairPSNEXTResultRowDeletedHandler != null)) {
                    this.twistedPairPSNEXTResultRowDeletedHandler(this, new TwistedPairPSNEXTResultRowChangeEvent(((TwistedPairPSNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.twistedPairPSNEXTResultRowDeletingHandler != null)) {
                    this.twistedPairPSNEXTResultRowDeletingHandler(this, new TwistedPairPSNEXTResultRowChangeEvent(((TwistedPairPSNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTwistedPairPSNEXTResultRow(TwistedPairPSNEXTResultRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return Tornado.BuildTypedTableSchema(xs, "TwistedPairPSNEXTResultDataTable");
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Document57DataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocument57_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document57DataTable() {
                this.TableName = "Document57";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document57DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Document57DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document57_IdColumn {
                get {
                    return this.columnDocument57_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Dalleno.Tornado.Desktop.ClassLibrary.DataSets.Tornado.Document57Row this[int index] {
                get {
                    return ((Tornado.Document57Row)(this.Rows[index]));
                }
            }

            public event Document57RowChangeEventHandler Document57RowChanging;
            
            public event Document57RowChangeEventHandler Document57RowChanged;
            
            public event Document57RowChangeEventHandler Document57RowDeleting;
            
            public event Document57RowChangeEventHandler Document57RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocument57Row(Document57Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document57Row AddDocument57Row() {
                Tornado.Document57Row rowDocument57Row = ((Tornado.Document57Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowDocument57Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowDocument57Row);
                return rowDocument57Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Tornado.Document57DataTable cln = ((Tornado.Document57DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Document57DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocument57_Id = base.Columns["Document57_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocument57_Id = new global::System.Data.DataColumn("Document57_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument57_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDocument57_Id}, true));
                this.columnDocument57_Id.AutoIncrement = true;
                this.columnDocument57_Id.AllowDBNull = false;
                this.columnDocument57_Id.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document57Row NewDocument57Row() {
                return ((Tornado.Document57Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Document57Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Document57Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Document57RowChanged != null)) {
                    this.Document57RowChanged(this, new Document57RowChangeEvent(((Document57Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Document57RowChanging != null)) {
                    this.Document57RowChanging(this, new Document57RowChangeEvent(((Document57Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Document57RowDeleted != null)) {
                    this.Document57RowDeleted(this, new Document57RowChangeEvent(((Document57Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Document57RowDeleting != null)) {
                    this.Document57RowDeleting(this, new Document57RowChangeEvent(((Document57Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocument57Row(Document57Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return Tornado.BuildTypedTableSchema(xs, "Document57DataTable");
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TwistedPairResistenceResultDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTwistedPairResistenceResultKey;
            
            private global::System.Data.DataColumn columnTwistedPairCertificationResultKey;
            
            private global::System.Data.DataColumn columnOverallMargin;
            
            private global::System.Data.DataColumn columnResistenceLimit;
            
            private global::System.Data.DataColumn columnMeasureLoopResistencePair12;
            
            private global::System.Data.DataColumn columnMeasureLoopResistencePair36;
            
            private global::System.Data.DataColumn columnMeasureLoopResistencePair45;
            
            private global::System.Data.DataColumn columnMeasureLoopResistencePair78;
            
            private global::System.Data.DataColumn columnPair12Passed;
            
            private global::System.Data.DataColumn columnPair36Passed;
            
            private global::System.Data.DataColumn columnPair45Passed;
            
            private global::System.Data.DataColumn columnPair78Passed;
            
            private global::System.Data.DataColumn columnDocument57_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairResistenceResultDataTable() {
                this.TableName = "TwistedPairResistenceResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairResistenceResultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TwistedPairResistenceResultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairResistenceResultKeyColumn {
                get {
                    return this.columnTwistedPairResistenceResultKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairCertificationResultKeyColumn {
                get {
                    return this.columnTwistedPairCertificationResultKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OverallMarginColumn {
                get {
                    return this.columnOverallMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResistenceLimitColumn {
                get {
                    return this.columnResistenceLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureLoopResistencePair12Column {
                get {
                    return this.columnMeasureLoopResistencePair12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureLoopResistencePair36Column {
                get {
                    return this.columnMeasureLoopResistencePair36;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureLoopResistencePair45Column {
                get {
                    return this.columnMeasureLoopResistencePair45;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureLoopResistencePair78Column {
                get {
                    return this.columnMeasureLoopResistencePair78;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12PassedColumn {
                get {
                    return this.columnPair12Passed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36PassedColumn {
                get {
                    return this.columnPair36Passed;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Xml.Schema.XmlSchemaComplexType BuildTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            Tornado ds = new Tornado();
            global::System.Xml.Schema.XmlSchemaAny anySchema = new global::System.Xml.Schema.XmlSchemaAny();
            anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
            anySchema.MinOccurs = new decimal(0);
            anySchema.MaxOccurs = decimal.MaxValue;
            anySchema.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anySchema);
            global::System.Xml.Schema.XmlSchemaAny anyDiffgram = new global::System.Xml.Schema.XmlSchemaAny();
            anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            anyDiffgram.MinOccurs = new decimal(1);
            anyDiffgram.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anyDiffgram);
            global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = ds.Namespace;
            type.Attributes.Add(namespaceAttribute);
            global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
            tableTypeAttribute.Name = "tableTypeName";
            tableTypeAttribute.FixedValue = tableTypeName;
            type.Attributes.Add(tableTypeAttribute);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream ownStream = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream otherStream = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(ownStream);
                    foreach (global::System.Xml.Schema.XmlSchema existingSchema in xs.Schemas(dsSchema.TargetNamespace)) {
                        otherStream.SetLength(0);
                        existingSchema.Write(otherStream);
                        if ((ownStream.Length == otherStream.Length)) {
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (((ownStream.Position != ownStream.Length) 
                                        && (ownStream.ReadByte() == otherStream.ReadByte()))) {
                            }
                            if ((ownStream.Position == ownStream.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    ownStream.Close();
                    otherStream.Close();
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }
}

#pragma warning restore 1591
