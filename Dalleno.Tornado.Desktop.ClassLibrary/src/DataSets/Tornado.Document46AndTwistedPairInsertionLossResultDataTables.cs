namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;

    public partial class Tornado : System.Data.DataSet {
        public partial class Document46DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document46Row AddDocument46Row() {
                Document46Row rowDocument46Row = ((Document46Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowDocument46Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowDocument46Row);
                return rowDocument46Row;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Document46DataTable cln = ((Document46DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Document46DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocument46_Id = base.Columns["Document46_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocument46_Id = new global::System.Data.DataColumn("Document46_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument46_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDocument46_Id}, true));
                this.columnDocument46_Id.AutoIncrement = true;
                this.columnDocument46_Id.AllowDBNull = false;
                this.columnDocument46_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document46Row NewDocument46Row() {
                return ((Document46Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Document46Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Document46Row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Document46RowChanged != null)) {
                    this.Document46RowChanged(this, new Document46RowChangeEvent(((Document46Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Document46RowChanging != null)) {
                    this.Document46RowChanging(this, new Document46RowChangeEvent(((Document46Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Document46RowDeleted != null)) {
                    this.Document46RowDeleted(this, new Document46RowChangeEvent(((Document46Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Document46RowDeleting != null)) {
                    this.Document46RowDeleting(this, new Document46RowChangeEvent(((Document46Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocument46Row(Document46Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Tornado ds = new Tornado();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Document46DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TwistedPairInsertionLossResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTwistedPairInsertionLossResultKey;
            
            private global::System.Data.DataColumn columnTwistedPairCertificationResultKey;
            
            private global::System.Data.DataColumn columnWorstCaseOccuredAtEnum;
            
            private global::System.Data.DataColumn columnWorstCasePassFailEnum;
            
            private global::System.Data.DataColumn columnWorstCaseLimit;
            
            private global::System.Data.DataColumn columnWorstCaseMargin;
            
            private global::System.Data.DataColumn columnWorstCaseValue;

            private global::System.Data.DataColumn columnWorstCaseFrequency;
            
            private global::System.Data.DataColumn columnPair12PassFailEnum;
            
            private global::System.Data.DataColumn columnPair12Limit;
            
            private global::System.Data.DataColumn columnPair12Margin;

            private global::System.Data.DataColumn columnPair12Value;
            
            private global::System.Data.DataColumn columnPair12Frequency;
            
            private global::System.Data.DataColumn columnPair36PassFailEnum;
            
            private global::System.Data.DataColumn columnPair36Limit;
            
            private global::System.Data.DataColumn columnPair36Margin;
            
            private global::System.Data.DataColumn columnPair36Value;
            
            private global::System.Data.DataColumn columnPair36Frequency;
            
            private global::System.Data.DataColumn columnPair45PassFailEnum;
            
            private global::System.Data.DataColumn columnPair45Limit;
            
            private global::System.Data.DataColumn columnPair45Margin;
            
            private global::System.Data.DataColumn columnPair45Value;
            
            private global::System.Data.DataColumn columnPair45Frequency;
            
            private global::System.Data.DataColumn columnPair78PassFailEnum;
            
            private global::System.Data.DataColumn columnPair78Limit;
            
            private global::System.Data.DataColumn columnPair78Margin;
            
            private global::System.Data.DataColumn columnPair78Value;
            
            private global::System.Data.DataColumn columnPair78Frequency;
            
            private global::System.Data.DataColumn columnDocument46_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairInsertionLossResultDataTable() {
                this.TableName = "TwistedPairInsertionLossResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairInsertionLossResultDataTable(global::System.Data.DataTable table) {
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
            protected TwistedPairInsertionLossResultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairInsertionLossResultKeyColumn {
                get {
                    return this.columnTwistedPairInsertionLossResultKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairCertificationResultKeyColumn {
                get {
                    return this.columnTwistedPairCertificationResultKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseOccuredAtEnumColumn {
                get {
                    return this.columnWorstCaseOccuredAtEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCasePassFailEnumColumn {
                get {
                    return this.columnWorstCasePassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseLimitColumn {
                get {
                    return this.columnWorstCaseLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseMarginColumn {
                get {
                    return this.columnWorstCaseMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseValueColumn {
                get {
                    return this.columnWorstCaseValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorstCaseFrequencyColumn {
                get {
                    return this.columnWorstCaseFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12PassFailEnumColumn {
                get {
                    return this.columnPair12PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12LimitColumn {
                get {
                    return this.columnPair12Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12MarginColumn {
                get {
                    return this.columnPair12Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12ValueColumn {
                get {
                    return this.columnPair12Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair12FrequencyColumn {
                get {
                    return this.columnPair12Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36PassFailEnumColumn {
                get {
                    return this.columnPair36PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36LimitColumn {
                get {
                    return this.columnPair36Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36MarginColumn {
                get {
                    return this.columnPair36Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36ValueColumn {
                get {
                    return this.columnPair36Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair36FrequencyColumn {
                get {
                    return this.columnPair36Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair45PassFailEnumColumn {
                get {
                    return this.columnPair45PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair45LimitColumn {
                get {
                    return this.columnPair45Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair45MarginColumn {
                get {
                    return this.columnPair45Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair45ValueColumn {
                get {
                    return this.columnPair45Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair45FrequencyColumn {
                get {
                    return this.columnPair45Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair78PassFailEnumColumn {
                get {
                    return this.columnPair78PassFailEnum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair78LimitColumn {
                get {
                    return this.columnPair78Limit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair78MarginColumn {
                get {
                    return this.columnPair78Margin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair78ValueColumn {
                get {
                    return this.columnPair78Value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pair78FrequencyColumn {
                get {
                    return this.columnPair78Frequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document46_IdColumn {
                get {
                    return this.columnDocument46_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairInsertionLossResultRow this[int index] {
                get {
                    return ((TwistedPairInsertionLossResultRow)(this.Rows[index]));
                }
            }
            
            public event TwistedPairInsertionLossResultRowChangeEventHandler TwistedPairInsertionLossResultRowChanging;
            
            public event TwistedPairInsertionLossResultRowChangeEventHandler TwistedPairInsertionLossResultRowChanged;
            
            public event TwistedPairInsertionLossResultRowChangeEventHandler TwistedPairInsertionLossResultRowDeleting;
            
            public event TwistedPairInsertionLossResultRowChangeEventHandler TwistedPairInsertionLossResultRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairInsertionLossResultRow(TwistedPairInsertionLossResultRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairInsertionLossResultRow AddTwistedPairInsertionLossResultRow(System.Guid TwistedPairInsertionLossResultKey, System.Guid TwistedPairCertificationResultKey, int WorstCaseOccuredAtEnum, int WorstCasePassFailEnum, double WorstCaseLimit, double WorstCaseMargin, double WorstCaseValue, double WorstCaseFrequency, int Pair12PassFailEnum, double Pair12Limit, double Pair12Margin, double Pair12Value, double Pair12Frequency, int Pair36PassFailEnum, double Pair36Limit, double Pair36Margin, double Pair36Value, double Pair36Frequency, int Pair45PassFailEnum, double Pair45Limit, double Pair45Margin, double Pair45Value, double Pair45Frequency, int Pair78PassFailEnum, double Pair78Limit, double Pair78Margin, double Pair78Value, double Pair78Frequency, Document46Row parentDocument46RowByDocument46_TwistedPairInsertionLossResult) {
                TwistedPairInsertionLossResultRow rowTwistedPairInsertionLossResultRow = ((TwistedPairInsertionLossResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairInsertionLossResultKey,
                        TwistedPairCertificationResultKey,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
                        Pair12PassFailEnum,
                        Pair12Limit,
                        Pair12Margin,
                        Pair12Value,
                        Pair12Frequency,
                        Pair36PassFailEnum,
                        Pair36Limit,
                        Pair36Margin,
                        Pair36Value,
                        Pair36Frequency,
                        Pair45PassFailEnum,
                        Pair45Limit,
                        Pair45Margin,
                        Pair45Value,
                        Pair45Frequency,
                        Pair78PassFailEnum,
                        Pair78Limit,
                        Pair78Margin,
                        Pair78Value,
                        Pair78Frequency,
                        null};
                if ((parentDocument46RowByDocument46_TwistedPairInsertionLossResult != null)) {
                    columnValuesArray[28] = parentDocument46RowByDocument46_TwistedPairInsertionLossResult[0];
                }
                rowTwistedPairInsertionLossResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairInsertionLossResultRow);
                return rowTwistedPairInsertionLossResultRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairInsertionLossResultDataTable cln = ((TwistedPairInsertionLossResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairInsertionLossResultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairInsertionLossResultKey = base.Columns["TwistedPairInsertionLossResultKey"];
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
                this.columnPair12PassFailEnum = base.Columns["Pair12PassFailEnum"];
                this.columnPair12Limit = base.Columns["Pair12Limit"];
                this.columnPair12Margin = base.Columns["Pair12Margin"];
                this.columnPair12Value = base.Columns["Pair12Value"];
                this.columnPair12Frequency = base.Columns["Pair12Frequency"];
                this.columnPair36PassFailEnum = base.Columns["Pair36PassFailEnum"];
                this.columnPair36Limit = base.Columns["Pair36Limit"];
                this.columnPair36Margin = base.Columns["Pair36Margin"];
                this.columnPair36Value = base.Columns["Pair36Value"];
                this.columnPair36Frequency = base.Columns["Pair36Frequency"];
                this.columnPair45PassFailEnum = base.Columns["Pair45PassFailEnum"];
                this.columnPair45Limit = base.Columns["Pair45Limit"];
                this.columnPair45Margin = base.Columns["Pair45Margin"];
                this.columnPair45Value = base.Columns["Pair45Value"];
                this.columnPair45Frequency = base.Columns["Pair45Frequency"];
                this.columnPair78PassFailEnum = base.Columns["Pair78PassFailEnum"];
                this.columnPair78Limit = base.Columns["Pair78Limit"];
                this.columnPair78Margin = base.Columns["Pair78Margin"];
                this.columnPair78Value = base.Columns["Pair78Value"];
                this.columnPair78Frequency = base.Columns["Pair78Frequency"];
                this.columnDocument46_Id = base.Columns["Document46_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairInsertionLossResultKey = new global::System.Data.DataColumn("TwistedPairInsertionLossResultKey", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairInsertionLossResultKey);
                this.columnTwistedPairCertificationResultKey = new global::System.Data.DataColumn("TwistedPairCertificationResultKey", typeof(System.Guid), null, global::System.Data.MappingType.Element);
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
                this.columnPair12PassFailEnum = new global::System.Data.DataColumn("Pair12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair12PassFailEnum);
                this.columnPair12Limit = new global::System.Data.DataColumn("Pair12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair12Limit);
                this.columnPair12Margin = new global::System.Data.DataColumn("Pair12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair12Margin);
                this.columnPair12Value = new global::System.Data.DataColumn("Pair12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair12Value);
                this.columnPair12Frequency = new global::System.Data.DataColumn("Pair12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair12Frequency);
                this.columnPair36PassFailEnum = new global::System.Data.DataColumn("Pair36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair36PassFailEnum);
                this.columnPair36Limit = new global::System.Data.DataColumn("Pair36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair36Limit);
                this.columnPair36Margin = new global::System.Data.DataColumn("Pair36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair36Margin);
                this.columnPair36Value = new global::System.Data.DataColumn("Pair36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair36Value);
                this.columnPair36Frequency = new global::System.Data.DataColumn("Pair36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair36Frequency);
                this.columnPair45PassFailEnum = new global::System.Data.DataColumn("Pair45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair45PassFailEnum);
                this.columnPair45Limit = new global::System.Data.DataColumn("Pair45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair45Limit);
                this.columnPair45Margin = new global::System.Data.DataColumn("Pair45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair45Margin);
                this.columnPair45Value = new global::System.Data.DataColumn("Pair45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair45Value);
                this.columnPair45Frequency = new global::System.Data.DataColumn("Pair45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair45Frequency);
                this.columnPair78PassFailEnum = new global::System.Data.DataColumn("Pair78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair78PassFailEnum);
                this.columnPair78Limit = new global::System.Data.DataColumn("Pair78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair78Limit);
                this.columnPair78Margin = new global::System.Data.DataColumn("Pair78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair78Margin);
                this.columnPair78Value = new global::System.Data.DataColumn("Pair78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair78Value);
                this.columnPair78Frequency = new global::System.Data.DataColumn("Pair78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPair78Frequency);
                this.columnDocument46_Id = new global::System.Data.DataColumn("Document46_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument46_Id);
                this.columnTwistedPairInsertionLossResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairInsertionLossResultRow NewTwistedPairInsertionLossResultRow() {
                return ((TwistedPairInsertionLossResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairInsertionLossResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairInsertionLossResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TwistedPairInsertionLossResultRowChanged != null)) {
                    this.TwistedPairInsertionLossResultRowChanged(this, new TwistedPairInsertionLossResultRowChangeEvent(((TwistedPairInsertionLossResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TwistedPairInsertionLossResultRowChanging != null)) {
                    this.TwistedPairInsertionLossResultRowChanging(this, new TwistedPairInsertionLossResultRowChangeEvent(((TwistedPairInsertionLossResultRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
