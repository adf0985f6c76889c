using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Wiremap results of one certification test: the 9 x 9 wiremap matrix (81 Int16 values) seen
    /// from the primary and from the secondary end. The table stores each matrix as a blob of
    /// consecutive 16-bit values (ResultBitFieldPrimary, ResultBitFieldSecondary).
    /// </summary>
    [Serializable]
    public class TwistedPairWiremapResult
    {
        /// <summary>
        /// Number of values in one wiremap matrix.
        /// </summary>
        private const int NUMBERPOINTSINWIREMAP = 81;

        public Oid TwistedPairWiremapResultKey = new Oid();
        public Oid TwistedPairCertificationResultKey = new Oid();
        public short[] WiremapPrimary = new short[NUMBERPOINTSINWIREMAP];
        public short[] WiremapSecondary = new short[NUMBERPOINTSINWIREMAP];

        public TwistedPairWiremapResult()
        {
        }

        /// <summary>
        /// Reads one record: the two 16-byte keys, then the primary and the secondary matrix.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            TwistedPairWiremapResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            for (int i = 0; i < WiremapPrimary.Length; i++)
            {
                WiremapPrimary[i] = Reader.ReadInt16();
            }
            for (int i = 0; i < WiremapSecondary.Length; i++)
            {
                WiremapSecondary[i] = Reader.ReadInt16();
            }
        }
    }
}
