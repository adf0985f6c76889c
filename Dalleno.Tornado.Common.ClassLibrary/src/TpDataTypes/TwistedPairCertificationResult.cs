/*
 * Holds one twisted-pair certification record as a set of GUID-based Oid keys, a few scalar
 * settings and eleven free-text comments, and saves or loads it in a fixed binary layout. The
 * constructor calls Clear so every key is a fresh Oid and every comment is empty, which lets
 * WriteFile run on a new object without null failures. WriteFile and ReadFile must handle fields
 * in the same order, because the stream has no field tags or markers. ReadFile turns an empty GUID
 * in any of the sixteen per-measurement keys into null, and WriteFile writes a placeholder for a
 * null key, so those keys can go from null to bytes and back.
 */
using Dalleno.Tornado.Common.KeyGenerator;
using System;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Results from a certification test
    /// </summary>
	[Serializable]
    public class TwistedPairCertificationResult
    {
        #region Datamembers

        /// <summary>
        /// Oid to this object
        /// </summary>
        public Oid TwistedPairCertificationResultKey;
        /// <summary>
        /// This key and the key above are written and read without null checks, so both must be
        /// non-null when WriteFile runs, and ReadFile never sets either of them to null.
        /// </summary>
        public Oid CertificationResultKey;
        /// <summary>
        /// This key and the fifteen keys after it may be null after ReadFile, when their stored
        /// GUID was empty, so code that reads them must check for null first.
        /// </summary>
        public Oid TwistedPairNoiseResultKey;
        public Oid TwistedPairWiremapResultKey;
        public Oid TwistedPairLengthResultKey;
        public Oid TwistedPairACRResultKey;
        public Oid TwistedPairPSACRResultKey;
        public Oid TwistedPairELFEXTResultKey;
        public Oid TwistedPairPSELFEXTResultKey;
        public Oid TwistedPairNEXTResultKey;
        public Oid TwistedPairPSNEXTResultKey;
        public Oid TwistedPairPropagationDelayResultKey;
        public Oid TwistedPairDelaySkewResultKey;
        public Oid TwistedPairDelayResultKey;
        public Oid TwistedPairResistenceResultKey;
        public Oid TwistedPairInsertionLossResultKey;
        public Oid TwistedPairImpedanceResultKey;
        public Oid TwistedPairReturnLossResultKey;
        /// <summary>
        /// Stored as a single byte by BinaryWriter and read back with ReadBoolean.
        /// </summary>
        public bool FullSweepDataExists;
        /// <summary>
        /// Kept as a plain int and stored as 4 bytes, so any enum value written here must fit in
        /// Int32 and is not range-checked on read.
        /// </summary>
        public int HorizontalBackboneEnum;
        /// <summary>
        /// The IsShielded value if set which means the certification test was performed by a Tornado 2 unit
        /// </summary>
        public int IsShielded;

        /// <summary>
        /// One byte in the stream, so only values 0 to 255 can be stored.
        /// </summary>
        public Byte NVP;

        /// <summary>
        /// Not written by WriteFile, not read by ReadFile and not reset by Clear, so it keeps its
        /// value across those calls and does not survive a save and load.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }

        /// <summary>
        /// Each comment is written as a length-prefixed string, so none of the eleven may be null
        /// when WriteFile runs, because BinaryWriter rejects a null string.
        /// </summary>
        public string Comment1;
        public string Comment2;
        public string Comment3;
        public string Comment4;
        public string Comment5;
        public string Comment6;
        public string Comment7;
        public string Comment8;
        public string Comment9;
        public string Comment10;
        public string Comment11;

        #endregion

        #region Methods
        /// <summary>
        /// Default constructor
        /// </summary>
        public TwistedPairCertificationResult()
        {
            // Runs Clear so a new instance can be passed straight to WriteFile, since the first
            // two keys and all comments must be non-null there.
            Clear();
        }

        /// <summary>
        /// Clears object
        /// </summary>
        public void Clear()
        {
            // Replaces every key, including any set to null by ReadFile, with a new Oid instance.
            this.TwistedPairCertificationResultKey = new Oid();
            this.CertificationResultKey = new Oid();
            this.TwistedPairNoiseResultKey = new Oid();
            this.TwistedPairWiremapResultKey = new Oid();
            this.TwistedPairLengthResultKey = new Oid();
            this.TwistedPairACRResultKey = new Oid();
            this.TwistedPairPSACRResultKey = new Oid();
            this.TwistedPairELFEXTResultKey = new Oid();
            this.TwistedPairPSELFEXTResultKey = new Oid();
            this.TwistedPairNEXTResultKey = new Oid();
            this.TwistedPairPSNEXTResultKey = new Oid();
            this.TwistedPairPropagationDelayResultKey = new Oid();
            this.TwistedPairDelaySkewResultKey = new Oid();
            this.TwistedPairDelayResultKey = new Oid();
            this.TwistedPairResistenceResultKey = new Oid();
            this.TwistedPairInsertionLossResultKey = new Oid();
            this.TwistedPairImpedanceResultKey = new Oid();
            this.TwistedPairReturnLossResultKey = new Oid();
            // The scalar fields go back to zero or false, the same values a freshly allocated
            // field would hold.
            this.IsShielded = 0;
            this.NVP = 0;
            this.FullSweepDataExists = false;
            this.HorizontalBackboneEnum = 0;

            // Empty strings rather than null, so a cleared object can be written without errors;
            // an empty string costs one length byte in the stream.
            Comment1 = string.Empty;
            Comment2 = string.Empty;
            Comment3 = string.Empty;
            Comment4 = string.Empty;
            Comment5 = string.Empty;
            Comment6 = string.Empty;
            Comment7 = string.Empty;
            Comment8 = string.Empty;
            Comment9 = string.Empty;
            Comment10 = string.Empty;
            Comment11 = string.Empty;
        }

        /// <summary>
        /// Writes the object to the file
        /// </summary>
        /// <param name="Writer"></param>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // Guid.ToByteArray always yields 16 bytes, and ReadFile reads exactly 16 bytes per key
            // slot in this same order.
            Writer.Write(this.TwistedPairCertificationResultKey.Value.ToByteArray());
            Writer.Write(this.CertificationResultKey.Value.ToByteArray());
            // The cast to object forces a reference comparison, so this test is not affected by
            // any equality operator Oid may define.
            if ((object)this.TwistedPairNoiseResultKey == null)
            {
                // The placeholder keeps this key's slot in the stream, so the fields after it stay
                // at the offsets ReadFile expects; it must match the 16-byte width ReadFile reads
                // for every slot.
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairNoiseResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairWiremapResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairWiremapResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairLengthResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairLengthResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairACRResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairACRResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairPSACRResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairPSACRResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairELFEXTResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairELFEXTResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairPSELFEXTResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairPSELFEXTResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairNEXTResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairNEXTResultKey.Value.ToByteArray());
            }           
            if ((object)this.TwistedPairPSNEXTResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairPSNEXTResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairPropagationDelayResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairPropagationDelayResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairDelaySkewResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairDelaySkewResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairDelayResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairDelayResultKey.Value.ToByteArray());
            }

            if ((object)this.TwistedPairResistenceResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairResistenceResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairInsertionLossResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairInsertionLossResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairImpedanceResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairImpedanceResultKey.Value.ToByteArray());
            }
            if ((object)this.TwistedPairReturnLossResultKey == null)
            {
                Writer.Write(CertificationResult.NullByteArray);
            }
            else
            {
                Writer.Write(this.TwistedPairReturnLossResultKey.Value.ToByteArray());
            }

            // After the 18 keys (18 × 16 = 288 bytes) come an Int32, a byte, a bool and another
            // Int32, which is 4 + 1 + 1 + 4 = 10 bytes, so the fixed part ends at 298 bytes.
            Writer.Write(this.IsShielded);
            Writer.Write(this.NVP);
            Writer.Write(this.FullSweepDataExists);
            Writer.Write(this.HorizontalBackboneEnum);

            // Each string is written as a 7-bit encoded length followed by UTF-8 bytes. "abc"
            // takes 1 + 3 = 4 bytes and an empty string takes 1 byte, so a cleared object totals
            // 298 + 11 = 309 bytes.
            Writer.Write(Comment1);
            Writer.Write(Comment2);
            Writer.Write(Comment3);
            Writer.Write(Comment4);
            Writer.Write(Comment5);
            Writer.Write(Comment6);
            Writer.Write(Comment7);
            Writer.Write(Comment8);
            Writer.Write(Comment9);
            Writer.Write(Comment10);
            Writer.Write(Comment11);
        }

        /// <summary>
        /// Reads the object from the file
        /// </summary>
        /// <param name="Reader"></param>
        public void ReadFile(ref BinaryReader Reader)
        {
            // The Guid constructor needs exactly 16 bytes. ReadBytes returns fewer at the end of
            // the stream, and then this line throws instead of reading a partial record.
            this.TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.CertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairNoiseResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairWiremapResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairLengthResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairACRResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairPSACRResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairELFEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairPSELFEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairNEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));            
            this.TwistedPairPSNEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairPropagationDelayResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairDelaySkewResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairDelayResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairResistenceResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairInsertionLossResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairImpedanceResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairReturnLossResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            // Every key is read before any is cleared, so the stream position is past all 288 key
            // bytes before these checks run. The checks cover only the sixteen per-measurement
            // keys, so the first two keys stay as read even when empty.
            if (this.TwistedPairNoiseResultKey.Value == Guid.Empty)
            {
                this.TwistedPairNoiseResultKey = null;
            }
            if (this.TwistedPairWiremapResultKey.Value == Guid.Empty)
            {
                this.TwistedPairWiremapResultKey = null;
            }
            if (this.TwistedPairLengthResultKey.Value == Guid.Empty)
            {
                this.TwistedPairLengthResultKey = null;
            }
            if (this.TwistedPairACRResultKey.Value == Guid.Empty)
            {
                this.TwistedPairACRResultKey = null;
            }
            if (this.TwistedPairPSACRResultKey.Value == Guid.Empty)
            {
                this.TwistedPairPSACRResultKey = null;
            }
            if (this.TwistedPairELFEXTResultKey.Value == Guid.Empty)
            {
                this.TwistedPairELFEXTResultKey = null;
            }
            if (this.TwistedPairPSELFEXTResultKey.Value == Guid.Empty)
            {
                this.TwistedPairPSELFEXTResultKey = null;
            }
            if (this.TwistedPairNEXTResultKey.Value == Guid.Empty)
            {
                this.TwistedPairNEXTResultKey = null;
            }            
            if (this.TwistedPairPSNEXTResultKey.Value == Guid.Empty)
            {
                this.TwistedPairPSNEXTResultKey = null;
            }
            if (this.TwistedPairPropagationDelayResultKey.Value == Guid.Empty)
            {
                this.TwistedPairPropagationDelayResultKey = null;
            }
            if (this.TwistedPairDelaySkewResultKey.Value == Guid.Empty)
            {
                this.TwistedPairDelaySkewResultKey = null;
            }
            if (this.TwistedPairDelayResultKey.Value == Guid.Empty)
            {
                this.TwistedPairDelayResultKey = null;
            }
            if (this.TwistedPairResistenceResultKey.Value == Guid.Empty)
            {
                this.TwistedPairResistenceResultKey = null;
            }
            if (this.TwistedPairInsertionLossResultKey.Value == Guid.Empty)
            {
                this.TwistedPairInsertionLossResultKey = null;
            }
            if (this.TwistedPairImpedanceResultKey.Value == Guid.Empty)
            {
                this.TwistedPairImpedanceResultKey = null;
            }
            if (this.TwistedPairReturnLossResultKey.Value == Guid.Empty)
            {
                this.TwistedPairReturnLossResultKey = null;
            }

            // These reads must keep the width and order of the writes: Int32, byte, bool, Int32.
            // Changing one type on either side shifts every later field, including all the
            // comments.
            this.IsShielded = Reader.ReadInt32();
            this.NVP = Reader.ReadByte();
            this.FullSweepDataExists = Reader.ReadBoolean();
            this.HorizontalBackboneEnum = Reader.ReadInt32();

            // ReadString expects the same length-prefixed UTF-8 format that
            // BinaryWriter.Write(string) produces, and it reads the comments back in the order
            // Comment1 to Comment11.
            this.Comment1 = Reader.ReadString();
            this.Comment2 = Reader.ReadString();
            this.Comment3 = Reader.ReadString();
            this.Comment4 = Reader.ReadString();
            this.Comment5 = Reader.ReadString();
            this.Comment6 = Reader.ReadString();
            this.Comment7 = Reader.ReadString();
            this.Comment8 = Reader.ReadString();
            this.Comment9 = Reader.ReadString();
            this.Comment10 = Reader.ReadString();
            this.Comment11 = Reader.ReadString();
        }

        #endregion
    }
}
