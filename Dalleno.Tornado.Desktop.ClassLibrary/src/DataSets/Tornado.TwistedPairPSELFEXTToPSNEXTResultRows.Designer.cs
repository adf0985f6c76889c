#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        public partial class TwistedPairPSELFEXTResultRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Primary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary36FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary45FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78PassFailEnumNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78LimitNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78MarginNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78ValueNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Secondary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary78FrequencyNull() {
                this[this.tableTwistedPairPSELFEXTResult.Secondary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocument55_IdNull() {
                return this.IsNull(this.tableTwistedPairPSELFEXTResult.Document55_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocument55_IdNull() {
                this[this.tableTwistedPairPSELFEXTResult.Document55_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Document56Row : global::System.Data.DataRow {
            
            private Document56DataTable tableDocument56;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Document56Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument56 = ((Document56DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document56_Id {
                get {
                    return ((int)(this[this.tableDocument56.Document56_IdColumn]));
                }
                set {
                    this[this.tableDocument56.Document56_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairPSNEXTResultRow[] GetTwistedPairPSNEXTResultRows() {
                if ((this.Table.ChildRelations["Document56_TwistedPairPSNEXTResult"] == null)) {
                    return new TwistedPairPSNEXTResultRow[0];
                }
                else {
                    return ((TwistedPairPSNEXTResultRow[])(base.GetChildRows(this.Table.ChildRelations["Document56_TwistedPairPSNEXTResult"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairPSNEXTResultRow : global::System.Data.DataRow {
            
            private TwistedPairPSNEXTResultDataTable tableTwistedPairPSNEXTResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TwistedPairPSNEXTResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTwistedPairPSNEXTResult = ((TwistedPairPSNEXTResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairPSNEXTResultKey {
                get {
                    return ((global::System.Guid)(this[this.tableTwistedPairPSNEXTResult.TwistedPairPSNEXTResultKeyColumn]));
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.TwistedPairPSNEXTResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TwistedPairCertificationResultKey {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTwistedPairPSNEXTResult.TwistedPairCertificationResultKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwistedPairCertificationResultKey\' in table \'TwistedPairPSNEXTResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.TwistedPairCertificationResultKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairPSNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairPSNEXTResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairPSNEXTResult\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Primary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12PassFailEnum\' in table \'TwistedPairPSNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Limit\' in table \'TwistedPairPSNEXTResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Margin\' in table \'TwistedPairPSNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Value\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12Frequency\' in table \'TwistedPairPSNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Primary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36PassFailEnum\' in table \'TwistedPairPSNEXTResult\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Limit\' in table \'TwistedPairPSNEXTResult\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Margin\' in table \'TwistedPairPSNEXTResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Value\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Frequency\' in table \'TwistedPairPSNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairPSNEXTResult.Primary36FrequencyColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
