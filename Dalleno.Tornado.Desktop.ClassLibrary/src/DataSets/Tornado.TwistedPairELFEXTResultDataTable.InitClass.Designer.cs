#pragma warning disable 1591

namespace Dalleno.Tornado.Desktop.ClassLibrary.DataSets {
    
    
    public partial class Tornado : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TwistedPairELFEXTResultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTwistedPairELFEXTResultKey = new global::System.Data.DataColumn("TwistedPairELFEXTResultKey", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwistedPairELFEXTResultKey);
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
                this.columnPrimary12Secondary36PassFailEnum = new global::System.Data.DataColumn("Primary12Secondary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary36PassFailEnum);
                this.columnPrimary12Secondary36Limit = new global::System.Data.DataColumn("Primary12Secondary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary36Limit);
                this.columnPrimary12Secondary36Margin = new global::System.Data.DataColumn("Primary12Secondary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary36Margin);
                this.columnPrimary12Secondary36Value = new global::System.Data.DataColumn("Primary12Secondary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary36Value);
                this.columnPrimary12Secondary36Frequency = new global::System.Data.DataColumn("Primary12Secondary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary36Frequency);
                this.columnPrimary12Secondary45PassFailEnum = new global::System.Data.DataColumn("Primary12Secondary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary45PassFailEnum);
                this.columnPrimary12Secondary45Limit = new global::System.Data.DataColumn("Primary12Secondary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary45Limit);
                this.columnPrimary12Secondary45Margin = new global::System.Data.DataColumn("Primary12Secondary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary45Margin);
                this.columnPrimary12Secondary45Value = new global::System.Data.DataColumn("Primary12Secondary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary45Value);
                this.columnPrimary12Secondary45Frequency = new global::System.Data.DataColumn("Primary12Secondary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary45Frequency);
                this.columnPrimary12Secondary78PassFailEnum = new global::System.Data.DataColumn("Primary12Secondary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary78PassFailEnum);
                this.columnPrimary12Secondary78Limit = new global::System.Data.DataColumn("Primary12Secondary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary78Limit);
                this.columnPrimary12Secondary78Margin = new global::System.Data.DataColumn("Primary12Secondary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary78Margin);
                this.columnPrimary12Secondary78Value = new global::System.Data.DataColumn("Primary12Secondary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary78Value);
                this.columnPrimary12Secondary78Frequency = new global::System.Data.DataColumn("Primary12Secondary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary12Secondary78Frequency);
                this.columnPrimary36Secondary12PassFailEnum = new global::System.Data.DataColumn("Primary36Secondary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary12PassFailEnum);
                this.columnPrimary36Secondary12Limit = new global::System.Data.DataColumn("Primary36Secondary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary12Limit);
                this.columnPrimary36Secondary12Margin = new global::System.Data.DataColumn("Primary36Secondary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary12Margin);
                this.columnPrimary36Secondary12Value = new global::System.Data.DataColumn("Primary36Secondary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary12Value);
                this.columnPrimary36Secondary12Frequency = new global::System.Data.DataColumn("Primary36Secondary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary12Frequency);
                this.columnPrimary36Secondary45PassFailEnum = new global::System.Data.DataColumn("Primary36Secondary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary45PassFailEnum);
                this.columnPrimary36Secondary45Limit = new global::System.Data.DataColumn("Primary36Secondary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary45Limit);
                this.columnPrimary36Secondary45Margin = new global::System.Data.DataColumn("Primary36Secondary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary45Margin);
                this.columnPrimary36Secondary45Value = new global::System.Data.DataColumn("Primary36Secondary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary45Value);
                this.columnPrimary36Secondary45Frequency = new global::System.Data.DataColumn("Primary36Secondary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary45Frequency);
                this.columnPrimary36Secondary78PassFailEnum = new global::System.Data.DataColumn("Primary36Secondary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary78PassFailEnum);
                this.columnPrimary36Secondary78Limit = new global::System.Data.DataColumn("Primary36Secondary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary78Limit);
                this.columnPrimary36Secondary78Margin = new global::System.Data.DataColumn("Primary36Secondary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary78Margin);
                this.columnPrimary36Secondary78Value = new global::System.Data.DataColumn("Primary36Secondary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary78Value);
                this.columnPrimary36Secondary78Frequency = new global::System.Data.DataColumn("Primary36Secondary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary36Secondary78Frequency);
                this.columnPrimary45Secondary12PassFailEnum = new global::System.Data.DataColumn("Primary45Secondary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary12PassFailEnum);
                this.columnPrimary45Secondary12Limit = new global::System.Data.DataColumn("Primary45Secondary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary12Limit);
                this.columnPrimary45Secondary12Margin = new global::System.Data.DataColumn("Primary45Secondary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary12Margin);
                this.columnPrimary45Secondary12Value = new global::System.Data.DataColumn("Primary45Secondary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary12Value);
                this.columnPrimary45Secondary12Frequency = new global::System.Data.DataColumn("Primary45Secondary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary12Frequency);
                this.columnPrimary45Secondary36PassFailEnum = new global::System.Data.DataColumn("Primary45Secondary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary36PassFailEnum);
                this.columnPrimary45Secondary36Limit = new global::System.Data.DataColumn("Primary45Secondary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary36Limit);
                this.columnPrimary45Secondary36Margin = new global::System.Data.DataColumn("Primary45Secondary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary36Margin);
                this.columnPrimary45Secondary36Value = new global::System.Data.DataColumn("Primary45Secondary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary36Value);
                this.columnPrimary45Secondary36Frequency = new global::System.Data.DataColumn("Primary45Secondary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary36Frequency);
                this.columnPrimary45Secondary78PassFailEnum = new global::System.Data.DataColumn("Primary45Secondary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary78PassFailEnum);
                this.columnPrimary45Secondary78Limit = new global::System.Data.DataColumn("Primary45Secondary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary78Limit);
                this.columnPrimary45Secondary78Margin = new global::System.Data.DataColumn("Primary45Secondary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary78Margin);
                this.columnPrimary45Secondary78Value = new global::System.Data.DataColumn("Primary45Secondary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary78Value);
                this.columnPrimary45Secondary78Frequency = new global::System.Data.DataColumn("Primary45Secondary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary45Secondary78Frequency);
                this.columnPrimary78Secondary12PassFailEnum = new global::System.Data.DataColumn("Primary78Secondary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary12PassFailEnum);
                this.columnPrimary78Secondary12Limit = new global::System.Data.DataColumn("Primary78Secondary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary12Limit);
                this.columnPrimary78Secondary12Margin = new global::System.Data.DataColumn("Primary78Secondary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary12Margin);
                this.columnPrimary78Secondary12Value = new global::System.Data.DataColumn("Primary78Secondary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary12Value);
                this.columnPrimary78Secondary12Frequency = new global::System.Data.DataColumn("Primary78Secondary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary12Frequency);
                this.columnPrimary78Secondary36PassFailEnum = new global::System.Data.DataColumn("Primary78Secondary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary36PassFailEnum);
                this.columnPrimary78Secondary36Limit = new global::System.Data.DataColumn("Primary78Secondary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary36Limit);
                this.columnPrimary78Secondary36Margin = new global::System.Data.DataColumn("Primary78Secondary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary36Margin);
                this.columnPrimary78Secondary36Value = new global::System.Data.DataColumn("Primary78Secondary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary36Value);
                this.columnPrimary78Secondary36Frequency = new global::System.Data.DataColumn("Primary78Secondary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary36Frequency);
                this.columnPrimary78Secondary45PassFailEnum = new global::System.Data.DataColumn("Primary78Secondary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary45PassFailEnum);
                this.columnPrimary78Secondary45Limit = new global::System.Data.DataColumn("Primary78Secondary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary45Limit);
                this.columnPrimary78Secondary45Margin = new global::System.Data.DataColumn("Primary78Secondary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary45Margin);
                this.columnPrimary78Secondary45Value = new global::System.Data.DataColumn("Primary78Secondary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary45Value);
                this.columnPrimary78Secondary45Frequency = new global::System.Data.DataColumn("Primary78Secondary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary78Secondary45Frequency);
                this.columnSecondary12Primary36PassFailEnum = new global::System.Data.DataColumn("Secondary12Primary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary36PassFailEnum);
                this.columnSecondary12Primary36Limit = new global::System.Data.DataColumn("Secondary12Primary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary36Limit);
                this.columnSecondary12Primary36Margin = new global::System.Data.DataColumn("Secondary12Primary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary36Margin);
                this.columnSecondary12Primary36Value = new global::System.Data.DataColumn("Secondary12Primary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary36Value);
                this.columnSecondary12Primary36Frequency = new global::System.Data.DataColumn("Secondary12Primary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary36Frequency);
                this.columnSecondary12Primary45PassFailEnum = new global::System.Data.DataColumn("Secondary12Primary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary45PassFailEnum);
                this.columnSecondary12Primary45Limit = new global::System.Data.DataColumn("Secondary12Primary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary45Limit);
                this.columnSecondary12Primary45Margin = new global::System.Data.DataColumn("Secondary12Primary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary45Margin);
                this.columnSecondary12Primary45Value = new global::System.Data.DataColumn("Secondary12Primary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary45Value);
                this.columnSecondary12Primary45Frequency = new global::System.Data.DataColumn("Secondary12Primary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary45Frequency);
                this.columnSecondary12Primary78PassFailEnum = new global::System.Data.DataColumn("Secondary12Primary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary78PassFailEnum);
                this.columnSecondary12Primary78Limit = new global::System.Data.DataColumn("Secondary12Primary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary78Limit);
                this.columnSecondary12Primary78Margin = new global::System.Data.DataColumn("Secondary12Primary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary78Margin);
                this.columnSecondary12Primary78Value = new global::System.Data.DataColumn("Secondary12Primary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary78Value);
                this.columnSecondary12Primary78Frequency = new global::System.Data.DataColumn("Secondary12Primary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary12Primary78Frequency);
                this.columnSecondary36Primary12PassFailEnum = new global::System.Data.DataColumn("Secondary36Primary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary12PassFailEnum);
                this.columnSecondary36Primary12Limit = new global::System.Data.DataColumn("Secondary36Primary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary12Limit);
                this.columnSecondary36Primary12Margin = new global::System.Data.DataColumn("Secondary36Primary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary12Margin);
                this.columnSecondary36Primary12Value = new global::System.Data.DataColumn("Secondary36Primary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary12Value);
                this.columnSecondary36Primary12Frequency = new global::System.Data.DataColumn("Secondary36Primary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary12Frequency);
                this.columnSecondary36Primary45PassFailEnum = new global::System.Data.DataColumn("Secondary36Primary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary45PassFailEnum);
                this.columnSecondary36Primary45Limit = new global::System.Data.DataColumn("Secondary36Primary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary45Limit);
                this.columnSecondary36Primary45Margin = new global::System.Data.DataColumn("Secondary36Primary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary45Margin);
                this.columnSecondary36Primary45Value = new global::System.Data.DataColumn("Secondary36Primary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary45Value);
                this.columnSecondary36Primary45Frequency = new global::System.Data.DataColumn("Secondary36Primary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary45Frequency);
                this.columnSecondary36Primary78PassFailEnum = new global::System.Data.DataColumn("Secondary36Primary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary78PassFailEnum);
                this.columnSecondary36Primary78Limit = new global::System.Data.DataColumn("Secondary36Primary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary78Limit);
                this.columnSecondary36Primary78Margin = new global::System.Data.DataColumn("Secondary36Primary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary78Margin);
                this.columnSecondary36Primary78Value = new global::System.Data.DataColumn("Secondary36Primary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary78Value);
                this.columnSecondary36Primary78Frequency = new global::System.Data.DataColumn("Secondary36Primary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary36Primary78Frequency);
                this.columnSecondary45Primary12PassFailEnum = new global::System.Data.DataColumn("Secondary45Primary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary12PassFailEnum);
                this.columnSecondary45Primary12Limit = new global::System.Data.DataColumn("Secondary45Primary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary12Limit);
                this.columnSecondary45Primary12Margin = new global::System.Data.DataColumn("Secondary45Primary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary12Margin);
                this.columnSecondary45Primary12Value = new global::System.Data.DataColumn("Secondary45Primary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary12Value);
                this.columnSecondary45Primary12Frequency = new global::System.Data.DataColumn("Secondary45Primary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary12Frequency);
                this.columnSecondary45Primary36PassFailEnum = new global::System.Data.DataColumn("Secondary45Primary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary36PassFailEnum);
                this.columnSecondary45Primary36Limit = new global::System.Data.DataColumn("Secondary45Primary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary36Limit);
                this.columnSecondary45Primary36Margin = new global::System.Data.DataColumn("Secondary45Primary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary36Margin);
                this.columnSecondary45Primary36Value = new global::System.Data.DataColumn("Secondary45Primary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary36Value);
                this.columnSecondary45Primary36Frequency = new global::System.Data.DataColumn("Secondary45Primary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary36Frequency);
                this.columnSecondary45Primary78PassFailEnum = new global::System.Data.DataColumn("Secondary45Primary78PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary78PassFailEnum);
                this.columnSecondary45Primary78Limit = new global::System.Data.DataColumn("Secondary45Primary78Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary78Limit);
                this.columnSecondary45Primary78Margin = new global::System.Data.DataColumn("Secondary45Primary78Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary78Margin);
                this.columnSecondary45Primary78Value = new global::System.Data.DataColumn("Secondary45Primary78Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary78Value);
                this.columnSecondary45Primary78Frequency = new global::System.Data.DataColumn("Secondary45Primary78Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary45Primary78Frequency);
                this.columnSecondary78Primary12PassFailEnum = new global::System.Data.DataColumn("Secondary78Primary12PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary12PassFailEnum);
                this.columnSecondary78Primary12Limit = new global::System.Data.DataColumn("Secondary78Primary12Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary12Limit);
                this.columnSecondary78Primary12Margin = new global::System.Data.DataColumn("Secondary78Primary12Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary12Margin);
                this.columnSecondary78Primary12Value = new global::System.Data.DataColumn("Secondary78Primary12Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary12Value);
                this.columnSecondary78Primary12Frequency = new global::System.Data.DataColumn("Secondary78Primary12Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary12Frequency);
                this.columnSecondary78Primary36PassFailEnum = new global::System.Data.DataColumn("Secondary78Primary36PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary36PassFailEnum);
                this.columnSecondary78Primary36Limit = new global::System.Data.DataColumn("Secondary78Primary36Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary36Limit);
                this.columnSecondary78Primary36Margin = new global::System.Data.DataColumn("Secondary78Primary36Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary36Margin);
                this.columnSecondary78Primary36Value = new global::System.Data.DataColumn("Secondary78Primary36Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary36Value);
                this.columnSecondary78Primary36Frequency = new global::System.Data.DataColumn("Secondary78Primary36Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary36Frequency);
                this.columnSecondary78Primary45PassFailEnum = new global::System.Data.DataColumn("Secondary78Primary45PassFailEnum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary45PassFailEnum);
                this.columnSecondary78Primary45Limit = new global::System.Data.DataColumn("Secondary78Primary45Limit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary45Limit);
                this.columnSecondary78Primary45Margin = new global::System.Data.DataColumn("Secondary78Primary45Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary45Margin);
                this.columnSecondary78Primary45Value = new global::System.Data.DataColumn("Secondary78Primary45Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary45Value);
                this.columnSecondary78Primary45Frequency = new global::System.Data.DataColumn("Secondary78Primary45Frequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondary78Primary45Frequency);
                this.columnDocument43_Id = new global::System.Data.DataColumn("Document43_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDocument43_Id);
                this.columnTwistedPairELFEXTResultKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TwistedPairELFEXTResultRow NewTwistedPairELFEXTResultRow() {
                return ((TwistedPairELFEXTResultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TwistedPairELFEXTResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TwistedPairELFEXTResultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TwistedPairELFEXTResultRowChanged != null)) {
                    this.TwistedPairELFEXTResultRowChanged(this, new TwistedPairELFEXTResultRowChangeEvent(((TwistedPairELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TwistedPairELFEXTResultRowChanging != null)) {
                    this.TwistedPairELFEXTResultRowChanging(this, new TwistedPairELFEXTResultRowChangeEvent(((TwistedPairELFEXTResultRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TwistedPairELFEXTResultRowDeleted != null)) {
                    this.TwistedPairELFEXTResultRowDeleted(this, new TwistedPairELFEXTResultRowChangeEvent(((TwistedPairELFEXTResultRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
