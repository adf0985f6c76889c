using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Propagation delay results of one certification test, in nanoseconds for each pair.
    /// The fields follow the columns of its table; ReadFile reads one record of a certification
    /// result file in that order (16 bytes per key, Int32 for the enum codes, Double for values).
    /// </summary>
    [Serializable]
    public class TwistedPairDelayResult
    {
        public Oid TwistedPairDelayResultKey = new Oid();
        public Oid TwistedPairCertificationResultKey = new Oid();
        public int Limit;
        public int Pair12DelayInNanseconds;
        public int Pair36DelayInNanseconds;
        public int Pair45DelayInNanseconds;
        public int Pair78DelayInNanseconds;

        public TwistedPairDelayResult()
        {
        }

        /// <summary>
        /// Reads one record, field by field in the order the fields are declared.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            TwistedPairDelayResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            Limit = Reader.ReadInt32();
            Pair12DelayInNanseconds = Reader.ReadInt32();
            Pair36DelayInNanseconds = Reader.ReadInt32();
            Pair45DelayInNanseconds = Reader.ReadInt32();
            Pair78DelayInNanseconds = Reader.ReadInt32();
        }
    }
}
