/*
 * Holds one flat result record made of public fields: two Oid keys, a worst-case summary, and
 * eight blocks of the same shape labelled Primary or Secondary with pair numbers 12, 36, 45 and
 * 78. It also moves that record to and from a fixed-layout binary stream. The constructor calls
 * Clear, so a new instance starts with fresh Oid keys and every number at zero. WriteFile and
 * ReadFile walk the fields in one identical order, with no tags, lengths or version marker, so
 * reading depends entirely on that order matching the writer's. Each record takes 616 bytes, and
 * both methods leave the stream just past it, so callers can place records back to back.
 */
using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Summary description for TwistedPairPSNEXTResult.
    /// </summary>
    [Serializable()]
    public class TwistedPairPSNEXTResult
    {
        /// <summary>
        /// Runs Clear so a fresh object already has both keys assigned to new Oid instances and all
        /// numeric fields at zero. This is the same state a reused object reaches by calling Clear
        /// itself.
        /// </summary>
        public TwistedPairPSNEXTResult()
        {
            Clear();
        }

        /// <summary>
        /// Key of this record. WriteFile stores it as the bytes from Value.ToByteArray(), and
        /// ReadFile rebuilds it from exactly 16 bytes through a Guid.
        /// </summary>
        public Oid TwistedPairPSNEXTResultKey;

        /// <summary>
        /// Key of a related certification result, stored in the same 16-byte form directly after
        /// TwistedPairPSNEXTResultKey. Nothing in this class checks what it refers to.
        /// </summary>
        public Oid TwistedPairCertificationResultKey;

        /// <summary>
        /// Int32 code whose meanings are defined outside this class. It is written and read as a
        /// plain 4-byte integer, so any value round-trips unchanged, whether or not it is a defined
        /// code.
        /// </summary>
        public Int32 WorstCaseOccuredAtEnum;

        /// <summary>
        /// Like every other PassFailEnum field, this is a raw Int32 with no range check, and it is
        /// 0 after Clear.
        /// </summary>
        public Int32 WorstCasePassFailEnum;

        public double WorstCaseLimit;

        /// <summary>
        /// Margin is stored as supplied. No code here computes it from WorstCaseLimit and
        /// WorstCaseValue, so keeping the three consistent happens wherever they are set.
        /// </summary>
        public double WorstCaseMargin;

        public double WorstCaseValue;

        public double WorstCaseFrequency;
        
        /// <summary>
        /// Start of the first of eight blocks with one shape: an Int32 pass/fail code followed by
        /// eight doubles. The doubles are limit, margin, value and frequency, then their Peak
        /// counterparts, giving 4 + 8 × 8 = 68 bytes per block in the stream.
        /// </summary>
        public Int32 Primary12PassFailEnum;

        public double Primary12Limit;

        public double Primary12Margin;

        public double Primary12Value;

        public double Primary12Frequency;

        /// <summary>
        /// The Peak fields form a second limit/margin/value/frequency set per block and are stored
        /// right after the first four. Nothing here relates the two sets to each other.
        /// </summary>
        public double Primary12PeakLimit;

        public double Primary12PeakMargin;

        public double Primary12PeakValue;

        public double Primary12PeakFrequency;

        /// <summary>
        /// Second block. In the stream it starts at offset 140: 32 key bytes, plus 40 worst-case
        /// bytes, plus 68 for Primary12.
        /// </summary>
        public Int32 Primary36PassFailEnum;

        public double Primary36Limit;

        public double Primary36Margin;

        public double Primary36Value;

        public double Primary36Frequency;

        public double Primary36PeakLimit;

        public double Primary36PeakMargin;

        public double Primary36PeakValue;

        public double Primary36PeakFrequency;

        public Int32 Primary45PassFailEnum;
        
        public double Primary45Limit;

        public double Primary45Margin;

        public double Primary45Value;

        public double Primary45Frequency;

        public double Primary45PeakLimit;

        public double Primary45PeakMargin;

        public double Primary45PeakValue;

        public double Primary45PeakFrequency;

        public Int32 Primary78PassFailEnum;

        public double Primary78Limit;

        public double Primary78Margin;

        public double Primary78Value;

        public double Primary78Frequency;

        public double Primary78PeakLimit;

        public double Primary78PeakMargin;

        public double Primary78PeakValue;

        public double Primary78PeakFrequency;
        
        /// <summary>
        /// The Secondary blocks repeat the Primary layout for the same four pair labels.
        /// Secondary12 starts at offset 344, which is 32 + 40 + 4 × 68.
        /// </summary>
        public Int32 Secondary12PassFailEnum;

        public double Secondary12Limit;

        public double Secondary12Margin;

        public double Secondary12Value;

        public double Secondary12Frequency;

        public double Secondary12PeakLimit;

        public double Secondary12PeakMargin;

        public double Secondary12PeakValue;

        public double Secondary12PeakFrequency;

        public Int32 Secondary36PassFailEnum;

        public double Secondary36Limit;

        public double Secondary36Margin;

        public double Secondary36Value;

        public double Secondary36Frequency;

        public double Secondary36PeakLimit;

        public double Secondary36PeakMargin;

        public double Secondary36PeakValue;

        public double Secondary36PeakFrequency;

        public Int32 Secondary45PassFailEnum;
        
        public double Secondary45Limit;

        public double Secondary45Margin;

        public double Secondary45Value;

        public double Secondary45Frequency;

        public double Secondary45PeakLimit;

        public double Secondary45PeakMargin;

        public double Secondary45PeakValue;

        public double Secondary45PeakFrequency;

        /// <summary>
        /// Last block, at offsets 548 through 615, which is why a full record is 616 bytes.
        /// </summary>
        public Int32 Secondary78PassFailEnum;

        public double Secondary78Limit;

        public double Secondary78Margin;

        public double Secondary78Value;

        public double Secondary78Frequency;

        public double Secondary78PeakLimit;

        public double Secondary78PeakMargin;

        public double Secondary78PeakValue;

        public double Secondary78PeakFrequency;

        /// <summary>
        /// Backing field for DeviceMonitor. Clear does not reset it, and the binary methods neither
        /// write nor read it, so after ReadFile it still holds whatever the object had before.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;

        /// <summary>
        /// Pass-through property with no validation or side effects; any value, including null, is
        /// stored as given.
        /// </summary>
        public DeviceMonitor DeviceMonitor
        {
            get 
            {
                return _DeviceMonitor;
            }
            set
            {
                _DeviceMonitor = value;
            }
        }

        /// <summary>
        /// Resets every field that WriteFile persists: both keys get new Oid instances, and each
        /// Int32 and double becomes 0. A field added to this class belongs here as well as in
        /// WriteFile and ReadFile, at matching positions in those two. Otherwise reused objects
        /// keep stale values or records misalign.
        /// </summary>
        public void Clear()
        {

            // Assigning new instances replaces the references, so any key value another object
            // took from this one earlier is left as it was.
            this.TwistedPairPSNEXTResultKey = new Oid();
            this.TwistedPairCertificationResultKey = new Oid();
            this.WorstCaseOccuredAtEnum = 0;
            this.WorstCasePassFailEnum = 0;
            this.WorstCaseLimit = 0;
            this.WorstCaseMargin = 0;
            this.WorstCaseValue = 0;
            this.WorstCaseFrequency = 0;
            this.Primary12PassFailEnum = 0;
            this.Primary12Limit = 0;
            this.Primary12Margin = 0;
            this.Primary12Value = 0;
            this.Primary12Frequency = 0;
            this.Primary12PeakLimit = 0;
            this.Primary12PeakMargin = 0;
            this.Primary12PeakValue = 0;
            this.Primary12PeakFrequency = 0;
            this.Primary36PassFailEnum = 0;
            this.Primary36Limit = 0;
            this.Primary36Margin = 0;
            this.Primary36Value = 0;
            this.Primary36Frequency = 0;
            this.Primary36PeakLimit = 0;
            this.Primary36PeakMargin = 0;
            this.Primary36PeakValue = 0;
            this.Primary36PeakFrequency = 0;
            this.Primary45PassFailEnum = 0;
            this.Primary45Limit = 0;
            this.Primary45Margin = 0;
            this.Primary45Value = 0;
            this.Primary45Frequency = 0;
            this.Primary45PeakLimit = 0;
            this.Primary45PeakMargin = 0;
            this.Primary45PeakValue = 0;
            this.Primary45PeakFrequency = 0;
            this.Primary78PassFailEnum = 0;
            this.Primary78Limit = 0;
            this.Primary78Margin = 0;
            this.Primary78Value = 0;
            this.Primary78Frequency = 0;
            this.Primary78PeakLimit = 0;
            this.Primary78PeakMargin = 0;
            this.Primary78PeakValue = 0;
            this.Primary78PeakFrequency = 0;
            this.Secondary12PassFailEnum = 0;
            this.Secondary12Limit = 0;
            this.Secondary12Margin = 0;
            this.Secondary12Value = 0;
            this.Secondary12Frequency = 0;
            this.Secondary12PeakLimit = 0;
            this.Secondary12PeakMargin = 0;
            this.Secondary12PeakValue = 0;
            this.Secondary12PeakFrequency = 0;
            this.Secondary36PassFailEnum = 0;
            this.Secondary36Limit = 0;
            this.Secondary36Margin = 0;
            this.Secondary36Value = 0;
            this.Secondary36Frequency = 0;
            this.Secondary36PeakLimit = 0;
            this.Secondary36PeakMargin = 0;
            this.Secondary36PeakValue = 0;
            this.Secondary36PeakFrequency = 0;
            this.Secondary45PassFailEnum = 0;
            this.Secondary45Limit = 0;
            this.Secondary45Margin = 0;
            this.Secondary45Value = 0;
            this.Secondary45Frequency = 0;
            this.Secondary45PeakLimit = 0;
            this.Secondary45PeakMargin = 0;
            this.Secondary45PeakValue = 0;
            this.Secondary45PeakFrequency = 0;
            this.Secondary78PassFailEnum = 0;
            this.Secondary78Limit = 0;
            this.Secondary78Margin = 0;
            this.Secondary78Value = 0;
            this.Secondary78Frequency = 0;
            this.Secondary78PeakLimit = 0;
            this.Secondary78PeakMargin = 0;
            this.Secondary78PeakValue = 0;
            this.Secondary78PeakFrequency = 0;
        }
        
        /// <summary>
        /// Appends the record to Writer in a fixed order: two keys, two Int32 worst-case codes,
        /// four worst-case doubles, then the eight 68-byte pair blocks. BinaryWriter emits each
        /// Int32 as 4 little-endian bytes and each double as 8 bytes with no separators, so the
        /// layout is exactly the sum of the field widths. Nothing is flushed or closed here; the
        /// writer and its stream remain the caller's to manage.
        /// </summary>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // Write(byte[]) emits the raw array with no length prefix. ReadFile therefore reads
            // back a fixed 16 bytes, the size of a Guid's byte array, rather than a count followed
            // by data.
            Writer.Write(this.TwistedPairPSNEXTResultKey.Value.ToByteArray());
            Writer.Write(this.TwistedPairCertificationResultKey.Value.ToByteArray());
            // The two codes precede the four doubles. Changing this order without mirroring it in
            // ReadFile does not raise an error; the reader silently reinterprets bytes and every
            // later field comes back wrong.
            Writer.Write(this.WorstCaseOccuredAtEnum);
            Writer.Write(this.WorstCasePassFailEnum);
            Writer.Write(this.WorstCaseLimit);
            Writer.Write(this.WorstCaseMargin);
            Writer.Write(this.WorstCaseValue);
            Writer.Write(this.WorstCaseFrequency);
            // Each pair block writes its pass/fail code first, then Limit, Margin, Value and
            // Frequency, then the four Peak doubles, always in that sequence.
            Writer.Write(this.Primary12PassFailEnum);
            Writer.Write(this.Primary12Limit);
            Writer.Write(this.Primary12Margin);
            Writer.Write(this.Primary12Value);
            Writer.Write(this.Primary12Frequency);
            Writer.Write(this.Primary12PeakLimit);
            Writer.Write(this.Primary12PeakMargin);
            Writer.Write(this.Primary12PeakValue);
            Writer.Write(this.Primary12PeakFrequency);
            Writer.Write(this.Primary36PassFailEnum);
            Writer.Write(this.Primary36Limit);
            Writer.Write(this.Primary36Margin);
            Writer.Write(this.Primary36Value);
            Writer.Write(this.Primary36Frequency);
            Writer.Write(this.Primary36PeakLimit);
            Writer.Write(this.Primary36PeakMargin);
            Writer.Write(this.Primary36PeakValue);
            Writer.Write(this.Primary36PeakFrequency);
            Writer.Write(this.Primary45PassFailEnum);
            Writer.Write(this.Primary45Limit);
            Writer.Write(this.Primary45Margin);
            Writer.Write(this.Primary45Value);
            Writer.Write(this.Primary45Frequency);
            Writer.Write(this.Primary45PeakLimit);
            Writer.Write(this.Primary45PeakMargin);
            Writer.Write(this.Primary45PeakValue);
            Writer.Write(this.Primary45PeakFrequency);
            Writer.Write(this.Primary78PassFailEnum);
            Writer.Write(this.Primary78Limit);
            Writer.Write(this.Primary78Margin);
            Writer.Write(this.Primary78Value);
            Writer.Write(this.Primary78Frequency);
            Writer.Write(this.Primary78PeakLimit);
            Writer.Write(this.Primary78PeakMargin);
            Writer.Write(this.Primary78PeakValue);
            Writer.Write(this.Primary78PeakFrequency);
            // The Secondary blocks follow all four Primary blocks rather than being interleaved
            // with them, and keep the pair order 12, 36, 45, 78.
            Writer.Write(this.Secondary12PassFailEnum);
            Writer.Write(this.Secondary12Limit);
            Writer.Write(this.Secondary12Margin);
            Writer.Write(this.Secondary12Value);
            Writer.Write(this.Secondary12Frequency);
            Writer.Write(this.Secondary12PeakLimit);
            Writer.Write(this.Secondary12PeakMargin);
            Writer.Write(this.Secondary12PeakValue);
            Writer.Write(this.Secondary12PeakFrequency);
            Writer.Write(this.Secondary36PassFailEnum);
            Writer.Write(this.Secondary36Limit);
            Writer.Write(this.Secondary36Margin);
            Writer.Write(this.Secondary36Value);
            Writer.Write(this.Secondary36Frequency);
            Writer.Write(this.Secondary36PeakLimit);
            Writer.Write(this.Secondary36PeakMargin);
            Writer.Write(this.Secondary36PeakValue);
            Writer.Write(this.Secondary36PeakFrequency);
            Writer.Write(this.Secondary45PassFailEnum);
            Writer.Write(this.Secondary45Limit);
            Writer.Write(this.Secondary45Margin);
            Writer.Write(this.Secondary45Value);
            Writer.Write(this.Secondary45Frequency);
            Writer.Write(this.Secondary45PeakLimit);
            Writer.Write(this.Secondary45PeakMargin);
            Writer.Write(this.Secondary45PeakValue);
            Writer.Write(this.Secondary45PeakFrequency);
            Writer.Write(this.Secondary78PassFailEnum);
            Writer.Write(this.Secondary78Limit);
            Writer.Write(this.Secondary78Margin);
            Writer.Write(this.Secondary78Value);
            Writer.Write(this.Secondary78Frequency);
            Writer.Write(this.Secondary78PeakLimit);
            Writer.Write(this.Secondary78PeakMargin);
            Writer.Write(this.Secondary78PeakValue);
            // After this last write, the writer sits 616 bytes past where it stood on entry.
            Writer.Write(this.Secondary78PeakFrequency);

        }

        /// <summary>
        /// Overwrites every persisted field from the next 616 bytes of Reader, in the exact order
        /// WriteFile used. Fields are assigned as they are read, so if the stream runs out midway,
        /// the earlier fields already hold new values and the later ones keep their previous
        /// values. DeviceMonitor is left untouched.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            // If the stream ends early, ReadBytes returns fewer than 16 bytes, and the Guid
            // constructor then throws ArgumentException because it needs exactly 16.
            this.TwistedPairPSNEXTResultKey = new Oid(new System.Guid(Reader.ReadBytes(16)));
            this.TwistedPairCertificationResultKey = new Oid(new System.Guid(Reader.ReadBytes(16)));
            // ReadInt32 and ReadDouble throw EndOfStreamException when too few bytes remain. They
            // do not judge the values, so a misaligned stream yields wrong numbers rather than an
            // exception.
            this.WorstCaseOccuredAtEnum = Reader.ReadInt32();
            this.WorstCasePassFailEnum = Reader.ReadInt32();
            this.WorstCaseLimit = Reader.ReadDouble();
            this.WorstCaseMargin = Reader.ReadDouble();
            this.WorstCaseValue = Reader.ReadDouble();
            this.WorstCaseFrequency = Reader.ReadDouble();
            // The Primary12 block begins at offset 72, after the 32 key bytes and the 40
            // worst-case bytes. Its nine fields are consumed in the order WriteFile emits them.
            this.Primary12PassFailEnum = Reader.ReadInt32();
            this.Primary12Limit = Reader.ReadDouble();
            this.Primary12Margin = Reader.ReadDouble();
            this.Primary12Value = Reader.ReadDouble();
            this.Primary12Frequency = Reader.ReadDouble();
            this.Primary12PeakLimit = Reader.ReadDouble();
            this.Primary12PeakMargin = Reader.ReadDouble();
            this.Primary12PeakValue = Reader.ReadDouble();
            this.Primary12PeakFrequency = Reader.ReadDouble();
            this.Primary36PassFailEnum = Reader.ReadInt32();
            this.Primary36Limit = Reader.ReadDouble();
            this.Primary36Margin = Reader.ReadDouble();
            this.Primary36Value = Reader.ReadDouble();
            this.Primary36Frequency = Reader.ReadDouble();
            this.Primary36PeakLimit = Reader.ReadDouble();
            this.Primary36PeakMargin = Reader.ReadDouble();
            this.Primary36PeakValue = Reader.ReadDouble();
            this.Primary36PeakFrequency = Reader.ReadDouble();
            this.Primary45PassFailEnum = Reader.ReadInt32();
            this.Primary45Limit = Reader.ReadDouble();
            this.Primary45Margin = Reader.ReadDouble();
            this.Primary45Value = Reader.ReadDouble();
            this.Primary45Frequency = Reader.ReadDouble();
            this.Primary45PeakLimit = Reader.ReadDouble();
            this.Primary45PeakMargin = Reader.ReadDouble();
            this.Primary45PeakValue = Reader.ReadDouble();
            this.Primary45PeakFrequency = Reader.ReadDouble();
            this.Primary78PassFailEnum = Reader.ReadInt32();
            this.Primary78Limit = Reader.ReadDouble();
            this.Primary78Margin = Reader.ReadDouble();
            this.Primary78Value = Reader.ReadDouble();
            this.Primary78Frequency = Reader.ReadDouble();
            this.Primary78PeakLimit = Reader.ReadDouble();
            this.Primary78PeakMargin = Reader.ReadDouble();
            this.Primary78PeakValue = Reader.ReadDouble();
            this.Primary78PeakFrequency = Reader.ReadDouble();
            // The Secondary12 block begins at offset 344, after the four 68-byte Primary blocks.
            this.Secondary12PassFailEnum = Reader.ReadInt32();
            this.Secondary12Limit = Reader.ReadDouble();
            this.Secondary12Margin = Reader.ReadDouble();
            this.Secondary12Value = Reader.ReadDouble();
            this.Secondary12Frequency = Reader.ReadDouble();
            this.Secondary12PeakLimit = Reader.ReadDouble();
            this.Secondary12PeakMargin = Reader.ReadDouble();
            this.Secondary12PeakValue = Reader.ReadDouble();
            this.Secondary12PeakFrequency = Reader.ReadDouble();
            this.Secondary36PassFailEnum = Reader.ReadInt32();
            this.Secondary36Limit = Reader.ReadDouble();
            this.Secondary36Margin = Reader.ReadDouble();
            this.Secondary36Value = Reader.ReadDouble();
            this.Secondary36Frequency = Reader.ReadDouble();
            this.Secondary36PeakLimit = Reader.ReadDouble();
            this.Secondary36PeakMargin = Reader.ReadDouble();
            this.Secondary36PeakValue = Reader.ReadDouble();
            this.Secondary36PeakFrequency = Reader.ReadDouble();
            this.Secondary45PassFailEnum = Reader.ReadInt32();
            this.Secondary45Limit = Reader.ReadDouble();
            this.Secondary45Margin = Reader.ReadDouble();
            this.Secondary45Value = Reader.ReadDouble();
            this.Secondary45Frequency = Reader.ReadDouble();
            this.Secondary45PeakLimit = Reader.ReadDouble();
            this.Secondary45PeakMargin = Reader.ReadDouble();
            this.Secondary45PeakValue = Reader.ReadDouble();
            this.Secondary45PeakFrequency = Reader.ReadDouble();
            // Final block. Once its last double is read, the reader is exactly one record past its
            // starting point and ready for a following record if several were stored in sequence.
            this.Secondary78PassFailEnum = Reader.ReadInt32();
            this.Secondary78Limit = Reader.ReadDouble();
            this.Secondary78Margin = Reader.ReadDouble();
            this.Secondary78Value = Reader.ReadDouble();
            this.Secondary78Frequency = Reader.ReadDouble();
            this.Secondary78PeakLimit = Reader.ReadDouble();
            this.Secondary78PeakMargin = Reader.ReadDouble();
            this.Secondary78PeakValue = Reader.ReadDouble();
            this.Secondary78PeakFrequency = Reader.ReadDouble();

        }


    }
}
