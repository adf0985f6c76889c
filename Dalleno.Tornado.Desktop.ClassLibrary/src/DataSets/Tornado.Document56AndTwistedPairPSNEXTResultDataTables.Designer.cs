namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Document56DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Document56RowDeleting != null)) {
                    this.Document56RowDeleting(this, new Document56RowChangeEvent(((Document56Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocument56Row(Document56Row row) {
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
                attribute2.FixedValue = "Document56DataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TwistedPairPSNEXTResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTwistedPairPSNEXTResultKey;

            private global::System.Data.DataColumn columnTwistedPairCertificationResultKey;

            private global::System.Data.DataColumn columnWorstCaseOccuredAtEnum;

            private global::System.Data.DataColumn columnWorstCasePassFailEnum;

            private global::System.Data.DataColumn columnWorstCaseLimit;

            private global::System.Data.DataColumn columnWorstCaseMargin;

            private global::System.Data.DataColumn columnWorstCaseValue;

            private global::System.Data.DataColumn columnWorstCaseFrequency;

            private global::System.Data.DataColumn columnPrimary12PassFailEnum;

            private global::System.Data.DataColumn columnPrimary12Limit;

            private global::System.Data.DataColumn columnPrimary12Margin;

            private global::System.Data.DataColumn columnPrimary12Value;

            private global::System.Data.DataColumn columnPrimary12Frequency;

            private global::System.Data.DataColumn columnPrimary36PassFailEnum;

            private global::System.Data.DataColumn columnPrimary36Limit;

            private global::System.Data.DataColumn columnPrimary36Margin;

            private global::System.Data.DataColumn columnPrimary36Value;

            private global::System.Data.DataColumn columnPrimary36Frequency;

            private global::System.Data.DataColumn columnPrimary45PassFailEnum;

            private global::System.Data.DataColumn columnPrimary45Limit;

            private global::System.Data.DataColumn columnPrimary45Margin;

            private global::System.Data.DataColumn columnPrimary45Value;

            private global::System.Data.DataColumn columnPrimary45Frequency;

            private global::System.Data.DataColumn columnPrimary78PassFailEnum;

            private global::System.Data.DataColumn columnPrimary78Limit;

            private global::System.Data.DataColumn columnPrimary78Margin;

            private global::System.Data.DataColumn columnPrimary78Value;

            private global::System.Data.DataColumn columnPrimary78Frequency;

            private global::System.Data.DataColumn columnSecondary12PassFailEnum;

            private global::System.Data.DataColumn columnSecondary12Limit;

            private global::System.Data.DataColumn columnSecondary12Margin;

            private global::System.Data.DataColumn columnSecondary12Value;

            private global::System.Data.DataColumn columnSecondary12Frequency;

            private global::System.Data.DataColumn columnSecondary36PassFailEnum;

            private global::System.Data.DataColumn columnSecondary36Limit;

            private global::System.Data.DataColumn columnSecondary36Margin;

            private global::System.Data.DataColumn columnSecondary36Value;

            private global::System.Data.DataColumn columnSecondary36Frequency;

            private global::System.Data.DataColumn columnSecondary45PassFailEnum;

            private global::System.Data.DataColumn columnSecondary45Limit;

            private global::System.Data.DataColumn columnSecondary45Margin;

            private global::System.Data.DataColumn columnSecondary45Value;

            private global::System.Data.DataColumn columnSecondary45Frequency;

            private global::System.Data.DataColumn columnSecondary78PassFailEnum;

            private global::System.Data.DataColumn columnSecondary78Limit;

            private global::System.Data.DataColumn columnSecondary78Margin;

            private global::System.Data.DataColumn columnSecondary78Value;

            private global::System.Data.DataColumn columnSecondary78Frequency;

            private global::System.Data.DataColumn columnDocument56_Id;

            private TwistedPairPSNEXTResultRowChangeEventHandler twistedPairPSNEXTResultRowChangingHandler;

            private TwistedPairPSNEXTResultRowChangeEventHandler twistedPairPSNEXTResultRowChangedHandler;

            private TwistedPairPSNEXTResultRowChangeEventHandler twistedPairPSNEXTResultRowDeletingHandler;

            private TwistedPairPSNEXTResultRowChangeEventHandler twistedPairPSNEXTResultRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSNEXTResultDataTable() {
                this.TableName = "TwistedPairPSNEXTResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairPSNEXTResultDataTable(global::System.Data.DataTable table) {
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
            protected TwistedPairPSNEXTResultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwistedPairPSNEXTResultKeyColumn {
                get {
                    return this.columnTwistedPairPSNEXTResultKey;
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
            public global::System.Data.DataColumn Primary12PassFailEnumColumn {
                get {
                    return this.columnPrimary12PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12LimitColumn {
                get {
                    return this.columnPrimary12Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12MarginColumn {
                get {
                    return this.columnPrimary12Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12ValueColumn {
                get {
                    return this.columnPrimary12Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary12FrequencyColumn {
                get {
                    return this.columnPrimary12Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36PassFailEnumColumn {
                get {
                    return this.columnPrimary36PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36LimitColumn {
                get {
                    return this.columnPrimary36Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36MarginColumn {
                get {
                    return this.columnPrimary36Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36ValueColumn {
                get {
                    return this.columnPrimary36Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary36FrequencyColumn {
                get {
                    return this.columnPrimary36Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45PassFailEnumColumn {
                get {
                    return this.columnPrimary45PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45LimitColumn {
                get {
                    return this.columnPrimary45Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45MarginColumn {
                get {
                    return this.columnPrimary45Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45ValueColumn {
                get {
                    return this.columnPrimary45Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary45FrequencyColumn {
                get {
                    return this.columnPrimary45Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78PassFailEnumColumn {
                get {
                    return this.columnPrimary78PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78LimitColumn {
                get {
                    return this.columnPrimary78Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78MarginColumn {
                get {
                    return this.columnPrimary78Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78ValueColumn {
                get {
                    return this.columnPrimary78Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Primary78FrequencyColumn {
                get {
                    return this.columnPrimary78Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12PassFailEnumColumn {
                get {
                    return this.columnSecondary12PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12LimitColumn {
                get {
                    return this.columnSecondary12Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12MarginColumn {
                get {
                    return this.columnSecondary12Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12ValueColumn {
                get {
                    return this.columnSecondary12Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary12FrequencyColumn {
                get {
                    return this.columnSecondary12Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36PassFailEnumColumn {
                get {
                    return this.columnSecondary36PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36LimitColumn {
                get {
                    return this.columnSecondary36Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36MarginColumn {
                get {
                    return this.columnSecondary36Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36ValueColumn {
                get {
                    return this.columnSecondary36Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary36FrequencyColumn {
                get {
                    return this.columnSecondary36Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45PassFailEnumColumn {
                get {
                    return this.columnSecondary45PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45LimitColumn {
                get {
                    return this.columnSecondary45Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45MarginColumn {
                get {
                    return this.columnSecondary45Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45ValueColumn {
                get {
                    return this.columnSecondary45Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary45FrequencyColumn {
                get {
                    return this.columnSecondary45Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78PassFailEnumColumn {
                get {
                    return this.columnSecondary78PassFailEnum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78LimitColumn {
                get {
                    return this.columnSecondary78Limit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78MarginColumn {
                get {
                    return this.columnSecondary78Margin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78ValueColumn {
                get {
                    return this.columnSecondary78Value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Secondary78FrequencyColumn {
                get {
                    return this.columnSecondary78Frequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document56_IdColumn {
                get {
                    return this.columnDocument56_Id;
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
            public TwistedPairPSNEXTResultRow this[int index] {
                get {
                    return ((TwistedPairPSNEXTResultRow)(this.Rows[index]));
                }
            }

            public event TwistedPairPSNEXTResultRowChangeEventHandler TwistedPairPSNEXTResultRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairPSNEXTResultRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairPSNEXTResultRowChangingHandler -= value;
                }
            }
            
            public event TwistedPairPSNEXTResultRowChangeEventHandler TwistedPairPSNEXTResultRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairPSNEXTResultRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairPSNEXTResultRowChangedHandler -= value;
                }
            }
            
            public event TwistedPairPSNEXTResultRowChangeEventHandler TwistedPairPSNEXTResultRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairPSNEXTResultRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairPSNEXTResultRowDeletingHandler -= value;
                }
            }
            
            public event TwistedPairPSNEXTResultRowChangeEventHandler TwistedPairPSNEXTResultRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twistedPairPSNEXTResultRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twistedPairPSNEXTResultRowDeletedHandler -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTwistedPairPSNEXTResultRow(TwistedPairPSNEXTResultRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSNEXTResultRow AddTwistedPairPSNEXTResultRow(
                        global::System.Guid TwistedPairPSNEXTResultKey, 
                        global::System.Guid TwistedPairCertificationResultKey, 
                        int WorstCaseOccuredAtEnum, 
                        int WorstCasePassFailEnum, 
                        double WorstCaseLimit, 
                        double WorstCaseMargin, 
                        double WorstCaseValue, 
                        double WorstCaseFrequency, 
                        int Primary12PassFailEnum, 
                        double Primary12Limit, 
                        double Primary12Margin, 
                        double Primary12Value, 
                        double Primary12Frequency, 
                        int Primary36PassFailEnum, 
                        double Primary36Limit, 
                        double Primary36Margin, 
                        double Primary36Value, 
                        double Primary36Frequency, 
                        int Primary45PassFailEnum, 
                        double Primary45Limit, 
                        double Primary45Margin, 
                        double Primary45Value, 
                        double Primary45Frequency, 
                        int Primary78PassFailEnum, 
                        double Primary78Limit, 
                        double Primary78Margin, 
                        double Primary78Value, 
                        double Primary78Frequency, 
                        int Secondary12PassFailEnum, 
                        double Secondary12Limit, 
                        double Secondary12Margin, 
                        double Secondary12Value, 
                        double Secondary12Frequency, 
                        int Secondary36PassFailEnum, 
                        double Secondary36Limit, 
                        double Secondary36Margin, 
                        double Secondary36Value, 
                        double Secondary36Frequency, 
                        int Secondary45PassFailEnum, 
                        double Secondary45Limit, 
                        double Secondary45Margin, 
                        double Secondary45Value, 
                        double Secondary45Frequency, 
                        int Secondary78PassFailEnum, 
                        double Secondary78Limit, 
                        double Secondary78Margin, 
                        double Secondary78Value, 
                        double Secondary78Frequency, 
                        Document56Row parentDocument56RowByDocument56_TwistedPairPSNEXTResult) {
                TwistedPairPSNEXTResultRow rowTwistedPairPSNEXTResultRow = ((TwistedPairPSNEXTResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairPSNEXTResultKey,
                        TwistedPairCertificationResultKey,
                        WorstCaseOccuredAtEnum,
                        WorstCasePassFailEnum,
                        WorstCaseLimit,
                        WorstCaseMargin,
                        WorstCaseValue,
                        WorstCaseFrequency,
                        Primary12PassFailEnum,
                        Primary12Limit,
                        Primary12Margin,
                        Primary12Value,
                        Primary12Frequency,
                        Primary36PassFailEnum,
                        Primary36Limit,
                        Primary36Margin,
                        Primary36Value,
                        Primary36Frequency,
                        Primary45PassFailEnum,
                        Primary45Limit,
                        Primary45Margin,
                        Primary45Value,
                        Primary45Frequency,
                        Primary78PassFailEnum,
                        Primary78Limit,
                        Primary78Margin,
                        Primary78Value,
                        Primary78Frequency,
                        Secondary12PassFailEnum,
                        Secondary12Limit,
                        Secondary12Margin,
                        Secondary12Value,
                        Secondary12Frequency,
                        Secondary36PassFailEnum,
                        Secondary36Limit,
                        Secondary36Margin,
                        Secondary36Value,
                        Secondary36Frequency,
                        Secondary45PassFailEnum,
                        Secondary45Limit,
                        Secondary45Margin,
                        Secondary45Value,
                        Secondary45Frequency,
                        Secondary78PassFailEnum,
                        Secondary78Limit,
                        Secondary78Margin,
                        Secondary78Value,
                        Secondary78Frequency,
                        null};
                if ((parentDocument56RowByDocument56_TwistedPairPSNEXTResult != null)) {
                    columnValuesArray[48] = parentDocument56RowByDocument56_TwistedPairPSNEXTResult[0];
                }
                rowTwistedPairPSNEXTResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairPSNEXTResultRow);
                return rowTwistedPairPSNEXTResultRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairPSNEXTResultDataTable cln = ((TwistedPairPSNEXTResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairPSNEXTResultDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairPSNEXTResultKey = base.Columns["TwistedPairPSNEXTResultKey"];
                this.columnTwistedPairCertificationResultKey = base.Columns["TwistedPairCertificationResultKey"];
                this.columnWorstCaseOccuredAtEnum = base.Columns["WorstCaseOccuredAtEnum"];
                this.columnWorstCasePassFailEnum = base.Columns["WorstCasePassFailEnum"];
                this.columnWorstCaseLimit = base.Columns["WorstCaseLimit"];
                this.columnWorstCaseMargin = base.Columns["WorstCaseMargin"];
                this.columnWorstCaseValue = base.Columns["WorstCaseValue"];
                this.columnWorstCaseFrequency = base.Columns["WorstCaseFrequency"];
                this.columnPrimary12PassFailEnum = base.Columns["Primary12PassFailEnum"];
                this.columnPrimary12Limit = base.Columns["Primary12Limit"];
                this.columnPrimary12Margin = base.Columns["Primary12Margin"];
                this.columnPrimary12Value = base.Columns["Primary12Value"];
                this.columnPrimary12Frequency = base.Columns["Primary12Frequency"];
                this.columnPrimary36PassFailEnum = base.Columns["Primary36PassFailEnum"];
                this.columnPrimary36Limit = base.Columns["Primary36Limit"];
                this.columnPrimary36Margin = base.Columns["Primary36Margin"];
                this.columnPrimary36Value = base.Columns["Primary36Value"];
                this.columnPrimary36Frequency = base.Columns["Primary36Frequency"];
                this.columnPrimary45PassFailEnum = base.Columns["Primary45PassFailEnum"];
                this.columnPrimary45Limit = base.Columns["Primary45Limit"];
                this.columnPrimary45Margin = base.Columns["Primary45Margin"];
                this.columnPrimary45Value = base.Columns["Primary45Value"];
                this.columnPrimary45Frequency = base.Columns["Primary45Frequency"];
                this.columnPrimary78PassFailEnum = base.Columns["Primary78PassFailEnum"];
                this.columnPrimary78Limit = base.Columns["Primary78Limit"];
                this.columnPrimary78Margin = base.Columns["Primary78Margin"];
                this.columnPrimary78Value = base.Columns["Primary78Value"];
                this.columnPrimary78Frequency = base.Columns["Primary78Frequency"];
                this.columnSecondary12PassFailEnum = base.Columns["Secondary12PassFailEnum"];
                this.columnSecondary12Limit = base.Columns["Secondary12Limit"];
                this.columnSecondary12Margin = base.Columns["Secondary12Margin"];
                this.columnSecondary12Value = base.Columns["Secondary12Value"];
                this.columnSecondary12Frequency = base.Columns["Secondary12Frequency"];
                this.columnSecondary36PassFailEnum = base.Columns["Secondary36PassFailEnum"];
                this.columnSecondary36Limit = base.Columns["Secondary36Limit"];
                this.columnSecondary36Margin = base.Columns["Secondary36Margin"];
                this.columnSecondary36Value = base.Columns["Secondary36Value"];
                this.columnSecondary36Frequency = base.Columns["Secondary36Frequency"];
                this.columnSecondary45PassFailEnum = base.Columns["Secondary45PassFailEnum"];
                this.columnSecondary45Limit = base.Columns["Secondary45Limit"];
                this.columnSecondary45Margin = base.Columns["Secondary45Margin"];
                this.columnSecondary45Value = base.Columns["Secondary45Value"];
                this.columnSecondary45Frequency = base.Columns["Secondary45Frequency"];
                this.columnSecondary78PassFailEnum = base.Columns["Secondary78PassFailEnum"];
                this.columnSecondary78Limit = base.Columns["Secondary78Limit"];
                this.columnSecondary78Margin = base.Columns["Secondary78Margin"];
                this.columnSecondary78Value = base.Columns["Secondary78Value"];
                this.columnSecondary78Frequency = base.Columns["Secondary78Frequency"];
                this.columnDocument56_Id = base.Columns["Document56_Id"];
            }

        }
    }
}
