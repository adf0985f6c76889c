using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Insertion loss results of one certification test, for each of the four pairs.
    /// The fields follow the columns of its table; ReadFile reads one record of a certification
    /// result file in that order (16 bytes per key, Int32 for the enum codes, Double for values).
    /// </summary>
    [Serializable]
    public class TwistedPairInsertionLossResult
    {
        public Oid TwistedPairInsertionLossResultKey = new Oid();
        public Oid TwistedPairCertificationResultKey = new Oid();
        public int WorstCaseOccuredAtEnum;
        public int WorstCasePassFailEnum;
        public double WorstCaseLimit;
        public double WorstCaseMargin;
        public double WorstCaseValue;
        public double WorstCaseFrequency;
        public int Pair12PassFailEnum;
        public double Pair12Limit;
        public double Pair12Margin;
        public double Pair12Value;
        public double Pair12Frequency;
        public int Pair36PassFailEnum;
        public double Pair36Limit;
        public double Pair36Margin;
        public double Pair36Value;
        public double Pair36Frequency;
        public int Pair45PassFailEnum;
        public double Pair45Limit;
        public double Pair45Margin;
        public double Pair45Value;
        public double Pair45Frequency;
        public int Pair78PassFailEnum;
        public double Pair78Limit;
        public double Pair78Margin;
        public double Pair78Value;
        public double Pair78Frequency;

        public TwistedPairInsertionLossResult()
        {
        }

        /// <summary>
        /// Reads one record, field by field in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            TwistedPairInsertionLossResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            WorstCaseOccuredAtEnum = Reader.ReadInt32();
            WorstCasePassFailEnum = Reader.ReadInt32();
            WorstCaseLimit = Reader.ReadDouble();
            WorstCaseMargin = Reader.ReadDouble();
            WorstCaseValue = Reader.ReadDouble();
            WorstCaseFrequency = Reader.ReadDouble();
            Pair12PassFailEnum = Reader.ReadInt32();
            Pair12Limit = Reader.ReadDouble();
            Pair12Margin = Reader.ReadDouble();
            Pair12Value = Reader.ReadDouble();
            Pair12Frequency = Reader.ReadDouble();
            Pair36PassFailEnum = Reader.ReadInt32();
            Pair36Limit = Reader.ReadDouble();
            Pair36Margin = Reader.ReadDouble();
            Pair36Value = Reader.ReadDouble();
            Pair36Frequency = Reader.ReadDouble();
            Pair45PassFailEnum = Reader.ReadInt32();
            Pair45Limit = Reader.ReadDouble();
            Pair45Margin = Reader.ReadDouble();
            Pair45Value = Reader.ReadDouble();
            Pair45Frequency = Reader.ReadDouble();
            Pair78PassFailEnum = Reader.ReadInt32();
            Pair78Limit = Reader.ReadDouble();
            Pair78Margin = Reader.ReadDouble();
            Pair78Value = Reader.ReadDouble();
            Pair78Frequency = Reader.ReadDouble();
        }
    }
}
