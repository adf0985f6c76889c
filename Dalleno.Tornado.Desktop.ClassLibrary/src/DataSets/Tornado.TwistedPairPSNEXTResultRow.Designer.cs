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
        public partial class TwistedPairPSNEXTResultRow : global::System.Data.DataRow
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary45PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Primary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45PassFailEnum\' in table \'TwistedPairPSNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Limit\' in table \'TwistedPairPSNEXTResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Margin\' in table \'TwistedPairPSNEXTResult\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Value\' in table \'TwistedPairPSNEXTResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary45Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary45Frequency\' in table \'TwistedPairPSNEXTResult\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Primary78PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Primary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78PassFailEnum\' in table \'TwistedPairPSNEXTResult\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Limit\' in table \'TwistedPairPSNEXTResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Margin\' in table \'TwistedPairPSNEXTResult\' is DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Value\' in table \'TwistedPairPSNEXTResult\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Primary78Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Primary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary78Frequency\' in table \'TwistedPairPSNEXTResult\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Primary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary12PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Secondary12PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12PassFailEnum\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary12PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary12LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Limit\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary12LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary12MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Margin\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary12MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary12ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Value\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary12ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary12Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary12FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary12Frequency\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary12FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary36PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Secondary36PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36PassFailEnum\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary36PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary36LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Limit\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary36LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary36MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Margin\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary36MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary36ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Value\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary36ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary36Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary36FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary36Frequency\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary36FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary45PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Secondary45PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45PassFailEnum\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary45PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary45LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Limit\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary45LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary45MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Margin\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary45MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary45ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Value\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary45ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary45Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary45FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary45Frequency\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary45FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Secondary78PassFailEnum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Secondary78PassFailEnumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78PassFailEnum\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary78PassFailEnumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Limit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary78LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Limit\' in table \'TwistedPairPSNEXTResult\' is DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary78LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Margin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary78MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Margin\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary78MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Value
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary78ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Value\' in table \'TwistedPairPSNEXTResult\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary78ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Secondary78Frequency
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTwistedPairPSNEXTResult.Secondary78FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Secondary78Frequency\' in table \'TwistedPairPSNEXTResult\' i" +
                                "s DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Secondary78FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document56_Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTwistedPairPSNEXTResult.Document56_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document56_Id\' in table \'TwistedPairPSNEXTResult\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tableTwistedPairPSNEXTResult.Document56_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tornado.Document56Row Document56Row
            {
                get
                {
                    return ((Tornado.Document56Row)(this.GetParentRow(this.Table.ParentRelations["Document56_TwistedPairPSNEXTResult"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["Document56_TwistedPairPSNEXTResult"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwistedPairCertificationResultKeyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.TwistedPairCertificationResultKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwistedPairCertificationResultKeyNull() {
                this[this.tableTwistedPairPSNEXTResult.TwistedPairCertificationResultKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseOccuredAtEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCaseOccuredAtEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseOccuredAtEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCaseOccuredAtEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCasePassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCasePassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCasePassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCasePassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseLimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCaseLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseLimitNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCaseLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseMarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCaseMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseMarginNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCaseMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCaseValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseValueNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCaseValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorstCaseFrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.WorstCaseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorstCaseFrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.WorstCaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary12ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary12FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary12FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary12FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary12FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary36PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary36PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary36LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary36LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary36MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary36MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary36ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary36ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary36FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary36FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary36FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary36FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary45PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary45PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary45LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary45LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary45MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary45MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary45ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary45ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary45FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary45FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary45FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary45FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary78PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary78PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary78LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary78LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary78MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary78MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary78ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary78ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary78FrequencyNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Primary78FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimary78FrequencyNull() {
                this[this.tableTwistedPairPSNEXTResult.Primary78FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12PassFailEnumNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary12PassFailEnumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12PassFailEnumNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary12PassFailEnumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12LimitNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary12LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12LimitNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary12LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12MarginNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary12MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12MarginNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary12MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondary12ValueNull() {
                return this.IsNull(this.tableTwistedPairPSNEXTResult.Secondary12ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondary12ValueNull() {
                this[this.tableTwistedPairPSNEXTResult.Secondary12ValueColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
