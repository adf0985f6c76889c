#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Tornado : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TwistedPairACRResultRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Limit\' in table \'TwistedPairACRResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Margin\' in table \'TwistedPairACRResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Value\' in table \'TwistedPairACRResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and36Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and36Frequency\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12and45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Primary12and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Limit\' in table \'TwistedPairACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Margin\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Value\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and45Frequency\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary12and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Primary12and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Limit\' in table \'TwistedPairACRResult\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Margin\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Value\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary12and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary12and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary12and78Frequency\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary12and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36and45PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Primary36and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Limit\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Margin\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Value\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and45Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and45Frequency\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary36and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Primary36and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Limit\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Margin\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Value\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary36and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary36and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary36and78Frequency\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary36and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45and78PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Primary45and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78PassFailEnum\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary45and78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary45and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Limit\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary45and78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary45and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Margin\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary45and78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Value {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary45and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Value\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary45and78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45and78Frequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Primary45and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45and78Frequency\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Primary45and78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCaseOccuredAtEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.WorstCaseOccuredAtEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseOccuredAtEnum\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCaseOccuredAtEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorstCasePassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.WorstCasePassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCasePassFailEnum\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCasePassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseLimit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.WorstCaseLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseLimit\' in table \'TwistedPairACRResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCaseLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseMargin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.WorstCaseMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseMargin\' in table \'TwistedPairACRResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCaseMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseValue {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.WorstCaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseValue\' in table \'TwistedPairACRResult\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorstCaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.WorstCaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorstCaseFrequency\' in table \'TwistedPairACRResult\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.WorstCaseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and36PassFailEnum {
                get {
                    try {
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary12and36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36PassFailEnum\' in table \'TwistedPairACRR" +
                                "esult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Secondary12and36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Limit {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Limit\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Secondary12and36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Margin {
                get {
                    try {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Margin\' in table \'TwistedPairACRResult" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTwistedPairACRResult.Secondary12and36MarginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Value\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and36ValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and36Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and36Frequency\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and36FrequencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and45PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary12and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45PassFailEnum\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and45PassFailEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Limit\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and45LimitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Margin\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and45MarginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Value\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and45ValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and45Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and45Frequency\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and45FrequencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12and78PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary12and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78PassFailEnum\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and78PassFailEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Limit\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and78LimitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Margin\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and78MarginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Value\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and78ValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12and78Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary12and78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12and78Frequency\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary12and78FrequencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36and45PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary36and45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45PassFailEnum\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and45PassFailEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Limit\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and45LimitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Margin\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and45MarginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Value\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and45ValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and45Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and45Frequency\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and45FrequencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36and78PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairACRResult.Secondary36and78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78PassFailEnum\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and78PassFailEnumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36and78Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairACRResult.Secondary36and78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36and78Limit\' in table \'TwistedPairACRResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairACRResult.Secondary36and78LimitColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
