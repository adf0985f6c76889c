#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairLengthResultRow : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair45PassedNull()
            {
                this[this.tableTwistedPairLengthResult.Pair45PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPair78PassedNull()
            {
                return this.IsNull(this.tableTwistedPairLengthResult.Pair78PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPair78PassedNull()
            {
                this[this.tableTwistedPairLengthResult.Pair78PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument47_IdNull()
            {
                return this.IsNull(this.tableTwistedPairLengthResult.Document47_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument47_IdNull()
            {
                this[this.tableTwistedPairLengthResult.Document47_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document48Row : global::System.Data.DataRow
        {
            
            private Document48DataTable tableDocument48;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document48Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDocument48 = ((Document48DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document48_Id
            {
                get
                {
                    return ((int)(this[this.tableDocument48.Document48_IdColumn]));
                }
                set
                {
                    this[this.tableDocument48.Document48_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairLimitRow[] GetTwistedPairLimitRows()
            {
                if ((this.Table.ChildRelations["Document48_TwistedPairLimit"] == null))
                {
                    return new TwistedPairLimitRow[0];
                }
                else
                {
                    return ((TwistedPairLimitRow[])(base.GetChildRows(this.Table.ChildRelations["Document48_TwistedPairLimit"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairLimitRow : global::System.Data.DataRow
        {
            
            private TwistedPairLimitDataTable tableTwistedPairLimit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairLimitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTwistedPairLimit = ((TwistedPairLimitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLimitKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairLimit.TwistedPairLimitKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.TwistedPairLimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MeasurementTypeEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimit.MeasurementTypeEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.MeasurementTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description
            {
                get
                {
                    return ((string)(this[this.tableTwistedPairLimit.DescriptionColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OneMeterNormalized
            {
                get
                {
                    return ((bool)(this[this.tableTwistedPairLimit.OneMeterNormalizedColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.OneMeterNormalizedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Obsolete
            {
                get
                {
                    return ((bool)(this[this.tableTwistedPairLimit.ObsoleteColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.ObsoleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CableMediaTypeEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimit.CableMediaTypeEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.CableMediaTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTwistedPairLimit.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'TwistedPairLimit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairLimit.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastModified
            {
                get
                {
                    return ((global::System.DateTime)(this[this.tableTwistedPairLimit.LastModifiedColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.LastModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OriginTypeEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimit.OriginTypeEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.OriginTypeEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name
            {
                get
                {
                    return ((string)(this[this.tableTwistedPairLimit.NameColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimit.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document48_Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairLimit.Document48_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document48_Id\' in table \'TwistedPairLimit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairLimit.Document48_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document48Row Document48Row
            {
                get
                {
                    return ((Document48Row)(this.GetParentRow(this.Table.ParentRelations["Document48_TwistedPairLimit"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["Document48_TwistedPairLimit"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull()
            {
                return this.IsNull(this.tableTwistedPairLimit.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull()
            {
                this[this.tableTwistedPairLimit.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument48_IdNull()
            {
                return this.IsNull(this.tableTwistedPairLimit.Document48_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument48_IdNull()
            {
                this[this.tableTwistedPairLimit.Document48_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document49Row : global::System.Data.DataRow
        {
            
            private Document49DataTable tableDocument49;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document49Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDocument49 = ((Document49DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document49_Id
            {
                get
                {
                    return ((int)(this[this.tableDocument49.Document49_IdColumn]));
                }
                set
                {
                    this[this.tableDocument49.Document49_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairLimitEvaluationConditionRow[] GetTwistedPairLimitEvaluationConditionRows()
            {
                if ((this.Table.ChildRelations["Document49_TwistedPairLimitEvaluationCondition"] == null))
                {
                    return new TwistedPairLimitEvaluationConditionRow[0];
                }
                else
                {
                    return ((TwistedPairLimitEvaluationConditionRow[])(base.GetChildRows(this.Table.ChildRelations["Document49_TwistedPairLimitEvaluationCondition"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairLimitEvaluationConditionRow : global::System.Data.DataRow
        {
            
            private TwistedPairLimitEvaluationConditionDataTable tableTwistedPairLimitEvaluationCondition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairLimitEvaluationConditionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTwistedPairLimitEvaluationCondition = ((TwistedPairLimitEvaluationConditionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLimitEvaluationConditionKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairLimitEvaluationCondition.TwistedPairLimitEvaluationConditionKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.TwistedPairLimitEvaluationConditionKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLimitKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairLimitEvaluationCondition.TwistedPairLimitKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.TwistedPairLimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrimaryTestEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitEvaluationCondition.PrimaryTestEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.PrimaryTestEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConditionalTestEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitEvaluationCondition.ConditionalTestEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.ConditionalTestEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConditionalValue
            {
                get
                {
                    return ((double)(this[this.tableTwistedPairLimitEvaluationCondition.ConditionalValueColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.ConditionalValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConditionalEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitEvaluationCondition.ConditionalEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.ConditionalEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document49_Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document49_Id\' in table \'TwistedPairLimitEvaluationCondition" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document49Row Document49Row
            {
                get
                {
                    return ((Document49Row)(this.GetParentRow(this.Table.ParentRelations["Document49_TwistedPairLimitEvaluationCondition"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["Document49_TwistedPairLimitEvaluationCondition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument49_IdNull()
            {
                return this.IsNull(this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument49_IdNull()
            {
                this[this.tableTwistedPairLimitEvaluationCondition.Document49_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document50Row : global::System.Data.DataRow
        {
            
            private Document50DataTable tableDocument50;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document50Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDocument50 = ((Document50DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document50_Id
            {
                get
                {
                    return ((int)(this[this.tableDocument50.Document50_IdColumn]));
                }
                set
                {
                    this[this.tableDocument50.Document50_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairLimitLineFormulaRow[] GetTwistedPairLimitLineFormulaRows()
            {
                if ((this.Table.ChildRelations["Document50_TwistedPairLimitLineFormula"] == null))
                {
                    return new TwistedPairLimitLineFormulaRow[0];
                }
                else
                {
                    return ((TwistedPairLimitLineFormulaRow[])(base.GetChildRows(this.Table.ChildRelations["Document50_TwistedPairLimitLineFormula"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairLimitLineFormulaRow : global::System.Data.DataRow
        {
            
            private TwistedPairLimitLineFormulaDataTable tableTwistedPairLimitLineFormula;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairLimitLineFormulaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTwistedPairLimitLineFormula = ((TwistedPairLimitLineFormulaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLimitLineFormulaKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairLimitLineFormula.TwistedPairLimitLineFormulaKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.TwistedPairLimitLineFormulaKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairLimitKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairLimitLineFormula.TwistedPairLimitKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.TwistedPairLimitKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StopFrequency
            {
                get
                {
                    return ((double)(this[this.tableTwistedPairLimitLineFormula.StopFrequencyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.StopFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FormulaEnum
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.FormulaEnumColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.FormulaEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UsedForEvaluation
            {
                get
                {
                    return ((bool)(this[this.tableTwistedPairLimitLineFormula.UsedForEvaluationColumn]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.UsedForEvaluationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient1
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient1Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient2
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient2Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient3
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient3Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient4
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient4Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient5
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient5Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient6
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient6Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient7
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient7Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient8
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient8Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient9
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient9Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Coefficient10
            {
                get
                {
                    return ((int)(this[this.tableTwistedPairLimitLineFormula.Coefficient10Column]));
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Coefficient10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document50_Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairLimitLineFormula.Document50_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document50_Id\' in table \'TwistedPairLimitLineFormula\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairLimitLineFormula.Document50_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document50Row Document50Row
            {
                get
                {
                    return ((Document50Row)(this.GetParentRow(this.Table.ParentRelations["Document50_TwistedPairLimitLineFormula"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["Document50_TwistedPairLimitLineFormula"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument50_IdNull()
            {
                return this.IsNull(this.tableTwistedPairLimitLineFormula.Document50_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument50_IdNull()
            {
                this[this.tableTwistedPairLimitLineFormula.Document50_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Document51Row : global::System.Data.DataRow
        {
            
            private Document51DataTable tableDocument51;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document51Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDocument51 = ((Document51DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document51_Id
            {
                get
                {
                    return ((int)(this[this.tableDocument51.Document51_IdColumn]));
                }
                set
                {
                    this[this.tableDocument51.Document51_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairNEXTResultRow[] GetTwistedPairNEXTResultRows()
            {
                if ((this.Table.ChildRelations["Document51_TwistedPairNEXTResult"] == null))
                {
                    return new TwistedPairNEXTResultRow[0];
                }
                else
                {
                    return ((TwistedPairNEXTResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document51_TwistedPairNEXTResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairNEXTResultRow : global::System.Data.DataRow
        {
            
            private TwistedPairNEXTResultDataTable tableTwistedPairNEXTResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairNEXTResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTwistedPairNEXTResult = ((TwistedPairNEXTResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairNEXTResultKey
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableTwistedPairNEXTResult.TwistedPairNEXTResultKeyColumn]));
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.TwistedPairNEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableTwistedPairNEXTResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairNEX" +
                                "TResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairNEXTResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairNEXTResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairNEXTResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairNEXTResult\' is DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12and36PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary12and36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36PassFailEnum\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Margin\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Value\' in table \'TwistedPairNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Frequency\' in table \'TwistedPairNEXTResult" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12and45PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairNEXTResult.Primary12and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45PassFailEnum\' in table \'TwistedPairNEXTRes" +
                                "ult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairNEXTResult.Primary12and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Limit\' in table \'TwistedPairNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairNEXTResult.Primary12and45LimitColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
