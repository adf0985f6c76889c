using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Power-sum ELFEXT results of one certification test, for each pair at both cable ends.
    /// The fields follow the columns of its table; ReadFile reads one record of a certification
    /// result file in that order (16 bytes per key, Int32 for the enum codes, Double for values).
    /// </summary>
    [Serializable]
    public class TwistedPairPSELFEXTResult
    {
        public Oid TwistedPairPSELFEXTResultKey = new Oid();
        public Oid TwistedPairCertificationResultKey = new Oid();
        public int WorstCaseOccuredAtEnum;
        public int WorstCasePassFailEnum;
        public double WorstCaseLimit;
        public double WorstCaseMargin;
        public double WorstCaseValue;
        public double WorstCaseFrequency;
        public int Primary12PassFailEnum;
        public double Primary12Limit;
        public double Primary12Margin;
        public double Primary12Value;
        public double Primary12Frequency;
        public int Primary36PassFailEnum;
        public double Primary36Limit;
        public double Primary36Margin;
        public double Primary36Value;
        public double Primary36Frequency;
        public int Primary45PassFailEnum;
        public double Primary45Limit;
        public double Primary45Margin;
        public double Primary45Value;
        public double Primary45Frequency;
        public int Primary78PassFailEnum;
        public double Primary78Limit;
        public double Primary78Margin;
        public double Primary78Value;
        public double Primary78Frequency;
        public int Secondary12PassFailEnum;
        public double Secondary12Limit;
        public double Secondary12Margin;
        public double Secondary12Value;
        public double Secondary12Frequency;
        public int Secondary36PassFailEnum;
        public double Secondary36Limit;
        public double Secondary36Margin;
        public double Secondary36Value;
        public double Secondary36Frequency;
        public int Secondary45PassFailEnum;
        public double Secondary45Limit;
        public double Secondary45Margin;
        public double Secondary45Value;
        public double Secondary45Frequency;
        public int Secondary78PassFailEnum;
        public double Secondary78Limit;
        public double Secondary78Margin;
        public double Secondary78Value;
        public double Secondary78Frequency;

        public TwistedPairPSELFEXTResult()
        {
        }

        /// <summary>
        /// Reads one record, field by field in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            TwistedPairPSELFEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            WorstCaseOccuredAtEnum = Reader.ReadInt32();
            WorstCasePassFailEnum = Reader.ReadInt32();
            WorstCaseLimit = Reader.ReadDouble();
            WorstCaseMargin = Reader.ReadDouble();
            WorstCaseValue = Reader.ReadDouble();
            WorstCaseFrequency = Reader.ReadDouble();
            Primary12PassFailEnum = Reader.ReadInt32();
            Primary12Limit = Reader.ReadDouble();
            Primary12Margin = Reader.ReadDouble();
            Primary12Value = Reader.ReadDouble();
            Primary12Frequency = Reader.ReadDouble();
            Primary36PassFailEnum = Reader.ReadInt32();
            Primary36Limit = Reader.ReadDouble();
            Primary36Margin = Reader.ReadDouble();
            Primary36Value = Reader.ReadDouble();
            Primary36Frequency = Reader.ReadDouble();
            Primary45PassFailEnum = Reader.ReadInt32();
            Primary45Limit = Reader.ReadDouble();
            Primary45Margin = Reader.ReadDouble();
            Primary45Value = Reader.ReadDouble();
            Primary45Frequency = Reader.ReadDouble();
            Primary78PassFailEnum = Reader.ReadInt32();
            Primary78Limit = Reader.ReadDouble();
            Primary78Margin = Reader.ReadDouble();
            Primary78Value = Reader.ReadDouble();
            Primary78Frequency = Reader.ReadDouble();
            Secondary12PassFailEnum = Reader.ReadInt32();
            Secondary12Limit = Reader.ReadDouble();
            Secondary12Margin = Reader.ReadDouble();
            Secondary12Value = Reader.ReadDouble();
            Secondary12Frequency = Reader.ReadDouble();
            Secondary36PassFailEnum = Reader.ReadInt32();
            Secondary36Limit = Reader.ReadDouble();
            Secondary36Margin = Reader.ReadDouble();
            Secondary36Value = Reader.ReadDouble();
            Secondary36Frequency = Reader.ReadDouble();
            Secondary45PassFailEnum = Reader.ReadInt32();
            Secondary45Limit = Reader.ReadDouble();
            Secondary45Margin = Reader.ReadDouble();
            Secondary45Value = Reader.ReadDouble();
            Secondary45Frequency = Reader.ReadDouble();
            Secondary78PassFailEnum = Reader.ReadInt32();
            Secondary78Limit = Reader.ReadDouble();
            Secondary78Margin = Reader.ReadDouble();
            Secondary78Value = Reader.ReadDouble();
            Secondary78Frequency = Reader.ReadDouble();
        }
    }
}
