namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    using System;


    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairPSELFEXTResultDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSELFEXTResultRow AddTwistedPairPSELFEXTResultRow(global::System.Guid TwistedPairPSELFEXTResultKey, global::System.Guid TwistedPairCertificationResultKey, int WorstCaseOccuredAtEnum, int WorstCasePassFailEnum, double WorstCaseLimit, double WorstCaseMargin, double WorstCaseValue, double WorstCaseFrequency, int Primary12PassFailEnum, double Primary12Limit, double Primary12Margin, double Primary12Value, double Primary12Frequency, int Primary36PassFailEnum, double Primary36Limit, double Primary36Margin, double Primary36Value, double Primary36Frequency, int Primary45PassFailEnum, double Primary45Limit, double Primary45Margin, double Primary45Value, double Primary45Frequency, int Primary78PassFailEnum, double Primary78Limit, double Primary78Margin, double Primary78Value, double Primary78Frequency, int Secondary12PassFailEnum, double Secondary12Limit, double Secondary12Margin, double Secondary12Value, double Secondary12Frequency, int Secondary36PassFailEnum, double Secondary36Limit, double Secondary36Margin, double Secondary36Value, double Secondary36Frequency, int Secondary45PassFailEnum, double Secondary45Limit, double Secondary45Margin, double Secondary45Value, double Secondary45Frequency, int Secondary78PassFailEnum, double Secondary78Limit, double Secondary78Margin, double Secondary78Value, double Secondary78Frequency, Document55Row parentDocument55RowByDocument55_TwistedPairPSELFEXTResult) {
                TwistedPairPSELFEXTResultRow rowTwistedPairPSELFEXTResultRow = ((TwistedPairPSELFEXTResultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TwistedPairPSELFEXTResultKey,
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
                if ((parentDocument55RowByDocument55_TwistedPairPSELFEXTResult != null)) {
                    columnValuesArray[48] = parentDocument55RowByDocument55_TwistedPairPSELFEXTResult[0];
                }
                rowTwistedPairPSELFEXTResultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTwistedPairPSELFEXTResultRow);
                return rowTwistedPairPSELFEXTResultRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TwistedPairPSELFEXTResultDataTable cln = ((TwistedPairPSELFEXTResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TwistedPairPSELFEXTResultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTwistedPairPSELFEXTResultKey = base.Columns["TwistedPairPSELFEXTResultKey"];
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
                this.columnDocument55_Id = base.Columns["Document55_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairPSELFEXTResultKey = new global::System.Data.DataColumn("TwistedPairPSELFEXTResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairPSELFEXTResultKey);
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
                this.columnDocument55_Id = new global::System.Data.DataColumn("Document55_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument55_Id);
                this.columnTwistedPairPSELFEXTResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSELFEXTResultRow NewTwistedPairPSELFEXTResultRow() {
                return ((TwistedPairPSELFEXTResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairPSELFEXTResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairPSELFEXTResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TwistedPairPSELFEXTResultRowChanged != null)) {
                    this.TwistedPairPSELFEXTResultRowChanged(this, new TwistedPairPSELFEXTResultRowChangeEvent(((TwistedPairPSELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TwistedPairPSELFEXTResultRowChanging != null)) {
                    this.TwistedPairPSELFEXTResultRowChanging(this, new TwistedPairPSELFEXTResultRowChangeEvent(((TwistedPairPSELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TwistedPairPSELFEXTResultRowDeleted != null)) {
                    this.TwistedPairPSELFEXTResultRowDeleted(this, new TwistedPairPSELFEXTResultRowChangeEvent(((TwistedPairPSELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TwistedPairPSELFEXTResultRowDeleting != null)) {
                    this.TwistedPairPSELFEXTResultRowDeleting(this, new TwistedPairPSELFEXTResultRowChangeEvent(((TwistedPairPSELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTwistedPairPSELFEXTResultRow(TwistedPairPSELFEXTResultRow row) {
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
                attribute2.FixedValue = "TwistedPairPSELFEXTResultDataTable";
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
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document56DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDocument56_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document56DataTable() {
                this.TableName = "Document56";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document56DataTable(global::System.Data.DataTable table) {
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
            protected Document56DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public Document56Row this[int index] {
                get {
                    return ((Document56Row)(this.Rows[index]));
                }
            }
            
            public event Document56RowChangeEventHandler Document56RowChanging;
            
            public event Document56RowChangeEventHandler Document56RowChanged;
            
            public event Document56RowChangeEventHandler Document56RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocument56Row(Document56Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document56Row AddDocument56Row() {
                Document56Row rowDocument56Row = ((Document56Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowDocument56Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowDocument56Row);
                return rowDocument56Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Document56DataTable cln = ((Document56DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Document56DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocument56_Id = base.Columns["Document56_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocument56_Id = new global::System.Data.DataColumn("Document56_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument56_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDocument56_Id}, true));
                this.columnDocument56_Id.AutoIncrement = true;
                this.columnDocument56_Id.AllowDBNull = false;
                this.columnDocument56_Id.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document56Row NewDocument56Row() {
                return ((Document56Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Document56Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Document56Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Document56RowChanged != null)) {
                    this.Document56RowChanged(this, new Document56RowChangeEvent(((Document56Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Document56RowChanging != null)) {
                    this.Document56RowChanging(this, new Document56RowChangeEvent(((Document56Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Document56RowDeleted != null)) {
                    this.Document56RowDeleted(this, new Document56RowChangeEvent(((Document56Row)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
