/*
 * Holds one twisted-pair skew result and copies it to and from a binary stream as a fixed record:
 * the two keys first, then the limit and the four pair skews as 32-bit integers. WriteFile and
 * ReadFile must keep the same field order, because the record carries no tags or lengths. An
 * optional DeviceMonitor, when set, receives the five integer values before a write and after a
 * read.
 */
using System;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class TwistedPairSkewResult
    {
        public int DelaySkewLimitInNanseconds;
        public int Pair12DelaySkewInNanseconds;
        public int Pair36DelaySkewInNanseconds;
        public int Pair45DelaySkewInNanseconds;
        public int Pair78DelaySkewInNanseconds;
        public Oid TwistedPairSkewResultKey = new Oid();
        public Oid TwistedPairCertificationResultKey = new Oid();
        /// <summary>
        /// May stay null; both file methods check it before logging, and Clear leaves it unchanged.
        /// </summary>
        DeviceMonitor _DeviceMonitor;
        public DeviceMonitor DeviceMonitor
        {
            set
            {
                this._DeviceMonitor = value;
            }
            get
            {
                return this._DeviceMonitor;
            }
        }
        public TwistedPairSkewResult()
        {
            this.Clear();
        }

        /// <summary>
        /// Resets the object to fresh keys and zero skews; the constructor relies on it for the
        /// initial values.
        /// </summary>
        public void Clear()
        {
            TwistedPairSkewResultKey = new Oid();
            TwistedPairCertificationResultKey = new Oid();
            DelaySkewLimitInNanseconds = 0;
            Pair12DelaySkewInNanseconds = 0;
            Pair36DelaySkewInNanseconds = 0;
            Pair45DelaySkewInNanseconds = 0;
            Pair78DelaySkewInNanseconds = 0;
        }

        public void WriteFile(ref BinaryWriter Writer)
        {
            if(this.DeviceMonitor != null)
            {
                this.DeviceMonitor.SCTMonitorOutput("TwistedPairSkewResult,cs", "WriteFile", "Check variables and values", "DelaySkewLimitInNanseconds", DelaySkewLimitInNanseconds.ToString(), "Pair12DelaySkewInNanseconds", Pair12DelaySkewInNanseconds.ToString(), "Pair36DelaySkewInNanseconds", Pair36DelaySkewInNanseconds.ToString(), "Pair45DelaySkewInNanseconds", Pair45DelaySkewInNanseconds.ToString(), "Pair78DelaySkewInNanseconds", Pair78DelaySkewInNanseconds.ToString());
            }
            // Writer.Write(byte[]) adds no length prefix, so ReadFile must read each key back as
            // exactly 16 bytes. With 16-byte keys the record is 52 bytes (2 × 16 + 5 × 4).
            Writer.Write(TwistedPairSkewResultKey.Value.ToByteArray());
            Writer.Write(TwistedPairCertificationResultKey.Value.ToByteArray());
            Writer.Write(DelaySkewLimitInNanseconds);
            Writer.Write(Pair12DelaySkewInNanseconds);
            Writer.Write(Pair36DelaySkewInNanseconds);
            Writer.Write(Pair45DelaySkewInNanseconds);
            Writer.Write(Pair78DelaySkewInNanseconds);
        }

        public void ReadFile(ref BinaryReader Reader)
        {
            // At the end of the stream, ReadBytes returns fewer than 16 bytes and the Guid
            // constructor throws ArgumentException. A short read of an integer throws
            // EndOfStreamException, and any earlier fields are already overwritten by then.
            TwistedPairSkewResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            DelaySkewLimitInNanseconds = Reader.ReadInt32();
            Pair12DelaySkewInNanseconds = Reader.ReadInt32();
            Pair36DelaySkewInNanseconds = Reader.ReadInt32();
            Pair45DelaySkewInNanseconds = Reader.ReadInt32();
            Pair78DelaySkewInNanseconds = Reader.ReadInt32();
            
            if(this.DeviceMonitor != null)
            {
                this.DeviceMonitor.SCTMonitorOutput("TwistedPairSkewResult,cs", "ReadFile", "Check variables and values", "DelaySkewLimitInNanseconds", DelaySkewLimitInNanseconds.ToString(), "Pair12DelaySkewInNanseconds", Pair12DelaySkewInNanseconds.ToString(), "Pair36DelaySkewInNanseconds", Pair36DelaySkewInNanseconds.ToString(), "Pair45DelaySkewInNanseconds", Pair45DelaySkewInNanseconds.ToString(), "Pair78DelaySkewInNanseconds", Pair78DelaySkewInNanseconds.ToString());
            }
        }
    }
}
