/*
 * Holds one impedance result: two Oid keys, a worst-case margin and eight float readings for pairs
 * 12, 36, 45 and 78 under primary and secondary, plus a DeviceMonitor reference. The constructor
 * calls Clear, so a new instance starts with fresh keys and all readings at zero. WriteFile and
 * ReadFile move the record through a binary stream in one fixed field order, so the two methods
 * must change together or files written earlier will be read out of step.
 */
#region Using directives
using System;
using System.Windows.Forms;
using Dalleno.Tornado.Common.KeyGenerator;
using System.Runtime.InteropServices;
using System.IO;
#endregion

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable()]
    public class TwistedPairImpedanceResult
    {
        public Oid TwistedPairImpedanceResultKey;
        public Oid TwistedPairCertificationResultKey;
        public float WorstCaseMargin;
        public float Primary12;
        public float Primary36;
        public float Primary45;
        public float Primary78;
        public float Secondary12;
        public float Secondary36;
        public float Secondary45;
        public float Secondary78;

        #region Instrument Model
        /// <summary>
        /// Clear, WriteFile and ReadFile never touch this monitor, so it keeps its value across a
        /// reset and is not part of the binary record.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        public DeviceMonitor DeviceMonitor { get { return _DeviceMonitor; } set { _DeviceMonitor = value; } }
        #endregion

        public TwistedPairImpedanceResult()
        {
            Clear();
        }

        public void Clear()
        {
            this.TwistedPairImpedanceResultKey = new Oid();
            this.TwistedPairCertificationResultKey = new Oid();
            this.WorstCaseMargin = 0.0f;
            this.Primary12 = 0.0f;
            this.Primary36 = 0.0f;
            this.Primary45 = 0.0f;
            this.Primary78 = 0.0f;
            this.Secondary12 = 0.0f;
            this.Secondary36 = 0.0f;
            this.Secondary45 = 0.0f;
            this.Secondary78 = 0.0f;
        }

        /// <summary>
        /// Each key's bytes are written raw with no length prefix, then nine 4-byte floats in
        /// declaration order; ReadFile expects exactly 16 bytes per key.
        /// </summary>
        public void WriteFile(ref BinaryWriter Writer)
        {
            Writer.Write(this.TwistedPairImpedanceResultKey.Value.ToByteArray());
            Writer.Write(this.TwistedPairCertificationResultKey.Value.ToByteArray());
            Writer.Write(this.WorstCaseMargin);
            Writer.Write(this.Primary12);
            Writer.Write(this.Primary36);
            Writer.Write(this.Primary45);
            Writer.Write(this.Primary78);
            Writer.Write(this.Secondary12);
            Writer.Write(this.Secondary36);
            Writer.Write(this.Secondary45);
            Writer.Write(this.Secondary78);
        }

        /// <summary>
        /// If the stream runs short, ReadSingle throws EndOfStreamException, while ReadBytes
        /// returns fewer than 16 bytes and the Guid constructor then throws ArgumentException.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            this.TwistedPairImpedanceResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.WorstCaseMargin = Reader.ReadSingle();
            this.Primary12 = Reader.ReadSingle();
            this.Primary36 = Reader.ReadSingle();
            this.Primary45 = Reader.ReadSingle();
            this.Primary78 = Reader.ReadSingle();
            this.Secondary12 = Reader.ReadSingle();
            this.Secondary36 = Reader.ReadSingle();
            this.Secondary45 = Reader.ReadSingle();
            this.Secondary78 = Reader.ReadSingle();
        }
    }
}
