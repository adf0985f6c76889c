namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairNEXTResultDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairNEXTResultKey = new global::System.Data.DataColumn("TwistedPairNEXTResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairNEXTResultKey);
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
                this.columnPrimary12and36PassFailEnum = new global::System.Data.DataColumn("Primary12and36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36PassFailEnum);
                this.columnPrimary12and36Limit = new global::System.Data.DataColumn("Primary12and36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Limit);
                this.columnPrimary12and36Margin = new global::System.Data.DataColumn("Primary12and36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Margin);
                this.columnPrimary12and36Value = new global::System.Data.DataColumn("Primary12and36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Value);
                this.columnPrimary12and36Frequency = new global::System.Data.DataColumn("Primary12and36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and36Frequency);
                this.columnPrimary12and45PassFailEnum = new global::System.Data.DataColumn("Primary12and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45PassFailEnum);
                this.columnPrimary12and45Limit = new global::System.Data.DataColumn("Primary12and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Limit);
                this.columnPrimary12and45Margin = new global::System.Data.DataColumn("Primary12and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Margin);
                this.columnPrimary12and45Value = new global::System.Data.DataColumn("Primary12and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Value);
                this.columnPrimary12and45Frequency = new global::System.Data.DataColumn("Primary12and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and45Frequency);
                this.columnPrimary12and78PassFailEnum = new global::System.Data.DataColumn("Primary12and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78PassFailEnum);
                this.columnPrimary12and78Limit = new global::System.Data.DataColumn("Primary12and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Limit);
                this.columnPrimary12and78Margin = new global::System.Data.DataColumn("Primary12and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Margin);
                this.columnPrimary12and78Value = new global::System.Data.DataColumn("Primary12and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Value);
                this.columnPrimary12and78Frequency = new global::System.Data.DataColumn("Primary12and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12and78Frequency);
                this.columnPrimary36and45PassFailEnum = new global::System.Data.DataColumn("Primary36and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45PassFailEnum);
                this.columnPrimary36and45Limit = new global::System.Data.DataColumn("Primary36and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Limit);
                this.columnPrimary36and45Margin = new global::System.Data.DataColumn("Primary36and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Margin);
                this.columnPrimary36and45Value = new global::System.Data.DataColumn("Primary36and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Value);
                this.columnPrimary36and45Frequency = new global::System.Data.DataColumn("Primary36and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and45Frequency);
                this.columnPrimary36and78PassFailEnum = new global::System.Data.DataColumn("Primary36and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78PassFailEnum);
                this.columnPrimary36and78Limit = new global::System.Data.DataColumn("Primary36and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Limit);
                this.columnPrimary36and78Margin = new global::System.Data.DataColumn("Primary36and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Margin);
                this.columnPrimary36and78Value = new global::System.Data.DataColumn("Primary36and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Value);
                this.columnPrimary36and78Frequency = new global::System.Data.DataColumn("Primary36and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36and78Frequency);
                this.columnPrimary45and78PassFailEnum = new global::System.Data.DataColumn("Primary45and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78PassFailEnum);
                this.columnPrimary45and78Limit = new global::System.Data.DataColumn("Primary45and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Limit);
                this.columnPrimary45and78Margin = new global::System.Data.DataColumn("Primary45and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Margin);
                this.columnPrimary45and78Value = new global::System.Data.DataColumn("Primary45and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Value);
                this.columnPrimary45and78Frequency = new global::System.Data.DataColumn("Primary45and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45and78Frequency);
                this.columnSecondary12and36PassFailEnum = new global::System.Data.DataColumn("Secondary12and36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36PassFailEnum);
                this.columnSecondary12and36Limit = new global::System.Data.DataColumn("Secondary12and36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Limit);
                this.columnSecondary12and36Margin = new global::System.Data.DataColumn("Secondary12and36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Margin);
                this.columnSecondary12and36Value = new global::System.Data.DataColumn("Secondary12and36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Value);
                this.columnSecondary12and36Frequency = new global::System.Data.DataColumn("Secondary12and36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and36Frequency);
                this.columnSecondary12and45PassFailEnum = new global::System.Data.DataColumn("Secondary12and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45PassFailEnum);
                this.columnSecondary12and45Limit = new global::System.Data.DataColumn("Secondary12and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Limit);
                this.columnSecondary12and45Margin = new global::System.Data.DataColumn("Secondary12and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Margin);
                this.columnSecondary12and45Value = new global::System.Data.DataColumn("Secondary12and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Value);
                this.columnSecondary12and45Frequency = new global::System.Data.DataColumn("Secondary12and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and45Frequency);
                this.columnSecondary12and78PassFailEnum = new global::System.Data.DataColumn("Secondary12and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78PassFailEnum);
                this.columnSecondary12and78Limit = new global::System.Data.DataColumn("Secondary12and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Limit);
                this.columnSecondary12and78Margin = new global::System.Data.DataColumn("Secondary12and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Margin);
                this.columnSecondary12and78Value = new global::System.Data.DataColumn("Secondary12and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Value);
                this.columnSecondary12and78Frequency = new global::System.Data.DataColumn("Secondary12and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12and78Frequency);
                this.columnSecondary36and45PassFailEnum = new global::System.Data.DataColumn("Secondary36and45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45PassFailEnum);
                this.columnSecondary36and45Limit = new global::System.Data.DataColumn("Secondary36and45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Limit);
                this.columnSecondary36and45Margin = new global::System.Data.DataColumn("Secondary36and45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Margin);
                this.columnSecondary36and45Value = new global::System.Data.DataColumn("Secondary36and45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Value);
                this.columnSecondary36and45Frequency = new global::System.Data.DataColumn("Secondary36and45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and45Frequency);
                this.columnSecondary36and78PassFailEnum = new global::System.Data.DataColumn("Secondary36and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78PassFailEnum);
                this.columnSecondary36and78Limit = new global::System.Data.DataColumn("Secondary36and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Limit);
                this.columnSecondary36and78Margin = new global::System.Data.DataColumn("Secondary36and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Margin);
                this.columnSecondary36and78Value = new global::System.Data.DataColumn("Secondary36and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Value);
                this.columnSecondary36and78Frequency = new global::System.Data.DataColumn("Secondary36and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36and78Frequency);
                this.columnSecondary45and78PassFailEnum = new global::System.Data.DataColumn("Secondary45and78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78PassFailEnum);
                this.columnSecondary45and78Limit = new global::System.Data.DataColumn("Secondary45and78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Limit);
                this.columnSecondary45and78Margin = new global::System.Data.DataColumn("Secondary45and78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Margin);
                this.columnSecondary45and78Value = new global::System.Data.DataColumn("Secondary45and78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Value);
                this.columnSecondary45and78Frequency = new global::System.Data.DataColumn("Secondary45and78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45and78Frequency);
                this.columnDocument51_Id = new global::System.Data.DataColumn("Document51_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument51_Id);
                this.columnTwistedPairNEXTResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairNEXTResultRow NewTwistedPairNEXTResultRow() {
                return ((TwistedPairNEXTResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairNEXTResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairNEXTResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.twistedPairNEXTResultRowChangedEvent != null)) {
                    this.twistedPairNEXTResultRowChangedEvent(this, new TwistedPairNEXTResultRowChangeEvent(((TwistedPairNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.twistedPairNEXTResultRowChangingEvent != null)) {
                    this.twistedPairNEXTResultRowChangingEvent(this, new TwistedPairNEXTResultRowChangeEvent(((TwistedPairNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.twistedPairNEXTResultRowDeletedEvent != null)) {
                    this.twistedPairNEXTResultRowDeletedEvent(this, new TwistedPairNEXTResultRowChangeEvent(((TwistedPairNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.twistedPairNEXTResultRowDeletingEvent != null)) {
                    this.twistedPairNEXTResultRowDeletingEvent(this, new TwistedPairNEXTResultRowChangeEvent(((TwistedPairNEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTwistedPairNEXTResultRow(TwistedPairNEXTResultRow row) {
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
                attribute2.FixedValue = "TwistedPairNEXTResultDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Document52DataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocument52_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document52DataTable() {
                this.TableName = "Document52";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document52DataTable(global::System.Data.DataTable table) {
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
            protected Document52DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document52_IdColumn {
                get {
                    return this.columnDocument52_Id;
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
            public Document52Row this[int index] {
                get {
                    return ((Document52Row)(this.Rows[index]));
                }
            }
            
            public event Document52RowChangeEventHandler Document52RowChanging;
            
            public event Document52RowChangeEventHandler Document52RowChanged;
            
            public event Document52RowChangeEventHandler Document52RowDeleting;
            
            public event Document52RowChangeEventHandler Document52RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocument52Row(Document52Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document52Row AddDocument52Row() {
                Document52Row rowDocument52Row = ((Document52Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowDocument52Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowDocument52Row);
                return rowDocument52Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Document52DataTable cln = ((Document52DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Document52DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocument52_Id = base.Columns["Document52_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocument52_Id = new global::System.Data.DataColumn("Document52_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument52_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDocument52_Id}, true));
                this.columnDocument52_Id.AutoIncrement = true;
                this.columnDocument52_Id.AllowDBNull = false;
                this.columnDocument52_Id.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document52Row NewDocument52Row() {
                return ((Document52Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Document52Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Document52Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Document52RowChanged != null)) {
                    this.Document52RowChanged(this, new Document52RowChangeEvent(((Document52Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Document52RowChanging != null)) {
                    this.Document52RowChanging(this, new Document52RowChangeEvent(((Document52Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Document52RowDeleted != null)) {
                    this.Document52RowDeleted(this, new Document52RowChangeEvent(((Document52Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Document52RowDeleting != null)) {
                    this.Document52RowDeleting(this, new Document52RowChangeEvent(((Document52Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocument52Row(Document52Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
