#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairReturnLossResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Limit\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Margin\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Value\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36Frequency\' in table \'TwistedPairReturnLossResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Primary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45PassFailEnum\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Limit\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Margin\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Value\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Frequency\' in table \'TwistedPairReturnLossResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Primary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78PassFailEnum\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Limit\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Margin\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Value\' in table \'TwistedPairReturnLossResult\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Primary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Frequency\' in table \'TwistedPairReturnLossResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Primary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Limit\' in table \'TwistedPairReturnLossResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Margin\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Value\' in table \'TwistedPairReturnLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Frequency\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Limit\' in table \'TwistedPairReturnLossResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Margin\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Value\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Frequency\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Limit\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Margin\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Value\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Frequency\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78PassFailEnum\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Limit\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Margin\' in table \'TwistedPairReturnLossResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Value\' in table \'TwistedPairReturnLossResult\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairReturnLossResult.Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Frequency\' in table \'TwistedPairReturnLossResu" +
                                "lt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document58_Id {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairReturnLossResult.Document58_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document58_Id\' in table \'TwistedPairReturnLossResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairReturnLossResult.Document58_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Document58Row Document58Row {
                get {
                    return ((Document58Row)(this.GetParentRow(this.Table.ParentRelations["Document58_TwistedPairReturnLossResult"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Document58_TwistedPairReturnLossResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairReturnLossResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairReturnLossResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12PassFailEnumNull() {
                this[this.tableTwistedPairReturnLossResult.Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12LimitNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12LimitNull() {
                this[this.tableTwistedPairReturnLossResult.Primary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12MarginNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12MarginNull() {
                this[this.tableTwistedPairReturnLossResult.Primary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12ValueNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12ValueNull() {
                this[this.tableTwistedPairReturnLossResult.Primary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12FrequencyNull() {
                this[this.tableTwistedPairReturnLossResult.Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36PassFailEnumNull() {
                this[this.tableTwistedPairReturnLossResult.Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36LimitNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36LimitNull() {
                this[this.tableTwistedPairReturnLossResult.Primary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36MarginNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36MarginNull() {
                this[this.tableTwistedPairReturnLossResult.Primary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36ValueNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36ValueNull() {
                this[this.tableTwistedPairReturnLossResult.Primary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36FrequencyNull() {
                this[this.tableTwistedPairReturnLossResult.Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45PassFailEnumNull() {
                this[this.tableTwistedPairReturnLossResult.Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45LimitNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45LimitNull() {
                this[this.tableTwistedPairReturnLossResult.Primary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45MarginNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45MarginNull() {
                this[this.tableTwistedPairReturnLossResult.Primary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45ValueNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45ValueNull() {
                this[this.tableTwistedPairReturnLossResult.Primary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45FrequencyNull() {
                this[this.tableTwistedPairReturnLossResult.Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78PassFailEnumNull() {
                this[this.tableTwistedPairReturnLossResult.Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78LimitNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78LimitNull() {
                this[this.tableTwistedPairReturnLossResult.Primary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78MarginNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78MarginNull() {
                this[this.tableTwistedPairReturnLossResult.Primary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78ValueNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78ValueNull() {
                this[this.tableTwistedPairReturnLossResult.Primary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairReturnLossResult.Primary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78FrequencyNull() {
                this[this.tableTwistedPairReturnLossResult.Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
